/*
 * Holds one device memory image in the static 4096-byte DataList and converts its fields to and
 * from display strings. ReadFile fills it from hex text behind a fixed header, ReadInitFile copies
 * raw bytes into it, and WriteFile saves it as hex text. Each Get/Set pair reads or patches bytes
 * or bit fields at an address the caller gives. The English flag picks the texts that getters
 * return and setters compare against. ReadFile also calls InitBand, which caches band limits and a
 * work-band byte; CheckBand reads that cache and ResetBand writes it back, and every caller shares
 * this static state.
 */
using System;
using System.Text;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace BRASAVIK
{
    /// <summary>
    /// Only static members, so every form that uses it shares the same image, flags and band cache.
    /// </summary>
    public class ShareData
    {
        //文件头
        public static readonly String cnFileHeader = "BRASAVIK Ver1.1.1 ";

        //连接时的校验字
        public static readonly String cnConnectHead = "PGMUV88";

        //接收帧大小(不包含帧头和帧长度以及和校验)
        public static readonly byte cnReadFrameSize = 64;
        //发送帧大小(不包含帧头和帧长度以及和校验)
        public static readonly byte cnWriteFrameSize = 16;

        //写入管理密码到机器
        public static readonly String cnManagerPassword = "00000000";
        //写入密码到机器(十进制数3712对应高低字节0E 80)
        public static readonly int cnPassword = 3712;

        //信道表起始地址
        public static readonly byte cnChannelListStartH = 0x8;
        /// <summary>
        /// Each H/L pair is the high and low byte of a 16-bit image address; with the line above
        /// this gives 0x08 * 256 + 0x90 = 0x0890.
        /// </summary>
        public static readonly byte cnChannelListStartL = 0x90;

        //扫描表起始地址
        public static readonly byte cnScanListStartH = 0x1;
        /// <summary>
        /// With the high byte above: 0x017E.
        /// </summary>
        public static readonly byte cnScanListStartL = 0x7e;
        
        //主设置起始地址
        public static readonly byte cnMainSetStartH = 0x1;
        /// <summary>
        /// With the high byte above: 0x0110.
        /// </summary>
        public static readonly byte cnMainSetStartL = 0x10;

        //收音机设置频率起始地址
        public static readonly byte cnRadioFreqH = 0x9;
        /// <summary>
        /// With the high byte above: 0x0900.
        /// </summary>
        public static readonly byte cnRadioFreqL = 0x0;

        //嵌入式编程信息
        public static readonly byte cnEmbeddedInformationStartH = 0x3;
        /// <summary>
        /// With the high byte above: 0x0300.
        /// </summary>
        public static readonly byte cnEmbeddedInformationStartL = 0x0;

        //装载插件后的机种信息
        public static readonly byte cnModelInformationStartH = 0x1;
        /// <summary>
        /// With the high byte above: 0x01B8.
        /// </summary>
        public static readonly byte cnModelInformationStartL = 0xb8;

        //历史信息起始地址
        public static readonly byte cnLocalMessageStartH = 0x0a;
        /// <summary>
        /// With the high byte above: 0x0A80.
        /// </summary>
        public static readonly byte cnLocalMessageStartL = 0x80;

        //PR1(6字节)
        public static readonly byte cnPasswordStartH = 0x0e;
        /// <summary>
        /// Forms 0x0E80, which is 0x70 bytes above the option block at 0x0E10.
        /// </summary>
        public static readonly byte cnPasswordStartL = 0x80;

        //历史信息结束地址
        public static readonly byte cnLocalMessageEndH = 0x0b;
        /// <summary>
        /// Forms 0x0B80, the same address where the DTMF block below starts, so the span from
        /// 0x0A80 to here is 0x100, which is 256 bytes.
        /// </summary>
        public static readonly byte cnLocalMessageEndL = 0x80;

        //自定义DTMF码
        public static readonly byte cnDtmfCodeStartH = 0x0b;
        public static readonly byte cnDtmfCodeStartL = 0x80;

        //Option Menu
        public static readonly byte cnOptionStartH = 0x0e;
        /// <summary>
        /// With the high byte above: 0x0E10.
        /// </summary>
        public static readonly byte cnOptionStartL = 0x10;

        //调整数据
        public static readonly byte cnTuneDataStartH = 0x3;
        /// <summary>
        /// Forms 0x0300, the same address as the embedded information block.
        /// </summary>
        public static readonly byte cnTuneDataStartL = 0x0;

        //机型
        public static readonly byte cnModel5WFlag = 0x35;

        /// <summary>
        /// Empty until some caller assigns a port name.
        /// </summary>
        public static string CommPort = "";
        public static string ErrorInfo = "";
        /// <summary>
        /// Read at call time by every getter and setter, so changing it changes which texts later
        /// calls produce and accept.
        /// </summary>
        public static bool English = true;
        /// <summary>
        /// The whole memory image, indexed directly by the addresses passed to the Get/Set methods.
        /// ReadFile and ReadInitFile write into this array in place and never replace it, so a
        /// reference held elsewhere sees the new data.
        /// </summary>
        public static byte[] DataList = new byte[4096];
        public static string FileName = "";

        /// <summary>
        /// Loads text in the format WriteFile produces. The text must begin with cnFileHeader, and
        /// after it each pair of hex digits becomes one DataList byte, starting at index 0. On an
        /// empty path, an empty file or a wrong header it returns false with a message in the
        /// current language. On any I/O or parse exception it returns the exception message, and
        /// bytes already decoded before the error stay in DataList.
        /// </summary>
        public static bool ReadFile(string strPath, out string errorInfo)
        {
            if(string.IsNullOrEmpty(strPath))
            {
                // The empty-path text follows the language flag, and the other file methods use
                // the same pair of texts.
                if (English)
                {
                    errorInfo = "File name is null";
                    return false;
                }
                else
                {
                    errorInfo = "文件名称为空";
                    return false;
                }
            }

            byte[] buffer = null;
            int i = 0;
            int j = 0;
            int length = 0;

            try
            {
                using (FileStream fs = File.Open(strPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // A zero-length file leaves buffer null, and the check below reports that as
                    // empty data.
                    if (fs.Length > 0)
                    {
                        buffer = new byte[fs.Length];
                        fs.Read(buffer, 0, buffer.Length);
                        length = buffer.Length;
                    }
                    fs.Close();
                }

                if (null == buffer)
                {
                    if (ShareData.English)
                    {
                        errorInfo = "Reading of data is empty";
                    }
                    else
                    {
                        errorInfo = "读取的数据为空";
                    }
                    return false;
                }
                else
                {
                    // Decodes with the system default code page, the same encoding WriteFile uses
                    // when it saves.
                    string strTemp = System.Text.Encoding.Default.GetString(buffer);
                    // The header must sit at index 0; a header found later in the text still
                    // fails.
                    if (strTemp.IndexOf(cnFileHeader) != 0)
                    {
                        if (ShareData.English)
                        {
                            errorInfo = "File format error";
                        }
                        else
                        {
                            errorInfo = "文件格式错误";
                        }
                        return false;
                    }
                    // The header is 18 characters long, so text "BRASAVIK Ver1.1.1 0A1B" yields
                    // DataList[0] = 0x0A and DataList[1] = 0x1B.
                    i = cnFileHeader.Length;
                    for (; i < length; i += 2)
                    {
                        DataList[j++] = Convert.ToByte(strTemp.Substring(i, 2), 16);
                    }
                    // Band limits are refreshed only on this path; ReadInitFile does not call
                    // InitBand.
                    ShareData.InitBand();
                    errorInfo = "";
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                errorInfo = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Saves the whole image as cnFileHeader followed by each DataList byte written as two
        /// uppercase hex digits. A 4096-byte image gives 18 + 8192 characters. FileMode.Create
        /// truncates any existing file. Exceptions come back as errorInfo with a false result.
        /// </summary>
        public static bool WriteFile(string strPath, out string errorInfo)
        {
            if (string.IsNullOrEmpty(strPath))
            {
                if (English)
                {
                    errorInfo = "File name is null";
                    return false;
                }
                else
                {
                    errorInfo = "文件名称为空";
                    return false;
                }
            }

            try
            {
                if (null == DataList || DataList.Length <= 0)
                {
                    if (English)
                    {
                        errorInfo = "Data is null or zero-length";
                    }
                    else
                    {
                        errorInfo = "数据为空或者长度为零";
                    }
                    return false;
                }


                int i = 0;
                int length = DataList.Length;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                sb.Append(cnFileHeader);

                for(i=0; i<length; i++)
                {
                    // X2 keeps leading zeros, so 0x0A becomes "0A" and each byte takes exactly two
                    // characters, which ReadFile's step of 2 relies on.
                    sb.Append(String.Format("{0:X2}", DataList[i]));
                }

                // Uses the default code page so the bytes match what ReadFile decodes.
                byte[] buffer = System.Text.Encoding.Default.GetBytes(sb.ToString());
                using (FileStream fs = File.Open(strPath, FileMode.Create, FileAccess.Write, FileShare.Write))
                {
                    fs.Write(buffer, 0, buffer.Length);
                    fs.Close();
                }
                errorInfo = "";
                return true;
            }
            catch (System.Exception ex)
            {
                errorInfo = ex.Message;
                return false;
            }

        }

        //保存全局变量
        public static string GetIniPath()
        {
            // Adds a backslash only when StartupPath lacks one, so the separator is never doubled.
            string applicationDirectory = System.Windows.Forms.Application.StartupPath;
            if (applicationDirectory.EndsWith("\\"))
            {
                return applicationDirectory + "BRASAVIK.ini";
            }
            else
            {
                return applicationDirectory + "\\BRASAVIK.ini";
            }
        }

        public static string GetInitPath()
        {
            // Same path rule as GetIniPath, for a different file name.
            string applicationDirectory = System.Windows.Forms.Application.StartupPath;
            if (applicationDirectory.EndsWith("\\"))
            {
                return applicationDirectory + "Init.dat";
            }
            else
            {
                return applicationDirectory + "\\Init.dat";
            }
        }

        /// <summary>
        /// Copies the file's raw bytes into the start of DataList, with no header check and no hex
        /// decoding. Bytes past the file's length keep their old values, and band limits are not
        /// recomputed.
        /// </summary>
        public static bool ReadInitFile(string strPath, out string errorInfo)
        {
            if (string.IsNullOrEmpty(strPath))
            {
                if (English)
                {
                    errorInfo = "File name is null";
                    return false;
                }
                else
                {
                    errorInfo = "文件名称为空";
                    return false;
                }
            }
            byte[] buffer = null;
            int length = 0;
            try
            {
                using (FileStream fs = File.Open(strPath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    if (fs.Length > 0)
                    {
                        buffer = new byte[fs.Length];
                        fs.Read(buffer, 0, buffer.Length);
                        length = buffer.Length;
                    }
                    fs.Close();
                }

                if (null == buffer)
                {
                    if (ShareData.English)
                    {
                        errorInfo = "Reading of data is empty";
                    }
                    else
                    {
                        errorInfo = "读取的数据为空";
                    }
                    return false;
                }
                else
                {
                    // Array.Copy throws when the file is longer than DataList's 4096 bytes, and
                    // the catch below turns that into errorInfo.
                    Array.Copy(buffer, DataList, length);
                    errorInfo = "";
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                errorInfo = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Reads four bytes at address as packed BCD digits, most significant byte first. For
        /// example, 14 62 50 00 becomes "14625000", and 14625000 / 100000 prints as "146.25000".
        /// Four 0xFF bytes mark an empty slot and return "0". Any nibble from A to F makes the text
        /// fail IsNumberic, and the result is "0.00000".
        /// </summary>
        public static string GetFrequency(UInt16 address)
        {
            // The stored integer counts steps of 1/100000 of the displayed value, which is why the
            // output has five decimal places.
            const double FREQACCRACY = 100000.0;
            string str = "";
            long frequency = 0;
            if (DataList[address] == 0xff && DataList[address + 1] == 0xff && DataList[address + 2] == 0xff && DataList[address + 3] == 0xff)
            {
                return "0";
            }
            else
            {
                str = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", DataList[address], DataList[address + 1], DataList[address + 2], DataList[address + 3]);
                if (ShareData.IsNumberic(str))
                {
                    frequency = long.Parse(str);
                }
                else
                {
                    frequency = 0;
                }
                return string.Format("{0:F5}", (frequency / FREQACCRACY));
            }
        }

        /// <summary>
        /// Inverse of GetFrequency. "146.25" becomes 14625000, its decimal digits are taken two at
        /// a time as hex, and bytes 14 62 50 00 are stored. Empty text, or text that IsNumberic
        /// rejects, leaves the slot unchanged.
        /// </summary>
        public static void SetFrequency(UInt16 address, string value)
        {
            if (string.IsNullOrEmpty(value) || ShareData.IsNumberic(value) == false)
            {
                return;
            }
            const double FREQACCRACY = 100000.0;
            double dTemp = double.Parse(value);
            // Rounding the product guards against values such as 14624999.9999 that come from
            // binary floating point; 146.25 gives 14625000.
            long frequency = long.Parse(string.Format("{0}", Math.Round(dTemp * FREQACCRACY)));
            // D8 pads to eight digits, so 1.5 gives "00150000" and stores bytes 00 15 00 00.
            string str = string.Format("{0:D8}", frequency);
            // Parsing each decimal digit pair as hex is what makes the stored bytes BCD, the
            // layout GetFrequency reads.
            DataList[address] = byte.Parse(str.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
            DataList[address + 1] = byte.Parse(str.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
            DataList[address + 2] = byte.Parse(str.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
            DataList[address + 3] = byte.Parse(str.Substring(6, 2), System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// Decodes a two-byte tone code whose low byte is at address and high byte at address+1.
        /// The top two bits of the high byte pick the kind. Kind 0 is a CTCSS value read as four
        /// BCD digits, high byte first, so high 0x08 and low 0x85 give 0885, shown as "88.5". Kinds
        /// 2 and 3 give digital codes. Kind 1, and both bytes set to 0xFF, give the None text.
        /// </summary>
        public static string GetDQT(UInt16 address)
        {
            string str = "";
            if (DataList[address] == 0xFF && DataList[(UInt16)(address + 1)] == 0xFF)
            {
                if (ShareData.English)
                {
                    str = "None";
                }
                else
                {
                    str = "无";
                }
            }
            else
            {
                int type = DataList[(UInt16)(address + 1)] >> 6;
                int frequecy = 0;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                if (type == 0) /* CTCSS */
                {
                    sb.Append((char)(DataList[(UInt16)(address + 1)] / 16 + '0'));
                    sb.Append((char)(DataList[(UInt16)(address + 1)] % 16 + '0'));
                    sb.Append((char)(DataList[address] / 16 + '0'));
                    sb.Append((char)(DataList[address] % 16 + '0'));
                    frequecy = int.Parse(sb.ToString());
                    sb.Remove(0, sb.Length);

                    // Any value above 2543 tenths, that is 254.3, is shown as None.
                    if (frequecy > 2543)
                    {
                        if (ShareData.English)
                        {
                            str = "None";
                        }
                        else
                        {
                            str = "无";
                        }
                    }
                    else
                    {
                        // The value is in tenths, so 885 becomes "88.5".
                        str = string.Format("{0:F1}", (frequecy * 1.0 / 10));
                    }
                }
                else if (type == 2)
                {
                    // Uses the low nibble of the high byte and both nibbles of the low byte, so
                    // bits 4 and 5 of the high byte are ignored. For example, high 0x81 (0x81 >> 6
                    // = 2) and low 0x23 give "D123N".
                    sb.Append('D');
                    sb.Append((char)(DataList[(UInt16)(address + 1)] % 16 + '0'));
                    sb.Append((char)(DataList[address] / 16 + '0'));
                    sb.Append((char)(DataList[address] % 16 + '0'));
                    sb.Append('N');
                    str = sb.ToString();
                }
                else if (type == 3)
                {
                    sb.Append('D');
                    sb.Append((char)(DataList[(UInt16)(address + 1)] % 16 + '0'));
                    sb.Append((char)(DataList[address] / 16 + '0'));
                    sb.Append((char)(DataList[address] % 16 + '0'));
                    sb.Append('I');
                    str = sb.ToString();
                }
                else
                {
                    /* When type is 1 */
                    if (ShareData.English)
                    {
                        str = "None";
                    }
                    else
                    {
                        str = "无";
                    }
                }
            }
            return str;
        }

        /// <summary>
        /// Inverse of GetDQT, and it expects text in GetDQT's formats. For a digital code "Dxyz?",
        /// the high byte gets 0x80 when the last character is N and 0xC0 for any other suffix, plus
        /// x, and the low byte gets yz. So "D123N" stores 0x81 0x23 and "D123I" stores 0xC1 0x23.
        /// For any other text, the characters at positions 0, 1, 2 and 4 become BCD nibbles.
        /// </summary>
        public static void SetDQT(UInt16 address, string value)
        {
            // Accepts the None spelling of either language, unlike most setters here, and clears
            // both bytes to 0xFF.
            if (value == "None" || value == "无")
            {
                DataList[(UInt16)(address + 1)] = 0xFF;
                DataList[address] = 0xFF;
            }
            else
            {
                if (value.Substring(0, 1) == "D")
                {
                    DataList[(UInt16)(address + 1)] = (byte)(((value.Substring(value.Length - 1, 1) == "N") ? 8 : 12) * 16 + int.Parse(value.Substring(1, 1)));
                    DataList[address] = (byte)(int.Parse(value.Substring(2, 1)) * 16 + int.Parse(value.Substring(3, 1)));
                }
                else
                {
                    if (value.Length == 4)
                    {
                        // Pads three-digit tones so the decimal point always sits at index 3,
                        // which the parse below skips. For example, "88.5" becomes "088.5", stored
                        // as 0x08 0x85.
                        value = "0" + value;
                    }
                    DataList[(UInt16)(address + 1)] = (byte)(int.Parse(value.Substring(0, 1)) * 16 + int.Parse(value.Substring(1, 1)));
                    DataList[address] = (byte)(int.Parse(value.Substring(2, 1)) * 16 + int.Parse(value.Substring(4, 1)));
                }
            }
        }

        /// <summary>
        /// Bit 2 (mask 0x04) of the byte: set means High and clear means Low. The other bits are
        /// ignored.
        /// </summary>
        public static string GetPower(UInt16 address)
        {
            string str = "";
            if ((DataList[address] & 0x04) > 0)
            {
                if (ShareData.English)
                {
                    str = "High";
                }
                else
                {
                    str = "高";
                }
            }
            else
            {
                if (ShareData.English)
                {
                    str = "Low";
                }
                else
                {
                    str = "低";
                }
            }
            return str;
        }

        /// <summary>
        /// Clears bit 2, then sets it only when value equals the High text of the current language.
        /// Any other text, including the other language's High text, leaves it Low. All other bits
        /// are kept.
        /// </summary>
        public static void SetPower(UInt16 address, string value)
        {
            DataList[address] = (byte)(DataList[address] & 0xFB);
            if (ShareData.English)
            {
                if (value == "High")
                {
                    DataList[address] = (byte)(DataList[address] | 0x04);
                }
            }
            else
            {
                if (value == "高")
                {
                    DataList[address] = (byte)(DataList[address] | 0x04);
                }
            }
        }

        /// <summary>
        /// Bit 6 (mask 0x40): set means Add and clear means Delete.
        /// </summary>
        public static string GetScan(UInt16 address)
        {
            string str = "";
            if ((DataList[address] & 0x40) > 0)
            {
                if (ShareData.English)
                {
                    str = "Add";
                }
                else
                {
                    str = "添加";
                }
            }
            else
            {
                if (ShareData.English)
                {
                    str = "Delete";
                }
                else
                {
                    str = "删除";
                }
            }
            return str;
        }

        /// <summary>
        /// Mask 0xBF clears only bit 6, which is set again only for the Add text of the current
        /// language.
        /// </summary>
        public static void SetScan(UInt16 address, string value)
        {
            DataList[address] = (byte)(DataList[address] & 0xBF);
            if (ShareData.English)
            {
                if (value == "Add")
                {
                    DataList[address] = (byte)(DataList[address] | 0x40);
                }
            }
            else
            {
                if (value == "添加")
                {
                    DataList[address] = (byte)(DataList[address] | 0x40);
                }
            }
        }

        /// <summary>
        /// Bit 3 (mask 0x08): set means Narrow and clear means Wide.
        /// </summary>
        public static string GetWN(UInt16 address)
        {
            string str = "";
            if ((DataList[address] & 0x08) > 0)
            {
                if (ShareData.English)
                {
                    str = "Narrow";
                }
                else
                {
                    str = "窄带";
                }
            }
            else
            {
                if (ShareData.English)
                {
                    str = "Wide";
                }
                else
                {
                    str = "宽带";
                }
            }
            return str;
        }

        /// <summary>
        /// Mask 0xF7 clears only bit 3, which is set again only for the Narrow text of the current
        /// language; anything else stores Wide.
        /// </summary>
        public static void SetWN(UInt16 address, string value)
        {
            DataList[address] = (byte)(DataList[address] & 0xF7);
            if (ShareData.English)
            {
                if (value == "Narrow")
                {
                    DataList[address] = (byte)(DataList[address] | 0x08);
                }
            }
            else
            {
                if (value == "窄带")
                {
                    DataList[address] = (byte)(DataList[address] | 0x08);
                }
            }
        }

        /// <summary>
        /// The low two bits select 0 Off, 1 Carrier or 2 QT/DQT. Value 3 has no case and returns an
        /// empty string.
        /// </summary>
        public static string GetBCL(UInt16 address)
        {
            string str = "";
            byte bcl = (byte)((DataList[address] & 0x3));

            switch (bcl)
            {
                case 0:
                    {
                        if (ShareData.English)
                        {
                            str = "Off";
                        }
                        else
                        {
                            str = "关";
                        }
                    }
                    break;
                case 1:
                    {
                        if (ShareData.English)
                        {
                            str = "Carrier";
                        }
                        else
                        {
                            str = "载波";
                        }
                    }
                    break;
                case 2:
                    {
                        if (ShareData.English)
                        {
                            str = "QT/DQT";
                        }
                        else
                        {
                            str = "QT/DQT";
                        }
                    }
                    break;
            }
            return str;
        }

        /// <summary>
        /// Mask 0xFC clears the low two bits before the matching code is ORed in. Text that matches
        /// nothing leaves 0, which reads back as Off. QT/DQT is spelled the same in both languages.
        /// </summary>
        public static void SetBCL(UInt16 address, string value)
        {
            DataList[address] = (byte)(DataList[address] & 0xFC);
            byte temp = 0;
            if (ShareData.English)
            {
                if (value == "Off")
                {
                    temp = 0x0;
                }
                else if (value == "Carrier")
                {
                    temp = 0x01;
                }
                else if (value == "QT/DQT")
                {
                    temp = 0x02;
                }
            }
            else
            {
                if (value == "关")
                {
                    temp = 0x0;
                }
                else if (value == "载波")
                {
                    temp = 0x01;
                }
                else if (value == "QT/DQT")
                {
                    temp = 0x02;
                }
            }
            DataList[address] = (byte)(DataList[address] | temp);
        }

        /// <summary>
        /// Bits 4 and 5 (mask 0x30) are shifted down to 0-3, and all four values have a name. For
        /// example, a byte of 0x20 gives 2, which is EOT.
        /// </summary>
        public static string GetPTTID(UInt16 address)
        {
            string str = "";
            byte ptt = (byte)((DataList[address] & 0x30));
            ptt >>= 4;
            switch (ptt)
            {
                case 0:
                    {
                        if (ShareData.English)
                        {
                            str = "Off";
                        }
                        else
                        {
                            str = "关";
                        }
                    }
                    break;
                case 1:
                    {
                        if (ShareData.English)
                        {
                            str = "BOT";
                        }
                        else
                        {
                            str = "发射开始";
                        }
                    }
                    break;
                case 2:
                    {
                        if (ShareData.English)
                        {
                            str = "EOT";
                        }
                        else
                        {
                            str = "发射结束";
                        }
                    }
                    break;
                case 3:
                    {
                        if (ShareData.English)
                        {
                            str = "Both";
                        }
                        else
                        {
                            str = "两者";
                        }
                    }
                    break;
            }
            return str;
        }

        /// <summary>
        /// Mask 0xCF clears bits 4 and 5 and keeps the rest. The code 0-3 is then shifted up by
        /// four, so Both ORs in 0x30. Unmatched text leaves Off.
        /// </summary>
        public static void SetPTTID(UInt16 address, string value)
        {
            DataList[address] = (byte)(DataList[address] & 0xCF);
            byte temp = 0;
            if (ShareData.English)
            {
                if (value == "Off")
                {
                    temp = 0x0;
                }
                else if (value == "BOT")
                {
                    temp = 0x01;
                }
                else if (value == "EOT")
                {
                    temp = 0x02;
                }
                else if (value == "Both")
                {
                    temp = 0x03;
                }
            }
            else
            {
                if (value == "关")
                {
                    temp = 0x0;
                }
                else if (value == "发射开始")
                {
                    temp = 0x01;
                }
                else if (value == "发射结束")
                {
                    temp = 0x02;
                }
                else if (value == "两者")
                {
                    temp = 0x03;
                }
            }
            temp <<= 4;
            DataList[address] = (byte)(DataList[address] | temp);
        }

        /// <summary>
        /// Uses the same low-two-bit layout as GetBCL: 0 Off, 1 Compand, 2 Scramble. Value 3
        /// returns an empty string.
        /// </summary>
        public static string GetOption(UInt16 address)
        {
            string str = "";
            byte option = (byte)((DataList[address] & 0x3));
            switch (option)
            {
                case 0:
                    {
                        if (ShareData.English)
                        {
                            str = "Off";
                        }
                        else
                        {
                            str = "关";
                        }
                    }
                    break;
                case 1:
                    {
                        if (ShareData.English)
                        {
                            str = "Compand";
                        }
                        else
                        {
                            str = "压扩";
                        }
                    }
                    break;
                case 2:
                    {
                        if (ShareData.English)
                        {
                            str = "Scramble";
                        }
                        else
                        {
                            str = "扰频";
                        }
                    }
                    break;
            }
            return str;
        }

        /// <summary>
        /// Clears the low two bits, then ORs in the code whose current-language text matches.
        /// Unmatched text stores 0, which is Off.
        /// </summary>
        public static void SetOption(UInt16 address, string value)
        {
            DataList[address] = (byte)(DataList[address] & 0xFC);
            byte temp = 0;
            if (ShareData.English)
            {
                if (value == "Off")
                {
                    temp = 0x0;
                }
                else if (value == "Compand")
                {
                    temp = 0x01;
                }
                else if (value == "Scramble")
                {
                    temp = 0x02;
                }
            }
            else
            {
                if (value == "关")
                {
                    temp = 0x0;
                }
                else if (value == "压扩")
                {
                    temp = 0x01;
                }
                else if (value == "扰频")
                {
                    temp = 0x02;
                }
            }
            DataList[address] = (byte)(DataList[address] | temp);
        }

        /// <summary>
        /// Bit 2 (mask 0x04): set means On.
        /// </summary>
        public static string GetVOX(UInt16 address)
        {
            string str = "";
            if ((DataList[address] & 0x04) > 0)
            {
                if (ShareData.English)
                {
                    str = "On";
                }
                else
                {
                    str = "开";
                }
            }
            else
            {
                if (ShareData.English)
                {
                    str = "Off";
                }
                else
                {
                    str = "关";
                }
            }
            return str;
        }

        /// <summary>
        /// Clears bit 2 and sets it again only for the On text of the current language.
        /// </summary>
        public static void SetVOX(UInt16 address, string value)
        {
            DataList[address] = (byte)(DataList[address] & 0xFB);
            if (ShareData.English)
            {
                if (value == "On")
                {
                    DataList[address] = (byte)(DataList[address] | 0x04);
                }
            }
            else
            {
                if (value == "开")
                {
                    DataList[address] = (byte)(DataList[address] | 0x04);
                }
            }
        }

        /// <summary>
        /// The low three bits hold 0-7 and are shown as 1-8, so a byte of 0x05 gives "6".
        /// </summary>
        public static string GetScrambler(UInt16 address)
        {
            int temp = DataList[address] & 0x07;
            return string.Format("{0}", temp + 1);
        }

        /// <summary>
        /// Inverse of GetScrambler: "6" stores 5 in the low three bits and keeps bits 3-7. Empty
        /// text leaves the byte unchanged.
        /// </summary>
        public static void SetScrambler(UInt16 address, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            DataList[address] = (byte)(DataList[address] & 0xF8);
            // byte.Parse throws on text that is not a whole number from 0 to 255.
            byte temp = (byte)(byte.Parse(value) - 1);
            DataList[address] = (byte)(DataList[address] | temp);
        }

        /* Only Support number */
        public static bool IsNumberic(string text)
        {
            // Null or empty counts as numeric. SetFrequency rejects emptiness itself, and the text
            // GetFrequency passes is always eight characters.
            if (string.IsNullOrEmpty(text))
            {
                return true;
            }
            // Accepts digits with at most one decimal point and no sign or exponent. "146.25",
            // ".5" and "7." pass; "-1" and "1e3" fail; a lone "." also matches.
            return System.Text.RegularExpressions.Regex.IsMatch(text, @"^\d*[.]?\d*$");
        }

        /// <summary>
        /// Reads seven DTMF digit bytes. A byte of 0x10 or more, such as the 0xFF filler, is
        /// skipped rather than ending the string. 0xE prints as *, 0xF as #, and 0x0 to 0xD as one
        /// hex digit. For example, 01 0E 0A FF FF FF FF gives "1*A".
        /// </summary>
        public static string GetTransmit(UInt16 address)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i <= 6; i++)
            {
                if (DataList[address + i] >= 0x10)
                {
                    continue;
                }
                else
                {
                    if (DataList[address + i] == 0xE)
                    {
                        sb.Append("*");
                    }
                    else if (DataList[address + i] == 0xF)
                    {
                        sb.Append("#");
                    }
                    else
                    {
                        sb.Append(string.Format("{0:X}", DataList[address + i]));
                    }
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Fills all seven bytes with 0xFF, then writes one byte per character. * becomes 0xE, #
        /// becomes 0xF, and any other character must be a single hex digit or byte.Parse throws.
        /// For example, "1*A" stores 01 0E 0A followed by four 0xFF bytes.
        /// </summary>
        public static void SetTransmit(UInt16 address, string value)
        {
            int i = 0;
            for (i = 0; i <= 6; i++)
            {
                DataList[address + i] = 0xFF;
            }

            if (!string.IsNullOrEmpty(value))
            {
                for (i = 0; i < value.Length; i++)
                {
                    if (value.Substring(i, 1) == "*")
                    {
                        DataList[address + i] = 0xE;
                    }
                    else if (value.Substring(i, 1) == "#")
                    {
                        DataList[address + i] = 0xF;
                    }
                    else
                    {
                        DataList[address + i] = byte.Parse(value.Substring(i, 1), System.Globalization.NumberStyles.HexNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Reads up to six bytes as characters and stops at the first 0xFF. Each byte maps to the
        /// char with the same code, so 48 49 FF gives "HI".
        /// </summary>
        public static string GetPowerOnInfo(UInt16 address)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < 6; i++)
            {
                if (DataList[address + i] == 0xFF)
                {
                    break;
                }
                char temp = (char)DataList[address + i];
                sb.Append(temp);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Clears six bytes to 0xFF, then stores each character's code cast to a byte, lowering a-z
        /// to A-Z by subtracting 0x20. So "hi" stores 48 49 and leaves four 0xFF bytes.
        /// </summary>
        public static void SetPowerOnInfo(UInt16 address, string value)
        {
            int i = 0;
            for (; i < 6; i++)
            {
                DataList[address + i] = 0xFF;
            }

            if (!string.IsNullOrEmpty(value))
            {
                for (i = 0; i < value.Length; i++)
                {
                    byte temp = (byte)(value[i]);
                    /* Not case-sensitive when show, but display uppercase forever  */
                    if (temp >= 'a' && temp <= 'z')
                    {
                        temp -= 0x20;
                    }
                    DataList[address + i] = temp;
                }
            }
        }

        /// <summary>
        /// Reads a band limit from the BCD byte at address and the high nibble of the next byte.
        /// The hex text of each byte is parsed as decimal, so 0x13 0x60 gives 13 * 10 + 60 / 10 =
        /// 136. int.Parse throws when a byte has a nibble from A to F.
        /// </summary>
        public static int GetBand(UInt16 address)
        {
            int low = 0, high = 0;
            low = int.Parse(string.Format("{0:X}", DataList[address])) * 10;
            high = int.Parse(string.Format("{0:X}", DataList[(UInt16)(address + 1)])) / 10;
            return (low + high);
        }

        /// <summary>
        /// Inverse of GetBand for a low and high limit stored as four bytes: three decimal digits,
        /// then a zero nibble. Low 136 gives 0x13 0x60, and high 174 gives 0x17 0x40, which
        /// GetBand(address + 2) reads back as 174.
        /// </summary>
        public static void SetBand(UInt16 address, int low, int high)
        {
            DataList[address] = (byte)(low / 10 % 10 + (low / 100) * 16);
            DataList[(UInt16)(address + 1)] = (byte)((low % 10) * 16);
            DataList[(UInt16)(address + 2)] = (byte)((high / 100) * 16 + high / 10 % 10);
            DataList[(UInt16)(address + 3)] = (byte)((high % 10) * 16);
        }

        /// <summary>
        /// Limits for bands 0, 1 and 2. They are zero until InitBand fills them, and CheckBand and
        /// ResetBand read them.
        /// </summary>
        public static int[] BandFreqLow = new int[3];
        public static int[] BandFreqHigh = new int[3];
        /// <summary>
        /// Copy of image byte 0xD0A. It stays 0xFF until InitBand runs, and CheckBand treats 0xFF
        /// as its default case.
        /// </summary>
        public static byte WorkBand = 0xff;

        /// <summary>
        /// Caches the limits for each band and falls back to a fixed range when the stored pair is
        /// reversed or outside that range. Band 0 is at 0xD00 and must lie within 136-174, band 1
        /// at 0xD10 within 400-480, and band 2 at 0xCF0 within 200-260. For example, a stored
        /// 130..170 fails the 136 floor and becomes 136..174.
        /// </summary>
        public static void InitBand()
        {
            int low = 0;
            int high = 0;

            low = GetBand(0xD00);
            high = GetBand(0xD02);
            if (low > high || low < 136 || high > 174)
            {
                low = 136;
                high = 174;
            }
            BandFreqLow[0] = low;
            BandFreqHigh[0] = high;

            low = GetBand(0xD10);
            high = GetBand(0xD12);
            if (low > high || low < 400 || high > 480)
            {
                low = 400;
                high = 480;
            }
            BandFreqLow[1] = low;
            BandFreqHigh[1] = high;

            low = GetBand(0xCF0);
            high = GetBand(0xCF2);
            if (low > high || low < 200 || high > 260)
            {
                low = 200;
                high = 260;
            }
            BandFreqLow[2] = low;
            BandFreqHigh[2] = high;

            // Taken as stored, with no range check.
            WorkBand = DataList[0xD0A];
        }

        /// <summary>
        /// Writes the cached limits and WorkBand back to the addresses InitBand reads. Limits that
        /// InitBand replaced with fallback ranges are written as those ranges.
        /// </summary>
        public static void ResetBand()
        {
            SetBand(0xD00, BandFreqLow[0], BandFreqHigh[0]);
            SetBand(0xD10, BandFreqLow[1], BandFreqHigh[1]);
            SetBand(0xCF0, BandFreqLow[2], BandFreqHigh[2]);
            DataList[0xD0A] = WorkBand;
        }

        /// <summary>
        /// Same six-byte layout ending at 0xFF as GetPowerOnInfo.
        /// </summary>
        public static string GetCHName(UInt16 address)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < 6; i++)
            {
                if (DataList[address + i] == 0xFF)
                {
                    break;
                }
                char temp = (char)DataList[address + i];
                sb.Append(temp);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same rules as SetPowerOnInfo: six bytes are cleared to 0xFF and a-z is stored as
        /// uppercase.
        /// </summary>
        public static void SetCHName(UInt16 address, string value)
        {
            int i = 0;
            for (; i < 6; i++)
            {
                DataList[address + i] = 0xFF;
            }

            if (!string.IsNullOrEmpty(value))
            {
                for (i = 0; i < value.Length; i++)
                {
                    byte temp = (byte)(value[i]);
                    if (temp >= 'a' && temp <= 'z')
                    {
                        temp -= 0x20;
                    }
                    DataList[address + i] = temp;
                }
            }
        }

        /// <summary>
        /// Inclusive at both ends, so with band 0 at 136..174 both 136.0 and 174.0 pass.
        /// </summary>
        private static bool InBand(double value, int band)
        {
            return value >= BandFreqLow[band] && value <= BandFreqHigh[band];
        }

        /// <summary>
        /// Returns true when value lies in a band allowed by WorkBand. Otherwise it returns false
        /// and sets low to the lower limit of one allowed band; low is 0 on success. Codes 55, 72
        /// and 89 allow only band 1, 0 or 2. Codes 106, 123 and 140 allow two bands. Any other
        /// code, including the unset 0xFF, allows all three. For example, WorkBand 72 with limits
        /// 136..174 passes 150 and fails 200 with low 136.
        /// </summary>
        public static bool CheckBand(double value, out double low)
        {
            bool result = true;
            low = 0;
            switch (WorkBand)
            {
                case 55:
                    {
                        /* 350-470MHz */
                        if (!InBand(value, 1))
                        {
                            low = BandFreqLow[1];
                            result = false;
                        }
                    }
                    break;
                case 72:
                    {
                        /* 136-174MHz */
                        if (!InBand(value, 0))
                        {
                            low = BandFreqLow[0];
                            result = false;
                        }
                    }
                    break;
                case 89:
                    {
                        /* 200-260MHz */
                        if (!InBand(value, 2))
                        {
                            low = BandFreqLow[2];
                            result = false;
                        }
                    }
                    break;
                case 106:
                    {
                        /* 136-174MHz / 350-470MHz */
                        if (!InBand(value, 0) && !InBand(value, 1))
                        {
                            low = BandFreqLow[0];
                            result = false;
                        }
                    }
                    break;
                case 123:
                    {
                        /* 136-174MHz / 200-260MHz */
                        if (!InBand(value, 0) && !InBand(value, 2))
                        {
                            low = BandFreqLow[0];
                            result = false;
                        }
                    }
                    break;
                case 140:
                    {
                        /* 350-470MHz / 200-260MHz */
                        if (!InBand(value, 1) && !InBand(value, 2))
                        {
                            low = BandFreqLow[2];
                            result = false;
                        }
                    }
                    break;
                default:
                    {
                        /* 3 bands */
                        if (!InBand(value, 0) && !InBand(value, 1) && !InBand(value, 2))
                        {
                            low = BandFreqLow[0];
                            result = false;
                        }
                    }
                    break;
            }
            return result;
        }
    }


}
