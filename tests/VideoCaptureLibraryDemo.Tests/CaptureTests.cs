using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace VideoCaptureLibraryDemo.Tests
{
    public class CaptureTests : UiTest
    {
        /// <summary>
        /// Every capture in these tests is expected at this name in the test folder.
        /// </summary>
        private string CaptureFile { get { return Path.Combine(folder, "capture.avi"); } }

        [Test]
        public void DeviceDialogsShowAndTheFormatDialogChangesThePictureSize()
        {
            Start();
            foreach (string title in new[] { "Video Source", "Video Compression", "Video Display" })
            {
                bool shown = false;
                WhenShown(title, dialog => { shown = true; Press(dialog, "OK"); });
                // The menu item name is built from the title, for example "Video Source" becomes
                // "VideoSource", then "videoSource", then "videoSourceToolStripMenuItem".
                Click(title.Replace(" ", "").Replace("Video", "video") + "ToolStripMenuItem");
                Assert.That(shown, Is.True, title);
            }
            WhenShown("Video Format", dialog =>
            {
                // Index 2 of the device's sizes (160 x 120, 320 x 240, 640 x 480) is 640 x 480.
                Find<ListBox>(dialog, "list").SelectedIndex = 2;
                Press(dialog, "OK");
            });
            Click("videoFormatToolStripMenuItem");
            // The form's own picture box is checked rather than the device's window, so the new
            // size has to pass from the device to the form.
            Assert.That(Field<PictureBox>(mainFrm, "videoPictureBox").Size, Is.EqualTo(new Size(640, 480)));
        }

        [Test]
        public void PreviewAndOverlayAreExclusiveAndShownInTheStatusBar()
        {
            Start();
            Click("previewToolStripMenuItem");
            // Preview must reach both the device and the saved settings.
            Assert.That(Device.IsNowPreviewingVideo && Settings.Preview, Is.True);
            Click("overlayToolStripMenuItem");
            Assert.That(Device.IsNowOverlayingVideo && Item("overlayToolStripMenuItem").Checked, Is.True);
            // Asserting that the OR is false requires that neither the device nor the menu still
            // shows preview.
            Assert.That(Device.IsNowPreviewingVideo || Item("previewToolStripMenuItem").Checked, Is.False);
            // The status labels only change on the form's timer, so this waits up to 5 seconds
            // instead of reading the label at once.
            WaitUntil(() => Field<ToolStripStatusLabel>(mainFrm, "overlayingToolStripStatusLabel").Text == "Overlaying...", 5);
            Assert.That(Field<ToolStripStatusLabel>(mainFrm, "previewingToolStripStatusLabel").Text, Is.EqualTo("Not previewing"));
        }

        [Test]
        public void StretchFillsTheWindowWithVideo()
        {
            Start();
            Click("stretchToolStripMenuItem");
            PictureBox video = Field<PictureBox>(mainFrm, "videoPictureBox");
            Assert.That(video.Dock, Is.EqualTo(DockStyle.Fill));
            // The first child of the picture box is the capture window that the device adds to the
            // control it was given. When stretching, that window must take the picture box's whole
            // client area.
            Assert.That(video.Controls[0].Size, Is.EqualTo(video.ClientSize));
            Assert.That(Settings.Stretch, Is.True);
        }

        [Test]
        public void StartAndStopWriteAnAviOfTheFrameSizeAndRateAndRestoreTheMenus()
        {
            // A capture rate of 20 frames a second means 1000000 / 20 = 50000 microseconds a
            // frame, which is the value checked in the file.
            Settings.CaptureFrameRate = 20;
            Start();
            Click("startVideoCaptureToolStripMenuItem");
            Assert.That(Device.IsCaptureInProgress, Is.True);
            Assert.That(Item("setCaptureFileToolStripMenuItem").Enabled, Is.False);
            // One 320 x 240 24-bit frame is 320 * 240 * 3 = 230400 bytes, so more than 300000
            // bytes shows that frames are being written.
            WaitUntil(() => new FileInfo(CaptureFile).Length > 300000, 5);
            Click("stopVideoCaptureToolStripMenuItem");
            // Stop only signals the capture thread, which closes the file and then clears the
            // flag, so the file is read only after this wait.
            WaitUntil(() => !Device.IsCaptureInProgress, 5);
            Assert.That(Item("setCaptureFileToolStripMenuItem").Enabled && !Item("stopVideoCaptureToolStripMenuItem").Enabled, Is.True);

            Avi avi = new Avi(CaptureFile);
            Assert.That(new[] { avi.Width, avi.Height, avi.MicrosecondsPerFrame }, Is.EqualTo(new[] { 320, 240, 50000 }));
            // The frame count in the header must match the frames actually in the file, which
            // needs the writer to be closed.
            Assert.That(avi.Frames, Is.GreaterThanOrEqualTo(1).And.EqualTo(avi.TotalFrames));
            Assert.That(avi.AudioBytes, Is.EqualTo(0));
        }

        [Test]
        public void TimeLimitedCaptureWithAudioEndsByItselfInTheChosenFormat()
        {
            Settings.BitsPerSample = VideoCaptureLibrary.VideoCaptureDevice.BitsPerSample.Samples8Bits;
            Settings.WaveChannels = VideoCaptureLibrary.VideoCaptureDevice.WaveChannels.Mono;
            Settings.SamplesPerSecond = 11025;
            // At 10 frames a second, each frame adds 100000 microseconds. With a 1-second limit,
            // the capture loop stops once 1000000 is reached, after exactly 10 frames.
            Settings.CaptureFrameRate = 10;
            Start();
            Click("captureAudioToolStripMenuItem");
            WhenShown("Set Capture Time Limit", dialog =>
            {
                Find<CheckBox>(dialog, "useTimeLimitCheckBox").Checked = true;
                Find<NumericUpDown>(dialog, "timeLimitNumericUpDown").Value = 1;
                Press(dialog, "OK");
            });
            Click("setCaptureTimeLimitToolStripMenuItem");
            Click("startVideoCaptureToolStripMenuItem");
            // The capture ends by itself, so the test only waits, giving up to 10 seconds for a
            // 1-second capture. The Start item must also be enabled again.
            WaitUntil(() => !Device.IsCaptureInProgress && Item("startVideoCaptureToolStripMenuItem").Enabled, 10);

            Avi avi = new Avi(CaptureFile);
            Assert.That(avi.Frames, Is.EqualTo(10));
            Assert.That(new[] { avi.Channels, avi.BitsPerSample, avi.SamplesPerSecond }, Is.EqualTo(new[] { 1, 8, 11025 }));
            // One second of 8-bit mono audio at 11025 samples a second is 11025 bytes. 8-bit PCM
            // is unsigned, so silence is stored as 128.
            Assert.That(avi.AudioBytes, Is.EqualTo(11025));
            Assert.That(avi.FirstAudioByte, Is.EqualTo(128));
        }

        [Test]
        public void CaptureStartsByItselfAtTheStartTime()
        {
            Start();
            WhenShown("Set Capture Start Time", dialog =>
            {
                Find<CheckBox>(dialog, "useStartTimeCheckBox").Checked = true;
                // The start time is 2 seconds ahead, so the capture must not have begun right
                // after the dialog closes.
                Find<DateTimePicker>(dialog, "startTimeDateTimePicker").Value = DateTime.Now.AddSeconds(2);
                Press(dialog, "OK");
            });
            Click("setCaptureStartTimeToolStripMenuItem");
            Assert.That(Device.IsCaptureInProgress, Is.False);
            WaitUntil(() => Device.IsCaptureInProgress, 5);
            Assert.That(Item("startVideoCaptureToolStripMenuItem").Enabled, Is.False);
            Click("stopVideoCaptureToolStripMenuItem");
            WaitUntil(() => !Device.IsCaptureInProgress, 5);
            Assert.That(new Avi(CaptureFile).Frames, Is.GreaterThanOrEqualTo(1));
        }

        [Test]
        public void CaptureFramesDialogAddsOneFramePerPress()
        {
            Start();
            WhenShown("Capture Frames To AVI File", dialog =>
            {
                // Each press adds one frame, and the dialog's label must count all three.
                for (int i = 0; i < 3; i++)
                    Press(dialog, "Capture");
                Assert.That(Find<Label>(dialog, "framesLabel").Text, Is.EqualTo("Frames captured: 3"));
                Press(dialog, "Close");
            });
            Click("captureFramesToAVIFileToolStripMenuItem");
            // The file is read only after the dialog has closed, which ends single-frame mode and
            // closes the file so its header holds the final count.
            Avi avi = new Avi(CaptureFile);
            Assert.That(avi.Frames == 3 && avi.TotalFrames == 3, Is.True);
        }

        [Test]
        public void SingleFrameGoesToTheClipboard()
        {
            Start();
            // The clipboard is cleared first so that an image left over from earlier cannot make
            // the check pass.
            Clipboard.Clear();
            Click("captureSingleFrameToClipboardToolStripMenuItem");
            // Mono's clipboard says it holds an image but gives none back, so only that is checked.
            Assert.That(Clipboard.ContainsImage(), Is.True);
        }

        [Test]
        public void SingleFrameIsSavedToTheDIBFile()
        {
            // The DIB path is set into the test folder before Start so the form uses it.
            Settings.DIBFilePath = Path.Combine(folder, "frame.bmp");
            Start();
            Click("captureSingleFrameToDIBFileToolStripMenuItem");
            using (Bitmap frame = new Bitmap(Settings.DIBFilePath))
                Assert.That(frame.Size, Is.EqualTo(new Size(320, 240)));
        }

        [Test]
        public void AllocateGivesTheCaptureFileExactlyTheChosenMillionsOfBytes()
        {
            Start();
            WhenShown("Allocate Capture File Space", dialog =>
            {
                // The dialog counts in millions of bytes, so 3 must give a file of exactly 3000000
                // bytes.
                Find<NumericUpDown>(dialog, "sizeNumericUpDown").Value = 3;
                Press(dialog, "OK");
            });
            Click("allocateCaptureFileSpaceToolStripMenuItem");
            Assert.That(new FileInfo(CaptureFile).Length, Is.EqualTo(3000000));
            Assert.That(Settings.CaptureFileSize, Is.EqualTo(3));
        }
    }
}
