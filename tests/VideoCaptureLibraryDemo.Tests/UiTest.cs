/*
 * Supports NUnit tests that drive the demo's main window and then inspect the AVI file it writes.
 * Before each test, UiTest clears the settings registry key and empties a shared temp folder. A
 * test then calls Start to show MainFrm, reaches its private menu items and device by reflection,
 * and pumps the message loop with WaitUntil. WhenShown must be armed before the click that opens a
 * modal dialog. Avi walks the RIFF chunk tree recursively, reading header fields and counting
 * frame and audio chunks.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;
using VideoCaptureLibrary;

[assembly: Apartment(ApartmentState.STA)]

namespace VideoCaptureLibraryDemo.Tests
{
    //
    // Summary:
    //     Starts the program's main window on a fresh registry key, with one stand-in device and the
    //     capture file in a temporary folder, and drives it as a user would
    public abstract class UiTest
    {
        /// <summary>
        /// Every test shares this one folder, so tests that run in parallel would clash.
        /// </summary>
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "VideoCaptureLibraryDemo.Tests");
        protected MainFrm mainFrm;

        /// <summary>
        /// The private field is read again on each access, and Start must have run first or mainFrm
        /// is null.
        /// </summary>
        protected VideoCaptureDevice Device { get { return Field<VideoCaptureDevice>(mainFrm, "videoCaptureDevice"); } }

        [SetUp]
        public void ClearSettings()
        {
            // Passing false means a missing key raises no error; the whole company key goes, then
            // an empty product key is recreated.
            Registry.CurrentUser.DeleteSubKeyTree("Software\\" + GetAssemblyInfo.AssemblyCompany, false);
            Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct).Close();
            Environment.SetEnvironmentVariable("VIDEO_CAPTURE_STANDIN_DEVICES", "1");
            // One folder for every test, emptied here: the file dialogs open the last folder used.
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
            Settings.CaptureFilePath = Path.Combine(folder, "capture.avi");
        }

        [TearDown]
        public void CloseMainFrm()
        {
            // Close is skipped when the form is already disposed, for example when a test closed
            // it itself.
            if (mainFrm != null && !mainFrm.IsDisposed)
                mainFrm.Close();
            mainFrm = null;
        }

        protected void Start()
        {
            mainFrm = new MainFrm();
            mainFrm.Show();
            // Pumps the pending messages so load and show handlers have run before the test acts.
            Application.DoEvents();
        }

        protected static T Field<T>(object owner, string name)
        {
            // For a misspelled name GetField returns null and GetValue throws; a wrong T fails the
            // cast.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected ToolStripMenuItem Item(string name)
        {
            return Field<ToolStripMenuItem>(mainFrm, name);
        }

        protected void Click(string menuItem)
        {
            Item(menuItem).PerformClick();
        }

        //
        // Summary:
        //     Runs act on the next modal form with this title once it is shown
        protected static void WhenShown(string title, Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps polling inside the message
            // loop of ShowDialog.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == title);
                if (form == null)
                    return;
                // Disposed before act runs, so act fires once even if it opens another modal loop.
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; Single throws unless exactly one control has this
            // name.
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void Press(Form form, string buttonText)
        {
            // Only the form's direct children are searched, unlike Find.
            form.Controls.OfType<Button>().Single(b => b.Text == buttonText).PerformClick();
        }

        protected static void WaitUntil(Func<bool> condition, int seconds)
        {
            DateTime deadline = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                // Once the deadline passes, the assertion throws and the test fails.
                Assert.That(DateTime.Now, Is.LessThan(deadline), "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }

    //
    // Summary:
    //     What a few lines of BinaryReader find in an AVI file's chunks
    public class Avi
    {
        public int MicrosecondsPerFrame, TotalFrames, Width, Height, Frames, Channels, SamplesPerSecond, BitsPerSample, AudioBytes;
        public byte FirstAudioByte;
        private string stream;

        public Avi(string path)
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
            {
                Assert.That(Id(reader), Is.EqualTo("RIFF"));
                // The RIFF size excludes the id and size fields, so a size of 1000 means a file of
                // 1008 bytes.
                long end = reader.ReadInt32() + 8;
                Assert.That(Id(reader), Is.EqualTo("AVI "));
                Assert.That(end, Is.EqualTo(reader.BaseStream.Length));
                Read(reader, end);
            }
        }

        private static string Id(BinaryReader reader)
        {
            return new string(reader.ReadChars(4));
        }

        private void Read(BinaryReader reader, long end)
        {
            // A chunk header needs 8 bytes, so fewer trailing bytes end the walk.
            while (reader.BaseStream.Position + 8 <= end)
            {
                string id = Id(reader);
                int size = reader.ReadInt32();
                // Chunks are padded to even length, so a size of 5 skips 6 bytes.
                long next = reader.BaseStream.Position + size + (size & 1);
                if (id == "LIST")
                {
                    // Skips the list type and parses the children within the list's bounds.
                    Id(reader);
                    Read(reader, next);
                }
                else if (id == "avih")
                {
                    MicrosecondsPerFrame = reader.ReadInt32();
                    reader.ReadBytes(12);
                    TotalFrames = reader.ReadInt32();
                    reader.ReadBytes(12);
                    Width = reader.ReadInt32();
                    Height = reader.ReadInt32();
                }
                else if (id == "strh")
                    stream = Id(reader);
                else if (id == "strf" && stream == "auds")
                {
                    // These are the WAVEFORMATEX fields; the skipped 6 bytes are average bytes per
                    // second and block align.
                    reader.ReadInt16();
                    Channels = reader.ReadInt16();
                    SamplesPerSecond = reader.ReadInt32();
                    reader.ReadBytes(6);
                    BitsPerSample = reader.ReadInt16();
                }
                else if (id == "00db")
                    Frames++;
                else if (id == "01wb" && size > 0)
                {
                    // Only the first byte of the first non-empty audio chunk is kept.
                    if (AudioBytes == 0)
                        FirstAudioByte = reader.ReadByte();
                    AudioBytes += size;
                }
                // Seeks to the next chunk however much of this one was read.
                reader.BaseStream.Position = next;
            }
        }
    }
}
