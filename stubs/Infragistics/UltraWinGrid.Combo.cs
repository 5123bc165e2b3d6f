// Stand-in for the Infragistics grid (Infragistics.Win.UltraWinGrid), written for NESSviewer:
// UltraCombo (a drop-down list of the bound rows), UltraDropDown (a hidden list of rows) and the
// column chooser dialog that shows or hides a grid's columns.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>A combo box whose items are the first column of the bound rows.</summary>
    public class UltraCombo : UltraGridBase
    {
        private readonly ComboBox box;
        private bool filling;

        public UltraCombo()
        {
            box = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
            Controls.Add(box);
            box.SelectedIndexChanged += (s, e) => { if (!filling) OnValueChanged(); };
            box.TextChanged += (s, e) => { if (!filling && box.SelectedIndex < 0) OnValueChanged(); };
        }

        public event EventHandler ValueChanged;

        /// <summary>The chosen item, or the typed text when it is not an item.</summary>
        public object Value
        {
            get => box.SelectedIndex >= 0 ? box.SelectedItem : (box.Text.Length == 0 ? null : box.Text);
            set
            {
                var text = value == null || value == DBNull.Value ? "" : Convert.ToString(value);
                int i = box.FindStringExact(text);
                if (i >= 0) box.SelectedIndex = i;
                else { box.SelectedIndex = -1; box.Text = text; }
            }
        }

        public override string Text
        {
            get => box == null ? base.Text : box.Text;
            set { if (box == null) base.Text = value; else box.Text = value; }
        }

        protected virtual void OnValueChanged() => ValueChanged?.Invoke(this, EventArgs.Empty);

        internal override void RefreshDisplay()
        {
            if (InvokeRequired) { BeginInvoke((Action)RefreshDisplay); return; }
            EnsureRows(true);
            var band = Band;
            var column = band?.Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).FirstOrDefault();
            var text = box.Text;
            filling = true;
            try
            {
                box.Items.Clear();
                if (column != null)
                    foreach (var r in VisibleRows) box.Items.Add(r.Cells[column].Text);
                box.Text = text;
            }
            finally { filling = false; }
        }

        internal override void SyncStyles()
        {
            if (box == null) return;
            box.Font = DisplayLayout.Appearance.FontData.Apply(Font);
        }
    }

    /// <summary>A list of rows that a column can drop down; it is not shown by itself.</summary>
    public class UltraDropDown : UltraGridBase
    {
    }

    /// <summary>The checked list of a grid's columns: a checked column is shown.</summary>
    public class UltraGridColumnChooser : CheckedListBox
    {
        private UltraGridBase grid;
        private bool filling;

        public UltraGridColumnChooser()
        {
            CheckOnClick = true;
            ItemCheck += (s, e) =>
            {
                if (filling) return;
                ((Item)Items[e.Index]).Column.Hidden = e.NewValue != CheckState.Checked;
            };
        }

        /// <summary>The grid whose band 0 columns are listed.</summary>
        public UltraGridBase SourceGrid
        {
            get => grid;
            set { grid = value; Fill(); }
        }

        private void Fill()
        {
            filling = true;
            try
            {
                Items.Clear();
                if (grid?.Band == null) return;
                foreach (var c in grid.Band.Columns.OrderBy(c => c.Header.VisiblePosition).ThenBy(c => c.Index))
                    Items.Add(new Item(c), !c.Hidden);
            }
            finally { filling = false; }
        }

        private class Item
        {
            public Item(UltraGridColumn column) { Column = column; }
            public UltraGridColumn Column { get; }
            public override string ToString() => Column.Header.Caption;
        }
    }

    /// <summary>A tool window listing the grid's columns; unchecking a column hides it.</summary>
    public class ColumnChooserDialog : Form
    {
        public ColumnChooserDialog()
        {
            Text = "Column Chooser";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Size = new Size(240, 420);
            ColumnChooserControl = new UltraGridColumnChooser { Dock = DockStyle.Fill, IntegralHeight = false };
            Controls.Add(ColumnChooserControl);
        }

        public UltraGridColumnChooser ColumnChooserControl { get; }
    }
}
