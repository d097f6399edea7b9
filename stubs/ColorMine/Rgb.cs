// Stand-in for ColorMine's Rgb colour space and Cie1976Comparison (ColorMine is not served by any
// package registry here): an sRGB colour converted to CIE L*a*b* through CIE XYZ (D65), and the
// CIE76 colour difference, the Euclidean distance between two colours in L*a*b*.
using System;

namespace ColorMine.ColorSpaces
{
    public class Rgb
    {
        public double R { get; set; }
        public double G { get; set; }
        public double B { get; set; }

        public double Compare(Rgb compareToValue, Comparisons.Cie1976Comparison comparer)
        {
            return comparer.Compare(this, compareToValue);
        }

        // sRGB 0-255 -> XYZ (D65, white Y = 100) -> L*a*b*; returns { L, a, b }.
        internal double[] ToLab()
        {
            double r = Linear(R), g = Linear(G), b = Linear(B);
            double x = (r * 0.4124 + g * 0.3576 + b * 0.1805) * 100;
            double y = (r * 0.2126 + g * 0.7152 + b * 0.0722) * 100;
            double z = (r * 0.0193 + g * 0.1192 + b * 0.9505) * 100;
            double fx = F(x / 95.047), fy = F(y / 100.0), fz = F(z / 108.883);
            return new[] { 116 * fy - 16, 500 * (fx - fy), 200 * (fy - fz) };
        }

        private static double Linear(double v)
        {
            double c = v / 255;
            return c <= 0.04045 ? c / 12.92 : Math.Pow((c + 0.055) / 1.055, 2.4);
        }

        private static double F(double t)
        {
            return t > 216.0 / 24389 ? Math.Pow(t, 1.0 / 3) : (24389.0 / 27 * t + 16) / 116;
        }
    }
}

namespace ColorMine.ColorSpaces.Comparisons
{
    public class Cie1976Comparison
    {
        internal double Compare(Rgb a, Rgb b)
        {
            double[] x = a.ToLab(), y = b.ToLab();
            return Math.Sqrt((x[0] - y[0]) * (x[0] - y[0]) + (x[1] - y[1]) * (x[1] - y[1]) + (x[2] - y[2]) * (x[2] - y[2]));
        }
    }
}
