/*
 * Holds frequency and density figures for a color and sorts color entries by frequency, highest
 * first, with ties ordered by density, highest first.
 */
namespace UniqueColorsSearch2
{
    using System.Collections.Generic;
    public class StatColor
    {
        public float frequency { get; set; }
        public float density { get; set; }

        public StatColor() { }
    }

    public class myColorComparer : IComparer<KeyValuePair<uint, StatColor>>
    {
        public int Compare(KeyValuePair<uint, StatColor> x, KeyValuePair<uint, StatColor> y)
        {
            // Comparing y to x reverses the order, so frequency 0.5 sorts before 0.2.
            if (x.Value.frequency == y.Value.frequency)
                return (y.Value.density.CompareTo(x.Value.density));
            else
                return y.Value.frequency.CompareTo(x.Value.frequency);
        }
    }
}
