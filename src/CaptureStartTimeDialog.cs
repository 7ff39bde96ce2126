/*
 * Edits a start-time setting as a checkbox and a date-time picker. A caller loads both values with
 * SetData before showing the dialog and reads them back with GetData.
 */
namespace VideoCaptureLibraryDemo
{
    using System;
    using System.Windows.Forms;

    //
    // Summary:
    //     Asks whether capture starts by itself, and at what date and time
    public partial class CaptureStartTimeDialog : Form
    {
        public CaptureStartTimeDialog()
        {
            InitializeComponent();
        }

        public void SetData(bool useStartTime, DateTime startTime)
        {
            useStartTimeCheckBox.Checked = useStartTime;
            // The picker keeps its value even while the box is unchecked, so GetData returns a
            // time either way. A time outside the picker's MinDate to MaxDate range throws
            // ArgumentOutOfRangeException.
            startTimeDateTimePicker.Value = startTime;
        }

        public void GetData(out bool useStartTime, out DateTime startTime)
        {
            useStartTime = useStartTimeCheckBox.Checked;
            startTime = startTimeDateTimePicker.Value;
        }
    }
}
