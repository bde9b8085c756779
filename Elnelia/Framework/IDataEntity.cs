/*
 * Entity contract combining change notification, error reporting, modified tracking, and
 * synchronous or task-based validation.
 */
namespace Elnelia.Framework
{
    using System.ComponentModel;
    using System.Threading.Tasks;

    public interface IDataEntity : INotifyPropertyChanged, INotifyDataErrorInfo, IHasModified
    {
        void Validate();
        Task ValidateAsync();
    }
}
