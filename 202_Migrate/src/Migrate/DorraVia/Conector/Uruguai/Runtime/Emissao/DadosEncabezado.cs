/*
 * Holds the header data of one emission: the emission point, the header XML, the company code and
 * the EmpCA and EmpPK values read from that XML, and a Filial loaded lazily by that company code.
 */
using System.Xml.Linq;
using Migrate.DorraVia.Conector.Uruguai.Common;
using Migrate.DorraVia.Conector.Uruguai.Entidades;
using SQLite;
using Migrate.DorraVia.Conector.Uruguai.Entidades.Enums;


namespace Migrate.DorraVia.Conector.Uruguai.Runtime.Emissao
{
    public class DadosEncabezado
    {
        //XML de cabecera
        public XElement XmlElement { get; set; }
        public PontoEmissao PontoEmissao { get; set; }

        public int EmpCodigo { get; set; }
        public string EmpCA { get; set; }
        public string EmpPK { get; set; }

        private Filial fil
        {
            get;
            set;
        }

        public DadosEncabezado(PontoEmissao pdv)
        {
            this.PontoEmissao = pdv;
        }

        public DadosEncabezado(PontoEmissao pdv, XElement xml) : this(pdv)
        {
            this.XmlElement = xml;
            this.EmpPK = xml.GetValor<string>("EmpPK");
            this.EmpCA = xml.GetValor<string>("EmpCA");
            this.EmpCodigo = xml.GetValor<int>("EmpCodigo");
        }

        /// <summary>
        /// Loads the Filial on the first call and reuses it after that; a null result is not
        /// cached, so the lookup runs again on the next call.
        /// </summary>
        public Filial GetFilial(SQLiteConnection con)
        {
            if (fil == null)
            {
                fil = Filial.GetFilialByCodigoDorravia(con, EmpCodigo);
            }

            return fil;
        }
    }
}
