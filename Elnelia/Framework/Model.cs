/*
 * DataEntity marked as IModel, with no behaviour of its own.
 */
namespace Elnelia.Framework
{
    public abstract class Model : DataEntity, IModel
    {
        protected Model()
        {}
    }
}
