/*
 * Compares two lists of IComparable element by element, counting them equal only when the lengths
 * match and each pair's CompareTo returns zero.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ImageEditor
{
    internal static class ComparableListExtensions
    {
        public static bool ContentEquals(this List<IComparable> list1, List<IComparable> list2)
        {
            // A null on either side, even on both sides, counts as unequal.
            if (list1 == null || list2 == null) return false;

            if (list1.Count != list2.Count) return false;
            for (int i = 0; i < list1.Count; i++)
            {
                if (list1[i].CompareTo(list2[i]) != 0) return false;
            }

            return true;
        }
    }
}
