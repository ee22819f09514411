/*
 * Checks the plug-in through its interface: each version case writes text to a temporary file,
 * asks for its version, then deletes the file.
 */
using System.IO;
using VersionPrintPlugin;
using Xunit;

namespace AsciiVersionTests
{
    public class AsciiVersionTests
    {
        private IVersionPrintPlugin plugin = new AsciiVersion.AsciiVersion();

        private string version(string sText)
        {
            string sFilePath = Path.GetTempFileName();
            File.WriteAllText(sFilePath, sText);
            string sVersion = plugin.getVersion(sFilePath);
            File.Delete(sFilePath);
            return sVersion;
        }

        [Fact]
        public void TakesTextExtensionsOnly()
        {
            Assert.Contains("sql", plugin.extensions);
            Assert.DoesNotContain("dll", plugin.extensions);
        }

        [Fact]
        public void VersionIsMD5OfText()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", version("abc"));
            Assert.Null(plugin.err);
        }

        [Fact]
        public void VersionRules()
        {
            // Written as UTF-8, these texts differ in bytes, yet equal versions are expected.
            Assert.Equal(version("caf\u00e9"), version("caf\u00e8"));
            // A random temp name means a missing file; an exception is expected, not an err
            // message.
            Assert.Throws<FileNotFoundException>(() => plugin.getVersion(Path.GetTempPath() + Path.GetRandomFileName()));
        }
    }
}
