/*
 * Checks that IniFile writes keys and reads them back, giving defaults for anything missing, on a
 * new file in the temp directory.
 */
using System.IO;
using Xunit;

namespace BRASAVIK.Tests
{
    /// <summary>
    /// IniFile through the profile API (stubs/libkernel32.so on LD_LIBRARY_PATH under Mono).
    /// </summary>
    public class IniFileTests
    {
        [Fact]
        public void WrittenValueReadsBackAndMissingKeyGivesDefault()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");
            IniFile ini = new IniFile(path);

            // Nothing is written yet, so the default comes back.
            Assert.Equal("none", ini.IniReadValue("Setting", "CommPort", "none"));
            ini.IniWriteValue("Setting", "CommPort", "/dev/ttyS0");
            ini.IniWriteValue("Setting", "Language", "Chinese");
            // Writing CommPort again replaces the earlier value.
            ini.IniWriteValue("Setting", "CommPort", "/dev/ttyUSB1");

            Assert.Equal("/dev/ttyUSB1", ini.IniReadValue("Setting", "CommPort", "none"));
            Assert.Equal("Chinese", ini.IniReadValue("Setting", "Language", "English"));
            // Keys belong to their section, so Language under Other is not found.
            Assert.Equal("English", ini.IniReadValue("Other", "Language", "English"));
            Assert.Equal("/dev/ttyUSB1", ini.GetINIString("Setting", "CommPort", "none", path));
            File.Delete(path);
        }
    }
}
