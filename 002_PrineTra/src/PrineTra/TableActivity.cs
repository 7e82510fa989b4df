/*
 * Base activity that binds a ListView and a header container from its layout and forwards item
 * taps to the overridable ItemClicked. Subclasses can swap the adapter and a single header view.
 * Item clicks pass through a SingleClick wrapper that is attached in ViewDidCreated and detached
 * in OnDestroy.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Ralnevex.UI;
using Core.Droid;

namespace PrineTra
{
    [FromLayout (2131427516)]
    public class TableActivity : BaseActivity
    {
        [FromLayout] private ListView lvData;
        [FromLayout] private RelativeLayout rlHeader;
        private View _header = null;
        private System.EventHandler<AdapterView.ItemClickEventArgs> _itemClick;
        public bool MultiSelect { get; set; }

        protected ListView List
        {
            get { return this.lvData; }
        }

        public View TableHeader
        {
            get { return _header; }
            set
            {
                // Setting the current view again is ignored, and null removes the existing header.
                if (value != _header) AdjustHeader (value);
            }
        }

        public IListAdapter Adapter
        {
            get { return lvData.Adapter; }
            set
            {
                // Assigning the adapter that is already set is skipped.
                if (value != lvData.Adapter)lvData.Adapter = value;
            }
        }

        protected override void ViewDidCreated ()
        {
            // The handler is wrapped in SingleClick; the wrapper is kept so OnDestroy detaches it.
            _itemClick = new SingleClick (LvData_ItemClick).ClickItem;
            this.lvData.ItemClick += _itemClick;
        }

        protected override void OnDestroy ()
        {
            base.OnDestroy ();
            this.lvData.ItemClick -= _itemClick;
        }

        private void LvData_ItemClick (object sender, AdapterView.ItemClickEventArgs e)
        {
            // With MultiSelect on, taps never reach ItemClicked.
            if (MultiSelect == false)
                this.ItemClicked (e.Position);
        }

        protected virtual void ItemClicked (int index)
        {
        }

        void AdjustHeader (View hdr)
        {
            // The old header is removed only while it is still a child of rlHeader, so a view
            // already moved elsewhere is left alone.
            if (_header != null && _header.Parent == rlHeader)
            {
                rlHeader.RemoveView (_header);
            }
            if (hdr != null)
            {
                rlHeader.AddView (hdr);
            }

            _header = hdr;
        }
    }
}
