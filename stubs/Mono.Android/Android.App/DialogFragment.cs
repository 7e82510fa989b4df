// Stand-in for android.app.DialogFragment: a fragment shown as a dialog (OnCreateDialog, or a plain dialog
// holding the view of OnCreateView) while it is added.
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public partial class DialogFragment : Fragment
    {
        private bool dismissed;

        public DialogFragment()
        {
        }

        protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Dialog Dialog { get; private set; }

        public bool Cancelable { get; set; } = true;

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            return new Dialog(Activity);
        }

        public void Show(FragmentManager manager, string tag)
        {
            dismissed = false;
            manager.BeginTransaction().Add(this, tag).Commit();
        }

        public virtual void Dismiss()
        {
            dismissed = true;
            Dialog?.Dismiss();
            var manager = FragmentManager;
            if (manager != null)
                manager.BeginTransaction().Remove(this).Commit();
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            // The dialog is created here, after OnCreateView. Android creates it earlier, when the
            // fragment's layout inflater is first requested, before OnCreateView runs.
            Dialog = OnCreateDialog(savedInstanceState);
            Dialog.SetCancelable(Cancelable);
            Dialog.DismissEvent += (s, e) =>
            {
                if (!dismissed)
                    Dismiss();
            };
            if (View != null)
                Dialog.SetContentView(View);
        }

        public override void OnStart()
        {
            base.OnStart();
            if (!dismissed)
                Dialog?.Show();
        }

        public override void OnStop()
        {
            base.OnStop();
            Dialog?.Hide();
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            if (Dialog != null)
            {
                dismissed = true;
                Dialog.Dismiss();
                Dialog = null;
            }
        }
    }
}
