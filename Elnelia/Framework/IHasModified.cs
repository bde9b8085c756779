/*
 * Contract for objects whose modified flag can be read and reset.
 */
namespace Elnelia.Framework
{
    public interface IHasModified
    {
        bool Modified { get; }
        void ClearModified();
    }
}
