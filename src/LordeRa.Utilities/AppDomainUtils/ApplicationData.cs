/*
 * Resolves and prepares file and folder paths under the user's roaming application-data folder,
 * and under the local one in one method. It builds a product folder and a sub-product folder from
 * resource strings, each passed through ConfigAppDomain.GetValue. The path methods create missing
 * directories as they go. When the target file already exists they apply a FileExistsAction:
 * delete it, pick a free numbered name, or try deleting and fall back to a numbered name. The XML
 * helpers build on this resolution, hand the final path to Serializer, and return null when a file
 * to read is absent. The rest probe write access, copy or rename files with failures swallowed,
 * and register or unregister Revit library paths under prefixed display names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Security.AccessControl;
using System.Security.Principal;
using Autodesk.Revit.UI;
using LordeRa.Utilities.FileUtils;
using LordeRa.Utilities.SerializationUtils;

namespace LordeRa.Utilities.AppDomainUtils
{
    /// <summary>
    /// Static-only helpers that keep no state, so every call recomputes its folders from resources,
    /// configuration and the file system.
    /// </summary>
    public class ApplicationData
    {
        /// <summary>
        /// Chooses what the path methods do when the resolved file already exists; when it does not
        /// exist the action is ignored and the plain path is returned.
        /// </summary>
        public enum FileExistsAction
        {
            /// <summary>
            /// Keep the existing file and return its path unchanged.
            /// </summary>
            None,
            Delete,
            /// <summary>
            /// Try File.Delete; if that throws, return the first free numbered name instead.
            /// </summary>
            DeleteOrAddIndex,
            /// <summary>
            /// Never delete; return the first free numbered name, such as report1.xlsx, or
            /// report2.xlsx if report1.xlsx exists too.
            /// </summary>
            AddIndex
        }

        #region static Methods

        /// <summary>
        /// Boolean shortcut: true maps to Delete and false to None, so a true call removes an
        /// existing file before returning its path.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Same true-to-Delete, false-to-None mapping as above, for the product folder without the
        /// sub-product level.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Gives AppData\product\sub-product without creating anything.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string AppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productFolder = Properties.Resources.ApplicationData_ProductE48;
            string subProductFolder = Properties.Resources.ApplicationData_SubProductE48;

            productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE48", productFolder);
            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE48", subProductFolder);

            // The _HACK lookup receives the regular lookup's result as its fallback, so it is
            // applied last.
            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE48_HACK", subProductFolder);
            string folder = Path.Combine(productFolder, subProductFolder);
            return Path.Combine(AppDataFolder, folder);
        }

        /// <summary>
        /// Appends folderName to the product/sub-product folder and, unless told otherwise, creates
        /// it.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string folder = GetApplicationDataAndToolFolder();
            folder = Path.Combine(folder, folderName);
            if (createIfNotExist == true && InputOutputUtilities.DirectoryExists(folder) == false) InputOutputUtilities.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// The tool name takes the place of the sub-product folder; unlike the method above,
        /// nothing is created unless createIfNotExist is true.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string AppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productFolder = Properties.Resources.ApplicationData_ProductE48;
            productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE48", productFolder);
            string subProductFolder = toolName;
            string folder = Path.Combine(productFolder, subProductFolder);
            string fullFolder = Path.Combine(AppDataFolder, folder);
            if (createIfNotExist == true && InputOutputUtilities.DirectoryExists(fullFolder) == false) InputOutputUtilities.CreateDirectory(fullFolder);
            return fullFolder;
        }

        /// <summary>
        /// Pure path arithmetic under AppData, with no configuration lookup and no directory
        /// creation.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Product folder only, as AppData\product, without creating it.
        /// </summary>
        public static string GetApplicationData()
        {
            string AppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productFolder = Properties.Resources.ApplicationData_ProductE48;
            productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE48", productFolder);
            return Path.Combine(AppDataFolder, productFolder);
        }

        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            // PrepareFileName runs first, so both the resolved path and any numbered name derive
            // from the prepared name.
            FileName = StringUtils.PrepareFileName(FileName);
            string AppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productFolder = Properties.Resources.ApplicationData_ProductE48;
            string subProductFolder = Properties.Resources.ApplicationData_SubProductE48;

            productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE48", productFolder);            
            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE48", subProductFolder);
            // For these configurations the sub-product comes from the StaticFolder key with the
            // resource value as fallback, and the result of the line above is discarded.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation() )
            {
                subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE48StaticFolder", Properties.Resources.ApplicationData_SubProductE48);
            }
            
            // Runs after the branch above, so the _HACK lookup sees whichever sub-product was
            // chosen.
            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE48_HACK", subProductFolder);

            string folder = Path.Combine(productFolder, subProductFolder);

            // Combining and then splitting lets FileName carry relative subfolders: with FileName
            // "Reports\a.xml" the folder becomes product\sub\Reports and fileNameOnly becomes
            // a.xml.
            string fullFileName = Path.Combine(folder, FileName);

            string fileNameOnly = Path.GetFileName(fullFileName);

            folder = Path.GetDirectoryName(fullFileName);

            string fullFolder = Path.Combine(AppDataFolder, folder);

            // Walks the relative folder one backslash segment at a time from AppData, creating
            // each missing level.
            if (!Directory.Exists(fullFolder))
            {
                string[] comArr = folder.Split('\\');
                string newFolder = AppDataFolder;
                for (int i = 0; i < comArr.Length; ++i)
                {
                    newFolder = Path.Combine(newFolder, comArr[i]);
                    if (!Directory.Exists(newFolder)) Directory.CreateDirectory(newFolder);
                }
            }
            string resultFileName = fullFolder +"\\"+ fileNameOnly;
            // The FileExistsAction switch runs only when this exact path is already present.
            if (File.Exists(resultFileName))
            {

                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete: InputOutputUtilities.DeleteFile(resultFileName); break;
                    // The catch covers any failure of File.Delete, not only a file held open
                    // elsewhere.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(resultFileName);
                        }
                        catch (Exception exc)
                        {
                            int index = 1; //Сюда попадаем, если файл занят (например открыта таблица).
                            do
                            {
                                // Numbering starts at 1 and goes before the extension: if a.xml
                                // and a1.xml both exist, the loop tries a1.xml, then a2.xml, and
                                // returns a2.xml.
                                string name = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                resultFileName = Path.Combine(fullFolder, name);
                                ++index;
                            } while (File.Exists(resultFileName));
                        }
                        break;
                    // Same numbering as above, without attempting a delete first.
                    case FileExistsAction.AddIndex:
                        {
                            int index = 1;
                            do
                            {
                                string name = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                resultFileName = Path.Combine(fullFolder, name);
                                ++index;
                            } while (File.Exists(resultFileName));
                        }
                        break;
                }
            }
            return resultFileName;
        }
        /// <summary>
        /// Uses LocalApplicationData with no product folder or configuration, creating Folder
        /// segment by segment. Only Delete is honoured; every other action returns the path of the
        /// existing file.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            string productFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string fullFolder = Path.Combine(productFolder, Folder);

            if (!Directory.Exists(fullFolder))
            {
                string[] comArr = Folder.Split('\\');
                string newFolder = productFolder;
                for (int i = 0; i < comArr.Length; ++i)
                {
                    newFolder = newFolder + "\\" + comArr[i];
                    if (!Directory.Exists(newFolder)) Directory.CreateDirectory(newFolder);
                }
            }

            // FileName is not passed through PrepareFileName here.
            FileName = Path.Combine(fullFolder, FileName);
            if (File.Exists(FileName) && fileExistsAction == FileExistsAction.Delete) InputOutputUtilities.DeleteFile(FileName);

            return FileName;
        }

        /// <summary>
        /// Folder is used as given, and Directory.CreateDirectory creates any missing parents. With
        /// an empty Folder nothing is created and the result is "\" followed by FileName.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {          
            string fullFolder = Folder;
            if (!Directory.Exists(fullFolder))
            {
                if (!string.IsNullOrEmpty(fullFolder)) Directory.CreateDirectory(fullFolder);
            }
            string resultFileName = fullFolder + "\\" + FileName;
            if (File.Exists(resultFileName))
            {

                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete: InputOutputUtilities.DeleteFile(resultFileName); break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(resultFileName);
                        }
                        catch (Exception exc)
                        {
                            int index = 1; //Сюда попадаем, если файл занят (например открыта таблица).
                            do
                            {
                                string name = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                resultFileName = Path.Combine(fullFolder, name);
                                ++index;
                            } while (File.Exists(resultFileName));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int index = 1;
                            do
                            {
                                string name = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                resultFileName = Path.Combine(fullFolder, name);
                                ++index;
                            } while (File.Exists(resultFileName));
                        }
                        break;
                }
            }
            return resultFileName;
        }

        /// <summary>
        /// Returns the product folder name alone, not a full path.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            string productFolder = Properties.Resources.ApplicationData_ProductE48;
            return ConfigAppDomain.GetValue("ApplicationData_ProductE48", productFolder);
        }

        /// <summary>
        /// Creates each backslash segment of FolderName under Folder and returns the combined path.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            string fullFolder = Path.Combine(Folder, FolderName);
            if (!Directory.Exists(fullFolder))
            {
                string[] comArr = FolderName.Split('\\');
                string newFolder = Folder;
                for (int i = 0; i < comArr.Length; ++i)
                {
                    newFolder = newFolder + "\\" + comArr[i];
                    if (!Directory.Exists(newFolder)) Directory.CreateDirectory(newFolder);
                }
            }
            return fullFolder;
        }

        /// <summary>
        /// Places the file directly in the product folder, skipping the sub-product level and
        /// PrepareFileName; existing-file handling matches GetFileName.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            string AppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string productFolder = Properties.Resources.ApplicationData_ProductE48;
            productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE48", productFolder);
            string fullFolder = Path.Combine(AppDataFolder, productFolder);

            if (!Directory.Exists(fullFolder))
            {
                // productFolder may itself hold several backslash segments, each created in turn
                // under AppData.
                string[] comArr = productFolder.Split('\\');
                string newFolder = AppDataFolder;
                for (int i = 0; i < comArr.Length; ++i)
                {
                    newFolder = newFolder + "\\" + comArr[i];
                    if (!Directory.Exists(newFolder)) Directory.CreateDirectory(newFolder);
                }
            }

            string resultFileName = fullFolder + "\\" + FileName;
            if (File.Exists(resultFileName))
            {

                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete: InputOutputUtilities.DeleteFile(resultFileName); break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(resultFileName);
                        }
                        catch (Exception exc)
                        {
                            int index = 1; //Сюда попадаем, если файл занят (например открыта таблица).
                            do
                            {
                                string name = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                resultFileName = Path.Combine(fullFolder, name);
                                ++index;
                            } while (File.Exists(resultFileName));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int index = 1;
                            do
                            {
                                string name = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                resultFileName = Path.Combine(fullFolder, name);
                                ++index;
                            } while (File.Exists(resultFileName));
                        }
                        break;
                }
            }

            return resultFileName;
        }
        /// <summary>
        /// Resolving with Delete removes any previous file, so the serializer writes a fresh file
        /// at the configured location.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            string FullName;
            FullName = ApplicationData.GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, FullName);
        }
        /// <summary>
        /// Uses the caller's product and sub-product folders as given, bypassing resources and
        /// ConfigAppDomain. Missing levels are created before GetFullPath deletes any old file.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            string subFolders = Path.Combine(productFolder, subProductFolder);

            string AppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string fileName;//Имя файла.

            string fullFolder = Path.Combine(AppDataFolder, subFolders);
            if (!Directory.Exists(fullFolder))
            {
                string[] comArr = subFolders.Split('\\');
                string newFolder = AppDataFolder;
                for (int i = 0; i < comArr.Length; ++i)
                {
                    newFolder = newFolder + "\\" + comArr[i];
                    if (!Directory.Exists(newFolder)) Directory.CreateDirectory(newFolder);
                }
            }

            fileName = GetFullPath(fullFolder, sFileName, FileExistsAction.Delete);
            
            Serializer.SerializeXml(oSerializationObject, fileName);
        }

        public static void DeleteFile(string sFileName)
        {
            // Resolution goes through GetFileName, so missing folders are created before the
            // delete.
            InputOutputUtilities.DeleteFile(ApplicationData.GetFileName(sFileName, true));
        }
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            string FullName;
            // Resolving with false creates the folders but never deletes, and an absent file
            // yields null instead of an exception.
            FullName = ApplicationData.GetFileName(sFileName, false);
            if (File.Exists(FullName))
                return (Serializer.DeserializeXml(oSerializationClass, FullName, false, false));
            else return null;
        }
        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string fullFolder = Path.Combine(productFolder, subProductFolder);

            string fullFileName;
            // Resolves under AppData with the supplied folders, creating no directories and
            // leaving any existing file in place.
            fullFileName = GetFullPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), fullFolder), sFileName, FileExistsAction.None);

            if (File.Exists(fullFileName))
                return (Serializer.DeserializeXml(oSerializationClass, fullFileName, false, false));

            else return null;

        }

        /// <summary>
        /// Same resolution as the deserializer above; the path is returned whether or not the file
        /// exists.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string fullFolder = Path.Combine(productFolder, subProductFolder);
            return GetFullPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), fullFolder), sFileName, FileExistsAction.None);
        }
        /// <summary>
        /// Shared collision handling for a known folder. It neither creates the folder nor prepares
        /// the name, and with None or a missing file it returns folder + "\" + FileName.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            string resultFileName = folder + "\\" + FileName;

            if (File.Exists(resultFileName))
            {

                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete: InputOutputUtilities.DeleteFile(resultFileName); break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(resultFileName);
                        }
                        catch (Exception exc)
                        {
                            int index = 1; //Сюда попадаем, если файл занят (например открыта таблица).
                            do
                            {
                                string name = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                resultFileName = Path.Combine(folder, name);
                                ++index;
                            } while (File.Exists(resultFileName));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int index = 1;
                            do
                            {
                                string name = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                resultFileName = Path.Combine(folder, name);
                                ++index;
                            } while (File.Exists(resultFileName));
                        }
                        break;
                }
            }
            return resultFileName;
        }
        /// <summary>
        /// Probes write access by creating and deleting test_Permissions.txt, returning false on
        /// any exception. It reads the resource values directly, so ConfigAppDomain values do not
        /// change where it probes.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string AppDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string subFolders = Path.Combine(Properties.Resources.ApplicationData_ProductE48, Properties.Resources.ApplicationData_SubProductE48);
            string fullFolder = Path.Combine(AppDataFolder, subFolders);
            string fileName = fullFolder + "\\test_Permissions.txt";
            // When the product/sub-product folder is missing, the probe moves to the AppData root
            // instead.
            if (Directory.Exists(fullFolder))
            {
                try
                {
                    // FileMode.Create overwrites any existing test_Permissions.txt at this path.
                    using (FileStream fs = new FileStream(fileName, FileMode.Create))
                    {
                        using (TextWriter writer = new StreamWriter(fs))
                        {
                            writer.WriteLine("some text");
                        }
                    }
                    File.Delete(fileName);
                }
                catch (UnauthorizedAccessException UnAuthExc)
                {
                    return false;
                }
                catch (Exception Exc)
                {
                    return false;
                }
            }
            else
            {
                fileName = AppDataFolder + "\\test_Permissions.txt";
                try
                {
                    using (FileStream fs = new FileStream(fileName, FileMode.Create))
                    {
                        using (TextWriter writer = new StreamWriter(fs))
                        {
                            writer.WriteLine("sometext");
                        }
                    }
                    File.Delete(fileName);
                }
                catch (UnauthorizedAccessException UnAuthExc)
                {
                    return false;
                }
                catch (Exception Exc)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Same probe for a given folder; if the folder does not exist nothing is written and the
        /// result is true.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            string fullFolder = folder;
            string fileName = fullFolder + "\\test_Permissions.txt";
            if (Directory.Exists(fullFolder))
            {
                try
                {
                    using (FileStream fs = new FileStream(fileName, FileMode.Create))
                    {
                        using (TextWriter writer = new StreamWriter(fs))
                        {
                            writer.WriteLine("some text");
                        }
                    }
                    File.Delete(fileName);
                }
                catch (UnauthorizedAccessException UnAuthExc)
                {
                    return false;
                }
                catch (Exception Exc)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same as the two-argument overload, but with catchExceptions every failure, including
        /// serializer errors, becomes null.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                string FullName;
                FullName = ApplicationData.GetFileName(sFileName, false);
                if (File.Exists(FullName))
                    return (Serializer.DeserializeXml(oSerializationClass, FullName, false, false));
                else return null;
            }
            catch (Exception) when (catchExceptions)
            {
                // Reached only when catchExceptions is true; with false the filter fails and the
                // exception reaches the caller unchanged.
                return null;
            }
        }

        /// <summary>
        /// Reads from an exact path with no folder resolution or creation; useCanDeserializeToCheck
        /// is forwarded as the serializer's last argument.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (File.Exists(fullPath))
                return (Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck));
            else return null;
        }

        public static string GetFilePath(string sFileName)
        {
            // Side effect: the folders leading to the file are created, but no existing file is
            // removed.
            return ApplicationData.GetFileName(sFileName, false);
        }


        /// <summary>
        /// The new path is resolved with Delete, so an existing target is removed and File.Copy,
        /// which does not overwrite, can succeed. The copy comes before the delete, so if the copy
        /// fails the old file stays; any failure is swallowed and the caller is not told.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                string pathOldFull = ApplicationData.GetFileName(pathOld, false);
                string pathNewFull = ApplicationData.GetFileName(pathNew, true);
                File.Copy(pathOldFull, pathNewFull);
                File.Delete(pathOldFull);
            }
            catch (Exception)
            {

            }
        }//end RenameFile()

        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            // No folder resolution or creation; the serializer writes straight to fullPath.
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Keeps the creation and modification times of an existing file across a rewrite. The
        /// times are read before anything is written and stamped on a temp file, which is then
        /// copied over fullPath and deleted.
        /// </summary>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            if (File.Exists(fullPath))
            {
                try
                {
                    string tempFile = FileNameUtils.GetFileTempName(fullPath);
                    var dateModified = FileInfoUtils.GetLastWriteTime(fullPath);
                    var dateCreated = FileInfoUtils.GetCreationTime(fullPath);
                    Serializer.SerializeXml(oSerializationObject, tempFile);
                    FileInfoUtils.SetCreationTime(tempFile, dateCreated);
                    FileInfoUtils.SetLastWriteTime(tempFile, dateModified);
                    InputOutputUtilities.CopyFile(tempFile, fullPath);
                    InputOutputUtilities.DeleteFile(tempFile);
                }
                catch
                {
                    // Any failure in the date-preserving path falls back to a direct write, which
                    // does not restore the old times.
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
            {
                Serializer.SerializeXml(oSerializationObject, fullPath);
            }
        }


        /// <summary>
        /// Path only; nothing is created and no configuration is read.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string fullFolder = Path.Combine(productFolder, subProductFolder);
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), fullFolder);

        }

        /// <summary>
        /// Any error from File.Delete is ignored.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                File.Delete(fullPath);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The destination is resolved under the configured sub-product folder with Delete, so
        /// File.Copy does not meet an existing file. Returns the destination path, or an empty
        /// string if the copy throws.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            destinationFileName = GetFileName(destinationFileName, true);
            try
            {
                File.Copy(sourceFullFileName, destinationFileName);
                return destinationFileName;
            }
            catch (Exception e)
            {

            }
            return string.Empty;
        }

        /// <summary>
        /// Registers libraryPath in Revit under "T4B " + displayName. Old entries under the bare,
        /// "T4B " and "T4R " names are removed first, then the map is read again.
        /// </summary>
        public static void SetLibraryPaths(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);
            IDictionary<string, string> pathMap=application.ControlledApplication.GetLibraryPaths();
            displayName = "T4B " + displayName;
            foreach (KeyValuePair<string, string> line in pathMap)
            {
                if (line.Key.Equals(displayName))
                {
                    if (!line.Value.Equals(libraryPath)) //если это разные папки
                    {
                        // Returning right after SetLibraryPaths means the changed map is not
                        // enumerated any further.
                        pathMap.Remove(line);
                        pathMap.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(pathMap);
                    }
                    // An entry with the same name and path is left as is, with no write back to
                    // Revit.
                    return;
                }
            }
            // No entry with this name was found, so it is added and the whole map is written back.
            pathMap.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(pathMap);
        }

        public static void RemoveLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Removes entries keyed by displayName, "T4B " + displayName and "T4R " + displayName. The
        /// map is written back only if something was removed, and any exception is ignored.
        /// </summary>
        public static void RemoveFromLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName)
        {
            try
            {
                IDictionary<string, string> pathMap = application.ControlledApplication.GetLibraryPaths();
                string displayNameNew = "T4B " + displayName;
                bool hasChanged = false;
                if (pathMap.ContainsKey(displayName))
                {
                    pathMap.Remove(displayName);
                    hasChanged = true;
                }
                if (pathMap.ContainsKey(displayNameNew))
                {
                    pathMap.Remove(displayNameNew);
                    hasChanged = true;
                }

                displayNameNew = "T4R " + displayName;
                if (pathMap.ContainsKey(displayNameNew))
                {
                    pathMap.Remove(displayNameNew);
                    hasChanged = true;
                }

                if (hasChanged) application.ControlledApplication.SetLibraryPaths(pathMap);
            }
            catch
            {

            }
        }
        #endregion

    }
}
