/*
 * Maps the current thread's UI culture to one of two language codes: any name starting with zh-
 * gives zh-CN, everything else en-US.
 */
using System.Threading;

namespace App
{
    internal sealed class LanguageSelector
    {
        public static string T_EN_US = "en-US";
        public static string T_ZH_CN = "zh-CN";

        public static string LangType()
        {
            string cultureName = Thread.CurrentThread.CurrentUICulture.Name; //Get current culture-info

            // zh-TW and zh-HK also match here.
            if (cultureName.StartsWith("zh-"))
            {
                return T_ZH_CN; //Chinese
            }
            else
            {
                return T_EN_US; //English
            }
        }
    }
}
