/*
 * Extension helpers that convert objects to and from XML with XmlSerializer. ToXml writes without
 * namespace declarations and returns null if serialization throws. The string-based FromXml first
 * rebuilds the document with every element name reduced to its local name, so target types must
 * use unqualified names. FromXmlFile returns default(T) when the file is missing.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace Wizard_Instalation_UY
{
    public static class Serializacao
    {
        public static string ToXml(this object obj, bool withDecl = true)
        {
            using (var memoryStream = new MemoryStream())
            {
                var settings = new XmlWriterSettings { OmitXmlDeclaration = !withDecl };
                settings.ConformanceLevel = !withDecl ? ConformanceLevel.Document : ConformanceLevel.Auto;
                settings.Indent = false;

                using (var writer = XmlWriter.Create(memoryStream, settings))
                {

                    XmlSerializer serializer = new XmlSerializer(obj.GetType());
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    // Mapping the empty prefix to the empty namespace keeps the serializer from
                    // adding its default xsi and xsd declarations to the root.
                    ns.Add("", "");
                    
                    try
                    {
                        //no nă manda informações encontradas no namespace
                        serializer.Serialize(writer, obj, ns);
                    }
                    catch (Exception e)
                    {
                        return null;
                    }
                }



                // Reading starts after the writer's using block, whose disposal flushes the
                // output. The writer does not close the MemoryStream by default, so the stream is
                // still open and only needs rewinding.
                memoryStream.Position = 0;
                using (var reader = new StreamReader(memoryStream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        public static T FromXml<T>(this string str)
        {
            str = Serializacao.RemoveAllNamespaces(str);
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(str)))
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(stream);
            }

        }

        public static T FromXml<T>(this System.Xml.XmlReader xmlreader)
        {
            // The caller's reader is disposed here and cannot be reused after the call.
            using (xmlreader)
            {
                System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
                return (T)serializer.Deserialize(xmlreader);
            }
        }

        public static T FromXmlFile<T>(string path)
        {
            System.IO.FileInfo fiValidate = new System.IO.FileInfo(path);

            // default(T), which is null for reference types, signals a missing file; a file that
            // exists but fails to parse throws instead.
            if (!fiValidate.Exists)
                return default;

            return Serializacao.FromXml<T>(File.ReadAllText(path));
        }

        public static string RemoveAllNamespaces(string xmlDocument)
        {
            var xml = RemoveAllNamespaces(XElement.Parse(xmlDocument));
            return xml.ToString();
        }

        //Core recursion function
        private static XElement RemoveAllNamespaces(XElement xmlDocument)
        {
            // Leaf elements keep their text and copy their attributes unchanged. Elements with
            // children keep only the rebuilt child elements, so their attributes and any text
            // between children are dropped. Example: <p:Root id="1"><p:Item>5</p:Item></p:Root>
            // becomes <Root><Item>5</Item></Root>.
            if (!xmlDocument.HasElements)
            {
                var xElement = new XElement(xmlDocument.Name.LocalName);
                xElement.Value = xmlDocument.Value;


                foreach (var attribute in xmlDocument.Attributes())
                    xElement.Add(attribute);

                return xElement;
            }
            
            return new XElement(xmlDocument.Name.LocalName, xmlDocument.Elements().Select(el => RemoveAllNamespaces(el)));
        }

    }
}
