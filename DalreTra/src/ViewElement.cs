using System;
using Android.Content;
using Android.Views;
using MonoDroid.Dialog;

namespace DorroRen.eCommerce.DalreTra
{
    /// <summary>
    /// A dialog row inflated from a layout and filled by Populate; Click gets the row's view as
    /// sender.
    /// </summary>
    public class ViewElement : Element
    {
        readonly int layoutId;

        public ViewElement(int layoutId) : base(null)
        {
            this.layoutId = layoutId;
        }

        public Action<View> Populate { get; set; }

        public event EventHandler Click;

        protected override View CreateView(Context context, ViewGroup parent)
        {
            var view = LayoutInflater.From(context).Inflate(layoutId, parent, false);
            if (Populate != null)
                Populate(view);
            return view;
        }

        public override void Selected(View view)
        {
            if (Click != null)
                Click(view, EventArgs.Empty);
        }
    }
}
