/*
 * Extension methods that swap a list item with its neighbour above or below. An index with no such
 * neighbour, including the first item for MoveUp and the last for MoveDown, leaves the list
 * unchanged and returns false.
 */
using System.Collections.Generic;

namespace BAS.Antlr4ExprEval.Utils
{
    /// <summary>
    /// List 扩展方法
    /// </summary>
    public static class ListExtensions
    {
        /// <summary>
        /// 与上一项交换位置，移动了返回 true
        /// </summary>
        public static bool MoveUp<T>(this List<T> list, int index)
        {
            if (index < 1 || index >= list.Count)
            {
                return false;
            }
            T item = list[index];
            list[index] = list[index - 1];
            list[index - 1] = item;
            return true;
        }

        /// <summary>
        /// 与下一项交换位置，移动了返回 true
        /// </summary>
        public static bool MoveDown<T>(this List<T> list, int index)
        {
            // The bound Count - 1 excludes the last item, and an empty list rejects every index.
            if (index < 0 || index >= list.Count - 1)
            {
                return false;
            }
            T item = list[index];
            list[index] = list[index + 1];
            list[index + 1] = item;
            return true;
        }
    }
}
