namespace VideoCaptureLibraryDemo
{
    using System.Windows.Forms;

    //
    // Summary:
    //     Asks for the capture file size in millions of bytes
    public partial class AllocateFileSpaceDialog : Form
    {
        public AllocateFileSpaceDialog()
        {
            InitializeComponent();
        }

        public void SetData(int captureFileSize)
        {
            sizeNumericUpDown.Value = captureFileSize;
        }

        public void GetData(out int captureFileSize)
        {
            captureFileSize = (int)sizeNumericUpDown.Value;
        }
    }
}
