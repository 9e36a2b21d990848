/*
 * Lays out a printed listing in which each detail row shows a name and the same balance value in
 * two columns, all bound to fields of cb_aktivitas. Two hidden labels carry each row's tipe and
 * tampil values. BeforePrint handlers read their text to set the name and balances bold or
 * regular, and to cancel or keep the rule lines drawn above the balance columns. The public Set
 * methods replace the title and column header text.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

#endregion

public sealed class ListingReport2 : XtraReport
{
    private DetailBand detailBand;
    private PageHeaderBand pageHeaderBand;
    private PageFooterBand pageFooterBand;
    private XRLabel periodLabel;
    private XRLabel nameLabel;
    private XRLabel titleLabel;
    private XRLine leftDisplayLine;
    /// <summary>
    /// Hidden; its bound text decides whether the display rule lines print on a row.
    /// </summary>
    private XRLabel displayLabel;
    private XRLabel leftBalanceLabel;
    /// <summary>
    /// Hidden; its bound text decides which rows get bold text and the type rule lines.
    /// </summary>
    private XRLabel typeLabel;
    private XRLine leftTypeLine;
    private XRLabel leftHeaderLabel;
    private XRLabel rightHeaderLabel;
    private XRLabel rightBalanceLabel;
    private XRLine rightTypeLine;
    private XRLine rightDisplayLine;
    private ReportHeaderBand reportHeaderBand;
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private Container components;

    public ListingReport2()
    {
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

    #region Designer generated code


    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        detailBand = new DevExpress.XtraReports.UI.DetailBand();
        rightDisplayLine = new DevExpress.XtraReports.UI.XRLine();
        rightTypeLine = new DevExpress.XtraReports.UI.XRLine();
        rightBalanceLabel = new DevExpress.XtraReports.UI.XRLabel();
        leftTypeLine = new DevExpress.XtraReports.UI.XRLine();
        typeLabel = new DevExpress.XtraReports.UI.XRLabel();
        leftDisplayLine = new DevExpress.XtraReports.UI.XRLine();
        displayLabel = new DevExpress.XtraReports.UI.XRLabel();
        leftBalanceLabel = new DevExpress.XtraReports.UI.XRLabel();
        nameLabel = new DevExpress.XtraReports.UI.XRLabel();
        pageHeaderBand = new DevExpress.XtraReports.UI.PageHeaderBand();
        rightHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
        leftHeaderLabel = new DevExpress.XtraReports.UI.XRLabel();
        titleLabel = new DevExpress.XtraReports.UI.XRLabel();
        periodLabel = new DevExpress.XtraReports.UI.XRLabel();
        pageFooterBand = new DevExpress.XtraReports.UI.PageFooterBand();
        reportHeaderBand = new DevExpress.XtraReports.UI.ReportHeaderBand();
        ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
        // 
        // Detail
        // 
        this.detailBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.rightDisplayLine,
            this.rightTypeLine,
            this.rightBalanceLabel,
            this.leftTypeLine,
            this.typeLabel,
            this.leftDisplayLine,
            this.displayLabel,
            this.leftBalanceLabel,
            this.nameLabel});
        this.detailBand.Height = 22;
        this.detailBand.Name = "Detail";
        // 
        // XrLine10
        // 
        this.rightDisplayLine.Location = new System.Drawing.Point(584, 0);
        this.rightDisplayLine.Name = "XrLine10";
        this.rightDisplayLine.Size = new System.Drawing.Size(172, 5);
        this.rightDisplayLine.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rightDisplayLine_BeforePrint);
        // 
        // XrLine9
        // 
        this.rightTypeLine.Location = new System.Drawing.Point(584, 0);
        this.rightTypeLine.Name = "XrLine9";
        this.rightTypeLine.Size = new System.Drawing.Size(172, 5);
        this.rightTypeLine.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rightTypeLine_BeforePrint);
        // 
        // xrLabel10
        // 
        this.rightBalanceLabel.CanGrow = false;
        this.rightBalanceLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cb_aktivitas.saldo", "{0:n2}")});
        this.rightBalanceLabel.Font = new System.Drawing.Font("Tahoma", 9F);
        this.rightBalanceLabel.Location = new System.Drawing.Point(589, 5);
        this.rightBalanceLabel.Name = "xrLabel10";
        this.rightBalanceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.rightBalanceLabel.ParentStyleUsing.UseBorders = false;
        this.rightBalanceLabel.ParentStyleUsing.UseFont = false;
        this.rightBalanceLabel.Size = new System.Drawing.Size(171, 17);
        this.rightBalanceLabel.Text = "xrLabel10";
        this.rightBalanceLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.rightBalanceLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rightBalanceLabel_BeforePrint);
        // 
        // XrLine6
        // 
        this.leftTypeLine.Location = new System.Drawing.Point(318, 0);
        this.leftTypeLine.Name = "XrLine6";
        this.leftTypeLine.Size = new System.Drawing.Size(172, 5);
        this.leftTypeLine.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.leftTypeLine_BeforePrint);
        // 
        // xrLabel7
        // 
        this.typeLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cb_aktivitas.tipe", string.Empty)});
        this.typeLabel.Location = new System.Drawing.Point(776, 5);
        this.typeLabel.Name = "xrLabel7";
        this.typeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.typeLabel.Size = new System.Drawing.Size(31, 17);
        this.typeLabel.Text = "xrLabel7";
        this.typeLabel.Visible = false;
        // 
        // XrLine2
        // 
        this.leftDisplayLine.Location = new System.Drawing.Point(318, 0);
        this.leftDisplayLine.Name = "XrLine2";
        this.leftDisplayLine.Size = new System.Drawing.Size(172, 5);
        this.leftDisplayLine.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.leftDisplayLine_BeforePrint);
        // 
        // xrLabel3
        // 
        this.displayLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cb_aktivitas.tampil", string.Empty)});
        this.displayLabel.Location = new System.Drawing.Point(740, 5);
        this.displayLabel.Name = "xrLabel3";
        this.displayLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.displayLabel.Size = new System.Drawing.Size(32, 17);
        this.displayLabel.Text = "xrLabel3";
        this.displayLabel.Visible = false;
        // 
        // xrLabel4
        // 
        this.leftBalanceLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cb_aktivitas.saldo", "{0:n2}")});
        this.leftBalanceLabel.Font = new System.Drawing.Font("Tahoma", 9F);
        this.leftBalanceLabel.Location = new System.Drawing.Point(318, 5);
        this.leftBalanceLabel.Name = "xrLabel4";
        this.leftBalanceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.leftBalanceLabel.ParentStyleUsing.UseBorders = false;
        this.leftBalanceLabel.ParentStyleUsing.UseFont = false;
        this.leftBalanceLabel.Size = new System.Drawing.Size(171, 17);
        this.leftBalanceLabel.Text = "xrLabel4";
        this.leftBalanceLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        this.leftBalanceLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.leftBalanceLabel_BeforePrint);
        // 
        // xrLabel1
        // 
        this.nameLabel.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "cb_aktivitas.nama", string.Empty)});
        this.nameLabel.Font = new System.Drawing.Font("Tahoma", 9F);
        this.nameLabel.Location = new System.Drawing.Point(57, 5);
        this.nameLabel.Name = "xrLabel1";
        this.nameLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.nameLabel.ParentStyleUsing.UseFont = false;
        this.nameLabel.Size = new System.Drawing.Size(219, 17);
        this.nameLabel.Text = "xrLabel1";
        this.nameLabel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.nameLabel_BeforePrint);
        // 
        // TopMargin
        // 
        this.pageHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.rightHeaderLabel,
            this.leftHeaderLabel});
        this.pageHeaderBand.Font = new System.Drawing.Font("Tahoma", 9.75F);
        this.pageHeaderBand.Height = 34;
        this.pageHeaderBand.Name = "TopMargin";
        this.pageHeaderBand.ParentStyleUsing.UseFont = false;
        // 
        // xrLabel11
        // 
        this.rightHeaderLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.rightHeaderLabel.Location = new System.Drawing.Point(557, 10);
        this.rightHeaderLabel.Name = "xrLabel11";
        this.rightHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.rightHeaderLabel.ParentStyleUsing.UseFont = false;
        this.rightHeaderLabel.Size = new System.Drawing.Size(198, 21);
        this.rightHeaderLabel.Text = "Saldo";
        this.rightHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        // 
        // xrLabel5
        // 
        this.leftHeaderLabel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
        this.leftHeaderLabel.Location = new System.Drawing.Point(292, 10);
        this.leftHeaderLabel.Name = "xrLabel5";
        this.leftHeaderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.leftHeaderLabel.ParentStyleUsing.UseFont = false;
        this.leftHeaderLabel.Size = new System.Drawing.Size(198, 21);
        this.leftHeaderLabel.Text = "Saldo";
        this.leftHeaderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
        // 
        // ReportHeader
        // 
        this.titleLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.titleLabel.Location = new System.Drawing.Point(0, 0);
        this.titleLabel.Name = "ReportHeader";
        this.titleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.titleLabel.ParentStyleUsing.UseFont = false;
        this.titleLabel.Size = new System.Drawing.Size(828, 21);
        this.titleLabel.Text = "NAMA PERUSAHAAN";
        this.titleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // ReportPeriode
        // 
        this.periodLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.periodLabel.Location = new System.Drawing.Point(0, 22);
        this.periodLabel.Name = "ReportPeriode";
        this.periodLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
        this.periodLabel.ParentStyleUsing.UseFont = false;
        this.periodLabel.Size = new System.Drawing.Size(828, 21);
        this.periodLabel.Text = "xrLabel2";
        this.periodLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
        // 
        // BottomMargin
        // 
        this.pageFooterBand.Height = 4;
        this.pageFooterBand.Name = "BottomMargin";
        // 
        // ReportHeaderBand1
        // 
        this.reportHeaderBand.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.titleLabel,
            this.periodLabel});
        this.reportHeaderBand.Height = 50;
        this.reportHeaderBand.Name = "ReportHeaderBand1";
        // 
        // ListingReport2
        // 
        this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.detailBand,
            this.pageHeaderBand,
            this.pageFooterBand,
            this.reportHeaderBand});
        this.Font = new System.Drawing.Font("Tahoma", 9F);
        this.Margins = new System.Drawing.Printing.Margins(10, 10, 10, 10);
        ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }

    #endregion

    private void leftBalanceLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
        string type = typeLabel.Text;
        // For example, tipe "1" or "2" gives a bold balance, and any other text, such as "3",
        // gives regular weight; the else branch resets the font so a bold row does not carry over
        // to the next one.
        if (type.Equals("1") || type.Equals("2"))
        {
            leftBalanceLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        }
        else
        {
            leftBalanceLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
        }   
    }

    private void rightBalanceLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
        string type = typeLabel.Text;
        if (type.Equals("1") || type.Equals("2"))
        {
            rightBalanceLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        }
        else
        {
            rightBalanceLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
        }  
    }

    private void leftDisplayLine_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
        // Cancelling BeforePrint keeps this line off the row, so it prints only where the tampil
        // text is exactly "1". It sits at the same position as the type line, so either condition
        // draws the same rule above the left balance.
        if (!displayLabel.Text.Equals("1"))
        {
            e.Cancel = true;
        }
    }

    private void leftTypeLine_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
        string type = typeLabel.Text;
        // This matches the bold rule: the line prints only for tipe "1" or "2", the same rows
        // whose name and balances are bold.
        if (!type.Equals("1") && !type.Equals("2"))
        {
            e.Cancel = true;
        }
    }

    private void rightDisplayLine_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
        if (!displayLabel.Text.Equals("1"))
        {
            e.Cancel = true;
        }

    }

    private void rightTypeLine_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
        string type = typeLabel.Text;
        if (!type.Equals("1") && !type.Equals("2"))
        {
            e.Cancel = true;
        }
    }

    private void nameLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {
        string type = typeLabel.Text;
        if (type.Equals("1") || type.Equals("2"))
        {
            nameLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
        }
        else
        {
            nameLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
        }
    }

    /// <summary>
    /// Replaces the placeholder title set in InitializeComponent.
    /// </summary>
    public void SetReportTitle(string text)
    {
        titleLabel.Text = text;
    }

    /// <summary>
    /// Both column headers start as "Saldo"; this method and SetRightHeader each replace one of
    /// them.
    /// </summary>
    public void SetLeftHeader(string text)
    {
        leftHeaderLabel.Text = text;
    }

    public void SetRightHeader(string text)
    {
        rightHeaderLabel.Text = text;
    }
}
