// Stand-in for the host's application object: keeps the library path map it is given.
using System.Collections.Generic;

namespace Autodesk.Revit.ApplicationServices
{
    public class ControlledApplication
    {
        private Dictionary<string, string> _libraryPaths = new Dictionary<string, string>();

        /// <summary>
        /// A copy, as the host hands out: changes reach it only through SetLibraryPaths.
        /// </summary>
        public IDictionary<string, string> GetLibraryPaths()
        {
            return new Dictionary<string, string>(this._libraryPaths);
        }

        public void SetLibraryPaths(IDictionary<string, string> paths)
        {
            this._libraryPaths = new Dictionary<string, string>(paths);
        }
    }
}
