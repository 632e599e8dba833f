/*
 * Runs Communication reads and writes against a separate radio process or an in-test
 * pseudo-terminal, then checks the shared ShareData image, the final Info event and the last
 * Progress value. StartRadio writes a memory image to a temp file and starts the radio process on
 * it. It waits for the radio's ready line before pointing ShareData.CommPort at the link. Run
 * starts the transfer and blocks until the completed event arrives. The failure test instead
 * points CommPort at an empty name, an unopened path or a FakeRadio, and the image must stay
 * unchanged.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace BRASAVIK.Tests
{
    /// <summary>
    /// Communication against the stand-in radio (stubs/bin/radio) on a pseudo-terminal; the port
    /// opens there through stubs/bin/libptyioctl.so in LD_PRELOAD.
    /// </summary>
    public class CommunicationTests : IDisposable
    {
        private static readonly string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Path.GetTempFileName creates this empty file at once; StartRadio fills it and the write
        /// test reads the radio's memory back from it.
        /// </summary>
        private readonly string image = Path.GetTempFileName();
        /// <summary>
        /// Only a name: nothing is created at this path here, and the radio process is given it for
        /// its link.
        /// </summary>
        private readonly string port = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Stays null in tests that never call StartRadio, which is why Dispose checks it.
        /// </summary>
        private Process radio;
        /// <summary>
        /// Holds the last Progress value; a finished transfer must have reached 100.
        /// </summary>
        private int progress;

        public CommunicationTests()
        {
            // Messages are compared as English strings below.
            ShareData.English = true;
        }

        public void Dispose()
        {
            if (radio != null)
            {
                radio.Kill();
            }
            File.Delete(image);
            File.Delete(port);
        }

        [Fact]
        public void ReadFillsImageFromRadio()
        {
            byte[] memory = InitImage();
            // Bytes 14 62 50 00 at 0x10 must read back as "146.25000", and 0x14 at 0xD00 must give
            // a first band low of 140, so the read also reloads the bands.
            memory[0x10] = 0x14;
            memory[0x11] = 0x62;
            memory[0x12] = 0x50;
            memory[0x13] = 0x00;
            memory[0xD00] = 0x14;
            memory[0xD01] = 0x00;
            StartRadio(memory);
            // Clearing first means the whole-array check proves every byte came from the radio.
            Array.Clear(ShareData.DataList, 0, ShareData.DataList.Length);

            InfoEventArgs end = Run(false);

            Assert.Equal("Read completed", end.Info);
            Assert.Equal(Communication.InfoNormal, end.InfoType);
            Assert.Equal(100, progress);
            Assert.Equal(memory, ShareData.DataList);
            Assert.Equal("146.25000", ShareData.GetFrequency(0x10));
            Assert.Equal(140, ShareData.BandFreqLow[0]);
        }

        [Fact]
        public void WriteChangesRadioMemory()
        {
            StartRadio(InitImage());
            // The image matches the radio's memory, then changes at 0x800 and at 0xFFF, the last
            // of the 4096 bytes, so the comparison reaches the end.
            Array.Copy(InitImage(), ShareData.DataList, 4096);
            ShareData.SetFrequency(0x800, "446.00625");
            ShareData.DataList[0xFFF] = 0x12;

            InfoEventArgs end = Run(true);

            Assert.Equal(Communication.InfoNormal, end.InfoType);
            Assert.Equal(100, progress);
            // The radio process is expected to keep what it receives in the image file, so the
            // file must now equal DataList.
            Assert.Equal(ShareData.DataList, File.ReadAllBytes(image));
        }

        [Fact]
        public void FailedTransferEndsWithErrorAndKeepsImage()
        {
            Array.Copy(InitImage(), ShareData.DataList, 4096);
            byte[] before = (byte[])ShareData.DataList.Clone();

            ShareData.CommPort = "";
            Assert.Equal("No serial port is chosen", RunFailing());

            ShareData.CommPort = port;
            // StartRadio never runs in this test, so nothing exists at port and opening fails;
            // only a non-empty message is required.
            Assert.NotEmpty(RunFailing());

            using (FakeRadio silent = new FakeRadio(null))
            {
                ShareData.CommPort = silent.Port;
                Assert.Equal("The radio does not answer", RunFailing());
            }

            // Handshake answered, then a frame of 64 zero bytes whose checksum byte is 1.
            byte[] answer = new byte[1 + 4 + 64 + 1];
            // 1 + 4 + 64 + 1 = 70 bytes, all zero except those set here.
            answer[0] = 0x06;
            answer[1] = (byte)'W';
            answer[4] = 64;
            answer[answer.Length - 1] = 1;
            using (FakeRadio badSum = new FakeRadio(answer))
            {
                ShareData.CommPort = badSum.Port;
                Assert.Equal("Data check error", RunFailing());
            }
            Assert.Equal(before, ShareData.DataList);
        }

        private static byte[] InitImage()
        {
            return File.ReadAllBytes(Path.Combine(baseDirectory, "Init.dat"));
        }

        private void StartRadio(byte[] memory)
        {
            File.WriteAllBytes(image, memory);
            // The radio program sits four directories above the output directory and takes the
            // image file and the link path as its arguments.
            ProcessStartInfo start = new ProcessStartInfo(Path.Combine(baseDirectory, "../../../../stubs/bin/radio"), image + " " + port);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            radio = Process.Start(start);
            // The radio prints its link once the pseudo-terminal is ready.
            radio.StandardOutput.ReadLine();
            // Set only after the ready line, so Communication never opens the path too early.
            ShareData.CommPort = port;
        }

        private InfoEventArgs Run(bool write)
        {
            Communication communication = new Communication();
            InfoEventArgs end = null;
            ManualResetEvent completed = new ManualResetEvent(false);
            communication.Progress += delegate (object sender, ProgressEventArgs e) { progress = e.Progress; };
            // Intermediate Info events are ignored; only the Completed one is kept and releases
            // the wait.
            communication.Info += delegate (object sender, InfoEventArgs e)
            {
                if (e.Completed)
                {
                    end = e;
                    completed.Set();
                }
            };
            if (write)
            {
                communication.Write();
            }
            else
            {
                communication.Read();
            }
            // A transfer that never finishes fails after 60 seconds instead of hanging the run.
            Assert.True(completed.WaitOne(60000));
            return end;
        }

        private string RunFailing()
        {
            InfoEventArgs end = Run(false);
            Assert.Equal(Communication.InfoError, end.InfoType);
            return end.Info;
        }

        /// <summary>
        /// A pseudo-terminal whose other end answers the first 7 bytes (the connect word) with
        /// the given bytes, or never answers when they are null.
        /// </summary>
        private sealed class FakeRadio : IDisposable
        {
            [DllImport("libc")] private static extern int posix_openpt(int flags);
            [DllImport("libc")] private static extern int grantpt(int fd);
            [DllImport("libc")] private static extern int unlockpt(int fd);
            [DllImport("libc")] private static extern IntPtr ptsname(int fd);
            [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
            [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
            [DllImport("libc")] private static extern int close(int fd);

            private readonly int master;
            public readonly string Port;

            public FakeRadio(byte[] answer)
            {
                master = posix_openpt(2 | 0x100); // O_RDWR | O_NOCTTY
                // grantpt and unlockpt must run before the other end can be opened by path.
                grantpt(master);
                unlockpt(master);
                // ptsname names the other end of the pair, which Communication opens as its port.
                Port = Marshal.PtrToStringAnsi(ptsname(master));
                if (answer == null)
                {
                    // With no answer no thread starts, so nothing ever replies.
                    return;
                }
                Thread thread = new Thread(delegate ()
                {
                    byte[] head = new byte[7];
                    // Stops after 7 bytes or when a read returns zero or an error; n starts at 1
                    // so the loop runs at least once.
                    for (int count = 0, n = 1; count < head.Length && n > 0; count += n)
                    {
                        n = (int)read(master, head, (IntPtr)(head.Length - count));
                    }
                    write(master, answer, (IntPtr)answer.Length);
                });
                // A background thread cannot keep the test process alive if its read never
                // returns.
                thread.IsBackground = true;
                thread.Start();
            }

            public void Dispose()
            {
                close(master);
            }
        }
    }
}
