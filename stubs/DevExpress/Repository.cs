// Stand-in for DevExpress.XtraEditors.Repository (part of the DevExpress WinForms suite, which
// cannot be had here): the editors' Properties objects, holding the settings the program makes and
// reads back.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public bool AutoHeight { get; set; } = true;
        public string Name { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string NullText { get; set; } = string.Empty;
        public bool ValidateOnEnterKey { get; set; }
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
        private bool readOnly;
        public virtual string EditorTypeName { get { return GetType().Name.Replace("RepositoryItem", string.Empty); } }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        internal event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public void BeginInit() { }
        public void EndInit() { OnChanged(); }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public int MaxLength { get; set; }
        public char PasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; } }
        public MaskProperties Mask { get; } = new MaskProperties();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; }
        public bool WordWrap { get; set; } = true;
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton button) { ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button)); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public int PopupWidth { get; set; }
        public bool ShowPopupShadow { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        private object dataSource;
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string DisplayMember { get; set; } = string.Empty;
        public string ValueMember { get; set; } = string.Empty;
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }

        /// <summary>
        /// The rows of DataSource, as the list shows them.
        /// </summary>
        internal IEnumerable<object> Rows()
        {
            object source = dataSource;
            if (source is System.Data.DataSet set) { source = set.Tables.Count > 0 ? set.Tables[0] : null; }
            if (source is System.Data.DataTable table) { source = table.DefaultView; }
            if (source is System.Collections.IEnumerable items)
            { foreach (object item in items) { yield return item; } }
        }

        internal object ValueOf(object row, string member)
        {
            if (row is System.Data.DataRowView view)
            { return view.Row.Table.Columns.Contains(member) ? view[member] : null; }
            PropertyDescriptor property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property == null ? row : property.GetValue(row);
        }

        /// <summary>
        /// The DisplayMember text of the row whose ValueMember equals value.
        /// </summary>
        public object GetDisplayValueByKeyValue(object value)
        {
            foreach (object row in Rows())
            {
                if (Equals(Convert.ToString(ValueOf(row, ValueMember)), Convert.ToString(value)))
                { return ValueOf(row, DisplayMember); }
            }
            return null;
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemButtonEdit VistaTimeProperties { get; } = new RepositoryItemButtonEdit();
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public bool ShowToday { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
        public int Columns { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
    }
}
