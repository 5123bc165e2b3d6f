using System.Windows.Forms;
using NessViewer.Properties;

namespace NessViewer
{
    /// <summary>
    /// Shows a grid cell's whole text, which the grid cuts off with an ellipsis. The text can be
    /// edited; PopupText holds it as it stands, so it is the unchanged text when the form is just
    /// closed.
    /// </summary>
    public partial class PopupForm : Form
    {
        public PopupForm(string text, string title)
        {
            InitializeComponent();
            if (title != null)
            {
                Text = title;
            }
            BackColor = Settings.Default.ColorChecklistBackground;
            txtPopup.BackColor = Settings.Default.ColorChecklistBackground;
            txtPopup.ForeColor = Settings.Default.ColorChecklistText;
            txtPopup.Font = Settings.Default.FontChecklist;
            txtPopup.Text = text;
            txtPopup.Select(0, 0);
        }

        public string PopupText => txtPopup.Text;
    }
}
