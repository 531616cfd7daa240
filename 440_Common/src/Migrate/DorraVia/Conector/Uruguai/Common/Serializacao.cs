/*
 * Extension helpers that convert objects to and from XML with XmlSerializer and to and from JSON
 * with JavaScriptSerializer. ToXml writes into a MemoryStream without indentation, then rewinds
 * and reads the text back. FromXml parses a string, or consumes and disposes a given XmlReader.
 * FromXmlFile reads a file only when it exists.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Text;
using System.Web.Script.Serialization;

namespace Migrate.DorraVia.Conector.Uruguai.Common
{
    public static class Serializacao
    {
        public static string ToXml(this object obj, bool withDecl = true)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(memoryStream, new XmlWriterSettings()
                            { OmitXmlDeclaration = !withDecl, ConformanceLevel = withDecl? ConformanceLevel.Auto : ConformanceLevel.Document, Indent = false  } ))
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(obj.GetType());
                    XmlSerializerNamespaces xmlSerializerNamespaces = new XmlSerializerNamespaces();
                    // An empty prefix mapped to an empty namespace stops the serializer from
                    // adding its default xsi and xsd declarations to the root element.
                    xmlSerializerNamespaces.Add("", "");

                    try
                    {
                        xmlSerializer.Serialize(xmlWriter, obj, xmlSerializerNamespaces);
                    }
                    catch (Exception)
                    {
                        // Serialization failures yield null instead of an exception, so callers
                        // must treat null as failure.
                        return null;
                    }
                }

                // The writer was disposed at the end of its using block, which flushes its output,
                // so rewinding here lets the reader see the whole document.
                memoryStream.Position = 0;
                using (StreamReader reader = new StreamReader(memoryStream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        public static string ToJson(this object obj)
        {
            JavaScriptSerializer javaScriptSerialization = new JavaScriptSerializer();
            return javaScriptSerialization.Serialize(obj);
        }


        public static T FromJson<T>(this string str)
        {
            JavaScriptSerializer javaScriptSerialization = new JavaScriptSerializer();
            return javaScriptSerialization.Deserialize<T>(str);
        }

        public static T FromXml<T>(this string str)
        {
            using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(str)))
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                return (T)xmlSerializer.Deserialize(memoryStream);
            }
        }

        public static T FromXml<T>(this XmlReader xmlreader)
        {
            // The reader passed in is disposed here, so callers cannot reuse it after this call.
            using (xmlreader)
            {
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(T));
                return (T)xmlSerializer.Deserialize(xmlreader);
            }
        }

        public static T FromXmlFile<T>(string path)
        {
            if (new FileInfo(path).Exists)
            {
                return FromXml<T>(File.ReadAllText(path));
            }
            else
            {
                return default(T); //retorna nulo se o arquivo não existir 
            }
        }
        
    }
}
