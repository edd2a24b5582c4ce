/*
 * Holds one named table as an ordered list of records. The list is filled from an XML reference
 * document whose root "Reference" element has one child element per record, from a text archive
 * read row by row, or through direct AddRecord calls. Subclasses supply NewRecord so the base
 * class can create records of the right type, and title hooks so the first archive row can carry
 * table-specific header data. Text archives have a fixed layout: a title row, then a row holding
 * the record count, then one row per record. SaveArchiveTxt writes that layout and LoadArchiveTxt
 * reads it back in the same order.
 */
using System;
using System.Collections;
using System.Xml;
using System.Collections.Generic;

namespace GameCore
{
    /// <summary>
    /// 数据表(逻辑)
    /// </summary>
    public abstract class CTable : IEnumerable
    {
        /// <summary>
        /// Name given to the constructor. SaveArchiveTxt passes it to CArchiveWriter as the
        /// destination, and LoadArchiveTxt passes the archive path in as the name, so a loaded
        /// table saves back to the path it came from.
        /// </summary>
        private string m_Name;               // 表名

        /// <summary>
        /// (万能工厂)
        /// 虚函数，在foreach里面new一个CTableRecord的子类(CTableRecord子类重载添加)
        /// </summary>
        /// <returns></returns>
        protected abstract CTableRecord NewRecord();

        /// <summary>
        /// Records in insertion order; every index used by the indexer, GetReference and ForEach is
        /// a position in this list. Both loaders append without clearing, so call ClearEmpty first
        /// to replace the contents rather than add to them.
        /// </summary>
        private List<CTableRecord> m_RecordSet = new List<CTableRecord>();    // 记录集
        /// <summary>
        /// 记录列表
        /// </summary>
        /// <param name="name">表名</param>
        public CTable(string name)
        {
            m_Name = name;
        }

        /// <summary>
        /// 获取记录数量
        /// </summary>
        public int Count
        {
            get { return m_RecordSet.Count; }
        }

        /// <summary>
        /// 获取名称
        /// </summary>
        public string Name
        {
            get { return m_Name; }
        }

        /// <summary>
        /// 获取迭代器
        /// </summary>
        /// <returns>迭代器</returns>
        public IEnumerator GetEnumerator()
        {
            return m_RecordSet.GetEnumerator();
        }

        /// <summary>
        /// 获取当前索引指定的记录
        /// </summary>
        /// <param name="index">记录索引</param>
        /// <returns></returns>
        public CTableRecord this[int index]
        {
            // Unlike GetReference, an index outside 0..Count-1 throws ArgumentOutOfRangeException;
            // the setter replaces a record in place and cannot grow the list.
            get { return m_RecordSet[index]; }
            set { m_RecordSet[index] = value; }
        }

        #region 交互
        
        /// <summary>
        /// Called for archive row 0, before any record is read; the default ignores the title row.
        /// </summary>
        protected virtual void OnTitleReadTxt(CArchiveRecord ar)
        {
            // 标题行读写
        }

        /// <summary>
        /// Called by SaveArchiveTxt after the prefix and before the first line break, so whatever
        /// it writes forms the title row that OnTitleReadTxt later receives; the default leaves
        /// that row empty.
        /// </summary>
        protected virtual void OnTitleWriteTxt(CArchiveWriter ar)
        {
            // 标题行读写
        }

        #endregion

        #region 列表(搜索)
        /// <summary>
        /// 循环读取记录
        /// </summary>
        /// <param name="callback">回调</param>
        public void ForEach(Action<int, CTableRecord> callback)
        {
            // A null callback makes the call a no-op.
            if (callback == null)
            {
                return;
            }
            for (int i = 0; i < m_RecordSet.Count; i++)
            {
                // Passes each record's list position, the same index the indexer and GetReference
                // accept.
                callback.Invoke(i, m_RecordSet[i]);
            }
        }

