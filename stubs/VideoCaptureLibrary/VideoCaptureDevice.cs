// Stand-in for the outside video capture library that the demo drives. No camera or capture driver
// exists here, so it holds a stand-in capture device: frames are drawn from the clock and audio is
// silence. Only the members the demo calls are written; captures are real AVI 1.0 files.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace VideoCaptureLibrary
{
    //
    // Summary:
    //     Carries the new size of the capture window
    public class CaptureDeviceWindowChangedEventArgs : EventArgs
    {
        public CaptureDeviceWindowChangedEventArgs(Size size)
        {
            Size = size;
        }

        public Size Size { get; private set; }
    }

    //
    // Summary:
    //     A capture window connected to a (stand-in) capture device
    public class VideoCaptureDevice
    {
        public enum BitsPerSample { Samples8Bits, Samples16Bits }

        public enum WaveChannels { Mono, Stereo }

        public delegate void CaptureDeviceWindowChangedHandler(object sender, CaptureDeviceWindowChangedEventArgs e);

        public event CaptureDeviceWindowChangedHandler CaptureDeviceWindowChanged;

        private static readonly Size[] FrameSizes = { new Size(160, 120), new Size(320, 240), new Size(640, 480) };

        // Kept as given; there is no registration logic.
        private readonly string registrationName;
        private readonly string registrationKey;
        private readonly Control control;
        private readonly System.Windows.Forms.Timer previewTimer = new System.Windows.Forms.Timer();
        private readonly ManualResetEvent abortCapture = new ManualResetEvent(false);
        private PictureBox captureWindow;
        private Size frameSize = FrameSizes[1];
        private bool stretch;
        private Bitmap currentFrame;
        private AviWriter singleFrameWriter;
        private Thread captureThread;
        private volatile bool captureInProgress;

        public VideoCaptureDevice(string registrationName, string registrationKey, Control control)
        {
            this.registrationName = registrationName;
            this.registrationKey = registrationKey;
            this.control = control;
            previewTimer.Tick += (sender, e) => RetrieveAndShowSingleFrameOverlayPreviewNotAltered();
        }

        public bool CaptureMakeUserHitOKToCapture { get; set; }
        public bool CaptureAbortLeftMouse { get; set; }
        public bool CaptureAbortRightMouse { get; set; }
        public bool CaptureViaBackgroundTask { get; set; }
        public string CaptureFileName { get; set; }
        public bool CaptureAudio { get; set; }
        public BitsPerSample WaveBitsPerSample { get; set; }
        public WaveChannels WaveNumberOfChannels { get; set; }
        public int WaveSamplesPerSecond { get; set; }
        public bool CaptureTimeLimitEnabled { get; set; }
        public int CaptureTimeLimitInSeconds { get; set; }
        public int TimeIntervalBetweenCapturingFramesInMicroseconds { get; set; }

        public bool HasVideoSourceDialog { get { return true; } }
        public bool HasVideoFormatDialog { get { return true; } }
        public bool HasVideoDisplayDialog { get { return true; } }
        public bool IsAudioHardwarePresent { get { return true; } }
        public bool CanDeviceOverlay { get { return true; } }

        public bool IsDriverReadyToCapture { get; private set; }
        public bool IsNowPreviewingVideo { get; private set; }
        public bool IsNowOverlayingVideo { get; private set; }
        public bool IsCaptureInProgress { get { return captureInProgress; } }

        //
        // Summary:
        //     Creates the capture window inside the control
        public void CreateCurrentControlCaptureWindow(int windowId)
        {
            captureWindow = new PictureBox { Size = frameSize, BackColor = Color.Black };
            control.Controls.Add(captureWindow);
        }

        //
        // Summary:
        //     Connects stand-in device index; VIDEO_CAPTURE_STANDIN_DEVICES says how many are present
        public void ConnectCaptureWindowToCaptureDriver(int index)
        {
            int present;
            if (!int.TryParse(Environment.GetEnvironmentVariable("VIDEO_CAPTURE_STANDIN_DEVICES"), out present))
                present = 1;
            IsDriverReadyToCapture = captureWindow != null && index >= 0 && index < present;
        }

        public void FreeAllResources()
        {
            SetPreviewMode(false);
            SetOverlayMode(false);
            AbortCapturingAudioVideo();
            if (captureThread != null)
                captureThread.Join();
            CancelSingleFrameCapturingMode();
            IsDriverReadyToCapture = false;
            if (captureWindow != null)
            {
                control.Controls.Remove(captureWindow);
                captureWindow.Dispose();
                captureWindow = null;
            }
            previewTimer.Dispose();
        }

        public void SetPreviewMode(bool preview)
        {
            IsNowPreviewingVideo = preview;
            if (preview)
                IsNowOverlayingVideo = false;
            previewTimer.Enabled = IsNowPreviewingVideo || IsNowOverlayingVideo;
        }

        public void SetOverlayMode(bool overlay)
        {
            IsNowOverlayingVideo = overlay;
            if (overlay)
                IsNowPreviewingVideo = false;
            previewTimer.Enabled = IsNowPreviewingVideo || IsNowOverlayingVideo;
        }

        public void SetTimeIntervalBetweenPreviewFramesInMilliseconds(short milliseconds)
        {
            previewTimer.Interval = milliseconds;
        }

        public void StretchPreviewToCaptureWindow(bool stretch)
        {
            this.stretch = stretch;
            captureWindow.SizeMode = stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Normal;
            captureWindow.Dock = stretch ? DockStyle.Fill : DockStyle.None;
        }

        //
        // Summary:
        //     Sizes the capture window (the control's client area when stretching, else the frame)
        public void AdjustCaptureWindowSize()
        {
            if (captureWindow == null)
                return;
            captureWindow.Size = stretch ? control.ClientSize : frameSize;
            if (CaptureDeviceWindowChanged != null)
                CaptureDeviceWindowChanged(this, new CaptureDeviceWindowChangedEventArgs(captureWindow.Size));
        }

        public void ShowVideoSourceDialog()
        {
            StandInDialog.Show("Video Source", new[] { "Stand-in camera input" }, 0);
        }

        public void ShowVideoFormatDialog()
        {
            string[] names = Array.ConvertAll(FrameSizes, size => size.Width + " x " + size.Height + ", 24-bit RGB");
            int chosen = StandInDialog.Show("Video Format", names, Array.IndexOf(FrameSizes, frameSize));
            if (chosen < 0)
                return;
            frameSize = FrameSizes[chosen];
            AdjustCaptureWindowSize();
        }

        public void ShowVideoCompressionDialog()
        {
            StandInDialog.Show("Video Compression", new[] { "Uncompressed" }, 0);
        }

        public void ShowVideoDisplayDialog()
        {
            StandInDialog.Show("Video Display", new[] { "Stand-in display" }, 0);
        }

        //
        // Summary:
        //     Creates or resizes the capture file to exactly bytes
        public void AllocateSpaceForCaptureFile(int bytes)
        {
            using (FileStream file = new FileStream(CaptureFileName, FileMode.OpenOrCreate))
                file.SetLength(bytes);
        }

        //
        // Summary:
        //     Starts writing the capture file on a background thread and returns at once
        public void StartCapturingAudioVideoToFile()
        {
            AviWriter writer = new AviWriter(CaptureFileName, frameSize, TimeIntervalBetweenCapturingFramesInMicroseconds,
                CaptureAudio ? WaveNumberOfChannels == WaveChannels.Stereo ? 2 : 1 : 0,
                WaveBitsPerSample == BitsPerSample.Samples16Bits ? 16 : 8, WaveSamplesPerSecond);
            long limitInMicroseconds = CaptureTimeLimitEnabled ? CaptureTimeLimitInSeconds * 1000000L : long.MaxValue;
            abortCapture.Reset();
            captureInProgress = true;
            captureThread = new Thread(() => Capture(writer, limitInMicroseconds)) { IsBackground = true };
            captureThread.Start();
        }

        private void Capture(AviWriter writer, long limitInMicroseconds)
        {
            Stopwatch clock = Stopwatch.StartNew();
            long captured = 0;
            try
            {
                while (captured < limitInMicroseconds)
                {
                    using (Bitmap frame = DrawFrame(writer.FrameSize))
                        writer.AddFrame(frame);
                    captured += writer.MicrosecondsPerFrame;
                    writer.AddSilenceUntil(captured);
                    long wait = captured / 1000 - clock.ElapsedMilliseconds;
                    if (abortCapture.WaitOne((int)Math.Max(0, wait)))
                        break;
                }
            }
            finally
            {
                writer.Close();
                captureInProgress = false;
            }
        }

        public void AbortCapturingAudioVideo()
        {
            abortCapture.Set();
        }

        public void SetSingleFrameCapturingMode()
        {
            singleFrameWriter = new AviWriter(CaptureFileName, frameSize, TimeIntervalBetweenCapturingFramesInMicroseconds, 0, 8, 0);
        }

        //
        // Summary:
        //     Adds the current device frame to the capture file in single-frame mode
        public void CaptureSingleFrame()
        {
            RetrieveAndShowSingleFrameOverlayPreviewNotAltered();
            singleFrameWriter.AddFrame(currentFrame);
        }

        public void CancelSingleFrameCapturingMode()
        {
            if (singleFrameWriter == null)
                return;
            singleFrameWriter.Close();
            singleFrameWriter = null;
        }

        //
        // Summary:
        //     Grabs a new frame and shows it; preview and overlay stay as they are
        public void RetrieveAndShowSingleFrameOverlayPreviewNotAltered()
        {
            Bitmap previous = currentFrame;
            currentFrame = DrawFrame(frameSize);
            if (captureWindow != null)
            {
                // A 32-bit copy is shown: Mono's PictureBox draws a 24-bit bitmap only when it scales it
                Image shown = captureWindow.Image;
                captureWindow.Image = new Bitmap(currentFrame);
                if (shown != null)
                    shown.Dispose();
            }
            if (previous != null)
                previous.Dispose();
        }

        public void CaptureSingleFrameToClipboard()
        {
            Clipboard.SetImage(new Bitmap(currentFrame));
        }

        public void SaveCurrentFrameToDIBFile(string path)
        {
            currentFrame.Save(path, ImageFormat.Bmp);
        }

        //
        // Summary:
        //     The stand-in device's picture: a bar that moves a pixel a millisecond over a colour
        //     that follows the seconds, so consecutive frames differ
        private static Bitmap DrawFrame(Size size)
        {
            DateTime now = DateTime.Now;
            Bitmap frame = new Bitmap(size.Width, size.Height, PixelFormat.Format24bppRgb);
            using (Graphics graphics = Graphics.FromImage(frame))
            {
                graphics.Clear(Color.FromArgb(0, now.Second * 4, 128));
                graphics.FillRectangle(Brushes.White, (int)(now.Ticks / TimeSpan.TicksPerMillisecond % size.Width), 0, 8, size.Height);
            }
            return frame;
        }
    }
}
