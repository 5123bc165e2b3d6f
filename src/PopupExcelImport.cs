using System;
using System.Windows.Forms;
using Infragistics.Documents.Excel;

namespace NessViewer
{
    /// <summary>
    /// Lets the user pick which worksheet of a workbook to import. SelSheet holds the chosen
    /// sheet's name; the first sheet is chosen until the user picks another.
    /// </summary>
    public partial class PopupExcelImport : Form
    {
        public string SelSheet { get; private set; }

        public PopupExcelImport(Workbook workbook)
        {
            InitializeComponent();

            foreach (Worksheet worksheet in workbook.Worksheets)
            {
                cmboSheets.Items.Add(worksheet.Name);
            }

            if (cmboSheets.Items.Count > 0)
            {
                cmboSheets.SelectedIndex = 0;
            }
        }

        private void cmboSheets_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelSheet = cmboSheets.SelectedItem as string;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }
    }
}
