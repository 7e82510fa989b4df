// Stand-in for com.google.android.gms.tasks.Task: the result of a Play services call, backed by a .NET task.
using System;
using Android.Runtime;

namespace Android.Gms.Tasks
{
    public abstract partial class Task : Java.Lang.Object
    {
        private sealed class Backed : Task
        {
            public Backed(System.Threading.Tasks.Task<Java.Lang.Object> task) : base(task)
            {
            }
        }

        protected Task(System.Threading.Tasks.Task<Java.Lang.Object> task)
        {
            Inner = task;
        }

        protected Task(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        internal System.Threading.Tasks.Task<Java.Lang.Object> Inner { get; }

        public static Task FromTask(System.Threading.Tasks.Task<Java.Lang.Object> task) => new Backed(task);

        public bool IsComplete => Inner.IsCompleted;

        public bool IsSuccessful => Inner.Status == System.Threading.Tasks.TaskStatus.RanToCompletion;

        /// <summary>
        /// Blocks until done, and failures arrive as AggregateException; Play services throws
        /// IllegalStateException when unfinished.
        /// </summary>
        public Java.Lang.Object Result => Inner.Result;
    }
}
