/*
 * Binds a view to its view model once. Assigning View creates the view model through
 * CreateViewModel, passes it to the view, and then calls OnViewModelSet. Neither property can be
 * replaced after it is set.
 */
namespace Elnelia.Framework
{
    using System;

    public abstract class Presenter<TView, TViewModel>
        where TView : class, IView<TViewModel>
        where TViewModel : ViewModel
    {
        private TView _view;

        protected abstract TViewModel CreateViewModel();

        public TView View
        {
            get { return _view; }
            set
            {
                if (_view != null)
                {
                    // Any second assignment throws, even one that passes the same view again.
                    throw new InvalidOperationException("The view property cannot be changed once it has been set.");
                }

                _view     = value;
                // The view model is created only after _view is stored, because the ViewModel
                // setter calls View.SetViewModel.
                ViewModel = CreateViewModel();
            }
        }

        protected virtual void OnViewModelSet()
        {}

        private TViewModel _viewModel;

        protected TViewModel ViewModel
        {
            get { return _viewModel; }
            private set
            {
                if (_viewModel != null)
                {
                    throw new InvalidOperationException("The view property cannot be changed once it has been set.");
                }

                if (value == null)
                {
                    // CreateViewModel must return an instance; a null result throws here.
                    throw new ArgumentNullException("value");
                }

                _viewModel = value;
                View.SetViewModel(_viewModel);

                // Runs after the view holds its view model, so overrides can rely on both.
                OnViewModelSet();
            }
        }
    }
}
