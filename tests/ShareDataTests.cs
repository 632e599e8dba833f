/*
 * Tests the static ShareData helpers on the shared image: saving and loading image files, the
 * packed-BCD frequency and tone codecs, and band setup and checks. Tests write straight into
 * DataList and read bytes back with Slice, so they must run one at a time, which the assembly
 * attribute below makes hold for every test class. The constructor sets English because error
 * texts are compared as English strings.
 */
using System;
using System.IO;
using Xunit;

// Every test works on the one static image, ShareData.DataList.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRASAVIK.Tests
{
    public class ShareDataTests
    {
        public ShareDataTests()
        {
            ShareData.English = true;
        }

        [Fact]
        public void ImageFileRoundTrip()
        {
            string path = Path.GetTempFileName();
            string errorInfo;
            for (int i = 0; i < ShareData.DataList.Length; i++)
            {
                // Byte i holds i × 7, so the file must start with the header and then 00 07 0E 15
                // in uppercase hex.
                ShareData.DataList[i] = (byte)(i * 7);
            }
            // ReadFile reloads the bands, which must be packed BCD.
            ShareData.SetBand(0xD00, 136, 174);
            ShareData.SetBand(0xD10, 400, 480);
            ShareData.SetBand(0xCF0, 200, 260);
            byte[] written = (byte[])ShareData.DataList.Clone();

            Assert.True(ShareData.WriteFile(path, out errorInfo), errorInfo);
            Assert.StartsWith(ShareData.cnFileHeader + "00070E15", File.ReadAllText(path));
            // Clearing first means the equality proves ReadFile restored every byte.
            Array.Clear(ShareData.DataList, 0, ShareData.DataList.Length);
            Assert.True(ShareData.ReadFile(path, out errorInfo), errorInfo);
            Assert.Equal(written, ShareData.DataList);
        }

        [Fact]
        public void ReadFileRefusesBadFilesAndKeepsImage()
        {
            string noHeader = Path.GetTempFileName();
            File.WriteAllText(noHeader, "0011223344");
            string empty = Path.GetTempFileName();
            ShareData.DataList[0] = 0x5A;
            string errorInfo;

            // An empty name, a file without the header and an empty file each fail with their own
            // message, and DataList[0] stays 0x5A.
            Assert.False(ShareData.ReadFile("", out errorInfo));
            Assert.Equal("File name is null", errorInfo);
            Assert.False(ShareData.ReadFile(noHeader, out errorInfo));
            Assert.Equal("File format error", errorInfo);
            Assert.False(ShareData.ReadFile(empty, out errorInfo));
            Assert.Equal("Reading of data is empty", errorInfo);
            Assert.Equal(0x5A, ShareData.DataList[0]);
        }

        [Fact]
        public void FrequencyIsPackedBcd()
        {
            ShareData.SetFrequency(0x10, "146.25");
            // "146.25" becomes the eight digits 14625000, two per byte: 14 62 50 00, read back
            // with five decimals.
            Assert.Equal(new byte[] { 0x14, 0x62, 0x50, 0x00 }, Slice(0x10, 4));
            Assert.Equal("146.25000", ShareData.GetFrequency(0x10));

            // Text that is not a number, or an empty string, leaves the bytes unchanged.
            ShareData.SetFrequency(0x10, "14x");
            Assert.Equal("146.25000", ShareData.GetFrequency(0x10));
            ShareData.SetFrequency(0x10, "");
            Assert.Equal("146.25000", ShareData.GetFrequency(0x10));

            for (int i = 0; i < 4; i++) ShareData.DataList[0x10 + i] = 0xFF;
            // All four bytes at 0xFF read as "0".
            Assert.Equal("0", ShareData.GetFrequency(0x10));
        }

        [Theory]
        [InlineData("88.5", 0x85, 0x08)]
        [InlineData("254.1", 0x41, 0x25)]
        [InlineData("D023N", 0x23, 0x80)]
        [InlineData("D754I", 0x54, 0xC7)]
        [InlineData("None", 0xFF, 0xFF)]
        public void ToneEncodings(string tone, byte low, byte high)
        {
            // Low byte first: 88.5 becomes digits 0885 as 85 08; a D code keeps its three digits
            // in the low 12 bits with 0x8 above for N and 0xC for I; None is FF FF.
            ShareData.SetDQT(0x18, tone);
            Assert.Equal(new byte[] { low, high }, Slice(0x18, 2));
            Assert.Equal(tone, ShareData.GetDQT(0x18));
        }

        [Fact]
        public void ToneOfTypeOneOrPastRangeReadsNone()
        {
            ShareData.DataList[0x18] = 0x00;
            ShareData.DataList[0x19] = 0x40;
            // Top bits 01 in 0x4000 match no tone type, and 254.4 lies past the range; both read
            // None.
            Assert.Equal("None", ShareData.GetDQT(0x18));
            ShareData.DataList[0x18] = 0x44;
            ShareData.DataList[0x19] = 0x25;
            Assert.Equal("None", ShareData.GetDQT(0x18));
        }

        [Fact]
        public void InitBandFallsBackForBandOutOfRange()
        {
            ShareData.SetBand(0xD00, 140, 170);
            ShareData.SetBand(0xD10, 380, 480);
            ShareData.SetBand(0xCF0, 250, 210);
            ShareData.DataList[0xD0A] = 72;

            // 140–170 is kept, 380–480 becomes 400–480, and 250–210, with low above high, becomes
            // 200–260; WorkBand comes from 0xD0A.
            ShareData.InitBand();

            Assert.Equal(new[] { 140, 400, 200 }, ShareData.BandFreqLow);
            Assert.Equal(new[] { 170, 480, 260 }, ShareData.BandFreqHigh);
            Assert.Equal(72, ShareData.WorkBand);
        }

        [Fact]
        public void CheckBandForSingleBandAndDefault()
        {
            ShareData.SetBand(0xD00, 136, 174);
            ShareData.SetBand(0xD10, 400, 480);
            ShareData.SetBand(0xCF0, 200, 260);
            ShareData.DataList[0xD0A] = 55;
            ShareData.InitBand();
            double low;

            // With WorkBand 55 only the 400–480 band accepts, and a refusal reports that band's
            // low edge, 400.
            Assert.True(ShareData.CheckBand(446.0, out low));
            Assert.False(ShareData.CheckBand(146.0, out low));
            Assert.Equal(400, low);

            // WorkBand 0xFF accepts any of the three bands: 146 and 230 pass, while 300 fits none
            // and reports the first band's low, 136.
            ShareData.WorkBand = 0xFF;
            Assert.True(ShareData.CheckBand(146.0, out low));
            Assert.True(ShareData.CheckBand(230.0, out low));
            Assert.False(ShareData.CheckBand(300.0, out low));
            Assert.Equal(136, low);
        }

        internal static byte[] Slice(int address, int count)
        {
            byte[] bytes = new byte[count];
            Array.Copy(ShareData.DataList, address, bytes, 0, count);
            return bytes;
        }
    }
}
