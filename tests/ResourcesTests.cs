/*
 * Finds every non-public static Resources property whose name starts with ico_, requires exactly
 * 22 of them, and checks that each returns a Bitmap.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using CALVITRO.BrileNor.Properties;
using Xunit;

namespace CALVITRO.BrileNor.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryIconLoadsAsBitmap()
        {
            PropertyInfo[] icons = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.Name.StartsWith("ico_")).ToArray();
            Assert.Equal(22, icons.Length);
            foreach (PropertyInfo icon in icons)
                Assert.IsType<Bitmap>(icon.GetValue(null));
        }
    }
}
