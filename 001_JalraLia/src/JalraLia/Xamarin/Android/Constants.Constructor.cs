using System;
using Android.Runtime;
using Java.Interop;

namespace JalraLia.Xamarin.Android {

	public partial class Constants {

		/// <summary>
		/// Wraps an existing Java object; subclasses (RtmConstants) pass their handle on through it.
		/// </summary>
		protected Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
