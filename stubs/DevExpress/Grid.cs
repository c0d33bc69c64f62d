// Stand-in for DevExpress.XtraGrid: a GridControl over a WinForms DataGridView that shows its
// DataSource's rows through the main view's visible columns. Row handles are the positions of
// the rows as shown (after ActiveFilterString); only the members the plug-in uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public enum ColumnFilterMode { Value, DisplayText }

    public class GridSummaryItem
    {
        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat) { SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat; }
    }
    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
    }
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridColumn ShowInGroupColumnFooter { get; set; }
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showIn, string displayFormat) : base(type, fieldName, displayFormat) { ShowInGroupColumnFooter = showIn; }
        /// <summary>
        /// The tag argument is dropped here, unlike DevExpress, which keeps it in the summary
        /// item's Tag property.
        /// </summary>
        public GridGroupSummaryItem(SummaryItemType type, string fieldName, GridColumn showIn, string displayFormat, object tag) : this(type, fieldName, showIn, displayFormat) { }
    }
    public class GridSummaryItemCollection : List<GridSummaryItem> { }

    public class NavigatorButton { public bool Visible { get; set; } = true; }
    public class NavigatorButtons
    {
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public NavigatorButton Prev { get; } = new NavigatorButton();
        public NavigatorButton Next { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
    }
    public class GridEmbeddedNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public DevExpress.XtraEditors.NavigatorButtonsTextLocation TextLocation { get; set; }
    }

    public class ViewCollection : List<BaseView> { }

    public class GridControl : UserControl, ISupportInitialize
    {
        internal readonly DataGridView Table = new DataGridView();
        object dataSource;
        BaseView mainView;

        /// <summary>
        /// Summary items on columns and in GroupSummary are stored but never calculated or drawn in
        /// this stub, and OptionsView.ShowFooter has no effect, unlike DevExpress, which computes
        /// the totals and shows them in the footers.
        /// </summary>
        public const int InvalidRowHandle = -2147483648;

        public GridControl()
        {
            Table.Dock = DockStyle.Fill;
            Table.AutoGenerateColumns = false;
            Table.AllowUserToAddRows = false;
            Table.AllowUserToDeleteRows = false;
            Table.RowHeadersVisible = false;
            Table.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Controls.Add(Table);
        }

        public void BeginInit() { }
        public void EndInit() { Bind(); }
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// UseEmbeddedNavigator and EmbeddedNavigator are only stored, so no navigator bar appears
        /// below the rows, unlike DevExpress, which shows the navigator and its buttons when the
        /// flag is set. RepositoryItems is likewise only kept, and editors take effect only through
        /// a column's ColumnEdit.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public GridEmbeddedNavigator EmbeddedNavigator { get; } = new GridEmbeddedNavigator();
        public string DataMember { get; set; } = "";

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                }
                Bind();
            }
        }
        public BaseView DefaultView => mainView;

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Bind(); }
        }

        // The DataTable behind DataSource (a DataTable, DataView or DataSet with DataMember).
        internal DataTable SourceTable
        {
            get
            {
                if (dataSource is DataTable t) return t;
                if (dataSource is DataView v) return v.Table;
                if (dataSource is DataSet ds)
                    return DataMember != "" && ds.Tables.Contains(DataMember) ? ds.Tables[DataMember] : ds.Tables.Count > 0 ? ds.Tables[0] : null;
                return null;
            }
        }

        internal void Bind()
        {
            if (mainView is ColumnView cv) cv.Bind(SourceTable);
            else Table.DataSource = null;
        }

        public void RefreshDataSource() { Bind(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public bool AllowMove { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool AllowFocus { get; set; } = true;
    }

    public class GridColumn
    {
        int visibleIndex = -1;
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; } = 75;
        public bool Visible
        {
            get { return visibleIndex >= 0; }
            set { if (value != Visible) visibleIndex = value ? 1000 : -1; }
        }
        public int VisibleIndex
        {
            get { return visibleIndex; }
            set { visibleIndex = value < 0 ? -1 : value; }
        }
        public object Tag { get; set; }
        public ColumnView View { get; internal set; }
        public RepositoryItem ColumnEdit { get; set; }
        /// <summary>
        /// AppearanceCell, AppearanceHeader, ToolTip, FilterMode and OptionsFilter are kept but
        /// never read when the column is built or drawn, unlike DevExpress, which applies them to
        /// the column.
        /// </summary>
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public DevExpress.XtraGrid.Views.Grid.OptionsFilter OptionsFilter { get; } = new DevExpress.XtraGrid.Views.Grid.OptionsFilter();
        public DevExpress.XtraGrid.GridSummaryItemCollection Summary { get; } = new DevExpress.XtraGrid.GridSummaryItemCollection();
        public DevExpress.XtraGrid.ColumnFilterMode FilterMode { get; set; }
        public string ToolTip { get; set; }
        public int AbsoluteIndex => View == null ? -1 : View.Columns.IndexOf(this);
        public override string ToString() { return Caption != "" ? Caption : FieldName; }
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public new void Add(GridColumn c) { c.View = view; base.Add(c); }
        public void AddRange(GridColumn[] cols) { foreach (GridColumn c in cols) Add(c); }
        public GridColumn AddVisible(string fieldName, string caption = null)
        {
            GridColumn c = new GridColumn { FieldName = fieldName, Caption = caption ?? fieldName, Name = "col" + fieldName, VisibleIndex = Count };
            Add(c);
            return c;
        }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        public GridColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum GridAnimationType { Default, NeverAnimate, AnimateAllContent, AnimateFocusedItem }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
        public FocusedRowChangedEventArgs(int prev, int focused) { PrevFocusedRowHandle = prev; FocusedRowHandle = focused; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public GridColumn PrevFocusedColumn { get; }
        public GridColumn FocusedColumn { get; }
        public FocusedColumnChangedEventArgs(GridColumn prev, GridColumn focused) { PrevFocusedColumn = prev; FocusedColumn = focused; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; }
        public object Value { get; }
        public int ListSourceRowIndex { get; }
        public string DisplayText { get; set; }
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, int listSourceRowIndex, string displayText) { Column = column; Value = value; ListSourceRowIndex = listSourceRowIndex; DisplayText = displayText; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    /// <summary>
    /// These view appearances, such as OddRow, EvenRow and FocusedRow, are never applied in this
    /// stub, unlike DevExpress, which paints rows with them. Only a RowCellStyle handler changes
    /// cell colours or fonts here.
    /// </summary>
    public class ViewAppearances
    {
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
    }

    public class ViewFilter
    {
        readonly ColumnView view;
        internal ViewFilter(ColumnView view) { this.view = view; }
        public void Clear() { view.ActiveFilterString = ""; }
    }

    public class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public GridControl GridControl { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ColumnView : BaseView
    {
        DataTable table;
        string filter = "";
        int lastFocused = -1;
        GridColumn lastColumn;

        public ColumnView()
        {
            Columns = new GridColumnCollection(this);
            ActiveFilter = new ViewFilter(this);
        }

        public GridColumnCollection Columns { get; }
        public ViewFilter ActiveFilter { get; }
        public ViewAppearances Appearance { get; } = new ViewAppearances();
        public OptionsBehavior OptionsBehavior { get; } = new OptionsBehavior();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsSelection OptionsSelection { get; } = new OptionsSelection();
        public OptionsFilter OptionsFilter { get; } = new OptionsFilter();
        public OptionsMenu OptionsMenu { get; } = new OptionsMenu();
        public OptionsLayout OptionsLayout { get; } = new OptionsLayout();
        public OptionsPrint OptionsPrint { get; } = new OptionsPrint();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event EventHandler ShownEditor;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;

        internal DataGridView Grid => GridControl?.Table;
        bool IsMain => GridControl != null && GridControl.MainView == this;

        // Shows the table's rows through the visible columns.
        internal void Bind(DataTable source)
        {
            DataGridView g = Grid;
            if (g == null) return;
            Detach(g);
            table = source;
            g.DataSource = null;
            g.Columns.Clear();
            if (source == null) return;
            foreach (GridColumn c in Columns.Where(c => c.Visible && c.FieldName != "" && source.Columns.Contains(c.FieldName)).OrderBy(c => c.VisibleIndex))
            {
                DataGridViewColumn dc = source.Columns[c.FieldName].DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                dc.DataPropertyName = c.FieldName;
                dc.HeaderText = c.Caption;
                dc.Name = c.FieldName;
                dc.Width = c.Width;
                dc.Tag = c;
                dc.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly;
                g.Columns.Add(dc);
            }
            // Only Editable decides whether the grid is read-only. OptionsBehavior.ReadOnly is
            // ignored here, unlike DevExpress, where it also stops edits. Per column, AllowFocus
            // is not applied, so such columns can still take focus.
            g.ReadOnly = !OptionsBehavior.Editable;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            DataView view = new DataView(source);
            try { view.RowFilter = filter; } catch (Exception) { view.RowFilter = ""; }
            g.DataSource = view;
            Attach(g);
            lastFocused = -1;
            RaiseFocusChange();
        }

        void Attach(DataGridView g)
        {
            g.CellFormatting += OnCellFormatting;
            g.CellValueChanged += OnGridCellValueChanged;
            g.CurrentCellChanged += OnCurrentCellChanged;
            g.EditingControlShowing += OnEditingControlShowing;
            g.KeyDown += OnGridKeyDown;
            g.KeyPress += OnGridKeyPress;
            g.DoubleClick += OnGridDoubleClick;
            g.Click += OnGridClick;
            g.MouseDown += OnGridMouseDown;
            g.MouseUp += OnGridMouseUp;
            g.DataError += OnDataError;
        }

        void Detach(DataGridView g)
        {
            g.CellFormatting -= OnCellFormatting;
            g.CellValueChanged -= OnGridCellValueChanged;
            g.CurrentCellChanged -= OnCurrentCellChanged;
            g.EditingControlShowing -= OnEditingControlShowing;
            g.KeyDown -= OnGridKeyDown;
            g.KeyPress -= OnGridKeyPress;
            g.DoubleClick -= OnGridDoubleClick;
            g.Click -= OnGridClick;
            g.MouseDown -= OnGridMouseDown;
            g.MouseUp -= OnGridMouseUp;
            g.DataError -= OnDataError;
        }

        void OnDataError(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }
        void OnGridKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        void OnGridKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        void OnGridDoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(this, e); }
        void OnGridClick(object sender, EventArgs e) { Click?.Invoke(this, e); }
        void OnGridMouseDown(object sender, MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        void OnGridMouseUp(object sender, MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        object editStart;
        void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) { editStart = Grid.CurrentCell?.Value; ShownEditor?.Invoke(this, EventArgs.Empty); }

        void OnGridCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // An editor closed without a change posts nothing.
            if (Grid.CurrentCell != null && Grid.CurrentCell.RowIndex == e.RowIndex && Grid.CurrentCell.ColumnIndex == e.ColumnIndex && Equals(Grid[e.ColumnIndex, e.RowIndex].Value, editStart)) return;
            GridColumn c = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
            RaiseCellValueChanged(e.RowIndex, c);
        }

        void RaiseCellValueChanged(int rowHandle, GridColumn c)
        {
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, c, GetRowCellValue(rowHandle, c)));
        }

        void OnCurrentCellChanged(object sender, EventArgs e) { RaiseFocusChange(); }

        void RaiseFocusChange()
        {
            int now = FocusedRowHandle;
            if (now != lastFocused)
            {
                int prev = lastFocused;
                lastFocused = now;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
            }
            GridColumn col = FocusedColumn;
            if (col != lastColumn)
            {
                GridColumn prev = lastColumn;
                lastColumn = col;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, col));
            }
        }

        protected virtual void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            GridColumn c = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
            if (c.ColumnEdit != null) { e.Value = c.ColumnEdit.GetDisplayText(e.Value); e.FormattingApplied = true; }
            else if (c.DisplayFormat.FormatType != FormatType.None && e.Value is IFormattable) { e.Value = c.DisplayFormat.Format(e.Value); e.FormattingApplied = true; }
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs a = new CustomColumnDisplayTextEventArgs(c, GetRowCellValue(e.RowIndex, c), GetDataSourceRowIndex(e.RowIndex), Convert.ToString(e.Value));
                CustomColumnDisplayText(this, a);
                e.Value = a.DisplayText;
                e.FormattingApplied = true;
            }
        }

        public DataTable SourceTable => table;
        public int RowCount => Grid == null || table == null ? 0 : Grid.Rows.Count;
        /// <summary>
        /// Rows are never grouped in this stub, so DataRowCount always equals RowCount. In
        /// DevExpress, group rows are counted separately and DataRowCount gives only data rows.
        /// </summary>
        public int DataRowCount => RowCount;
        public bool IsEditing => Grid != null && Grid.IsCurrentCellInEditMode;
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < RowCount; }

        public int FocusedRowHandle
        {
            get { return Grid?.CurrentCell == null || table == null ? GridControl.InvalidRowHandle : Grid.CurrentCell.RowIndex; }
            set
            {
                if (!IsValidRowHandle(value) || Grid.Columns.Count == 0) return;
                int col = Grid.CurrentCell?.ColumnIndex ?? FirstVisibleColumnIndex();
                Grid.CurrentCell = Grid.Rows[value].Cells[col];
                RaiseFocusChange();
            }
        }

        int FirstVisibleColumnIndex()
        {
            foreach (DataGridViewColumn c in Grid.Columns) if (c.Visible) return c.Index;
            return 0;
        }

        public GridColumn FocusedColumn
        {
            get { return Grid?.CurrentCell == null ? null : (GridColumn)Grid.Columns[Grid.CurrentCell.ColumnIndex].Tag; }
            set
            {
                if (Grid == null || value == null || !Grid.Columns.Contains(value.FieldName) || Grid.CurrentCell == null) return;
                Grid.CurrentCell = Grid.Rows[Grid.CurrentCell.RowIndex].Cells[value.FieldName];
                RaiseFocusChange();
            }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return null;
            return (Grid.Rows[rowHandle].DataBoundItem as DataRowView)?.Row;
        }
        public DataRow GetFocusedDataRow() { return GetDataRow(FocusedRowHandle); }
        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) ? Grid.Rows[rowHandle].DataBoundItem : null; }
        public int GetDataSourceRowIndex(int rowHandle)
        {
            DataRow r = GetDataRow(rowHandle);
            return r == null ? -1 : table.Rows.IndexOf(r);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow r = GetDataRow(rowHandle);
            return r == null || !r.Table.Columns.Contains(fieldName) ? null : r[fieldName];
        }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(FocusedRowHandle, column); }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object v = GetRowCellValue(rowHandle, column);
            if (column == null) return "";
            string text = column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(v) : column.DisplayFormat.Format(v);
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs a = new CustomColumnDisplayTextEventArgs(column, v, GetDataSourceRowIndex(rowHandle), text);
                CustomColumnDisplayText(this, a);
                text = a.DisplayText;
            }
            return text;
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }); }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            DataRow r = GetDataRow(rowHandle);
            if (r == null || column == null || !r.Table.Columns.Contains(column.FieldName)) return;
            r[column.FieldName] = value ?? DBNull.Value;
            RaiseCellValueChanged(rowHandle, column);
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            SetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName, View = this }, value);
        }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(FocusedRowHandle, fieldName, value); }

        public string ActiveFilterString
        {
            get { return filter; }
            set
            {
                filter = value ?? "";
                if (Grid?.DataSource is DataView v)
                {
                    try { v.RowFilter = filter; } catch (Exception) { v.RowFilter = ""; }
                }
            }
        }

        public int[] GetSelectedRows()
        {
            if (Grid == null) return new int[0];
            SortedSet<int> rows = new SortedSet<int>();
            foreach (DataGridViewCell c in Grid.SelectedCells) rows.Add(c.RowIndex);
            if (rows.Count == 0 && IsValidRowHandle(FocusedRowHandle)) rows.Add(FocusedRowHandle);
            return rows.ToArray();
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) Grid.Rows[rowHandle].Selected = true; }
        public void ClearSelection() { Grid?.ClearSelection(); }
        public void SelectAll() { Grid?.SelectAll(); }

        public void ShowEditor() { Grid?.BeginEdit(true); }
        public void CloseEditor() { Grid?.EndEdit(); }
        public void HideEditor() { Grid?.CancelEdit(); }
        public bool PostEditor() { return Grid == null || Grid.EndEdit(); }
        /// <summary>
        /// This always returns true, unlike DevExpress, which returns false when the row fails
        /// validation and is not saved.
        /// </summary>
        public bool UpdateCurrentRow() { if (Grid == null) return true; Grid.EndEdit(); (Grid.CurrentRow?.DataBoundItem as DataRowView)?.EndEdit(); return true; }
        public void RefreshData() { GridControl?.Bind(); }
        /// <summary>
        /// This does nothing in this stub, unlike DevExpress, which resizes the columns to fit
        /// their content.
        /// </summary>
        public void BestFitColumns() { }
        /// <summary>
        /// This does nothing because this stub never groups rows, unlike DevExpress, which expands
        /// every group row.
        /// </summary>
        public void ExpandAllGroups() { }
        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = RowCount - 1; }
        public void DeleteRow(int rowHandle) { GetDataRow(rowHandle)?.Delete(); }
        public void Focus() { Grid?.Focus(); }
        public void Invalidate() { Grid?.Invalidate(); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class OptionsBehavior { public bool Editable { get; set; } = true; public bool ReadOnly { get; set; } }
    /// <summary>
    /// Among these options, only ShowColumnHeaders reaches the grid. Group panel, auto-filter row,
    /// indicator, column auto width, vertical lines, odd-row colouring and animation are only
    /// stored, unlike DevExpress, which changes the view's layout from them.
    /// </summary>
    public class OptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public DevExpress.XtraGrid.Views.Base.GridAnimationType AnimationType { get; set; }
    }
    public class OptionsSelection { public bool MultiSelect { get; set; } public GridMultiSelectMode MultiSelectMode { get; set; } }
    public class OptionsFilter { public bool AllowFilter { get; set; } = true; public bool AllowAutoFilter { get; set; } }
    public class OptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool EnableGroupPanelMenu { get; set; } = true; }
    public class OptionsLayoutColumns { public bool StoreAppearance { get; set; } public bool StoreAllOptions { get; set; } }
    public class OptionsLayout { public bool StoreAppearance { get; set; } public bool StoreAllOptions { get; set; } public OptionsLayoutColumns Columns { get; } = new OptionsLayoutColumns(); }
    public class OptionsPrint { public bool AutoWidth { get; set; } = true; }

    public class RowCellStyleEventArgs : EventArgs
    {
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl grid) { GridControl = grid; }
        public event RowCellStyleEventHandler RowCellStyle;
        /// <summary>
        /// ColumnPanelRowHeight is only stored and does not change the header height, unlike
        /// DevExpress.
        /// </summary>
        public int ColumnPanelRowHeight { get; set; }
        public GridSummaryItemCollection GroupSummary { get; } = new GridSummaryItemCollection();

        protected override void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(sender, e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || RowCellStyle == null) return;
            GridColumn c = (GridColumn)Grid.Columns[e.ColumnIndex].Tag;
            RowCellStyleEventArgs a = new RowCellStyleEventArgs(e.RowIndex, c, GetRowCellValue(e.RowIndex, c));
            RowCellStyle(this, a);
            if (!a.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = a.Appearance.BackColor;
            if (!a.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = a.Appearance.ForeColor;
            if (a.Appearance.Font != null) e.CellStyle.Font = a.Appearance.Font;
        }

        public bool IsCellSelected(int rowHandle, GridColumn column)
        {
            if (!IsValidRowHandle(rowHandle) || column == null || !Grid.Columns.Contains(column.FieldName)) return false;
            return Grid.Rows[rowHandle].Cells[column.FieldName].Selected;
        }

        // The selected columns of a row, in display order.
        public GridColumn[] GetSelectedCells(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return new GridColumn[0];
            return Grid.Rows[rowHandle].Cells.Cast<DataGridViewCell>().Where(c => c.Selected)
                .OrderBy(c => Grid.Columns[c.ColumnIndex].DisplayIndex).Select(c => (GridColumn)Grid.Columns[c.ColumnIndex].Tag).ToArray();
        }

        public void SelectCell(int rowHandle, GridColumn column) { if (IsValidRowHandle(rowHandle) && Grid.Columns.Contains(column.FieldName)) Grid.Rows[rowHandle].Cells[column.FieldName].Selected = true; }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public int RowIndex { get; set; }
        public bool AutoFillDown { get; set; }
    }

    public class GridBandColumnCollection : List<BandedGridColumn> { }

    public class GridBand
    {
        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandColumnCollection Columns { get; } = new GridBandColumnCollection();
        public GridBandCollection Children { get; } = new GridBandCollection();
    }
    public class GridBandCollection : List<GridBand> { }

    public class BandedGridView : DevExpress.XtraGrid.Views.Grid.GridView
    {
        /// <summary>
        /// Bands are only held in a list, and the columns are laid out as plain grid columns with
        /// no band headers, unlike DevExpress, which arranges columns under their bands and uses
        /// each column's RowIndex and AutoFillDown.
        /// </summary>
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }
}
