/*
 * Window that shows the fixed, read-only usage text its designer code builds.
 */
using System.Windows.Forms;

namespace MelviLin.DVDProfiler.AddingTime
{
    public partial class HelpForm : Form
    {
        public HelpForm()
        {
            this.InitializeComponent();
        }
    }
}
