/*
 * Shows the caller's contentText in a memo as a modal dialog and reports the choice as an integer:
 * 1 for OK, and 0 for Cancel or any other way of closing. The caller sets contentText and then
 * calls ShowAndGetResult. Load copies the text into the memo and resets result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using DevExpress.Utils;

public sealed class TextPreviewDialog : DevExpress.XtraEditors.XtraForm
{
    private SimpleButton okButton;
    /// <summary>
    /// Must be set before the dialog loads. Later changes do not reach the memo.
    /// </summary>
    public string contentText;
    public int result;
    MemoEdit contentMemo;
    private SimpleButton cancelButton;
    private SimpleButton copyButton;
    private LabelControl infoLabel;
    System.ComponentModel.Container components = null;

    [DllImport("user32.dll", EntryPoint = "MessageBeep", CharSet = CharSet.Auto)]
    static extern bool MessageBeep(uint Flag);

    public TextPreviewDialog()
    {
        this.InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
                components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextPreviewDialog));
        this.okButton = new DevExpress.XtraEditors.SimpleButton();
        this.contentMemo = new DevExpress.XtraEditors.MemoEdit();
        this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
        this.copyButton = new DevExpress.XtraEditors.SimpleButton();
        this.infoLabel = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.contentMemo.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // okButton
        // 
        this.okButton.Location = new System.Drawing.Point(364, 296);
        this.okButton.Name = ResourceStrings.blt(1964429479);
        this.okButton.Size = new System.Drawing.Size(88, 24);
        this.okButton.TabIndex = 1;
        this.okButton.Text = ResourceStrings.blt(1964429492);
        this.okButton.Click += new System.EventHandler(this.okButton_Click);
        // 
        // contentMemo
        // 
        this.contentMemo.Location = new System.Drawing.Point(4, 4);
        this.contentMemo.Name = ResourceStrings.blt(1964429443);
        this.contentMemo.Size = new System.Drawing.Size(448, 248);
        this.contentMemo.TabIndex = 2;
        // 
        // cancelButton
        // 
        this.cancelButton.Location = new System.Drawing.Point(272, 296);
        this.cancelButton.Name = ResourceStrings.blt(1964429462);
        this.cancelButton.Size = new System.Drawing.Size(88, 24);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = ResourceStrings.blt(1964429408);
        this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
        // 
        // copyButton
        // 
        this.copyButton.Location = new System.Drawing.Point(8, 296);
        this.copyButton.Name = ResourceStrings.blt(1964429424);
        this.copyButton.Size = new System.Drawing.Size(88, 24);
        this.copyButton.TabIndex = 4;
        this.copyButton.Text = ResourceStrings.blt(1964429382);
        this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
        // 
        // infoLabel
        // 
        this.infoLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        this.infoLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
        this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        this.infoLabel.Location = new System.Drawing.Point(8, 260);
        this.infoLabel.Name = ResourceStrings.blt(1964390945);
        this.infoLabel.Size = new System.Drawing.Size(444, 30);
        this.infoLabel.TabIndex = 5;
        this.infoLabel.Text = ResourceStrings.blt(1964429387);
        // 
        // TextPreviewDialog
        // 
        this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
        this.ClientSize = new System.Drawing.Size(456, 328);
        this.Controls.Add(this.infoLabel);
        this.Controls.Add(this.copyButton);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.contentMemo);
        this.Controls.Add(this.okButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.blt(1964390848))));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = ResourceStrings.blt(1964431267);
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = ResourceStrings.blt(1964431280);
        this.Load += new System.EventHandler(this.TextPreviewDialog_Load);
        ((System.ComponentModel.ISupportInitialize)(this.contentMemo.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    private void TextPreviewDialog_Load(object sender, EventArgs e)
    {
        // Reset here so that closing through the title bar reports 0.
        result = 0;
        contentMemo.Text = contentText;
    }

    public int ShowAndGetResult()
    {
        // Beeps, then blocks in ShowDialog until a button handler or the close box ends the
        // dialog. The result is read only after that.
        MessageBeep(30);
        this.ShowDialog();
        return result;
    }

    private void okButton_Click(object sender, System.EventArgs e)
    {
        result = 1;
        this.Close();
    }

    private void cancelButton_Click(object sender, System.EventArgs e)
    {
        result = 0;
        this.Close();
    }

    private void copyButton_Click(object sender, System.EventArgs e)
    {
        // Copies the whole memo by selecting all of it, then clears the selection so the text is
        // not left highlighted.
        contentMemo.SelectAll();
        contentMemo.Copy();
        contentMemo.DeselectAll();
    }
}
