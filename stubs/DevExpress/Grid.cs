// Stand-in for the DevExpress grid: a GridControl showing its DataSource through a GridView's columns,
// drawn and edited by a Windows Forms DataGridView.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.XtraGrid
{
    public class GridSummaryItem
    {
        public DevExpress.Data.SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
    }

    public class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem(DevExpress.Data.SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }
    }

    public class GridSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
    }

    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        object dataSource;
        BaseView mainView;
        internal readonly GridTable Grid = new GridTable
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2, BackgroundColor = SystemColors.Window,
        };

        public GridControl() { Controls.Add(Grid); }

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; View?.Bind(); }
        }
        public BaseView MainView { get => mainView; set { mainView = value; if (value != null) value.GridControl = this; } }
        public PersistentRepository ExternalRepository { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        internal GridView View => mainView as GridView;

        public void BeginInit() { }
        public void EndInit() { View?.Bind(); }

        /// <summary>Writes the shown columns' captions, then each row's display text, to an .xlsx file.</summary>
        public void ExportToXlsx(string path)
        {
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Sheet1");
                var columns = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
                for (int c = 0; c < columns.Count; c++)
                {
                    sheet.Cell(1, c + 1).Value = columns[c].HeaderText;
                    for (int r = 0; r < Grid.RowCount; r++)
                        sheet.Cell(r + 2, c + 1).SetValue(View.GetDisplayText(r, (GridColumn)columns[c].Tag, Grid[columns[c].Index, r].Value));
                }
                book.SaveAs(path);
            }
        }
    }

    /// <summary>The table that draws the grid; Enter moves on to the next column where the view asks for it.</summary>
    class GridTable : DataGridView
    {
        protected override bool ProcessDataGridViewKey(KeyEventArgs e) =>
            e.KeyData == Keys.Enter && (Parent as GridControl)?.View?.OptionsNavigation.EnterMoveNextColumn == true ? ProcessTabKey(Keys.Tab) : base.ProcessDataGridViewKey(e);
    }
}

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>
    /// Only AllowEdit, ReadOnly and AllowSort are read in this stub (by CanEdit and Bind).
    /// FixedWidth, TabStop and AllowMove are stored but change nothing. In DevExpress, TabStop
    /// false makes Tab skip the column, and AllowMove false stops the user dragging it.
    /// </summary>
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool TabStop { get; set; } = true;
        public bool AllowMove { get; set; } = true;
    }

    /// <summary>
    /// Both filter options are only stored in this stub, and the grid offers no filtering at all.
    /// In DevExpress these options control the filter button in the column header and the
    /// auto-filter row.
    /// </summary>
    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class GridColumn : Component
    {
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridSummaryItemCollection Summary { get; } = new GridSummaryItemCollection();
        public GridView View { get; internal set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly GridView view;
        internal GridColumnCollection(GridView view) { this.view = view; }
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); item.View = view; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public GridColumn Column { get; internal set; }
        public object Value { get; internal set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; internal set; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public string Name { get; set; }
        public GridControl GridControl { get => grid; set { if (grid == value) return; grid = value; OnGridControlSet(); } }
        protected virtual void OnGridControlSet() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public bool InRowCell { get; internal set; }
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        /// <summary>
        /// In this stub ShowIndicator, ShowGroupPanel and ColumnAutoWidth are only stored and never
        /// read. The table always hides its row headers and never stretches its columns. In
        /// DevExpress these options show the row indicator and the group-by panel, and fit the
        /// columns to the view's width. Only ShowFooter has an effect here, read by Bind.
        /// </summary>
        public bool ShowIndicator { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool EnterMoveNextColumn { get; set; }
    }

    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }
        /// <summary>
        /// CellSelect acts like RowSelect in this stub, because the table is fixed to
        /// FullRowSelect, whereas DevExpress selects single cells in that mode. Both
        /// focused-appearance flags are stored but never read.
        /// </summary>
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public int CheckBoxSelectorColumnWidth { get; set; } = 30;
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    /// <summary>
    /// These appearances are only held in this stub and are never applied to the header, footer or
    /// rows, unlike DevExpress, which paints with them.
    /// </summary>
    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Shows the grid control's DataSource table through the columns. Row handles are the shown
    /// row positions; the focused row is the table's current row, which editors bound to the same
    /// table follow.
    /// </summary>
    public class GridView : BaseView
    {
        public const int InvalidRowHandle = int.MinValue;
        int focusedRow = InvalidRowHandle;
        bool binding;
        Dictionary<DataRow, int> sourceIndex;

        public GridView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public new GridViewAppearances Appearance { get; } = new GridViewAppearances();
        /// <summary>
        /// RowHeight and FooterPanelHeight are only stored in this stub, and rows and the footer
        /// strip keep their default heights. DevExpress sizes them from these values.
        /// ColumnPanelRowHeight is applied by Bind when above zero.
        /// </summary>
        public int RowHeight { get; set; }
        public int ColumnPanelRowHeight { get; set; }
        public int FooterPanelHeight { get; set; }

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CellValueChangedEventHandler CellValueChanged;
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public event EventHandler ShownEditor;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event EventHandler DoubleClick;

        DataGridView Grid => GridControl?.Grid;

        /// <summary>The editor open in the focused cell, or null.</summary>
        public BaseEdit ActiveEditor => (Grid?.EditingControl as GridEditHost)?.Editor;

        /// <summary>A strip above or below the rows whose painting follows the columns' positions.</summary>
        protected Panel AddStrip(DockStyle dock, Action<Graphics> paint)
        {
            var strip = new Panel { Dock = dock, Height = 23 };
            strip.Paint += (s, e) => paint(e.Graphics);
            GridControl.Controls.Add(strip);
            Grid.Paint += (s, e) => strip.Invalidate();
            return strip;
        }

        /// <summary>Draws the text in a cell spanning the shown columns among the given ones.</summary>
        protected void DrawSpan(Graphics g, Panel strip, IEnumerable<GridColumn> columns, string text)
        {
            var rects = Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && columns.Contains(c.Tag as GridColumn))
                .Select(c => Grid.GetColumnDisplayRectangle(c.Index, false)).Where(r => r.Width > 0).ToList();
            if (rects.Count == 0) return;
            var rect = new Rectangle(rects.Min(r => r.Left), 0, rects.Max(r => r.Right) - rects.Min(r => r.Left) - 1, strip.Height - 1);
            g.FillRectangle(SystemBrushes.Control, rect);
            g.DrawRectangle(SystemPens.ControlDark, rect);
            TextRenderer.DrawText(g, text, strip.Font, rect, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        /// <summary>The footer text of a column: its count summaries over the shown rows.</summary>
        public string GetFooterText(GridColumn column) =>
            string.Join(" ", column.Summary.Where(i => i.SummaryType == DevExpress.Data.SummaryItemType.Count).Select(i => string.Format(i.DisplayFormat, RowCount)));

        Panel footer;

        protected override void OnGridControlSet()
        {
            var grid = Grid;
            // The footer shows only Count summaries in this stub. GetFooterText fills
            // DisplayFormat with the shown row count and skips Sum, Min, Max, Average and Custom
            // items. DevExpress computes those kinds over the column's values as well.
            footer = AddStrip(DockStyle.Bottom, g => { foreach (var c in Columns.Where(c => c.Summary.Count > 0)) DrawSpan(g, footer, new[] { c }, GetFooterText(c)); });
            grid.CellFormatting += (s, e) =>
            {
                if (e.RowIndex < 0 || !(grid.Columns[e.ColumnIndex].Tag is GridColumn column)) return;
                e.Value = GetDisplayText(e.RowIndex, column, e.Value);
                e.FormattingApplied = true;
                foreach (var condition in FormatConditions.Where(c => c.Column == column && c.IsTrue(GetDataRow(e.RowIndex))))
                {
                    if (!condition.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = e.CellStyle.SelectionForeColor = condition.Appearance.ForeColor;
                    if (!condition.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = condition.Appearance.BackColor;
                }
            };
            grid.CellPainting += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                var column = grid.Columns[e.ColumnIndex].Tag as GridColumn;
                bool selector = column == null && CheckBoxSelecting;
                if (column?.ColumnEdit is RepositoryItemCheckEdit || selector)
                {
                    bool isChecked = selector ? checkedRows.Contains(GetDataRow(e.RowIndex)) : ((RepositoryItemCheckEdit)column.ColumnEdit).IsChecked(e.Value);
                    e.PaintBackground(e.CellBounds, true);
                    var box = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - 13) / 2, e.CellBounds.Y + (e.CellBounds.Height - 13) / 2, 13, 13);
                    ControlPaint.DrawCheckBox(e.Graphics, box, isChecked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                    e.Handled = true;
                }
                else if (IsButtonCell(column))
                {
                    e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                    var button = ButtonBounds(e.CellBounds);
                    ControlPaint.DrawButton(e.Graphics, button, ButtonState.Normal);
                    TextRenderer.DrawText(e.Graphics, "…", grid.Font, button, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    e.Handled = true;
                }
            };
            grid.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(grid.Columns[e.ColumnIndex].Tag is GridColumn column)) return;
                var cell = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                if (IsButtonCell(column) && column.ColumnEdit is RepositoryItemButtonEdit buttons && ButtonBounds(new Rectangle(0, 0, cell.Width, cell.Height)).Contains(e.Location))
                    buttons.RaiseButtonClick(this, buttons.Buttons.Count > 0 ? buttons.Buttons[0] : new EditorButton());
            };
            grid.CellClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == 0 && CheckBoxSelecting)
                {
                    var row = GetDataRow(e.RowIndex);
                    if (!checkedRows.Remove(row)) checkedRows.Add(row);
                    grid.InvalidateCell(e.ColumnIndex, e.RowIndex);
                }
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(grid.Columns[e.ColumnIndex].Tag is GridColumn column)) return;
                if (column.ColumnEdit is RepositoryItemCheckEdit check && CanEdit(column))
                {
                    var row = GetDataRow(e.RowIndex);
                    object value = check.IsChecked(row[column.FieldName]) ? check.ValueUnchecked : check.ValueChecked;
                    RaiseCellValueChanging(e.RowIndex, column, value);
                    row[column.FieldName] = value;
                    CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, value));
                }
            };
            grid.CurrentCellChanged += (s, e) => CheckFocusedRow();
            grid.CellBeginEdit += (s, e) => e.Cancel = !(grid.Columns[e.ColumnIndex].Tag is GridColumn column) || !CanEdit(column);
            grid.CellValueChanged += (s, e) =>
            {
                if (e.RowIndex >= 0 && grid.Columns[e.ColumnIndex].Tag is GridColumn column)
                    CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, column, grid[e.ColumnIndex, e.RowIndex].Value));
            };
            grid.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            grid.EditingControlShowing += (s, e) => grid.BeginInvoke((MethodInvoker)(() => ShownEditor?.Invoke(this, EventArgs.Empty)));
            grid.DataError += (s, e) => { e.ThrowException = false; MessageBox.Show(e.Exception.Message); };
        }

        /// <summary>A cell that is only a button (its text editor hidden) shows and takes its button without an editor.</summary>
        static bool IsButtonCell(GridColumn column) => column?.ColumnEdit is RepositoryItemButtonEdit b && b.TextEditStyle == TextEditStyles.HideTextEditor;

        static Rectangle ButtonBounds(Rectangle cell) => new Rectangle(cell.Right - 20, cell.Y + 1, 19, cell.Height - 3);

        internal bool CanEdit(GridColumn column) => OptionsBehavior.Editable && column.OptionsColumn.AllowEdit && !column.OptionsColumn.ReadOnly && !(column.ColumnEdit?.ReadOnly ?? false);

        /// <summary>The visible columns in the order they are shown.</summary>
        protected virtual IEnumerable<GridColumn> ShownColumns() => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex);

        /// <summary>Rebuilds the shown columns and binds the data source.</summary>
        internal void Bind()
        {
            var grid = Grid;
            if (grid == null) return;
            binding = true;
            grid.DataSource = null;
            grid.Columns.Clear();
            foreach (var column in ShownColumns())
            {
                grid.Columns.Add(new DataGridViewColumn(new GridCell())
                {
                    DataPropertyName = column.FieldName, HeaderText = column.Caption, Width = column.Width, Tag = column, Name = column.Name ?? column.FieldName,
                    ReadOnly = column.ColumnEdit is RepositoryItemCheckEdit,
                    SortMode = column.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic,
                });
            }
            checkedRows.Clear();
            if (CheckBoxSelecting)
                grid.Columns.Insert(0, new DataGridViewTextBoxColumn { Width = OptionsSelection.CheckBoxSelectorColumnWidth, Frozen = true, ReadOnly = true });
            grid.MultiSelect = OptionsSelection.MultiSelect;
            if (ColumnPanelRowHeight > 0)
            {
                grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                grid.ColumnHeadersHeight = ColumnPanelRowHeight;
            }
            footer.Visible = OptionsView.ShowFooter;
            if (GridControl.DataSource is DataTable table)
            {
                table.RowChanged -= ForgetSourceIndex;
                table.RowChanged += ForgetSourceIndex;
                table.RowDeleted -= ForgetSourceIndex;
                table.RowDeleted += ForgetSourceIndex;
                table.ColumnChanged -= ShowChangedValue;
                table.ColumnChanged += ShowChangedValue;
            }
            sourceIndex = null;
            grid.DataSource = GridControl.DataSource;
            binding = false;
            if (grid.RowCount > 0 && grid.CurrentCell == null && grid.Columns.Count > 0) grid.CurrentCell = grid[FirstColumnIndex(), 0];
            CheckFocusedRow();
        }

        readonly HashSet<DataRow> checkedRows = new HashSet<DataRow>();
        bool CheckBoxSelecting => OptionsSelection.MultiSelect && OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect;

        void ForgetSourceIndex(object sender, DataRowChangeEventArgs e) => sourceIndex = null;

        /// <summary>A value set in the focused row shows in the editors bound to its column.</summary>
        void ShowChangedValue(object sender, DataColumnChangeEventArgs e)
        {
            if (Grid?.BindingContext == null || GridControl.DataSource != sender) return;
            var manager = Grid.BindingContext[GridControl.DataSource];
            if (CurrentRow(manager)?.Row != e.Row) return;
            foreach (Binding binding in manager.Bindings)
                if (binding.BindingMemberInfo.BindingField == e.Column.ColumnName) binding.ReadValue();
        }
        int FirstColumnIndex() => Grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible && c.Tag != null).Index;

        void CheckFocusedRow()
        {
            if (binding) return;
            int now = Grid.CurrentCell?.RowIndex ?? InvalidRowHandle;
            if (now == focusedRow) return;
            int prev = focusedRow;
            focusedRow = now;
            if (now >= 0 && Grid.BindingContext != null && GridControl.DataSource != null)
            {
                var manager = Grid.BindingContext[GridControl.DataSource];
                if (manager.Position != now) manager.Position = now;
            }
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, now));
        }


        internal string GetDisplayText(int rowHandle, GridColumn column, object value)
        {
            // With no editor and no format string, a DateTime is always shown as year-month-day in
            // this stub, for example 2024-03-05, whatever the current culture is. DevExpress
            // formats it from the culture's date pattern.
            string text = column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(value)
                : column.DisplayFormat.FormatString.Length > 0 ? column.DisplayFormat.GetDisplayText(value)
                : value == null || value == DBNull.Value ? "" : value is DateTime d ? d.ToString("yyyy-MM-dd") : value.ToString();
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs { Column = column, Value = value, DisplayText = text, ListSourceRowIndex = GetDataSourceRowIndex(rowHandle) };
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }

        /// <summary>The row's position in its table, apart from deleted rows and the shown order.</summary>
        public int GetDataSourceRowIndex(int rowHandle)
        {
            var row = GetDataRow(rowHandle);
            if (row == null) return -1;
            if (sourceIndex == null)
            {
                sourceIndex = new Dictionary<DataRow, int>();
                foreach (DataRow r in row.Table.Rows)
                    if (r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached) sourceIndex[r] = sourceIndex.Count;
            }
            return sourceIndex.TryGetValue(row, out int i) ? i : -1;
        }

        internal void RaiseCellValueChanging(int rowHandle, GridColumn column, object value) =>
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));

        public int FocusedRowHandle
        {
            get => Grid?.CurrentCell?.RowIndex ?? InvalidRowHandle;
            set
            {
                if (value < 0 || value >= Grid.RowCount) return;
                Grid.CurrentCell = Grid[Grid.CurrentCell?.ColumnIndex ?? FirstColumnIndex(), value];
            }
        }

        public GridColumn FocusedColumn
        {
            get => Grid?.CurrentCell?.OwningColumn.Tag as GridColumn;
            set
            {
                var target = Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Tag == value);
                if (target != null && Grid.CurrentCell != null) Grid.CurrentCell = Grid[target.Index, Grid.CurrentCell.RowIndex];
            }
        }

        public int RowCount => Grid?.RowCount ?? 0;

        public DataRow GetDataRow(int rowHandle)
        {
            if (Grid == null || rowHandle < 0 || rowHandle >= Grid.RowCount) return null;
            return (Grid.Rows[rowHandle].DataBoundItem as DataRowView)?.Row;
        }

        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public void Focus() => Grid?.Focus();

        /// <summary>Commits the open editor's value to the cell.</summary>
        public void PostEditor()
        {
            if (Grid != null && Grid.IsCurrentCellInEditMode) Grid.EndEdit();
        }

        /// <summary>
        /// Ends the focused row's edit so the table holds its values, with those of the editors
        /// bound to the same table written in first (as .NET's CurrencyManager does).
        /// </summary>
        public void UpdateCurrentRow()
        {
            PostEditor();
            if (Grid?.DataSource == null || Grid.BindingContext == null) return;
            var manager = Grid.BindingContext[Grid.DataSource];
            if (CurrentRow(manager) is DataRowView row)
                foreach (Binding binding in manager.Bindings)
                {
                    object shown = TypeDescriptor.GetProperties(binding.Control)[binding.PropertyName].GetValue(binding.Control);
                    if (!SameValue(shown, row[binding.BindingMemberInfo.BindingField])) binding.WriteValue();
                }
            manager.EndCurrentEdit();
        }

        /// <summary>The manager's current row; null when its list has none.</summary>
        static DataRowView CurrentRow(BindingManagerBase manager) => manager.Position >= 0 && manager.Position < manager.Count ? manager.Current as DataRowView : null;

        /// <summary>Equal values, taking null, DBNull and empty text as one and numbers by value.</summary>
        static bool SameValue(object a, object b)
        {
            string x = a == DBNull.Value ? "" : a?.ToString() ?? "", y = b == DBNull.Value ? "" : b?.ToString() ?? "";
            return x == y || (decimal.TryParse(x, out decimal m) && decimal.TryParse(y, out decimal n) && m == n);
        }

        public void ShowEditor()
        {
            if (Grid?.CurrentCell != null && !Grid.CurrentCell.ReadOnly) Grid.BeginEdit(true);
        }

        /// <summary>Adds a row to the table and focuses it.</summary>
        public void AddNewRow()
        {
            if (!(GridControl?.DataSource is DataTable table)) return;
            UpdateCurrentRow();
            DataRow row = table.NewRow();
            table.Rows.Add(row);
            var shown = Grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (r.DataBoundItem as DataRowView)?.Row == row);
            if (shown != null) Grid.CurrentCell = Grid[Grid.CurrentCell?.ColumnIndex ?? FirstColumnIndex(), shown.Index];
        }

        public void DeleteRow(int rowHandle) => GetDataRow(rowHandle)?.Delete();

        /// <summary>What is at the point, given in the grid control's client coordinates.</summary>
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(Point point)
        {
            var hit = Grid.HitTest(point.X - Grid.Left, point.Y - Grid.Top);
            return new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo
            {
                InRowCell = hit.Type == DataGridViewHitTestType.Cell,
                RowHandle = hit.RowIndex,
                Column = hit.ColumnIndex >= 0 ? Grid.Columns[hit.ColumnIndex].Tag as GridColumn : null,
            };
        }

        /// <summary>Handles of the selected rows: the checked ones in check-box selection.</summary>
        public int[] GetSelectedRows()
        {
            var rows = CheckBoxSelecting ? Grid.Rows.Cast<DataGridViewRow>().Where(r => checkedRows.Contains(GetDataRow(r.Index)))
                : Grid.SelectedRows.Cast<DataGridViewRow>();
            return rows.Select(r => r.Index).OrderBy(i => i).ToArray();
        }

        public void ClearSelection()
        {
            checkedRows.Clear();
            Grid.ClearSelection();
            Grid.Invalidate();
        }

        /// <summary>Makes a shown column for each column of the data source table.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            if (GridControl.DataSource is DataTable table)
                foreach (DataColumn c in table.Columns)
                    Columns.Add(new GridColumn { FieldName = c.ColumnName, Caption = c.ColumnName, Visible = true, VisibleIndex = c.Ordinal });
            Bind();
        }

        public void BestFitColumns() => Grid.AutoResizeColumns();

        /// <summary>Deletes the selected rows from the table (the focused row when multi-select is off).</summary>
        public void DeleteSelectedRows()
        {
            UpdateCurrentRow();
            var handles = OptionsSelection.MultiSelect ? GetSelectedRows() : new[] { FocusedRowHandle };
            foreach (var row in handles.Select(GetDataRow).Where(r => r != null).ToList()) row.Delete();
        }
    }

    /// <summary>A grid cell drawn through its column and edited by the column's repository editor.</summary>
    class GridCell : DataGridViewTextBoxCell
    {
        public override Type EditType => typeof(GridEditHost);
        public override Type FormattedValueType => typeof(string);

        GridColumn Column => OwningColumn?.Tag as GridColumn;

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle style)
        {
            var host = (GridEditHost)DataGridView.EditingControl;
            host.Start(Column.View, Column, rowIndex, GetValue(rowIndex));
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, System.ComponentModel.TypeConverter formattedValueTypeConverter, System.ComponentModel.TypeConverter valueTypeConverter)
        {
            object value = DataGridView.EditingControl is GridEditHost host ? host.Editor.EditValue : formattedValue;
            Type type = ValueType ?? typeof(object);
            if (value == null || (value is string s && s.Length == 0 && type != typeof(string))) return DBNull.Value;
            if (value == DBNull.Value || type == typeof(object) || type.IsInstanceOfType(value)) return value;
            try { return Convert.ChangeType(value, Nullable.GetUnderlyingType(type) ?? type); }
            catch (Exception) { return value; }
        }
    }

    /// <summary>Hosts the column's repository editor inside the cell being edited.</summary>
    class GridEditHost : Panel, IDataGridViewEditingControl
    {
        GridView view;
        GridColumn column;
        public BaseEdit Editor { get; private set; }

        internal void Start(GridView view, GridColumn column, int rowIndex, object value)
        {
            this.view = view;
            this.column = column;
            Controls.Clear();
            Editor = column.ColumnEdit is RepositoryItemLookUpEdit lookup ? new LookUpEdit(lookup)
                : column.ColumnEdit is RepositoryItemDateEdit date ? new DateEdit(date)
                : column.ColumnEdit is RepositoryItemButtonEdit buttons ? new ButtonEdit(buttons)
                : (BaseEdit)new TextEdit(column.ColumnEdit as RepositoryItemTextEdit);
            Editor.Dock = DockStyle.Fill;
            Editor.EditValue = value;
            Editor.EditValueChanged += (s, e) =>
            {
                EditingControlValueChanged = true;
                EditingControlDataGridView?.NotifyCurrentCellDirty(true);
                view.RaiseCellValueChanging(rowIndex, column, Editor.EditValue);
            };
            Controls.Add(Editor);
        }

        public DataGridView EditingControlDataGridView { get; set; }
        public object EditingControlFormattedValue { get => Editor?.Text; set { } }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor => Cursors.IBeam;
        public bool RepositionEditingControlOnValueChange => false;
        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle) { }
        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => Editor?.Text;

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left: case Keys.Right: case Keys.Home: case Keys.End: case Keys.F4: return true;
                default: return !dataGridViewWantsInputKey;
            }
        }

        /// <summary>The grid hands the key that opened the editor on to this host: it is typed into the editor.</summary>
        protected override void WndProc(ref Message m)
        {
            const int WM_CHAR = 0x102;
            if (m.Msg == WM_CHAR && Editor is TextEdit text) text.Type((char)m.WParam.ToInt32());
            else base.WndProc(ref m);
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            Editor?.Focus();
            if (selectAll && Editor is TextEdit text) text.SelectAll();
        }
    }
}
