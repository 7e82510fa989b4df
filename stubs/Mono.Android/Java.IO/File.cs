// Stand-in for java.io.File: a path on the Device's disk (the host's file system).
using System;
using Android.Runtime;

namespace Java.IO
{
    public partial class File : Java.Lang.Object
    {
        public File(string pathname)
        {
            Path = pathname;
        }

        public File(File parent, string child)
        {
            Path = System.IO.Path.Combine(parent.Path, child);
        }

        public File(string parent, string child)
        {
            Path = System.IO.Path.Combine(parent, child);
        }

        protected File(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public string Path { get; }

        /// <summary>
        /// Resolves . and .. segments, which Java's getAbsolutePath keeps.
        /// </summary>
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public string Name => System.IO.Path.GetFileName(Path);

        public bool Exists() => System.IO.File.Exists(Path) || System.IO.Directory.Exists(Path);

        public bool Mkdirs()
        {
            if (System.IO.Directory.Exists(Path))
                return false;
            // Throws if a file holds the path; java.io.File's mkdirs returns false there.
            System.IO.Directory.CreateDirectory(Path);
            return true;
        }

        public bool Delete()
        {
            if (System.IO.File.Exists(Path))
            {
                System.IO.File.Delete(Path);
                return true;
            }
            if (System.IO.Directory.Exists(Path) && System.IO.Directory.GetFileSystemEntries(Path).Length == 0)
            {
                System.IO.Directory.Delete(Path);
                return true;
            }
            return false;
        }

        public override string ToString() => Path;
    }
}
