/*
 * Keeps remembered logins in an XML file whose root holds one element per account, with UserId,
 * UserAccount, UserPassWord and Remember attributes. ReadUserLog turns the root's children into
 * Users objects. WiterXml finds the child whose UserAccount matches, then either updates it or
 * appends a new Info element, and saves the whole file. Passwords go through Protect before
 * writing and Unprotect after reading. Both use Windows DPAPI scoped to the current user, so a
 * file written under one Windows account cannot be decrypted under another; Unprotect then hands
 * back the stored text unchanged.
 */
using System;
using System.Collections.Generic;

namespace LorraLia.Data.Common
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml;

    public class UserLog
    {
        public List<Users> ReadUserLog(string path)
        {
            var userList = new List<Users>();
            // Any exception ends reading and the list built so far is returned, possibly empty.
            // Causes include a missing file, malformed XML, or a child lacking one of the four
            // attributes (its indexer returns null).
            try
            {
                var doc = new XmlDocument();
                doc.LoadXml(File.ReadAllText(path)); //加载XML文件
              
                XmlNodeList infolist = doc.DocumentElement.ChildNodes;
                Users model;
                foreach (XmlNode node in infolist)
                {
                    model = new Users();
                    model.UserId = node.Attributes["UserId"].Value;
                    model.UserAccount = node.Attributes["UserAccount"].Value;
                    model.UserPassWord = Unprotect(node.Attributes["UserPassWord"].Value);
                    // Only entries with a non-empty Remember are added. bool.Parse accepts the
                    // "True"/"False" text that WiterXml writes; any other text throws and stops
                    // the loop.
                    if (!string.IsNullOrEmpty(node.Attributes["Remember"].Value))
                    {
                        model.Remember = bool.Parse(node.Attributes["Remember"].Value);
                        userList.Add(model);
                    }

                }
            }
            catch 
            {
                
            }
            return userList;
        }
        public void WiterXml(string path, Users model)
        {
            var doc = new XmlDocument();
            // A missing file starts from an empty Data root; an existing file is read whole and
            // rewritten in full by Save.
            if (!File.Exists(path))
            {
                doc.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\" ?><Data></Data>");
            }
            else
            {
                doc.LoadXml(File.ReadAllText(path));
            }
            var infolist = doc.DocumentElement.ChildNodes;//取得Info节点
            XmlNode node = null;
            foreach (XmlNode infonode in infolist)
            {
                // Matching is exact and case-sensitive, and the first match wins. An existing
                // entry keeps its UserId and UserAccount; only the password and Remember are
                // overwritten.
                if (model.UserAccount == infonode.Attributes["UserAccount"].Value)
                {
                    node = infonode;
                    break;
                }
            }
            if (node != null)
            {
                var infoElement = (XmlElement)node; //将节点转换为元素，以便于设置元素特性值
                infoElement.SetAttribute("UserPassWord",Protect(model.UserPassWord));
                infoElement.SetAttribute("Remember",model.Remember.ToString());
            }
            else
            {
                //如果是新建信息记录元素则需要增加下面几行
                var infoElement = doc.CreateElement("Info");
                XmlNode attribute = doc.CreateNode(XmlNodeType.Attribute, "UserId", null);//创建元素特性
                attribute.Value = model.UserId;
                infoElement.Attributes.SetNamedItem(attribute);//在元素里设置特性
                attribute = doc.CreateNode(XmlNodeType.Attribute, "UserAccount", null);//创建元素特性
                attribute.Value = model.UserAccount;
                infoElement.Attributes.SetNamedItem(attribute);//在元素里设置特性
                attribute = doc.CreateNode(XmlNodeType.Attribute, "UserPassWord", null);
                attribute.Value = Protect(model.UserPassWord);
                infoElement.Attributes.SetNamedItem(attribute);
                attribute = doc.CreateNode(XmlNodeType.Attribute, "Remember", null);
                attribute.Value = model.Remember.ToString();
                infoElement.Attributes.SetNamedItem(attribute);
                doc.DocumentElement.AppendChild(infoElement);//在节点中加入子元素
            }
            doc.Save(path);//保存对XML文件的修改
        }

        /// <summary>
        /// 以当前用户的身份加密密码，本地只存密文（空密码仍为空）
        /// </summary>
        public static string Protect(string password)
        {
            // Otherwise the UTF-8 bytes are encrypted with no extra entropy and stored as Base64.
            return string.IsNullOrEmpty(password) ? password
                : Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// 解密Protect存下的密码；以前存下的明文原样返回
        /// </summary>
        public static string Unprotect(string password)
        {
            try
            {
                // Fails for text that is not Base64, for data not encrypted by this user, and for
                // null input; the catch below returns the input as given.
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(password), null, DataProtectionScope.CurrentUser));
            }
            catch
            {
                return password;
            }
        }
    }
}
