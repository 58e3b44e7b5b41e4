/*
 * Static helpers for the web layer. ChangeType wraps Convert.ChangeType, unwrapping a Nullable<T>
 * target to its underlying type and returning null for a null value. IsNumeric<t> builds on it,
 * converting only when Validation.IsNumeric accepts the value's string form. The string extensions
 * strip tags or truncate text, and HtmlEncode relies on the current HTTP context.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;

namespace MiraVex.Web
{
    public static class Utility
    {
        /// <summary>
        /// 将某类型的值转换为另一种类型
        /// </summary>
        /// <param name="value">需要转换的值</param>
        /// <param name="conversionType">需要转换的数据类型</param>
        /// <returns>转换后的值</returns>
        public static object ChangeType(object value, Type conversionType)
        {
            if (conversionType == null)
            {
                throw new ArgumentNullException("conversionType");
            }
            // Convert.ChangeType cannot target Nullable<T> directly, so for example a
            // Nullable<int> target with value "5" is converted as int.
            if (conversionType.IsGenericType && conversionType.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
            {
                if (value == null)
                {
                    return null;
                }
                System.ComponentModel.NullableConverter nullableConverter = new System.ComponentModel.NullableConverter(conversionType);
                conversionType = nullableConverter.UnderlyingType;
            }

            return Convert.ChangeType(value, conversionType);
        }

        /// <summary>
        /// 清楚字符串中的html标记
        /// </summary>
        /// <param name="htmlString">要处理的字符串</param>
        /// <returns>处理后的字符串</returns>
        public static string ClearHtmlTags(this string htmlString)
        {
            // The second alternative also removes every whitespace run, so "<p>a b</p>" becomes
            // "ab".
            string pattern = "<[^>]*>|\\s*";
            return Regex.Replace(htmlString, pattern, "");
        }

        /// <summary>
        /// 截取字符串
        /// </summary>
        /// <param name="str">要截取的字符串</param>
        /// <param name="length">截取的长度</param>
        /// <param name="isShowDot">截取后是否显示“..”</param>
        /// <returns>截取后的字符串</returns>
        public static string SubString(this string str, int length,bool isShowDot)
        {
            string newStr = str;
            // A string whose length equals the limit is returned unchanged with no dots; "abcdef"
            // with 3 and true gives "abc..", two characters longer than the limit.
            if (str.Length > length)
            {
                newStr = str.Substring(0, length);
                if (isShowDot)
                {return newStr + "..";}
                return newStr;
            }
            return newStr;
        }

        /// <summary>
        /// 判断是否是数字
        /// </summary>
        public static t IsNumeric<t>(object obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("参数不能为空！");
            }
            // Stays default(t) when the string form is not numeric, e.g. 0 for int.
            t result = default(t);
            if (Validation.IsNumeric(obj.ToString()))
            {
                result = (t)ChangeType(obj, typeof(t));
            }
            return result;
        }

        #region 字符串的编码和解码
        /// <summary>
        /// 字符串的编码
        /// </summary>
        /// <param name="s">要编码的字符串</param>
        /// <returns>编码后的字符串</returns>
        public static string HtmlEncode(string s)
        {
            // Needs an active request, because HttpContext.Current is null outside one and this
            // line then throws.
            return HttpContext.Current.Server.HtmlEncode(s);
        }
        #endregion
    }
}
