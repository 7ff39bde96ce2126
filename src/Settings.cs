/*
 * Persists the demo form's position, size, display flags, capture paths and audio/video capture
 * options in the current user's registry under Software\<AssemblyCompany>\<AssemblyProduct>. Each
 * public static property pairs with a private static backing field. A getter opens the key
 * read-only, creates it if it is absent, reads one named value with a fallback default, stores the
 * result in the field, closes the key and returns the field. A setter stores into the field first,
 * then opens the same key for writing and writes the value. Setters open the key without creating
 * it, so they depend on an earlier getter call, or some other step, having created it. Integers
 * are stored as registry numbers, while bools, enums and the start time are stored as text.
 */
using System;

using System.Drawing;
using Microsoft.Win32;

using VideoCaptureLibrary;

namespace VideoCaptureLibraryDemo
{
    /// <summary>
    /// Settings object for the VideoCaptureLibraryDemo.
    /// </summary>
    class Settings
    {

        /// <summary>
        /// Value of the form Location.
        /// </summary>
        private static Point LocationValue;

        /// <summary>
        /// Location of the form.
        /// </summary>
        public static Point Location
        {
            get
            {
                // A fresh handle is opened on every read. No handle is kept between calls, so each
                // property access costs a registry open and close.
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                // OpenSubKey returns null when the key does not exist yet, for example on the
                // first run for this user.
                if (registryKey == null)
                {
                    // Creating the key here serves the current read, since every value is then
                    // missing and the defaults apply. It also leaves the key in place for the
                    // writable OpenSubKey call in the setters.
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // The default 0 is used only when "Left" is absent, so a first run yields Point(0,
                // 0). The (int) cast needs the stored value to be a registry number, which is what
                // the setter's SetValue(int) writes. A text value under this name would throw
                // InvalidCastException.
                LocationValue.X = (int)registryKey.GetValue("Left", 0);
                LocationValue.Y = (int)registryKey.GetValue("Top", 0);
                // The coordinates have already been copied into the struct field, so closing
                // before the return is fine.
                registryKey.Close();
                // Point is a value type, so the caller gets a copy. Changing its X or Y does not
                // write anything back; the property has to be assigned for the change to persist.
                return LocationValue;
            }
            set
            {
                // The field takes the new value before any registry access. If the write that
                // follows throws, the field still holds the new value.
                LocationValue = value;
                // The second argument true asks for write access. This call does not create the
                // key, so it relies on the key already existing, as any getter in this class
                // ensures.
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // "Left" and "Top" must match the names the getter reads. Both are written as
                // integers so that the getter's (int) cast succeeds.
                registryKey.SetValue("Left", LocationValue.X);
                registryKey.SetValue("Top", LocationValue.Y);
                // The values are written through the handle before Close releases it.
                registryKey.Close();
            }
        }

        /// <summary>
        /// Value of the form Size.
        /// </summary>
        private static Size SizeValue;

        /// <summary>
        /// Size of the form.
        /// </summary>
        public static Size Size
        {
            get
            {
                // Same open-or-create sequence as Location, on the same key path.
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // When "Width" and "Height" are absent, the result is Size(0, 0). The caller
                // applying it decides how to handle a zero size.
                SizeValue.Width = (int)registryKey.GetValue("Width", 0);
                SizeValue.Height = (int)registryKey.GetValue("Height", 0);
                registryKey.Close();
                // Like Location, this returns a copy of the struct, and the field is refreshed on
                // every read.
                return SizeValue;
            }
            set
            {
                SizeValue = value;
                // As with Location, a writable open that depends on the key existing beforehand.
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // Width and Height are stored as separate integer values, named to match the
                // getter.
                registryKey.SetValue("Width", SizeValue.Width);
                registryKey.SetValue("Height", SizeValue.Height);
                registryKey.Close();
            }
        }

        /// <summary>
        /// AlwaysOnTop value of the form.
        /// </summary>
        private static bool AlwaysOnTopValue = true;

        /// <summary>
        /// CaptureFilePath value of the form.
        /// </summary>
        private static string CaptureFilePathValue = "c:\\capture.avi";

        /// <summary>
        /// CaptureFileSize value of the form.
        /// </summary>
        private static int CaptureFileSizeValue = 0;

        /// <summary>
        /// DIBFilePath value of the form.
        /// </summary>
        private static string DIBFilePathValue = "c:\\capture.bmp";

        /// <summary>
        /// BitsPerSample value of the form.
        /// </summary>
        private static VideoCaptureDevice.BitsPerSample BitsPerSampleValue = VideoCaptureDevice.BitsPerSample.Samples16Bits;

        /// <summary>
        /// WaveChannels value of the form.
        /// </summary>
        private static VideoCaptureDevice.WaveChannels WaveChannelsValue = VideoCaptureDevice.WaveChannels.Stereo;

        /// <summary>
        /// SamplesPerSecond value of the form.
        /// </summary>
        private static int SamplesPerSecondValue = 22050;

        /// <summary>
        /// PreviewFrameRate value of the form.
        /// </summary>
        private static int PreviewFrameRateValue = 30;

        /// <summary>
        /// Preview value of the form.
        /// </summary>
        private static bool PreviewValue = false;

        /// <summary>
        /// Overlay value of the form.
        /// </summary>
        private static bool OverlayValue = false;

        /// <summary>
        /// Stretch value of the form.
        /// </summary>
        private static bool StretchValue = false;

        /// <summary>
        /// CaptureFrameRate value of the form.
        /// </summary>
        private static int CaptureFrameRateValue = 30;

        /// <summary>
        /// UseCaptureStartTime value of the form.
        /// </summary>
        private static bool UseCaptureStartTimeValue = false;

        /// <summary>
        /// UseCaptureTimeLimit value of the form.
        /// </summary>
        private static bool UseCaptureTimeLimitValue = false;

        /// <summary>
        /// CaptureTimeLimit value of the form.
        /// </summary>
        private static int CaptureTimeLimitValue = 0;

        /// <summary>
        /// CaptureStartTime value of the form.
        /// </summary>
        private static DateTime CaptureStartTimeValue;

        /// <summary>
        /// CaptureAudio value of the form.
        /// </summary>
        private static bool CaptureAudioValue = false;


        /// <summary>
        /// AlwaysOnTop value of the form.
        /// </summary>
        public static bool AlwaysOnTop
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // Bools round-trip as text. The setter writes "True" or "False" through ToString,
                // and bool.Parse reads them back ignoring case. An absent value gives "True",
                // matching the field's initializer. Any other text makes bool.Parse throw
                // FormatException, and a numeric value fails the string cast.
                AlwaysOnTopValue = bool.Parse((string)registryKey.GetValue("AlwaysOnTop", "True"));
                registryKey.Close();
                return AlwaysOnTopValue;
            }
            set
            {
                AlwaysOnTopValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // ToString yields "True" or "False", the exact forms the getter's bool.Parse
                // accepts.
                registryKey.SetValue("AlwaysOnTop", AlwaysOnTopValue.ToString());
                registryKey.Close();
            }
        }

