/*
 * Edits a time-limit setting as a checkbox and a whole number of seconds. SetData loads both
 * values before the dialog is shown, and GetData reads them back.
 */
namespace VideoCaptureLibraryDemo
{
    using System.Windows.Forms;

    //
    // Summary:
    //     Asks whether capture ends by itself, and after how many seconds
    public partial class CaptureTimeLimitDialog : Form
    {
        public CaptureTimeLimitDialog()
        {
            InitializeComponent();
        }

        public void SetData(bool useTimeLimit, int timeLimit)
        {
            useTimeLimitCheckBox.Checked = useTimeLimit;
            // The designer limits the control to 0 through 86400 seconds, so a time limit outside
            // that range throws ArgumentOutOfRangeException.
            timeLimitNumericUpDown.Value = timeLimit;
        }

        public void GetData(out bool useTimeLimit, out int timeLimit)
        {
            useTimeLimit = useTimeLimitCheckBox.Checked;
            timeLimit = (int)timeLimitNumericUpDown.Value;
        }
    }
}
