using System;
using System.Windows.Forms;

namespace NessViewer
{
    /// <summary>
    /// The licence terms shown before the first licence check. Accept closes it with OK; Decline,
    /// like closing the window, gives Cancel.
    /// </summary>
    public partial class EULA : Form
    {
        public EULA()
        {
            InitializeComponent();
        }
    }
}