        /// <summary>
        /// CaptureFilePath value of the form.
        /// </summary>
        public static string CaptureFilePath
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // The fallback path is the same as the field's initializer, so first-run behaviour
                // does not depend on which of the two is used. The stored text is returned as is,
                // with no check that the path exists or is writable.
                CaptureFilePathValue = (string)registryKey.GetValue("CaptureFilePath", "c:\\capture.avi");
                registryKey.Close();
                return CaptureFilePathValue;
            }
            set
            {
                CaptureFilePathValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // The string is written as registry text. A null value would not be a valid string
                // to store, so callers are expected to pass a path.
                registryKey.SetValue("CaptureFilePath", CaptureFilePathValue);
                registryKey.Close();
            }
        }

        /// <summary>
        /// CaptureFileSize value of the form.
        /// </summary>
        public static int CaptureFileSize
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // An absent "CaptureFileSize" reads as 0. The value is stored and read as a plain
                // integer, so no unit conversion happens here.
                CaptureFileSizeValue = (int)registryKey.GetValue("CaptureFileSize", 0);
                registryKey.Close();
                return CaptureFileSizeValue;
            }
            set
            {
                CaptureFileSizeValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // Stored as a registry number, which the getter's (int) cast relies on.
                registryKey.SetValue("CaptureFileSize", CaptureFileSizeValue);
                registryKey.Close();
            }
        }

        /// <summary>
        /// DIBFilePath value of the form.
        /// </summary>
        public static string DIBFilePath
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // Works the same way as CaptureFilePath, with the separate "DIBFilePath" value
                // name and its own fallback path.
                DIBFilePathValue = (string)registryKey.GetValue("DIBFilePath", "c:\\capture.bmp");
                registryKey.Close();
                return DIBFilePathValue;
            }
            set
            {
                DIBFilePathValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // Written as text under "DIBFilePath", the name the getter reads.
                registryKey.SetValue("DIBFilePath", DIBFilePathValue);
                registryKey.Close();
            }
        }

        /// <summary>
        /// BitsPerSample value of the form.
        /// </summary>
        public static VideoCaptureDevice.BitsPerSample BitsPerSample
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // The setter writes the enum name, such as "Samples16Bits", through ToString().
                // An absent value gives "Samples16Bits", matching the field's initializer. Any
                // other unknown text matches no case, and the field keeps its current value.
                switch ((string)registryKey.GetValue("BitsPerSample", "Samples16Bits"))
                {
                    case "Samples8Bits":
                        // Only these two names are recognised. Any other enum member written by
                        // the setter would fall through on the next read.
                        BitsPerSampleValue = VideoCaptureDevice.BitsPerSample.Samples8Bits;
                        break;
                    case "Samples16Bits":
                        BitsPerSampleValue = VideoCaptureDevice.BitsPerSample.Samples16Bits;
                        break;
                }
                // The switch has already updated the field, or left it as it was, before the key
                // is closed.
                registryKey.Close();
                return BitsPerSampleValue;
            }
            set
            {
                BitsPerSampleValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // ToString on the enum gives its member name, which is the text the getter's
                // switch compares against.
                registryKey.SetValue("BitsPerSample", BitsPerSampleValue.ToString());
                registryKey.Close();
            }
        }

        /// <summary>
        /// WaveChannels value of the form.
        /// </summary>
        public static VideoCaptureDevice.WaveChannels WaveChannels
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // An absent "WaveChannels" value falls back to "Stereo", the same as the field's
                // initializer. Text naming neither case leaves WaveChannelsValue holding whatever
                // it last held.
                switch ((string)registryKey.GetValue("WaveChannels", "Stereo"))
                {
                    case "Mono":
                        // The case labels are case-sensitive, so "mono" would not match here even
                        // though the enum has a Mono member.
                        WaveChannelsValue = VideoCaptureDevice.WaveChannels.Mono;
                        break;
                    case "Stereo":
                        WaveChannelsValue = VideoCaptureDevice.WaveChannels.Stereo;
                        break;
                }
                registryKey.Close();
                return WaveChannelsValue;
            }
            set
            {
                WaveChannelsValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // Writes "Mono" or "Stereo" through the enum's ToString, matching the getter's
                // case labels.
                registryKey.SetValue("WaveChannels", WaveChannelsValue.ToString());
                registryKey.Close();
            }
        }

        /// <summary>
        /// SamplesPerSecond value of the form.
        /// </summary>
        public static int SamplesPerSecond
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // Falls back to 22050 when absent, the same as the field's initializer. The stored
                // integer is returned unchecked, so any number written by the setter comes back as
                // is.
                SamplesPerSecondValue = (int)registryKey.GetValue("SamplesPerSecond", 22050);
                registryKey.Close();
                return SamplesPerSecondValue;
            }
            set
            {
                SamplesPerSecondValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // SetValue with an int stores a registry number, which keeps the getter's (int)
                // cast valid.
                registryKey.SetValue("SamplesPerSecond", SamplesPerSecondValue);
                registryKey.Close();
            }
        }

        /// <summary>
        /// PreviewFrameRate value of the form.
        /// </summary>
        public static int PreviewFrameRate
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // An absent value gives 30, the same as the initializer. No range check is
                // applied, so 0 or a negative number is returned as stored.
                PreviewFrameRateValue = (int)registryKey.GetValue("PreviewFrameRate", 30);
                registryKey.Close();
                return PreviewFrameRateValue;
            }
            set
            {
                PreviewFrameRateValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // Stored as an integer under "PreviewFrameRate".
                registryKey.SetValue("PreviewFrameRate", PreviewFrameRateValue);
                registryKey.Close();
            }
        }

        /// <summary>
        /// Preview value of the form.
        /// </summary>
        public static bool Preview
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // Stored as text, like AlwaysOnTop, but defaulting to "False". Only text that
                // bool.Parse accepts will read back without an exception.
                PreviewValue = bool.Parse((string)registryKey.GetValue("Preview", "False"));
                registryKey.Close();
                return PreviewValue;
            }
            set
            {
                PreviewValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // Written as "True" or "False" text.
                registryKey.SetValue("Preview", PreviewValue.ToString());
                registryKey.Close();
            }
        }

        /// <summary>
        /// Overlay value of the form.
        /// </summary>
        public static bool Overlay
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // Defaults to "False" when absent. The same text and parse rules apply as for
                // Preview.
                OverlayValue = bool.Parse((string)registryKey.GetValue("Overlay", "False"));
                registryKey.Close();
                return OverlayValue;
            }
            set
            {
                OverlayValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // Text form of the flag, read back with bool.Parse.
                registryKey.SetValue("Overlay", OverlayValue.ToString());
                registryKey.Close();
            }
        }

        /// <summary>
        /// Stretch value of the form.
        /// </summary>
        public static bool Stretch
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // Defaults to "False". Stretch is stored and read in the same way as the other
                // display flags.
                StretchValue = bool.Parse((string)registryKey.GetValue("Stretch", "False"));
                registryKey.Close();
                return StretchValue;
            }
            set
            {
                StretchValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // Written as "True" or "False".
                registryKey.SetValue("Stretch", StretchValue.ToString());
                registryKey.Close();
            }
        }

        /// <summary>
        /// CaptureFrameRate value of the form.
        /// </summary>
        public static int CaptureFrameRate
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // Read as a separate value from PreviewFrameRate, though both fall back to 30 when
                // absent.
                CaptureFrameRateValue = (int)registryKey.GetValue("CaptureFrameRate", 30);
                registryKey.Close();
                return CaptureFrameRateValue;
            }
            set
            {
                CaptureFrameRateValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // Stored as a registry number under "CaptureFrameRate".
                registryKey.SetValue("CaptureFrameRate", CaptureFrameRateValue);
                registryKey.Close();
            }
        }

        /// <summary>
        /// UseCaptureStartTime value of the form.
        /// </summary>
        public static bool UseCaptureStartTime
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // Defaults to "False". The flag is kept apart from CaptureStartTime, which is
                // stored and read independently.
                UseCaptureStartTimeValue = bool.Parse((string)registryKey.GetValue("UseCaptureStartTime", "False"));
                registryKey.Close();
                return UseCaptureStartTimeValue;
            }
            set
            {
                UseCaptureStartTimeValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // Written as text so that the getter's bool.Parse can read it.
                registryKey.SetValue("UseCaptureStartTime", UseCaptureStartTimeValue.ToString());
                registryKey.Close();
            }
        }

        /// <summary>
        /// CaptureStartTime value of the form.
        /// </summary>
        public static DateTime CaptureStartTime
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // When "CaptureStartTime" is absent, the fallback is the current time turned into
                // text and parsed straight back, so a first read gives the current moment. Both
                // ToString and Parse use the current culture. Text written under one culture may
                // fail to parse, or read as a different date, under another.
                CaptureStartTimeValue = DateTime.Parse((string)registryKey.GetValue("CaptureStartTime", DateTime.Now.ToString()));
                // The parsed value is already stored in the field before the key is closed.
                registryKey.Close();
                return CaptureStartTimeValue;
            }
            set
            {
                CaptureStartTimeValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // The default DateTime.ToString format has no fractional seconds, so they are lost
                // in the round trip. For example, 14:03:07.650 is stored as text ending in
                // 14:03:07 and reads back as 14:03:07.000.
                registryKey.SetValue("CaptureStartTime", CaptureStartTimeValue.ToString());
                registryKey.Close();
            }
        }

        /// <summary>
        /// UseCaptureTimeLimit value of the form.
        /// </summary>
        public static bool UseCaptureTimeLimit
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // Defaults to "False". This flag and the CaptureTimeLimit number are stored as
                // separate values.
                UseCaptureTimeLimitValue = bool.Parse((string)registryKey.GetValue("UseCaptureTimeLimit", "False"));
                registryKey.Close();
                return UseCaptureTimeLimitValue;
            }
            set
            {
                UseCaptureTimeLimitValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // Written as "True" or "False" text.
                registryKey.SetValue("UseCaptureTimeLimit", UseCaptureTimeLimitValue.ToString());
                registryKey.Close();
            }
        }

        /// <summary>
        /// CaptureTimeLimit value of the form.
        /// </summary>
        public static int CaptureTimeLimit
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // An absent value gives 0, the same as the initializer. The number is stored as
                // is, and no unit is applied here.
                CaptureTimeLimitValue = (int)registryKey.GetValue("CaptureTimeLimit", 0);
                registryKey.Close();
                return CaptureTimeLimitValue;
            }
            set
            {
                CaptureTimeLimitValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // Stored as an integer, which the getter's (int) cast requires.
                registryKey.SetValue("CaptureTimeLimit", CaptureTimeLimitValue);
                registryKey.Close();
            }
        }

        /// <summary>
        /// CaptureAudio value of the form.
        /// </summary>
        public static bool CaptureAudio
        {
            get
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                if (registryKey == null)
                {
                    registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct);
                }
                // Defaults to "False". Whether audio is captured is kept separate from the
                // BitsPerSample, WaveChannels and SamplesPerSecond values, which are all read
                // independently.
                CaptureAudioValue = bool.Parse((string)registryKey.GetValue("CaptureAudio", "False"));
                registryKey.Close();
                return CaptureAudioValue;
            }
            set
            {
                CaptureAudioValue = value;
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + GetAssemblyInfo.AssemblyCompany + "\\" + GetAssemblyInfo.AssemblyProduct, true);
                // Written as text under "CaptureAudio", the name the getter reads back.
                registryKey.SetValue("CaptureAudio", CaptureAudioValue.ToString());
                registryKey.Close();
            }
        }
    }
}
