using System;
using Android.Runtime;

namespace IO.Agora.Rtm2
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.rtm2']/interface[@name='IRtmEventHandler']"
    [global::Android.Runtime.Register("io/agora/rtm2/IRtmEventHandler", "", "IO.Agora.Rtm2.IRtmEventHandlerInvoker")]
    public interface IRtmEventHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        // MetadataXPathReference: path="/api/package[@name='io.agora.rtm2']/interface[@name='IRtmEventHandler']/method[@name='onConnectionStateChange' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("onConnectionStateChange", "(Ljava/lang/String;II)V", "GetOnConnectionStateChange_Ljava_lang_String_IIHandler:IO.Agora.Rtm2.IRtmEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnConnectionStateChange(string channelName, int state, int reason);

        // MetadataXPathReference: path="/api/package[@name='io.agora.rtm2']/interface[@name='IRtmEventHandler']/method[@name='onJoinResult' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("onJoinResult", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetOnJoinResult_Ljava_lang_String_Ljava_lang_String_IHandler:IO.Agora.Rtm2.IRtmEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnJoinResult(global::System.String? channelName, global::System.String? userId, int errorCode);

        // MetadataXPathReference: path="/api/package[@name='io.agora.rtm2']/interface[@name='IRtmEventHandler']/method[@name='onJoinTopicResult' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register("onJoinTopicResult", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", "GetOnJoinTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler:IO.Agora.Rtm2.IRtmEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnJoinTopicResult(global::System.String? channelName, global::System.String? userId, global::System.String? topicName, global::System.String? meta, int errorCode);

        // MetadataXPathReference: path="/api/package[@name='io.agora.rtm2']/interface[@name='IRtmEventHandler']/method[@name='onLeaveResult' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("onLeaveResult", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetOnLeaveResult_Ljava_lang_String_Ljava_lang_String_IHandler:IO.Agora.Rtm2.IRtmEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnLeaveResult(string channelName, string userId, int errorCode);

        // MetadataXPathReference: path="/api/package[@name='io.agora.rtm2']/interface[@name='IRtmEventHandler']/method[@name='onLeaveTopicResult' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register("onLeaveTopicResult", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;I)V", "GetOnLeaveTopicResult_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_IHandler:IO.Agora.Rtm2.IRtmEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnLeaveTopicResult(global::System.String? channelName, global::System.String? userId, global::System.String? topicName, global::System.String? meta, int errorCode);

        // MetadataXPathReference: path="/api/package[@name='io.agora.rtm2']/interface[@name='IRtmEventHandler']/method[@name='onMessageEvent' and count(parameter)=1 and parameter[1][@type='io.agora.rtm2.MessageEvent']]"
        [global::Android.Runtime.Register("onMessageEvent", "(Lio/agora/rtm2/MessageEvent;)V", "GetOnMessageEvent_Lio_agora_rtm2_MessageEvent_Handler:IO.Agora.Rtm2.IRtmEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnMessageEvent(global::IO.Agora.Rtm2.MessageEvent? e);

        // MetadataXPathReference: path="/api/package[@name='io.agora.rtm2']/interface[@name='IRtmEventHandler']/method[@name='onPresenceEvent' and count(parameter)=1 and parameter[1][@type='io.agora.rtm2.PresenceEvent']]"
        [global::Android.Runtime.Register("onPresenceEvent", "(Lio/agora/rtm2/PresenceEvent;)V", "GetOnPresenceEvent_Lio_agora_rtm2_PresenceEvent_Handler:IO.Agora.Rtm2.IRtmEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnPresenceEvent(global::IO.Agora.Rtm2.PresenceEvent? e);

        // MetadataXPathReference: path="/api/package[@name='io.agora.rtm2']/interface[@name='IRtmEventHandler']/method[@name='onTopicSubscribed' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='io.agora.rtm2.UserList'] and parameter[5][@type='io.agora.rtm2.UserList'] and parameter[6][@type='int']]"
        [global::Android.Runtime.Register("onTopicSubscribed", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtm2/UserList;Lio/agora/rtm2/UserList;I)V", "GetOnTopicSubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_IHandler:IO.Agora.Rtm2.IRtmEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnTopicSubscribed(string channelName, string userId, string topicName, global::IO.Agora.Rtm2.UserList? successUsers, global::IO.Agora.Rtm2.UserList? failedUsers, int errorCode);

        // MetadataXPathReference: path="/api/package[@name='io.agora.rtm2']/interface[@name='IRtmEventHandler']/method[@name='onTopicUnsubscribed' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='io.agora.rtm2.UserList'] and parameter[5][@type='io.agora.rtm2.UserList'] and parameter[6][@type='int']]"
        [global::Android.Runtime.Register("onTopicUnsubscribed", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/agora/rtm2/UserList;Lio/agora/rtm2/UserList;I)V", "GetOnTopicUnsubscribed_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lio_agora_rtm2_UserList_Lio_agora_rtm2_UserList_IHandler:IO.Agora.Rtm2.IRtmEventHandlerInvoker, JalraLia.Xamarin.Android")]
        void OnTopicUnsubscribed(string channelName, string userId, string topicName, global::IO.Agora.Rtm2.UserList? successUsers, global::IO.Agora.Rtm2.UserList? failedUsers, int errorCode);

    }
}
