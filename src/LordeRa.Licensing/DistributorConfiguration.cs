/*
 * Describes for XmlSerializer a configuration document whose appSettings section holds a list of
 * key and value entries.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace LordeRa.Licensing;

[XmlRoot("configuration")]
public class DistributorConfiguration
{
    [XmlElement("appSettings")] public AppSettings AppSettings { get; set; }
}

public class AppSettings
{
    /// <summary>
    /// With XmlElement on a list, each add element sits directly under appSettings, with no wrapper
    /// element.
    /// </summary>
    [XmlElement("add")] public List<AddElement> Adds { get; set; }
}

public class AddElement
{
    [XmlAttribute("key")] public string Key { get; set; }
    [XmlAttribute("value")] public string Value { get; set; }
}
