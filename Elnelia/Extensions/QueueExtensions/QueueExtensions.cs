/*
 * Removes every occurrence of an item from a queue by rebuilding it. The remaining items keep
 * their order, and the result tells whether anything was removed.
 */
namespace Elnelia.Extensions.QueueExtensions
{
    using System.Collections.Generic;
    using System.Linq;

    public static class QueueExtensions
    {
        public static bool Remove<T>(this Queue<T> queue, T itemToRemove)
        {
            if (!queue.Contains(itemToRemove))
            {
                // When the item is absent, the queue is left untouched.
                return false;
            }

            // ToArray snapshots the items before Clear. The default comparer also takes null items.
            var items = queue.ToArray().Where(item => !EqualityComparer<T>.Default.Equals(item, itemToRemove));
            queue.Clear();
            foreach (var item in items)
            {
                queue.Enqueue(item);
            }

            return true;
        }
    }
}
