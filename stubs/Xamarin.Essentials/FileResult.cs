// Stand-in for Xamarin.Essentials.FileResult: a file the user picked, read from the Device's disk.
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public partial class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }

        public string FileName => Path.GetFileName(FullPath);

        public Task<Stream> OpenReadAsync()
        {
            return Task.FromResult<Stream>(File.OpenRead(FullPath));
        }
    }
}
