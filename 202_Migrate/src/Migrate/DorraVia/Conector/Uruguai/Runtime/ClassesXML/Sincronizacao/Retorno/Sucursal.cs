/*
 * Flat data holder for the Retorno-side Sucursal, which has the same name as the Envio type but
 * many more fields. Apart from the CodSucDGI list and the single bool isEmpLimparBase, every field
 * is a string or an int, and strings default to null.
 */
using System.Collections.Generic;

namespace Migrate.DorraVia.Conector.Uruguai.Runtime.ClassesXML.Sincronizacao.Retorno
{
    public class Sucursal
    {
        public string EmpRuc { get; set; }
        public int EmpCodigo { get; set; }
        public string EmpCodDGISucursal { get; set; }
        public int EmpSucStatus { get; set; }
        public string EmpRepImpLogo { get; set; }
        public string EmpEndDorraviaWeb { get; set; }
        public string EmpNomSucursal { get; set; }
        public string EmpBase64PDF { get; set; }
        public string EmpBase64QRCode { get; set; }
        /// <summary>
        /// The only bool member here; if it is never set it reads false.
        /// </summary>
        public bool isEmpLimparBase { get; set; }
        public string EmpCFEDatosAvanzados { get; set; }
        public string EmpValidarDadosV15 { get; set; }
        public string EmpHstRetLinks { get; set; }
        public int EmpImpTipo { get; set; }
        public string EmpImpNvoFormato { get; set; }
        public string EmpImpColCodigo { get; set; }
        public string EmpImpIndFaturacao { get; set; }
        public string EmpImpParceiro { get; set; }
        public string EmpImpParSoftware { get; set; }
        public string EmpImpSitio { get; set; }
        public string EmpImpEmail { get; set; }
        public string EmpSucEmlImpressao { get; set; }
        public string EmpImpDadosEmissor { get; set; }
        public string EmpImpCotacao { get; set; }
        public string EmpImpMontoTotal { get; set; }
        public string EmpImpDtaVenCAE { get; set; }
        public string EmpChaveAcesso { get; set; }
        public string EmpChaveParceiro { get; set; }
        /// <summary>
        /// Same name and int type as the field on the Envio Sucursal.
        /// </summary>
        public int EmpSucVerDados { get; set; }
        public string EmpImpQtdPreServico { get; set; }

        /// <summary>
        /// With XmlSerializer these attributes map the list to one CodigosSucursalDGI element that
        /// wraps one CodSucDGI element per item. The property has no initializer, so the list stays
        /// null until something assigns it.
        /// </summary>
        [System.Xml.Serialization.XmlArray("CodigosSucursalDGI")]
        [System.Xml.Serialization.XmlArrayItem("CodSucDGI")]
        public System.Collections.Generic.List<CodSucDGI> CodigosSucursalDGI { get; set; }
    }
}
