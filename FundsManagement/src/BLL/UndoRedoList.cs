/*
 * Adds each item to a static list, one list per type argument T that all callers share, and then
 * runs the given action on the item.
 */
using System;
using System.Collections.Generic;

namespace BLL
{
    /// <summary>
    /// 撤销列表：保存一项并用它执行更新动作
    /// </summary>
    public class UndoRedoList<T>
    {
        private static readonly List<T> undoList = new List<T>();

        public static void save(T item, bool flag, Action<T> action)
        {
            undoList.Add(item);
            action(item);
        }
    }
}
