// Stand-in for DevExpress.XtraBars, .Ribbon and XtraTabbedMdi (part of the DevExpress WinForms
// suite, which cannot be had here): bar and ribbon managers are plain components that accept what
// the designer code sets; items keep their caption and raise ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public string Hint { get; set; }
        public int Id { get; set; }
        public int ImageIndex { get; set; }
        public int LargeImageIndex { get; set; }
        public System.Drawing.Image Glyph { get; set; }
        public System.Drawing.Image LargeGlyph { get; set; }
        public bool Enabled { get; set; } = true;
        public int Width { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public int GroupIndex { get; set; }
        public PopupControlContainer DropDownControl { get; set; }
    }

    public class BarCheckItem : BarItem
    {
        public bool Checked { get; set; }
        public int GroupIndex { get; set; }
    }

    public class BarStaticItem : BarItem
    {
        public BarStaticItemSize AutoSize { get; set; }
        public int LeftIndent { get; set; }
        public int RightIndent { get; set; }
        public System.Drawing.StringAlignment TextAlignment { get; set; }
    }

    public class BarEditItem : BarItem
    {
        public RepositoryItem Edit { get; set; }
        public object EditValue { get; set; }
    }

    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
    }

    public class BarToolbarsListItem : BarItem
    {
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
    }

    public class Bar
    {
        public Bar() { }
        public Bar(BarManager manager) { }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();
    }

    public class BarDockControl : Control
    {
        public bool CausesValidation2 { get; set; }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container.Add(this); }
        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public Control Form { get; set; }
        public object ImageStream { get; set; }
        public object Images { get; set; }
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }
        public Bar MainMenu { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PopupControlContainer : Panel, ISupportInitialize
    {
        public BarManager Manager { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Helpers
{
    /// <summary>
    /// This stub has no members, unlike the XtraBars SkinHelper, whose static methods fill bar or
    /// ribbon items with the skins to choose from.
    /// </summary>
    public static class SkinHelper
    {
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// The ribbon types here have no members, so they draw nothing and hold no pages or groups,
    /// unlike their XtraBars.Ribbon counterparts.
    /// </summary>
    public class RibbonControl : Control
    {
    }

    public class RibbonPage : Component
    {
    }

    public class RibbonPageGroup : Component
    {
    }

    public class RibbonStatusBar : Control
    {
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// This stub has no members, so MDI child forms are not shown as tabs, as the real
    /// XtraTabbedMdiManager shows them once its MdiParent is set.
    /// </summary>
    public class XtraTabbedMdiManager : Component
    {
    }
}
