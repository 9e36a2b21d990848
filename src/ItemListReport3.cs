public sealed partial class ItemListReport3 : DevExpress.XtraReports.UI.XtraReport
{
	#region Standard constructor / destructor

	public ItemListReport3()
	{
		// Builds every band, label and data binding; the title and subtitle setters below write to
		// labels created here.
		InitializeComponent();
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing && (components != null))
		{
			components.Dispose();
		}

		base.Dispose(disposing);
	}
	#endregion

	public void SetReportTitle(string title)
	{
		// Replaces the designer's text; this label sits in the report header band, so it prints
		// once per report.
		titleLabel.Text = title;
	}

	public void SetReportSubtitle(string subtitle)
	{
		subtitleLabel.Text = subtitle;
	}
}
