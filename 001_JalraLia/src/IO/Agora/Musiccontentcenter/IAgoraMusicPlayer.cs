using System;
using Android.Runtime;

namespace IO.Agora.Musiccontentcenter
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.agora.musiccontentcenter']/interface[@name='IAgoraMusicPlayer']"
	[Register ("io/agora/musiccontentcenter/IAgoraMusicPlayer", "", "IO.Agora.Musiccontentcenter.IAgoraMusicPlayerInvoker")]
	public partial interface IAgoraMusicPlayer : JalraLia.Xamarin.Android.MediaPlayer.IMediaPlayer
	{
		/// <summary>
		/// Binds getPlaySrc() and may return null. This interface extends IMediaPlayer, so an
		/// implementation must also provide every member of that interface. The two Open overloads
		/// differ only in the first parameter, string url versus long songCode, and are told apart
		/// by their JNI signatures "(Ljava/lang/String;J)I" and "(JJ)I".
		/// </summary>
		string? PlaySrc {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.musiccontentcenter']/interface[@name='IAgoraMusicPlayer']/method[@name='getPlaySrc' and count(parameter)=0]"
			[Register ("getPlaySrc", "()Ljava/lang/String;", "GetGetPlaySrcHandler:IO.Agora.Musiccontentcenter.IAgoraMusicPlayerInvoker, JalraLia.Xamarin.Android")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.musiccontentcenter']/interface[@name='IAgoraMusicPlayer']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()I", "GetDestroyHandler:IO.Agora.Musiccontentcenter.IAgoraMusicPlayerInvoker, JalraLia.Xamarin.Android")]
		int Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.musiccontentcenter']/interface[@name='IAgoraMusicPlayer']/method[@name='open' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("open", "(Ljava/lang/String;J)I", "GetOpen_Ljava_lang_String_JHandler:IO.Agora.Musiccontentcenter.IAgoraMusicPlayerInvoker, JalraLia.Xamarin.Android")]
		int Open (string? url, long startPos);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.musiccontentcenter']/interface[@name='IAgoraMusicPlayer']/method[@name='open' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("open", "(JJ)I", "GetOpen_JJHandler:IO.Agora.Musiccontentcenter.IAgoraMusicPlayerInvoker, JalraLia.Xamarin.Android")]
		int Open (long songCode, long startPos);

		// Metadata.xml XPath method reference: path="/api/package[@name='io.agora.musiccontentcenter']/interface[@name='IAgoraMusicPlayer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()I", "GetStopHandler:IO.Agora.Musiccontentcenter.IAgoraMusicPlayerInvoker, JalraLia.Xamarin.Android")]
		int Stop ();
	}
}
