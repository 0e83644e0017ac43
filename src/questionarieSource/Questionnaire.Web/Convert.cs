/*
 * Provides a list extension that joins each item's text into one string with a separator.
 */
using System.Collections.Generic;

namespace Qusetionnaire.Web
{
    public static class Convert
    {
        /// <summary>
        /// 将列表内容转换为字符串用指定符号隔开
        /// </summary>
        public static string ConvertToString<T>(this List<T> dataList, string cutStr)
        {
            var rtStr = string.Empty;
            // A null separator falls back to a comma, and an empty list yields an empty string.
            cutStr = cutStr ?? ",";
            foreach (T data in dataList)
            {
                if (string.IsNullOrEmpty(rtStr))
                {
                    rtStr = data.ToString();
                }
                else
                {
                    rtStr += cutStr + data;
                }
            }
            return rtStr;
        }
    }
}