        /// <summary>
        /// 查找记录
        /// </summary>
        /// <param name="callback">回调</param>
        /// <returns></returns>
        public CTableRecord Find(Predicate<CTableRecord> callback)
        {
            if (callback == null)
            {
                return null;
            }
            // Returns the first record in list order that matches the predicate, or null when
            // nothing matches or the table is empty.
            return m_RecordSet.Find((CTableRecord record) =>
            {
                return callback.Invoke(record);
            });
        }

        /// <summary>
        /// 获取引用
        /// </summary>
        /// <param name="index">记录索引</param>
        /// <returns></returns>
        public CTableRecord GetReference(int index)
        {
            // Out-of-range indexes return null instead of throwing; for example, on an empty table
            // GetMaxReference asks for index -1 and gets null.
            if (index < 0)
            {
                return null;
            }
            if (index >= m_RecordSet.Count)
            {
                return null;
            }
            return m_RecordSet[index];
        }

        /// <summary>
        /// 获取第一条引用
        /// </summary>
        /// <returns></returns>
        public CTableRecord GetMinReference()
        {
            return GetReference(0);
        }

        /// <summary>
        /// 获取最后一条引用
        /// </summary>
        /// <returns></returns>
        public CTableRecord GetMaxReference()
        {
            // With 3 records this asks for index 2.
            return GetReference(Count - 1);
        }

        #endregion

        #region 加载引用

        /// <summary>
        /// Iterator method: nothing is loaded until the caller first calls MoveNext, which reads
        /// and parses synchronously and then yields once.
        /// </summary>
        public IEnumerator LoadReferenceXml(string path)
        {
            // 同步读取参考配置
            string xmlText = CSyncLoader.LoadString(path);
            // Xml文档
            XmlDocument doc = new XmlDocument();
            // With no resolver, the document does not fetch external entities or DTDs that the
            // text refers to.
            doc.XmlResolver = null;
            doc.LoadXml(xmlText);
            // Parsed records are appended after any already in the table.
            ParseXml(doc);
            doc = null;
            yield return null;
        }

        #endregion

        #region 加载存盘
        /// <summary>
        /// 清空记录
        /// </summary>
        public void ClearEmpty()
        {
            // The only member that removes records; both loaders append.
            m_RecordSet.Clear();
        }

        /// <summary>
        /// 添加记录
        /// </summary>
        /// <param name="record">记录</param>
        public void AddRecord(CTableRecord record)
        {
            m_RecordSet.Add(record);
        }

        /// <summary>
        /// 加载Txt存档
        /// </summary>
        /// <param name="path">路径</param>
        public static T LoadArchiveTxt<T>(string path)
            where T : CTable
        {
            // Stays null when the archive cannot be opened, so the caller receives null.
            var table = (CTable)null;
            var archive = new CArchiveReader(path);
            if (archive.IsOk())
            {
                var types = new Type[] { typeof(string) };
                // T must declare a public constructor taking a single string, because the table is
                // created through reflection with exactly that signature.
                var constructor = typeof(T).GetConstructor(types);
                // The archive path becomes the table name.
                table = (CTable)constructor.Invoke(new object[] { path });
                var recordsCount = 0;
                if (table != null)
                {
                    // Execute hands over each row with its zero-based index: row 0 is the title,
                    // row 1 the count, and every row from 2 on becomes one record, so a 5-row
                    // archive yields 3 records.
                    archive.Execute((CArchiveRecord ar, int index) =>
                    {
                        if (index == 0)
                        {
                            // 标题行
                            table.OnTitleReadTxt(ar);
                        }
                        else if (index == 1)
                        {
                            // 记录数
                            recordsCount = ar.ReadInt();
                        }
                        else
                        {
                            // 记录
                            CTableRecord record = table.NewRecord();
                            // Records are read through the CArchiveRecord overload, so subclasses
                            // must override that one for archive loading.
                            record.OnReadTxt(ar);
                            // Adds straight to the new instance's private list; this is allowed
                            // because the code runs inside CTable.
                            table.m_RecordSet.Add(record);
                        }
                    });
                }
            }
            // Close runs whether or not the archive opened.
            archive.Close();
            return (T)table;
        }

