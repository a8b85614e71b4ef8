/*
 * Tests ApplicationData's path, file and XML helpers in a fresh product folder for each test,
 * which ProductFolder sets through AppDomain values and deletes on Dispose. Files go by default to
 * the sub-product folder "Sub" under it. The tests cover what GetFileName does when a file exists,
 * values that redirect that folder, other folders, XML round trips and failures, file moves and
 * copies, the write-permission probe and the host's library paths.
 */
using System;
using System.IO;
using Autodesk.Revit.UI;
using LordeRa.Utilities.AppDomainUtils;
using Xunit;
using static LordeRa.Utilities.AppDomainUtils.ApplicationData;

namespace LordeRa.Tests.Utilities
{
    /// <summary>
    /// A public type with settable properties, so XmlSerializer can write and read it.
    /// </summary>
    public class Settings
    {
        public string Name { get; set; }
        public int Size { get; set; }
    }

    public class ApplicationDataTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder, removed in
        /// Dispose.
        /// </summary>
        private readonly ProductFolder _product = new ProductFolder();

        public void Dispose()
        {
            this._product.Dispose();
        }

        private string SubFolder => Path.Combine(this._product.Root, "Sub");

        [Fact]
        public void GetFileName_AppliesEachFileExistsAction()
        {
            // The write below succeeds, so GetFileName has created the sub folder.
            string path = GetFileName("report.xlsx", FileExistsAction.None);
            Assert.Equal(Path.Combine(this.SubFolder, "report.xlsx"), Path.GetFullPath(path));
            File.WriteAllText(path, "x");

            // None returns the same path and leaves the existing file in place.
            Assert.True(File.Exists(GetFileName("report.xlsx", FileExistsAction.None)));
            // AddIndex puts the first free number before the extension: report1, then report2 once
            // report1 exists.
            Assert.EndsWith("report1.xlsx", GetFileName("report.xlsx", FileExistsAction.AddIndex));
            File.WriteAllText(Path.Combine(this.SubFolder, "report1.xlsx"), "x");
            Assert.EndsWith("report2.xlsx", GetFileName("report.xlsx", FileExistsAction.AddIndex));

            // DeleteOrAddIndex deletes the existing file and returns the plain name.
            Assert.EndsWith("report.xlsx", GetFileName("report.xlsx", FileExistsAction.DeleteOrAddIndex));
            Assert.False(File.Exists(path));
            File.WriteAllText(path, "x");
            // The overload with true also deletes an existing file.
            GetFileName("report.xlsx", true);
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void GetFileName_CreatesTheSubfoldersTheNameCarries()
        {
            // The folders named in the file name are created under the sub folder.
            string path = GetFileName("reports\\2026\\report.xlsx", FileExistsAction.None);
            Assert.True(Directory.Exists(Path.Combine(this.SubFolder, "reports", "2026")));
            Assert.Equal(Path.Combine(this.SubFolder, "reports", "2026", "report.xlsx"), Path.GetFullPath(path));
        }

        [Fact]
        public void GetFileName_FolderOverrides()
        {
            // A _HACK value replaces the sub-product folder while it is set.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE48_HACK", "Hack");
            Assert.StartsWith(Path.Combine(this._product.Root, "Hack"), Path.GetFullPath(GetFileName("a.xml", false)));
            ConfigAppDomain.SetValue("ApplicationData_SubProductE48_HACK", null);

            // The sub-product "CLT" sends files to the Tools folder instead of its own.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE48", "CLT");
            Assert.StartsWith(Path.Combine(this._product.Root, "Tools"), Path.GetFullPath(GetFileName("a.xml", false)));
            ConfigAppDomain.SetValue("ApplicationData_SubProductE48", "DOCUMENTATION");
            // For "DOCUMENTATION" the StaticFolder value names the folder used.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE48StaticFolder", "Static");
            Assert.StartsWith(Path.Combine(this._product.Root, "Static"), Path.GetFullPath(GetFileName("a.xml", false)));
        }

        [Fact]
        public void OtherFolders()
        {
            // The tools folder here is the product folder itself, with no sub folder.
            Assert.Equal(Path.Combine(this._product.Root, "a.xml"), Path.GetFullPath(GetFileNameInToolsFolder("a.xml", false)));

            string folder = Path.Combine(this._product.Root, "Own");
            // GetFileNameInFolder creates the given folder and applies the exists action there.
            string path = GetFileNameInFolder("b.txt", folder, FileExistsAction.AddIndex);
            Assert.True(Directory.Exists(folder));
            File.WriteAllText(path, "x");
            Assert.EndsWith("b1.txt", GetFileNameInFolder("b.txt", folder, FileExistsAction.AddIndex));

            // The folder lands in the sub folder and is created.
            string logs = GetFolderInApplicationDataAndToolFolder("Logs");
            Assert.Equal(Path.Combine(this.SubFolder, "Logs"), logs);
            Assert.True(Directory.Exists(logs));
        }

        [Fact]
        public void XmlSettings_RoundTripAndFailures()
        {
            // A file that does not exist yet gives null.
            Assert.Null(DeserializeXml(typeof(Settings), "settings.xml"));
            SerializeXml(new Settings { Name = "wall", Size = 3 }, "settings.xml");
            var read = (Settings)DeserializeXml(typeof(Settings), "settings.xml");
            Assert.Equal(("wall", 3), (read.Name, read.Size));

            File.WriteAllText(GetFilePath("broken.xml"), "<Settings><Name>");
            // With the third argument true, broken XML gives null; without it the parse error
            // reaches the caller.
            Assert.Null(DeserializeXml(typeof(Settings), "broken.xml", true));
            Assert.ThrowsAny<Exception>(() => DeserializeXml(typeof(Settings), "broken.xml"));
            // A missing path gives null.
            Assert.Null(DeserializeXmlFromPath(typeof(Settings), GetFilePath("settings.xml").Replace("settings", "missing")));
            File.WriteAllText(GetFilePath("other.xml"), "<Other />");
            // A root element that does not match the type gives null when the third argument is
            // true.
            Assert.Null(DeserializeXmlFromPath(typeof(Settings), GetFilePath("other.xml"), true));

            // The product and sub-product names can be given explicitly instead of taken from the
            // session values.
            SerializeXml(new Settings { Name = "roof" }, "explicit.xml", this._product.Name, "Explicit");
            Assert.Equal("roof", ((Settings)DeserializeXml(typeof(Settings), "explicit.xml", this._product.Name, "Explicit")).Name);
            Assert.True(File.Exists(GetFilePath("explicit.xml", this._product.Name, "Explicit")));
        }

        [Fact]
        public void FileOperations()
        {
            string path = GetFilePath("dated.xml");
            SerializeXmlWithPath(new Settings { Name = "old" }, path);
            var created = new DateTime(2020, 1, 2, 3, 4, 5);
            var written = new DateTime(2021, 6, 7, 8, 9, 10);
            File.SetCreationTime(path, created);
            File.SetLastWriteTime(path, written);
            // The file is overwritten but keeps its last write time.
            SerializeXmlWithPreservedDates(new Settings { Name = "new" }, path);
            Assert.Equal("new", ((Settings)DeserializeXmlFromPath(typeof(Settings), path)).Name);
            Assert.Equal(written, File.GetLastWriteTime(path));
            // No backup or temporary file is left beside the rewritten one.
            Assert.Single(Directory.GetFiles(this.SubFolder));

            RenameFile("dated.xml", "renamed.xml");
            Assert.False(File.Exists(path));
            Assert.True(File.Exists(GetFilePath("renamed.xml")));

            string source = Path.Combine(this._product.Root, "source.txt");
            File.WriteAllText(source, "copy me");
            // The copy's path comes back; a missing source gives an empty string instead of
            // throwing.
            string copy = CopyFile2IsolatedStorage(source, "copy.txt");
            Assert.Equal("copy me", File.ReadAllText(copy));
            Assert.Equal("", CopyFile2IsolatedStorage(Path.Combine(this._product.Root, "none.txt"), "copy.txt"));

            ApplicationData.DeleteFile("renamed.xml");
            Assert.False(File.Exists(GetFilePath("renamed.xml")));
        }

        [Fact]
        public void CheckWritePermissions_ProbesTheFolders()
        {
            // The probe leaves no file behind, and a folder that does not exist also counts as
            // writable.
            Assert.True(CheckWritePermissionsInApplicationDataFolder());
            Directory.CreateDirectory(this.SubFolder);
            Assert.True(CheckWritePermissionsInApplicationDataFolder(this.SubFolder));
            Assert.True(CheckWritePermissionsInApplicationDataFolder(Path.Combine(this.SubFolder, "missing")));
            Assert.Empty(Directory.GetFiles(this.SubFolder));
        }

        [Fact]
        public void SetLibraryPaths_WritesThePrefixedEntryAndRemovesOldOnes()
        {
            var application = new UIControlledApplication();
            application.ControlledApplication.SetLibraryPaths(new System.Collections.Generic.Dictionary<string, string>
            {
                ["Lib"] = "/old", ["T4R Lib"] = "/older", ["T4B Lib"] = "/oldest", ["Other"] = "/other"
            });

            // The old "Lib" and "T4R Lib" entries go, and the new path is stored under "T4B Lib";
            // "Other" is untouched, so two entries remain.
            SetLibraryPaths(application, "Lib", "/new");

            var paths = application.ControlledApplication.GetLibraryPaths();
            Assert.Equal(2, paths.Count);
            Assert.Equal("/new", paths["T4B Lib"]);
            Assert.Equal("/other", paths["Other"]);

            // Removing "Lib" also takes out its "T4B Lib" entry.
            RemoveFromLibraryPath(application, "Lib");
            Assert.Equal(new[] { "Other" }, application.ControlledApplication.GetLibraryPaths().Keys);
        }
    }
}
