// Part of the stand-in video capture library: writes an AVI 1.0 file of uncompressed 24-bit DIB
// frames ('00db') and, when it has channels, a PCM audio stream of silence ('01wb'), with 'idx1'.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace VideoCaptureLibrary
{
    internal sealed class AviWriter
    {
        private const int KeyFrame = 0x10;
        private readonly BinaryWriter writer;
        private readonly MemoryStream index = new MemoryStream();
        private readonly int channels;
        private readonly int bitsPerSample;
        private readonly int samplesPerSecond;
        private readonly int frameBytes;
        private long moviSizeAt;
        private int frames;
        private long audioBytes;

        public AviWriter(string path, Size frameSize, int microsecondsPerFrame, int channels, int bitsPerSample, int samplesPerSecond)
        {
            FrameSize = frameSize;
            MicrosecondsPerFrame = microsecondsPerFrame;
            this.channels = channels;
            this.bitsPerSample = bitsPerSample;
            this.samplesPerSecond = samplesPerSecond;
            frameBytes = RowBytes * frameSize.Height;
            writer = new BinaryWriter(new FileStream(path, FileMode.Create));
            WriteHeaders();
            Write("LIST");
            moviSizeAt = writer.BaseStream.Position;
            writer.Write(0);
            Write("movi");
        }

        public Size FrameSize { get; private set; }
        public int MicrosecondsPerFrame { get; private set; }
        private int RowBytes { get { return (FrameSize.Width * 3 + 3) & ~3; } }
        private int BlockAlign { get { return channels * bitsPerSample / 8; } }

        //
        // Summary:
        //     Adds a frame as a bottom-up 24-bit DIB
        public void AddFrame(Bitmap frame)
        {
            byte[] pixels = new byte[frameBytes];
            BitmapData data = frame.LockBits(new Rectangle(Point.Empty, FrameSize), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            for (int row = 0; row < FrameSize.Height; row++)
                Marshal.Copy(data.Scan0 + row * data.Stride, pixels, (FrameSize.Height - 1 - row) * RowBytes, FrameSize.Width * 3);
            frame.UnlockBits(data);
            AddChunk("00db", KeyFrame, pixels);
            frames++;
        }

        //
        // Summary:
        //     Adds silent audio up to the given stream time (8-bit silence is 128, 16-bit is 0)
        public void AddSilenceUntil(long microseconds)
        {
            if (channels == 0)
                return;
            long total = microseconds * samplesPerSecond / 1000000 * BlockAlign;
            byte[] silence = new byte[total - audioBytes];
            if (bitsPerSample == 8)
                for (int i = 0; i < silence.Length; i++)
                    silence[i] = 128;
            AddChunk("01wb", 0, silence);
            audioBytes = total;
        }

        //
        // Summary:
        //     Completes the index and headers and closes the file
        public void Close()
        {
            long moviEnd = writer.BaseStream.Position;
            writer.Seek((int)moviSizeAt, SeekOrigin.Begin);
            writer.Write((int)(moviEnd - moviSizeAt - 4));
            writer.Seek((int)moviEnd, SeekOrigin.Begin);
            Write("idx1");
            writer.Write((int)index.Length);
            index.WriteTo(writer.BaseStream);
            int riffSize = (int)writer.BaseStream.Position - 8;
            writer.Seek(0, SeekOrigin.Begin);
            WriteHeaders();
            writer.Seek(4, SeekOrigin.Begin);
            writer.Write(riffSize);
            writer.Close();
        }

        private void AddChunk(string id, int flags, byte[] data)
        {
            BinaryWriter entry = new BinaryWriter(index);
            entry.Write(id.ToCharArray());
            entry.Write(flags);
            entry.Write((int)(writer.BaseStream.Position - moviSizeAt - 4));
            entry.Write(data.Length);
            Chunk(id, () => writer.Write(data));
        }

        private void WriteHeaders()
        {
            int streams = channels == 0 ? 1 : 2;
            Write("RIFF");
            writer.Write(0);
            Write("AVI ");
            Chunk("LIST", () =>
            {
                Write("hdrl");
                Chunk("avih", () =>
                {
                    writer.Write(MicrosecondsPerFrame);
                    writer.Write((int)(frameBytes * 1000000L / MicrosecondsPerFrame) + samplesPerSecond * BlockAlign);
                    writer.Write(0);
                    writer.Write(KeyFrame);
                    writer.Write(frames);
                    writer.Write(0);
                    writer.Write(streams);
                    writer.Write(frameBytes);
                    writer.Write(FrameSize.Width);
                    writer.Write(FrameSize.Height);
                    writer.Write(new byte[16]);
                });
                Chunk("LIST", () =>
                {
                    Write("strl");
                    StreamHeader("vids", "DIB ", MicrosecondsPerFrame, 1000000, frames, frameBytes, 0);
                    Chunk("strf", () =>
                    {
                        writer.Write(40);
                        writer.Write(FrameSize.Width);
                        writer.Write(FrameSize.Height);
                        writer.Write((short)1);
                        writer.Write((short)24);
                        writer.Write(0);
                        writer.Write(frameBytes);
                        writer.Write(new byte[16]);
                    });
                });
                if (channels == 0)
                    return;
                Chunk("LIST", () =>
                {
                    Write("strl");
                    StreamHeader("auds", "\0\0\0\0", BlockAlign, samplesPerSecond * BlockAlign, (int)(audioBytes / BlockAlign), samplesPerSecond * BlockAlign, BlockAlign);
                    Chunk("strf", () =>
                    {
                        writer.Write((short)1);
                        writer.Write((short)channels);
                        writer.Write(samplesPerSecond);
                        writer.Write(samplesPerSecond * BlockAlign);
                        writer.Write((short)BlockAlign);
                        writer.Write((short)bitsPerSample);
                    });
                });
            });
        }

        private void StreamHeader(string type, string handler, int scale, int rate, int length, int bufferSize, int sampleSize)
        {
            Chunk("strh", () =>
            {
                Write(type);
                Write(handler);
                writer.Write(0);
                writer.Write(0);
                writer.Write(0);
                writer.Write(scale);
                writer.Write(rate);
                writer.Write(0);
                writer.Write(length);
                writer.Write(bufferSize);
                writer.Write(-1);
                writer.Write(sampleSize);
                writer.Write((short)0);
                writer.Write((short)0);
                writer.Write((short)(type == "vids" ? FrameSize.Width : 0));
                writer.Write((short)(type == "vids" ? FrameSize.Height : 0));
            });
        }

        //
        // Summary:
        //     Writes a chunk with its size and pads it to an even length
        private void Chunk(string id, Action body)
        {
            Write(id);
            long sizeAt = writer.BaseStream.Position;
            writer.Write(0);
            body();
            long end = writer.BaseStream.Position;
            writer.Seek((int)sizeAt, SeekOrigin.Begin);
            writer.Write((int)(end - sizeAt - 4));
            writer.Seek((int)end, SeekOrigin.Begin);
            if ((end & 1) != 0)
                writer.Write((byte)0);
        }

        private void Write(string fourCC)
        {
            writer.Write(fourCC.ToCharArray());
        }
    }
}
