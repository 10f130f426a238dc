/*
 * Attribute for enum fields that attaches a display color, built from a Color, a hex code string
 * or red, green, blue and alpha parts. Every constructor leaves Color set, and it falls back to
 * black when the input can't be used.
 */
using System;
using System.Drawing;

namespace BelleNor.CompanyUserPc.Attributes
{
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumDisplayColorAttribute : Attribute
    {
        static ColorConverter Converter = new ColorConverter();

        public Color Color { get; private set; }

        public EnumDisplayColorAttribute()
        {
            Color = Color.Black;
        }

        public EnumDisplayColorAttribute(Color color)
        {
            Color = color;
        }

        /// <summary>
        /// The trimmed code gets a leading '#', so "FF0000" becomes "#FF0000" for ColorConverter to
        /// parse. A null code, unparsable text or a result that isn't a Color all end in black.
        /// </summary>
        public EnumDisplayColorAttribute(string colorCode)
        {
            try
            {
                var colorObj = Converter.ConvertFromString($"#{colorCode.Trim():X8}");
                if (colorObj != null && colorObj is Color)
                {
                    var color = (Color)colorObj;
                    Color = color;
                }
                else
                {
                    Color = Color.Black;
                }
            }
            catch (Exception)
            {
                Color = Color.Black;
            }
        }

        /// <summary>
        /// Each part is clamped to 0..255 before Color.FromArgb, so red 300 becomes 255 and -5
        /// becomes 0. Alpha defaults to 255, which is fully opaque.
        /// </summary>
        public EnumDisplayColorAttribute(int red, int green, int blue, int alpha = 255)
        {
            try
            {
                var redData = LimitColorCode(red);
                var greenData = LimitColorCode(green);
                var blueData = LimitColorCode(blue);

                var colorCode = Color.FromArgb(LimitColorCode(alpha), redData, greenData, blueData);
                Color = colorCode;
            }
            catch (Exception)
            {
                Color = Color.Black;
            }
        }

        int LimitColorCode(int input)
        {
            if (input > 255)
            {
                return 255;
            }
            if (input < 0)
            {
                return 0;
            }
            return input;
        }
    }
}
