using System.Windows.Forms;
using QuateTia.Screenpresso;
using QuateTia.RalreTro;

namespace ImageEditor
{
    internal partial class LogiOptionsWarningDialog : ThemedForm
    {
        /// <summary>
        /// Static warning shown once when Logi Options+ runs; OK is both the accept and cancel button.
        /// </summary>
        public LogiOptionsWarningDialog()
        {
            InitializeComponent();
            Text = AppInfo.Title;
            lblMessage.Text = Resources2.LogiOptionsPlusDetected;
            btnOk.Text = Resources2.OK;
        }
    }
}
