/*
 * Forwards to static XmlTools helpers that add a tag with a value, or a whole node, under a
 * parent, and to ClearXmlBase64.
 */
using Migrate.Library.Utils;

namespace Migrate.Library.GeneXus.Utils
{
    public class GxXmlTools
    {
        public string AddTag(string xml, string parent, string tag, string value) => XmlTools.AddTag(xml, parent, tag, value);

        public string AddTagNode(string xml, string parent, string node) => XmlTools.AddTagNode(xml, parent, node);

        public string ClearXmlBase64(string textBase64) => XmlTools.ClearXmlBase64(textBase64);
    }
}
