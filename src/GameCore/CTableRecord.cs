/*
 * Base class for one row of a table. Every read and write hook is an empty virtual, so a subclass
 * overrides only the formats it uses. CTable calls the CArchiveRecord read overload when loading
 * archives, OnWriteTxt when saving them, and the XML hooks for reference files.
 */
using System;
using System.Xml;

namespace GameCore
{
    /// <summary>
    /// 数据表记录
    /// </summary>
    public abstract class CTableRecord
    {
        /// <summary>
        /// Protected, so records are created only as subclasses, typically by a table's NewRecord.
        /// </summary>
        protected CTableRecord()
        {
        }

        /// <summary>
        /// 版本信息
        /// </summary>
        public int Version { get; protected set; }

        #region 存档文件(Txt)

        /// <summary>
        /// 读取文件(Txt)
        /// </summary>
        /// <param name="ar">存档记录</param>
        public virtual void OnReadTxt(CArchiveReader ar)
        {
        }

        /// <summary>
        /// 读取文件(Txt)
        /// </summary>
        /// <param name="ar">存档记录</param>
        public virtual void OnReadTxt(CArchiveRecord ar)
        {
        }

        /// <summary>
        /// 写入文件(Txt)
        /// </summary>
        /// <param name="ar">存档记录</param>
        public virtual void OnWriteTxt(CArchiveWriter ar)
        {
        }

        #endregion

        #region 配置文件(XML)

        /// <summary>
        /// 读取文件(XML)
        /// </summary>
        /// <param name="element">XML元素</param>
        public virtual void OnReadXml(XmlElement element)
        {
        }

        /// <summary>
        /// 写入文件(XML)
        /// </summary>
        /// <param name="element">XML元素</param>
        public virtual void OnWriteXml(XmlElement element)
        {
        }
        #endregion
    }
}
