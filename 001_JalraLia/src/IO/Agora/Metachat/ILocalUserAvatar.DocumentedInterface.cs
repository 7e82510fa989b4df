using System;
using Android.Runtime;

namespace IO.Agora.Metachat
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']"
	[Register ("io/agora/metachat/ILocalUserAvatar", "", "IO.Agora.Metachat.ILocalUserAvatarInvoker")]
	public partial interface ILocalUserAvatar : IJavaObject, IDisposable
	{
		/// <summary>
		/// Get-only binding of getDressInfo(), and it may return null. Writes go through
		/// SetDressInfo, which returns an int status rather than throwing. Callers should therefore
		/// check that result instead of expecting an exception.
		/// </summary>
		DressInfo? DressInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='getDressInfo' and count(parameter)=0]"
			[Register ("getDressInfo", "()Lio/agora/metachat/DressInfo;", "GetGetDressInfoHandler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// Binds getFaceInfo() and may be null. The matching write is SetFaceInfo, which returns an
		/// int status. There is no property setter, so assigning to this property does not compile.
		/// </summary>
		FaceInfo? FaceInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='getFaceInfo' and count(parameter)=0]"
			[Register ("getFaceInfo", "()Lio/agora/metachat/FaceInfo;", "GetGetFaceInfoHandler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// The managed name is ModelInfo, but the type is AvatarModelInfo. Both this getter and
		/// SetModelInfo map to the Java methods getModelInfo and setModelInfo. Renaming only one of
		/// the two breaks the pairing that readers expect.
		/// </summary>
		AvatarModelInfo? ModelInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='getModelInfo' and count(parameter)=0]"
			[Register ("getModelInfo", "()Lio/agora/metachat/AvatarModelInfo;", "GetGetModelInfoHandler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		/// <summary>
		/// Binds getUserInfo() and may be null. Like the other avatar fields, it is read here and
		/// changed only through SetUserInfo, which returns an int status.
		/// </summary>
		MetachatUserInfo? UserInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='getUserInfo' and count(parameter)=0]"
			[Register ("getUserInfo", "()Lio/agora/metachat/MetachatUserInfo;", "GetGetUserInfoHandler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='applyInfo' and count(parameter)=0]"
		[Register ("applyInfo", "()I", "GetApplyInfoHandler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
		int ApplyInfo ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='getExtraCustomInfo' and count(parameter)=0]"
		[Register ("getExtraCustomInfo", "()[B", "GetGetExtraCustomInfoHandler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
		byte[]? GetExtraCustomInfo ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='setDressInfo' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.DressInfo']]"
		[Register ("setDressInfo", "(Lio/agora/metachat/DressInfo;)I", "GetSetDressInfo_Lio_agora_metachat_DressInfo_Handler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
		int SetDressInfo (IO.Agora.Metachat.DressInfo? dressInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='setExtraCustomInfo' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setExtraCustomInfo", "([B)I", "GetSetExtraCustomInfo_arrayBHandler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
		int SetExtraCustomInfo (byte[]? extraCustomInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='setFaceInfo' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.FaceInfo']]"
		[Register ("setFaceInfo", "(Lio/agora/metachat/FaceInfo;)I", "GetSetFaceInfo_Lio_agora_metachat_FaceInfo_Handler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
		int SetFaceInfo (IO.Agora.Metachat.FaceInfo? faceInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='setModelInfo' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.AvatarModelInfo']]"
		[Register ("setModelInfo", "(Lio/agora/metachat/AvatarModelInfo;)I", "GetSetModelInfo_Lio_agora_metachat_AvatarModelInfo_Handler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
		int SetModelInfo (IO.Agora.Metachat.AvatarModelInfo? modelInfo);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='ILocalUserAvatar']/method[@name='setUserInfo' and count(parameter)=1 and parameter[1][@type='io.agora.metachat.MetachatUserInfo']]"
		[Register ("setUserInfo", "(Lio/agora/metachat/MetachatUserInfo;)I", "GetSetUserInfo_Lio_agora_metachat_MetachatUserInfo_Handler:IO.Agora.Metachat.ILocalUserAvatarInvoker, JalraLia.Xamarin.Android")]
		int SetUserInfo (IO.Agora.Metachat.MetachatUserInfo? userInfo);
	}
}
