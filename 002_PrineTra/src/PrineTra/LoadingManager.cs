/*
 * Shows and hides a single non-cancelable loading dialog shared across the app, retrying after 500
 * ms when showing or dismissing throws. Each call cancels the opposite pending retry, so a late
 * show cannot reopen a dialog that was meant to close.
 */
using Android.App;
using System.Threading.Tasks;

namespace PrineTra
{
    class LoadingManager
    {
        public static LoadingManager Instange { get; } = new LoadingManager();

        [System.Obsolete]
        private LoadingDialog dialog;
        private bool cancelDismiss;
        private bool cancelDisplay;
        private int tries;

        private LoadingManager() { }

        public void LoadForActivity(Activity activity)
        {
            try
            {
                if (dialog != null) return;
                // Stops any pending dismiss retry, since a dialog is being shown now.
                cancelDismiss = true;
                dialog = new LoadingDialog();
                dialog.Cancelable = false;
                dialog.Show(activity.FragmentManager, "loading");
            }
            catch
            {
                dialog = null;
                // Arms the display retry; a later Dismiss sets cancelDisplay and aborts it.
                cancelDisplay = false;
                DelayDisplay(activity);
            }
        }

        public void Dismiss()
        {
            cancelDisplay = true;
            if (dialog != null)
            {
                try
                {
                    dialog.Dismiss();
                    dialog.Dispose();
                    dialog = null;
                }
                catch
                {
                    // dialog stays set, so the retry's Dismiss tries the same dialog again;
                    // LoadForActivity sets cancelDismiss to stop it.
                    cancelDismiss = false;
                    DelayDismiss();
                }
            }
        }

        private async void DelayDismiss()
        {
            await Task.Delay(500);
            if (cancelDismiss) return;
            Dismiss();
        }

        private async void DelayDisplay(Activity activity)
        {
            await Task.Delay(500);
            if (cancelDisplay) return;
            LoadForActivity(activity);
        }
    }
}
