using System;
using Android.Runtime;

namespace IO.Agora.Metachat
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatEventHandler']"
	[Register ("io/agora/metachat/IMetachatEventHandler", "", "IO.Agora.Metachat.IMetachatEventHandlerInvoker")]
	public partial interface IMetachatEventHandler : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatEventHandler']/method[@name='onConnectionStateChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onConnectionStateChanged", "(II)V", "GetOnConnectionStateChanged_IIHandler:IO.Agora.Metachat.IMetachatEventHandlerInvoker, JalraLia.Xamarin.Android")]
		void OnConnectionStateChanged (int state, int reason);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatEventHandler']/method[@name='onCreateSceneResult' and count(parameter)=2 and parameter[1][@type='io.agora.metachat.IMetachatScene'] and parameter[2][@type='int']]"
		[Register ("onCreateSceneResult", "(Lio/agora/metachat/IMetachatScene;I)V", "GetOnCreateSceneResult_Lio_agora_metachat_IMetachatScene_IHandler:IO.Agora.Metachat.IMetachatEventHandlerInvoker, JalraLia.Xamarin.Android")]
		void OnCreateSceneResult (IO.Agora.Metachat.IMetachatScene? scene, int errorCode);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatEventHandler']/method[@name='onDownloadSceneProgress' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onDownloadSceneProgress", "(JII)V", "GetOnDownloadSceneProgress_JIIHandler:IO.Agora.Metachat.IMetachatEventHandlerInvoker, JalraLia.Xamarin.Android")]
		void OnDownloadSceneProgress (long sceneId, int progress, int state);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatEventHandler']/method[@name='onGetSceneInfosResult' and count(parameter)=2 and parameter[1][@type='io.agora.metachat.MetachatSceneInfo[]'] and parameter[2][@type='int']]"
		[Register ("onGetSceneInfosResult", "([Lio/agora/metachat/MetachatSceneInfo;I)V", "GetOnGetSceneInfosResult_arrayLio_agora_metachat_MetachatSceneInfo_IHandler:IO.Agora.Metachat.IMetachatEventHandlerInvoker, JalraLia.Xamarin.Android")]
		void OnGetSceneInfosResult (IO.Agora.Metachat.MetachatSceneInfo[]? sceneInfos, int errorCode);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.metachat']/interface[@name='IMetachatEventHandler']/method[@name='onRequestToken' and count(parameter)=0]"
		[Register ("onRequestToken", "()V", "GetOnRequestTokenHandler:IO.Agora.Metachat.IMetachatEventHandlerInvoker, JalraLia.Xamarin.Android")]
		void OnRequestToken ();
	}
}
