namespace VideoCaptureLibraryDemo
{
    using System.Windows.Forms;
    using VideoCaptureLibrary;

    //
    // Summary:
    //     Asks for the audio format: bits per sample, channels and samples per second
    public partial class AudioFormatDialog : Form
    {
        public AudioFormatDialog()
        {
            InitializeComponent();
        }

        // The combo box items are listed in the order of the enum values, so an index is a value.
        public void SetData(VideoCaptureDevice.BitsPerSample bitsPerSample, VideoCaptureDevice.WaveChannels waveChannels, int samplesPerSecond)
        {
            bitsPerSampleComboBox.SelectedIndex = (int)bitsPerSample;
            channelsComboBox.SelectedIndex = (int)waveChannels;
            samplesPerSecondComboBox.SelectedItem = samplesPerSecond;
        }

        public void GetData(out VideoCaptureDevice.BitsPerSample bitsPerSample, out VideoCaptureDevice.WaveChannels waveChannels, out int samplesPerSecond)
        {
            bitsPerSample = (VideoCaptureDevice.BitsPerSample)bitsPerSampleComboBox.SelectedIndex;
            waveChannels = (VideoCaptureDevice.WaveChannels)channelsComboBox.SelectedIndex;
            samplesPerSecond = (int)samplesPerSecondComboBox.SelectedItem;
        }
    }
}
