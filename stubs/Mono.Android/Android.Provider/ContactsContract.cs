// Stand-in for android.provider.ContactsContract (the app names ContactsContract.CommonDataKinds in a
// using static; nothing of it is called).
using Android.Runtime;

namespace Android.Provider
{
    public sealed partial class ContactsContract : Java.Lang.Object
    {
        private ContactsContract()
        {
        }

        public sealed partial class CommonDataKinds : Java.Lang.Object
        {
            private CommonDataKinds()
            {
            }
        }
    }
}
