/*
 * Static helpers that read and edit XML through XPath. ReadXml works on an XML string and returns
 * the inner text of every node the XPath matches, relative to the root. The other four load a file
 * by path and act on the first node the XPath selects: Read returns a value, while Insert, Update
 * and Delete change the document and save it back to the same path. Read and ReadXml catch
 * exceptions, print the message and return empty results; the three writers print and rethrow.
 * Each call loads and saves on its own, so a sequence of edits rereads the file every time.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace LorraLia.Data.Common
{
    public class XMLHelper
    {
        #region 读取节点列表

        /// <summary>
        /// nodestr is evaluated against the document element, so "Item" finds children of the root.
        /// The result lists InnerText in document order and is empty when nothing matches or
        /// loading fails.
        /// </summary>
        public static List<string> ReadXml(string xmlStr,string nodestr,string attribute)
        {
            var ret = new List<string>();
            try
            {
                var xmlDoc = new XmlDocument();
                // With no resolver the parser does not fetch external resources such as DTDs
                // referenced by the string.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(xmlStr);
                XmlElement xmlElem = xmlDoc.DocumentElement;
                XmlNodeList nodes = xmlElem.SelectNodes(nodestr);
                foreach (XmlNode node in nodes)
                {
                    ret.Add(node.InnerText);
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
            return ret;
        }
        #endregion

        #region 读取节点数据

        /// <summary>
        /// 读取指定节点数据
        /// </summary>
        /// <returns>返回node节点的值</returns>
        public static string Read(string path, string node, string attribute)
        {
            // Starts as "" so that a missing node, a node without an attribute collection, or any
            // caught exception all return "".
            string value = "";
            try
            {
                //声明XmlDocument对象
                var xmlDoc = new XmlDocument();
                //调用Load方法加载文件
                xmlDoc.Load(path);
                //获得根节点
                XmlNode xNode = xmlDoc.SelectSingleNode(node);
                //判断匹配字符串是否为空或"",如果为真,在全是Node取出的出是全部的InnerText,否则是Node的Attribute的值
                if (xNode != null && xNode.Attributes != null)
                {
                    // An empty attribute name returns the node's InnerText. A named attribute that
                    // is absent makes the indexer return null, so .Value throws and the catch
                    // returns "". A null attribute also throws there.
                    value = (attribute.Equals("")) ? xNode.InnerText : xNode.Attributes[attribute].Value;
                }
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
            }
            return value;
        }

        #endregion

        #region 添加新节点数据

        /// <summary>
        ///  插入元素节点和特性
        /// </summary>
        /// <param name="node">元素节点</param>   

        public static void Insert(string path, string node, string element, string attribute, string value)
        {
            try
            {
                var xmlDoc = new XmlDocument();
                xmlDoc.Load(path);
                XmlNode xNode = xmlDoc.SelectSingleNode(node);//查找要插入的节点
                // With no element name, only an attribute is set on the selected node. If
                // attribute is empty too, or the node is missing, nothing changes, but the file is
                // still saved.
                if (string.IsNullOrEmpty(element))
                {
                    if (!string.IsNullOrEmpty(attribute))
                    {
                        var xe = (XmlElement)xNode;
                        if (xe != null)
                        {
                            xe.SetAttribute(attribute, value);//插入新值
                        }
                    }
                }
                else
                {
                    // The new child gets either text content or one attribute, never both. It is
                    // appended only when the XPath found a parent; otherwise it is dropped, yet
                    // the file is still saved.
                    var xe = xmlDoc.CreateElement(element);//声明节点
                    if (string.IsNullOrEmpty(attribute))
                    {
                        xe.InnerText = value;//添加内容节点
                    }
                    else//为内容节点赋值
                    {
                        xe.SetAttribute(attribute, value); //添加属性节点和值
                    }
                    if (xNode != null)
                    {
                        xNode.AppendChild(xe); //添加节点
                    }
                }
               
                xmlDoc.Save(path);//保存
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
                // A bare throw rethrows with the original stack trace intact.
                throw;
            }
        }

        #endregion

        #region 修改节点数据

        /// <summary>
        /// 更新Node节点指定属性的值
        /// </summary>
        /// <param name="node">节点路径</param>
        /// <param name="attribute">节点属性，为空或null时,更新Node取出的是全部的InnerText</param>
        /// <param name="value">更新的值</param>
        public static void Update(string path, string node, string attribute, string value)
        {
            try
            {
                var xmlDoc = new XmlDocument();
                xmlDoc.Load(path);
                XmlNode xNode = xmlDoc.SelectSingleNode(node);
                // The cast throws InvalidCastException when the XPath selects a non-element such
                // as an attribute or text node; that exception is printed and rethrown.
                var xe = (XmlElement)xNode;
                // Setting InnerText replaces all of the element's child nodes with one text node.
                // When no node matched, neither branch runs, but the file is still rewritten.
                if (string.IsNullOrEmpty(attribute) && xe!=null )
                {
                    xe.InnerText = value;

                }
                else if(xe!=null)
                {
                    xe.SetAttribute(attribute, value);//修改
                }
                xmlDoc.Save(path);//一定要保存
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
                throw;
            }
        }

        #endregion
    
        #region 删除节点数据

        /// <summary>
        /// 删除节点数据
        /// </summary>
        /// <param name="path">xml文件路径</param>
        /// <param name="node">节点路径</param>
        /// <param name="attribute">属性</param>
        public static void Delete(string path, string node, string attribute)
        {
            try
            {
                var xmlDoc = new XmlDocument();
                xmlDoc.Load(path);
                XmlNode xn = xmlDoc.SelectSingleNode(node);
                var xe = (XmlElement)xn;
                // An empty attribute removes the whole node from its parent. Otherwise only the
                // named attribute is removed, and RemoveAttribute does nothing when that attribute
                // is absent.
                if (string.IsNullOrEmpty(attribute) && xn!=null && xn.ParentNode!=null )
                {
                    //没有属性值则删除节点,否则删除节点指定的属性
                    xn.ParentNode.RemoveChild(xn);//**删除节点
                }
                else if (xe != null)
                {
                    xe.RemoveAttribute(attribute);//**删除节点属性
                }
                xmlDoc.Save(path);
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.Message);
                throw;
            }
        }



        #endregion

    }
}
