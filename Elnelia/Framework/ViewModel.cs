/*
 * DataEntity base required for view models by Presenter, with no behaviour of its own.
 */
namespace Elnelia.Framework
{
    public abstract class ViewModel : DataEntity
    {
        protected ViewModel()
        {}
    }
}