        /// <summary>
        /// 保存Txt存档
        /// </summary>
        /// <param name="table">表数据</param>
        public static bool SaveArchiveTxt(CTable table)
        {
            // A null table writes nothing and reports failure.
            if (table==null)
            {
                return false;
            }
            // The table name is the destination passed to the writer.
            CArchiveWriter archive = new CArchiveWriter(table.Name);
            if (!archive.IsOk())
            {
                return false;
            }
            // 写入前缀
            archive.WritePrefix();
            // 写标题
            table.OnTitleWriteTxt(archive);
            // 写换行
            archive.WriteEndLine();
            // 写记录数
            archive.WriteInt(table.m_RecordSet.Count);
            // Ends the count row. Each record then takes exactly one line, which matches the row
            // indexes the reader expects.
            archive.WriteEndLine();
            // 写记录
            int recordCount = table.m_RecordSet.Count;
            for (int i = 0; i < recordCount; ++i)
            {
                // Each record writes its own fields, followed by one line break.
                table.m_RecordSet[i].OnWriteTxt(archive);
                // 写换行
                archive.WriteEndLine();
            }
            archive.Close();
            return true;
        }

        #endregion

        #region 解析

        /// <summary>
        /// 解析Xml文件(Xml文档类型)
        /// </summary>
        /// <param name="doc">Xml文档类型</param>
        public void ParseXml(XmlDocument doc)
        {
            // Only a root element named Reference is matched; a document with any other root adds
            // no records.
            XmlNode node = doc.SelectSingleNode("Reference");
            if (node != null)
            {
                for (int i=0;i<node.ChildNodes.Count;++i)
                {
                    // Only element children become records, so comments and whitespace are
                    // skipped. For example, <Reference><Item/><!--x--><Item/></Reference> yields 2
                    // records.
                    CTableRecord record = NewRecord();
                    XmlNode element = node.ChildNodes[i];
                    if (element.NodeType == XmlNodeType.Element)
                    {
                        record.OnReadXml((XmlElement)element);
                        m_RecordSet.Add(record);
                    }
                }
            }
        }

        /// <summary>
        /// 通过文件名加载
        /// </summary>
        /// <param name="fileName">文件名</param>
        public void LoadReferenceXmlByFileName(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            // Reads from a file resolved through CCommonPath for EResPos.Local, unlike
            // LoadReferenceXml, which parses a string.
            doc.Load(CCommonPath.GetFullPath(EResPos.Local, fileName));
            ParseXml(doc);
            doc = null;
        }

        /// <summary>
        /// 存储表记录(XML方式)
        /// </summary>
        /// <param name="path">路径</param>
        public void SaveReferenceXml(string path)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // 创建类型声明节点  
            XmlNode node = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "yes");
            xmlDoc.AppendChild(node);

            // 创建根节点  
            var rootNode = xmlDoc.CreateElement("Reference");
            // The root is named Reference, matching what ParseXml looks for.
            xmlDoc.AppendChild(rootNode);
            // 创建
            string name = GetType().Name;
            // Each record's element name is the class name cut at its last "Reference"; for
            // example, a class named ItemReference writes <Item> children.
            int pos = name.LastIndexOf("Reference");
            if (pos >= 0)
            {
                name = name.Substring(0, pos);
            }
            for (int i = 0; i < m_RecordSet.Count; ++i)
            {
                XmlElement elem1 = xmlDoc.CreateElement(name);
                rootNode.AppendChild(elem1);
                m_RecordSet[i].OnWriteXml(elem1);
            }
            // 保存
            xmlDoc.Save(path);
        }

        #endregion
    }
}
