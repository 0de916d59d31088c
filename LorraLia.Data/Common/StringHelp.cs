using System.Text.RegularExpressions;
using System.Web;

namespace LorraLia.Data.Common
{
    public static class StringHelp
    {
        /// <summary>
        /// 去掉HTML标记，只留文本
        /// </summary>
        public static string RemoveHtmlTags(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return "";
            }
            // Tags are stripped before entities are decoded, so an encoded &lt;b&gt; survives as
            // the literal text <b>.
            return HttpUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", "")).Trim();
        }
    }
}
