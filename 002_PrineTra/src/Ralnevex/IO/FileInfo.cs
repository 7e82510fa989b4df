using System.Text;

namespace Ralnevex.IO
{
    /// <summary>
    /// A file by its full path, read and written through FileManager.
    /// </summary>
    public class FileInfo
    {
        public FileInfo(string path)
        {
            this.FullPath = path;
        }

        public string FullPath { get; }

        public string DirectoryName => System.IO.Path.GetDirectoryName(this.FullPath);

        /// <summary>
        /// Length in bytes; 0 when the file does not exist.
        /// </summary>
        public long Size => this.Exists() ? new System.IO.FileInfo(this.FullPath).Length : 0;

        public bool Exists()
        {
            return FileManager.FileExists(this.FullPath);
        }

        public byte[] ReadAll()
        {
            return FileManager.ReadFile(this.FullPath);
        }

        public string ReadAllText()
        {
            var data = this.ReadAll();
            return Encoding.UTF8.GetString(data, 0, data.Length);
        }

        public void WriteAll(byte[] data)
        {
            FileManager.WriteFile(this.FullPath, data);
        }

        public void WriteAll(string text)
        {
            this.WriteAll(Encoding.UTF8.GetBytes(text));
        }
    }
}
