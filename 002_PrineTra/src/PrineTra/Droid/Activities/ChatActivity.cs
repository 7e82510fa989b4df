using Android.App;
using Android.Content.PM;
using Android.Views;
using PrineTra.Droid.Fragments;

namespace PrineTra.Droid.Activities
{
    /// <summary>
    /// Hosts the chat of a conversation. The chat fragment reads the other party from this
    /// activity's extras: ProChatUserId and ProApelido (patient), PATIENT (professional), and
    /// READONLY for a paused account.
    /// </summary>
    [Activity(Label = "Mensagens", Theme = "@style/AppThemeWithTitle", WindowSoftInputMode = SoftInput.AdjustResize, ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class ChatActivity : BaseActivity
    {
        private ChatFragment chat;

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();

            chat = new ChatFragment();
            FragmentManager.BeginTransaction().Add(Resource.Id.frgChat, chat, "CHAT_CONVERSATION").Commit();
        }

        /// <summary>
        /// Leaving the chat closes its connection first.
        /// </summary>
        public override async void OnBackPressed()
        {
            await chat.MataTudo();
            base.OnBackPressed();
        }

        protected override void OnDestroy()
        {
            chat?.Destroy();
            base.OnDestroy();
        }
    }
}
