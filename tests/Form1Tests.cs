/*
 * Exercises Form1 end to end through its public methods and internal controls, and runs the
 * ImageWorks steps directly, on tiny PNGs drawn by Images. Each Form1 test builds and disposes its
 * own form, so palettes and lists never carry over between tests.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;

namespace UniqueColorsSearch2.Tests
{
    // Form1 needs an X display: run under xvfb-run
    public class Form1Tests
    {
        /// <summary>
        /// Reduces points to strings, so that two runs can be compared by value or sorted.
        /// </summary>
        static List<string> pointsText(IEnumerable<ColoredPoint> points)
        {
            return points.Select(p => p.x + ", " + p.y + ", " + p.color).ToList();
        }

        [Fact]
        public void addScreensSumsPalettesAndSortsStatistics()
        {
            using (Form1 form = new Form1())
            {
                form.addScreens(new[] { Images.png("AAB"), Images.png("BC") });

                Assert.Equal(2, form.screensListBox.Items.Count);
                // A has 2 pixels on the first screen, B has 1 on each screen, and C has 1 on the
                // second.
                Assert.Equal(new[] { 2, 2, 1 }, new[] { Images.A, Images.B, Images.C }.Select(c => form.commonScreenPalette[c]));
                List<KeyValuePair<uint, StatColor>> stat = form.statListBox.Items.Cast<KeyValuePair<uint, StatColor>>().ToList();
                // Expected order: B (on both screens), then A (one screen, 2 pixels), then C (one
                // screen, 1 pixel).
                Assert.Equal(new[] { Images.B, Images.A, Images.C }, stat.Select(kvp => kvp.Key));
                Assert.Equal(1f, stat[0].Value.frequency);
                Assert.Equal(0.4f, stat[0].Value.density);
            }
        }

        [Fact]
        public void searchAgainstScreensTakesColorNoScreenHoldsElseLeastSeen()
        {
            using (Form1 form = new Form1())
            {
                form.addScreens(new[] { Images.png("AAB"), Images.png("BC") });

                // D is on no background, so it is the base color, and the first result line is its
                // point at (2, 0).
                form.openPicture(Images.png("ABD"));
                form.search();
                Assert.Equal(string.Format("2, 0, 0x{0:X6}", ColoredPoint.dec2RGBcolor(Images.D)), form.resultTextBox.Lines[0]);

                // Every color of ABC is on some background; C is expected here, and its summed
                // count of 1 is the smallest, against 2 for A and for B.
                form.openPicture(Images.png("ABC"));
                form.search();
                Assert.Equal(string.Format("2, 0, 0x{0:X6}", ColoredPoint.dec2RGBcolor(Images.C)), form.resultTextBox.Lines[0]);
            }
        }

        [Fact]
        public void rarestColorAndItsFirstPixelInRowMajorOrder()
        {
            // A occurs 3 times against 6 for B; scanning rows top to bottom and left to right, its
            // first pixel is (1, 0).
            ImageWorks iw = new ImageWorks(new Bitmap(Images.png("BAA", "ABB", "BBB")));
            iw.desctructAndGroup();
            iw.createOrderForColors();

            Assert.True(iw.findBasePointColor());
            Assert.Equal(Images.A, iw.getBasePointColor());
            Assert.True(iw.findBasePoint());
            Assert.Equal(new Point(1, 0), iw.getBasePoint());
        }

        [Fact]
        public void pointsCycleRarestFirstRestartAndSurviveMixing()
        {
            // A has 2 pixels and B has 3; the expected list alternates, starting with the rarer A,
            // until A runs out, and then takes the last B.
            ImageWorks iw = new ImageWorks(new Bitmap(Images.png("BABAB")));
            iw.desctructAndGroup();
            iw.createOrderForColors();
            iw.initListGeneration();
            ColoredPoint cp;
            while (iw.getNextPoint(out cp)) { }
            List<string> points = pointsText(iw.getPoints());
            Assert.Equal(new[] { Images.A, Images.B, Images.A, Images.B, Images.B }, iw.getPoints().Select(p => p.color));

            // Calling initListGeneration again restarts generation, and the same list comes out.
            iw.initListGeneration();
            while (iw.getNextPoint(out cp)) { }
            Assert.Equal(points, pointsText(iw.getPoints()));

            // Mixing may reorder the points, but both lists must match once sorted.
            iw.mixPoints();
            iw.initListGeneration();
            while (iw.getNextPoint(out cp)) { }
            Assert.Equal(points.OrderBy(s => s), pointsText(iw.getPoints()).OrderBy(s => s));
        }

        [Fact]
        public void searchShowsBasePointAndPointOffsets()
        {
            using (Form1 form = new Form1())
            {
                form.againstScreensCheckBox.Checked = false;
                // Three points on BB/BA: the base is red at (1, 1), followed by the base point
                // itself and the blue pixels at (0, 0) and (0, 1).
                form.pointsNumericUpDown.Value = 3;
                form.openPicture(Images.png("BB", "BA"));
                form.search();

                Assert.Equal(new[] { "1, 1, 0x0000FF", "0, 0, 0x0000FF", "-1, -1, 0xFF0000", "-1, 0, 0xFF0000" }, form.resultTextBox.Lines);
                Bitmap points = (Bitmap)form.pictureBox.Image;
                // Chosen pixels carry their colors; pixel (1, 0) is blue in the picture but not
                // chosen, so it stays transparent.
                Assert.Equal(Color.Red.ToArgb(), points.GetPixel(1, 1).ToArgb());
                Assert.Equal(0, points.GetPixel(1, 0).A);
            }
        }
    }
}
