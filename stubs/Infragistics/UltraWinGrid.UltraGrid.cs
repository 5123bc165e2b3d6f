// Stand-in for the Infragistics grid (Infragistics.Win.UltraWinGrid), written for NESSviewer:
// UltraGrid shows the rows of UltraGridBase in a DataGridView in virtual mode. A header click
// sorts (Ctrl adds a column to the sort), a right click on a header opens the column's sort and
// filter menu, cells edit in place, and the template row at the bottom adds a row.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : UltraGridBase
    {
        private readonly DataGridView view;
        private readonly Label groupByBox;
        private bool syncing, columnsDirty = true, refreshPosted, colPosPosted;
        private UltraGridRow lastActive;

        public UltraGrid()
        {
            view = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = true,
                AllowUserToResizeRows = true,
                AutoGenerateColumns = false,
                RowHeadersVisible = false,
                BorderStyle = System.Windows.Forms.BorderStyle.None,
                SelectionMode = DataGridViewSelectionMode.RowHeaderSelect,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                BackgroundColor = SystemColors.Window,
            };
            groupByBox = new Label { Dock = DockStyle.Top, Height = 26, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(6, 0, 0, 0), Visible = false };
            Controls.Add(view);
            Controls.Add(groupByBox);
            Selected = new Selected(this);

            view.CellValueNeeded += View_CellValueNeeded;
            view.CellValuePushed += View_CellValuePushed;
            view.CellFormatting += View_CellFormatting;
            view.CellPainting += View_CellPainting;
            view.CellMouseClick += View_CellMouseClick;
            view.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            view.CellClick += View_CellClick;
            view.CellContentClick += View_CellContentClick;
            view.CellDoubleClick += View_CellDoubleClick;
            view.CurrentCellChanged += View_CurrentCellChanged;
            view.ColumnDisplayIndexChanged += View_ColumnDisplayIndexChanged;
            view.ColumnWidthChanged += View_ColumnWidthChanged;
            view.SelectionChanged += View_SelectionChanged;
            view.DataError += (s, e) => e.ThrowException = false;
            view.DragEnter += (s, e) => OnDragEnter(e);
            view.DragOver += (s, e) => OnDragOver(e);
            view.DragLeave += (s, e) => OnDragLeave(e);
            view.DragDrop += (s, e) => OnDragDrop(e);
            SyncStyles();
        }

        public Selected Selected { get; }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event CellEventHandler AfterCellUpdate;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event RowEventHandler AfterRowUpdate;
        public event EventHandler AfterRowsDeleted;
        public event ClickCellEventHandler ClickCell;
        public event CellEventHandler ClickCellButton;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event EventHandler AfterRowActivate;
        public event AfterColPosChangedEventHandler AfterColPosChanged;
        public event BandEventHandler AfterSortChange;
        public event AfterRowFilterChangedEventHandler AfterRowFilterChanged;

        public override bool AllowDrop
        {
            get => base.AllowDrop;
            set { base.AllowDrop = value; view.AllowDrop = value; }
        }

        /// <summary>The row of the current cell.</summary>
        public UltraGridRow ActiveRow
        {
            get
            {
                var cell = view.CurrentCell;
                if (cell == null) return null;
                var rows = VisibleRows;
                return cell.RowIndex >= 0 && cell.RowIndex < rows.Count ? rows[cell.RowIndex] : null;
            }
            set
            {
                int index = value == null ? -1 : VisibleRows.IndexOf(value);
                if (index < 0 || index >= view.RowCount) { view.CurrentCell = null; return; }
                var column = view.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
                if (column != null) view.CurrentCell = view[column.Index, index];
            }
        }

        /// <summary>A control the program adds to the grid (a hint over it) is shown in front of the view.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != view && e.Control != groupByBox) e.Control.BringToFront();
        }

        /// <summary>Deletes the selected rows from the bound table.</summary>
        public void DeleteSelectedRows(bool displayPrompt) => DeleteRows(SelectedRowList.ToList());

        // ---- events ----

        protected override void OnInitializeLayout(InitializeLayoutEventArgs e) => InitializeLayout?.Invoke(this, e);
        protected override void OnInitializeRow(InitializeRowEventArgs e) => InitializeRow?.Invoke(this, e);
        protected override void OnBeforeCellUpdate(BeforeCellUpdateEventArgs e) => BeforeCellUpdate?.Invoke(this, e);
        protected override void OnAfterCellUpdate(CellEventArgs e) => AfterCellUpdate?.Invoke(this, e);
        protected override void OnAfterRowUpdate(RowEventArgs e) => AfterRowUpdate?.Invoke(this, e);
        protected override void OnAfterRowsDeleted(EventArgs e) => AfterRowsDeleted?.Invoke(this, e);

        // ---- display ----

        private bool TemplateRow
        {
            get
            {
                var bandValue = Band?.Override.AllowAddNew ?? AllowAddNew.Default;
                var value = bandValue != AllowAddNew.Default ? bandValue : DisplayLayout.Override.AllowAddNew;
                return value == AllowAddNew.TemplateOnBottom && Table != null;
            }
        }

        internal override void OnBound()
        {
            lastActive = null;
            columnsDirty = true;
        }

        internal override void OnColumnsChanged() => columnsDirty = true;

        internal override void OnBandChanged(UltraGridBand band)
        {
            columnsDirty = true;
            base.OnBandChanged(band);
        }

        /// <summary>Shows the rows again; from another thread it is posted to the UI thread.</summary>
        internal override void RefreshDisplay()
        {
            if (InvokeRequired)
            {
                if (refreshPosted) return;
                refreshPosted = true;
                BeginInvoke((Action)(() => { refreshPosted = false; RefreshDisplay(); }));
                return;
            }
            EnsureRows(true);
            if (columnsDirty) BuildColumns();
            var rows = VisibleRows;
            syncing = true;
            try
            {
                int count = view.Columns.Count == 0 ? 0 : rows.Count + (TemplateRow ? 1 : 0);
                if (view.RowCount != count)
                {
                    if (view.IsCurrentCellInEditMode) view.CancelEdit();
                    view.RowCount = count;
                }
                if (view.SelectedRows.Count > 0 || SelectedRowList.Count > 0)
                {
                    view.ClearSelection();
                    foreach (var r in SelectedRowList)
                    {
                        int i = rows.IndexOf(r);
                        if (i >= 0 && i < view.RowCount) view.Rows[i].Selected = true;
                    }
                }
            }
            finally { syncing = false; }
            view.Invalidate();
            SyncGroupByBox();
        }

        private void BuildColumns()
        {
            columnsDirty = false;
            syncing = true;
            try
            {
                view.RowCount = 0;
                view.Columns.Clear();
                var band = Band;
                if (band == null) return;
                foreach (var col in band.Columns.OrderBy(c => c.Header.VisiblePosition).ThenBy(c => c.Index))
                {
                    DataGridViewColumn dc = col.Style == ColumnStyle.Button
                        ? new DataGridViewButtonColumn { FlatStyle = FlatStyle.Flat }
                        : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    dc.Name = col.Key;
                    dc.HeaderText = col.Header.Caption;
                    dc.Visible = !col.Hidden;
                    dc.Width = col.Width;
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.ReadOnly = col.readOnly || col.Style == ColumnStyle.Button || UltraGridCell.IsLinkEditor(col.EditorComponent);
                    dc.Tag = col;
                    if (col.CellAppearance.TextHAlign != HAlign.Default) dc.DefaultCellStyle.Alignment = Align(col.CellAppearance.TextHAlign);
                    if (col.Header.Appearance.TextHAlign != HAlign.Default) dc.HeaderCell.Style.Alignment = Align(col.Header.Appearance.TextHAlign);
                    view.Columns.Add(dc);
                    dc.HeaderCell.SortGlyphDirection = col.sortIndicator == SortIndicator.Ascending ? SortOrder.Ascending
                        : col.sortIndicator == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
                }
            }
            finally { syncing = false; }
        }

        private static DataGridViewContentAlignment Align(HAlign a) =>
            a == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter
            : a == HAlign.Right ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;

        private static Color Pick(params Color[] colors) => colors.FirstOrDefault(c => !c.IsEmpty);

        /// <summary>Applies the layout's appearances to the view.</summary>
        internal override void SyncStyles()
        {
            if (view == null) return;
            var layout = DisplayLayout;
            var o = layout.Override;
            var bandOverride = Band?.Override;
            view.Font = layout.Appearance.FontData.Apply(Font);
            view.BackgroundColor = Pick(layout.Appearance.BackColor, SystemColors.Window);
            var cells = view.DefaultCellStyle;
            // The view's cell style keeps the font it was made with; rows and the header row take
            // the height of their font (at least the view's own 22 and 23).
            cells.Font = view.Font;
            int rowHeight = Math.Max(22, view.Font.Height + 9);
            if (view.RowTemplate.Height != rowHeight)
            {
                view.RowTemplate.Height = rowHeight;
                foreach (DataGridViewRow r in view.Rows) r.Height = rowHeight;
            }
            cells.BackColor = Pick(o.RowAppearance.BackColor, o.CellAppearance.BackColor, SystemColors.Window);
            cells.ForeColor = Pick(o.RowAppearance.ForeColor, o.CellAppearance.ForeColor, layout.Appearance.ForeColor, SystemColors.WindowText);
            cells.SelectionBackColor = Pick(o.ActiveRowAppearance.BackColor, SystemColors.Highlight);
            cells.SelectionForeColor = Pick(o.ActiveRowAppearance.ForeColor, SystemColors.HighlightText);
            var multiLine = bandOverride != null && bandOverride.CellMultiLine != DefaultableBoolean.Default ? bandOverride.CellMultiLine : o.CellMultiLine;
            cells.WrapMode = multiLine == DefaultableBoolean.True ? DataGridViewTriState.True : DataGridViewTriState.False;
            view.AlternatingRowsDefaultCellStyle.BackColor = o.HasAppearance("RowAlternateAppearance") ? o.RowAlternateAppearance.BackColor : Color.Empty;
            view.AlternatingRowsDefaultCellStyle.ForeColor = o.HasAppearance("RowAlternateAppearance") ? o.RowAlternateAppearance.ForeColor : Color.Empty;
            var header = o.HeaderAppearance;
            view.EnableHeadersVisualStyles = header.BackColor.IsEmpty && header.ForeColor.IsEmpty;
            view.ColumnHeadersDefaultCellStyle.BackColor = Pick(header.BackColor, SystemColors.Control);
            view.ColumnHeadersDefaultCellStyle.ForeColor = Pick(header.ForeColor, SystemColors.ControlText);
            view.ColumnHeadersDefaultCellStyle.Font = header.FontData.Apply(view.Font);
            view.ColumnHeadersHeight = Math.Max(23, view.ColumnHeadersDefaultCellStyle.Font.Height + 10);
            view.ColumnHeadersDefaultCellStyle.Alignment = Align(header.TextHAlign);
            view.GridColor = Pick(o.CellAppearance.BorderColor, o.RowAppearance.BorderColor, SystemColors.ControlDark);
            view.RowHeadersVisible = o.RowSelectors == DefaultableBoolean.True;
            bool rowSelect = o.CellClickAction == CellClickAction.RowSelect;
            view.SelectionMode = rowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
            view.EditMode = rowSelect ? DataGridViewEditMode.EditProgrammatically : DataGridViewEditMode.EditOnKeystrokeOrF2;
            SyncGroupByBox();
            view.Invalidate();
        }

        private void SyncGroupByBox()
        {
            var box = DisplayLayout.GroupByBox;
            groupByBox.Visible = DisplayLayout.ViewStyleBand == ViewStyleBand.OutlookGroupBy && !box.Hidden;
            groupByBox.Text = box.Prompt ?? "";
            var a = box.PromptAppearance;
            groupByBox.BackColor = Pick(a?.BackColor ?? Color.Empty, box.Appearance?.BackColor ?? Color.Empty, SystemColors.Control);
            groupByBox.ForeColor = Pick(a?.ForeColor ?? Color.Empty, SystemColors.GrayText);
        }

        internal override void InvalidateRow(UltraGridRow row)
        {
            if (!IsHandleCreated || InvokeRequired) return;
            int i = VisibleRows.IndexOf(row);
            if (i >= 0 && i < view.RowCount) view.InvalidateRow(i);
        }

        internal override void SetSelected(UltraGridRow row, bool selected)
        {
            base.SetSelected(row, selected);
            int i = VisibleRows.IndexOf(row);
            if (i < 0 || i >= view.RowCount) return;
            syncing = true;
            try { view.Rows[i].Selected = selected; }
            finally { syncing = false; }
        }

        private UltraGridCell CellAt(int rowIndex, int columnIndex)
        {
            var rows = VisibleRows;
            if (rowIndex < 0 || rowIndex >= rows.Count || columnIndex < 0 || columnIndex >= view.Columns.Count) return null;
            return rows[rowIndex].Cells[(UltraGridColumn)view.Columns[columnIndex].Tag];
        }

        private void Post(Action action)
        {
            if (IsHandleCreated) BeginInvoke(action); else action();
        }

        private void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            e.Value = cell?.Text;
        }

        private void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var column = (UltraGridColumn)view.Columns[e.ColumnIndex].Tag;
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            object value = e.Value;
            Post(() =>
            {
                try
                {
                    if (cell == null)
                    {
                        if (value != null && !(value is string s && s.Length == 0)) AddNewRow(column, value);
                        return;
                    }
                    cell.Value = value;
                    OnAfterRowUpdate(new RowEventArgs(cell.Row));
                }
                catch (Exception ex) when (ex is ArgumentException || ex is FormatException || ex is InvalidCastException)
                {
                    MessageBox.Show(this, ex.Message, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            });
        }

        private void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var rows = VisibleRows;
            if (e.RowIndex >= rows.Count)
            {
                var t = DisplayLayout.Override.TemplateAddRowAppearance;
                if (!t.BackColor.IsEmpty) e.CellStyle.BackColor = t.BackColor;
                return;
            }
            var column = (UltraGridColumn)view.Columns[e.ColumnIndex].Tag;
            var cell = rows[e.RowIndex].Cells.Peek(column);
            if (!column.CellAppearance.BackColor.IsEmpty) e.CellStyle.BackColor = column.CellAppearance.BackColor;
            if (!column.CellAppearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = column.CellAppearance.ForeColor;
            var editor = cell?.EditorComponent ?? column.EditorComponent;
            if (UltraGridCell.IsLinkEditor(editor) && cell?.LinkAddress != null || (cell == null && UltraGridCell.IsLinkEditor(editor)))
            {
                var link = editor.GetType().GetProperty("LinkAppearance")?.GetValue(editor, null) as Appearance;
                e.CellStyle.ForeColor = link != null && !link.ForeColor.IsEmpty ? link.ForeColor : Color.Blue;
            }
            if (cell != null && cell.HasAppearance)
            {
                if (!cell.Appearance.BackColor.IsEmpty) e.CellStyle.BackColor = cell.Appearance.BackColor;
                if (!cell.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = cell.Appearance.ForeColor;
            }
        }

        /// <summary>The buttons of a cell's own text editor (its EditorComponent) with their
        /// places inside the cell: ButtonsLeft from the left edge, ButtonsRight from the right.</summary>
        private List<KeyValuePair<UltraWinEditors.EditorButtonBase, Rectangle>> EditorButtons(UltraGridCell cell, Size size)
        {
            var list = new List<KeyValuePair<UltraWinEditors.EditorButtonBase, Rectangle>>();
            if (!(cell?.EditorComponent is UltraWinEditors.TextEditorControlBase editor)) return list;
            int Width(UltraWinEditors.EditorButtonBase b) => b.Width > 0 ? b.Width : TextRenderer.MeasureText(b.Caption, view.Font).Width + 10;
            int left = 0, right = size.Width;
            foreach (var b in editor.ButtonsLeft) { list.Add(new KeyValuePair<UltraWinEditors.EditorButtonBase, Rectangle>(b, new Rectangle(left + 1, 1, Width(b), size.Height - 3))); left += Width(b) + 1; }
            foreach (var b in editor.ButtonsRight) { right -= Width(b) + 1; list.Add(new KeyValuePair<UltraWinEditors.EditorButtonBase, Rectangle>(b, new Rectangle(right, 1, Width(b), size.Height - 3))); }
            return list;
        }

        /// <summary>Draws a cell that has its own editor with buttons: the buttons, then the text beside them.</summary>
        private void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            var buttons = EditorButtons(cell, e.CellBounds.Size);
            if (buttons.Count == 0) { PaintAmpersands(e); return; }
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            e.PaintBackground(e.ClipBounds, selected);
            var text = e.CellBounds;
            foreach (var b in buttons)
            {
                var r = b.Value;
                r.Offset(e.CellBounds.Location);
                ControlPaint.DrawButton(e.Graphics, r, ButtonState.Normal);
                TextRenderer.DrawText(e.Graphics, b.Key.Caption, view.Font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
                if (r.Left - e.CellBounds.Left < e.CellBounds.Width / 2) text = Rectangle.FromLTRB(Math.Max(text.Left, r.Right + 2), text.Top, text.Right, text.Bottom);
                else text = Rectangle.FromLTRB(text.Left, text.Top, Math.Min(text.Right, r.Left - 2), text.Bottom);
            }
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), e.CellStyle.Font ?? view.Font, text,
                selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            e.Handled = true;
        }

        /// <summary>The view draws "&amp;" as a mnemonic prefix; a cell or header text that holds one
        /// is drawn here as it is, in the view's places (a header with its sort glyph).</summary>
        private void PaintAmpersands(DataGridViewCellPaintingEventArgs e)
        {
            var text = Convert.ToString(e.FormattedValue);
            if (text.IndexOf('&') < 0 || (e.RowIndex >= 0 && view.IsCurrentCellInEditMode && view.CurrentCell?.RowIndex == e.RowIndex && view.CurrentCell.ColumnIndex == e.ColumnIndex)) return;
            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
            var color = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            var r = e.CellBounds;
            var flags = TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis | TextFormatFlags.TextBoxControl | TextFormatFlags.VerticalCenter;
            if (e.RowIndex < 0)
            {
                r = new Rectangle(r.X, r.Y, r.Width - 2, r.Height - 2);
                var glyph = view.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection;
                int x = e.CellBounds.Right - 14, y = e.CellBounds.Y + (e.CellBounds.Height - 4) / 2;
                if (glyph != SortOrder.None)
                    using (var brush = new SolidBrush(color))
                        e.Graphics.FillPolygon(brush, glyph == SortOrder.Ascending
                            ? new[] { new Point(x + 4, y), new Point(x + 9, y + 6), new Point(x - 1, y + 6) }
                            : new[] { new Point(x - 1, y), new Point(x + 9, y), new Point(x + 4, y + 6) });
            }
            else
            {
                var p = e.CellStyle.Padding;
                r = new Rectangle(r.X + p.Left, r.Y + p.Top + 1, r.Width - p.Horizontal - 3, r.Height - p.Vertical - 4);
                var a = e.CellStyle.Alignment;
                if (a == DataGridViewContentAlignment.MiddleCenter) flags |= TextFormatFlags.HorizontalCenter;
                else if (a == DataGridViewContentAlignment.MiddleRight) flags |= TextFormatFlags.Right;
            }
            TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, r, color, flags);
            e.Handled = true;
        }

        /// <summary>A click on a button drawn in a cell raises its editor's EditorButtonClick with the cell as the context.</summary>
        private void View_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            var hit = EditorButtons(cell, view.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size)
                .FirstOrDefault(b => b.Value.Contains(e.Location));
            if (hit.Key != null)
                Post(() => ((UltraWinEditors.TextEditorControlBase)cell.EditorComponent).RaiseEditorButtonClick(hit.Key, cell));
        }

        private void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var column = (UltraGridColumn)view.Columns[e.ColumnIndex].Tag;
            if (e.Button == MouseButtons.Right)
            {
                // A right click on a header opens this stub's own sort and filter menu; the
                // Infragistics grid has no built-in header context menu and filters through the
                // filter drop-down in the header instead.
                ShowColumnMenu(column, view.PointToScreen(view.GetCellDisplayRectangle(e.ColumnIndex, -1, false).Location) + new Size(e.X, e.Y));
                return;
            }
            if (e.Button != MouseButtons.Left || DisplayLayout.Override.HeaderClickAction == HeaderClickAction.Select) return;
            var next = column.sortIndicator == SortIndicator.Ascending ? SortIndicator.Descending : SortIndicator.Ascending;
            bool add = DisplayLayout.Override.HeaderClickAction == HeaderClickAction.SortMulti && (ModifierKeys & Keys.Control) != 0;
            Sort(column, next, add);
        }

        private void Sort(UltraGridColumn column, SortIndicator indicator, bool add)
        {
            column.Band.SetSort(column, indicator, add);
            AfterSortChange?.Invoke(this, new BandEventArgs(column.Band));
        }

        /// <summary>The header menu: sort, and filter the column by a value, by text it contains,
        /// or not at all.</summary>
        private void ShowColumnMenu(UltraGridColumn column, Point screen)
        {
            var menu = new ContextMenuStrip();
            menu.Items.Add("Sort Ascending", null, (s, e) => Sort(column, SortIndicator.Ascending, false));
            menu.Items.Add("Sort Descending", null, (s, e) => Sort(column, SortIndicator.Descending, false));
            if (DisplayLayout.Override.AllowRowFiltering != DefaultableBoolean.False)
            {
                var filter = column.Band.ColumnFilters[column];
                menu.Items.Add(new ToolStripSeparator());
                menu.Items.Add("(Show All)", null, (s, e) => ChangeFilter(column, f => f.Conditions.Clear()));
                menu.Items.Add("Contains...", null, (s, e) =>
                {
                    var text = Prompt("Filter " + column.Header.Caption, "Show rows whose " + column.Header.Caption + " contains:");
                    if (!string.IsNullOrEmpty(text))
                        ChangeFilter(column, f => { f.Conditions.Clear(); f.LogicalOperator = FilterLogicalOperator.And; f.Conditions.Add(new FilterCondition(FilterComparisionOperator.Contains, text)); });
                });
                var values = new ToolStripMenuItem("Equals");
                var shown = new HashSet<string>(filter.Conditions.Where(c => c.ComparisionOperator == FilterComparisionOperator.Equals)
                    .Select(c => Convert.ToString(c.CompareValue)));
                foreach (var text in SortedRows.Select(r => r.Cells[column].Text).Distinct().OrderBy(t => t, StringComparer.CurrentCultureIgnoreCase).Take(100))
                {
                    var item = new ToolStripMenuItem(text.Length == 0 ? "(Blanks)" : text.Length > 80 ? text.Substring(0, 80) + "..." : text) { Checked = shown.Contains(text) };
                    item.Click += (s, e) => ChangeFilter(column, f =>
                    {
                        f.Conditions.RemoveAll(c => c.ComparisionOperator != FilterComparisionOperator.Equals);
                        var existing = f.Conditions.FirstOrDefault(c => Convert.ToString(c.CompareValue) == text);
                        if (existing != null) f.Conditions.Remove(existing);
                        else f.Conditions.Add(new FilterCondition(FilterComparisionOperator.Equals, text));
                        f.LogicalOperator = FilterLogicalOperator.Or;
                    });
                    values.DropDownItems.Add(item);
                }
                menu.Items.Add(values);
            }
            menu.Closed += (s, e) => BeginInvoke((Action)menu.Dispose);
            menu.Show(screen);
        }

        private void ChangeFilter(UltraGridColumn column, Action<ColumnFilter> change)
        {
            var filter = column.Band.ColumnFilters[column];
            change(filter);
            filter.Changed();
            AfterRowFilterChanged?.Invoke(this, new AfterRowFilterChangedEventArgs(column, filter));
        }

        private string Prompt(string title, string label)
        {
            using (var form = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(320, 90) })
            {
                var text = new TextBox { Left = 10, Top = 30, Width = 300 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 154, Top = 58, Width = 75 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 235, Top = 58, Width = 75 };
                form.Controls.Add(new Label { Text = label, Left = 10, Top = 8, Width = 300 });
                form.Controls.AddRange(new Control[] { text, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog(this) == DialogResult.OK ? text.Text : null;
            }
        }

        private void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The view's first current cell is set while rebinding, without activation; a click
            // on that row activates it.
            ActivateCurrentRow();
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null) ClickCell?.Invoke(this, new ClickCellEventArgs(cell));
        }

        private void View_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            if (cell.Column.Style == ColumnStyle.Button)
            {
                Post(() => ClickCellButton?.Invoke(this, new CellEventArgs(cell)));
                return;
            }
            var address = cell.LinkAddress;
            if (address != null)
            {
                try { System.Diagnostics.Process.Start(address); }
                catch (Exception ex) when (ex is System.ComponentModel.Win32Exception || ex is System.IO.FileNotFoundException) { }
            }
        }

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null) DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(cell));
        }

        private void View_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!syncing) ActivateCurrentRow();
        }

        private void ActivateCurrentRow()
        {
            var row = ActiveRow;
            if (row == null || row == lastActive) return;
            lastActive = row;
            AfterRowActivate?.Invoke(this, EventArgs.Empty);
        }

        private void View_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing || colPosPosted) return;
            colPosPosted = true;
            Post(() =>
            {
                colPosPosted = false;
                foreach (DataGridViewColumn dc in view.Columns)
                    ((UltraGridColumn)dc.Tag).Header.visiblePosition = dc.DisplayIndex;
                AfterColPosChanged?.Invoke(this, new AfterColPosChangedEventArgs(PosChanged.Moved, (UltraGridColumn)e.Column.Tag));
            });
        }

        private void View_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing) return;
            var column = (UltraGridColumn)e.Column.Tag;
            column.width = e.Column.Width;
            AfterColPosChanged?.Invoke(this, new AfterColPosChangedEventArgs(PosChanged.Sized, column));
        }

        private void View_SelectionChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            var rows = VisibleRows;
            SelectedRowList.Clear();
            foreach (DataGridViewRow r in view.SelectedRows)
                if (r.Index >= 0 && r.Index < rows.Count) SelectedRowList.Add(rows[r.Index]);
        }
    }
}
