/*
 * Checks the color conversions of ColoredPoint and the palette building of MyImageFileInfo,
 * including reuse of an already built palette.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;

namespace UniqueColorsSearch2.Tests
{
    public class PaletteTests
    {
        [Fact]
        public void coloredPointConvertsColors()
        {
            // 0xFF112233 becomes 0x00332211: the red and blue bytes trade places and alpha is
            // dropped, so converting twice gives the color back without alpha.
            ColoredPoint cp = new ColoredPoint(0xFF112233, 1, 2);
            Assert.Equal(0x00332211u, cp.getRGBcolor());
            Assert.Equal(0x00332211u, ColoredPoint.dec2RGBcolor(0x00112233));
            Assert.Equal(0x00112233u, ColoredPoint.dec2RGBcolor(cp.getRGBcolor()));
            Assert.Equal(Color.FromArgb(255, 0x11, 0x22, 0x33).ToArgb(), cp.getColor().ToArgb());
        }

        [Fact]
        public void paletteCountsAddUpToPixelCount()
        {
            // Two rows of three pixels hold 2 A and 4 B, which add up to the 6 pixels.
            MyImageFileInfo fi = new MyImageFileInfo(Images.png("AAB", "BBB"));
            Assert.True(fi.buildPalette(false));
            Assert.Equal(6, fi.pixelCount);
            Assert.Equal(2, fi.cPalette[Images.A]);
            Assert.Equal(4, fi.cPalette[Images.B]);
            Assert.Equal(fi.pixelCount, fi.cPalette.Values.Sum());
        }

        [Fact]
        public void paletteIsKeptUnlessForcedAndEmptiedForNoImage()
        {
            string fileName = Images.png("AB");
            MyImageFileInfo fi = new MyImageFileInfo(fileName);
            Assert.True(fi.buildPalette(true));
            fi.excPalette.Add(Images.A, 1);
            // Overwriting the file with text makes it unreadable. buildPalette(false) still
            // succeeds with the 2 colors already read, while the forced rebuild fails and empties
            // both palettes.
            File.WriteAllText(fileName, "no image");

            Assert.True(fi.buildPalette(false));
            Assert.Equal(2, fi.cPalette.Count);
            Assert.False(fi.buildPalette(true));
            Assert.Empty(fi.cPalette);
            Assert.Empty(fi.excPalette);
        }
    }
}
