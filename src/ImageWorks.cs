/*
 * Groups a bitmap's pixels by ARGB color, ranks the colors by how many pixels carry them, picks a
 * base color and its topmost-leftmost pixel, then emits pixels one at a time in round-robin over
 * the colors, rarest first. cList is the shared color-to-points table filled by desctructAndGroup.
 * createOrderForColors must run before findBasePointColor() or initListGeneration, since both read
 * orderArray. Generation works on copies made by initListGeneration, so cList keeps all its
 * points, and every emitted point is recorded in outList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace UniqueColorsSearch2
{
    class ImageWorks
    {
        Bitmap bm;
        /// <summary>
        /// Maps each color's unsigned ARGB value to the pixels of that color; only
        /// desctructAndGroup adds to it.
        /// </summary>
        SortedList<uint, PointList> cList = new SortedList<uint, PointList>();
        /// <summary>
        /// Color keys ordered by pixel count, ascending, once createOrderForColors has run; empty
        /// until then.
        /// </summary>
        UInt32[] orderArray = new UInt32[0];
        uint emptyColor = 0x00FFFFFF;
        SortedList<uint, PointList> tempList;
        List<uint> tempOrder;
        /// <summary>
        /// Position in tempOrder of the color that getNextPoint serves next.
        /// </summary>
        int nextOrder;
        // result generation
        uint basePointColor;
        Point basePoint;
        bool useEmptyColor;
        List<ColoredPoint> outList;

        // initialization
        public ImageWorks(Bitmap bm)
        {
            this.bm = bm;
        }

        // this function iterates all pixels of the picture
        // writes every color (indexed by .ARGB) in cList (key - index)
        // and all indexes of pixels with that color in value - PointList 
        // which contains list of all pixels indexes with that color
        public void desctructAndGroup()
        {
            UInt32 color;
            int t;
            for (int x = 0; x < bm.Width; x++)
                for (int y = 0; y < bm.Height; y++)
                {
                    // ToArgb gives a signed int and the cast keeps its bits, so opaque white (-1)
                    // becomes key 0xFFFFFFFF and cList sorts colors by unsigned ARGB.
                    color = (UInt32)(bm.GetPixel(x, y).ToArgb());

                    // IndexOfKey returns a negative index for an unknown color. A new color gets
                    // an empty PointList, and its index is looked up again because Add may place
                    // it anywhere in the sorted order.
                    if (cList.Count <= 0)
                        t = -1;
                    else
                        t = cList.IndexOfKey(color);

                    if (t < 0)  // no color in cList table
                    {
                        cList.Add(color, new PointList());
                        t = cList.IndexOfKey(color);
                    }
                    cList.ElementAt(t).Value.addPoint(x, y);
                }
        }


        public void createOrderForColors()
        {
            // resize to colors count
            Array.Resize(ref orderArray, cList.Count);
            int[] sizearr = new int[cList.Count];
            for (int i = 0; i < orderArray.Count(); i++)
            {
                orderArray[i] = cList.ElementAt(i).Key; // color index ARGB
                sizearr[i] = cList.ElementAt(i).Value.Count();  // color occurrence
            }
            // Sorting with two arrays reorders orderArray alongside the counts, ascending, so
            // orderArray[0] is the color with fewest pixels; counts A=5, B=1, C=3 give B, C, A.
            Array.Sort(sizearr, orderArray); // sorting by occurrence
        }

        /// <summary>
        /// Runs each color's own mixPoints on cList; initListGeneration copies the lists, so only
        /// calls made before it affect generation.
        /// </summary>
        public void mixPoints()
        {
            for (int i = 0; i < cList.Count; i++)
                cList.ElementAt(i).Value.mixPoints();
        }


        public bool findBasePointColor()
        {
            // Needs createOrderForColors first; on success the base color is the rarest color.
            if (orderArray.Count() == 0)
            {
                MessageBox.Show("Error! Colors groups not sorted yet!");
                return false;
            }
            basePointColor = orderArray[0];
            return true;
        }

        public uint getBasePointColor()
        {
            return basePointColor;
        }

        public bool findBasePointColor(MyImageFileInfo pictureOriginal, Form1 fform1)
        {
            // A non-empty excPalette wins outright: its last entry's key becomes the base color.
            if (pictureOriginal.excPalette.Count > 0)
            {
                basePointColor = pictureOriginal.excPalette.Last().Key;
                return true;
            }
            if (fform1.commonScreenPalette.Count() == 0)
            {
                MessageBox.Show("Error! No color table for Backgrounds!");
                return false;
            }
            int min = int.MaxValue;
            uint minPalColor = 0;
            uint p;
            int j = 0;

            // Otherwise, among cPalette colors also found in commonScreenPalette, the one with the
            // smallest stored value is chosen. With strict < the earliest of equal values stays,
            // and if none match the base color is left as 0.
            for (int i = 0; i < pictureOriginal.cPalette.Count; i++)
            {
                p = pictureOriginal.cPalette.ElementAt(i).Key;
                if (fform1.commonScreenPalette.TryGetValue(p, out j))
                    if (j < min)
                    {
                        minPalColor = p;
                        min = j;
                    }
            }
            basePointColor = minPalColor;
            return true;
        }

        public bool findBasePoint()
        {
            int t;
            t = cList.IndexOfKey(basePointColor);
            // False when the base color has no pixels in this image.
            if (t < 0)
                return false;

            // find smallest XY in basePointColor PointsList
            int mY = Int32.MaxValue;  // smallest Y
            int mX = Int32.MaxValue;  // smallest X
            List<Point> tl = cList.ElementAt(t).Value.p;
            for (int i = 0; i < tl.Count(); i++)
            {
                // Keeps the topmost point, then the leftmost among equal Y: skip when Y is larger,
                // or Y is equal and X is not smaller. For (5,2), (3,2), (1,4) the result is (3,2).
                if ((tl.ElementAt(i).Y >= mY) && ((tl.ElementAt(i).Y != mY) || (tl.ElementAt(i).X >= mX)))
                    continue;
                mX = tl.ElementAt(i).X;
                mY = tl.ElementAt(i).Y;
            }
            basePoint = new Point(mX, mY);
            return true;
        }

        public Point getBasePoint()
        {
            return basePoint;
        }

        /// <summary>
        /// Copies every color's points into fresh PointLists so popping during generation leaves
        /// cList intact.
        /// </summary>
        private void createTempList()
        {
            tempList = new SortedList<uint, PointList>();
            PointList sPointList;
            PointList dPointList;

            for (int i = 0; i < cList.Count; i++)
            {
                sPointList = cList.ElementAt(i).Value;
                dPointList = new PointList(); 

                foreach (Point p in sPointList.p)
                    dPointList.addPoint(p);

                tempList.Add(cList.ElementAt(i).Key, dPointList);
            }
        }

        /// <summary>
        /// Must run before getNextPoint, and again to restart; it resets the round-robin position
        /// and the output, and takes its color order from orderArray.
        /// </summary>
        public void initListGeneration()
        {
            outList = new List<ColoredPoint>();
            nextOrder = 0;
            createTempList();
            tempOrder = orderArray.ToList<uint>();
        }

        public bool getNextPoint(out ColoredPoint outPoint)
        {
            // Round-robin: each call takes one point from the color at nextOrder and advances. An
            // exhausted color is removed from tempList and tempOrder without advancing, since the
            // removal shifts the next color into that slot. With order A, B, where A has one point
            // and B has two, calls yield A, B, B, then false.
            while (tempOrder.Count() > 0)
            {
                if (nextOrder >= tempOrder.Count())
                    nextOrder = 0;

                uint nextColor = tempOrder.ElementAt(nextOrder);
                Point nextPoint;
                int currentIndex = tempList.IndexOfKey(nextColor);

                // A color missing from tempList is dropped from the order and the loop retries.
                if (currentIndex < 0)
                    tempOrder.RemoveAt(nextOrder);
                else
                {
                    if (tempList.ElementAt(currentIndex).Value.popPoint(out nextPoint))
                    {
                        outPoint = new ColoredPoint(nextColor, nextPoint);
                        outList.Add(outPoint);
                        nextOrder++;
                        return true;
                    }
                    else
                    {
                        tempList.RemoveAt(currentIndex);
                        tempOrder.RemoveAt(nextOrder);
                    }
                }
            }
            outPoint = null;
            return false;
        }

        /// <summary>
        /// Number of points emitted since the last initListGeneration.
        /// </summary>
        public int Count()
        {
            return outList.Count();
        }

        public List<ColoredPoint> getPoints()
        {
            return outList;
        }

        public List<ColoredPoint> getPoints(int cnt)
        {
            if (cnt < 0)
                return null;
            return outList;
        }

    }

}
