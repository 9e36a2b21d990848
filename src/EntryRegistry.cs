/*
 * Keeps a fixed set of FieldDescriptor entries, each created by a field initializer from two
 * integer arguments, and hands them out either as a sequence or as one sorted array.
 * EnumerateItems returns an ItemEnumerator tied to this registry. GetSortedItems reads that
 * sequence once, orders it with a shared comparison held in SortComparerHolder, and caches the
 * array, so later calls return it without enumerating or sorting again. A separate loaded flag is
 * only stored and read back through SetLoaded and IsLoaded; nothing here checks it.
 */
using System;
using System.Text;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Threading;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

sealed partial class EntryRegistry
{
    /// <summary>
    /// Each descriptor is a public readonly instance field, so it is set once when the registry is
    /// created and cannot be replaced afterwards. Initializers run in declaration order before the
    /// constructor body, and the first argument is the same kind of integer key that other classes
    /// pass to ResourceStrings.GetString. The second argument is a small value that differs between
    /// entries and is passed on as it stands.
    /// </summary>
    public readonly FieldDescriptor FieldKey001 = new FieldDescriptor(225109097, 0xa);
    public readonly FieldDescriptor FieldKey002 = new FieldDescriptor(828543450, 3);
    public readonly FieldDescriptor FieldKey003 = new FieldDescriptor(-926658265, 3);
    public readonly FieldDescriptor FieldKey004 = new FieldDescriptor(1700537019, 3);
    public readonly FieldDescriptor FieldKey005 = new FieldDescriptor(-1820687427, 3);
    public readonly FieldDescriptor FieldKey006 = new FieldDescriptor(-320278106, 3);
    public readonly FieldDescriptor FieldKey007 = new FieldDescriptor(447018601, 0xa);
    public readonly FieldDescriptor FieldKey008 = new FieldDescriptor(1239845160, 3);
    public readonly FieldDescriptor FieldKey009 = new FieldDescriptor(1207411504, 3);
    public readonly FieldDescriptor FieldKey010 = new FieldDescriptor(1603761080, 3);
    public readonly FieldDescriptor FieldKey011 = new FieldDescriptor(80531470, 9);
    public readonly FieldDescriptor FieldKey012 = new FieldDescriptor(-1940897030, 3);
    public readonly FieldDescriptor FieldKey013 = new FieldDescriptor(1369058613, 3);
    public readonly FieldDescriptor FieldKey014 = new FieldDescriptor(-1336961669, 3);
    public readonly FieldDescriptor FieldKey015 = new FieldDescriptor(-854265535, 0xa);
    public readonly FieldDescriptor FieldKey016 = new FieldDescriptor(409201765, 0xa);
    public readonly FieldDescriptor FieldKey017 = new FieldDescriptor(-1610117447, 0xc);
    public readonly FieldDescriptor FieldKey018 = new FieldDescriptor(177818978, 3);
    public readonly FieldDescriptor FieldKey019 = new FieldDescriptor(-1845217791, 4);
    public readonly FieldDescriptor FieldKey020 = new FieldDescriptor(-1365816974, 0xc);
    public readonly FieldDescriptor FieldKey021 = new FieldDescriptor(1250771200, 6);
    public readonly FieldDescriptor FieldKey022 = new FieldDescriptor(1356737395, 0xc);
    public readonly FieldDescriptor FieldKey023 = new FieldDescriptor(1606988067, 3);
    public readonly FieldDescriptor FieldKey024 = new FieldDescriptor(-625855543, 3);
    public readonly FieldDescriptor FieldKey025 = new FieldDescriptor(2143605310, 3);
    public readonly FieldDescriptor FieldKey026 = new FieldDescriptor(-2139905312, 0xa);
    public readonly FieldDescriptor FieldKey027 = new FieldDescriptor(-2137520086, 0xc);
    public readonly FieldDescriptor FieldKey028 = new FieldDescriptor(1328792060, 3);
    public readonly FieldDescriptor FieldKey029 = new FieldDescriptor(310541918, 3);
    public readonly FieldDescriptor FieldKey030 = new FieldDescriptor(178103592, 3);
    public readonly FieldDescriptor FieldKey031 = new FieldDescriptor(-1157585045, 3);
    public readonly FieldDescriptor FieldKey032 = new FieldDescriptor(1715530943, 0xc);
    public readonly FieldDescriptor FieldKey033 = new FieldDescriptor(1852371872, 3);
    public readonly FieldDescriptor FieldKey034 = new FieldDescriptor(-718390080, 3);
    public readonly FieldDescriptor FieldKey035 = new FieldDescriptor(-512016413, 9);
    public readonly FieldDescriptor FieldKey036 = new FieldDescriptor(708547377, 0xa);
    public readonly FieldDescriptor FieldKey037 = new FieldDescriptor(1367089154, 3);
    public readonly FieldDescriptor FieldKey038 = new FieldDescriptor(297442037, 4);
    public readonly FieldDescriptor FieldKey039 = new FieldDescriptor(-1287505576, 3);
    public readonly FieldDescriptor FieldKey040 = new FieldDescriptor(-1722771452, 3);
    public readonly FieldDescriptor FieldKey041 = new FieldDescriptor(-1741722810, 3);
    public readonly FieldDescriptor FieldKey042 = new FieldDescriptor(1283791064, 3);
    public readonly FieldDescriptor FieldKey043 = new FieldDescriptor(1988151695, 4);
    public readonly FieldDescriptor FieldKey044 = new FieldDescriptor(316660746, 4);
    public readonly FieldDescriptor FieldKey045 = new FieldDescriptor(-720297176, 3);
    public readonly FieldDescriptor FieldKey046 = new FieldDescriptor(-289937313, 3);
    public readonly FieldDescriptor FieldKey047 = new FieldDescriptor(1565063490, 3);
    public readonly FieldDescriptor FieldKey048 = new FieldDescriptor(1596036426, 3);
    public readonly FieldDescriptor FieldKey049 = new FieldDescriptor(655156449, 4);
    public readonly FieldDescriptor FieldKey050 = new FieldDescriptor(-1115292819, 3);
    public readonly FieldDescriptor FieldKey051 = new FieldDescriptor(-2092442808, 3);
    public readonly FieldDescriptor FieldKey052 = new FieldDescriptor(245464530, 0xa);
    public readonly FieldDescriptor FieldKey053 = new FieldDescriptor(-969575681, 3);
    public readonly FieldDescriptor FieldKey054 = new FieldDescriptor(26656093, 3);
    public readonly FieldDescriptor FieldKey055 = new FieldDescriptor(1924540187, 3);
    public readonly FieldDescriptor FieldKey056 = new FieldDescriptor(-29411007, 0xb);
    public readonly FieldDescriptor FieldKey057 = new FieldDescriptor(1753537315, 3);
    public readonly FieldDescriptor FieldKey058 = new FieldDescriptor(748387033, 3);
    public readonly FieldDescriptor FieldKey059 = new FieldDescriptor(-696517791, 3);
    public readonly FieldDescriptor FieldKey060 = new FieldDescriptor(-2071670565, 3);
    public readonly FieldDescriptor FieldKey061 = new FieldDescriptor(-2075942837, 3);
    public readonly FieldDescriptor FieldKey062 = new FieldDescriptor(-191531552, 4);
    public readonly FieldDescriptor FieldKey063 = new FieldDescriptor(-686848039, 3);
    public readonly FieldDescriptor FieldKey064 = new FieldDescriptor(1923216799, 0xa);
    public readonly FieldDescriptor FieldKey065 = new FieldDescriptor(705359068, 0xa);
    public readonly FieldDescriptor FieldKey066 = new FieldDescriptor(-423564556, 3);
    public readonly FieldDescriptor FieldKey067 = new FieldDescriptor(828173181, 3);
    public readonly FieldDescriptor FieldKey068 = new FieldDescriptor(-992874366, 9);
    public readonly FieldDescriptor FieldKey069 = new FieldDescriptor(-1458084248, 3);
    public readonly FieldDescriptor FieldKey070 = new FieldDescriptor(1909928574, 0xa);
    public readonly FieldDescriptor FieldKey071 = new FieldDescriptor(119148473, 3);
    public readonly FieldDescriptor FieldKey072 = new FieldDescriptor(-25974692, 3);
    public readonly FieldDescriptor FieldKey073 = new FieldDescriptor(-544666870, 3);
    public readonly FieldDescriptor FieldKey074 = new FieldDescriptor(1059946282, 3);
    public readonly FieldDescriptor FieldKey075 = new FieldDescriptor(1492708893, 3);
    public readonly FieldDescriptor FieldKey076 = new FieldDescriptor(1088333459, 3);
    public readonly FieldDescriptor FieldKey077 = new FieldDescriptor(-2025901324, 3);
    public readonly FieldDescriptor FieldKey078 = new FieldDescriptor(-1962758963, 3);
    public readonly FieldDescriptor FieldKey079 = new FieldDescriptor(1375647406, 0xa);
    public readonly FieldDescriptor FieldKey080 = new FieldDescriptor(-1843992961, 4);
    public readonly FieldDescriptor FieldKey081 = new FieldDescriptor(1855753203, 5);
    public readonly FieldDescriptor FieldKey082 = new FieldDescriptor(586194904, 3);
    public readonly FieldDescriptor FieldKey083 = new FieldDescriptor(-1080071780, 3);
    public readonly FieldDescriptor FieldKey084 = new FieldDescriptor(2103430615, 3);
    public readonly FieldDescriptor FieldKey085 = new FieldDescriptor(1517558868, 3);
    public readonly FieldDescriptor FieldKey086 = new FieldDescriptor(-573413125, 3);
    public readonly FieldDescriptor FieldKey087 = new FieldDescriptor(-1530197981, 0xc);
    public readonly FieldDescriptor FieldKey088 = new FieldDescriptor(1201881590, 0xa);
    public readonly FieldDescriptor FieldKey089 = new FieldDescriptor(-1812231682, 4);
    public readonly FieldDescriptor FieldKey090 = new FieldDescriptor(1003957328, 3);
    public readonly FieldDescriptor FieldKey091 = new FieldDescriptor(-2103663396, 3);
    public readonly FieldDescriptor FieldKey092 = new FieldDescriptor(1871300064, 9);
    /// <summary>
    /// Starts false on every new registry and changes only through SetLoaded.
    /// </summary>
    private bool loaded;
    public readonly FieldDescriptor FieldKey093 = new FieldDescriptor(547191657, 0xa);
    public readonly FieldDescriptor FieldKey094 = new FieldDescriptor(-29025198, 9);
    public readonly FieldDescriptor FieldKey095 = new FieldDescriptor(1304872918, 0xa);
    public readonly FieldDescriptor FieldKey096 = new FieldDescriptor(141985085, 4);
    public readonly FieldDescriptor FieldKey097 = new FieldDescriptor(-1650576609, 0xa);
    public readonly FieldDescriptor FieldKey098 = new FieldDescriptor(1394455040, 3);
    public readonly FieldDescriptor FieldKey099 = new FieldDescriptor(-2023899062, 3);
    public readonly FieldDescriptor FieldKey100 = new FieldDescriptor(-1944389202, 3);
    public readonly FieldDescriptor FieldKey101 = new FieldDescriptor(41294098, 3);
    public readonly FieldDescriptor FieldKey102 = new FieldDescriptor(-874786510, 3);
    public readonly FieldDescriptor FieldKey103 = new FieldDescriptor(1026105181, 0xa);
    public readonly FieldDescriptor FieldKey104 = new FieldDescriptor(-1069620925, 3);
    public readonly FieldDescriptor FieldKey105 = new FieldDescriptor(1482121536, 3);
    public readonly FieldDescriptor FieldKey106 = new FieldDescriptor(702126296, 3);
    public readonly FieldDescriptor FieldKey107 = new FieldDescriptor(-923367642, 3);
    public readonly FieldDescriptor FieldKey108 = new FieldDescriptor(-2050927115, 3);
    public readonly FieldDescriptor FieldKey109 = new FieldDescriptor(-768355318, 3);
    public readonly FieldDescriptor FieldKey110 = new FieldDescriptor(23784892, 0xa);
    public readonly FieldDescriptor FieldKey111 = new FieldDescriptor(-1385790742, 3);
    public readonly FieldDescriptor FieldKey112 = new FieldDescriptor(6128197, 3);
    public readonly FieldDescriptor FieldKey113 = new FieldDescriptor(1248003905, 5);
    public readonly FieldDescriptor FieldKey114 = new FieldDescriptor(-713374047, 3);
    public readonly FieldDescriptor FieldKey115 = new FieldDescriptor(9950215, 3);
    public readonly FieldDescriptor FieldKey116 = new FieldDescriptor(350338554, 3);
    public readonly FieldDescriptor FieldKey117 = new FieldDescriptor(743399994, 0xa);
    public readonly FieldDescriptor FieldKey118 = new FieldDescriptor(-1765382709, 3);
    public readonly FieldDescriptor FieldKey119 = new FieldDescriptor(-1094006654, 8);
    public readonly FieldDescriptor FieldKey120 = new FieldDescriptor(182830944, 3);
    public readonly FieldDescriptor FieldKey121 = new FieldDescriptor(-491810765, 3);
    public readonly FieldDescriptor FieldKey122 = new FieldDescriptor(-808346058, 0xa);
    public readonly FieldDescriptor FieldKey123 = new FieldDescriptor(-1440973078, 3);
    public readonly FieldDescriptor FieldKey124 = new FieldDescriptor(-1550289436, 0xa);
    public readonly FieldDescriptor FieldKey125 = new FieldDescriptor(391497200, 3);
    public readonly FieldDescriptor FieldKey126 = new FieldDescriptor(1558449693, 3);
    public readonly FieldDescriptor FieldKey127 = new FieldDescriptor(-1983658839, 0xa);
    public readonly FieldDescriptor FieldKey128 = new FieldDescriptor(1518839519, 3);
    public readonly FieldDescriptor FieldKey129 = new FieldDescriptor(360967813, 3);
    public readonly FieldDescriptor FieldKey130 = new FieldDescriptor(-103486620, 4);
    public readonly FieldDescriptor FieldKey131 = new FieldDescriptor(645350233, 3);
    public readonly FieldDescriptor FieldKey132 = new FieldDescriptor(-105625697, 0xb);
    public readonly FieldDescriptor FieldKey133 = new FieldDescriptor(1165057369, 0xa);
    public readonly FieldDescriptor FieldKey134 = new FieldDescriptor(1278131502, 4);
    public readonly FieldDescriptor FieldKey135 = new FieldDescriptor(803721983, 0xa);
    public readonly FieldDescriptor FieldKey136 = new FieldDescriptor(-1091888837, 3);
    public readonly FieldDescriptor FieldKey137 = new FieldDescriptor(1018961369, 3);
    public readonly FieldDescriptor FieldKey138 = new FieldDescriptor(1033234930, 3);
    public readonly FieldDescriptor FieldKey139 = new FieldDescriptor(2103873558, 3);
    public readonly FieldDescriptor FieldKey140 = new FieldDescriptor(833504538, 3);
    public readonly FieldDescriptor FieldKey141 = new FieldDescriptor(496357350, 0xa);
    public readonly FieldDescriptor FieldKey142 = new FieldDescriptor(1272503673, 0xa);
    public readonly FieldDescriptor FieldKey143 = new FieldDescriptor(-655580195, 3);
    public readonly FieldDescriptor FieldKey144 = new FieldDescriptor(468869423, 3);
    public readonly FieldDescriptor FieldKey145 = new FieldDescriptor(-790716307, 3);
    public readonly FieldDescriptor FieldKey146 = new FieldDescriptor(1631196853, 3);
    public readonly FieldDescriptor FieldKey147 = new FieldDescriptor(2022609902, 3);
    public readonly FieldDescriptor FieldKey148 = new FieldDescriptor(1482409383, 3);
    public readonly FieldDescriptor FieldKey149 = new FieldDescriptor(2023392123, 9);
    public readonly FieldDescriptor FieldKey150 = new FieldDescriptor(605464856, 0xa);
    public readonly FieldDescriptor FieldKey151 = new FieldDescriptor(-1075488630, 3);
    public readonly FieldDescriptor FieldKey152 = new FieldDescriptor(211289041, 3);
    public readonly FieldDescriptor FieldKey153 = new FieldDescriptor(54657525, 3);
    public readonly FieldDescriptor FieldKey154 = new FieldDescriptor(-1183046800, 2);
    public readonly FieldDescriptor FieldKey155 = new FieldDescriptor(1002028415, 4);
    public readonly FieldDescriptor FieldKey156 = new FieldDescriptor(-2105685409, 3);
    public readonly FieldDescriptor FieldKey157 = new FieldDescriptor(-470191374, 3);
    public readonly FieldDescriptor FieldKey158 = new FieldDescriptor(-1594081664, 3);
    public readonly FieldDescriptor FieldKey159 = new FieldDescriptor(786128501, 3);
    public readonly FieldDescriptor FieldKey160 = new FieldDescriptor(-23275627, 3);
    public readonly FieldDescriptor FieldKey161 = new FieldDescriptor(1028245538, 3);
    public readonly FieldDescriptor FieldKey162 = new FieldDescriptor(-275904332, 3);
    /// <summary>
    /// The only descriptor here whose second argument is 0; every other entry passes a value from 2
    /// to 0xc.
    /// </summary>
    public readonly FieldDescriptor FieldKey163 = new FieldDescriptor(-615998362, 0);
    public readonly FieldDescriptor FieldKey164 = new FieldDescriptor(195609615, 3);
    public readonly FieldDescriptor FieldKey165 = new FieldDescriptor(1901388589, 3);
    public readonly FieldDescriptor FieldKey166 = new FieldDescriptor(-1617994486, 3);
    public readonly FieldDescriptor FieldKey167 = new FieldDescriptor(1462806637, 3);
    public readonly FieldDescriptor FieldKey168 = new FieldDescriptor(937917561, 3);
    public readonly FieldDescriptor FieldKey169 = new FieldDescriptor(96710356, 3);
    public readonly FieldDescriptor FieldKey170 = new FieldDescriptor(-228967702, 0xa);
    public readonly FieldDescriptor FieldKey171 = new FieldDescriptor(1021492653, 3);
    public readonly FieldDescriptor FieldKey172 = new FieldDescriptor(-1540683393, 3);
    public readonly FieldDescriptor FieldKey173 = new FieldDescriptor(-877520942, 3);
    public readonly FieldDescriptor FieldKey174 = new FieldDescriptor(-1368426986, 3);
    public readonly FieldDescriptor FieldKey175 = new FieldDescriptor(-521923954, 3);
    public readonly FieldDescriptor FieldKey176 = new FieldDescriptor(-65676186, 3);
    public readonly FieldDescriptor FieldKey177 = new FieldDescriptor(-273255729, 3);
    public readonly FieldDescriptor FieldKey178 = new FieldDescriptor(1246551270, 3);
    public readonly FieldDescriptor FieldKey179 = new FieldDescriptor(-1906751409, 3);
    public readonly FieldDescriptor FieldKey180 = new FieldDescriptor(-328163335, 3);
    /// <summary>
    /// Null until the first GetSortedItems call finishes; from then on it holds the sorted array
    /// that every later call returns.
    /// </summary>
    private FieldDescriptor[] sortedItems;
    public readonly FieldDescriptor FieldKey181 = new FieldDescriptor(-2064812755, 3);
    public readonly FieldDescriptor FieldKey182 = new FieldDescriptor(-1452077395, 0xa);
    public readonly FieldDescriptor FieldKey183 = new FieldDescriptor(1363455134, 3);
    public readonly FieldDescriptor FieldKey184 = new FieldDescriptor(1305517020, 0xa);
    public readonly FieldDescriptor FieldKey185 = new FieldDescriptor(-1971927449, 3);
    public readonly FieldDescriptor FieldKey186 = new FieldDescriptor(877986880, 3);
    public readonly FieldDescriptor FieldKey187 = new FieldDescriptor(1163084599, 3);
    public readonly FieldDescriptor FieldKey188 = new FieldDescriptor(1465869836, 3);
    public readonly FieldDescriptor FieldKey189 = new FieldDescriptor(1949608728, 3);
    public readonly FieldDescriptor FieldKey190 = new FieldDescriptor(-2022461034, 3);
    public readonly FieldDescriptor FieldKey191 = new FieldDescriptor(-1544124544, 3);
    public readonly FieldDescriptor FieldKey192 = new FieldDescriptor(-1990252892, 3);
    public readonly FieldDescriptor FieldKey193 = new FieldDescriptor(1483739811, 3);
    public readonly FieldDescriptor FieldKey194 = new FieldDescriptor(-2075825082, 3);
    public readonly FieldDescriptor FieldKey195 = new FieldDescriptor(-1710661424, 3);
    public readonly FieldDescriptor FieldKey196 = new FieldDescriptor(1338485374, 3);
    public readonly FieldDescriptor FieldKey197 = new FieldDescriptor(112985836, 3);
    public readonly FieldDescriptor FieldKey198 = new FieldDescriptor(141301170, 4);
    public readonly FieldDescriptor FieldKey199 = new FieldDescriptor(-2132973184, 3);
    public readonly FieldDescriptor FieldKey200 = new FieldDescriptor(78719730, 3);
    public readonly FieldDescriptor FieldKey201 = new FieldDescriptor(262320412, 3);
    public readonly FieldDescriptor FieldKey202 = new FieldDescriptor(-1844646919, 0xa);
    public readonly FieldDescriptor FieldKey203 = new FieldDescriptor(-668391267, 3);
    public readonly FieldDescriptor FieldKey204 = new FieldDescriptor(-1242162693, 3);
    public readonly FieldDescriptor FieldKey205 = new FieldDescriptor(-1123150367, 3);
    public readonly FieldDescriptor FieldKey206 = new FieldDescriptor(349641996, 3);
    public readonly FieldDescriptor FieldKey207 = new FieldDescriptor(463532770, 4);
    public readonly FieldDescriptor FieldKey208 = new FieldDescriptor(-624280918, 3);
    public readonly FieldDescriptor FieldKey209 = new FieldDescriptor(442941274, 0xa);
    public readonly FieldDescriptor FieldKey210 = new FieldDescriptor(2039867929, 0xa);
    public readonly FieldDescriptor FieldKey211 = new FieldDescriptor(-1825721725, 3);
    public readonly FieldDescriptor FieldKey212 = new FieldDescriptor(-1541109544, 3);
    public readonly FieldDescriptor FieldKey213 = new FieldDescriptor(-2075138361, 3);

