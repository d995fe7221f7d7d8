// A plain stand-in for Revit (RevitAPI): points, lines and locations, in feet.
using System;

namespace Autodesk.Revit.DB
{
    public class XYZ
    {
        public XYZ(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double X { get; private set; }
        public double Y { get; private set; }
        public double Z { get; private set; }

        public XYZ Add(XYZ source) { return new XYZ(X + source.X, Y + source.Y, Z + source.Z); }
        public XYZ Subtract(XYZ source) { return new XYZ(X - source.X, Y - source.Y, Z - source.Z); }
        public XYZ Multiply(double value) { return new XYZ(X * value, Y * value, Z * value); }
        public double GetLength() { return Math.Sqrt(X * X + Y * Y + Z * Z); }
        public XYZ Normalize() { return Multiply(1.0 / GetLength()); }

        public static XYZ operator +(XYZ left, XYZ right) { return left.Add(right); }

        public override string ToString() { return "(" + X + ", " + Y + ", " + Z + ")"; }
    }

    public abstract class Curve
    {
        /// <summary>0 gives the start point, 1 the end point.</summary>
        public abstract XYZ get_EndPoint(int index);
    }

    /// <summary>A bound line; made by Creation.Application.NewLineBound.</summary>
    public class Line : Curve
    {
        private readonly XYZ start, end;

        internal Line(XYZ start, XYZ end) { this.start = start; this.end = end; }

        public override XYZ get_EndPoint(int index)
        {
            if (index == 0) return start;
            if (index == 1) return end;
            throw new ArgumentOutOfRangeException("index");
        }
    }

    /// <summary>
    /// This class has no Move or Rotate here, unlike Revit's Location.
    /// </summary>
    public class Location { }

    public class LocationCurve : Location
    {
        internal LocationCurve(Curve curve) { Curve = curve; }
        public Curve Curve { get; private set; }
    }

    public class LocationPoint : Location
    {
        internal LocationPoint(XYZ point) { Point = point; }
        public XYZ Point { get; private set; }
    }

    public class Options { }

    /// <summary>
    /// This holds no geometry objects, whereas Revit's GeometryElement enumerates the element's
    /// geometry.
    /// </summary>
    public class GeometryElement { }

    /// <summary>A reference to an element, as a pick returns it.</summary>
    public class Reference
    {
        internal Reference(ElementId id) { ElementId = id; }
        public ElementId ElementId { get; private set; }
    }
}
