/*
 * Checks how FileManager and AttachmentHelper map names to paths under the app's files and cache
 * directories. The tests compare against the directories reported by the fixture's App. They also
 * write and read an attachment through Ralnevex.IO to confirm that the path helpers and the file
 * wrapper agree.
 */
using System.IO;
using PrineTra;
using Ralnevex.IO;
using Xunit;

namespace PrineTra.Tests.Services
{
    /// <summary>
    /// The app's files live under its files directory (Documents) and its cache directory (Cache),
    /// as set up at start-up.
    /// </summary>
    [Collection("Service layer")]
    public class FileManagerTests
    {
        private readonly AppBackend backend;

        public FileManagerTests(AppBackend backend)
        {
            this.backend = backend;
        }

        [Fact]
        public void Documents_and_cache_names_resolve_under_the_app_directories()
        {
            var files = backend.App.FilesDir.AbsolutePath;
            var cache = backend.App.CacheDir.AbsolutePath;

            Assert.Equal(Path.Combine(files, "Attachments.json"), FileManager.GetDocumentFilePath("Attachments.json"));
            Assert.Equal(Path.Combine(cache, "f1"), FileManager.GetCacheFilePath("f1"));
            // A name with a subfolder, such as "Network/cachelist.dat", resolves under the files
            // directory, so its parent directory is files/Network.
            Assert.Equal(Path.Combine(files, "Network"), FileManager.GetDocumentFile("Network/cachelist.dat").DirectoryName);
            Assert.Equal(Path.Combine(cache, "f2"), FileManager.GetCacheFile("f2").FullPath);
        }

        [Fact]
        public void An_attachment_is_written_and_read_under_Documents_Att()
        {
            var attachment = new ChatMessageAttachment { Id = "att-42", Type = "application/pdf" };

            // The local name combines the attachment Id with an extension taken from its MIME
            // type, so att-42 with application/pdf becomes Att/att-42.pdf.
            var path = AttachmentHelper.GetAttachmentLocalFile(attachment);
            Assert.Equal(Path.Combine(backend.App.FilesDir.AbsolutePath, "Att", "att-42.pdf"), path);

            // The name is fully qualified because the System.IO and Ralnevex.IO usings both bring
            // in a FileInfo.
            var file = new Ralnevex.IO.FileInfo(path);
            file.WriteAll("conteúdo");
            Assert.True(AttachmentHelper.AttachmentFileExists(attachment));
            Assert.Equal("conteúdo", FileManager.GetDocumentDirectory("Att").GetFile("att-42.pdf").ReadAllText());
            // Size is checked against the bytes on disk rather than the 8 characters of
            // "conteúdo", because the ú may be stored as more than one byte.
            Assert.Equal(File.ReadAllBytes(path).Length, file.Size);
        }
    }
}
