using System;
using System.Collections.Generic;
using System.Linq;

namespace ChineseTextToSpeech
{
    public static class EnumerableExtensions
    {
        private static readonly Random random = new Random();

        /// <summary>
        /// Returns a new list holding the items in random order. The list is built at once, so
        /// repeated ElementAt calls on the result see the same order.
        /// </summary>
        public static List<T> Shuffle<T>(this IEnumerable<T> source)
        {
            var list = source.ToList();
            for (int i = list.Count - 1; i > 0; i--)
            {
                int j = random.Next(i + 1);
                var tmp = list[i];
                list[i] = list[j];
                list[j] = tmp;
            }
            return list;
        }
    }
}
