/*
 * Tests whether text is a plain decimal number: an optional sign, one or more digits, then an
 * optional dot followed by at least one more digit.
 */
using System;
using System.Text.RegularExpressions;

namespace MiraVex.Web
{
    public static class Validation
    {
        /// <summary>
        /// 判断字符串是否是数字(可带正负号和小数部分)
        /// </summary>
        /// <param name="str">要判断的字符串</param>
        /// <returns>是数字返回true，否则返回false</returns>
        public static bool IsNumeric(string str)
        {
            // Inputs such as "1." and ".5" fail this pattern, and null input makes Regex.IsMatch
            // throw.
            return Regex.IsMatch(str, @"^[+-]?[0-9]+(\.[0-9]+)?$");
        }
    }
}
