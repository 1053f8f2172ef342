/*
 * Every call rereads the whole file as a list of lines, so no state is kept between calls.
 * FindSection finds the header, SectionEnd bounds the section at the next line starting with '[',
 * and FindKey searches only that range. Both readers go through ReadValue. The writer edits the
 * same line list and then rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace StatusChecker
{
    /// <summary>
    /// Win32 の GetPrivateProfileInt / GetPrivateProfileString / WritePrivateProfileString と
    /// 同じ引数・同じ意味の ini ファイル読み書き。Mono には kernel32 のプロファイル関数が無いので
    /// マネージコードで書いてある。セクション名・キー名は大文字小文字を区別しない。
    /// </summary>
    class IniFileHandler
    {
        /// <summary>
        /// キーの値の先頭の数字を読む。ファイルかキーが無ければ nDefault、数字で始まらなければ 0。
        /// </summary>
        public static uint GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName)
        {
            string value = ReadValue(lpAppName, lpKeyName, lpFileName);
            if (value == null)
                return (uint)nDefault;
            // Only the leading run of digits is parsed. "42abc" gives 42, while "abc" or "-5" give
            // an empty run that fails TryParse and returns 0.
            int len = 0;
            while (len < value.Length && char.IsDigit(value[len]))
                len++;
            uint num;
            return uint.TryParse(value.Substring(0, len), out num) ? num : 0;
        }

        /// <summary>
        /// キーの値を lpReturnedString に入れ、その文字数を返す。nSize - 1 文字で切り詰める。
        /// </summary>
        public static uint GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, uint nSize, string lpFileName)
        {
            string value = ReadValue(lpAppName, lpKeyName, lpFileName);
            if (value == null)
                value = lpDefault ?? "";
            // The cut keeps nSize - 1 characters. With nSize 5, "abcdefg" becomes "abcd" and 4 is
            // returned; with nSize 0 or 1 the result is empty.
            if (value.Length > (int)nSize - 1)
                value = value.Substring(0, Math.Max((int)nSize - 1, 0));
            // The builder is cleared first so none of its earlier contents remain.
            lpReturnedString.Length = 0;
            lpReturnedString.Append(value);
            return (uint)value.Length;
        }

        /// <summary>
        /// キーを書き込む。既にあれば置き換え、セクションが無ければ末尾に作る。
        /// lpString が null ならキーを消す。ほかのキーはそのまま残る。
        /// </summary>
        public static bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName)
        {
            try
            {
                // A missing file is treated as empty and is created by the write below.
                List<string> lines = File.Exists(lpFileName) ? new List<string>(File.ReadAllLines(lpFileName)) : new List<string>();
                int section = FindSection(lines, lpAppName);
                if (section < 0)
                {
                    // Deleting a key from a section that does not exist succeeds without touching
                    // the file.
                    if (lpString == null)
                        return true;
                    lines.Add("[" + lpAppName + "]");
                    section = lines.Count - 1;
                }
                int end = SectionEnd(lines, section);
                int key = FindKey(lines, section, end, lpKeyName);
                // Only the first matching line is removed or replaced; later duplicates stay.
                if (lpString == null)
                {
                    if (key >= 0)
                        lines.RemoveAt(key);
                }
                else if (key >= 0)
                    lines[key] = lpKeyName + "=" + lpString;
                else
                {
                    // セクション末尾の空行より前に入れる
                    while (end > section + 1 && lines[end - 1].Trim() == "")
                        end--;
                    // For lines "[A]", "x=1", "", "[B]", end starts at 3, backs up to 2, and "k=v"
                    // lands after "x=1" with the blank line still before "[B]".
                    lines.Insert(end, lpKeyName + "=" + lpString);
                }
                File.WriteAllLines(lpFileName, lines.ToArray());
                return true;
            }
            catch (IOException)
            {
                // Only I/O and access failures become false; other exceptions, such as from an
                // invalid path, still propagate.
                return false;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        //キーの値、無ければ null
        static string ReadValue(string section, string key, string fileName)
        {
            if (!File.Exists(fileName))
                return null;
            List<string> lines = new List<string>(File.ReadAllLines(fileName));
            int start = FindSection(lines, section);
            if (start < 0)
                return null;
            int i = FindKey(lines, start, SectionEnd(lines, start), key);
            if (i < 0)
                return null;
            // Everything after the first '=' is the value, trimmed, so "a = b=c" yields "b=c".
            return lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                // Only the whole line is trimmed, so a header written as "[ A ]" does not match
                // section "A".
                if (string.Equals(lines[i].Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        //次のセクション見出しの行、無ければ行数
        static int SectionEnd(List<string> lines, int section)
        {
            int end = section + 1;
            // Any line whose first non-blank character is '[' ends the section, even if it is not
            // a well-formed header.
            while (end < lines.Count && !lines[end].TrimStart().StartsWith("["))
                end++;
            return end;
        }

        static int FindKey(List<string> lines, int section, int end, string key)
        {
            for (int i = section + 1; i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                // eq > 0 skips lines with no '=' and lines that start with '='.
                if (eq > 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
