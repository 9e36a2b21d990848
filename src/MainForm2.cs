/*
 * Main ribbon window of the application. Its fields hold the DevExpress ribbon pages, groups and
 * buttons, the status bar labels, the tabbed MDI manager and the look-and-feel component, plus a
 * few services and state objects. The constructor builds the controls, records the form as the
 * static instance and fills in the two status bar captions. Nearly every other method does no work
 * of its own, including InitializeComponent, Dispose, the load, closing and disposed handlers and
 * every ribbon click handler. Each one hands a key string and an object array that starts with
 * this to Dispatcher.GetProvider(), so the behavior comes from that provider.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTabbedMdi;

public sealed class MainForm2 : DevExpress.XtraEditors.XtraForm {
	IContainer components;
	RibbonPage rbnAdministrator;
	RibbonPage rbnMaster;
	RibbonPage rbnProses;
	BarButtonItem btnPegawai;
	XtraTabbedMdiManager dockManager1;
	RibbonPageGroup grpMaster;
	RibbonPageGroup grpTransaksi;
	BarButtonItem btnTransaksi;
	RibbonPageGroup grpLaporan;
	BarButtonItem btnJurnal;
	BarButtonItem btnBukuBesar;
	BarButtonItem btnNeracaSaldo;
	RibbonPageGroup grpSistem;
	BarButtonItem btnUser;
	RibbonPageGroup grpTools;
	BarButtonItem btnBackup;
	BarButtonItem btnRestore;
	RibbonControl ribbonControl;
	RibbonPageGroup grpAdmin;
	RibbonPageGroup grpPengaturan;
	BarButtonItem btnUraian;
	BarButtonItem btnAkun;
	RibbonStatusBar ribbonStatusBar;
	BarStaticItem lbl1;
	BarStaticItem lbl2;
	RibbonPageGroup grpInbox;
	RibbonPageGroup grpInformasi;
	BarButtonItem btnPerhitunganBunga;
	BarButtonItem btnPerhitunganZakat;
	BarButtonItem btnPengecekanFidiah;
	BarButtonItem btnBukaTahun;
	BarButtonItem btnTutupTahun;
	BarButtonItem btnInfo;
	RibbonPageGroup grpLuarNegeri;
	BarButtonItem btnKurs;
	BarButtonItem btnTransaksiVA;
	BarSubItem btnPengaturanLaporan;
	BarButtonItem btnBankCashBook;
	BarButtonItem btnLaporanBankCashBook;
	BarButtonItem btnJumlahPeserta;
	BarButtonItem btnPerhitunganZakatFTZ;
	BarButtonItem btnPerhitunganUangTitipan;
	BarButtonItem btnPerhitunganUangTunggu;
	BarButtonItem btnPemindahBukuPeserta;
	DefaultLookAndFeel defaultLookAndFeel1;
	BarButtonItem btnPendaftaranPeserta;
	BarButtonItem btnPerhitunganInsentif;
	BarButtonItem btnPerhitunganMarketingFee;
	BarButtonItem btnNeracaHarianKonsolidasi;
	BarButtonItem btnSaldoPeserta;
	BarButtonItem btnLaporanLain;
	/// <summary>
	/// EX_Belanja and EX_BelanjaRutin are two separate AppContext slots. Neither is assigned in
	/// this class's own code, so they stay null unless the dispatched methods set them.
	/// </summary>
	AppContext EX_Belanja;
	AppContext EX_BelanjaRutin;
	PeriodProvider periodProvider;
	/// <summary>
	/// openCount is public and static, so all forms and outside code share it. The constructor
	/// resets it to 0 each time a MainForm2 is created.
	/// </summary>
	public static int openCount;
	AuthenticationService authService;
	SettingsStore settingsStore;
	/// <summary>
	/// INSTANCE holds the most recently constructed form. It is null until a constructor reaches
	/// its assignment.
	/// </summary>
	static MainForm2 INSTANCE;
	RibbonPageGroup grpEditor;
	BarButtonItem btnHapusKosong;
	BarButtonItem btnHitungUlangSaldo;
	BarButtonItem btnPerbaikanData;
	RibbonPageGroup grpLain;
	BarButtonItem btnLain;
	/// <summary>
	/// Field initializers run before the constructor body, so dataHelpers, strTitle and appState
	/// already exist when InitializeComponent is dispatched.
	/// </summary>
	private DataHelpers dataHelpers = new DataHelpers();
	/// <summary>
	/// Starts as an empty string rather than null, so readers can use it without a null check
	/// unless SetTitle is later given null.
	/// </summary>
	private string strTitle = string.Empty;
	private AppState appState = new AppState();
	public MainForm2() {
		// InitializeComponent must run first because lbl1 and lbl2 are read just below. If the
		// dispatched setup leaves them null, the caption assignments throw NullReferenceException.
		InitializeComponent();
		// Because this assignment comes after setup, GetInstance still returns the old value if
		// InitializeComponent throws. A second MainForm2 replaces the first one here.
		INSTANCE = this;
		openCount = 0;
		// Each status caption is a ResourceStrings.blt text, picked by its number, followed by the
		// current value: the application name here and the product version on the next line.
		lbl1.Caption = ResourceStrings.blt(1964431247) + AppMessages.AppName;
		lbl2.Caption = ResourceStrings.blt(1964431206) + AuthenticationService.ProductVersion2;
		// BasePath is rebuilt from its own current value, giving the startup folder, a blt
		// separator and then the old BasePath. Constructing another form adds the prefix again.
		AppMessages.BasePath = Application.StartupPath + ResourceStrings.blt(1964431220) + AppMessages.BasePath;
	}
	/// <summary>
	/// An explicit static constructor, even an empty one, keeps the type from being marked
	/// beforefieldinit. Static state is therefore set up at the type's first use.
	/// </summary>
	static MainForm2()
	{
	}
	/// <summary>
	/// The disposing flag goes in the argument array with the form, so the provider can tell an
	/// explicit Dispose call from finalization.
	/// </summary>
	protected override void Dispose(bool disposing) {
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HTf;A29", new object[] { this, disposing });
	}
	#region InitializeComponent
	/// <summary>
	/// All control setup is one dispatched call with the form as its only argument. Every control
	/// field above depends on it.
	/// </summary>
	void InitializeComponent() {
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HTPboq+", new object[] { this });
	}
	#endregion
	#region Extended
	/// <summary>
	/// Returns the last form constructed, or null if none has been built yet. Nothing here checks
	/// whether that form has since been disposed.
	/// </summary>
	public static MainForm2 GetInstance() {
		return INSTANCE;
	}
	/// <summary>
	/// Only records the text in strTitle. This method does not change the form's Text.
	/// </summary>
	public void SetTitle(string para) {
		strTitle = para;
	}
	/// <summary>
	/// The int goes into the array, after the form, unchanged. Neither this method nor SetLayout or
	/// SetStyle checks its range.
	/// </summary>
	public void SetMode(int para) {
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HThPT_:", new object[] { this, para });
	}
	public void SetLayout(int para) {
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HThPOYU", new object[] { this, para });
	}
	public void SetStyle(int para) {
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HTh52<j", new object[] { this, para });
	}
	#endregion
	/// <summary>
	/// The Load handler passes on its sender and EventArgs as they are, in the order form, sender,
	/// e.
	/// </summary>
	private void MainForm2_Load(object sender, System.EventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HTgnsJ7", new object[] { this, sender, e });
	}
	/// <summary>
	/// era returns an object that is unboxed to int here. A null result throws
	/// NullReferenceException and any result that is not a boxed int throws InvalidCastException.
	/// </summary>
	private int CountWindowsEx()
	{
		return (int)Dispatcher.GetProvider().era(Dispatcher.GetResourceStream(), "US=HT/#J3\"", new object[] { this });
	}
	/// <summary>
	/// UpdateRibbon and UpdateStatusBar take no input besides the form. Their effect depends on the
	/// state the provider reads from it.
	/// </summary>
	private void UpdateRibbon()
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HTcDGKT", new object[] { this });
	}
	/// <summary>
	/// ShowMessage is public and passes the text as given. Null or empty text is not rejected here.
	/// </summary>
	public void ShowMessage(string para)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HTdADbr", new object[] { this, para });
	}
	private void UpdateStatusBar()
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HTaem+S", new object[] { this });
	}
	private void ribbonControl1_Click(object sender, System.EventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT,Gmi(", new object[] { this, sender, e });
	}
	/// <summary>
	/// The ribbon click handlers from here on share one shape: the array holds the form, the
	/// clicked sender and its ItemClickEventArgs, in that order. Only the key string differs
	/// between them.
	/// </summary>
	private void btnPegawai_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT2l>Q0", new object[] { this, sender, e });
	}
	private void btnAkun_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT1o<m@", new object[] { this, sender, e });
	}
	private void btnUraian_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT0W+T?", new object[] { this, sender, e });
	}
	private void btnJurnal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT4f6;r", new object[] { this, sender, e });
	}
	private void btnBukuBesar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT3i4a0", new object[] { this, sender, e });
	}
	private void btnNeracaSaldo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT#H!TY", new object[] { this, sender, e });
	}
	private void btnRestore_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT\"f?[C", new object[] { this, sender, e });
	}
	private void btnTransaksi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT+f8eG", new object[] { this, sender, e });
	}
	private void btnUser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT/uFH#", new object[] { this, sender, e });
	}
	private void btnPL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT.AkOh", new object[] { this, sender, e });
	}
	private void btnNeraca_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT2Q#?,", new object[] { this, sender, e });
	}
	private void btnNeracaKonsolidasi_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT18]]\"", new object[] { this, sender, e });
	}
	/// <summary>
	/// The filter handlers that follow differ only in their key string. Their arguments are
	/// identical, so which filter runs depends on the key alone.
	/// </summary>
	private void btnFilterJurnal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT5GmM;", new object[] { this, sender, e });
	}
	private void btnFilterNA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT4JmD\"", new object[] { this, sender, e });
	}
	private void btnFilterPJ_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT3Mn*u", new object[] { this, sender, e });
	}
	private void btnFilterNS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT#,]M<", new object[] { this, sender, e });
	}
	/// <summary>
	/// Disposed is raised while the form is being disposed. It is separate from the Dispose(bool)
	/// override above, and both calls reach the provider.
	/// </summary>
	private void MainForm2_Disposed(object sender, System.EventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT0;^Cu", new object[] { this, sender, e });
	}
	private void btnFilterTransaksiBank_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT\"K$(4", new object[] { this, sender, e });
	}
	private void btnFilterTransaksiUangMuka_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT,c9Lq", new object[] { this, sender, e });
	}
	private void btnFilterTransaksiPinjaman_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT+JrJ@", new object[] { this, sender, e });
	}
	private void btnFilterTransaksiBelanjaRutin_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT/Z-C\\", new object[] { this, sender, e });
	}
	private void btnReportBankLogAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT.&Q1'", new object[] { this, sender, e });
	}
	private void btnTransaksiVA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT25Uq\\", new object[] { this, sender, e });
	}
	private void btnTahapPermohonan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT0rDpc", new object[] { this, sender, e });
	}
	private void btnNasabah_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT5,R24", new object[] { this, sender, e });
	}
	private void btnSinkron_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT4/N(T", new object[] { this, sender, e });
	}
	private void btnPertanyaan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT32Z,>", new object[] { this, sender, e });
	}
	private void btnProsesAML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT#,Y\"g", new object[] { this, sender, e });
	}
	private void btnVerifikasiNasabah_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HTgnk.K", new object[] { this, sender, e });
	}
	private void btnOptionFC_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HTgSTb%", new object[] { this, sender, e });
	}
	private void btnResultOperation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HTgSQs+", new object[] { this, sender, e });
	}
	private void btnPengaturan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HTg8;QZ", new object[] { this, sender, e });
	}
	/// <summary>
	/// The year-end, open-year and year-info handlers follow the same pattern. Any order between
	/// closing and opening a year is enforced, if at all, by the provider and not here.
	/// </summary>
	private void btnYearEnd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HTg86d(", new object[] { this, sender, e });
	}
	private void btnOpenYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HTfquuh", new object[] { this, sender, e });
	}
	private void btnYearInfo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HTfVV*5", new object[] { this, sender, e });
	}
	private void btnTransferBukuPeserta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT-`3'&", new object[] { this, sender, e });
	}
	private void btnPendaftaranPeserta_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT-`1s\\", new object[] { this, sender, e });
	}
	/// <summary>
	/// FormClosingEventArgs is passed through by reference, so setting e.Cancel inside the provider
	/// keeps the form open, as the WinForms closing event allows.
	/// </summary>
	private void MainForm2_FormClosing(object sender, FormClosingEventArgs e)
	{
		Dispatcher.GetProvider().diu(Dispatcher.GetResourceStream(), "US=HT-Dj8.", new object[] { this, sender, e });
	}
}
