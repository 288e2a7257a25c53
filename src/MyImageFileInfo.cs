/*
 * Loads an image file and counts how many pixels hold each ARGB color. buildPalette decodes the
 * bitmap, stores its pixel total in pixelCount, and fills cPalette with color-to-count entries, so
 * the counts sum to pixelCount. A later call reuses a non-empty palette unless a rebuild is
 * forced. excPalette is only ever cleared here.
 */
namespace UniqueColorsSearch2
{
    using System.Collections.Generic; //for SortedList
    using System.Drawing; //for Bitmap
    using System.IO;   //for FileInfo
    
    public class MyImageFileInfo
    {
        FileInfo fi;

        public int pixelCount = 0;

        //<color, frequency>
        public SortedList<uint,int> cPalette = new SortedList<uint, int>();

        public SortedList<uint,int> excPalette = new SortedList<uint,int>();

        public MyImageFileInfo(string s)
        {
            fi = new FileInfo(s);
        }

        public string Name
        {
            get { return fi.Name;}
        }

        public string FullName
        {
            get { return fi.FullName;}
        }

        public bool buildPalette(bool forceBuild)
        {
            // Returns early only when a palette exists and no rebuild is forced, so an empty
            // palette is always rebuilt.
            if (!forceBuild & cPalette.Count > 0) return true;

            clearPalette();
            clearExcPalette();
            Bitmap bm;
            try
            {
                bm = new Bitmap(this.FullName);
                pixelCount = bm.Width * bm.Height;
            }
            catch
            {
                // If the file cannot be opened as a bitmap, this returns false with both palettes
                // already cleared.
                return false;
            }

            cPalette = new SortedList<uint, int>();

            int c_count;
            uint c_color;
            for (int i = 0; i < bm.Width; i++)
            {
                for (int j = 0; j < bm.Height; j++)
                {
                    // The signed ARGB value is cast to an unsigned key, so opaque red becomes
                    // 0xFFFF0000 and colors differing only in alpha stay separate.
                    c_color = (uint)bm.GetPixel(i, j).ToArgb();
                    if (cPalette.TryGetValue(c_color, out c_count))
                    {
                        cPalette[c_color] = c_count + 1;
                    }
                    else
                    {
                        cPalette[c_color] = 1;
                    }
                }
            }
            cPalette.TrimExcess();
            bm.Dispose();
            return true;
        }

        public void clearPalette()
        {
            cPalette.Clear();
        }

        public void clearExcPalette()
        {
            excPalette.Clear();
        }
    }
}
