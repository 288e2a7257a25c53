using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace UniqueColorsSearch2
{
    class PointList
    {
        /// <summary>
        /// Recreate the set of points in random order (useful for random seraching)
        /// </summary>
        public void mixPoints()
        {
            // An empty list is left as it is and no Random is created.
            if (p.Count == 0)
                return;
            List<Point> p1 = new List<Point>();
            Random rnd = new Random();
            while (p.Count > 0)
            {
                // Picking a random remaining index and removing it gives every order the same
                // chance, but each RemoveAt shifts the tail, so the shuffle is quadratic in the
                // point count.
                int i = rnd.Next(p.Count);
                p1.Add(p.ElementAt(i));
                p.RemoveAt(i);
            }
            // The field now refers to a new list, so any earlier reference to p still sees the old
            // list, which is now empty.
            p = p1;
        }
        
        /// <summary>
        /// Set some list of points
        /// </summary>
        public List<Point> p = new List<Point>();

        private int number;
        
        /// <summary>
        /// Add a new point to the point list
        /// </summary>
        /// <param name="pt">Point() object</param>
        public void addPoint(Point pt)
        {
            p.Add(pt);
            // number only grows here; pops and shuffles never lower it.
            number++;
        }
        
        /// <summary>
        /// Add a new point to the point list
        /// </summary>
        /// <param name="x">x coordinate of a point</param>
        /// <param name="y">y coordinate of a point</param>
        public void addPoint(int x, int y)
        {
            addPoint(new Point(x, y));
        }

        /// <summary>
        /// Tries to pop the first point with out over the point list
        /// </summary>
        /// <param name="pt"></param>
        /// <returns>true if the first point exists, otherwise it's false</returns>
        public bool popPoint(out Point pt)
        {
            if (p.Count() > 0)
            {
                pt = p[0];
                // Removing from the front shifts every other element, so emptying the list this
                // way is quadratic.
                p.RemoveAt(0);
                return true;
            }
            // On failure pt is the default Point (0, 0), which is a valid coordinate, so check the
            // return value.
            pt = new Point();
            return false;
        }
        
        /// <summary>
        /// Num of the points in the point list
        /// </summary>
        /// <returns>Result of integer Count() method on the points list p</returns>
        public int Count()
        {
            return p.Count();
        }
    }
}
