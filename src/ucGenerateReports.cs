/*
 * A WinForms user control that exports a chosen set of application grids into one Excel workbook,
 * one worksheet per ticked report. The grids are static properties assigned outside this control.
 * The export button pairs each report checkbox with its grid and two option checkboxes: one turns
 * off export formatting, the other resets the grid's layout for the export and restores it
 * afterward. The shared exporter's event handlers split or truncate very long strings and add a
 * classification marking row. Option controls write straight to Settings.Default.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using NessViewer.Properties;
using NessViewer.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Documents.Excel;
using Infragistics.Win;
using Infragistics.Win.Misc;
using DialogResult = System.Windows.Forms.DialogResult;
using Font = System.Drawing.Font;

namespace NessViewer
{
	public class ucGenerateReports : UserControl
	{
		/// <summary>
		/// Shared between the CellExporting and RowExported handlers. It counts the extra rows
		/// inserted while splitting long strings, and RowExported clears it once the row is
		/// finished.
		/// </summary>
		private static int splitRowCount;

		/// <summary>
		/// Holds a copy of the grid's layout while that grid is exported with a reset layout, so
		/// the copy can be written back afterward.
		/// </summary>
		private UltraGridLayout _tempLayout;

		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Infragistics.Win.Misc.UltraPanel ultraPanel2;
		private Infragistics.Win.Misc.UltraPanel ultraPanel3;
		private Infragistics.Win.Misc.UltraPanel ultraPanel4;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
		private System.Windows.Forms.CheckBox ckboxOvr;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox cmboPresets;
		private System.Windows.Forms.TextBox TxtBoxClass;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.CheckBox ckboxClass;
		private System.Windows.Forms.CheckBox chkboxTruncateExcel;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblFormatting;
		private Infragistics.Win.Misc.UltraButton ubtnExcel;
		private Infragistics.Win.Misc.UltraGridBagLayoutPanel ultraGridBagLayoutPanel1;
		private System.Windows.Forms.CheckBox ckboxScanNF;
		private System.Windows.Forms.CheckBox ckboxScanGFS;
		private System.Windows.Forms.CheckBox ckboxScan;
		private System.Windows.Forms.CheckBox ckboxAsset;
		private System.Windows.Forms.CheckBox ckboxAnalyze;
		private System.Windows.Forms.CheckBox ckboxSoftware;
		private System.Windows.Forms.CheckBox ckboxPorts;
		private System.Windows.Forms.CheckBox ckboxHardware;
		private System.Windows.Forms.CheckBox ckboxDVL;
		private System.Windows.Forms.CheckBox ckboxPOAM;
		private System.Windows.Forms.CheckBox ckboxCompare;
		private System.Windows.Forms.CheckBox ckboxAssetGFS;
		private System.Windows.Forms.CheckBox ckboxAnalyzeGFS;
		private System.Windows.Forms.CheckBox ckboxSoftwareGFS;
		private System.Windows.Forms.CheckBox ckboxPortsGFS;
		private System.Windows.Forms.CheckBox ckboxHardwareGFS;
		private System.Windows.Forms.CheckBox ckboxDVLGFS;
		private System.Windows.Forms.CheckBox ckboxPOAMGFS;
		private System.Windows.Forms.CheckBox ckboxCompareGFS;
		private System.Windows.Forms.CheckBox ckboxAssetNF;
		private System.Windows.Forms.CheckBox ckboxAnalyzeNF;
		private System.Windows.Forms.CheckBox ckboxSoftwareNF;
		private System.Windows.Forms.CheckBox ckboxPortsNF;
		private System.Windows.Forms.CheckBox ckboxHardwareNF;
		private System.Windows.Forms.CheckBox ckboxDVLNF;
		private System.Windows.Forms.CheckBox ckboxPOAMNF;
		private System.Windows.Forms.CheckBox ckboxCompareNF;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
		private Infragistics.Win.UltraWinForm.UltraFormManager ultraFormManager1;
		private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;

		/// <summary>
		/// Groups one report grid with its formatting checkbox (CkNf) and its layout-reset checkbox
		/// (CkGfs).
		/// </summary>
		public class ExcelExportOps
		{
			public UltraGrid UgGrid
			{
				get;
				set;
			}

			public CheckBox CkNf
			{
				get;
				set;
			}

			public CheckBox CkGfs
			{
				get;
				set;
			}

			public ExcelExportOps(UltraGrid grid, CheckBox ckboxNf, CheckBox ckboxGfs)
			{
				this.UgGrid = grid;
				this.CkNf = ckboxNf;
				this.CkGfs = ckboxGfs;
			}
		}

		/// <summary>
		/// These static grids can be null; the export loop skips a null grid, but that entry still
		/// steps the progress bar.
		/// </summary>
		public static UltraGrid UgScan
		{
			get;
			set;
		}

		public static UltraGrid UgOverview
		{
			get;
			set;
		}

		public static UltraGrid UgVulns
		{
			get;
			set;
		}

		public static UltraGrid UgSoftware
		{
			get;
			set;
		}

		public static UltraGrid UgPorts
		{
			get;
			set;
		}

		public static UltraGrid UgHardware
		{
			get;
			set;
		}

		public static UltraGrid UgDvl
		{
			get;
			set;
		}

		public static UltraGrid UgPoam
		{
			get;
			set;
		}

		public static UltraGrid UgCompare
		{
			get;
			set;
		}

		public ucGenerateReports()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Subscribing to ucOptions.stylechange makes every later style change restyle this
		/// control, in addition to the first styling done here.
		/// </summary>
		private async void ucGenerateReports_Load(object sender, System.EventArgs e)
		{
			ucOptions.stylechange += async delegate (object s, System.EventArgs f)
			{
				await styleForm();
			};
			await styleForm();
			this.ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
			this.ultraProgressBar1.Visible = false;
		}

		/// <summary>
		/// Besides colours and fonts, this reloads the marking text and the split option from
		/// settings. Setting TxtBoxClass.Text raises TextChanged, which saves the settings again.
		/// </summary>
		private async System.Threading.Tasks.Task styleForm()
		{
			this.BackColor = Settings.Default.ColorSubBackground;
			this.ultraFormManager1.FormStyleSettings.CaptionAreaAppearance.BackColor = Settings.Default.ColorBackground;
			this.TxtBoxClass.Text = Settings.Default.ClassificationMarking;
			this.chkboxTruncateExcel.Checked = Settings.Default.ExcelExportSplit;
			this.cmboPresets.Font = Settings.Default.FontAllOther;
			this.cmboPresets.BackColor = Settings.Default.ColorChecklistBackground;
			this.cmboPresets.ForeColor = Settings.Default.ColorChecklistText;
			Style style = new Style();
			style.styleButton(this.ubtnExcel);
			style.styleTextBox(this.TxtBoxClass);
		}

		/// <summary>
		/// Builds a workbook from every ticked report whose grid exists, then saves it to the
		/// chosen path. A failure in one sheet is reported and the loop continues with the next
		/// report.
		/// </summary>
		private void ubtnExcel_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = "Excel|*.xlsx";
			saveFileDialog.Title = LocalizableStrings.ucCompare_UbtnExprtexcel_Click_Save_output_to_Excel;
			saveFileDialog.ShowDialog();
			// The keys' Text values become worksheet names, so each report checkbox needs a
			// distinct caption.
			IDictionary<CheckBox, ucGenerateReports.ExcelExportOps> dictionary = new Dictionary<CheckBox, ucGenerateReports.ExcelExportOps>
			{
				{
					this.ckboxScan,
					new ucGenerateReports.ExcelExportOps(ucGenerateReports.UgScan, this.ckboxScanNF, this.ckboxScanGFS)
				},
				{
					this.ckboxAsset,
					new ucGenerateReports.ExcelExportOps(ucGenerateReports.UgOverview, this.ckboxAssetNF, this.ckboxAssetGFS)
				},
				{
					this.ckboxAnalyze,
					new ucGenerateReports.ExcelExportOps(ucGenerateReports.UgVulns, this.ckboxAnalyzeNF, this.ckboxAnalyzeGFS)
				},
				{
					this.ckboxSoftware,
					new ucGenerateReports.ExcelExportOps(ucGenerateReports.UgSoftware, this.ckboxSoftwareNF, this.ckboxSoftwareGFS)
				},
				{
					this.ckboxPorts,
					new ucGenerateReports.ExcelExportOps(ucGenerateReports.UgPorts, this.ckboxPortsNF, this.ckboxPortsGFS)
				},
				{
					this.ckboxHardware,
					new ucGenerateReports.ExcelExportOps(ucGenerateReports.UgHardware, this.ckboxHardwareNF, this.ckboxHardwareGFS)
				},
				{
					this.ckboxDVL,
					new ucGenerateReports.ExcelExportOps(ucGenerateReports.UgDvl, this.ckboxDVLNF, this.ckboxDVLGFS)
				},
				{
					this.ckboxPOAM,
					new ucGenerateReports.ExcelExportOps(ucGenerateReports.UgPoam, this.ckboxPOAMNF, this.ckboxPOAMGFS)
				},
				{
					this.ckboxCompare,
					new ucGenerateReports.ExcelExportOps(ucGenerateReports.UgCompare, this.ckboxCompareNF, this.ckboxCompareGFS)
				}
			};
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			// A cancelled dialog leaves FileName empty, which skips building the workbook; the
			// cursor reset and the completion message below still run.
			if (saveFileDialog.FileName != "")
			{
				this.ultraProgressBar1.Visible = true;
				this.ultraProgressBar1.Step = 1;
				this.ultraProgressBar1.Minimum = 0;
				// Nine matches the number of dictionary entries. The bar steps once per entry,
				// even when a grid is null or its box is unchecked.
				this.ultraProgressBar1.Maximum = 9;
				Workbook workbook = new Workbook();
				workbook.SetCurrentFormat(WorkbookFormat.Excel2007);
				foreach (KeyValuePair<CheckBox, ucGenerateReports.ExcelExportOps> current in dictionary)
				{
					this.ultraProgressBar1.PerformStep();
					CheckBox key = current.Key;
					UltraGrid ugGrid = current.Value.UgGrid;
					CheckBox ckNf = current.Value.CkNf;
					CheckBox ckGfs = current.Value.CkGfs;
					if (ugGrid != null)
					{
						try
						{
							// An unticked report adds no worksheet, and neither of its option
							// boxes is read.
							if (key.Checked)
							{
								// A single exporter serves all grids, so the formatting option is
								// set again for each grid.
								this.ultraGridExcelExporter1.ExportFormattingOptions = (ckNf.Checked ? ExportFormattingOptions.None : ExportFormattingOptions.All);
								// When override is ticked, the preset comes from the combo box;
								// otherwise the saved GridPreset setting is used.
								string name = this.ckboxOvr.Checked ? this.cmboPresets.Text : Settings.Default.GridPreset;
								// The resource name is the GridPresets prefix plus the preset
								// name. cmboPresets_Click strips the same prefix, so names chosen
								// in the combo box map back to these resources.
								PresetSerializer presetSerializer = PresetSerializer.FromXml(base.GetType().Assembly.GetManifestResourceStream("NessViewer.Resources.GridPresets." + name));
								if (ckGfs.Checked)
								{
									// The clone is taken before Reset so that the user's grouping,
									// sorting and filtering can be copied back after the export.
									this._tempLayout = ugGrid.DisplayLayout.Clone(Infragistics.Win.UltraWinGrid.PropertyCategories.All);
									ugGrid.DisplayLayout.Reset();
									if (presetSerializer != null)
									{
										presetSerializer.Apply(ugGrid);
									}
									Worksheet worksheet = workbook.Worksheets.Add(key.Text);
									worksheet.DefaultRowHeight = 480;
									// Ticking ckboxClass turns the marking off, and the grid then
									// starts at row 0. Otherwise the marking goes in cell A1 and
									// the grid starts at row 1, and ExportEnded writes the marking
									// again after the data.
									if (this.ckboxClass.Checked)
									{
										this.ultraGridExcelExporter1.Export(ugGrid, worksheet, 0, 0);
										ugGrid.DisplayLayout.CopyFrom(this._tempLayout, Infragistics.Win.UltraWinGrid.PropertyCategories.All);
									}
									else
									{
										worksheet.Rows[0].Cells[0].Value = Settings.Default.ClassificationMarking;
										this.ultraGridExcelExporter1.Export(ugGrid, worksheet, 1, 0);
										ugGrid.DisplayLayout.CopyFrom(this._tempLayout, Infragistics.Win.UltraWinGrid.PropertyCategories.All);
									}
								}
								else
								{
									// On this path the preset is applied to the live layout and is
									// not undone after the export.
									if (presetSerializer != null)
									{
										presetSerializer.Apply(ugGrid);
									}
									Worksheet worksheet = workbook.Worksheets.Add(key.Text);
									worksheet.DefaultRowHeight = 480;
									if (this.ckboxClass.Checked)
									{
										this.ultraGridExcelExporter1.Export(ugGrid, worksheet, 0, 0);
									}
									else
									{
										worksheet.Rows[0].Cells[0].Value = Settings.Default.ClassificationMarking;
										this.ultraGridExcelExporter1.Export(ugGrid, worksheet, 1, 0);
									}
								}
							}
						}
						catch
						{
							// The catch covers everything from the preset lookup through the
							// export, for this report only.
							MessageBox.Show(LocalizableStrings.UcReports_UbtnExcel_Click_Something_went_wrong_while_creating_worksheet_ + key.Text);
						}
					}
				}
				workbook.Save(saveFileDialog.FileName, null);
			}
			Cursor.Current = System.Windows.Forms.Cursors.Default;
			this.ultraProgressBar1.Visible = false;
			MessageBox.Show(LocalizableStrings.UcReports_UbtnExcel_Click_Export_complete);
		}

		/// <summary>
		/// Each click, whether it ticks or unticks the box, loads the saved preset name into the
		/// combo box.
		/// </summary>
		private void ckboxOvr_Click(object sender, System.EventArgs e)
		{
			this.cmboPresets.Text = Settings.Default.GridPreset;
		}

		private void cmboPresets_Click(object sender, System.EventArgs e)
		{
			// The list is rebuilt on every click from the embedded resources that carry the
			// GridPresets prefix, with that prefix and its dot removed.
			this.cmboPresets.DataSource = (from name in Assembly.GetExecutingAssembly().GetManifestResourceNames()
			where name.StartsWith("NessViewer.Resources.GridPresets")
			select name).Select((string preset) => preset.Replace("NessViewer.Resources.GridPresets.", "")).ToList<string>();
		}

		/// <summary>
		/// Every keystroke updates and saves the marking.
		/// </summary>
		private void TxtBoxClass_TextChanged(object sender, System.EventArgs e)
		{
			Settings.Default.ClassificationMarking = this.TxtBoxClass.Text;
			Settings.Default.Save();
		}

		private void chkboxTruncateExcel_CheckedChanged(object sender, System.EventArgs e)
		{
			// An Indeterminate state leaves the setting as it is. The new value is not saved here;
			// it persists only when Settings.Default.Save runs elsewhere.
			if (this.chkboxTruncateExcel.CheckState == CheckState.Checked)
			{
				Settings.Default.ExcelExportSplit = true;
			}
			if (this.chkboxTruncateExcel.CheckState == CheckState.Unchecked)
			{
				Settings.Default.ExcelExportSplit = false;
			}
		}

		private void ultraGridExcelExporter1_ExportEnded(object sender, ExportEndedEventArgs e)
		{
			Worksheet currentWorksheet = e.CurrentWorksheet;
			int currentRowIndex = e.CurrentRowIndex;
			// When marking is enabled, the marking goes into column 0 of the row index the
			// exporter reports at the end of the export.
			if (this.ckboxClass.CheckState == CheckState.Unchecked)
			{
				currentWorksheet.Rows[currentRowIndex].Cells[0].Value = Settings.Default.ClassificationMarking;
			}
		}

		private void ultraGridExcelExporter1_CellExporting(object sender, CellExportingEventArgs e)
		{
			// Only string values are examined; a null GridValue makes the condition false, so the
			// cell exports unchanged.
			if (e.GridValue?.GetType().FullName == "System.String")
			{
				string text = e.GridValue.ToString();
				// Any string longer than 32764 characters is either truncated or split over
				// several rows, depending on the ExcelExportSplit setting.
				if (text.Length > 32764)
				{
					if (!Settings.Default.ExcelExportSplit)
					{
						// Min always yields 32675 in this branch. Adding the 76-character marker
						// gives at most 32751 characters, for example for a 40000-character value.
						text = text.Substring(0, Math.Min(32675, text.Length)).Trim();
						text += "***OUTPUT EXCEEDED 32,767 CHARACTER LIMIT OF EXCEL AND HAD BEEN TRUNCATED***";
						e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].Value = text;
						// Cancel stops the exporter from also writing the original oversized value
						// into the cell.
						e.Cancel = true;
					}
					else
					{
						// Example for 70000 characters: chunks of 32764, 32764 and 4472 go into
						// three successive rows. An empty row is inserted after each chunk, and
						// splitRowCount reaches 3.
						int chunkLength = 32764;
						int length = text.Length;
						int offset = 0;
						while (offset < length)
						{
							if (offset + chunkLength > length)
							{
								chunkLength = length - offset;
							}
							string value = text.Substring(offset, chunkLength);
							e.CurrentWorksheet.Rows[e.CurrentRowIndex].Cells[e.CurrentColumnIndex].Value = value;
							e.CurrentRowIndex++;
							e.CurrentWorksheet.Rows.Insert(e.CurrentRowIndex, 1);
							ucGenerateReports.splitRowCount++;
							offset += chunkLength;
						}
						// The decrement leaves the count at the number of extra rows, 2 in the
						// example above.
						ucGenerateReports.splitRowCount--;
						e.Cancel = true;
					}
				}
			}
		}

		private void ultraGridExcelExporter1_RowExported(object sender, RowExportedEventArgs e)
		{
			// Any nonzero count advances the row index by exactly one, however many rows were
			// split, and then clears the count for the next row.
			if (ucGenerateReports.splitRowCount != 0)
			{
				e.CurrentRowIndex++;
				ucGenerateReports.splitRowCount = 0;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The checkboxes sit in a grid-bag layout. Column 0 holds the formatting boxes, column 1
		/// the layout-reset boxes and column 2 the report boxes. Scan uses row 0 (its report and
		/// formatting boxes span rows 0–4), and the other reports use rows 5–12. The exporter's
		/// three event handlers are attached near the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this.ultraGridBagLayoutPanel1 = new Infragistics.Win.Misc.UltraGridBagLayoutPanel();
			this.ckboxCompareNF = new System.Windows.Forms.CheckBox();
			this.ckboxPOAMNF = new System.Windows.Forms.CheckBox();
			this.ckboxDVLNF = new System.Windows.Forms.CheckBox();
			this.ckboxHardwareNF = new System.Windows.Forms.CheckBox();
			this.ckboxPortsNF = new System.Windows.Forms.CheckBox();
			this.ckboxSoftwareNF = new System.Windows.Forms.CheckBox();
			this.ckboxAnalyzeNF = new System.Windows.Forms.CheckBox();
			this.ckboxAssetNF = new System.Windows.Forms.CheckBox();
			this.ckboxCompareGFS = new System.Windows.Forms.CheckBox();
			this.ckboxPOAMGFS = new System.Windows.Forms.CheckBox();
			this.ckboxDVLGFS = new System.Windows.Forms.CheckBox();
			this.ckboxHardwareGFS = new System.Windows.Forms.CheckBox();
			this.ckboxPortsGFS = new System.Windows.Forms.CheckBox();
			this.ckboxSoftwareGFS = new System.Windows.Forms.CheckBox();
			this.ckboxAnalyzeGFS = new System.Windows.Forms.CheckBox();
			this.ckboxAssetGFS = new System.Windows.Forms.CheckBox();
			this.ckboxCompare = new System.Windows.Forms.CheckBox();
			this.ckboxPOAM = new System.Windows.Forms.CheckBox();
			this.ckboxDVL = new System.Windows.Forms.CheckBox();
			this.ckboxHardware = new System.Windows.Forms.CheckBox();
			this.ckboxPorts = new System.Windows.Forms.CheckBox();
			this.ckboxSoftware = new System.Windows.Forms.CheckBox();
			this.ckboxAnalyze = new System.Windows.Forms.CheckBox();
			this.ckboxAsset = new System.Windows.Forms.CheckBox();
			this.ckboxScan = new System.Windows.Forms.CheckBox();
			this.ckboxScanGFS = new System.Windows.Forms.CheckBox();
			this.ckboxScanNF = new System.Windows.Forms.CheckBox();
			this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.label4 = new System.Windows.Forms.Label();
			this.chkboxTruncateExcel = new System.Windows.Forms.CheckBox();
			this.ckboxClass = new System.Windows.Forms.CheckBox();
			this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
			this.label3 = new System.Windows.Forms.Label();
			this.TxtBoxClass = new System.Windows.Forms.TextBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.label2 = new System.Windows.Forms.Label();
			this.cmboPresets = new System.Windows.Forms.ComboBox();
			this.ckboxOvr = new System.Windows.Forms.CheckBox();
			this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.lblFormatting = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.ubtnExcel = new Infragistics.Win.Misc.UltraButton();
			this.ultraFormManager1 = new Infragistics.Win.UltraWinForm.UltraFormManager(this.components);
			this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
			this.ultraPanel1.ClientArea.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ultraGridBagLayoutPanel1).BeginInit();
			this.ultraGridBagLayoutPanel1.SuspendLayout();
			this.ultraPanel2.ClientArea.SuspendLayout();
			this.ultraPanel2.SuspendLayout();
			this.ultraPanel4.ClientArea.SuspendLayout();
			this.ultraPanel4.SuspendLayout();
			this.flowLayoutPanel4.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.ultraPanel3.ClientArea.SuspendLayout();
			this.ultraPanel3.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ultraFormManager1).BeginInit();
			base.SuspendLayout();
			this.ultraPanel1.AutoScroll = true;
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraProgressBar1);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraGridBagLayoutPanel1);
			this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
			this.ultraPanel1.Dock = DockStyle.Fill;
			this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(747, 651);
			this.ultraPanel1.TabIndex = 0;
			this.ultraProgressBar1.Location = new System.Drawing.Point(57, 617);
			this.ultraProgressBar1.Name = "ultraProgressBar1";
			this.ultraProgressBar1.Size = new System.Drawing.Size(608, 23);
			this.ultraProgressBar1.TabIndex = 63;
			this.ultraProgressBar1.Text = "[Formatted]";
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxCompareNF);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxPOAMNF);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxDVLNF);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxHardwareNF);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxPortsNF);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxSoftwareNF);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxAnalyzeNF);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxAssetNF);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxCompareGFS);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxPOAMGFS);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxDVLGFS);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxHardwareGFS);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxPortsGFS);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxSoftwareGFS);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxAnalyzeGFS);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxAssetGFS);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxCompare);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxPOAM);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxDVL);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxHardware);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxPorts);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxSoftware);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxAnalyze);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxAsset);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxScan);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxScanGFS);
			this.ultraGridBagLayoutPanel1.Controls.Add(this.ckboxScanNF);
			this.ultraGridBagLayoutPanel1.Dock = DockStyle.Top;
			this.ultraGridBagLayoutPanel1.ExpandToFitHeight = true;
			this.ultraGridBagLayoutPanel1.ExpandToFitWidth = true;
			this.ultraGridBagLayoutPanel1.Location = new System.Drawing.Point(0, 247);
			this.ultraGridBagLayoutPanel1.Name = "ultraGridBagLayoutPanel1";
			this.ultraGridBagLayoutPanel1.Padding = new Padding(40, 0, 0, 0);
			this.ultraGridBagLayoutPanel1.Size = new System.Drawing.Size(747, 360);
			this.ultraGridBagLayoutPanel1.TabIndex = 1;
			this.ckboxCompareNF.AutoSize = true;
			this.ckboxCompareNF.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint.OriginX = 0;
			gridBagConstraint.OriginY = 12;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxCompareNF, gridBagConstraint);
			this.ckboxCompareNF.Location = new System.Drawing.Point(40, 322);
			this.ckboxCompareNF.Name = "ckboxCompareNF";
			this.ckboxCompareNF.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxCompareNF, new System.Drawing.Size(40, 32));
			this.ckboxCompareNF.Size = new System.Drawing.Size(15, 20);
			this.ckboxCompareNF.TabIndex = 51;
			this.ckboxCompareNF.UseVisualStyleBackColor = true;
			this.ckboxPOAMNF.AutoSize = true;
			this.ckboxPOAMNF.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint2 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint2.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint2.OriginX = 0;
			gridBagConstraint2.OriginY = 11;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxPOAMNF, gridBagConstraint2);
			this.ckboxPOAMNF.Location = new System.Drawing.Point(40, 282);
			this.ckboxPOAMNF.Name = "ckboxPOAMNF";
			this.ckboxPOAMNF.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxPOAMNF, new System.Drawing.Size(40, 35));
			this.ckboxPOAMNF.Size = new System.Drawing.Size(15, 20);
			this.ckboxPOAMNF.TabIndex = 50;
			this.ckboxPOAMNF.UseVisualStyleBackColor = true;
			this.ckboxDVLNF.AutoSize = true;
			this.ckboxDVLNF.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint3 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint3.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint3.OriginX = 0;
			gridBagConstraint3.OriginY = 10;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxDVLNF, gridBagConstraint3);
			this.ckboxDVLNF.Location = new System.Drawing.Point(40, 240);
			this.ckboxDVLNF.Name = "ckboxDVLNF";
			this.ckboxDVLNF.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxDVLNF, new System.Drawing.Size(40, 36));
			this.ckboxDVLNF.Size = new System.Drawing.Size(15, 20);
			this.ckboxDVLNF.TabIndex = 49;
			this.ckboxDVLNF.UseVisualStyleBackColor = true;
			this.ckboxHardwareNF.AutoSize = true;
			this.ckboxHardwareNF.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint4 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint4.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint4.OriginX = 0;
			gridBagConstraint4.OriginY = 9;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxHardwareNF, gridBagConstraint4);
			this.ckboxHardwareNF.Location = new System.Drawing.Point(40, 200);
			this.ckboxHardwareNF.Name = "ckboxHardwareNF";
			this.ckboxHardwareNF.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxHardwareNF, new System.Drawing.Size(40, 34));
			this.ckboxHardwareNF.Size = new System.Drawing.Size(15, 20);
			this.ckboxHardwareNF.TabIndex = 48;
			this.ckboxHardwareNF.UseVisualStyleBackColor = true;
			this.ckboxPortsNF.AutoSize = true;
			this.ckboxPortsNF.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint5 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint5.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint5.OriginX = 0;
			gridBagConstraint5.OriginY = 8;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxPortsNF, gridBagConstraint5);
			this.ckboxPortsNF.Location = new System.Drawing.Point(40, 160);
			this.ckboxPortsNF.Name = "ckboxPortsNF";
			this.ckboxPortsNF.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxPortsNF, new System.Drawing.Size(40, 35));
			this.ckboxPortsNF.Size = new System.Drawing.Size(15, 20);
			this.ckboxPortsNF.TabIndex = 47;
			this.ckboxPortsNF.UseVisualStyleBackColor = true;
			this.ckboxSoftwareNF.AutoSize = true;
			this.ckboxSoftwareNF.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint6 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint6.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint6.OriginX = 0;
			gridBagConstraint6.OriginY = 7;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxSoftwareNF, gridBagConstraint6);
			this.ckboxSoftwareNF.Location = new System.Drawing.Point(40, 116);
			this.ckboxSoftwareNF.Name = "ckboxSoftwareNF";
			this.ckboxSoftwareNF.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxSoftwareNF, new System.Drawing.Size(40, 38));
			this.ckboxSoftwareNF.Size = new System.Drawing.Size(15, 20);
			this.ckboxSoftwareNF.TabIndex = 46;
			this.ckboxSoftwareNF.UseVisualStyleBackColor = true;
			this.ckboxAnalyzeNF.AutoSize = true;
			this.ckboxAnalyzeNF.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint7 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint7.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint7.OriginX = 0;
			gridBagConstraint7.OriginY = 6;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxAnalyzeNF, gridBagConstraint7);
			this.ckboxAnalyzeNF.Location = new System.Drawing.Point(40, 76);
			this.ckboxAnalyzeNF.Name = "ckboxAnalyzeNF";
			this.ckboxAnalyzeNF.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxAnalyzeNF, new System.Drawing.Size(40, 34));
			this.ckboxAnalyzeNF.Size = new System.Drawing.Size(15, 20);
			this.ckboxAnalyzeNF.TabIndex = 45;
			this.ckboxAnalyzeNF.UseVisualStyleBackColor = true;
			this.ckboxAssetNF.AutoSize = true;
			this.ckboxAssetNF.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint8 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint8.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint8.OriginX = 0;
			gridBagConstraint8.OriginY = 5;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxAssetNF, gridBagConstraint8);
			this.ckboxAssetNF.Location = new System.Drawing.Point(40, 38);
			this.ckboxAssetNF.Name = "ckboxAssetNF";
			this.ckboxAssetNF.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxAssetNF, new System.Drawing.Size(40, 33));
			this.ckboxAssetNF.Size = new System.Drawing.Size(15, 20);
			this.ckboxAssetNF.TabIndex = 44;
			this.ckboxAssetNF.UseVisualStyleBackColor = true;
			this.ckboxCompareGFS.AutoSize = true;
			this.ckboxCompareGFS.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint9 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint9.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint9.OriginX = 1;
			gridBagConstraint9.OriginY = 12;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxCompareGFS, gridBagConstraint9);
			this.ckboxCompareGFS.Location = new System.Drawing.Point(125, 322);
			this.ckboxCompareGFS.Name = "ckboxCompareGFS";
			this.ckboxCompareGFS.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxCompareGFS, new System.Drawing.Size(33, 32));
			this.ckboxCompareGFS.Size = new System.Drawing.Size(15, 20);
			this.ckboxCompareGFS.TabIndex = 43;
			this.ckboxCompareGFS.UseVisualStyleBackColor = true;
			this.ckboxPOAMGFS.AutoSize = true;
			this.ckboxPOAMGFS.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint10 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint10.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint10.OriginX = 1;
			gridBagConstraint10.OriginY = 11;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxPOAMGFS, gridBagConstraint10);
			this.ckboxPOAMGFS.Location = new System.Drawing.Point(125, 282);
			this.ckboxPOAMGFS.Name = "ckboxPOAMGFS";
			this.ckboxPOAMGFS.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxPOAMGFS, new System.Drawing.Size(33, 35));
			this.ckboxPOAMGFS.Size = new System.Drawing.Size(15, 20);
			this.ckboxPOAMGFS.TabIndex = 42;
			this.ckboxPOAMGFS.UseVisualStyleBackColor = true;
			this.ckboxDVLGFS.AutoSize = true;
			this.ckboxDVLGFS.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint11 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint11.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint11.OriginX = 1;
			gridBagConstraint11.OriginY = 10;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxDVLGFS, gridBagConstraint11);
			this.ckboxDVLGFS.Location = new System.Drawing.Point(125, 240);
			this.ckboxDVLGFS.Name = "ckboxDVLGFS";
			this.ckboxDVLGFS.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxDVLGFS, new System.Drawing.Size(33, 36));
			this.ckboxDVLGFS.Size = new System.Drawing.Size(15, 20);
			this.ckboxDVLGFS.TabIndex = 41;
			this.ckboxDVLGFS.UseVisualStyleBackColor = true;
			this.ckboxHardwareGFS.AutoSize = true;
			this.ckboxHardwareGFS.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint12 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint12.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint12.OriginX = 1;
			gridBagConstraint12.OriginY = 9;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxHardwareGFS, gridBagConstraint12);
			this.ckboxHardwareGFS.Location = new System.Drawing.Point(125, 200);
			this.ckboxHardwareGFS.Name = "ckboxHardwareGFS";
			this.ckboxHardwareGFS.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxHardwareGFS, new System.Drawing.Size(33, 34));
			this.ckboxHardwareGFS.Size = new System.Drawing.Size(15, 20);
			this.ckboxHardwareGFS.TabIndex = 40;
			this.ckboxHardwareGFS.UseVisualStyleBackColor = true;
			this.ckboxPortsGFS.AutoSize = true;
			this.ckboxPortsGFS.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint13 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint13.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint13.OriginX = 1;
			gridBagConstraint13.OriginY = 8;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxPortsGFS, gridBagConstraint13);
			this.ckboxPortsGFS.Location = new System.Drawing.Point(125, 160);
			this.ckboxPortsGFS.Name = "ckboxPortsGFS";
			this.ckboxPortsGFS.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxPortsGFS, new System.Drawing.Size(33, 35));
			this.ckboxPortsGFS.Size = new System.Drawing.Size(15, 20);
			this.ckboxPortsGFS.TabIndex = 39;
			this.ckboxPortsGFS.UseVisualStyleBackColor = true;
			this.ckboxSoftwareGFS.AutoSize = true;
			this.ckboxSoftwareGFS.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint14 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint14.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint14.OriginX = 1;
			gridBagConstraint14.OriginY = 7;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxSoftwareGFS, gridBagConstraint14);
			this.ckboxSoftwareGFS.Location = new System.Drawing.Point(125, 116);
			this.ckboxSoftwareGFS.Name = "ckboxSoftwareGFS";
			this.ckboxSoftwareGFS.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxSoftwareGFS, new System.Drawing.Size(33, 38));
			this.ckboxSoftwareGFS.Size = new System.Drawing.Size(15, 20);
			this.ckboxSoftwareGFS.TabIndex = 38;
			this.ckboxSoftwareGFS.UseVisualStyleBackColor = true;
			this.ckboxAnalyzeGFS.AutoSize = true;
			this.ckboxAnalyzeGFS.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint15 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint15.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint15.OriginX = 1;
			gridBagConstraint15.OriginY = 6;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxAnalyzeGFS, gridBagConstraint15);
			this.ckboxAnalyzeGFS.Location = new System.Drawing.Point(125, 76);
			this.ckboxAnalyzeGFS.Name = "ckboxAnalyzeGFS";
			this.ckboxAnalyzeGFS.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxAnalyzeGFS, new System.Drawing.Size(33, 34));
			this.ckboxAnalyzeGFS.Size = new System.Drawing.Size(15, 20);
			this.ckboxAnalyzeGFS.TabIndex = 37;
			this.ckboxAnalyzeGFS.UseVisualStyleBackColor = true;
			this.ckboxAssetGFS.AutoSize = true;
			this.ckboxAssetGFS.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint16 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint16.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint16.OriginX = 1;
			gridBagConstraint16.OriginY = 5;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxAssetGFS, gridBagConstraint16);
			this.ckboxAssetGFS.Location = new System.Drawing.Point(125, 38);
			this.ckboxAssetGFS.Name = "ckboxAssetGFS";
			this.ckboxAssetGFS.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxAssetGFS, new System.Drawing.Size(33, 33));
			this.ckboxAssetGFS.Size = new System.Drawing.Size(15, 20);
			this.ckboxAssetGFS.TabIndex = 36;
			this.ckboxAssetGFS.UseVisualStyleBackColor = true;
			this.ckboxCompare.AutoSize = true;
			this.ckboxCompare.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ckboxCompare.ForeColor = System.Drawing.Color.White;
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint17 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint17.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint17.OriginX = 2;
			gridBagConstraint17.OriginY = 12;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxCompare, gridBagConstraint17);
			this.ckboxCompare.Location = new System.Drawing.Point(196, 322);
			this.ckboxCompare.Name = "ckboxCompare";
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxCompare, new System.Drawing.Size(257, 32));
			this.ckboxCompare.Size = new System.Drawing.Size(99, 27);
			this.ckboxCompare.TabIndex = 35;
			this.ckboxCompare.Text = "Compare";
			this.ckboxCompare.UseVisualStyleBackColor = true;
			this.ckboxPOAM.AutoSize = true;
			this.ckboxPOAM.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ckboxPOAM.ForeColor = System.Drawing.Color.White;
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint18 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint18.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint18.OriginX = 2;
			gridBagConstraint18.OriginY = 11;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxPOAM, gridBagConstraint18);
			this.ckboxPOAM.Location = new System.Drawing.Point(196, 282);
			this.ckboxPOAM.Name = "ckboxPOAM";
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxPOAM, new System.Drawing.Size(257, 35));
			this.ckboxPOAM.Size = new System.Drawing.Size(257, 27);
			this.ckboxPOAM.TabIndex = 34;
			this.ckboxPOAM.Text = "Plan of Action and Milestones";
			this.ckboxPOAM.UseVisualStyleBackColor = true;
			this.ckboxDVL.AutoSize = true;
			this.ckboxDVL.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ckboxDVL.ForeColor = System.Drawing.Color.White;
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint19 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint19.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint19.OriginX = 2;
			gridBagConstraint19.OriginY = 10;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxDVL, gridBagConstraint19);
			this.ckboxDVL.Location = new System.Drawing.Point(196, 240);
			this.ckboxDVL.Name = "ckboxDVL";
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxDVL, new System.Drawing.Size(257, 36));
			this.ckboxDVL.Size = new System.Drawing.Size(223, 27);
			this.ckboxDVL.TabIndex = 33;
			this.ckboxDVL.Text = "Detailed Vulnerability List";
			this.ckboxDVL.UseVisualStyleBackColor = true;
			this.ckboxHardware.AutoSize = true;
			this.ckboxHardware.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ckboxHardware.ForeColor = System.Drawing.Color.White;
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint20 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint20.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint20.OriginX = 2;
			gridBagConstraint20.OriginY = 9;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxHardware, gridBagConstraint20);
			this.ckboxHardware.Location = new System.Drawing.Point(196, 200);
			this.ckboxHardware.Name = "ckboxHardware";
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxHardware, new System.Drawing.Size(257, 34));
			this.ckboxHardware.Size = new System.Drawing.Size(106, 27);
			this.ckboxHardware.TabIndex = 32;
			this.ckboxHardware.Text = "Hardware";
			this.ckboxHardware.UseVisualStyleBackColor = true;
			this.ckboxPorts.AutoSize = true;
			this.ckboxPorts.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ckboxPorts.ForeColor = System.Drawing.Color.White;
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint21 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint21.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint21.OriginX = 2;
			gridBagConstraint21.OriginY = 8;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxPorts, gridBagConstraint21);
			this.ckboxPorts.Location = new System.Drawing.Point(196, 160);
			this.ckboxPorts.Name = "ckboxPorts";
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxPorts, new System.Drawing.Size(257, 35));
			this.ckboxPorts.Size = new System.Drawing.Size(70, 27);
			this.ckboxPorts.TabIndex = 31;
			this.ckboxPorts.Text = "Ports";
			this.ckboxPorts.UseVisualStyleBackColor = true;
			this.ckboxSoftware.AutoSize = true;
			this.ckboxSoftware.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ckboxSoftware.ForeColor = System.Drawing.Color.White;
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint22 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint22.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint22.OriginX = 2;
			gridBagConstraint22.OriginY = 7;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxSoftware, gridBagConstraint22);
			this.ckboxSoftware.Location = new System.Drawing.Point(196, 116);
			this.ckboxSoftware.Name = "ckboxSoftware";
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxSoftware, new System.Drawing.Size(257, 38));
			this.ckboxSoftware.Size = new System.Drawing.Size(99, 27);
			this.ckboxSoftware.TabIndex = 30;
			this.ckboxSoftware.Text = "Software";
			this.ckboxSoftware.UseVisualStyleBackColor = true;
			this.ckboxAnalyze.AutoSize = true;
			this.ckboxAnalyze.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ckboxAnalyze.ForeColor = System.Drawing.Color.White;
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint23 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint23.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint23.OriginX = 2;
			gridBagConstraint23.OriginY = 6;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxAnalyze, gridBagConstraint23);
			this.ckboxAnalyze.Location = new System.Drawing.Point(196, 76);
			this.ckboxAnalyze.Name = "ckboxAnalyze";
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxAnalyze, new System.Drawing.Size(257, 34));
			this.ckboxAnalyze.Size = new System.Drawing.Size(89, 27);
			this.ckboxAnalyze.TabIndex = 29;
			this.ckboxAnalyze.Text = "Analyze";
			this.ckboxAnalyze.UseVisualStyleBackColor = true;
			this.ckboxAsset.AutoSize = true;
			this.ckboxAsset.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ckboxAsset.ForeColor = System.Drawing.Color.White;
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint24 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint24.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint24.OriginX = 2;
			gridBagConstraint24.OriginY = 5;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxAsset, gridBagConstraint24);
			this.ckboxAsset.Location = new System.Drawing.Point(196, 38);
			this.ckboxAsset.Name = "ckboxAsset";
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxAsset, new System.Drawing.Size(257, 33));
			this.ckboxAsset.Size = new System.Drawing.Size(149, 27);
			this.ckboxAsset.TabIndex = 28;
			this.ckboxAsset.Text = "Asset Overview";
			this.ckboxAsset.UseVisualStyleBackColor = true;
			this.ckboxScan.AutoSize = true;
			this.ckboxScan.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ckboxScan.ForeColor = System.Drawing.Color.White;
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint25 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint25.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint25.OriginX = 2;
			gridBagConstraint25.OriginY = 0;
			gridBagConstraint25.SpanY = 5;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxScan, gridBagConstraint25);
			this.ckboxScan.Location = new System.Drawing.Point(196, 0);
			this.ckboxScan.Name = "ckboxScan";
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxScan, new System.Drawing.Size(257, 33));
			this.ckboxScan.Size = new System.Drawing.Size(163, 27);
			this.ckboxScan.TabIndex = 27;
			this.ckboxScan.Text = "Scan Information";
			this.ckboxScan.UseVisualStyleBackColor = true;
			this.ckboxScanGFS.AutoSize = true;
			this.ckboxScanGFS.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint26 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint26.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint26.OriginX = 1;
			gridBagConstraint26.OriginY = 0;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxScanGFS, gridBagConstraint26);
			this.ckboxScanGFS.Location = new System.Drawing.Point(125, 0);
			this.ckboxScanGFS.Name = "ckboxScanGFS";
			this.ckboxScanGFS.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxScanGFS, new System.Drawing.Size(33, 14));
			this.ckboxScanGFS.Size = new System.Drawing.Size(15, 20);
			this.ckboxScanGFS.TabIndex = 26;
			this.ckboxScanGFS.UseVisualStyleBackColor = true;
			this.ckboxScanNF.AutoSize = true;
			this.ckboxScanNF.Font = new Font("Calibri", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Infragistics.Win.Layout.GridBagConstraint gridBagConstraint27 = new Infragistics.Win.Layout.GridBagConstraint();
			gridBagConstraint27.Fill = Infragistics.Win.Layout.FillType.Both;
			gridBagConstraint27.OriginX = 0;
			gridBagConstraint27.OriginY = 0;
			gridBagConstraint27.SpanY = 5;
			this.ultraGridBagLayoutPanel1.SetGridBagConstraint(this.ckboxScanNF, gridBagConstraint27);
			this.ckboxScanNF.Location = new System.Drawing.Point(40, 0);
			this.ckboxScanNF.Name = "ckboxScanNF";
			this.ckboxScanNF.Padding = new Padding(0, 6, 0, 0);
			this.ultraGridBagLayoutPanel1.SetPreferredSize(this.ckboxScanNF, new System.Drawing.Size(40, 33));
			this.ckboxScanNF.Size = new System.Drawing.Size(15, 20);
			this.ckboxScanNF.TabIndex = 4;
			this.ckboxScanNF.UseVisualStyleBackColor = true;
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel4);
			this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel3);
			this.ultraPanel2.Dock = DockStyle.Top;
			this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel2.Name = "ultraPanel2";
			this.ultraPanel2.Size = new System.Drawing.Size(747, 247);
			this.ultraPanel2.TabIndex = 0;
			this.ultraPanel4.ClientArea.Controls.Add(this.label4);
			this.ultraPanel4.ClientArea.Controls.Add(this.chkboxTruncateExcel);
			this.ultraPanel4.ClientArea.Controls.Add(this.ckboxClass);
			this.ultraPanel4.ClientArea.Controls.Add(this.flowLayoutPanel4);
			this.ultraPanel4.ClientArea.Controls.Add(this.flowLayoutPanel1);
			this.ultraPanel4.ClientArea.Controls.Add(this.ckboxOvr);
			this.ultraPanel4.Dock = DockStyle.Left;
			this.ultraPanel4.Location = new System.Drawing.Point(283, 0);
			this.ultraPanel4.Name = "ultraPanel4";
			this.ultraPanel4.Size = new System.Drawing.Size(461, 247);
			this.ultraPanel4.TabIndex = 2;
			this.label4.AutoSize = true;
			this.label4.Dock = DockStyle.Top;
			this.label4.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(0, 175);
			this.label4.Name = "label4";
			this.label4.Padding = new Padding(12, 0, 0, 0);
			this.label4.Size = new System.Drawing.Size(241, 16);
			this.label4.TabIndex = 58;
			this.label4.Text = "(By default, these fields are truncated)";
			this.chkboxTruncateExcel.AutoSize = true;
			this.chkboxTruncateExcel.Dock = DockStyle.Top;
			this.chkboxTruncateExcel.ForeColor = System.Drawing.Color.White;
			this.chkboxTruncateExcel.Location = new System.Drawing.Point(0, 148);
			this.chkboxTruncateExcel.Name = "chkboxTruncateExcel";
			this.chkboxTruncateExcel.Padding = new Padding(0, 10, 0, 0);
			this.chkboxTruncateExcel.Size = new System.Drawing.Size(461, 27);
			this.chkboxTruncateExcel.TabIndex = 57;
			this.chkboxTruncateExcel.Text = "Analyze Tab - Allow export to Excel beyond 32,727 characters.";
			this.chkboxTruncateExcel.UseVisualStyleBackColor = true;
			this.chkboxTruncateExcel.CheckedChanged += new System.EventHandler(this.chkboxTruncateExcel_CheckedChanged);
			this.ckboxClass.AutoSize = true;
			this.ckboxClass.Dock = DockStyle.Top;
			this.ckboxClass.ForeColor = System.Drawing.Color.White;
			this.ckboxClass.Location = new System.Drawing.Point(0, 111);
			this.ckboxClass.Name = "ckboxClass";
			this.ckboxClass.Padding = new Padding(0, 10, 0, 10);
			this.ckboxClass.Size = new System.Drawing.Size(461, 37);
			this.ckboxClass.TabIndex = 52;
			this.ckboxClass.Text = "Don't add classification marking";
			this.ckboxClass.UseVisualStyleBackColor = true;
			this.flowLayoutPanel4.AutoSize = true;
			this.flowLayoutPanel4.Controls.Add(this.label3);
			this.flowLayoutPanel4.Controls.Add(this.TxtBoxClass);
			this.flowLayoutPanel4.Dock = DockStyle.Top;
			this.flowLayoutPanel4.Location = new System.Drawing.Point(0, 77);
			this.flowLayoutPanel4.Name = "flowLayoutPanel4";
			this.flowLayoutPanel4.Padding = new Padding(0, 0, 0, 10);
			this.flowLayoutPanel4.Size = new System.Drawing.Size(461, 34);
			this.flowLayoutPanel4.TabIndex = 40;
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(3, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(203, 16);
			this.label3.TabIndex = 47;
			this.label3.Text = "Classification marking for reports:";
			this.TxtBoxClass.Location = new System.Drawing.Point(211, 2);
			this.TxtBoxClass.Margin = new Padding(2);
			this.TxtBoxClass.Name = "TxtBoxClass";
			this.TxtBoxClass.Size = new System.Drawing.Size(201, 20);
			this.TxtBoxClass.TabIndex = 48;
			this.TxtBoxClass.TextChanged += new System.EventHandler(this.TxtBoxClass_TextChanged);
			this.flowLayoutPanel1.AutoSize = true;
			this.flowLayoutPanel1.Controls.Add(this.label2);
			this.flowLayoutPanel1.Controls.Add(this.cmboPresets);
			this.flowLayoutPanel1.Dock = DockStyle.Top;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 40);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Padding = new Padding(0, 0, 0, 10);
			this.flowLayoutPanel1.Size = new System.Drawing.Size(461, 37);
			this.flowLayoutPanel1.TabIndex = 0;
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(3, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(142, 16);
			this.label2.TabIndex = 42;
			this.label2.Text = "Use this theme for grid:";
			this.cmboPresets.FormattingEnabled = true;
			this.cmboPresets.Location = new System.Drawing.Point(151, 3);
			this.cmboPresets.Name = "cmboPresets";
			this.cmboPresets.Size = new System.Drawing.Size(149, 21);
			this.cmboPresets.TabIndex = 41;
			this.cmboPresets.Click += new System.EventHandler(this.cmboPresets_Click);
			this.ckboxOvr.AutoSize = true;
			this.ckboxOvr.Dock = DockStyle.Top;
			this.ckboxOvr.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ckboxOvr.ForeColor = System.Drawing.Color.White;
			this.ckboxOvr.Location = new System.Drawing.Point(0, 0);
			this.ckboxOvr.Name = "ckboxOvr";
			this.ckboxOvr.Padding = new Padding(0, 10, 0, 10);
			this.ckboxOvr.Size = new System.Drawing.Size(461, 40);
			this.ckboxOvr.TabIndex = 39;
			this.ckboxOvr.Text = "Override current theme grid appearance in export";
			this.ckboxOvr.UseVisualStyleBackColor = true;
			this.ckboxOvr.Click += new System.EventHandler(this.ckboxOvr_Click);
			this.ultraPanel3.ClientArea.Controls.Add(this.flowLayoutPanel3);
			this.ultraPanel3.ClientArea.Controls.Add(this.flowLayoutPanel2);
			this.ultraPanel3.Dock = DockStyle.Left;
			this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
			this.ultraPanel3.Name = "ultraPanel3";
			this.ultraPanel3.Size = new System.Drawing.Size(283, 247);
			this.ultraPanel3.TabIndex = 1;
			this.flowLayoutPanel3.AutoSize = true;
			this.flowLayoutPanel3.Controls.Add(this.lblFormatting);
			this.flowLayoutPanel3.Controls.Add(this.label1);
			this.flowLayoutPanel3.Dock = DockStyle.Top;
			this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 171);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(283, 68);
			this.flowLayoutPanel3.TabIndex = 2;
			this.lblFormatting.AutoSize = true;
			this.lblFormatting.Font = new Font("Calibri", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblFormatting.ForeColor = System.Drawing.Color.White;
			this.lblFormatting.Location = new System.Drawing.Point(20, 0);
			this.lblFormatting.Margin = new Padding(20, 0, 3, 0);
			this.lblFormatting.Name = "lblFormatting";
			this.lblFormatting.Size = new System.Drawing.Size(70, 34);
			this.lblFormatting.TabIndex = 25;
			this.lblFormatting.Text = "Remove \r\nFormatting";
			this.lblFormatting.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Calibri", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(103, 0);
			this.label1.Margin = new Padding(10, 0, 3, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(76, 68);
			this.label1.TabIndex = 26;
			this.label1.Text = "Remove \r\ngrouping, \r\nsorting \r\nand filtering";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.flowLayoutPanel2.Controls.Add(this.ubtnExcel);
			this.flowLayoutPanel2.Dock = DockStyle.Top;
			this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(283, 171);
			this.flowLayoutPanel2.TabIndex = 1;
			this.ubtnExcel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ubtnExcel.Font = new Font("Microsoft Sans Serif", 11f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.ubtnExcel.Location = new System.Drawing.Point(40, 40);
			this.ubtnExcel.Margin = new Padding(40);
			this.ubtnExcel.Name = "ubtnExcel";
			this.ubtnExcel.Size = new System.Drawing.Size(170, 40);
			this.ubtnExcel.TabIndex = 1;
			this.ubtnExcel.Text = "Export to Excel";
			this.ubtnExcel.Click += new System.EventHandler(this.ubtnExcel_Click);
			this.ultraGridExcelExporter1.RowExported += new Infragistics.Win.UltraWinGrid.ExcelExport.RowExportedEventHandler(this.ultraGridExcelExporter1_RowExported);
			this.ultraGridExcelExporter1.CellExporting += new Infragistics.Win.UltraWinGrid.ExcelExport.CellExportingEventHandler(this.ultraGridExcelExporter1_CellExporting);
			this.ultraGridExcelExporter1.ExportEnded += new Infragistics.Win.UltraWinGrid.ExcelExport.ExportEndedEventHandler(this.ultraGridExcelExporter1_ExportEnded);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.ultraPanel1);
			base.Name = "ucGenerateReports";
			base.Size = new System.Drawing.Size(747, 651);
			base.Load += new System.EventHandler(this.ucGenerateReports_Load);
			this.ultraPanel1.ClientArea.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.ultraGridBagLayoutPanel1).EndInit();
			this.ultraGridBagLayoutPanel1.ResumeLayout(false);
			this.ultraGridBagLayoutPanel1.PerformLayout();
			this.ultraPanel2.ClientArea.ResumeLayout(false);
			this.ultraPanel2.ResumeLayout(false);
			this.ultraPanel4.ClientArea.ResumeLayout(false);
			this.ultraPanel4.ClientArea.PerformLayout();
			this.ultraPanel4.ResumeLayout(false);
			this.flowLayoutPanel4.ResumeLayout(false);
			this.flowLayoutPanel4.PerformLayout();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.ultraPanel3.ClientArea.ResumeLayout(false);
			this.ultraPanel3.ClientArea.PerformLayout();
			this.ultraPanel3.ResumeLayout(false);
			this.flowLayoutPanel3.ResumeLayout(false);
			this.flowLayoutPanel3.PerformLayout();
			this.flowLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.ultraFormManager1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
