/*
 * Wraps a directory path and passes its existence check and creation to FileManager's static
 * helpers.
 */
namespace Ralnevex.IO
{
    /// <summary>
    /// A directory by its full path, created through FileManager.
    /// </summary>
    public class DirectoryInfo
    {
        public DirectoryInfo(string path)
        {
            this.FullPath = path;
        }

        public string FullPath { get; }

        public bool Exists()
        {
            return FileManager.FileExists(this.FullPath);
        }

        public void Create()
        {
            FileManager.CreateADirectory(this.FullPath);
        }

        /// <summary>
        /// Uses Path.Combine, so a rooted name replaces FullPath instead of being added to it.
        /// </summary>
        public FileInfo GetFile(string name)
        {
            return new FileInfo(System.IO.Path.Combine(this.FullPath, name));
        }
    }
}
