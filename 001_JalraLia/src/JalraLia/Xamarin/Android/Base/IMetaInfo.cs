using Android.Runtime;
using System;

namespace JalraLia.Xamarin.Android.Base
{
    /// <summary>
    /// This type binds the Java interface in the base package. It is distinct from
    /// IMetadataObserver in the main namespace.
    /// </summary>
    [Register("io/agora/base/IMetaInfo", "", "JalraLia.Xamarin.Android.Base.IMetaInfoInvoker")]
    public interface IMetaInfo : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Both members are read-only getters, bound through getId and getTag.
        /// </summary>
        int Id { [Register("getId", "()I", "GetGetIdHandler:JalraLia.Xamarin.Android.Base.IMetaInfoInvoker, JalraLia.Xamarin.Android")] get; }
        string Tag { [Register("getTag", "()Ljava/lang/String;", "GetGetTagHandler:JalraLia.Xamarin.Android.Base.IMetaInfoInvoker, JalraLia.Xamarin.Android")] get; }
    }
}
