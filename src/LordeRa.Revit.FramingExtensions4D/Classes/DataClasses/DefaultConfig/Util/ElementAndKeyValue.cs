/*
 * Pairs a Revit Element with a KeyValue in one object; the constructor stores both references as
 * given, without null checks.
 */
using Autodesk.Revit.DB;
using LordeRa.ElementExtentions.StorageClasses;

namespace LordeRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;
        public KeyValue KeyValue;
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
