/*
 * Reads and writes tab-separated text tables with one record per line. CArchiveReader loads the
 * whole file as a string through CSyncLoader. Execute splits each line on tabs, wraps the fields
 * in a CArchiveRecord and passes it, with its zero-based line number, to a callback; the first
 * line fixes the field count. CArchiveRecord converts fields either by index or through a
 * sequential cursor. CArchiveWriter buffers one line's values and writes them tab-joined on
 * WriteEndLine, so WriteEndLine must end each line and Save or Dispose must follow to flush.
 */
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System.Text;
using System;

namespace GameCore
{
    /// <summary>
    /// 读取记录
    /// </summary>
    public class CArchiveRecord
    {
        public string[] m_Contents;
        /// <summary>
        /// Cursor for the Read methods. At -1 nothing has been read, so the first Read returns
        /// field 0.
        /// </summary>
        public int m_SeekIndex;
        public CArchiveRecord(string[] content)
        {
            m_Contents = content;
            ResetSeek();
        }

        public int GetCount()
        {
            if (m_Contents != null)
            {
                return m_Contents.Length;
            }
            return 0;
        }

        /// <summary>
        /// A failed parse of empty or non-numeric text yields 0, because TryParse sets its out
        /// value to the default. An index past the end throws.
        /// </summary>
        public int GetInt(int index)
        {
            int value = 0;
            int.TryParse(m_Contents[index], out value);
            return value;
        }

        public uint GetUint(int index)
        {
            uint value = 0;
            uint.TryParse(m_Contents[index], out value);
            return value;
        }

        /// <summary>
        /// TryParse uses the current culture, so the decimal separator depends on the machine's
        /// locale.
        /// </summary>
        public float GetFloat(int index)
        {
            float value;
            float.TryParse(m_Contents[index], out value);
            return value;
        }

        public double GetDouble(int index)
        {
            double value;
            double.TryParse(m_Contents[index], out value);
            return value;
        }

        public string GetText(int index)
        {
            return m_Contents[index];
        }

        /// <summary>
        /// Expects "x|y" in a single field; for example, "1.5|2" gives (1.5, 2). With fewer than
        /// two parts the result is (0, 0), and extra parts are ignored.
        /// </summary>
        public Vector2 GetVector2(int index)
        {
            Vector2 vec2;
            vec2 = new Vector2();
            string[] values = m_Contents[index].Split(new char[] { '|' });
            if (values.Length >= 2)
            {
                float.TryParse(values[0], out vec2.x);
                float.TryParse(values[1], out vec2.y);
            }
            return vec2;
        }

        //重置索引
        public void ResetSeek()
        {
            m_SeekIndex = -1;
        }

        /// <summary>
        /// Each Read advances the cursor before reading, so successive Reads walk the fields left
        /// to right until ResetSeek restarts them at field 0.
        /// </summary>
        public int ReadInt()
        {
            m_SeekIndex++;
            return GetInt(m_SeekIndex);
        }

        public uint ReadUint()
        {
            m_SeekIndex++;
            return GetUint(m_SeekIndex);
        }

        public float ReadFloat()
        {
            m_SeekIndex++;
            return GetFloat(m_SeekIndex);
        }

        public double ReadDouble()
        {
            m_SeekIndex++;
            return GetDouble(m_SeekIndex);
        }

        public string ReadText()
        {
            m_SeekIndex++;
            return GetText(m_SeekIndex);
        }

        public Vector2 ReadVector2()
        {
            m_SeekIndex++;
            return GetVector2(m_SeekIndex);
        }
    }

    /// <summary>
    /// txt表格读取
    /// </summary>
    public class CArchiveReader : IDisposable
    {
        private StringReader m_Reader;
        private int m_LineCount; //行数
        private int m_FieldCount; //列数

        public CArchiveReader(string path)
        {
            Open(path);
        }

        /// <summary>
        /// Valid only after Execute, and only if every line has as many fields as the first.
        /// </summary>
        public int ValueCount
        {
            get { return m_LineCount * m_FieldCount; }
        }

        public int LineCount
        {
            get { return m_LineCount; }
        }

        public int FieldCount
        {
            get { return m_FieldCount; }
        }

        /// <summary>
        /// 是否OK
        /// </summary>
        public bool IsOk()
        {
            // True only when the file loaded as a non-empty string. Execute dereferences the
            // reader, so this must be checked first.
            return (m_Reader != null);
        }

        private void Open(string path)
        {
            string str = CSyncLoader.LoadString(path);
            if (!string.IsNullOrEmpty(str))
            {
                m_Reader = new StringReader(str);
            }
        }

