/*
 * Groups a Revit view, a list of elements and a tagging configuration into one settable record.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using LordeRa.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using LordeRa.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;

internal class ElementsToTag
{
    public View View { get; set; }
    /// <summary>
    /// Starts as null until a caller assigns a list.
    /// </summary>
    public List<ElementOrLinkedElement> ElementsComb { get; set; }
    public TaggingConfiguration TagConfig { get; set; }
}
