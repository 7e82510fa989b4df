using System;
using Android.Runtime;

namespace IO.Agora.Metachat
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatSceneEventHandler']"
	[Register ("io/agora/metachat/IMetachatSceneEventHandler", "", "IO.Agora.Metachat.IMetachatSceneEventHandlerInvoker")]
	public partial interface IMetachatSceneEventHandler : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatSceneEventHandler']/method[@name='onEnterSceneResult' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onEnterSceneResult", "(I)V", "GetOnEnterSceneResult_IHandler:IO.Agora.Metachat.IMetachatSceneEventHandlerInvoker, JalraLia.Xamarin.Android")]
		void OnEnterSceneResult (int errorCode);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatSceneEventHandler']/method[@name='onEnumerateVideoDisplaysResult' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("onEnumerateVideoDisplaysResult", "([Ljava/lang/String;)V", "GetOnEnumerateVideoDisplaysResult_arrayLjava_lang_String_Handler:IO.Agora.Metachat.IMetachatSceneEventHandlerInvoker, JalraLia.Xamarin.Android")]
		void OnEnumerateVideoDisplaysResult (string?[]? displayIds);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatSceneEventHandler']/method[@name='onLeaveSceneResult' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onLeaveSceneResult", "(I)V", "GetOnLeaveSceneResult_IHandler:IO.Agora.Metachat.IMetachatSceneEventHandlerInvoker, JalraLia.Xamarin.Android")]
		void OnLeaveSceneResult (int errorCode);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatSceneEventHandler']/method[@name='onRecvMessageFromScene' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("onRecvMessageFromScene", "([B)V", "GetOnRecvMessageFromScene_arrayBHandler:IO.Agora.Metachat.IMetachatSceneEventHandlerInvoker, JalraLia.Xamarin.Android")]
		void OnRecvMessageFromScene (byte[]? message);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatSceneEventHandler']/method[@name='onReleasedScene' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onReleasedScene", "(I)V", "GetOnReleasedScene_IHandler:IO.Agora.Metachat.IMetachatSceneEventHandlerInvoker, JalraLia.Xamarin.Android")]
		void OnReleasedScene (int status);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatSceneEventHandler']/method[@name='onUserPositionChanged' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.metachat.MetachatUserPositionInfo']]"
		[Register ("onUserPositionChanged", "(Ljava/lang/String;Lio/agora/metachat/MetachatUserPositionInfo;)V", "GetOnUserPositionChanged_Ljava_lang_String_Lio_agora_metachat_MetachatUserPositionInfo_Handler:IO.Agora.Metachat.IMetachatSceneEventHandlerInvoker, JalraLia.Xamarin.Android")]
		void OnUserPositionChanged (string? uid, IO.Agora.Metachat.MetachatUserPositionInfo? posInfo);
	}
}
