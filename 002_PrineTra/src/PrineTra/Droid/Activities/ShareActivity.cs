/*
 * Sends an invitation from two fields. The button passes the address and the message to the base
 * screen's SendInvite, and Clear empties both fields.
 */
using Android.App;
using Android.Content.PM;
using Android.Widget;
using Core.Droid;
using Ralnevex.UI;

namespace PrineTra.Droid.Activities
{
    /// <summary>
    /// Invite someone to the service by e-mail, with a message.
    /// </summary>
    [Activity(Label = "Compartilhe", Theme = "@style/AppThemeWithTitle", ScreenOrientation = ScreenOrientation.UserPortrait)]
    public class ShareActivity : InviteScreen
    {
        [FromLayout] private EditText etEmail;
        [FromLayout] private EditText etMessage;
        [FromLayout] private Button btSend;

        protected override void ViewDidCreated()
        {
            base.ViewDidCreated();
            ActionBar?.SetDisplayHomeAsUpEnabled(true);

            // Only the address is trimmed. The message is sent exactly as typed.
            btSend.Click += new SingleClick((sender, e) => SendInvite(etEmail.Text.Trim(), etMessage.Text)).Click;
        }

        protected override void Clear()
        {
            etEmail.Text = string.Empty;
            etMessage.Text = string.Empty;
        }
    }
}
