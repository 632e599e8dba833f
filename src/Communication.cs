using System;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace BRASAVIK
{
    /// <summary>
    /// Reads the radio's memory into ShareData.DataList, or writes DataList to the radio, over
    /// ShareData.CommPort on a worker thread. Info reports each step and, with Completed set, the
    /// end of the operation, good or bad; Progress reports the percentage done.
    /// </summary>
    public class Communication
    {
        //信息类型
        public const int InfoNormal = 0;
        public const int InfoError = 1;

        //机器应答
        private const byte cnAck = 0x06;
        //读取超时(毫秒)
        private const int cnTimeout = 2000;

        public event EventHandler<InfoEventArgs> Info;
        public event EventHandler<ProgressEventArgs> Progress;

        private SerialPort port;

        /// <summary>
        /// Reads 64-byte frames from 0x0000 to 0x0FC0: 'R', address high, address low, length;
        /// the radio answers 'W', the same four bytes, the data and their sum. The image goes into
        /// DataList only after the last frame checks out.
        /// </summary>
        public void Read()
        {
            Start(delegate
            {
                byte[] image = new byte[ShareData.DataList.Length];
                byte size = ShareData.cnReadFrameSize;
                byte[] frame = new byte[4 + size + 1];
                for (int address = 0; address < image.Length; address += size)
                {
                    byte[] head = new byte[] { (byte)'R', (byte)(address >> 8), (byte)address, size };
                    port.Write(head, 0, head.Length);
                    Receive(frame);
                    if (frame[0] != 'W' || frame[1] != head[1] || frame[2] != head[2] || frame[3] != size
                        || frame[frame.Length - 1] != Sum(frame, 4, size))
                    {
                        throw new InvalidDataException(Text("Data check error", "数据校验错误"));
                    }
                    Array.Copy(frame, 4, image, address, size);
                    OnProgress((address + size) * 100 / image.Length);
                }
                Array.Copy(image, ShareData.DataList, image.Length);
                ShareData.InitBand();
            }, Text("Reading...", "正在读取..."), Text("Read completed", "读取完成"));
        }

        /// <summary>
        /// Writes 16-byte frames from 0x0000 to 0x0FF0: 'W', address high, address low, length,
        /// the data and their sum; the radio answers each with 0x06.
        /// </summary>
        public void Write()
        {
            Start(delegate
            {
                byte size = ShareData.cnWriteFrameSize;
                byte[] frame = new byte[4 + size + 1];
                for (int address = 0; address < ShareData.DataList.Length; address += size)
                {
                    frame[0] = (byte)'W';
                    frame[1] = (byte)(address >> 8);
                    frame[2] = (byte)address;
                    frame[3] = size;
                    Array.Copy(ShareData.DataList, address, frame, 4, size);
                    frame[frame.Length - 1] = Sum(frame, 4, size);
                    port.Write(frame, 0, frame.Length);
                    CheckAck();
                    OnProgress((address + size) * 100 / ShareData.DataList.Length);
                }
            }, Text("Writing...", "正在写入..."), Text("Write completed", "写入完成"));
        }

        //在工作线程里打开端口, 握手, 然后传输
        private void Start(ThreadStart transfer, string working, string completed)
        {
            Thread thread = new Thread(delegate ()
            {
                if (string.IsNullOrEmpty(ShareData.CommPort))
                {
                    OnInfo(Text("No serial port is chosen", "没有选择串口"), InfoError, true);
                    return;
                }
                try
                {
                    using (port = new SerialPort(ShareData.CommPort, 9600, Parity.None, 8, StopBits.One))
                    {
                        port.ReadTimeout = cnTimeout;
                        port.Open();
                        byte[] head = Encoding.ASCII.GetBytes(ShareData.cnConnectHead);
                        port.Write(head, 0, head.Length);
                        CheckAck();
                        OnInfo(working, InfoNormal, false);
                        transfer();
                    }
                    OnInfo(completed, InfoNormal, true);
                }
                catch (TimeoutException)
                {
                    OnInfo(Text("The radio does not answer", "对讲机没有应答"), InfoError, true);
                }
                catch (Exception ex)
                {
                    OnInfo(ex.Message, InfoError, true);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        private void Receive(byte[] buffer)
        {
            // Read returns what has come so far; a gap longer than ReadTimeout throws.
            int count = 0;
            while (count < buffer.Length)
            {
                count += port.Read(buffer, count, buffer.Length - count);
            }
        }

        private void CheckAck()
        {
            byte[] answer = new byte[1];
            Receive(answer);
            if (answer[0] != cnAck)
            {
                throw new InvalidDataException(Text("The radio refused the data", "对讲机拒绝了数据"));
            }
        }

        //和校验: 数据字节之和的低字节
        private static byte Sum(byte[] buffer, int offset, int count)
        {
            int sum = 0;
            for (int i = offset; i < offset + count; i++)
            {
                sum += buffer[i];
            }
            return (byte)sum;
        }

        private static string Text(string english, string chinese)
        {
            return ShareData.English ? english : chinese;
        }

        private void OnInfo(string info, int infoType, bool completed)
        {
            if (Info != null)
            {
                Info(this, new InfoEventArgs(info, infoType, completed));
            }
        }

        private void OnProgress(int progress)
        {
            if (Progress != null)
            {
                Progress(this, new ProgressEventArgs(progress));
            }
        }
    }
}
