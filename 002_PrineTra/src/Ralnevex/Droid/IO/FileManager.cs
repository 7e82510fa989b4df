/*
 * Android implementation of the shared Ralnevex file manager. Init registers an instance bound to
 * a Context. Document and Cache paths resolve under the app's private files and cache directories.
 * Reads, writes, deletes and moves go to System.IO.File. Existence checks and directory creation
 * use Java.IO.File. Resources come from the APK assets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralnevex.IO;
using System.IO;
using Android.Content;
using Java.IO;

namespace Ralnevex.Droid.IO
{
    public class FileManager : Ralnevex.IO.FileManager
    {
        Context _context;

        public static void Init(Context context)
        {
            new FileManager(context).RegisterInstance();
        }

        public FileManager(Context context)
        {
            _context = context;
        }

        public override string FileURL(AppDirectories directory, string filename)
        {
            switch (directory)
            {
                case AppDirectories.Document:
                    return System.IO.Path.Combine(_context.FilesDir.AbsolutePath, filename);
                case AppDirectories.Cache:
                    return System.IO.Path.Combine(_context.CacheDir.AbsolutePath, filename);
                // Any other directory value gives a null path.
                default:
                    return null;
            }
        }

        public override Stream FileStream(string file, bool towrite = true)
        {
            // Writing creates the file or truncates an existing one. Reading opens it read-only.
            if (towrite)
                return System.IO.File.Create(file);
            else
                return System.IO.File.OpenRead(file);
        }

        public override void Write(string file, byte[] data)
        {
            System.IO.File.WriteAllBytes(file, data);
        }

        public override void Write(string file, Stream data)
        {
            using (var f = System.IO.File.Create(file))
            {
                // Copies from the source stream's current position to its end.
                data.CopyTo(f);
            }
        }

        public override byte[] Read(string file)
        {
            return System.IO.File.ReadAllBytes(file);
        }

        public override void Delete(string file)
        {
            System.IO.File.Delete(file);
        }

        public override bool Exists(string file)
        {
            // Also returns true when the path is an existing directory.
            return new Java.IO.File(file).Exists();
        }

        public override void CreateDirectory(string directory)
        {
            // Mkdirs also creates any missing parent directories. Its result is ignored.
            new Java.IO.File(directory).Mkdirs();
        }

        public override void Move(string from, string to)
        {
            System.IO.File.Move(from, to);
        }

        public override System.IO.Stream OpenResource(string name)
        {
            return _context.Assets.Open(name);
        }

        public override System.IO.Stream OpenResource(string name, string extension)
        {
            // For example, ("logo", "png") opens the asset "logo.png".
            return OpenResource(string.Format("{0}.{1}", name, extension));
        }

        /// <summary>
        /// Does nothing on this platform.
        /// </summary>
        public override void MarkNoBackup(string file)
        {
        }
    }
}
