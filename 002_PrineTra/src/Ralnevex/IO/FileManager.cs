/*
 * Static file API backed by one platform instance. A subclass registers itself through
 * RegisterInstance. Every static helper then forwards to that instance, and the helpers throw if
 * none is registered. The Get*Path, Get*File and GetDocumentDirectory helpers turn a relative name
 * into a full path through FileURL. FileInfo and DirectoryInfo then use the full-path helpers.
 */
using System.IO;

namespace Ralnevex.IO
{
    /// <summary>
    /// Static front over the platform's file storage, registered by a subclass (RegisterInstance).
    /// Names given to the Get*Path/Get*File helpers are relative to the app's Documents or Cache
    /// directory; the other helpers take full paths.
    /// </summary>
    public abstract class FileManager
    {
        /// <summary>
        /// The registered platform instance; it is null until a subclass calls RegisterInstance.
        /// </summary>
        private static FileManager _instance;

        /// <summary>
        /// Each call replaces any instance registered before it, so the latest registration is the
        /// one used.
        /// </summary>
        protected void RegisterInstance()
        {
            FileManager._instance = this;
        }

        public abstract string FileURL(AppDirectories directory, string filename);
        /// <summary>
        /// A stream opened for writing by default; pass false to read.
        /// </summary>
        public abstract Stream FileStream(string file, bool towrite = true);
        public abstract void Write(string file, byte[] data);
        public abstract void Write(string file, Stream data);
        public abstract byte[] Read(string file);
        public abstract void Delete(string file);
        public abstract bool Exists(string file);
        public abstract void CreateDirectory(string directory);
        public abstract void Move(string from, string to);
        public abstract Stream OpenResource(string name);
        public abstract Stream OpenResource(string name, string extension);
        public abstract void MarkNoBackup(string file);

        /// <summary>
        /// Only builds the path; nothing is created on disk.
        /// </summary>
        public static string GetDocumentFilePath(string name)
        {
            return _instance.FileURL(AppDirectories.Document, name);
        }

        public static string GetCacheFilePath(string name)
        {
            return _instance.FileURL(AppDirectories.Cache, name);
        }

        public static FileInfo GetDocumentFile(string name)
        {
            return new FileInfo(GetDocumentFilePath(name));
        }

        public static FileInfo GetCacheFile(string name)
        {
            return new FileInfo(GetCacheFilePath(name));
        }

        /// <summary>
        /// Takes its path from the Document file path of the name. The directory is not created
        /// until Create is called.
        /// </summary>
        public static DirectoryInfo GetDocumentDirectory(string name)
        {
            return new DirectoryInfo(GetDocumentFilePath(name));
        }

        /// <summary>
        /// Takes a full path, not a name relative to Documents or Cache.
        /// </summary>
        public static bool FileExists(string path)
        {
            return _instance.Exists(path);
        }

        public static void DeleteFile(string path)
        {
            _instance.Delete(path);
        }

        public static byte[] ReadFile(string path)
        {
            return _instance.Read(path);
        }

        public static void WriteFile(string path, byte[] data)
        {
            _instance.Write(path, data);
        }

        public static void CreateADirectory(string path)
        {
            _instance.CreateDirectory(path);
        }

        public static Stream GetFileStream(string path, bool towrite)
        {
            return _instance.FileStream(path, towrite);
        }

        public static void SetNoBackup(string path)
        {
            _instance.MarkNoBackup(path);
        }
    }
}
