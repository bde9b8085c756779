/*
 * Marks data entities used as models; it adds no members.
 */
namespace Elnelia.Framework
{
    public interface IModel : IDataEntity
    {}
}
