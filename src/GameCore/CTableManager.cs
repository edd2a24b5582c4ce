/*
 * Keeps one process-wide dictionary that maps table names to CTable instances. The field and most
 * members are static, so every caller shares the same registry. The indexer and enumerator are
 * instance members, but they read and write that same static dictionary. GetReference is the
 * lookup that does not throw on a missing name; the indexer throws instead.
 */
using System.Collections;
using System.Collections.Generic;
using System;

namespace GameCore
{
    /// <summary>
    /// 数据表管理器
    /// </summary>
    public class CTableManager : IEnumerable
    {
        /// <summary>
        /// Static, so all instances and static members share one registry; the keys use the
        /// dictionary's default case-sensitive string comparison.
        /// </summary>
        protected static Dictionary<string, CTable> m_TableList = new Dictionary<string, CTable>();    // 数据表列表
        
        /// <summary>
        /// 获取数据表数量
        /// </summary>
        public static int Count
        {
            get { return m_TableList.Count; }
        }

        /// <summary>
        /// 获取迭代器
        /// </summary>
        /// <returns></returns>
        public IEnumerator GetEnumerator()
        {
            // Enumerates KeyValuePair<string, CTable> entries, not bare tables.
            return m_TableList.GetEnumerator();
        }

        /// <summary>
        /// 获取当前名称指定的记录
        /// </summary>
        /// <param name="key">表名</param>
        /// <returns></returns>
        public CTable this[string key]
        {
            // The getter throws KeyNotFoundException for an unknown name; the setter adds the
            // table or replaces an existing one with the same name.
            get { return m_TableList[key]; }
            set { m_TableList[key] = value; }
        }

        /// <summary>
        /// 获取键集合
        /// </summary>
        public static Dictionary<string, CTable>.KeyCollection Keys
        {
            get
            {
                // A live view: names registered later also appear in it.
                return m_TableList.Keys;
            }
        }

        /// <summary>
        /// 获取值集合
        /// </summary>
        public static Dictionary<string, CTable>.ValueCollection Values
        {
            get
            {
                return m_TableList.Values;
            }
        }

        #region 交互
        /// <summary>
        /// 遍历操作
        /// </summary>
        /// <param name="callback">回调</param>
        public static void ForEach(Action<string,CTable> callback)
        {
        }

        /// <summary>
        /// 查找数据表
        /// </summary>
        /// <param name="callback">回调</param>
        /// <returns>数据表</returns>
        public static CTable Find(Predicate<CTable> callback)
        {
            return null;
        }

        /// <summary>
        /// 获取引用
        /// </summary>
        /// <param name="name">表名</param>
        /// <returns></returns>
        public static CTable GetReference(string name)
        {
            CTable table;
            // An unknown name leaves table null, so the caller receives null rather than an
            // exception.
            m_TableList.TryGetValue(name, out table);
            return table;
        }

        /// <summary>
        /// 清空数据表
        /// </summary>
        public static void Clear()
        {
            // Removes every registration; the tables themselves keep their records.
            m_TableList.Clear();
        }
        #endregion
    }
}
