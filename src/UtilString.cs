/*
 * String helpers for parsing setting values. Two strip leading zeros but keep a single zero, two
 * return the text after the first ':' or '=', and one tests for a four-part dotted number.
 */
using System;

namespace NetworkMoniteringnitGardevo
{
    /// <summary>
    /// 文字が含まれるデータクラス
    /// </summary>
    public static class UtilString
    {
        public static string TrimHeadZeroString(string data)
        {
            // 分岐 0の場合
            if (data.Equals("0"))
            {
                return data;
            }
            // Example: "007" becomes "7", and "000" trims to empty and is returned as "0".
            string ret = data.TrimStart(new Char[] { '0' });
            // 分岐 0で埋められている場合
            if (ret.Equals(""))
            {
                return "0";
            }
            return ret;
        }

        public static string TrimHeadZeroStringNtp(string data)
        {
            // 分岐 0の場合
            if (data.Equals("0"))
            {
                return data;
            }
            string ret = data.TrimStart(new Char[] { '0' });
            // 分岐 0で埋められている場合
            if (data.Length == 0)
            {
                return "";
            }
            else if (ret.Equals(""))
            {
                return "0";
            }
            return ret;
        }

        public static string GetStringNextToColon(string data) { 
            // 分岐 ::ない場合
            if(data.IndexOf(":") < 0){
                return "";
            }
            // Only the first colon splits: "a:b:c" gives "b:c", and a trailing colon gives an
            // empty string.
            return data.Substring(data.IndexOf(":") + 1);
        }

        public static string GetStringNextToEqual(string data) { 
            // 分岐 =がない場合
            if(data.IndexOf("=") < 0){
                return "";
            }
            return data.Substring(data.IndexOf("=") + 1);
        }
        /// <summary>
        /// 分岐 :::.::::が含まれている場合
        /// </summary>
        /// <param name="data">IP値 or 文字</param>
        /// <returns></returns>
        public static bool isIpFormat(string data){
            if(data.Length - data.Replace(".","").Length != 3){
                return false;
            }
            string[] nums = data.Split('.');
            foreach(string num in nums){
                try{
                    int.Parse(num);
                }catch{
                    return false;
                }
            }
            return true;
        }
    }
}
