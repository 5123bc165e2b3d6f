using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.SupportDialogs.FilterUIProvider;
using Infragistics.Win.UltraWinGrid;
using NessViewer.Properties;

namespace NessViewer
{
    /// <summary>
    /// Shared styling of the tabs (grid presets, buttons, editors) and the saved grid layouts.
    /// Layouts are kept per name, one XML file each, in a folder under the user's application
    /// data, so column order, widths, hidden columns, sorting and filters survive a restart.
    /// </summary>
    public class Style
    {
        private static readonly string layoutFolder = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "NessViewer", "GridLayouts");

        private static string layoutFile(string name) => Path.Combine(layoutFolder, name + ".xml");

        /// <summary>
        /// Applies the grid preset of the current theme (Settings.GridPreset, an embedded preset
        /// file) and then the grid font.
        /// </summary>
        public void applyPreset(UltraGrid grid)
        {
            using (Stream stream = typeof(Style).Assembly.GetManifestResourceStream("NessViewer.Resources.GridPresets." + Settings.Default.GridPreset))
            {
                PresetSerializer.FromXml(stream).Apply(grid);
            }
            grid.DisplayLayout.Appearance.FontData.Name = Settings.Default.GridFont.Name;
            grid.DisplayLayout.Appearance.FontData.SizeInPoints = Settings.Default.GridFont.SizeInPoints;
        }

        /// <summary>
        /// The normal look of a text editor: the shared font and window text, not the grey of the
        /// placeholder.
        /// </summary>
        public void styleUltraFormattedTextEditor(UltraFormattedTextEditor editor)
        {
            editor.Font = Settings.Default.FontAllOther;
            editor.ForeColor = SystemColors.WindowText;
        }

        /// <summary>
        /// Theme colours and font of a button, flat, with hot tracking and no focus rectangle.
        /// </summary>
        public void styleButton(UltraButton button)
        {
            button.BackColor = Settings.Default.ColorButtonBack;
            button.ForeColor = Settings.Default.ColorButtonfont;
            button.Font = Settings.Default.FontAllOther;
            button.UseOsThemes = DefaultableBoolean.False;
            button.ButtonStyle = UIElementButtonStyle.Flat;
            button.UseHotTracking = DefaultableBoolean.True;
            button.HotTrackAppearance.BackColor = Settings.Default.ColorButtonHotTrack;
            button.DrawFilter = new NoFocusRect();
        }

        public void styleTextBox(TextBox textBox)
        {
            textBox.Font = Settings.Default.FontAllOther;
            textBox.BackColor = Settings.Default.ColorChecklistBackground;
            textBox.ForeColor = Settings.Default.ColorChecklistText;
        }

        /// <summary>
        /// Called from a grid's InitializeLayout. Restores the layout saved under the name; when
        /// none is saved, the layout shipped under that name, if there is one. Then turns on the
        /// Excel-style row filters and copying, which a loaded layout does not carry, and shows the
        /// state of the column chooser and clear-filters buttons.
        /// </summary>
        public void gridIntializeLayout(UltraGrid grid, string name, UltraButton colChooser = null, UltraButton clrFilters = null)
        {
            string file = layoutFile(name);
            if (File.Exists(file))
            {
                grid.DisplayLayout.LoadFromXml(file);
            }
            else
            {
                using (Stream stream = typeof(Style).Assembly.GetManifestResourceStream("NessViewer.Resources.DisplayLayouts." + name + ".xml"))
                {
                    if (stream != null)
                    {
                        grid.DisplayLayout.LoadFromXml(stream);
                    }
                }
            }

            grid.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            grid.DisplayLayout.Override.FilterUIProvider = new UltraGridFilterUIProvider();
            grid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.Copy;

            if (colChooser != null)
            {
                columnsHidden(grid, colChooser);
            }
            if (clrFilters != null)
            {
                columnsFiltered(grid, clrFilters);
            }
        }

        /// <summary>
        /// Saves the grid's layout (columns, sorting, filters) under the name.
        /// </summary>
        public void SaveGridAsXML(UltraGrid grid, string name)
        {
            Directory.CreateDirectory(layoutFolder);
            grid.DisplayLayout.SaveAsXml(layoutFile(name));
        }

        /// <summary>
        /// A filter was set or removed in the grid: the layout is saved with it, and the
        /// clear-filters button, when given, follows.
        /// </summary>
        public void afterRowFilterChanged(UltraGrid grid, string name, UltraButton clr = null)
        {
            SaveGridAsXML(grid, name);
            if (clr != null)
            {
                columnsFiltered(grid, clr);
            }
        }

        /// <summary>
        /// Removes every column filter of the grid, saves the layout without them and hides the
        /// clear-filters button.
        /// </summary>
        public void clearAllGridFilters(UltraGrid grid, string name, UltraButton button)
        {
            foreach (UltraGridBand band in grid.DisplayLayout.Bands)
            {
                band.ColumnFilters.ClearAllFilters();
            }
            SaveGridAsXML(grid, name);
            columnsFiltered(grid, button);
        }

        /// <summary>
        /// The clear-filters button shows only while a column filter is set.
        /// </summary>
        public void columnsFiltered(UltraGrid grid, UltraButton button)
        {
            button.Visible = grid.DisplayLayout.Bands.Any(b => b.ColumnFilters.Count > 0);
        }

        /// <summary>
        /// The column chooser button is marked in the warning colour while a column is hidden.
        /// </summary>
        public void columnsHidden(UltraGrid grid, UltraButton button)
        {
            if (grid.DisplayLayout.Bands.Any(b => b.Columns.Any(c => c.Hidden)))
            {
                button.BackColor = Settings.Default.ColorStatusWarn;
            }
            else
            {
                button.ResetBackColor();
            }
        }

        /// <summary>
        /// The text of the group-by box: how to group, and how many rows the grid shows.
        /// </summary>
        public static string setGridGroupPrompt(UltraGrid grid)
        {
            int rows = grid.Rows.GetFilteredInNonGroupByRows().Length;
            return "Drag a column header here to group by that column.   " + rows + (rows == 1 ? " row" : " rows");
        }

        /// <summary>
        /// A column chooser for the grid, not yet shown: every column with a check box, in the
        /// shared font.
        /// </summary>
        public static ColumnChooserDialog colChooserDialog(UltraGrid grid)
        {
            var dialog = new ColumnChooserDialog();
            dialog.ColumnChooserControl.SourceGrid = grid;
            dialog.Font = Settings.Default.FontAllOther;
            dialog.Owner = grid.FindForm();
            return dialog;
        }

        /// <summary>
        /// Draw filter that leaves out the focus rectangle of tabs and buttons.
        /// </summary>
        public class NoFocusRect : IUIElementDrawFilter
        {
            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                return DrawPhase.BeforeDrawFocus;
            }

            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                return true;
            }
        }
    }
}
