/*
 * Pins how the path helpers Program uses to resolve its argument treat empty, dot and slash input.
 */
using SolneTec.Forms;
using Xunit;

namespace CALVITRO.BrileNor.Tests
{
    public class BrowserTests
    {
        [Fact]
        public void NormalizeRelativePathEndsAFolderWithOneBackslash()
        {
            // Null and empty give empty; a backslash is appended only when missing.
            Assert.Equal("", _Browser.NormalizeRelativePath(null));
            Assert.Equal("", _Browser.NormalizeRelativePath(""));
            Assert.Equal("/base\\", _Browser.NormalizeRelativePath("/base"));
            Assert.Equal("/base\\", _Browser.NormalizeRelativePath("/base\\"));
        }

        [Fact]
        public void GetNameJoinsANameToTheFolder()
        {
            // Empty and dot give empty, which Program treats as usage.
            Assert.Equal("", _Browser.GetName("/base\\", ""));
            Assert.Equal("", _Browser.GetName("/base\\", "."));
            Assert.Equal("/base/a.xml", _Browser.GetName("/base\\", "a.xml"));
            // A leading backslash on the name is dropped rather than doubled.
            Assert.Equal("/base/a.xml", _Browser.GetName("/base\\", "\\a.xml"));
        }
    }
}
