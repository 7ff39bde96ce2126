using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;
using VideoCaptureLibrary;

namespace VideoCaptureLibraryDemo.Tests
{
    public class MainFrmTests : UiTest
    {
        /// <summary>
        /// Runs one status update on demand and keeps the timer from adding others.
        /// </summary>
        private void Tick()
        {
            // The timer is stopped so it cannot change the labels between the forced update and
            // the asserts.
            Field<Timer>(mainFrm, "statusUpdatingTimer").Stop();
            mainFrm.GetType().GetMethod("statusUpdatingTimer_Tick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(mainFrm, new object[] { null, EventArgs.Empty });
        }

        [Test]
        public void StartConnectsTheDeviceAndRestoresEverySavedSetting()
        {
            // All of these are saved before Start, so every assert below checks that a saved value
            // was restored.
            Settings.Size = new Size(500, 450);
            Settings.Location = new Point(30, 40);
            Settings.AlwaysOnTop = false;
            Settings.Overlay = true;
            Settings.CaptureAudio = true;
            Settings.BitsPerSample = VideoCaptureDevice.BitsPerSample.Samples8Bits;
            Settings.WaveChannels = VideoCaptureDevice.WaveChannels.Mono;
            Settings.SamplesPerSecond = 11025;
            Settings.UseCaptureTimeLimit = true;
            Settings.CaptureTimeLimit = 7;
            Settings.CaptureFrameRate = 10;

            Start();

            Assert.That(Device.IsDriverReadyToCapture, Is.True);
            Assert.That(mainFrm.Size, Is.EqualTo(new Size(500, 450)));
            Assert.That(mainFrm.Location, Is.EqualTo(new Point(30, 40)));
            Assert.That(mainFrm.TopMost, Is.False);
            Assert.That(Device.IsNowOverlayingVideo && Item("overlayToolStripMenuItem").Checked, Is.True);
            Assert.That(Device.CaptureAudio && Item("captureAudioToolStripMenuItem").Checked, Is.True);
            Assert.That(Device.CaptureFileName, Is.EqualTo(Path.Combine(folder, "capture.avi")));
            Assert.That(Device.WaveBitsPerSample, Is.EqualTo(VideoCaptureDevice.BitsPerSample.Samples8Bits));
            Assert.That(Device.WaveNumberOfChannels, Is.EqualTo(VideoCaptureDevice.WaveChannels.Mono));
            Assert.That(Device.WaveSamplesPerSecond, Is.EqualTo(11025));
            Assert.That(Device.CaptureTimeLimitEnabled && Device.CaptureTimeLimitInSeconds == 7, Is.True);
            // The saved capture rate of 10 frames a second reaches the device as 1000000 / 10 =
            // 100000 microseconds.
            Assert.That(Device.TimeIntervalBetweenCapturingFramesInMicroseconds, Is.EqualTo(100000));
            Assert.That(Item("startVideoCaptureToolStripMenuItem").Enabled && !Item("stopVideoCaptureToolStripMenuItem").Enabled, Is.True);
        }

        [Test]
        public void StartWithNoDeviceWarnsAndRetriesUntilOneIsConnected()
        {
            Environment.SetEnvironmentVariable("VIDEO_CAPTURE_STANDIN_DEVICES", "0");
            bool warned = false;
            WhenShown("Device Not Connected", messageBox =>
            {
                warned = true;
                // The count is raised before OK, so the form's next attempt to connect finds a
                // device and the start-up can finish.
                Environment.SetEnvironmentVariable("VIDEO_CAPTURE_STANDIN_DEVICES", "1");
                Press(messageBox, "OK");
            });

            Start();

            Assert.That(warned, Is.True);
            Assert.That(Device.IsDriverReadyToCapture, Is.True);
        }

        [Test]
        public void SetCaptureFileHandsTheChosenPathToTheDeviceAndCancelKeepsIt()
        {
            Start();
            string before = Settings.CaptureFilePath;
            // After Cancel, both the stored path and the device's file name must stay as they
            // were.
            WhenShown("Set Capture File", dialog => Press(dialog, "Cancel"));
            Click("setCaptureFileToolStripMenuItem");
            Assert.That(Settings.CaptureFilePath, Is.EqualTo(before));
            Assert.That(Device.CaptureFileName, Is.EqualTo(before));

            string chosen = Path.Combine(folder, "chosen.avi");
            WhenShown("Set Capture File", dialog => TypeFileName(dialog, chosen));
            Click("setCaptureFileToolStripMenuItem");
            Assert.That(Settings.CaptureFilePath, Is.EqualTo(chosen));
            Assert.That(Device.CaptureFileName, Is.EqualTo(chosen));
        }

        private static void TypeFileName(Form fileDialog, string path)
        {
            // The file name box is the one that is exactly a ComboBox and does not hold a "(*."
            // filter pattern, which sets it apart from the file type list.
            fileDialog.Controls.OfType<ComboBox>().Single(box => box.GetType() == typeof(ComboBox) && !box.Text.Contains("(*.")).Text = path;
            Press(fileDialog, "Open");
        }

        [Test]
        public void SetDIBFileStoresTheChosenPath()
        {
            Start();
            string chosen = Path.Combine(folder, "frame.bmp");
            WhenShown("Set DIB File", dialog => TypeFileName(dialog, chosen));
            Click("setDIBFileToolStripMenuItem");
            Assert.That(Settings.DIBFilePath, Is.EqualTo(chosen));
        }

        [Test]
        public void ExitClosesTheWindowAndFreesTheDevice()
        {
            Start();
            // The device object is kept so it can still be checked after the form has closed.
            VideoCaptureDevice device = Device;
            Click("previewToolStripMenuItem");
            // Application.Run returns only when the form closes, so the handler clicks Exit once
            // the form is shown.
            WhenShown(mainFrm.Text, form => Click("exitToolStripMenuItem"));
            Application.Run(mainFrm);
            Assert.That(device.IsDriverReadyToCapture || device.IsNowPreviewingVideo, Is.False);
            // Freeing the device removes its capture window from the picture box, leaving no child
            // controls.
            Assert.That(Field<PictureBox>(mainFrm, "videoPictureBox").Controls.Count, Is.EqualTo(0));
        }

        [Test]
        public void FirstStartKeepsTheDesignedSizeAndAlwaysOnTopIsOnUntilToggled()
        {
            Start();
            // With no saved size, the form keeps its designed size, which is larger than its
            // minimum.
            Assert.That(mainFrm.Width > mainFrm.MinimumSize.Width && mainFrm.Height > mainFrm.MinimumSize.Height, Is.True);
            Assert.That(mainFrm.TopMost, Is.True);
            Click("alwaysOnTopToolStripMenuItem");
            Assert.That(mainFrm.TopMost || Settings.AlwaysOnTop, Is.False);
        }

        [Test]
        public void AboutShowsProductVersionAndCompany()
        {
            Start();
            string shown = null;
            WhenShown("About " + GetAssemblyInfo.AssemblyProduct, about =>
            {
                shown = string.Join("|", Find<Label>(about, "productLabel").Text, Find<Label>(about, "versionLabel").Text, Find<Label>(about, "companyLabel").Text);
                Press(about, "OK");
            });
            Click("aboutToolStripMenuItem");
            // The About box must show the product, then "Version " with the version, then the
            // company.
            Assert.That(shown, Is.EqualTo("VideoCaptureLibraryDemo|Version 1.0.0.0|VideoCaptureLibraryDemo"));
        }

        [Test]
        public void HelpFileLiesBesideTheProgram()
        {
            // A compiled help file must sit in the same folder as the program's assembly.
            Assert.That(Directory.GetFiles(Path.GetDirectoryName(typeof(MainFrm).Assembly.Location), "*.chm"), Is.Not.Empty);
        }

        [Test]
        public void StatusBarFollowsTheDeviceAndTheWindowPlaceIsSaved()
        {
            Start();
            ToolStripStatusLabel previewing = Field<ToolStripStatusLabel>(mainFrm, "previewingToolStripStatusLabel");
            Tick();
            Assert.That(Field<ToolStripStatusLabel>(mainFrm, "recordingToolStripStatusLabel").Text, Is.EqualTo("Not recording"));
            Assert.That(previewing.Text, Is.EqualTo("Not previewing"));
            // The LED image is compared by one pixel rather than as an object, so a gray LED
            // matches whichever Bitmap instance holds it.
            Assert.That(((Bitmap)previewing.Image).GetPixel(0, 0), Is.EqualTo(Properties.Resources.ledgray.GetPixel(0, 0)));

            Device.SetPreviewMode(true);
            Tick();
            Assert.That(previewing.Text, Is.EqualTo("Previewing..."));
            Assert.That(((Bitmap)previewing.Image).GetPixel(0, 0), Is.EqualTo(Properties.Resources.ledred.GetPixel(0, 0)));

            mainFrm.Size = new Size(700, 600);
            mainFrm.Location = new Point(20, 10);
            // Moving or resizing the form saves its size and location straight away, with no need
            // to close it.
            Assert.That(Settings.Size, Is.EqualTo(new Size(700, 600)));
            Assert.That(Settings.Location, Is.EqualTo(new Point(20, 10)));
            PictureBox video = Field<PictureBox>(mainFrm, "videoPictureBox");
            // The picture box is centred across the panel. For example, a 660-wide panel and a
            // 320-wide picture put its left edge at (660 - 320) / 2 = 170.
            Assert.That(video.Left, Is.EqualTo((Field<Panel>(mainFrm, "videoPanel").Width - video.Width) / 2));
        }

        [Test]
        public void SettingsAreStoredAsTheirReadersExpectAndAbsentValuesGiveTheDefaults()
        {
            // These reads come before any write in this test, so they show the defaults given for
            // absent values.
            Assert.That(Settings.AlwaysOnTop, Is.True);
            Assert.That(Settings.Preview, Is.False);
            Assert.That(Settings.DIBFilePath, Is.EqualTo("c:\\capture.bmp"));
            Assert.That(Settings.BitsPerSample, Is.EqualTo(VideoCaptureDevice.BitsPerSample.Samples16Bits));
            Assert.That(Settings.WaveChannels, Is.EqualTo(VideoCaptureDevice.WaveChannels.Stereo));
            Assert.That(Settings.SamplesPerSecond, Is.EqualTo(22050));
            Assert.That(Settings.PreviewFrameRate, Is.EqualTo(30));
            Assert.That(Settings.CaptureTimeLimit, Is.EqualTo(0));
            Assert.That(Settings.Size, Is.EqualTo(Size.Empty));

            Settings.AlwaysOnTop = false;
            Settings.CaptureFileSize = 12;
            Settings.BitsPerSample = VideoCaptureDevice.BitsPerSample.Samples8Bits;
            Settings.CaptureStartTime = new DateTime(2026, 12, 13, 10, 20, 30, 400);
            // The settings live under the current user's Software key, named from the company and
            // the product.
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
            // A bool is stored as its text, an int as a number, and an enum by its member name.
            Assert.That(key.GetValue("AlwaysOnTop"), Is.EqualTo("False"));
            Assert.That(key.GetValue("CaptureFileSize"), Is.EqualTo(12));
            Assert.That(key.GetValue("BitsPerSample"), Is.EqualTo("Samples8Bits"));
            Assert.That(Settings.AlwaysOnTop, Is.False);
            Assert.That(Settings.BitsPerSample, Is.EqualTo(VideoCaptureDevice.BitsPerSample.Samples8Bits));
            // The start time reads back without its 400 milliseconds, so stored times keep only
            // whole seconds.
            Assert.That(Settings.CaptureStartTime, Is.EqualTo(new DateTime(2026, 12, 13, 10, 20, 30)));
        }
    }
}
