/*
 * Loads an XML file into an XmlDocument when constructed and answers XPath queries against it,
 * returning the matched node, its text or its child nodes. Every lookup uses SelectSingleNode, so
 * only the first matching node counts.
 */
using System.Xml;

namespace AutoUpdate
{
    public class XmlFiles : XmlDocument
    {
        private string _xmlFileName;

        public string XmlFileName
        {
            set { _xmlFileName = value; }
            get { return _xmlFileName; }
        }

        public XmlFiles(string xmlFile)
        {
            XmlFileName = xmlFile;
            // Load runs in the constructor, so a missing or malformed file fails construction
            // itself.
            Load(xmlFile);
        }

        /// <summary>
        /// 查找节点
        /// </summary>
        /// <param name="xPath">节点的路径</param>
        /// <returns>XmlNode</returns>
        public XmlNode FindNode(string xPath)
        {
            XmlNode xmlnode = SelectSingleNode(xPath);
            return xmlnode;
        }

        /// <summary>
        /// 通过路径获取节点值
        /// </summary>
        /// <param name="xPath">节点的路径</param>
        /// <returns>string</returns>
        public string GetNodeValue(string xPath)
        {
            XmlNode xmlnode = SelectSingleNode(xPath);
            // SelectSingleNode returns null when nothing matches, so an XPath with no match throws
            // NullReferenceException here instead of returning an empty string.
            return xmlnode.InnerText;
        }

        /// <summary>
        /// 通过节点获取所有子节点
        /// </summary>
        /// <param name="xPath">节点的路径</param>
        /// <returns>XmlNodeList</returns>
        public XmlNodeList GetNodeList(string xPath)
        {
            // ChildNodes also includes text and comment nodes, not only elements.
            XmlNodeList children = SelectSingleNode(xPath).ChildNodes;
            return children;
        }
    }
}
