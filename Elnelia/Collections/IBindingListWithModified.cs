namespace Elnelia.Collections
{
    using System.ComponentModel;
    using Elnelia.Framework;

    /// <summary>
    /// A binding list that a DataEntity registers as a child, so its changes mark the entity modified.
    /// </summary>
    public interface IBindingListWithModified : IBindingList, IHasModified
    {
    }
}
