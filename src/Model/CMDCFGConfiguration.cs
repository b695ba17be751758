/*
 * Keeps the application's per-user settings as values under HKEY_CURRENT_USER, spread over four
 * subkeys for general, data initialization, data update and FTP settings. Each getter reads
 * through a private read helper and falls back to a built-in default when the subkey or value is
 * missing or unreadable. Each setter writes through a write helper that creates the subkey on
 * demand. Folder, file and connection-string properties are built from the root folders on every
 * call, so nothing is cached and every read goes to the registry.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;


namespace RenbeDor.Model
{
    /// <summary>
    /// Has no instance state, so separate instances see the same stored values and need no call
    /// order.
    /// </summary>
    public class CMDCFGConfiguration
    {
        #region FIELD DECLARATIONS
        // ###########################################################################  
        // REGISTRY PATHS
        // ###########################################################################  
        private const string PathGeneral = @"Software\MelnelioSoftware\POW\General settings";
        /// <summary>
        /// All paths are relative to HKEY_CURRENT_USER; this subkey holds the export and import
        /// roots as well as the menu-hide flag.
        /// </summary>
        private const string PathDataNew = @"Software\MelnelioSoftware\POW\Data initialization";
        private const string PathDataUpdate = @"Software\MelnelioSoftware\POW\Data update";
        private const string PathFTP = @"Software\MelnelioSoftware\POW\FTP";
        #endregion // FIELD DECLARATIONS

        #region CONSTRUCTORS & DESTRUCTORS
        // ###########################################################################  
        // CONSTRUCTORS & DESTRUCTORS
        // ###########################################################################  
        public CMDCFGConfiguration()
        {
        }
        #endregion // CONSTRUCTORS & DESTRUCTORS

        #region PRIVATE METHODS
        // ###########################################################################  
        // PRIVATE METHODS
        // ########################################################################### 
        private bool GetRegistryInt(
            string nodePath,    // the node path to read from
            string keyName,     // the key name to read from
            out int keyValue)   // the key value to read
        {
            // Returns true only when the subkey and value both exist and the value unboxes to an
            // int; otherwise keyValue is 0 and the caller applies its own default.
            try
            {
                // initialization
                keyValue = 0;

                // open registry path
                RegistryKey subKey = Registry.CurrentUser.OpenSubKey(nodePath);
                // A missing subkey is not created on read, so reading never changes the registry.
                if (subKey == null)
                {
                    return false;
                }

                // read value from key
                object value = subKey.GetValue(keyName);
                // close registry key
                subKey.Close();
                // GetValue yields null for an absent value name; the key is already closed at this
                // point, so returning is enough.
                if (value == null)
                {
                    return false;
                }
                // A value stored as anything other than a DWORD makes this cast throw, and the
                // catch below turns that into false.
                keyValue = (int)value;
                return true;
            }
            catch (Exception)
            {
                // use the default value
                keyValue = 0;
                // Any failure, including access errors, ends here, so callers never see an
                // exception from a read.
                return false;
            }
        }
        /// <summary>
        /// Works like GetRegistryInt but for text: on any failure keyValue is String.Empty and the
        /// result is false. An empty stored string still counts as success.
        /// </summary>
        private bool GetRegistryString(
            string nodePath,    // the node path to read from
            string keyName,     // the key name to read from
            out string keyValue)   // the key value to read
        {
            try
            {
                // initialization
                keyValue = String.Empty;

                // open registry path
                RegistryKey subKey = Registry.CurrentUser.OpenSubKey(nodePath);
                if (subKey == null)
                {
                    return false;
                }

                // read value from key
                object value = subKey.GetValue(keyName);
                // close registry key
                subKey.Close();
                if (value == null)
                {
                    return false;
                }
                // A non-string value, such as a DWORD under this name, throws here and falls
                // through to the catch.
                keyValue = (string)value;
                return true;
            }
            catch (Exception)
            {
                // use the default value
                keyValue = String.Empty;
                return false;
            }
        }
        /// <summary>
        /// Opens the subkey writable and creates it when absent. CreateSubKey also builds any
        /// missing parent keys, so a fresh profile gets the whole path on the first write.
        /// </summary>
        private bool SetRegistryInt(
            string nodePath,    // the node path to write to
            string keyName,     // the key name to write to
            int keyValue)   // the key value to write
        {
            try
            {

                // open registry path
                RegistryKey subKey = Registry.CurrentUser.OpenSubKey(nodePath, true);
                // OpenSubKey returns null rather than throwing when the path is absent, which is
                // what triggers creation.
                if (subKey == null)
                {
                    // registry path doesn't exist
                    subKey = Registry.CurrentUser.CreateSubKey(nodePath,
                        RegistryKeyPermissionCheck.ReadWriteSubTree);
                }
                // Covers the case where creation also yields no key.
                if (subKey == null)
                {
                    return false;
                }

                // write value into key
                subKey.SetValue(keyName, keyValue, RegistryValueKind.DWord);

                // close registry key
                subKey.Close();
                // Returns false only through the null check or an exception; the property setters
                // ignore this result, so a failed write is silent.
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Same flow as SetRegistryInt, storing the value as a REG_SZ string instead of a DWORD.
        /// </summary>
        private bool SetRegistryString(
            string nodePath,    // the node path to write to
            string keyName,     // the key name to write to
            string keyValue)   // the key value to write
        {
            try
            {
                // open registry path
                RegistryKey subKey = Registry.CurrentUser.OpenSubKey(nodePath, true);
                if (subKey == null)
                {
                    // registry path doesn't exist
                    subKey = Registry.CurrentUser.CreateSubKey(nodePath,
                        RegistryKeyPermissionCheck.ReadWriteSubTree);
                }
                if (subKey == null)
                {
                    return false;
                }

                // write value into key
                subKey.SetValue(keyName, keyValue, RegistryValueKind.String);

                // close registry key
                subKey.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        private string URIFormat(string uri)
        {
            if(uri.StartsWith(@"ftp://"))
                return uri;
            return @"ftp://" + uri;
        }
        #endregion // PRIVATE METHODS

        #region PROPERTIES
        // ###########################################################################  
        // PROPERTIES
        // ###########################################################################  
        public string LogFolderRoot
        {
            get
            {
                string value = string.Empty;
                // The default applies only when reading fails; a stored empty string is returned
                // as is.
                if (!GetRegistryString(PathGeneral, @"Log folder", out value))
                    value = @"C:\CMDCATCatalog\Manager\Log\";
                return value;
            }
            set
            {
                SetRegistryString(PathGeneral, @"Log folder", value);
            }
        }
        public bool StartMaximized
        {
            get
            {
                int value = 0;
                if (!GetRegistryInt(PathGeneral, @"Start maximized", out value))
                    value = 0;
                // Any non-zero DWORD reads as true, while the setter only ever writes 1 or 0.
                return value != 0;
            }
            set
            {
                SetRegistryInt(PathGeneral, "Start maximized", value ? 1: 0);
            }
        }
        public bool InitializeMenuHide
        {
            get
            {
                int value = 0;
                // Stored in the data initialization subkey, not the general one, with the same 1/0
                // encoding as StartMaximized.
                if (!GetRegistryInt(PathDataNew, @"Initialize menu hide", out value))
                    value = 0;
                return value != 0;
            }
            set
            {
                SetRegistryInt(PathDataNew, "Initialize menu hide", value ? 1 : 0);
            }
        }
        
        public string ExportConnectionString
        {
            get
            {
                // Built on each call from ExportCatalog, so a changed export root takes effect
                // immediately. The string targets the Jet 4.0 OLE DB provider with a database
                // password.
                return "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + ExportCatalog + ";Jet OLEDB:Database Password=<DB_PASSWORD>;";
            }
        }
        public string ExportCatalog
        {
            get
            {
                // With the default root this gives
                // C:\CMDCATCatalog\Export\Data\VideoCatalogoDF.mdb.
                return Path.Combine(ExportFolderDB, @"VideoCatalogoDF.mdb");
            }
        }
        public string ExportFolderRoot
        {
            get
            {
                string value = string.Empty;
                // The default ends in a backslash; Path.Combine works with or without it, so a
                // stored value lacking the trailing separator gives the same derived paths.
                if (!GetRegistryString(PathDataNew, @"Export folder", out value))
                    value = @"C:\CMDCATCatalog\Export\";
                return value;
            }
            set
            {
                SetRegistryString(PathDataNew, @"Export folder", value);
            }
        }
        public string ExportFolderDB
        {
            get
            {
                // For example, root C:\CMDCATCatalog\Export\ gives C:\CMDCATCatalog\Export\Data.
                return Path.Combine(ExportFolderRoot, "Data");
            }
        }
        public string ExportFolderPicture
        {
            get
            {
                // Pictures sit beside the Data folder under the same root.
                return Path.Combine(ExportFolderRoot, "Foto");
            }
        }
        public string ExportLog
        {
            get
            {
                // The log file is placed directly in the export root, not in Data.
                return Path.Combine(ExportFolderRoot, @"Log.txt");
            }
        }

        /// <summary>
        /// Mirrors the export connection string but follows ImportFolderRoot, so both catalogs
        /// share the same file name and differ only by root folder.
        /// </summary>
        public string ImportConnectionString
        {
            get
            {
                return "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + ImportCatalog + ";Jet OLEDB:Database Password=<DB_PASSWORD>;";
            }
        }
        public string ImportCatalog
        {
            get
            {
                return Path.Combine(ImportFolderDB, @"VideoCatalogoDF.mdb");
            }
        }
        public string ImportFolderRoot
        {
            get
            {
                string value = string.Empty;
                // Read from the same data initialization subkey as the export root, under its own
                // value name.
                if (!GetRegistryString(PathDataNew, @"Import folder", out value))
                    value = @"C:\CMDCATCatalog\Import\";
                return value;
            }
            set
            {
                SetRegistryString(PathDataNew, @"Import folder", value);
            }
        }
        public string ImportFolderDB
        {
            get
            {
                // For example, root C:\CMDCATCatalog\Import\ gives C:\CMDCATCatalog\Import\Data.
                return Path.Combine(ImportFolderRoot, "Data");
            }
        }
        public string ImportFolderPicture
        {
            get
            {
                return Path.Combine(ImportFolderRoot, "Foto");
            }
        }
        public string ImportLog
        {
            get
            {
                // Like ExportLog, this file is placed directly in the import root.
                return Path.Combine(ImportFolderRoot, @"Log.txt");
            }
        }

        public string UpdatePictureFolder
        {
            get
            {
                string value = string.Empty;
                // Unlike the other folder defaults, this one has no trailing backslash; callers
                // that combine it with Path.Combine are unaffected.
                if (!GetRegistryString(PathDataUpdate, "Update picture folder", out value))
                    value = @"C:\CMDCATCatalog\Images";
                return value;
            }
            set
            {
                SetRegistryString(PathDataUpdate, "Update picture folder", value);
            }
        }
        public int UpdateCheckInterval
        {
            get
            {
                int value = 0;
                // 300 is used only when the value is missing or not a DWORD; a stored 0 is
                // returned as 0, not replaced.
                if (!GetRegistryInt(PathDataUpdate, "Updates check interval", out value))
                    value = 300;
                return value;
            }
            set
            {
                SetRegistryInt(PathDataUpdate, "Updates check interval", value);
            }
        }
        public string FTPMDBServer
        {
            get
            {
                string value = string.Empty;
                if (!GetRegistryString(PathFTP, "MDB Server", out value))
                    value = @"ftp://ftp.catalog-data.example";
                return value;
            }
            set
            {
                SetRegistryString(PathFTP, "MDB Server", URIFormat(value));
            }
        }
        public string FTPMDBSubfolder
        {
            get
            {
                string value = string.Empty;
                // A folder name only; it is stored without normalization or separators.
                if (!GetRegistryString(PathFTP, "MDB Subfolder", out value))
                    value = "mdb-database";
                return value;
            }
            set
            {
                SetRegistryString(PathFTP, "MDB Subfolder", value);
            }
        }
        public string FTPMDBUsername
        {
            get
            {
                string value = string.Empty;
                // The MDB and ZIP usernames fall back to the same default but are stored
                // separately.
                if (!GetRegistryString(PathFTP, "MDB Username", out value))
                    value = "catalog_user";  
                return value;
            }
            set
            {
                SetRegistryString(PathFTP, "MDB Username", value);
            }
        }
        public string FTPMDBPassword
        {
            get
            {
                string value = string.Empty;
                // Stored as plain REG_SZ text, like every other string setting here.
                if (!GetRegistryString(PathFTP, "MDB Password", out value))
                    value = "<FTP_PASSWORD>";
                return value;
            }
            set
            {
                SetRegistryString(PathFTP, "MDB Password", value);
            }
        }

        public string FTPZIPServer
        {
            get
            {
                string value = string.Empty;
                // Same pattern as FTPMDBServer, in the same FTP subkey but under its own value
                // names.
                if (!GetRegistryString(PathFTP, "ZIP Server", out value))
                    value = @"ftp://ftp.catalog-files.example";
                return value;
            }
            set
            {
                // Normalized the same way as the MDB server before storing.
                SetRegistryString(PathFTP, "ZIP Server", URIFormat(value));
            }
        }
        public string FTPZIPSubfolder
        {
            get
            {
                string value = string.Empty;
                if (!GetRegistryString(PathFTP, "ZIP Subfolder", out value))
                    value = "catalog-archive";
                return value;
            }
            set
            {
                SetRegistryString(PathFTP, "ZIP Subfolder", value);
            }
        }
        public string FTPZIPUsername
        {
            get
            {
                string value = string.Empty;
                // Changing this does not affect FTPMDBUsername, even though both share a default.
                if (!GetRegistryString(PathFTP, "ZIP Username", out value))
                    value = "catalog_user";
                return value;
            }
            set
            {
                SetRegistryString(PathFTP, "ZIP Username", value);
            }
        }
        public string FTPZIPPassword
        {
            get
            {
                string value = string.Empty;
                // Falls back to a built-in value when unreadable; the setter stores whatever text
                // it is given without checks.
                if (!GetRegistryString(PathFTP, "ZIP Password", out value))
                    value = "<FTP_PASSWORD>";
                return value;
            }
            set
            {
                SetRegistryString(PathFTP, "ZIP Password", value);
            }
        }
        #endregion // PROPERTIES
    }
}
