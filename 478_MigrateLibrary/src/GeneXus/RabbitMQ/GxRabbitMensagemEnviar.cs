/*
 * Builds an outgoing message: body bytes, a TTL in milliseconds, and headers collected as string
 * or base64 entries. GxRabbitConexao's publish methods read Conteudo and Ttl and call
 * AddAttributes to copy the headers into IBasicProperties. DataContract attributes limit the JSON
 * round-trip through FromJson and GetJson to the marked members.
 */
using Newtonsoft.Json;
using RabbitMQ.Client;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;

namespace Migrate.Library.GeneXus.RabbitMQ
{
    [DataContract]
    public class GxRabbitMensagemEnviar
    {
        /// <summary>
        /// Milliseconds; 0 means the message gets no expiration.
        /// </summary>
        [DataMember] internal long Ttl = 0;
        /// <summary>
        /// Null until SetContentString or SetContentBinary is called.
        /// </summary>
        [DataMember] internal byte[] Conteudo;

        /// <summary>
        /// Cria a mensagem a partir de uma String em formato de JSON.
        /// </summary>
        public static GxRabbitMensagemEnviar FromJson(string json) => JsonConvert.DeserializeObject<GxRabbitMensagemEnviar>(json);

        /// <summary>
        /// Retorna uma String contendo o objeto em formato de JSON.
        /// </summary>
        /// <returns>String JSON.</returns>
        public string GetJson() => JsonConvert.SerializeObject(this);

        // Message definition:
        private enum AttrType
        {
            String = 0,
            Base64 = 1
        }

        /// <summary>
        /// Binary values stay as base64 text until AddAttributes decodes them, so malformed base64
        /// fails at publish time, not at SetAttributeBinary.
        /// </summary>
        private struct MsgAttribute
        {
            public AttrType AttrType;
            public string Key;
            public string Value;
        }

        /// <summary>
        /// Private, but marked DataMember, so Newtonsoft includes it in the JSON; without this
        /// attribute, headers would be lost in a FromJson/GetJson round-trip.
        /// </summary>
        [DataMember]
        private List<MsgAttribute> Attributes = new List<MsgAttribute>();

        public GxRabbitMensagemEnviar()
        { 

        }

        /// <summary>
        /// The body is encoded as UTF-8.
        /// </summary>
        public void SetContentString(string str) => Conteudo = Encoding.UTF8.GetBytes(str);

        /// <summary>
        /// Invalid base64 throws FormatException, and the current body is kept.
        /// </summary>
        public void SetContentBinary(string base64) => Conteudo = Convert.FromBase64String(base64);

        /// <summary>
        /// Entries are appended, not replaced: adding key "a" twice keeps both, and AddAttributes
        /// applies them in order, so the last value wins.
        /// </summary>
        public void SetAttributeString(string key, string value)
        {
            Attributes.Add(new MsgAttribute
            {
                Key = key,
                Value = value,
                AttrType = AttrType.String
            });
        }

        public void SetAttributeBinary(string key, string base64)
        {
            Attributes.Add(new MsgAttribute {
                Key = key,
                Value = base64,
                AttrType = AttrType.Base64
            });
        }

        /// <summary>
        /// Setting 0 removes the expiration again.
        /// </summary>
        public void SetTtl(long milliseconds)
        {
            Ttl = milliseconds;
        }

        /// <summary>
        /// Headers already on `props` are kept, and an attribute with the same key overwrites them.
        /// </summary>
        internal void AddAttributes(IBasicProperties props)
        {
            // Keeps any other headers already present on the properties and sets the new ones.
            if (props.Headers == null) props.Headers = new Dictionary<string, object>();

            foreach (var attr in Attributes)
            {
                // String attributes become string headers; Base64 attributes are decoded to byte[]
                // headers.
                if (attr.AttrType == AttrType.String)
                    props.Headers[attr.Key] = attr.Value;
                else if (attr.AttrType == AttrType.Base64)
                    props.Headers[attr.Key] = Convert.FromBase64String(attr.Value);
            }
        }
    }
}
