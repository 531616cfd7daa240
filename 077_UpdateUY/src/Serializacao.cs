/*
 * XML helpers for exchanging request and reply objects with the backend: ToXml serializes an
 * object into memory and reads it back as text, and the FromXml variants deserialize from a
 * string, a reader or a file. Namespace declarations are cleared on output, so elements carry no
 * xmlns attributes.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Controls;
using System.Xml;
using System.Xml.Serialization;

namespace Update_UY
{
    public static class Serializacao
    {
        /// <summary>
        /// Returns null instead of throwing when serialization fails. With withDecl false the
        /// output has no XML declaration (the serializer writes a document: a writer of fragments
        /// refuses it).
        /// </summary>
        public static string ToXml(this object obj, bool withDecl = true)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(memoryStream,
                    new XmlWriterSettings
                    {
                        OmitXmlDeclaration = !withDecl,
                        ConformanceLevel = ConformanceLevel.Document,
                        Indent = false
                    }))
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(obj.GetType());
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    // An empty prefix mapped to an empty namespace stops the serializer from
                    // adding its default xsi and xsd declarations.
                    ns.Add("", "");
                    try
                    {
                        // Only Serialize is guarded; a type XmlSerializer cannot handle still
                        // throws from its constructor.
                        xmlSerializer.Serialize(xmlWriter, obj, ns);
                    }
                    catch (Exception)
                    {
                        return null;
                    }
                }
                // The writer was disposed when its using block ended, flushing its output, so the
                // stream now holds the full text.
                memoryStream.Position = 0;

                using (StreamReader sr = new StreamReader(memoryStream))
                {
                    return sr.ReadToEnd();
                }
            }
        }

        public static T FromXml<T>(this string str)
        {
            // Deserialize throws on malformed text; unlike ToXml, nothing here catches it.
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(str)))
            {
                var xmlSerializer = new XmlSerializer(typeof(T));
                return (T)xmlSerializer.Deserialize(stream);
            }
        }

        public static T FromXml<T>(this XmlReader xmlreader)
        {
            // Disposes the caller's reader once read, so it can't be reused afterwards.
            using (xmlreader)
            {
                var xmlSerializer = new XmlSerializer(typeof(T));
                return (T)xmlSerializer.Deserialize(xmlreader);
            }
        }

        public static T FromXmlFile<T>(string path)
        {
            FileInfo fsPath = new FileInfo(path);
            // A missing file gives default(T), null for reference types, instead of an exception.
            if (fsPath.Exists)
            {
                return Serializacao.FromXml<T>(File.ReadAllText(path));
            }
            else
                return default(T);
        }
    }
}
