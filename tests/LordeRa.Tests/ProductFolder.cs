using System;
using System.IO;
using LordeRa.Utilities.AppDomainUtils;

namespace LordeRa.Tests
{
    /// <summary>
    /// Points the session's product folder at a unique name under the application data folder,
    /// and on dispose removes it and clears the session values the tests set.
    /// </summary>
    public class ProductFolder : IDisposable
    {
        public readonly string Name = "LordeRaTests_" + Guid.NewGuid().ToString("N");

        public ProductFolder(string subProduct = "Sub")
        {
            ConfigAppDomain.SetValue("ApplicationData_ProductE48", this.Name);
            ConfigAppDomain.SetValue("ApplicationData_SubProductE48", subProduct);
        }

        public string Root => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), this.Name);

        public void Dispose()
        {
            foreach (string key in new[] { "ApplicationData_ProductE48", "ApplicationData_SubProductE48", "ApplicationData_SubProductE48_HACK", "ApplicationData_SubProductE48StaticFolder" })
                ConfigAppDomain.SetValue(key, null);
            if (Directory.Exists(this.Root)) Directory.Delete(this.Root, true);
        }
    }
}
