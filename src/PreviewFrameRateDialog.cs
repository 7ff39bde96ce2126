namespace VideoCaptureLibraryDemo
{
    using System.Windows.Forms;

    //
    // Summary:
    //     Asks for the preview frame rate in frames per second (at least 1)
    public partial class PreviewFrameRateDialog : Form
    {
        public PreviewFrameRateDialog()
        {
            InitializeComponent();
        }

        public void SetData(int frameRate)
        {
            frameRateNumericUpDown.Value = frameRate;
        }

        public void GetData(out int frameRate)
        {
            frameRate = (int)frameRateNumericUpDown.Value;
        }
    }
}
