namespace VideoCaptureLibraryDemo
{
    //
    // Summary:
    //     Asks for the capture frame rate: the frame rate dialog under its own title
    public class CaptureFrameRateDialog : PreviewFrameRateDialog
    {
        public CaptureFrameRateDialog()
        {
            Text = "Set Capture Frame Rate";
        }
    }
}
