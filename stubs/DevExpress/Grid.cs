// Stand-in for DevExpress.XtraGrid and DevExpress.Data (part of the DevExpress WinForms suite, which
// cannot be had here). A GridControl shows its DataSource rows (DataTable or DataView) in a
// DataGridView with the view's columns. Row handles are positions in the data view; cell values,
// selection, focus and the events the program handles work on the data itself.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SelectionChangedAction { Add, Remove, Refresh }

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(SelectionChangedAction action, int controllerRow) { Action = action; ControllerRow = controllerRow; }
        public SelectionChangedAction Action { get; }
        public int ControllerRow { get; }
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.XtraGrid
{
    public class GridControl : UserControl, ISupportInitialize
    {
        /// <summary>
        /// The DevExpress control uses these calls to batch setup of its properties. In this stub
        /// they do nothing, so every property set takes effect at once.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        private object dataSource;
        private BaseView mainView;
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            AllowUserToAddRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            RowHeadersWidth = 24
        };

        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;

        public GridControl()
        {
            Controls.Add(Grid);
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        /// <summary>
        /// This flag is only stored here. The DevExpress grid shows a record navigator bar below
        /// the rows when it is set.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (mainView != null) { mainView.GridControl = this; }
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                mainView?.OnDataSourceChanged();
            }
        }

        public void RefreshDataSource() { mainView?.OnDataSourceChanged(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
    }

    public class GridColumn
    {
        private bool visible;
        private int visibleIndex = -1;
        public string Name { get; set; }
        public string FieldName { get; set; } = string.Empty;
        public string Caption { get; set; }
        public int Width { get; set; } = 75;
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; } }
        public bool Visible { get { return visible; } set { visible = value; if (!value) { visibleIndex = -1; } } }
        public int GroupIndex { get; set; } = -1;
        public ColumnSortOrder SortOrder { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public override string ToString() { return Caption ?? FieldName; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn this[string fieldName] { get { return Find(c => c.FieldName == fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName) { return this[fieldName]; }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; }
        public ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        /// <summary>
        /// The groupCount argument is ignored here. In DevExpress it makes the first groupCount
        /// entries grouping columns, so no grouping results from this call.
        /// </summary>
        public void ClearAndAddRange(GridColumnSortInfo[] infos, int groupCount) { Clear(); base.AddRange(infos); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; }
        public object Row { get; }
    }

    public delegate void RowObjectEventHandler(object sender, RowObjectEventArgs e);

    public class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; } = string.Empty;
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public class InvalidRowExceptionEventArgs : EventArgs
    {
        public InvalidRowExceptionEventArgs(int rowHandle, string errorText) { RowHandle = rowHandle; ErrorText = errorText; }
        public int RowHandle { get; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; }
        public ExceptionMode ExceptionMode { get; set; } = ExceptionMode.DisplayError;
    }

    public delegate void InvalidRowExceptionEventHandler(object sender, InvalidRowExceptionEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>
    /// The rows of the grid's DataSource, their row handles (positions in the data view), the
    /// focused and selected rows, and cell access.
    /// </summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        protected readonly List<int> selected = new List<int>();
        private int focusedRowHandle = GridControl.InvalidRowHandle;

        public string Name { get; set; }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event SelectionChangedEventHandler SelectionChanged;
        public event EventHandler DataSourceChanged;
        public void BeginInit() { }
        public void EndInit() { }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value) { return; }
                gridControl = value;
                if (gridControl != null && gridControl.MainView != this && gridControl.MainView == null) { gridControl.MainView = this; }
                Attach();
            }
        }

        protected virtual void Attach() { }

        public DataView DataView
        {
            get
            {
                object source = gridControl?.DataSource;
                if (source is DataSet set) { source = set.Tables.Count > 0 ? set.Tables[0] : null; }
                if (source is DataTable table) { return table.DefaultView; }
                return source as DataView;
            }
        }

        public int RowCount { get { return DataView?.Count ?? 0; } }
        public int DataRowCount { get { return RowCount; } }

        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }

        internal virtual void OnDataSourceChanged()
        {
            selected.Clear();
            focusedRowHandle = RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            if (focusedRowHandle >= 0) { selected.Add(focusedRowHandle); }
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                focusedRowHandle = value;
                selected.Clear();
                if (IsValidRowHandle(value)) { selected.Add(value); }
                OnFocusedRowChanged();
            }
        }

        protected virtual void OnFocusedRowChanged() { }

        protected GridColumn ColumnOf(string fieldName)
        {
            return Columns[fieldName] ?? new GridColumn { FieldName = fieldName };
        }

        public DataRow GetDataRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? DataView[rowHandle].Row : null;
        }

        public object GetRow(int rowHandle)
        {
            return IsValidRowHandle(rowHandle) ? DataView[rowHandle] : null;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow row = GetDataRow(rowHandle);
            return row != null && row.Table.Columns.Contains(fieldName) ? row[fieldName] : null;
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return GetRowCellValue(rowHandle, column.FieldName); }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return column.DisplayFormat.Format(GetRowCellValue(rowHandle, column)); }

        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRowHandle, fieldName); }

        /// <summary>
        /// Sets a cell and raises CellValueChanged, as an edit in the grid does.
        /// </summary>
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            DataRow row = GetDataRow(rowHandle);
            if (row == null || !row.Table.Columns.Contains(fieldName)) { return; }
            GridColumn column = ColumnOf(fieldName);
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            row[fieldName] = value ?? DBNull.Value;
            RaiseCellValueChanged(rowHandle, column, value);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { SetRowCellValue(rowHandle, column.FieldName, value); }

        internal void RaiseCellValueChanged(int rowHandle, GridColumn column, object value)
        {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public int[] GetSelectedRows()
        {
            return selected.Where(IsValidRowHandle).ToArray();
        }

        public void SelectRow(int rowHandle)
        {
            if (!selected.Contains(rowHandle)) { selected.Add(rowHandle); }
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(SelectionChangedAction.Add, rowHandle));
        }

        public void SelectRows(int startRowHandle, int endRowHandle)
        {
            for (int i = startRowHandle; i <= endRowHandle; i++) { if (!selected.Contains(i)) { selected.Add(i); } }
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(SelectionChangedAction.Refresh, startRowHandle));
        }

        public void ClearSelection() { selected.Clear(); }

        /// <summary>
        /// Rows.Remove takes the row out of its table outright instead of marking it Deleted, so
        /// the table's change tracking does not list it. The DevExpress grid deletes through the
        /// data view, which marks the row. The refresh that follows also moves focus back to row 0.
        /// </summary>
        public void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) { return; }
            DataRow row = DataView[rowHandle].Row;
            row.Table.Rows.Remove(row);
            OnDataSourceChanged();
        }

        public void RefreshData() { OnDataSourceChanged(); }
        /// <summary>
        /// This is empty here. In DevExpress it resizes the columns to fit their content, so widths
        /// here stay as set.
        /// </summary>
        public void BestFitColumns() { }
        public void Focus() { gridControl?.Focus(); }
    }

    public abstract class ColumnView : BaseView
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
    }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowIncrementalSearch { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
    }

    /// <summary>
    /// Shows the rows in the grid control's DataGridView: one column for each visible column of
    /// the view, in VisibleIndex order. Cells edited there raise CellValueChanged; leaving an
    /// edited row raises ValidateRow, then InvalidRowException or RowUpdated.
    /// </summary>
    public class GridView : ColumnView
    {
        private bool binding;

        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int GroupCount { get; set; }
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event RowObjectEventHandler RowUpdated;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event EventHandler FocusedRowChanged;

        /// <summary>
        /// Both of these are empty. DevExpress expands or collapses group rows with them, but this
        /// stub builds no groups.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }

        private readonly Dictionary<GridColumn, string> columnErrors = new Dictionary<GridColumn, string>();

        public void SetColumnError(GridColumn column, string errorText)
        {
            // A null column is ignored here. In DevExpress a null column sets the error on the
            // whole focused row.
            if (column != null) { columnErrors[column] = errorText; }
            DataGridView grid = GridControl?.Grid;
            if (grid?.CurrentRow != null && column != null)
            {
                foreach (DataGridViewCell cell in grid.CurrentRow.Cells)
                {
                    if (cell.OwningColumn.DataPropertyName == column.FieldName) { cell.ErrorText = errorText; }
                }
            }
        }

        public string GetColumnError(GridColumn column)
        {
            return column != null && columnErrors.TryGetValue(column, out string text) ? text : string.Empty;
        }

        /// <summary>
        /// Validates the focused row as leaving it in the grid does: ValidateRow, then
        /// InvalidRowException when it is not valid, else RowUpdated. True when the row was valid.
        /// </summary>
        public bool UpdateCurrentRow()
        {
            int handle = FocusedRowHandle;
            ValidateRowEventArgs validate = new ValidateRowEventArgs(handle, GetRow(handle));
            ValidateRow?.Invoke(this, validate);
            if (!validate.Valid)
            {
                InvalidRowExceptionEventArgs invalid = new InvalidRowExceptionEventArgs(handle, validate.ErrorText);
                InvalidRowException?.Invoke(this, invalid);
                if (invalid.ExceptionMode == ExceptionMode.DisplayError) { MessageBox.Show(invalid.ErrorText, invalid.WindowCaption); }
                return false;
            }
            columnErrors.Clear();
            RowUpdated?.Invoke(this, new RowObjectEventArgs(handle, GetRow(handle)));
            return true;
        }

        protected override void OnFocusedRowChanged()
        {
            FocusedRowChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void Attach()
        {
            DataGridView grid = GridControl.Grid;
            grid.CellValueChanged += (s, e) =>
            {
                if (binding || e.RowIndex < 0) { return; }
                GridColumn column = Columns[grid.Columns[e.ColumnIndex].DataPropertyName];
                RaiseCellValueChanged(e.RowIndex, column, GetRowCellValue(e.RowIndex, column));
            };
            grid.CurrentCellChanged += (s, e) =>
            {
                if (binding || grid.CurrentCell == null) { return; }
                if (grid.CurrentCell.RowIndex != FocusedRowHandle) { FocusedRowHandle = grid.CurrentCell.RowIndex; }
            };
            grid.RowValidating += (s, e) =>
            {
                if (binding || !grid.IsCurrentRowDirty) { return; }
                grid.EndEdit();
                if (!UpdateCurrentRow()) { e.Cancel = true; }
            };
            grid.CellFormatting += (s, e) =>
            {
                if (e.RowIndex < 0 || CustomDrawCell == null) { return; }
                GridColumn column = Columns[grid.Columns[e.ColumnIndex].DataPropertyName];
                RowCellCustomDrawEventArgs draw = new RowCellCustomDrawEventArgs(e.RowIndex, column, e.Value);
                CustomDrawCell(this, draw);
                // Only a non-empty Appearance.BackColor is used. DisplayText and Handled are
                // ignored, unlike DevExpress, where a handler can change the shown text or paint
                // the cell itself.
                if (!draw.Appearance.BackColor.IsEmpty) { e.CellStyle.BackColor = draw.Appearance.BackColor; }
            };
        }

        internal override void OnDataSourceChanged()
        {
            DataGridView grid = GridControl?.Grid;
            if (grid != null)
            {
                binding = true;
                try
                {
                    grid.Columns.Clear();
                    foreach (GridColumn column in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                    {
                        DataGridViewColumn gridColumn = column.ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                        gridColumn.DataPropertyName = column.FieldName;
                        gridColumn.HeaderText = column.Caption;
                        gridColumn.Width = Math.Max(column.Width, 20);
                        gridColumn.ReadOnly = !column.OptionsColumn.AllowEdit || column.OptionsColumn.ReadOnly || !OptionsBehavior.Editable;
                        gridColumn.DefaultCellStyle.Format = column.DisplayFormat.FormatString;
                        grid.Columns.Add(gridColumn);
                    }
                    grid.AllowUserToAddRows = OptionsView.NewItemRowPosition != NewItemRowPosition.None;
                    grid.MultiSelect = OptionsSelection.MultiSelect;
                    grid.DataSource = DataView;
                }
                finally { binding = false; }
            }
            base.OnDataSourceChanged();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>
    /// This view adds nothing to ColumnView and has no Attach override, so it shows no rows in the
    /// grid control. The DevExpress layout view shows records as cards.
    /// </summary>
    public class LayoutView : DevExpress.XtraGrid.Views.Base.ColumnView
    {
    }
}

namespace DevExpress.XtraGrid.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEdit
    {
    }
}

namespace DevExpress.XtraGrid.Export
{
    public class ExportXlsProvider
    {
    }
}
