using System;
using Android.Runtime;

namespace IO.Agora.Musiccontentcenter
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.musiccontentcenter']/interface[@name='IMusicContentCenterEventHandler']"
	[Register ("io/agora/musiccontentcenter/IMusicContentCenterEventHandler", "", "IO.Agora.Musiccontentcenter.IMusicContentCenterEventHandlerInvoker")]
	public partial interface IMusicContentCenterEventHandler : IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.musiccontentcenter']/interface[@name='IMusicContentCenterEventHandler']/method[@name='onLyricResult' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register ("onLyricResult", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetOnLyricResult_Ljava_lang_String_Ljava_lang_String_IHandler:IO.Agora.Musiccontentcenter.IMusicContentCenterEventHandlerInvoker, JalraLia.Xamarin.Android")]
		void OnLyricResult (string? requestId, string? lyricUrl, int errorCode);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.musiccontentcenter']/interface[@name='IMusicContentCenterEventHandler']/method[@name='onMusicChartsResult' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='io.agora.musiccontentcenter.MusicChartInfo[]'] and parameter[3][@type='int']]"
		[Register ("onMusicChartsResult", "(Ljava/lang/String;[Lio/agora/musiccontentcenter/MusicChartInfo;I)V", "GetOnMusicChartsResult_Ljava_lang_String_arrayLio_agora_musiccontentcenter_MusicChartInfo_IHandler:IO.Agora.Musiccontentcenter.IMusicContentCenterEventHandlerInvoker, JalraLia.Xamarin.Android")]
		void OnMusicChartsResult (string? requestId, IO.Agora.Musiccontentcenter.MusicChartInfo[]? list, int errorCode);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.musiccontentcenter']/interface[@name='IMusicContentCenterEventHandler']/method[@name='onMusicCollectionResult' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='io.agora.musiccontentcenter.Music[]'] and parameter[6][@type='int']]"
		[Register ("onMusicCollectionResult", "(Ljava/lang/String;III[Lio/agora/musiccontentcenter/Music;I)V", "GetOnMusicCollectionResult_Ljava_lang_String_IIIarrayLio_agora_musiccontentcenter_Music_IHandler:IO.Agora.Musiccontentcenter.IMusicContentCenterEventHandlerInvoker, JalraLia.Xamarin.Android")]
		void OnMusicCollectionResult (string? requestId, int page, int pageSize, int total, IO.Agora.Musiccontentcenter.Music[]? list, int errorCode);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.musiccontentcenter']/interface[@name='IMusicContentCenterEventHandler']/method[@name='onPreLoadEvent' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("onPreLoadEvent", "(JILjava/lang/String;II)V", "GetOnPreLoadEvent_JILjava_lang_String_IIHandler:IO.Agora.Musiccontentcenter.IMusicContentCenterEventHandlerInvoker, JalraLia.Xamarin.Android")]
		void OnPreLoadEvent (long songCode, int percent, string? lyricUrl, int status, int errorCode);
	}
}
