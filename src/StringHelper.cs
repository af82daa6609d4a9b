/*
 * Converts strings to pinyin through ChineseChar, producing either whole readings or first
 * letters, and keeps any character the converter rejects unchanged.
 */
using Microsoft.International.Converters.PinYinConverter;
using System;


namespace VeldeVo.CloudComponent
{
    /// <summary>
    /// 字符扩展类
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// 将字符串中的汉字转为拼音
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static unsafe string GetChineseStr(this string source)
        {
            //存储拼音的字符串
            string result = String.Empty;
            // Iterates a pinned copy of the characters, and unlike GetPinyin does not return early
            // on blank input.
            fixed (char* ptr = (source.ToCharArray()))
            {
                for (int i = 0; i < source.Length; i++)
                {
                    try
                    {
                        //把每个文字转换为拼音
                        ChineseChar chineseChar = new ChineseChar(ptr[i]);
                        // Polyphonic characters use only their first listed reading, and the
                        // reading's last character is dropped before appending.
                        string temp = chineseChar.Pinyins[0];

                        //把拼音存储到字符里
                        result += temp.Substring(0, temp.Length - 1);
                    }
                    catch
                    {
                        // ChineseChar throws for characters it does not support, so those are
                        // copied into the result as they are.
                        result += ptr[i].ToString();
                    }
                }
            }
            return result;
        }

        public static string GetPinyin(string str)
        {
            string r = string.Empty;
            // Null, empty or whitespace-only input returns an empty string.
            if (string.IsNullOrWhiteSpace(str)) return r;
            foreach (char ch in str)
            {
                try
                {
                    ChineseChar chineseChar = new ChineseChar(ch);
                    string t = chineseChar.Pinyins[0];
                    r += t.Substring(0, t.Length - 1);
                }
                catch
                {
                    r += ch.ToString();
                }
            }
            return r;
        }

        public static string GetFirstPinyin(string str)
        {
            string r = string.Empty;
            if (string.IsNullOrWhiteSpace(str)) return r;
            foreach (char ch in str)
            {
                try
                {
                    ChineseChar chineseChar = new ChineseChar(ch);
                    string t = chineseChar.Pinyins[0];
                    // Keeps only the first letter of the first reading, giving one letter per
                    // converted character; e.g. a two-character Chinese name yields two letters.
                    r += t.Substring(0, 1);
                }
                catch
                {
                    r += ch.ToString();
                }
            }
            return r;
        }
    }
}
