/*
 * Runs the main window of a video capture demo: it builds one capture device bound to the picture
 * box, restores saved options into both the menus and the device, and lets each menu item open a
 * dialog or call the device. Each accepted choice is written to both the device and Settings. The
 * device raises a window-changed event that resizes and centres the picture box inside the
 * scrolling panel. A timer polls the device to refresh the three status labels, unlock the menus
 * once recording ends, and begin a scheduled capture. InitializeComponent must run before the
 * device is made, and InitializeSettings after it.
 */
namespace VideoCaptureLibraryDemo
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using VideoCaptureLibraryDemo.Properties;

    //
    // Summary:
    //     MainFrm
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Created in the constructor and used by every handler; it is still null while
        /// InitializeComponent runs, which the Resize handler checks for.
        /// </summary>
        private VideoCaptureLibrary.VideoCaptureDevice videoCaptureDevice;
        /// <summary>
        /// Set from Settings and from the start-time dialog; the timer starts a capture at
        /// captureStartTime only while this is true.
        /// </summary>
        private bool useCaptureStartTime = false;
        private DateTime captureStartTime;
        /// <summary>
        /// Set when the timer starts a scheduled capture, so the same schedule does not fire again
        /// while it is true; EnableOrDisableAfterStop clears it.
        /// </summary>
        private bool alreadyCaptureTime = false;

        //
        // Summary:
        //     Initializes components; Creates and configures VideoCaptureDevice, subscribing to
        //     its events
        public MainFrm()
        {
            // The controls must exist first because the device is given videoPictureBox to draw
            // into.
            InitializeComponent();

            // Repeats until a driver reports it is ready to capture. There is no other exit, so
            // with no device the warning box keeps reappearing and the form is never shown.
            while (true)
            {
                videoCaptureDevice = new VideoCaptureLibrary.VideoCaptureDevice("Unregistered", "User", videoPictureBox);
                // Subscribed before the window is created and connected, so a size change raised
                // by those calls already reaches the handler that resizes the picture box.
                videoCaptureDevice.CaptureDeviceWindowChanged += new VideoCaptureLibrary.VideoCaptureDevice.CaptureDeviceWindowChangedHandler(videoCaptureDevice_CaptureDeviceWindowChanged);

                videoCaptureDevice.CreateCurrentControlCaptureWindow(0);
                videoCaptureDevice.ConnectCaptureWindowToCaptureDriver(0);

                if (videoCaptureDevice.IsDriverReadyToCapture)
                    break;

                // The device that failed is released before the next pass builds a new one.
                videoCaptureDevice.FreeAllResources();
                GC.Collect();

                MessageBox.Show("There are no video capture devices connected to PC! Please connect and try again.", "Device Not Connected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // No confirmation prompt and no mouse-button abort, so capture is started and stopped
            // through the menu, the time limit or the timer. With capture in a background task the
            // UI keeps running, and the form learns the capture state only by polling
            // IsCaptureInProgress.
            videoCaptureDevice.CaptureMakeUserHitOKToCapture = false;
            videoCaptureDevice.CaptureAbortLeftMouse = false;
            videoCaptureDevice.CaptureAbortRightMouse = false;
            videoCaptureDevice.CaptureViaBackgroundTask = true;

            // Items for features the device lacks are disabled once here. The Start and Stop
            // helpers change such items only when the same check is true, so they stay disabled
            // for the life of the form.
            if (videoCaptureDevice.HasVideoSourceDialog == false)
                videoSourceToolStripMenuItem.Enabled = false;

            if (videoCaptureDevice.HasVideoFormatDialog == false)
                videoFormatToolStripMenuItem.Enabled = false;

            if (videoCaptureDevice.HasVideoSourceDialog == false)
                videoCompressionToolStripMenuItem.Enabled = false;

            if (videoCaptureDevice.HasVideoDisplayDialog == false)
                videoDisplayToolStripMenuItem.Enabled = false;

            if (videoCaptureDevice.IsAudioHardwarePresent == false)
                audioFormatToolStripMenuItem.Enabled = false;

            if (videoCaptureDevice.CanDeviceOverlay == false)
                overlayToolStripMenuItem.Enabled = false;

            // Nothing is recording yet, so of the two only Start is usable.
            stopVideoCaptureToolStripMenuItem.Enabled = false;

            // Runs after the device is connected because it pushes the stored options into the
            // device.
            InitializeSettings();

            // The designer sets no Interval, so the timer uses the Windows Forms default of 100 ms
            // between ticks.
            statusUpdatingTimer.Start();

        }

        //
        // Summary:
        //     Initialize settings
        private void InitializeSettings()
        {
            // An empty stored size means none was saved yet; the form then keeps its own size.
            System.Drawing.Size storedSize = Settings.Size;
            if (!storedSize.IsEmpty)
                Size = storedSize;
            // The location is applied without a check; a location is stored only while the window
            // is in the normal state.
            Location = Settings.Location;

            alwaysOnTopToolStripMenuItem.Checked = Settings.AlwaysOnTop;
            TopMost = Settings.AlwaysOnTop;
            useCaptureStartTime = Settings.UseCaptureStartTime;
            captureStartTime = Settings.CaptureStartTime;

            previewToolStripMenuItem.Checked = Settings.Preview;
            videoCaptureDevice.SetPreviewMode(Settings.Preview);

            overlayToolStripMenuItem.Checked = Settings.Overlay;
            videoCaptureDevice.SetOverlayMode(Settings.Overlay);

            stretchToolStripMenuItem.Checked = Settings.Stretch;
            // Dock is set before the device is told to stretch and before AdjustCaptureWindowSize
            // runs, so the capture window is sized to the picture box's new bounds: Fill makes it
            // cover the panel, None leaves it at its own size.
            if (Settings.Stretch == true)
                videoPictureBox.Dock = DockStyle.Fill;
            else
                videoPictureBox.Dock = DockStyle.None;
            videoCaptureDevice.StretchPreviewToCaptureWindow(Settings.Stretch);

            videoCaptureDevice.AdjustCaptureWindowSize();

            captureAudioToolStripMenuItem.Checked = Settings.CaptureAudio;
            videoCaptureDevice.CaptureAudio = Settings.CaptureAudio;

            videoCaptureDevice.CaptureFileName = Settings.CaptureFilePath;

            videoCaptureDevice.WaveBitsPerSample = Settings.BitsPerSample;
            videoCaptureDevice.WaveNumberOfChannels = Settings.WaveChannels;
            videoCaptureDevice.WaveSamplesPerSecond = Settings.SamplesPerSecond;

            videoCaptureDevice.CaptureTimeLimitEnabled = Settings.UseCaptureTimeLimit;
            videoCaptureDevice.CaptureTimeLimitInSeconds = Settings.CaptureTimeLimit;

            // Rates are stored in frames per second and turned into intervals by integer division:
            // 30 fps gives 1000 / 30 = 33 ms for preview and 1000000 / 30 = 33333 microseconds for
            // capture. The preview value is cast to short.
            videoCaptureDevice.SetTimeIntervalBetweenPreviewFramesInMilliseconds((short)(1000 / Settings.PreviewFrameRate));
            videoCaptureDevice.TimeIntervalBetweenCapturingFramesInMicroseconds = 1000 * 1000 / Settings.CaptureFrameRate;
        }

        //
        // Summary:
        //     Called when Start Video Capture menu item is clicked
        private void EnableOrDisableAfterStart()
        {
            // Also called by the timer when a scheduled capture begins. It locks every option that
            // changes the file, formats, rates or display while a recording runs, leaving Stop as
            // the only capture item that can be used.
            setCaptureFileToolStripMenuItem.Enabled = false;
            allocateCaptureFileSpaceToolStripMenuItem.Enabled = false;
            setDIBFileToolStripMenuItem.Enabled = false;

            if (videoCaptureDevice.HasVideoSourceDialog == true)
                videoSourceToolStripMenuItem.Enabled = false;

            if (videoCaptureDevice.HasVideoFormatDialog == true)
                videoFormatToolStripMenuItem.Enabled = false;

            if (videoCaptureDevice.HasVideoSourceDialog == true)
                videoCompressionToolStripMenuItem.Enabled = false;

            if (videoCaptureDevice.HasVideoDisplayDialog == true)
                videoDisplayToolStripMenuItem.Enabled = false;

            if (videoCaptureDevice.IsAudioHardwarePresent == true)
                audioFormatToolStripMenuItem.Enabled = false;

            setPreviewFrameRateToolStripMenuItem.Enabled = false;
            previewToolStripMenuItem.Enabled = false;

            if (videoCaptureDevice.CanDeviceOverlay == true)
                overlayToolStripMenuItem.Enabled = false;

            stretchToolStripMenuItem.Enabled = false;

            startVideoCaptureToolStripMenuItem.Enabled = false;
            stopVideoCaptureToolStripMenuItem.Enabled = true;

            setCaptureFrameRateToolStripMenuItem.Enabled = false;
            setCaptureStartTimeToolStripMenuItem.Enabled = false;
            setCaptureTimeLimitToolStripMenuItem.Enabled = false;
            captureAudioToolStripMenuItem.Enabled = false;

            captureFramesToAVIFileToolStripMenuItem.Enabled = false;
            captureSingleFrameToClipboardToolStripMenuItem.Enabled = false;
            captureSingleFrameToDIBFileToolStripMenuItem.Enabled = false;
        }

        //
        // Summary:
        //     Called when Stop Video Capture menu item is clicked
        private void EnableOrDisableAfterStop()
        {
            // Mirror of EnableOrDisableAfterStart. The timer also runs it on each tick while no
            // recording is in progress, so the menus come back after a capture ends by itself, for
            // example at the time limit.
            setCaptureFileToolStripMenuItem.Enabled = true;
            allocateCaptureFileSpaceToolStripMenuItem.Enabled = true;
            setDIBFileToolStripMenuItem.Enabled = true;

            if (videoCaptureDevice.HasVideoSourceDialog == true)
                videoSourceToolStripMenuItem.Enabled = true;

            if (videoCaptureDevice.HasVideoFormatDialog == true)
                videoFormatToolStripMenuItem.Enabled = true;

            if (videoCaptureDevice.HasVideoSourceDialog == true)
                videoCompressionToolStripMenuItem.Enabled = true;

            if (videoCaptureDevice.HasVideoDisplayDialog == true)
                videoDisplayToolStripMenuItem.Enabled = true;

            if (videoCaptureDevice.IsAudioHardwarePresent == true)
                audioFormatToolStripMenuItem.Enabled = true;

            setPreviewFrameRateToolStripMenuItem.Enabled = true;
            previewToolStripMenuItem.Enabled = true;

            if (videoCaptureDevice.CanDeviceOverlay == true)
                overlayToolStripMenuItem.Enabled = true;

            stretchToolStripMenuItem.Enabled = true;

            startVideoCaptureToolStripMenuItem.Enabled = true;
            stopVideoCaptureToolStripMenuItem.Enabled = false;

            setCaptureFrameRateToolStripMenuItem.Enabled = true;
            setCaptureStartTimeToolStripMenuItem.Enabled = true;
            setCaptureTimeLimitToolStripMenuItem.Enabled = true;
            captureAudioToolStripMenuItem.Enabled = true;

            captureFramesToAVIFileToolStripMenuItem.Enabled = true;
            captureSingleFrameToClipboardToolStripMenuItem.Enabled = true;
            captureSingleFrameToDIBFileToolStripMenuItem.Enabled = true;

            // Clearing the flag lets a later scheduled start fire again.
            alreadyCaptureTime = false;
        }

        //
        // Summary:
        //     Called when Set Capture File menu item is clicked
        private void setCaptureFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setCaptureFileDialog.Title = "Set Capture File";
            setCaptureFileDialog.Filter = "Audio Video Interleaved (*.avi)|*.avi";
            setCaptureFileDialog.AddExtension = true;
            // A file that does not exist yet is accepted, so a new capture file name can be
            // chosen.
            setCaptureFileDialog.CheckFileExists = false;
            setCaptureFileDialog.FileName = Settings.CaptureFilePath;

            DialogResult dialogResult = setCaptureFileDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // The device and Settings get the same path, so the next capture and the next
                // launch both use it.
                videoCaptureDevice.CaptureFileName = setCaptureFileDialog.FileName;
                Settings.CaptureFilePath = setCaptureFileDialog.FileName;
            }
        }

        //
        // Summary:
        //     Called when Allocate Capture File Space menu item is clicked
        private void allocateCaptureFileSpaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AllocateFileSpaceDialog allocateFileSpaceDialog = new AllocateFileSpaceDialog();
            // The dialog works in millions of bytes, and Settings keeps that count rather than
            // bytes.
            allocateFileSpaceDialog.SetData(Settings.CaptureFileSize);

            DialogResult dialogResult = allocateFileSpaceDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                int capturefileSize;
                allocateFileSpaceDialog.GetData(out capturefileSize);

                // Converted to bytes before allocation: 50 becomes 50 * 1000000 = 50000000.
                videoCaptureDevice.AllocateSpaceForCaptureFile(capturefileSize * 1000000);
                Settings.CaptureFileSize = capturefileSize;
            }
        }

        //
        // Summary:
        //     Called when Set DIB File menu item is clicked
        private void setDIBFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setDIBFileDialog.Title = "Set DIB File";
            setDIBFileDialog.Filter = "Bitmap Files (*.bmp)|*.bmp";
            setDIBFileDialog.AddExtension = true;
            setDIBFileDialog.CheckFileExists = false;
            // Only the path is stored here; the DIB capture item reads it back from Settings each
            // time it saves a frame.
            setDIBFileDialog.FileName = Settings.DIBFilePath;

            DialogResult dialogResult = setDIBFileDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
                Settings.DIBFilePath = setDIBFileDialog.FileName;
        }

        //
        // Summary:
        //     Called when Exit menu item is clicked
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the main window ends the application and raises FormClosed, which frees the
            // device; Application.Exit does not raise FormClosed under Mono.
            Close();
        }

        //
        // Summary:
        //     Called when Video Source menu item is clicked
        private void videoSourceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This item and the next three only open the device's own dialogs; an item whose
            // dialog is missing was disabled in the constructor.
            videoCaptureDevice.ShowVideoSourceDialog();
        }

        //
        // Summary:
        //     Called when Video Format menu item is clicked
        private void videoFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            videoCaptureDevice.ShowVideoFormatDialog();
        }

        //
        // Summary:
        //     Called when Video Compression menu item is clicked
        private void videoCompressionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            videoCaptureDevice.ShowVideoCompressionDialog();
        }

        //
        // Summary:
        //     Called when Video Display menu item is clicked
        private void videoDisplayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            videoCaptureDevice.ShowVideoDisplayDialog();
        }

        //
        // Summary:
        //     Called when Audio Format menu item is clicked
        private void audioFormatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AudioFormatDialog audioFormatDialog = new AudioFormatDialog();
            // The dialog opens with the stored format. On OK all three values go to both the
            // device and Settings; on any other result nothing changes.
            audioFormatDialog.SetData(Settings.BitsPerSample, Settings.WaveChannels, Settings.SamplesPerSecond);

            DialogResult dialogResult = audioFormatDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                VideoCaptureLibrary.VideoCaptureDevice.BitsPerSample bitsPerSample;
                VideoCaptureLibrary.VideoCaptureDevice.WaveChannels waveChannels;
                int samplesPerSecond;
                audioFormatDialog.GetData(out bitsPerSample, out waveChannels, out samplesPerSecond);
                videoCaptureDevice.WaveBitsPerSample = bitsPerSample;
                videoCaptureDevice.WaveNumberOfChannels = waveChannels;
                videoCaptureDevice.WaveSamplesPerSecond = samplesPerSecond;
                Settings.BitsPerSample = bitsPerSample;
                Settings.WaveChannels = waveChannels;
                Settings.SamplesPerSecond = samplesPerSecond;
            }
        }

        //
        // Summary:
        //     Called when Set Preview Frame Rate menu item is clicked
        private void setPreviewFrameRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PreviewFrameRateDialog previewFrameRateDialog = new PreviewFrameRateDialog();
            previewFrameRateDialog.SetData(Settings.PreviewFrameRate);

            DialogResult dialogResult = previewFrameRateDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                int previewFrameRate;
                previewFrameRateDialog.GetData(out previewFrameRate);
                // Converted as in InitializeSettings: 25 fps gives 1000 / 25 = 40 ms.
                videoCaptureDevice.SetTimeIntervalBetweenPreviewFramesInMilliseconds((short)(1000 / previewFrameRate));
                Settings.PreviewFrameRate = previewFrameRate;
            }
        }

        //
        // Summary:
        //     Called when Preview menu item is clicked
        private void previewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Preview and overlay exclude each other. Clicking Preview while Overlay is checked
            // moves the check to Preview instead of toggling it; otherwise Preview simply toggles.
            if (overlayToolStripMenuItem.Checked == true)
            {
                overlayToolStripMenuItem.Checked = false;
                previewToolStripMenuItem.Checked = true;
            }
            else
            {
                previewToolStripMenuItem.Checked = !previewToolStripMenuItem.Checked;
            }
            // Only the preview mode is sent to the device. Both flags are stored so that
            // InitializeSettings restores a matching pair.
            videoCaptureDevice.SetPreviewMode(previewToolStripMenuItem.Checked);
            Settings.Preview = previewToolStripMenuItem.Checked;
            Settings.Overlay = overlayToolStripMenuItem.Checked;
        }

        //
        // Summary:
        //     Called when Overlay menu item is clicked
        private void overlayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same switch as the Preview handler, with the roles of the two items swapped.
            if (previewToolStripMenuItem.Checked == true)
            {
                previewToolStripMenuItem.Checked = false;
                overlayToolStripMenuItem.Checked = true;
            }
            else
            {
                overlayToolStripMenuItem.Checked = !overlayToolStripMenuItem.Checked;
            }
            videoCaptureDevice.SetOverlayMode(overlayToolStripMenuItem.Checked);
            Settings.Overlay = overlayToolStripMenuItem.Checked;
            Settings.Preview = previewToolStripMenuItem.Checked;
        }

        //
        // Summary:
        //     Called when Stretch menu item is clicked
        private void stretchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stretchToolStripMenuItem.Checked = !stretchToolStripMenuItem.Checked;
            // Same order as in InitializeSettings: dock first, then stretch and resize the capture
            // window.
            if (stretchToolStripMenuItem.Checked == true)
                videoPictureBox.Dock = DockStyle.Fill;
            else
                videoPictureBox.Dock = DockStyle.None;

            videoCaptureDevice.StretchPreviewToCaptureWindow(stretchToolStripMenuItem.Checked);
            videoCaptureDevice.AdjustCaptureWindowSize();
            Settings.Stretch = stretchToolStripMenuItem.Checked;
        }

        //
        // Summary:
        //     Called when Always On Top menu item is clicked
        private void alwaysOnTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            alwaysOnTopToolStripMenuItem.Checked = !alwaysOnTopToolStripMenuItem.Checked;
            TopMost = alwaysOnTopToolStripMenuItem.Checked;
            Settings.AlwaysOnTop = alwaysOnTopToolStripMenuItem.Checked;
        }

        //
        // Summary:
        //     Called when Start Video Capture menu item is clicked
        private void startCaptureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menus are locked before the capture begins.
            EnableOrDisableAfterStart();
            videoCaptureDevice.StartCapturingAudioVideoToFile();
        }

        //
        // Summary:
        //     Called when Stop Video Capture menu item is clicked
        private void stopCaptureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menus are unlocked before the abort call; the timer would also unlock them once
            // IsCaptureInProgress turns false.
            EnableOrDisableAfterStop();
            videoCaptureDevice.AbortCapturingAudioVideo();
        }

        //
        // Summary:
        //     Called when Set Capture Frame Rate menu item is clicked
        private void setCaptureFrameRateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CaptureFrameRateDialog captureFrameRateDialog = new CaptureFrameRateDialog();
            captureFrameRateDialog.SetData(Settings.CaptureFrameRate);

            DialogResult dialogResult = captureFrameRateDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                int captureFrameRate;
                captureFrameRateDialog.GetData(out captureFrameRate);
                // Integer division again: 15 fps gives 1000000 / 15 = 66666 microseconds.
                videoCaptureDevice.TimeIntervalBetweenCapturingFramesInMicroseconds = 1000 * 1000 / captureFrameRate;
                Settings.CaptureFrameRate = captureFrameRate;
            }
        }

        //
        // Summary:
        //     Called when Set Capture Start Time menu item is clicked
        private void setCaptureStartTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CaptureStartTimeDialog captureStartTimeDialog = new CaptureStartTimeDialog();
            captureStartTimeDialog.SetData(Settings.UseCaptureStartTime, Settings.CaptureStartTime);

            DialogResult dialogResult = captureStartTimeDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // Writes straight into the two fields the timer reads, so a new start time takes
                // effect on the next tick. The device is not told, because the timer starts the
                // capture.
                captureStartTimeDialog.GetData(out useCaptureStartTime, out captureStartTime);
                Settings.UseCaptureStartTime = useCaptureStartTime;
                Settings.CaptureStartTime = captureStartTime;
            }
        }

        //
        // Summary:
        //     Called when Set Capture Time Limit menu item is clicked
        private void setCaptureTimeLimitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CaptureTimeLimitDialog captureTimeLimitDialog = new CaptureTimeLimitDialog();
            captureTimeLimitDialog.SetData(Settings.UseCaptureTimeLimit, Settings.CaptureTimeLimit);

            DialogResult dialogResult = captureTimeLimitDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                bool useCaptureTimeLimit;
                int captureTimeLimit;
                captureTimeLimitDialog.GetData(out useCaptureTimeLimit, out captureTimeLimit);
                // Unlike the start time, the limit is passed to the device, which keeps it for the
                // capture.
                videoCaptureDevice.CaptureTimeLimitEnabled = useCaptureTimeLimit;
                videoCaptureDevice.CaptureTimeLimitInSeconds = captureTimeLimit;
                Settings.UseCaptureTimeLimit = useCaptureTimeLimit;
                Settings.CaptureTimeLimit = captureTimeLimit;
            }
        }

        //
        // Summary:
        //     Called when Capture Audio menu item is clicked
        private void captureAudioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The item is disabled while recording, so this flag changes only between captures.
            captureAudioToolStripMenuItem.Checked = !captureAudioToolStripMenuItem.Checked;
            videoCaptureDevice.CaptureAudio = captureAudioToolStripMenuItem.Checked;
            Settings.CaptureAudio = captureAudioToolStripMenuItem.Checked;
        }

        //
        // Summary:
        //     Called when Capture Frames To AVI File menu item is clicked
        private void captureFramesToAVIFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The device stays in single-frame mode while the modal dialog is open. It leaves that
            // mode when ShowDialog returns, whatever the result. The dialog receives the device so
            // it can drive the frame captures itself.
            videoCaptureDevice.SetSingleFrameCapturingMode();

            CaptureFramesDialog captureFramesDialog = new CaptureFramesDialog(videoCaptureDevice);
            captureFramesDialog.Clear();
            captureFramesDialog.ShowDialog();

            videoCaptureDevice.CancelSingleFrameCapturingMode();
        }

        //
        // Summary:
        //     Called when Capture Single Frame To Clipboard menu item is clicked
        private void captureSingleFrameToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A frame is first retrieved and shown, then copied to the clipboard.
            videoCaptureDevice.RetrieveAndShowSingleFrameOverlayPreviewNotAltered();
            videoCaptureDevice.CaptureSingleFrameToClipboard();
        }
        //
        // Summary:
        //     Called when Capture Single Frame To DIB File menu item is clicked
        private void captureSingleFrameToDIBFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            videoCaptureDevice.RetrieveAndShowSingleFrameOverlayPreviewNotAltered();
            // Saves to the path picked through Set DIB File, read from Settings on each click.
            videoCaptureDevice.SaveCurrentFrameToDIBFile(Settings.DIBFilePath);
        }

        /// <summary>
        /// Opens the help file in the application's startup folder through the shell's file
        /// association.
        /// </summary>
        private void helpTopicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(Application.StartupPath + "\\GaltaRexVideoCaptureLibraryForNET.chm");
        }

        private void visitWebSiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the address in the default browser through the shell.
            System.Diagnostics.Process.Start("http://www.galtarex.com");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally over the main window.
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        private void MainFrm_LocationChanged(object sender, EventArgs e)
        {
            // Only the normal state is stored, so the position of a minimized or maximized window
            // never replaces the saved one.
            if (WindowState == FormWindowState.Normal)
                Settings.Location = Location;
        }

        private void MainFrm_Resize(object sender, EventArgs e)
        {
            // The capture window is resized on every resize. The size is stored only in the normal
            // state. A resize while InitializeComponent scales the form comes before the device
            // exists and is passed over; InitializeSettings sets the stored size after it.
            if (videoCaptureDevice == null)
                return;
            videoCaptureDevice.AdjustCaptureWindowSize();

            if (WindowState == FormWindowState.Normal)
                Settings.Size = Size;
        }

        private void MainFrm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases the device however the window closes, by the Exit item or the title bar;
            // GC.Collect follows, as in the constructor's retry path.
            videoCaptureDevice.FreeAllResources();
            GC.Collect();
        }

        //
        // Summary:
        //     Called when capture device window changed
        private void videoCaptureDevice_CaptureDeviceWindowChanged(object sender, VideoCaptureLibrary.CaptureDeviceWindowChangedEventArgs e)
        {
            // The picture box takes the size the device reports and is then centred in the panel.
            videoPictureBox.Width = e.Size.Width;
            videoPictureBox.Height = e.Size.Height;

            AdjustVideoWindowPlace();
        }

        //
        // Summary:
        //     Adjust capture (paint) window place
        private void AdjustVideoWindowPlace()
        {
            // Centres the box in the panel and clamps at 0. A 320 wide box in a 460 wide panel
            // gets Left = (460 - 320) / 2 = 70. A box wider than the panel gets 0, and the
            // auto-scrolling panel shows scroll bars instead of a negative offset.
            videoPictureBox.Left = Math.Max(0, (videoPanel.Width - videoPictureBox.Width) / 2);
            videoPictureBox.Top = Math.Max(0, (videoPanel.Height - videoPictureBox.Height) / 2);
        }

        //
        // Summary:
        //     Called when Status Updating Timer Tick
        private void statusUpdatingTimer_Tick(object sender, EventArgs e)
        {
            // The form learns that a capture has ended only from this poll.
            if (videoCaptureDevice.IsCaptureInProgress == true)
            {
                recordingToolStripStatusLabel.Text = "Recording...";
                recordingToolStripStatusLabel.Image = Resources.ledyellow;
            }
            else
            {
                recordingToolStripStatusLabel.Text = "Not recording";
                recordingToolStripStatusLabel.Image = Resources.ledgray;
                // Runs on every idle tick, not only when a recording ends, so the menus always
                // match the idle state.
                EnableOrDisableAfterStop();
            }

            if (videoCaptureDevice.IsNowPreviewingVideo == true)
            {
                previewingToolStripStatusLabel.Text = "Previewing...";
                previewingToolStripStatusLabel.Image = Resources.ledred;
            }
            else
            {
                previewingToolStripStatusLabel.Text = "Not previewing";
                previewingToolStripStatusLabel.Image = Resources.ledgray;
            }

            if (videoCaptureDevice.IsNowOverlayingVideo == true)
            {
                overlayingToolStripStatusLabel.Text = "Overlaying...";
                overlayingToolStripStatusLabel.Image = Resources.ledgreen;
            }
            else
            {
                overlayingToolStripStatusLabel.Text = "Not overlaying...";
                overlayingToolStripStatusLabel.Image = Resources.ledgray;
            }

            // The difference is cut to whole seconds, each field truncated toward zero, then made
            // positive. So allSec is 0 from one second before the start time to one second after
            // it. Example: start 10:00:00 and now 09:59:59.4 gives 0.6 s, so allSec is 0 and
            // capture begins; at 09:59:58.9 it is 1, so the timer waits. With ticks 100 ms apart,
            // a tick falls inside this window unless the UI thread is blocked.
            TimeSpan ts = captureStartTime.Subtract(System.DateTime.Now);
            int allSec = Math.Abs(ts.Days * 24 * 3600 + ts.Hours * 3600 + ts.Minutes * 60 + ts.Seconds);
            // Starts only when scheduling is on, nothing is recording and this schedule has not
            // fired yet. The same menu lock as the Start item comes first.
            if (!alreadyCaptureTime && allSec < 1 && !videoCaptureDevice.IsCaptureInProgress && useCaptureStartTime == true)
            {
                EnableOrDisableAfterStart();
                videoCaptureDevice.StartCapturingAudioVideoToFile();
                // Marks the schedule as used, so later ticks inside the same window do not start
                // another capture.
                alreadyCaptureTime = true;
            }
        }

    }
}
