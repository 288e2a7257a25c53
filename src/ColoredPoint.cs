using System.Drawing;

namespace UniqueColorsSearch2
{
    /// <summary>
    /// ColoredPoint class represents a point having integer coordinates and uint color
    /// </summary>
    public class ColoredPoint
    {
        /// <summary>
        /// X coordinate
        /// </summary>
        public int x;

        /// <summary>
        /// Y coordinate
        /// </summary>
        public int y;

        /// <summary>
        /// Color value
        /// </summary>
        public uint color;
        
        /// <summary>
        /// Constructor from ints and color
        /// </summary>
        /// <param name="color">RGB color value (0x00RRGGBB)</param>
        /// <param name="x">X coordinate</param>
        /// <param name="y">Y coordinate</param>
        public ColoredPoint(uint color, int x, int y)
        {
            this.x = x;
            this.y = y;
            this.color = color;
        }
        
        /// <summary>
        /// Constructor from point and color
        /// </summary>
        /// <param name="color">RGB color value (0x00RRGGBB)</param>
        /// <param name="p">Given point</param>
        public ColoredPoint(uint color, Point p)
        {
            x = p.X;
            y = p.Y;
            this.color = color;
        }
        
        /// <summary>
        /// Returns a Color() object built from the uint color taken as ARGB (0xAARRGGBB).
        /// Be careful since the alpha value is taken from the highest byte of the uint color!!
        /// </summary>
        /// <returns>Color() object</returns>
        public Color getColor()
        {
            // The cast keeps the bit pattern, so a value like 0x00RRGGBB gives alpha 0 and a fully
            // transparent colour.
            return Color.FromArgb((int)color);
        }
        
        /// <summary>
        /// Converting uint (0xBBGGRR) color to uint (0xRRGGBB) one
        /// </summary>
        /// <returns>uint color with the red and blue bytes swapped</returns>
        public uint getRGBcolor()
        {
            // Swaps the low and high bytes and drops the top byte, so 0x00112233 becomes
            // 0x00332211 and 0xFF112233 also becomes 0x00332211.
            return ((color & 0x000000ff) << 16) | (color & 0x0000ff00) | ((color & 0x00ff0000) >> 16);
        }

        /// <summary>
        /// Same byte swap as getRGBcolor, for a raw value with no ColoredPoint; applying it twice
        /// gives back the low three bytes.
        /// </summary>
        public static uint dec2RGBcolor(uint color)
        {
            return ((color & 0x000000ff) << 16) | (color & 0x0000ff00) | ((color & 0x00ff0000) >> 16);
        }
    }
}
