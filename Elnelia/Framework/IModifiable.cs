/*
 * Adds a method that sets the modified flag to the modified-tracking contract.
 */
namespace Elnelia.Framework
{
    public interface IModifiable : IHasModified
    {
        void SetModified();
    }
}
