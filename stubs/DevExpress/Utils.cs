// Stand-in for DevExpress.Utils, LookAndFeel and Skins (part of the DevExpress WinForms suite,
// which cannot be had here): appearance, formats, alignment and skins are plain holders of what the
// program sets; nothing special is drawn.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum DefaultBoolean { True, False, Default }

    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseImage { get; set; }
    }

    public class AppearanceObject
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    /// <summary>
    /// A display or edit format: FormatString applied to values of FormatType.
    /// </summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = string.Empty;
        public FormatType FormatType { get; set; }

        public string Format(object value)
        {
            if (value == null || value == DBNull.Value) { return string.Empty; }
            if (FormatType != FormatType.None && FormatString.Length > 0 && value is IFormattable formattable)
            {
                try { return formattable.ToString(FormatString, null); }
                catch (FormatException) { }
            }
            return value.ToString();
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container.Add(this); }
        /// <summary>
        /// Setting ImageStream fills no images in this stub, unlike DevExpress, which loads the
        /// streamed images into Images.
        /// </summary>
        public object ImageStream { get; set; }
        public System.Collections.Generic.List<Image> Images { get; } = new System.Collections.Generic.List<Image>();
    }

    public class ImageCollectionStreamer
    {
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// EnableFormSkins does nothing in this stub, unlike DevExpress, where it makes forms draw
        /// their title bars and borders with the current skin.
        /// </summary>
        public static void EnableFormSkins() { }
    }
}