    /// <summary>
    /// The body is empty because the field initializers above already build every descriptor. A new
    /// registry therefore starts with loaded false and no sorted array.
    /// </summary>
    public EntryRegistry()
    {
    }

    /// <summary>
    /// Each call creates a new enumerator object, so two callers never share a position in the
    /// sequence. GetSortedItems calls this once per registry, because it caches what it reads.
    /// </summary>
    public IEnumerable<FieldDescriptor> EnumerateItems()
    {
        // The object initializer sets Owner right after the enumerator is constructed, so the
        // enumerator is linked to this registry before any caller can use it.
        return new ItemEnumerator(-2) { Owner = this };
    }

    public bool IsLoaded()
    {
        // Only reports what SetLoaded last stored; nothing in this class sets it by itself.
        return this.loaded;
    }

    public void SetLoaded(bool value)
    {
        // Any value is accepted and simply overwrites the previous one. The sorted cache is left
        // as it is.
        this.loaded = value;
    }

    public FieldDescriptor[] GetSortedItems()
    {
        // A quick check without the lock: once the array exists, callers get it straight away and
        // never wait on the lock.
        if (this.sortedItems != null)
            return this.sortedItems;

        // The lock lets only one thread at a time build the array. It locks on the registry object
        // itself, so other code that locks the same registry will wait here as well.
        lock (this)
        {
            // Checked again inside the lock because another thread may have built and stored the
            // array between the first check and taking the lock. Without this second check the
            // items would be enumerated and sorted twice.
            if (this.sortedItems != null)
                return this.sortedItems;

            // The list starts with room for 0x100 (256) items and grows by itself if the sequence
            // yields more.
            var list = new List<FieldDescriptor>(0x100);
            // The enumerator is driven by hand instead of with foreach, which is why it has to be
            // disposed in the finally block below.
            var enumerator = this.EnumerateItems().GetEnumerator();
            // Items are added in the order the enumerator yields them; that order matters only
            // until the sort below.
            try
            {
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    list.Add(current);
                }
            }
            finally
            {
                // Disposing in finally runs the enumerator's cleanup even if MoveNext or Add
                // throws. An exception still leaves sortedItems null, so the next call tries
                // again.
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
            // The comparison is filled in only when it is still null. A comparison that other code
            // has already assigned is kept and used in its place.
            if (SortComparerHolder.Comparer == null)
            {
                // The delegate wraps CompareItems on the one shared Instance. It is created on
                // first use and then reused for every registry's sort.
                SortComparerHolder.Comparer = SortComparerHolder.Instance.CompareItems;
            }
            // The delegate is copied to a local once, so the sort uses a single comparison even if
            // the static field is changed while it runs.
            var comparison = SortComparerHolder.Comparer;
            // List.Sort is not stable, so items that the comparison rates as equal may come out in
            // any order relative to each other.
            list.Sort(comparison);
            // The array is stored only after sorting is complete. A thread that passes the check
            // outside the lock therefore never sees a half-built or unsorted array.
            this.sortedItems = list.ToArray();
        }

        // Every call after the first returns this same array object, not a copy.
        return this.sortedItems;
    }

    [Serializable]
    sealed partial class SortComparerHolder
    {
        /// <summary>
        /// The single object whose CompareItems method supplies the default comparison. It is
        /// created once, when the class is first used.
        /// </summary>
        public static readonly SortComparerHolder Instance = new SortComparerHolder();
        /// <summary>
        /// Public and static, so one comparison is shared by every registry. It stays null until
        /// GetSortedItems first needs it or other code assigns it.
        /// </summary>
        public static Comparison<FieldDescriptor> Comparer;

        public SortComparerHolder()
        {
        }
    }

}

