/*
 * A value-type bundle of vectors, a plane and offset distances that is copied on assignment; its
 * default leaves the XYZ and Plane fields null.
 */
using Autodesk.Revit.DB;

namespace LordeRa.ElementUtils
{
    public struct ShiftDimensionLineItem
    {
        public XYZ   _dimVec;
        public Plane _dimPlane;
        public XYZ   _elementToDimVec;
        public XYZ   _shiftVec;
        public double _distanceToShift;
        public double _realOffset;
        public double _neededOffset;
    }
}
