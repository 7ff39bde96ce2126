namespace VideoCaptureLibraryDemo
{
    using System;
    using System.Windows.Forms;
    using VideoCaptureLibrary;

    //
    // Summary:
    //     Adds single frames to the capture file while the device is in single-frame mode
    public partial class CaptureFramesDialog : Form
    {
        private readonly VideoCaptureDevice videoCaptureDevice;
        private int framesCaptured;

        public CaptureFramesDialog(VideoCaptureDevice videoCaptureDevice)
        {
            InitializeComponent();
            this.videoCaptureDevice = videoCaptureDevice;
        }

        //
        // Summary:
        //     Sets the count of captured frames to 0
        public void Clear()
        {
            framesCaptured = 0;
            framesLabel.Text = "Frames captured: 0";
        }

        private void captureButton_Click(object sender, EventArgs e)
        {
            videoCaptureDevice.CaptureSingleFrame();
            framesCaptured++;
            framesLabel.Text = "Frames captured: " + framesCaptured;
        }
    }
}
