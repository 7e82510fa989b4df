/*
 * Adds a Users property to TopicOptions and UserList. The property reads and writes the Java users
 * field, an ArrayList, directly through _members instead of through a setter method.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace IO.Agora.Rtm2
{
	public partial class TopicOptions
	{
		[Register ("users")]
		public System.Collections.IList Users {
			get {
				// The field is read as a local reference, and the JavaList wrapper takes ownership
				// of it through TransferLocalRef.
				var __v = _members.InstanceFields.GetObjectValue ("users.Ljava/util/ArrayList;", this);
				return Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts value into a Java list local reference, stores it in the field and
				// frees the local reference, even if the store throws.
				IntPtr native_value = Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("users.Ljava/util/ArrayList;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
namespace IO.Agora.Rtm2
{
	public partial class UserList
	{
		[Register ("users")]
		public System.Collections.IList Users {
			get {
				// Same field access as in TopicOptions: the JavaList wrapper owns the returned
				// reference.
				var __v = _members.InstanceFields.GetObjectValue ("users.Ljava/util/ArrayList;", this);
				return Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The temporary Java list reference is freed after the store; the field holds its
				// own reference to the list.
				IntPtr native_value = Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("users.Ljava/util/ArrayList;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
