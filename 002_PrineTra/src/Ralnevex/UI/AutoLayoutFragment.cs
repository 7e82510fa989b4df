/*
 * Fragment base that builds its view through AutoLayout once and caches it in Root. Later
 * OnCreateView calls return that same view without calling ViewDidCreated again. Without a layout,
 * it falls back to the base fragment view. Resume runs before the base OnResume.
 */
using Android.App;
using Android.OS;
using Android.Views;
namespace Ralnevex.UI
{
    public abstract class AutoLayoutFragment : Fragment
    {
        public View Root
        {
            get;
            set;
        }

        protected virtual void ViewDidCreated()
        {

        }

        protected virtual void Resume() {

        }

        public override void OnResume()
        {
            this.Resume();

            base.OnResume();
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            if (Root != null)
                return Root;

            if (this.Root == null)
            {
                this.Root = AutoLayout.CreateView(this, inflater);
                if (this.Root != null)
                {
                    this.ViewDidCreated();
                    return this.Root;
                }
            }

            return base.OnCreateView(inflater, container, savedInstanceState);
        }
    }
}
