/*
 * A document record stored in Redis as a MessagePack-serialized hash value, addressed by a text
 * field built from its model, series and number.
 */
using System;
using MsgPack;
using MsgPack.Serialization;
using System.Text;
namespace Migrate.Redis
{
    public class Documentos
    {
        /// <summary>
        /// A single serializer is built when the type loads and is shared by every instance for
        /// both packing and unpacking.
        /// </summary>
        private static MessagePackSerializer<Documentos> Serializer = SerializationContext.Default.GetSerializer<Documentos>();
        public int Acao { get; set; }
        public int Modelo { get; set; }
        public string NRec { get; set; }
        public int Status { get; set; }
        public long Numero { get; set; }
        public string Serie { get; set; }
        public string EmiCNPJ { get; set; }
        public string EmiNomFantasia { get; set; }
        public string EmiIE { get; set; }
        public string DestCNPJ { get; set; }
        public string DestNomFantasia { get; set; }
        public string DestIE { get; set; }
        public DateTime DtaEmi { get; set; }
        public DateTime DtaInc { get; set; }
        public decimal vNF { get; set; }
        public string Documento { get; set; }
        public int tpEmis { get; set; }
        public int DocIntegracao { get; set; }
        public string DocValidacao { get; set; }

        internal byte[] GetHashKey()
        {
            // Produces "Modelo:Serie:Numero" as UTF-8 bytes. For example, 55, "1" and 1234 give
            // "55:1:1234", and a null Serie gives "55::1234".
            return Encoding.UTF8.GetBytes(this.Modelo + ":" + this.Serie + ":" + this.Numero);
        }

        internal byte[] GetHashValue()
        {
            return Serializer.PackSingleObject(this);
        }

        /// <summary>
        /// Reverses GetHashValue.
        /// </summary>
        internal static Documentos GetFromBinary(byte[] bin)
        {
            return Serializer.UnpackSingleObject(bin);
        }
    }
}
