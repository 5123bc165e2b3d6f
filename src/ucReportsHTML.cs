using System;
using System.Drawing;
using System.Windows.Forms;
using NessViewer.Properties;

namespace NessViewer
{
    /// <summary>
    /// Reports > HTML: writes the loaded scan data as one self-contained HTML report to a file
    /// the user picks.
    /// </summary>
    public partial class ucReportsHTML : UserControl
    {
        public ucReportsHTML()
        {
            InitializeComponent();
        }

        private void ucReportsHTML_Load(object sender, EventArgs e)
        {
            ucOptions.stylechange += (s, f) => styleForm();
            styleForm();
            ultraPanel1.ClientArea.Padding = new Padding(10, 10, 10, 10);
        }

        private void styleForm()
        {
            var style = new Style();
            style.styleButton(ubtnHTML);
            var s1 = Settings.Default.FontAllOther.Size;
            ulblSub.ForeColor = ulblMain.ForeColor = Settings.Default.ColorTextSubTab;
            ulblSub.Font = new Font(Settings.Default.FontAllOther.Name, s1, FontStyle.Bold);
            ulblMain.Font = new Font(Settings.Default.FontAllOther.Name, s1 + 2, FontStyle.Bold);
        }

        private void ubtnHTML_Click(object sender, EventArgs e)
        {
            var saveFileDialog = new SaveFileDialog { Filter = "HTML|*.html", Title = "Save output to HTML" };
            if (saveFileDialog.ShowDialog() != DialogResult.OK || saveFileDialog.FileName == "") return;

            Cursor.Current = Cursors.WaitCursor;
            // The generator writes the file and then opens it with the default program.
            new HTMLReportGenerator().GenerateHtmlReport(DataTables._dtvulns, saveFileDialog.FileName);
            Cursor.Current = Cursors.Default;
        }
    }
}
