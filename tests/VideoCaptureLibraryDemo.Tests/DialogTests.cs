/*
 * Checks that the main form's settings dialogs pass the user's choices both to the capture device
 * and to the saved settings, converting to the device's units where they differ, and that Cancel
 * passes nothing on. Each dialog's WhenShown handler is registered before the Click that opens it.
 */
using System.Windows.Forms;
using NUnit.Framework;
using VideoCaptureLibrary;

namespace VideoCaptureLibraryDemo.Tests
{
    public class DialogTests : UiTest
    {
        [Test]
        public void AudioFormatReachesTheDeviceAndTheSettings()
        {
            Start();
            WhenShown("Audio Format", dialog =>
            {
                // With nothing saved, the rate offered is 22050.
                Assert.That(Find<ComboBox>(dialog, "samplesPerSecondComboBox").SelectedItem, Is.EqualTo(22050));
                // The first entries in these two lists are 8 bits and mono, as the asserts below
                // expect.
                Find<ComboBox>(dialog, "bitsPerSampleComboBox").SelectedIndex = 0;
                Find<ComboBox>(dialog, "channelsComboBox").SelectedIndex = 0;
                Find<ComboBox>(dialog, "samplesPerSecondComboBox").SelectedItem = 44100;
                Press(dialog, "OK");
            });
            Click("audioFormatToolStripMenuItem");
            Assert.That(Device.WaveBitsPerSample == VideoCaptureDevice.BitsPerSample.Samples8Bits && Settings.BitsPerSample == Device.WaveBitsPerSample, Is.True);
            Assert.That(Device.WaveNumberOfChannels == VideoCaptureDevice.WaveChannels.Mono && Settings.WaveChannels == Device.WaveNumberOfChannels, Is.True);
            Assert.That(new[] { Device.WaveSamplesPerSecond, Settings.SamplesPerSecond }, Is.EqualTo(new[] { 44100, 44100 }));
        }

        [Test]
        public void FrameRatesReachTheDeviceAsIntervalsAndAreStored()
        {
            Start();
            WhenShown("Set Preview Frame Rate", dialog =>
            {
                // A preview rate of 20 frames a second becomes a timer interval of 1000 / 20 = 50
                // milliseconds.
                Find<NumericUpDown>(dialog, "frameRateNumericUpDown").Value = 20;
                Press(dialog, "OK");
            });
            Click("setPreviewFrameRateToolStripMenuItem");
            WhenShown("Set Capture Frame Rate", dialog =>
            {
                // A capture rate of 25 frames a second becomes 1000000 / 25 = 40000 microseconds
                // between frames.
                Find<NumericUpDown>(dialog, "frameRateNumericUpDown").Value = 25;
                Press(dialog, "OK");
            });
            Click("setCaptureFrameRateToolStripMenuItem");
            // The device's private preview timer is read by its field name.
            Assert.That(Field<Timer>(Device, "previewTimer").Interval, Is.EqualTo(50));
            Assert.That(Device.TimeIntervalBetweenCapturingFramesInMicroseconds, Is.EqualTo(40000));
            Assert.That(new[] { Settings.PreviewFrameRate, Settings.CaptureFrameRate }, Is.EqualTo(new[] { 20, 25 }));
        }

        [Test]
        public void CancelLeavesTheDeviceAndTheSettingsAsTheyWere()
        {
            Start();
            WhenShown("Set Capture Time Limit", dialog =>
            {
                Find<CheckBox>(dialog, "useTimeLimitCheckBox").Checked = true;
                Find<NumericUpDown>(dialog, "timeLimitNumericUpDown").Value = 9;
                // The values are changed and then cancelled, so the device and the settings must
                // keep their zero starting values.
                Press(dialog, "Cancel");
            });
            Click("setCaptureTimeLimitToolStripMenuItem");
            Assert.That(Device.CaptureTimeLimitEnabled || Settings.UseCaptureTimeLimit, Is.False);
            Assert.That(new[] { Device.CaptureTimeLimitInSeconds, Settings.CaptureTimeLimit }, Is.EqualTo(new[] { 0, 0 }));
        }
    }
}
