/*
 * Returns the index of the smallest element of a list in one linear pass, comparing each element
 * with the current minimum through CompareTo.
 */
namespace Elnelia.Extensions.IListExtensions
{
    using System;
    using System.Collections.Generic;

    public static class IListExtensions
    {
        /// <remarks>Adapted from: http://stackoverflow.com/a/14572887</remarks>
        public static int MinIndex<T>(this IList<T> source) where T : IComparable<T>
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source.Count < 1)
            {
                // An empty list has no index to return, so it is rejected.
                throw new ArgumentException("The parameter must have at least one element.", "source");
            }

            var minIndex = 0;

            for (var index = 0; index < source.Count; index++)
            {
                // Strict less-than keeps the first of equal minimums, so [3, 1, 1] gives 1.
                if (source[index].CompareTo(source[minIndex]) < 0)
                {
                    minIndex = index;
                }
            }

            return minIndex;
        }
    }
}
