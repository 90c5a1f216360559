/*
 * Holds one XmlDocument and gives ConfigurationManager simple calls to load, query, extend and
 * save it.
 */
using System.Xml;
using System.IO;

namespace SharedMagazzino
{
    public class XmlParser
    {

        private XmlDocument xmlDoc = new XmlDocument();

        public bool LoadDocument(string path)
        {

            // A missing file returns false and leaves the current document untouched.
            if (File.Exists(path))
            {

                xmlDoc.Load(path);
                return true;
            }
            else
                return false;
        }

        public void SetDeclaration()
        {
            XmlDeclaration xmlDeclaration = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null);
            // Places the declaration before the root element, so it belongs after the root exists.
            xmlDoc.InsertBefore(xmlDeclaration, xmlDoc.DocumentElement);
        }

        public XmlElement CreateRootElement(string name)
        {
            XmlElement rootElement = xmlDoc.CreateElement(name);
            xmlDoc.AppendChild(rootElement);
            return rootElement;
        }

        public XmlAttribute CreateAttribute(string name, string value)
        {
            XmlAttribute xmlAttribute = xmlDoc.CreateAttribute(name);
            xmlAttribute.Value = value;
            return xmlAttribute;
        }

        public XmlNode AppendNode(string name, XmlNode parent)
        {
            // Creates an element in no namespace and appends it as the last child of parent.
            XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, name, "");
            parent.AppendChild(node);
            return node;
        }

        public XmlNode GetSingleNode(string xPath)
        {
            // Queries run from the root element, and a leading "//" still searches the whole
            // document.
            return xmlDoc.DocumentElement.SelectSingleNode(xPath);
        }

        public XmlNodeList GetNodes(string xPath)
        {
            return xmlDoc.DocumentElement.SelectNodes(xPath);
        }

        public string OuterXml()
        {
            return xmlDoc.OuterXml;
        }

        public void SaveDocument(string path)
        {
            xmlDoc.Save(path);
        }

    }
}
