using System.Drawing;
using System.IO;
using System.Xml;
using ZenveNo.Infrastructure;

namespace ZenveNo.Installation.Configuration
{
    /// <summary>
    /// The installer's settings: the embedded config.xml, read and changed by XPath.
    /// </summary>
    public class ConfigParser
    {
        public static ConfigParser instance;

        private readonly XmlDocument document = new XmlDocument();

        public ConfigParser()
        {
            using (Stream stream = ResourcesUtils.GetResourceStream("config.xml"))
            {
                document.Load(stream);
            }
        }

        public static ConfigParser GetConfig()
        {
            if (instance == null)
                instance = new ConfigParser();

            return instance;
        }

        public string GetStringValue(string xpath, string defaultValue)
        {
            XmlNode node = document.SelectSingleNode(xpath);
            return node == null ? defaultValue : node.InnerText;
        }

        /// <summary>
        /// Sets the element's text; a missing element is created under its parent.
        /// </summary>
        public void SetStringValue(string xpath, string value)
        {
            XmlNode node = document.SelectSingleNode(xpath);
            if (node == null)
            {
                int separator = xpath.LastIndexOf('/');
                node = document.SelectSingleNode(xpath.Substring(0, separator))
                    .AppendChild(document.CreateElement(xpath.Substring(separator + 1)));
            }
            node.InnerText = value;
        }

        /// <summary>
        /// Reads a colour written as #RRGGBB; Color.Empty when the element is missing.
        /// </summary>
        public Color GetColorValue(string xpath)
        {
            return ColorTranslator.FromHtml(GetStringValue(xpath, ""));
        }

        /// <summary>
        /// The base parser takes nothing from the command line.
        /// </summary>
        public virtual void ReadArguments(string[] args)
        {
        }
    }
}
