namespace LordeRa.Revit.Extentions.Forms
{
    public class SelectedElementsInfo
    {
        private Autodesk.Revit.DB.ElementId _id;
        private Autodesk.Revit.DB.XYZ _insertionPoint;
        private Autodesk.Revit.DB.Element _host;
        public Autodesk.Revit.DB.Element Host
        {
            get
            {
                return this._host;
            }
            set
            {
                this._host = value;
            }
        }
        private Autodesk.Revit.DB.XYZ _facingOrientation;
        private Autodesk.Revit.DB.XYZ _handOrientation;
        private double _rotation;
        public Autodesk.Revit.DB.XYZ HandOrientation
        {
            get
            {
                return this._handOrientation;
            }
            set
            {
                this._handOrientation = value;
            }
        }
        public Autodesk.Revit.DB.XYZ FacingOrientation
        {
            get
            {
                return this._facingOrientation;
            }
            set
            {
                this._facingOrientation = value;
            }
        }
        public double Rotation
        {
            get
            {
                return this._rotation;
            }
            set
            {
                this._rotation = value;
            }
        }
        public SelectedElementsInfo(Autodesk.Revit.DB.ElementId id, Autodesk.Revit.DB.XYZ insertionPoint, Autodesk.Revit.DB.Element host)
        {
            this._id = id;
            this._insertionPoint = insertionPoint;
            this._host = host;
        }
        public SelectedElementsInfo(Autodesk.Revit.DB.ElementId id, Autodesk.Revit.DB.XYZ insertionPoint, Autodesk.Revit.DB.Element host, Autodesk.Revit.DB.XYZ facing, double rotation, Autodesk.Revit.DB.XYZ handOrientation)
        {
            this._id = id;
            this._insertionPoint = insertionPoint;
            this._host = host;
            this._facingOrientation = facing;
            this._rotation = rotation;
            this._handOrientation = handOrientation;
        }
        public Autodesk.Revit.DB.XYZ InsertionPoint
        {
            get
            {
                return this._insertionPoint;
            }
            set
            {
                this._insertionPoint = value;
            }
        }
        public Autodesk.Revit.DB.ElementId Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
    }
}
