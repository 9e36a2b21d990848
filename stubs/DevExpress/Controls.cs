// Stand-in for DevExpress.XtraEditors.Controls and .Mask (part of the DevExpress WinForms suite,
// which cannot be had here): the editors' buttons, items, columns and event arguments.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, Delete, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, DropDown, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }

    public class ComboBoxItemCollection : List<object>
    {
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        /// <summary>
        /// This stub takes formatType, formatString, alignment and sortOrder but drops them; the
        /// DevExpress column keeps them and uses them to format, align and sort its values in the
        /// lookup popup.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, DevExpress.Utils.FormatType formatType, string formatString, bool visible, DevExpress.Utils.HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width)
        {
            Visible = visible;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
    }

    public class RadioGroupItemCollection : List<RadioGroupItem>
    {
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>
    /// These settings are only stored here: the stub editors take typed text without checking it
    /// against any mask, unlike DevExpress editors, which enforce the mask set here.
    /// </summary>
    public class MaskProperties
    {
        public string EditMask { get; set; } = string.Empty;
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public bool IgnoreMaskBlank { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool BeepOnError { get; set; }
        public bool AutoComplete { get; set; }
    }
}
