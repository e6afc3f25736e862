/*
 * Small string helpers for parsing text values: stripping leading zeros, taking the text after the
 * first colon or equals sign, and a loose check for dotted four-part addresses. Every method calls
 * members on its argument, so a null argument throws.
 */
using System;

namespace NetworkMoniteringnitRenvivel
{
    public static class UtilString
    {
        /// <summary>
        /// Input "007" gives "7". Input "000" trims to empty and is turned back into "0". An empty
        /// input also returns "0".
        /// </summary>
        public static string TrimHeadZeroString(string data)
        {
            string retStr = data;

            if (!data.Equals("0"))
            {
                retStr = data.TrimStart('0');
                if (retStr.Equals(""))
                {
                    retStr = "0";
                }
            }

            return retStr;
        }

        /// <summary>
        /// Works like TrimHeadZeroString except that an empty input stays empty: "" returns ""
        /// while "00" returns "0".
        /// </summary>
        public static string TrimHeadZeroStringNtp(string data)
        {
            string retStr = data;

            if (!data.Equals("0"))
            {
                retStr = data.TrimStart('0');

                if (data.Length == 0)
                {
                    retStr = "";
                }
                else if (retStr.Equals(""))
                {
                    retStr = "0";
                }

            }

            return retStr;
        }

        /// <summary>
        /// Splits at the first colon only, so "a:b:c" gives "b:c". Without a colon the result is
        /// "".
        /// </summary>
        public static string GetStringNextToColon(string data)
        {
            if(data.IndexOf(":") < 0)
            {
                return "";
            }

            return data.Substring(data.IndexOf(":") + 1);
        }
        /// <summary>
        /// Applies the same rule at the first equals sign: "k=v=w" gives "v=w".
        /// </summary>
        public static string GetStringNextToEqual(string data)
        {
            if (data.IndexOf("=") < 0)
            {
                return "";
            }

            return data.Substring(data.IndexOf("=") + 1);
        }

        public static bool isIpFormat(string data)
        {
            bool retVal = true;
            if ((data.Length - data.Replace(".", "").Length) != 3)
            {
                return false;
            }

            string[] values = data.Split('.');
            foreach (var val in values)
            {
                try
                {
                    int.Parse(val);
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return retVal;
        }


    }
}
