/*
 * Parses tab-separated sheet text into rows. ParseSheet walks the text line by line and takes the
 * first '%' line as the column keys. It turns every later line into a new RowType, fills each
 * field through ParseField with the key of the same column, and hands the row to the caller's
 * functor. _parseLine splits one line at tabs and stops after its CRLF, so the header and the
 * values both go through it. A bad header, or a field that its row rejects, stops parsing and
 * returns false.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using DataAccess;
using DataRow;
using DataTable;

public class SheetReader {
    private class InvalidFormatException : Exception {
        public InvalidFormatException(string msg) : base(msg) { }
    }

    /// <summary>
    /// Returns true when the whole text was read. Rows are delivered through functor as they are
    /// parsed, so rows read before a failure have already been handed out.
    /// </summary>
    public static bool ParseSheet<RowType>(string sheetName, string text, Action<RowType> functor)
        where RowType : SheetData, new()
    {
        bool headerParsed = false;
        List<string> keys = new List<string>();

        int offset = 0;
        int length = text.Length;

        while (offset < length) {
            if (text[offset] == '\r' && text[offset + 1] == '\n') {
                // a blank line
                offset += 2;
            }
            else if (text[offset] == '#') {
                // a comment line
                _parseLine(text, ref offset,
                    delegate(string value) {
                    });
            }
            else if (text[offset] == '%') {
                // header indicator
                offset += 1;

                // Keys must be non-empty and unique. A trailing tab in the header line yields an
                // empty key, which fails the whole sheet.
                if (headerParsed == false) {
                    int keyCount = 0;
                    try {
                        _parseLine(text, ref offset, delegate(string key) {
                            if (key == string.Empty) {
                                throw new InvalidFormatException("Empty key");
                            }
                            if (keys.Contains(key)) {
                                throw new InvalidFormatException(string.Format("Duplicated key {0}", key));
                            }
                            keys.Add(key);
                            ++keyCount;
                        });
                    }
                    catch (InvalidFormatException e) {
                        Debug.LogErrorFormat("[SheetReader] Failed to parse header of {0} : {1}", sheetName, e.Message);
                        return false;
                    }

                    headerParsed = true;
                }
                else {
                    // A second header line is read and discarded only so that the offset moves
                    // past it. Parsing then goes on with the first set of keys.
                    _parseLine(text, ref offset,
                        delegate(string key) {
                        });

                    Debug.LogErrorFormat("[SheetReader] Duplicated key row {0}", sheetName);
                }
            }
            else if (headerParsed == true) {
                // parsing values
                RowType row = new RowType();
                // Values are matched to keys by position, so the third field of a row is parsed
                // under the third key.
                int index = 0;

                try {
                    _parseLine(text, ref offset,
                        delegate(string value) {
                            if (index >= keys.Count) {
                                throw new InvalidFormatException(string.Format("Too many fields at column {0}", index));
                            }
                            if (!row.ParseField(keys[index], value)) {
                                throw new InvalidFormatException(string.Format("Bad value at column {0}", index));
                            }
                            ++index;
                        });
                    functor(row);
                }
                catch (InvalidFormatException e) {
                    Debug.LogErrorFormat("[SheetReader] Failed to parse data of {0} : {1}", sheetName, e.Message);
                    return false;
                }
            }
            else {
                // a line before any header
                _parseLine(text, ref offset,
                    delegate(string value) {
                    });
            }
        }

        return true;
    }

    private delegate void ParseLineFunctor(string value);
    /// <summary>
    /// Calls functor once per field and leaves offset just past the line's CRLF. Only CRLF ends a
    /// line, so a lone LF stays inside a value. For example, "a\tb\r\n" gives "a" and "b", and
    /// "a\t\r\n" gives "a" and an empty string.
    /// </summary>
    private static void _parseLine(string text, ref int offset, ParseLineFunctor functor)
    {
        int length = text.Length;

        for (; ; ) {
            System.Text.StringBuilder sb = new System.Text.StringBuilder(1024);

            if (offset >= length) {
                functor(string.Empty);
                break;
            }

            if (text[offset] == '\r' && text[offset + 1] == '\n') {
                offset += 2;
                functor(string.Empty);
                break;
            }

            for (; ; ) {
                if (offset >= length) {
                    break;
                }

                if (text[offset] == '\r' && text[offset + 1] == '\n') {
                    break;
                }

                if (text[offset] == '\t') {
                    break;
                }

                sb.Append(text[offset]);
                ++offset;
            }

            string value = sb.ToString();
            functor(value);

            if (offset >= length) {
                break;
            }

            if (text[offset] == '\r' && text[offset + 1] == '\n') {
                offset += 2;
                break;
            }

            ++offset; // skip '\t'
        }
    }
}
