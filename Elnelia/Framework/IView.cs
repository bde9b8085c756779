/*
 * A view receives its view model through SetViewModel. Because TViewModel is contravariant, a view
 * typed for a base view model also accepts derived ones.
 */
namespace Elnelia.Framework
{
    public interface IView<in TViewModel>
    {
        void SetViewModel(TViewModel viewModel);
    }
}
