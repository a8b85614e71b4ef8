// Stand-in for the host's point and vector type.
using System;
using System.Globalization;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }

        /// <summary>
        /// Equal within the host's tolerance of 1e-9 on every coordinate.
        /// </summary>
        public bool IsAlmostEqualTo(XYZ source)
        {
            const double tolerance = 1e-9;
            return Math.Abs(this.X - source.X) <= tolerance && Math.Abs(this.Y - source.Y) <= tolerance && Math.Abs(this.Z - source.Z) <= tolerance;
        }

        /// <summary>
        /// "(x, y, z)" with nine decimals.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:F9}, {1:F9}, {2:F9})", this.X, this.Y, this.Z);
        }
    }
}
