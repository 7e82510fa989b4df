/*
 * Activity base whose content view is inflated and bound by AutoLayout in OnCreate. ViewDidCreated
 * runs only when a layout was found; without one, no content view is set.
 */
using Android.App;
using Android.OS;

namespace Ralnevex.UI
{
    public abstract class AutoLayoutActivity : Activity
    {
        public Android.Views.View Root
        {
            get;
            private set;
        }

        protected virtual void ViewDidCreated()
        {

        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            //set layout
            this.Root = AutoLayout.CreateView(this, this.LayoutInflater);
            if (this.Root != null)
            {
                this.SetContentView(this.Root);
                this.ViewDidCreated();
            }
        }
    }
}
