// Stand-in for DevExpress.XtraEditors (part of the DevExpress WinForms suite, which cannot be had
// here). Every editor shows and edits its value in the matching System.Windows.Forms control, and
// raises EditValueChanging / EditValueChanged as the value changes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Accessibility;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Accessibility
{
    public class BaseAccessible
    {
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType)
        {
            Name = name;
            EditorType = editorType;
            PropertiesType = propertiesType;
        }
        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
    }

    /// <summary>
    /// The editors known by name: an editor whose EditorTypeName is registered here gets Properties
    /// of the registered type.
    /// </summary>
    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public List<EditorClassInfo> Editors { get; } = new List<EditorClassInfo>();

        internal RepositoryItem CreateProperties(string name)
        {
            EditorClassInfo info = Editors.Find(e => e.Name == name);
            return info == null ? null : (RepositoryItem)Activator.CreateInstance(info.PropertiesType);
        }
    }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraForm : Form, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// This shows the plain WinForms message box, so no DevExpress skin or look-and-feel is
        /// applied to it.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }

    public class SimpleButton : Button, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        /// <summary>
        /// This ImageList hides the base one and is never passed to the WinForms Button, so
        /// ImageIndex picks no image from it; DevExpress SimpleButton draws its images from its
        /// ImageList.
        /// </summary>
        public new object ImageList { get; set; }
        public new ContentAlignment ImageAlign { get { return base.ImageAlign; } set { base.ImageAlign = value; } }
    }

    /// <summary>
    /// A label that sizes itself to its text as AutoSizeMode says: in width by default, in height
    /// (wrapping in its width) for Vertical, not at all for None.
    /// </summary>
    public class LabelControl : Label, ISupportInitialize
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl() { AutoSize = true; }
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(); }
        }

        private void FitHeight()
        {
            MinimumSize = new Size(0, autoSizeMode == LabelAutoSizeMode.Vertical ? GetPreferredSize(new Size(Width, 0)).Height : autoSizeMode == LabelAutoSizeMode.None ? TextRenderer.MeasureText(" ", Font).Height : 0);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitHeight(); }
        /// <summary>
        /// Here BorderStyle is only stored, as on PanelControl, and no border is drawn from it; the
        /// DevExpress controls paint the chosen border.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public Image ContentImage { get; set; }
    }

    public class GroupControl : PanelControl
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        /// <summary>
        /// This is only stored here and no caption is drawn, while DevExpress GroupControl paints
        /// its Text as a caption bar when this is true.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
    }

    /// <summary>
    /// The base of the editors: holds EditValue and Properties, and shows the value in an inner
    /// WinForms control made by CreateInner.
    /// </summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private object editValue;
        private bool showing;
        protected readonly Control inner;
        internal RepositoryItem properties;

        public BaseEdit()
        {
            properties = EditorRegistrationInfo.Default.CreateProperties(EditorTypeName) ?? CreateRepositoryItem();
            properties.Changed += (s, e) => RefreshInner();
            inner = CreateInner();
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        protected virtual Control CreateInner() { return new TextBox(); }
        public virtual string EditorTypeName { get { return GetType().Name; } }
        /// <summary>
        /// Nothing in this stub calls this method; DevExpress editors use it to build their
        /// accessibility object.
        /// </summary>
        protected virtual BaseAccessible CreateAccessibleInstance() { return new BaseAccessible(); }

        public RepositoryItem Properties { get { return properties; } }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool IsModified { get; set; }
        public object OldEditValue { get; private set; }
        public BorderStyles BorderStyle { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) { return; }
                ChangingEventArgs changing = new ChangingEventArgs(editValue, value);
                EditValueChanging?.Invoke(this, changing);
                properties.RaiseEditValueChanging(this, changing);
                if (changing.Cancel) { RefreshInner(); return; }
                OldEditValue = editValue;
                editValue = changing.NewValue;
                RefreshInner();
                OnEditValueChanged();
            }
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        /// <summary>
        /// The text that shows the current value.
        /// </summary>
        protected virtual string DisplayText(object value)
        {
            return properties.DisplayFormat.Format(value);
        }

        /// <summary>
        /// Shows the current value in the inner control without raising the change events back.
        /// </summary>
        protected void RefreshInner()
        {
            if (inner == null) { return; }
            showing = true;
            try { ShowValue(editValue); }
            finally { showing = false; }
        }

        protected virtual void ShowValue(object value)
        {
            inner.Text = DisplayText(value);
            if (inner is TextBoxBase box) { box.ReadOnly = properties.ReadOnly; }
        }

        /// <summary>
        /// Called when the person changes the inner control: takes its value as EditValue.
        /// </summary>
        protected void TakeInput(object value)
        {
            if (showing) { return; }
            showing = true;
            try
            {
                IsModified = true;
                EditValue = value;
            }
            finally { showing = false; }
        }

        public override string Text
        {
            get { return DisplayText(editValue); }
            set { EditValue = value; }
        }

        public void SelectAll() { (inner as TextBoxBase)?.SelectAll(); }
        public void DeselectAll() { (inner as TextBoxBase)?.DeselectAll(); }
        public void Copy() { (inner as TextBoxBase)?.Copy(); }
        /// <summary>
        /// This always returns true here; the DevExpress DoValidate raises the validation events
        /// and returns false when a handler cancels.
        /// </summary>
        public bool DoValidate() { return true; }
        /// <summary>
        /// Both methods do nothing, because these stub editors have no popup; the DevExpress popup
        /// editors open and close their drop-down window.
        /// </summary>
        public void ShowPopup() { }
        public void ClosePopup() { }
        public void Reset() { EditValue = null; }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            inner.TextChanged += (s, e) => TakeInput(ParseInput(inner.Text));
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)properties; } }

        protected virtual object ParseInput(string text) { return text; }

        protected override void ShowValue(object value)
        {
            base.ShowValue(value);
            if (inner is TextBox box)
            {
                box.PasswordChar = Properties.PasswordChar;
                box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                box.CharacterCasing = Properties.CharacterCasing;
            }
        }

        public int SelectionStart { get { return (inner as TextBoxBase)?.SelectionStart ?? 0; } set { if (inner is TextBoxBase box) { box.SelectionStart = value; } } }
        public int SelectionLength { get { return (inner as TextBoxBase)?.SelectionLength ?? 0; } set { if (inner is TextBoxBase box) { box.SelectionLength = value; } } }
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)properties; } }
        protected override Control CreateInner() { return new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical }; }
        public string[] Lines { get { return ((TextBox)inner).Lines; } set { EditValue = string.Join(Environment.NewLine, value); } }
    }

    /// <summary>
    /// A text box with a button for each of Properties.Buttons, raising Properties.ButtonClick.
    /// </summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            properties.Changed += (s, e) => ShowButtons();
            ShowButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)properties; } }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        public void PerformClick(EditorButton button) { Properties.RaiseButtonClick(this, button); }

        private void ShowButtons()
        {
            buttonPanel.Controls.Clear();
            foreach (EditorButton editorButton in Properties.Buttons)
            {
                // This stub gives no button to Combo or DropDown kinds, and other kinds show
                // Caption or "..." as text; DevExpress draws every visible button with the glyph
                // of its Kind.
                if (!editorButton.Visible || editorButton.Kind == ButtonPredefines.Combo || editorButton.Kind == ButtonPredefines.DropDown) { continue; }
                Button button = new Button { Text = editorButton.Caption ?? "...", Image = editorButton.Image, Width = 24, Margin = Padding.Empty };
                button.Click += (s, e) => PerformClick(editorButton);
                buttonPanel.Controls.Add(button);
            }
            if (inner is TextBoxBase box) { box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard; }
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        /// <summary>
        /// These events are never raised here, since no popup ever opens; DevExpress raises Popup
        /// when the drop-down appears and CloseUp when it closes.
        /// </summary>
        public event EventHandler Popup;
        public event EventHandler CloseUp;
    }

    /// <summary>
    /// Lists Properties.Items in a ComboBox; EditValue is the chosen item (or the typed text).
    /// </summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit()
        {
            ComboBox box = (ComboBox)inner;
            box.DropDown += (s, e) => FillItems();
            box.SelectedIndexChanged += (s, e) => { if (box.SelectedIndex >= 0) { TakeInput(box.SelectedItem); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); } };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)properties; } }
        protected override Control CreateInner() { return new ComboBox(); }
        public event EventHandler SelectedIndexChanged;

        private void FillItems()
        {
            ComboBox box = (ComboBox)inner;
            box.Items.Clear();
            box.Items.AddRange(Properties.Items.ToArray());
        }

        protected override void ShowValue(object value)
        {
            FillItems();
            ComboBox box = (ComboBox)inner;
            box.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            int index = Properties.Items.IndexOf(value);
            box.SelectedIndex = index;
            if (index < 0 && box.DropDownStyle == ComboBoxStyle.DropDown) { box.Text = DisplayText(value); }
        }

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem
        {
            get { return SelectedIndex >= 0 ? EditValue : null; }
            set { EditValue = value; }
        }
    }

    /// <summary>
    /// Lists the rows of Properties.DataSource by DisplayMember; EditValue is the chosen row's
    /// ValueMember.
    /// </summary>
    public class LookUpEdit : PopupBaseEdit
    {
        private readonly List<object> rows = new List<object>();

        public LookUpEdit()
        {
            ComboBox box = (ComboBox)inner;
            box.DropDownStyle = ComboBoxStyle.DropDownList;
            box.SelectedIndexChanged += (s, e) => { if (box.SelectedIndex >= 0) { TakeInput(Properties.ValueOf(rows[box.SelectedIndex], Properties.ValueMember)); } };
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)properties; } }
        protected override Control CreateInner() { return new ComboBox(); }

        private int IndexOf(object value)
        {
            for (int i = 0; i < rows.Count; i++)
            {
                if (value != null && Convert.ToString(Properties.ValueOf(rows[i], Properties.ValueMember)) == Convert.ToString(value)) { return i; }
            }
            return -1;
        }

        protected override void ShowValue(object value)
        {
            ComboBox box = (ComboBox)inner;
            rows.Clear();
            rows.AddRange(Properties.Rows());
            box.Items.Clear();
            // This stub lists only each row's DisplayMember text, unlike the DevExpress
            // LookUpEdit, whose popup shows the row's fields in Properties.Columns.
            foreach (object row in rows) { box.Items.Add(Convert.ToString(Properties.ValueOf(row, Properties.DisplayMember))); }
            box.SelectedIndex = IndexOf(value);
        }

        protected override string DisplayText(object value)
        {
            object display = Properties.GetDisplayValueByKeyValue(value);
            return display == null ? (value == null || value == DBNull.Value ? Properties.NullText : string.Empty) : Convert.ToString(display);
        }

        public int ItemIndex
        {
            get { return IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < rows.Count ? Properties.ValueOf(rows[value], Properties.ValueMember) : null; }
        }

        /// <summary>
        /// A field of the chosen row; null when no row is chosen.
        /// </summary>
        public object GetColumnValue(string fieldName)
        {
            int index = IndexOf(EditValue);
            return index < 0 ? null : Properties.ValueOf(rows[index], fieldName);
        }

        public object GetSelectedDataRow()
        {
            int index = IndexOf(EditValue);
            return index < 0 ? null : rows[index];
        }
    }

    /// <summary>
    /// A date in a text box: shown with Properties.DisplayFormat, parsed when typed.
    /// </summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)properties; } }

        protected override object ParseInput(string text)
        {
            if (text.Trim().Length == 0) { return null; }
            DateTime date;
            string format = Properties.EditFormat.FormatString;
            if (format.Length > 0 && DateTime.TryParseExact(text, format, null, System.Globalization.DateTimeStyles.None, out date)) { return date; }
            return DateTime.TryParse(text, out date) ? date : EditValue;
        }

        protected override string DisplayText(object value)
        {
            if (value is DateTime date && Properties.DisplayFormat.FormatString.Length == 0) { return date.ToString("d"); }
            return base.DisplayText(value);
        }

        public DateTime DateTime
        {
            get { return EditValue is DateTime date ? date : DateTime.MinValue; }
            set { EditValue = value; }
        }
    }

    public class SpinEdit : BaseEdit
    {
        public SpinEdit()
        {
            NumericUpDown box = (NumericUpDown)inner;
            // Here the inner box accepts any decimal; DevExpress SpinEdit keeps the value within
            // its Properties' MinValue and MaxValue whenever these are not both zero.
            box.Minimum = decimal.MinValue;
            box.Maximum = decimal.MaxValue;
            box.ValueChanged += (s, e) => TakeInput(box.Value);
            EditValue = 0m;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)properties; } }
        protected override Control CreateInner() { return new NumericUpDown(); }

        protected override void ShowValue(object value)
        {
            NumericUpDown box = (NumericUpDown)inner;
            box.DecimalPlaces = Properties.IsFloatValue && Value != decimal.Truncate(Value) ? 2 : 0;
            box.Value = Value;
        }

        public decimal Value
        {
            get { return EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue); }
            set { EditValue = value; }
        }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            CheckBox box = (CheckBox)inner;
            box.CheckedChanged += (s, e) => TakeInput(box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked);
            EditValue = Properties.ValueUnchecked;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)properties; } }
        protected override Control CreateInner() { return new CheckBox(); }
        public event EventHandler CheckedChanged;

        protected override void ShowValue(object value)
        {
            CheckBox box = (CheckBox)inner;
            box.Text = Properties.Caption;
            box.Checked = Checked;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        public bool Checked
        {
            get { return Equals(EditValue, Properties.ValueChecked); }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }
    }

    /// <summary>
    /// One radio button per item of Properties.Items; EditValue is the chosen item's Value.
    /// </summary>
    public class RadioGroup : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)properties; } }
        protected override Control CreateInner() { return new FlowLayoutPanel(); }
        public event EventHandler SelectedIndexChanged;

        protected override void ShowValue(object value)
        {
            inner.Controls.Clear();
            foreach (RadioGroupItem item in Properties.Items)
            {
                RadioButton button = new RadioButton { Text = item.Description, AutoSize = true, Checked = Equals(item.Value, value) };
                button.CheckedChanged += (s, e) => { if (button.Checked) { TakeInput(item.Value); } };
                inner.Controls.Add(button);
            }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        public int SelectedIndex
        {
            get { return Properties.Items.FindIndex(item => Equals(item.Value, EditValue)); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }
    }

    public class PictureEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)properties; } }
        protected override Control CreateInner() { return new PictureBox(); }

        protected override void ShowValue(object value)
        {
            PictureBox box = (PictureBox)inner;
            // In this stub every mode but Clip stretches the image to fill the box, so Zoom and
            // Squeeze lose the picture's proportions, while DevExpress keeps them for those two
            // modes.
            box.SizeMode = Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : PictureBoxSizeMode.StretchImage;
            box.Image = Image;
        }

        public Image Image
        {
            get
            {
                if (EditValue is byte[] bytes) { return Image.FromStream(new System.IO.MemoryStream(bytes)); }
                return EditValue as Image;
            }
            set { EditValue = value; }
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)properties; } }
        protected override Control CreateInner() { return new ProgressBar(); }

        protected override void ShowValue(object value)
        {
            ProgressBar bar = (ProgressBar)inner;
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Math.Max(Properties.Maximum, Properties.Minimum);
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
        }

        public int Position
        {
            get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); }
            set { EditValue = value; }
        }

        public void PerformStep() { Position += Properties.Step; }
        public void Increment(int value) { Position += value; }
    }
}
