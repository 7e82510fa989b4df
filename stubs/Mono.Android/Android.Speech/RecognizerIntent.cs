// Stand-in for android.speech.RecognizerIntent (the app names the namespace; nothing of it is called).
using Android.Runtime;

namespace Android.Speech
{
    public partial class RecognizerIntent : Java.Lang.Object
    {
        private RecognizerIntent()
        {
        }
    }
}
