// Stand-in for the host's wall: an element of a wall type.
namespace Autodesk.Revit.DB
{
    public class Wall : Element
    {
        public Wall(Document document, WallType wallType) : base(document, null)
        {
            this.WallType = wallType;
        }

        public WallType WallType { get; }
    }
}