        /// <summary>
        /// 执行读取
        /// </summary>
        public void Execute(Action<CArchiveRecord, int> onRecord)
        {
            // The StringReader is consumed by the loop, so a second Execute yields no records and
            // leaves LineCount at 0.
            m_LineCount = 0; //重置
            if (onRecord == null)
            {
                return;
            }
            // Peek returns -1 at the end of the string. For "a\tb\n", after "a\tb" is read no
            // empty trailing record follows, while a blank line in the middle yields one record
            // with a single empty field.
            while (m_Reader.Peek() != -1)
            {
                string line = m_Reader.ReadLine();
                string[] fields = line.Split('\t');

                if (m_LineCount == 0) //记录列数
                {
                    m_FieldCount = fields.Length;
                }

                // The callback receives the index before the increment, so the first line is 0,
                // and each record starts with its cursor reset.
                onRecord(new CArchiveRecord(fields), m_LineCount);
                m_LineCount++;
            }
        }

        public void Close()
        {
            Dispose();
        }

        /// <summary>
        /// The reader is nulled, so a second call does nothing and IsOk turns false.
        /// </summary>
        public void Dispose()
        {
            if (m_Reader != null)
            {
                m_Reader.Dispose();
                m_Reader.Close();
                m_Reader = null;
            }
        }

        /// <summary>
        /// 根据行与列获取数据
        /// </summary>
        public string GetDataByRowAndCol(int nRow, int nCol)
        {
            return string.Empty;
        }

        /// <summary>
        /// 根据ID与字段名获取数据
        /// </summary>
        public string GetDataByIdAndName(int nId, string strName)
        {
            return string.Empty;
        }

        /// <summary>
        /// 根据索引号获取
        /// </summary>
        public string GetText(int index)
        {
            // Row-major mapping: with FieldCount 3, index 7 gives row 2 and column 1. Before
            // Execute, FieldCount is 0 and the division throws.
            int col = index % m_FieldCount;
            int row = index / m_FieldCount;
            return GetDataByRowAndCol(row, col);
        }

        /// <summary>
        /// Parse throws on non-numeric text, unlike the record getters, which fall back to 0.
        /// </summary>
        public float GetFloat(int index)
        {
            return float.Parse(GetText(index));
        }

        public int GetInt(int index)
        {
            return int.Parse(GetText(index));
        }
    }

    public class CArchiveWriter : IDisposable
    {
        private StreamWriter m_Writer;
        private List<string> m_Line;

        /// <summary>
        /// Append is false, so an existing file is overwritten. Encoding.UTF8 writes a byte-order
        /// mark at the start.
        /// </summary>
        public CArchiveWriter(string resPath)
        {
            string fullPath = CGamePath.MakeFullPath(resPath);
            m_Writer = new StreamWriter(fullPath, false, Encoding.UTF8);
            m_Line = new List<string>();
        }

        /// <summary>
        /// 是否OK
        /// </summary>
        public bool IsOk()
        {
            return (m_Writer != null);
        }

        public void Close()
        {
            Dispose();
        }

        /// <summary>
        /// Values added since the last WriteEndLine are discarded, not written.
        /// </summary>
        public void Dispose()
        {
            if (m_Writer != null)
            {
                m_Writer.Dispose();
                m_Writer.Close();
                m_Writer = null;
            }
            if (m_Line != null)
            {
                m_Line.Clear();
                m_Line = null;
            }
        }

        public void WritePrefix()
        {
        }

        /// <summary>
        /// Nothing reaches the stream until WriteEndLine. Values must not contain tabs or line
        /// breaks, because they are written as-is and the reader splits on them.
        /// </summary>
        public void WriteText(string value)
        {
            m_Line.Add(value);
        }

        /// <summary>
        /// ToString uses the current culture, matching the reader's TryParse only on a machine with
        /// the same locale.
        /// </summary>
        public void WriteFloat(float value)
        {
            WriteText(value.ToString());
        }

        public void WriteInt(int value)
        {
            WriteText(value.ToString());
        }

        public void WriteUint(uint value) {
            WriteText(value.ToString());
        }

        public void WriteDouble(double value)
        {
            WriteText(value.ToString());
        }

        /// <summary>
        /// Puts tabs between values but not after the last; for example, ["1", "a", "2.5"] becomes
        /// "1\ta\t2.5" plus a newline. An empty buffer writes only a line break.
        /// </summary>
        public void WriteEndLine()
        {
            for (int k = 0; k < m_Line.Count; k++)
            {
                string value = m_Line[k];
                if (k < m_Line.Count - 1)
                {
                    value += "\t";
                }
                m_Writer.Write(value);
            }
            m_Writer.Write(m_Writer.NewLine);
            m_Line.Clear();
        }

        /// <summary>
        /// Pushes buffered text to the file without closing it, so writing can continue afterwards.
        /// </summary>
        public void Save()
        {
            m_Writer.Flush();
        }
    }
}
