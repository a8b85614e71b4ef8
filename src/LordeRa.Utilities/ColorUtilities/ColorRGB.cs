/*
 * Holds a color as four public bytes and converts it to and from System.Drawing.Color and HSL.
 * FromHSLA turns hue, saturation and lightness on a 0..1 scale into byte channels. The H, S and L
 * properties read those values back through the implicit Color conversion, with hue rescaled from
 * degrees to the same 0..1 scale.
 */
using System;
using System.Drawing;

namespace LordeRa.Utilities.ColorUtilities
{
    public class ColorRGB
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        /// <summary>
        /// Defaults to opaque white.
        /// </summary>
        public ColorRGB()
        {
            R = Byte.MaxValue;
            G = Byte.MaxValue;
            B = Byte.MaxValue;
            A = Byte.MaxValue;
        }

        public ColorRGB(Color value)
        {
            this.R = value.R;
            this.G = value.G;
            this.B = value.B;
            this.A = value.A;
        }

        /// <summary>
        /// Implicit, so a ColorRGB can be passed wherever a Color is expected; the H, S and L
        /// properties rely on this.
        /// </summary>
        public static implicit operator Color(ColorRGB rgb)
        {
            return Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
        }
        public static explicit operator ColorRGB(Color c)
        {
            return new ColorRGB(c);
        }

        public static ColorRGB FromHSL(double H, double S, double L)
        {
            return FromHSLA(H, S, L, 1.0d);
        }
        /// <summary>
        /// Expects H, S, L and A on a 0..1 scale. A above 1 is clamped, and values that push a
        /// channel outside 0..255 make Convert.ToByte throw.
        /// </summary>
        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            if (A > 1.0d)
            {
                A = 1.0d;
            }

            double r = L;   // default to gray
            double g = L;
            double b = L;
            // v is the largest channel and m, below, the smallest. For example, H=0.5, S=1, L=0.5
            // give v=1 and m=0; H becomes 3, so sextant is 3 and fract is 0, giving r=0, g=1, b=1,
            // which is cyan (0,255,255).
            double v = (L <= 0.5) ? (L * (1.0 + S)) : (L + S - L * S);
            // When v is zero, as with L=0, all three channels stay at L and the result is black.
            if (v > 0.0)
            {
                double m;
                double sv;
                int sextant;
                double fract, vsf, mid1, mid2;

                m = L + L - v;
                sv = (v - m) / v;
                // Scales hue to 0..6 so that the integer part picks one of six 60-degree sectors
                // and fract is the position inside it.
                H = (H % 1.0) * 6.0;
                // H = 1.0 wraps to sextant 0, the same red as H = 0.
                sextant = (int)H;
                fract = H - sextant;
                vsf = v * sv * fract;
                mid1 = m + vsf;
                mid2 = v - vsf;

                switch (sextant)
                {
                    case 0:
                        r = v;
                        g = mid1;
                        b = m;
                        break;
                    case 1:
                        r = mid2;
                        g = v;
                        b = m;
                        break;
                    case 2:
                        r = m;
                        g = v;
                        b = mid1;
                        break;
                    case 3:
                        r = m;
                        g = mid2;
                        b = v;
                        break;
                    case 4:
                        r = mid1;
                        g = m;
                        b = v;
                        break;
                    case 5:
                        r = v;
                        g = m;
                        b = mid2;
                        break;
                }
            }

            // Convert.ToByte rounds to the nearest integer, with halves going to the even
            // neighbour; for example 0.5 * 255 = 127.5 becomes 128.
            return new ColorRGB()
            {
                R = Convert.ToByte(r * Byte.MaxValue),
                G = Convert.ToByte(g * Byte.MaxValue),
                B = Convert.ToByte(b * Byte.MaxValue),
                A = Convert.ToByte(A * Byte.MaxValue)
            };
        }

        /// <summary>
        /// GetHue returns degrees from 0 to 360, and dividing by 360 puts it on the same 0..1 scale
        /// that FromHSL takes.
        /// </summary>
        public float H
        {
            get { return ((Color)this).GetHue()/ 360; }
        }
        public float S
        {
            get { return ((Color)this).GetSaturation(); }
        }
        /// <summary>
        /// GetBrightness is the HSL lightness, matching the L that FromHSL takes.
        /// </summary>
        public float L
        {
            get { return ((Color)this).GetBrightness(); }
        }
    }
}
