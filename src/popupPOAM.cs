using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NessViewer.Properties;

namespace NessViewer
{
    /// <summary>
    /// Lists the eMASS POA&amp;M rows of one plugin: the rows of uceMASSpoam._dtpoam whose
    /// "Security Checks" equals the plugin ID, matched exactly as the View POA&amp;M buttons match.
    /// </summary>
    public partial class popupPOAM : Form
    {
        public popupPOAM(string pluginIdNoUrl, string pluginName)
        {
            InitializeComponent();

            Text = "POA&M - " + pluginIdNoUrl;
            lblPlugin.Text = pluginIdNoUrl + " - " + pluginName;

            var items = uceMASSpoam._dtpoam.Clone();
            foreach (var row in uceMASSpoam._dtpoam.AsEnumerable().Where(w => w.Field<string>("Security Checks") == pluginIdNoUrl))
            {
                items.ImportRow(row);
            }
            dgvPOAM.DataSource = items;

            BackColor = Settings.Default.ColorChecklistBackground;
            lblPlugin.ForeColor = Settings.Default.ColorChecklistText;
            lblPlugin.Font = new Font(Settings.Default.FontAllOther.Name, Settings.Default.FontAllOther.Size + 2, FontStyle.Bold);
            dgvPOAM.BackgroundColor = Settings.Default.ColorChecklistBackground;
            dgvPOAM.DefaultCellStyle.BackColor = Settings.Default.ColorChecklistBackground;
            dgvPOAM.DefaultCellStyle.ForeColor = Settings.Default.ColorChecklistText;
            dgvPOAM.Font = Settings.Default.GridFont;
        }
    }
}
