/*
 * Lays out an A4 DevExpress report of account details with a centred two-line header, a group
 * header per KodeAkun sorted ascending that shows the account name, and a detail row that binds
 * the account name and JumlahUang. SetTitle replaces only the first header line.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

public sealed class ItemListReport5 : XtraReport
{
	private DetailBand detailBand;

	private GroupHeaderBand groupHeaderBand;

	private XRTable table;

	private XRTableRow tableRow;

	private XRTableCell nameCell;

	private XRTableCell amountCell;

	private XRLabel codeLabel;

	private ReportHeaderBand reportHeaderBand;

	private XRLabel subtitleLabel;

	private XRLabel titleLabel;

	private XRLabel captionLabel;

	private XRLabel colonLabel;

	private XRLabel groupValueLabel;

	private Container components = null;

	public ItemListReport5()
	{
		this.InitializeComponent();
	}

	private void InitializeComponent()
	{
		this.detailBand = new DetailBand();
		this.table = new XRTable();
		this.tableRow = new XRTableRow();
		this.nameCell = new XRTableCell();
		this.amountCell = new XRTableCell();
		this.groupHeaderBand = new GroupHeaderBand();
		this.groupValueLabel = new XRLabel();
		this.colonLabel = new XRLabel();
		this.captionLabel = new XRLabel();
		this.codeLabel = new XRLabel();
		this.reportHeaderBand = new ReportHeaderBand();
		this.titleLabel = new XRLabel();
		this.subtitleLabel = new XRLabel();
		((ISupportInitialize)this.table).BeginInit();
		((ISupportInitialize)this).BeginInit();
		this.detailBand.Controls.AddRange(new XRControl[] { this.table });
		this.detailBand.Height = 23;
		this.detailBand.Name = "Detail";
		this.table.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		this.table.Location = new Point(104, 0);
		this.table.Name = "xrTable3";
		this.table.ParentStyleUsing.UseFont = false;
		this.table.Rows.AddRange(new XRTableRow[] { this.tableRow });
		this.table.Size = new Size(615, 21);
		this.tableRow.Cells.AddRange(new XRTableCell[] { this.nameCell, this.amountCell });
		this.tableRow.Name = "xrTableRow7";
		this.tableRow.Size = new Size(615, 21);
		this.nameCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ACC_ActivaRekening.NamaAkun", string.Empty) });
		this.nameCell.Location = new Point(0, 0);
		this.nameCell.Name = "xrTableCell19";
		this.nameCell.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
		this.nameCell.Size = new Size(129, 21);
		this.nameCell.Text = "xrTableCell19";
		this.amountCell.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ACC_ActivaRincian.JumlahUang", string.Empty) });
		this.amountCell.Location = new Point(129, 0);
		this.amountCell.Name = "xrTableCell7";
		this.amountCell.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
		this.amountCell.Size = new Size(486, 21);
		this.amountCell.Text = "xrTableCell7";
		this.groupHeaderBand.Controls.AddRange(new XRControl[] { this.groupValueLabel, this.colonLabel, this.captionLabel, this.codeLabel });
		this.groupHeaderBand.GroupFields.AddRange(new GroupField[] { new GroupField("KodeAkun", XRColumnSortOrder.Ascending) });
		this.groupHeaderBand.Height = 40;
		this.groupHeaderBand.Name = "GroupHeader1";
		this.groupValueLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ACC_ActivaRekening.NamaAkun", string.Empty) });
		this.groupValueLabel.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.groupValueLabel.Location = new Point(211, 15);
		this.groupValueLabel.Name = "xrLabel23";
		this.groupValueLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
		this.groupValueLabel.ParentStyleUsing.UseFont = false;
		this.groupValueLabel.Size = new Size(437, 21);
		this.groupValueLabel.Text = "xrLabel23";
		this.colonLabel.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.colonLabel.Location = new Point(196, 15);
		this.colonLabel.Name = "xrLabel22";
		this.colonLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
		this.colonLabel.ParentStyleUsing.UseFont = false;
		this.colonLabel.Size = new Size(15, 21);
		this.colonLabel.Text = ":";
		this.captionLabel.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.captionLabel.Location = new Point(102, 15);
		this.captionLabel.Name = "xrLabel21";
		this.captionLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
		this.captionLabel.ParentStyleUsing.UseFont = false;
		this.captionLabel.Size = new Size(94, 21);
		this.captionLabel.Text = "Nama Rekening";
		this.codeLabel.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ACC_ActivaRekening.KodeAkun", string.Empty) });
		this.codeLabel.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.codeLabel.Location = new Point(672, 10);
		this.codeLabel.Name = "xrLabel20";
		this.codeLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
		this.codeLabel.ParentStyleUsing.UseFont = false;
		this.codeLabel.Size = new Size(37, 21);
		this.codeLabel.Text = "xrLabel20";
		this.codeLabel.Visible = false;
		this.reportHeaderBand.Controls.AddRange(new XRControl[] { this.titleLabel, this.subtitleLabel });
		this.reportHeaderBand.Height = 49;
		this.reportHeaderBand.Name = "ReportHeader";
		this.titleLabel.Font = new Font("Arial", 12f, FontStyle.Bold);
		this.titleLabel.Location = new Point(0, 0);
		this.titleLabel.Name = "xrLabel16";
		this.titleLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
		this.titleLabel.ParentStyleUsing.UseFont = false;
		this.titleLabel.Size = new Size(807, 21);
		this.titleLabel.Text = "Laporan Rincian Aktiva";
		this.titleLabel.TextAlignment = TextAlignment.MiddleCenter;
		this.subtitleLabel.Font = new Font("Arial", 12f, FontStyle.Bold);
		this.subtitleLabel.Location = new Point(0, 26);
		this.subtitleLabel.Name = "xrLabel17";
		this.subtitleLabel.Padding = new PaddingInfo(2, 2, 0, 0, 100f);
		this.subtitleLabel.ParentStyleUsing.UseFont = false;
		this.subtitleLabel.Size = new Size(807, 21);
		this.subtitleLabel.Text = "Laporan Rincian Aktiva";
		this.subtitleLabel.TextAlignment = TextAlignment.MiddleCenter;
		Band[] bands = new Band[] { this.detailBand, this.groupHeaderBand, this.reportHeaderBand };
		this.Bands.AddRange(bands);
		this.Margins = new Margins(10, 10, 10, 10);
		this.PageHeight = 1169;
		this.PageWidth = 827;
		this.PaperKind = PaperKind.A4;
		((ISupportInitialize)this.table).EndInit();
		((ISupportInitialize)this).EndInit();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	public void SetTitle(string text)
	{
		this.titleLabel.Text = text;
	}
}
