/*
 * Declares HasErrors, per-property GetErrors and ErrorsChanged in System.ComponentModel;
 * DataEntity implements this interface.
 */
namespace System.ComponentModel
{
    using System.Collections;

    public interface INotifyDataErrorInfo
    {
        bool HasErrors { get; }
        IEnumerable GetErrors(string propertyName);
        event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;
    }
}
