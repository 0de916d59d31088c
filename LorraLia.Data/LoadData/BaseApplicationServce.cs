/*
 * Downloads an XML document over HTTP with XmlDocument.Load and walks the App elements under its
 * root, reading the text of each one's Id child. Network and parse failures are caught and
 * ignored, so the call never throws.
 */
namespace LorraLia.Data.LoadData
{
    using System;
    using System.Xml;

    public static class BaseApplicationServce
    {
        /// <summary>
        /// 检查更新
        /// </summary>
        public static void CheckUpdata()
        {
            try
            {
                var myXmlDoc = new XmlDocument();
                myXmlDoc.Load("http://update.example/updateversion.xml");

                XmlElement root = myXmlDoc.DocumentElement;
                XmlNodeList nodes = null;
                if (root != null)
                {
                    // The XPath is relative to the root, so the expected shape is root, then
                    // AppList, then App elements each holding an Id child.
                    nodes = root.SelectNodes("AppList/App");
                }
                if (nodes != null)
                {
                    foreach (XmlNode node in nodes)
                    {
                        XmlElement ele = node["Id"];
                        if (ele != null)
                        {
                            string nId = ele.InnerText;
                        }
                    }
                }
            }
            catch (Exception)
            {
               
            }


        }
    }
}
