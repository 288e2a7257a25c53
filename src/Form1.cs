/*
 * Collects background images and one picture, then searches the picture for a base color, a base
 * point and a list of colored points. addScreens reads each background's palette, adds its
 * per-color pixel counts into commonScreenPalette and rebuilds the frequency and density list.
 * openPicture reads the picture's palette and shows the picture. search needs a picture opened
 * first, while backgrounds are optional. It fills the picture's excPalette with colors that no
 * background holds, runs the ImageWorks steps in sequence on a fresh bitmap of the picture, writes
 * the base point and the point offsets to resultTextBox, and shows only the chosen pixels in
 * pictureBox.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace UniqueColorsSearch2
{
    public partial class Form1 : Form
    {
        // <color, pixels of that color on all backgrounds>
        public SortedList<uint, int> commonScreenPalette = new SortedList<uint, int>();

        /// <summary>
        /// Set only by a successful openPicture; search refuses to run while it is null.
        /// </summary>
        MyImageFileInfo picture;

        public Form1()
        {
            InitializeComponent();
        }

        private void addScreensButton_Click(object sender, EventArgs e)
        {
            if (openScreensDialog.ShowDialog() == DialogResult.OK)
                addScreens(openScreensDialog.FileNames);
        }

        private void openPictureButton_Click(object sender, EventArgs e)
        {
            if (openPictureDialog.ShowDialog() == DialogResult.OK)
                openPicture(openPictureDialog.FileName);
        }

        private void searchButton_Click(object sender, EventArgs e)
        {
            search();
        }

        // every readable file is listed and its palette added into commonScreenPalette
        public void addScreens(string[] fileNames)
        {
            int c_count;
            foreach (string s in fileNames)
            {
                MyImageFileInfo screen = new MyImageFileInfo(s);
                // On a new object buildPalette(false) reads the file, because only an already
                // built palette is kept. An unreadable file is neither listed nor counted.
                if (!screen.buildPalette(false))
                {
                    MessageBox.Show("Error! Cannot read the image " + s);
                    continue;
                }
                screensListBox.Items.Add(screen);
                foreach (KeyValuePair<uint, int> kvp in screen.cPalette)
                {
                    // TryGetValue leaves c_count at 0 for an unseen color, so each sum starts from
                    // zero.
                    commonScreenPalette.TryGetValue(kvp.Key, out c_count);
                    commonScreenPalette[kvp.Key] = c_count + kvp.Value;
                }
            }
            // Rebuilt once after the whole batch, even when every file failed.
            buildStatistics();
        }

        // frequency - share of the backgrounds holding the color, density - share of all background pixels
        void buildStatistics()
        {
            List<MyImageFileInfo> screens = screensListBox.Items.Cast<MyImageFileInfo>().ToList();
            // Total pixels of all listed backgrounds, used as the density denominator.
            // commonScreenPalette only gains colors from listed screens, so with no screen listed
            // the loop below never runs.
            int pixels = screens.Sum(s => s.pixelCount);
            List<KeyValuePair<uint, StatColor>> stat = new List<KeyValuePair<uint, StatColor>>();
            foreach (KeyValuePair<uint, int> kvp in commonScreenPalette)
            {
                StatColor sc = new StatColor();
                // Example from the tests: screens AAB and BC hold 5 pixels. B is on both, so its
                // frequency is 2/2 = 1 and its density 2/5 = 0.4, while C gets 1/2 and 1/5.
                sc.frequency = (float)screens.Count(s => s.cPalette.ContainsKey(kvp.Key)) / screens.Count;
                sc.density = (float)kvp.Value / pixels;
                stat.Add(new KeyValuePair<uint, StatColor>(kvp.Key, sc));
            }
            stat.Sort(new myColorComparer());
            statListBox.Items.Clear();
            // ListBox items are objects, so the pairs are boxed here and cast back in
            // statListBox_Format.
            statListBox.Items.AddRange(stat.Cast<object>().ToArray());
        }

        /// <summary>
        /// Runs for each item because FormattingEnabled is set; red (0xFFFF0000) with frequency 0.5
        /// and density 0.4 shows as 0xFFFF0000  frequency 0.5  density 0.4.
        /// </summary>
        private void statListBox_Format(object sender, ListControlConvertEventArgs e)
        {
            KeyValuePair<uint, StatColor> kvp = (KeyValuePair<uint, StatColor>)e.ListItem;
            e.Value = string.Format("0x{0:X8}  frequency {1:0.###}  density {2:0.######}", kvp.Key, kvp.Value.frequency, kvp.Value.density);
        }

        public void openPicture(string fileName)
        {
            MyImageFileInfo p = new MyImageFileInfo(fileName);
            // The forced rebuild rereads the file even when the path was opened before; on failure
            // the previous picture stays current.
            if (!p.buildPalette(true))
            {
                MessageBox.Show("Error! Cannot read the image " + fileName);
                return;
            }
            picture = p;
            pictureBox.Image = new Bitmap(picture.FullName);
        }

        public void search()
        {
            if (picture == null)
            {
                MessageBox.Show("Error! Open a picture first!");
                return;
            }
            // colors of the picture that no background holds
            picture.clearExcPalette();
            // With no backgrounds loaded, excPalette stays empty. In the tests, backgrounds AAB
            // and BC with picture ABD leave only D here, and D becomes the base color.
            if (commonScreenPalette.Count > 0)
                foreach (KeyValuePair<uint, int> kvp in picture.cPalette)
                    if (!commonScreenPalette.ContainsKey(kvp.Key))
                        picture.excPalette.Add(kvp.Key, kvp.Value);

            // the early returns leave the picture file free as well
            using (Bitmap bm = new Bitmap(picture.FullName))
            {
                ImageWorks iw = new ImageWorks(bm);
                iw.desctructAndGroup();
                iw.createOrderForColors();
                if (mixPointsCheckBox.Checked)
                    iw.mixPoints();
                // A false result ends the search and leaves resultTextBox unchanged.
                if (!(againstScreensCheckBox.Checked ? iw.findBasePointColor(picture, this) : iw.findBasePointColor()))
                    return;
                if (!iw.findBasePoint())
                {
                    MessageBox.Show("Error! The base color is not in the picture!");
                    return;
                }
                iw.initListGeneration();
                ColoredPoint cp;
                // Stops at the requested count, which the control keeps at 1 or more, or when no
                // point is left.
                while (iw.Count() < pointsNumericUpDown.Value && iw.getNextPoint(out cp)) { }

                // base point and color first, then every point as an offset from the base point
                Point bp = iw.getBasePoint();
                List<string> lines = new List<string>();
                lines.Add(string.Format("{0}, {1}, 0x{2:X6}", bp.X, bp.Y, ColoredPoint.dec2RGBcolor(iw.getBasePointColor())));
                // A new bitmap starts fully transparent, so only the chosen points show once it
                // replaces the picture in pictureBox.
                Bitmap pointsBm = new Bitmap(bm.Width, bm.Height);
                foreach (ColoredPoint p in iw.getPoints())
                {
                    lines.Add(string.Format("{0}, {1}, 0x{2:X6}", p.x - bp.X, p.y - bp.Y, p.getRGBcolor()));
                    pointsBm.SetPixel(p.x, p.y, p.getColor());
                }
                resultTextBox.Lines = lines.ToArray();
                pictureBox.Image = pointsBm;
            }
        }
    }
}
