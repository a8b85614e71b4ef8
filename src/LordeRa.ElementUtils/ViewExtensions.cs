using System;
using Autodesk.Revit.DB;

namespace LordeRa.ElementUtils
{
    public static class ViewExtensions
    {
        /// <summary>
        /// A name the host refuses (another view has it) leaves the view's name as it was; callers
        /// read the name back to see whether it took.
        /// </summary>
        public static void SetViewName(this View view, string name)
        {
            try
            {
                view.Name = name;
            }
            catch (ArgumentException)
            {
            }
        }

        public static string GetViewName(this View view)
        {
            return view.Name;
        }
    }
}
