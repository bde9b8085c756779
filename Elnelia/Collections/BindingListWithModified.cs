/*
 * Tracks changes to a binding list. Every list-change notification sets Modified before the base
 * class tells listeners, and only ClearModified resets it.
 */
namespace Elnelia.Collections
{
    using System.ComponentModel;
    using Elnelia.Framework;

    public class BindingListWithModified<T> : BindingList<T>, IBindingListWithModified
    {
        public bool Modified { get; private set; }

        public void ClearModified()
        {
            Modified = false;
        }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            Modified = true;
            base.OnListChanged(e);
        }
    }
}
