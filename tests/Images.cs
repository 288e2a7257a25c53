/*
 * Writes tiny test PNGs to unique temporary files, one string per row and one letter per pixel,
 * with A, B, C and D mapped to red, blue, lime and yellow.
 */
using System;
using System.Drawing;
using System.IO;

namespace UniqueColorsSearch2.Tests
{
    // draws small PNGs for the tests: one string a row, one letter a pixel
    static class Images
    {
        /// <summary>
        /// Kept as ARGB uints, the key type the palettes use.
        /// </summary>
        public static readonly uint A = (uint)Color.Red.ToArgb();
        public static readonly uint B = (uint)Color.Blue.ToArgb();
        public static readonly uint C = (uint)Color.Lime.ToArgb();
        public static readonly uint D = (uint)Color.Yellow.ToArgb();

        /// <summary>
        /// Width comes from the first row; a letter outside ABCD gives index -1, and the array
        /// lookup throws.
        /// </summary>
        public static string png(params string[] rows)
        {
            string fileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
            using (Bitmap bm = new Bitmap(rows[0].Length, rows.Length))
            {
                for (int y = 0; y < rows.Length; y++)
                    for (int x = 0; x < rows[y].Length; x++)
                        bm.SetPixel(x, y, Color.FromArgb((int)new[] { A, B, C, D }["ABCD".IndexOf(rows[y][x])]));
                bm.Save(fileName);
            }
            return fileName;
        }
    }
}
