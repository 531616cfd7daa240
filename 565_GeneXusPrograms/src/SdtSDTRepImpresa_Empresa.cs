using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRepImpresa.Empresa")]
   [XmlType(TypeName="SDTRepImpresa.Empresa" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRepImpresa_Empresa : GxUserType
   {
      public SdtSDTRepImpresa_Empresa( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRepImpresa_Empresa_Empenddorraviaweb = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpcolcodigo = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpcotacao = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdadosemissor = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetorollo110 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdesrecitens = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdestacaradenda = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpemail = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpfonte = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpindfaturacao = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpmontototal = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpnvoformato = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpparceiro = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpparsoftware = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimppercivarollo = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpsitio = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottoporollo110 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Emprepimplogobase64 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empruc = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empsite = "";
      }

      public SdtSDTRepImpresa_Empresa( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodDGISucursal", gxTpr_Empcoddgisucursal, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpEndDorraviaWeb", gxTpr_Empenddorraviaweb, false);
         AddObjectProperty("EmpImpColCodigo", gxTpr_Empimpcolcodigo, false);
         AddObjectProperty("EmpImpCotacao", gxTpr_Empimpcotacao, false);
         AddObjectProperty("EmpImpDadosEmissor", gxTpr_Empimpdadosemissor, false);
         AddObjectProperty("EmpImpDescRecAcimaNetoRollo110", gxTpr_Empimpdescrecacimanetorollo110, false);
         AddObjectProperty("EmpImpDesRecItens", gxTpr_Empimpdesrecitens, false);
         AddObjectProperty("EmpImpDestacarAdenda", gxTpr_Empimpdestacaradenda, false);
         AddObjectProperty("EmpImpEmail", gxTpr_Empimpemail, false);
         AddObjectProperty("EmpImpFonte", gxTpr_Empimpfonte, false);
         AddObjectProperty("EmpImpIndFaturacao", gxTpr_Empimpindfaturacao, false);
         AddObjectProperty("EmpImpMontoTotal", gxTpr_Empimpmontototal, false);
         AddObjectProperty("EmpImpNvoFormato", gxTpr_Empimpnvoformato, false);
         AddObjectProperty("EmpImpParceiro", gxTpr_Empimpparceiro, false);
         AddObjectProperty("EmpImpParSoftware", gxTpr_Empimpparsoftware, false);
         AddObjectProperty("EmpImpPercIVARollo", gxTpr_Empimppercivarollo, false);
         AddObjectProperty("EmpImpSitio", gxTpr_Empimpsitio, false);
         AddObjectProperty("EmpImpSubTotTopoRollo110", gxTpr_Empimpsubtottoporollo110, false);
         AddObjectProperty("EmpRepImpLogoBase64", gxTpr_Emprepimplogobase64, false);
         AddObjectProperty("EmpResAno", gxTpr_Empresano, false);
         AddObjectProperty("EmpResNumero", gxTpr_Empresnumero, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("EmpSite", gxTpr_Empsite, false);
         AddObjectProperty("EsqAmbiente", gxTpr_Esqambiente, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpCodDGISucursal" )]
      [XmlElement(ElementName="EmpCodDGISucursal"  )]
      public short gxTpr_Empcoddgisucursal
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empcoddgisucursal ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empcoddgisucursal = value;
            SetDirty("Empcoddgisucursal");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empcodigo ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpEndDorraviaWeb" )]
      [XmlElement(ElementName="EmpEndDorraviaWeb"  )]
      public string gxTpr_Empenddorraviaweb
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empenddorraviaweb ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empenddorraviaweb = value;
            SetDirty("Empenddorraviaweb");
         }
      }

      [SoapElement(ElementName="EmpImpColCodigo" )]
      [XmlElement(ElementName="EmpImpColCodigo"  )]
      public string gxTpr_Empimpcolcodigo
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpcolcodigo ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpcolcodigo = value;
            SetDirty("Empimpcolcodigo");
         }
      }

      [SoapElement(ElementName="EmpImpCotacao" )]
      [XmlElement(ElementName="EmpImpCotacao"  )]
      public string gxTpr_Empimpcotacao
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpcotacao ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpcotacao = value;
            SetDirty("Empimpcotacao");
         }
      }

      [SoapElement(ElementName="EmpImpDadosEmissor" )]
      [XmlElement(ElementName="EmpImpDadosEmissor"  )]
      public string gxTpr_Empimpdadosemissor
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpdadosemissor ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpdadosemissor = value;
            SetDirty("Empimpdadosemissor");
         }
      }

      [SoapElement(ElementName="EmpImpDescRecAcimaNetoRollo110" )]
      [XmlElement(ElementName="EmpImpDescRecAcimaNetoRollo110"  )]
      public string gxTpr_Empimpdescrecacimanetorollo110
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetorollo110 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetorollo110 = value;
            SetDirty("Empimpdescrecacimanetorollo110");
         }
      }

      [SoapElement(ElementName="EmpImpDesRecItens" )]
      [XmlElement(ElementName="EmpImpDesRecItens"  )]
      public string gxTpr_Empimpdesrecitens
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpdesrecitens ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpdesrecitens = value;
            SetDirty("Empimpdesrecitens");
         }
      }

      [SoapElement(ElementName="EmpImpDestacarAdenda" )]
      [XmlElement(ElementName="EmpImpDestacarAdenda"  )]
      public string gxTpr_Empimpdestacaradenda
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpdestacaradenda ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpdestacaradenda = value;
            SetDirty("Empimpdestacaradenda");
         }
      }

      [SoapElement(ElementName="EmpImpEmail" )]
      [XmlElement(ElementName="EmpImpEmail"  )]
      public string gxTpr_Empimpemail
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpemail ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpemail = value;
            SetDirty("Empimpemail");
         }
      }

      [SoapElement(ElementName="EmpImpFonte" )]
      [XmlElement(ElementName="EmpImpFonte"  )]
      public string gxTpr_Empimpfonte
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpfonte ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpfonte = value;
            SetDirty("Empimpfonte");
         }
      }

      [SoapElement(ElementName="EmpImpIndFaturacao" )]
      [XmlElement(ElementName="EmpImpIndFaturacao"  )]
      public string gxTpr_Empimpindfaturacao
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpindfaturacao ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpindfaturacao = value;
            SetDirty("Empimpindfaturacao");
         }
      }

      [SoapElement(ElementName="EmpImpMontoTotal" )]
      [XmlElement(ElementName="EmpImpMontoTotal"  )]
      public string gxTpr_Empimpmontototal
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpmontototal ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpmontototal = value;
            SetDirty("Empimpmontototal");
         }
      }

      [SoapElement(ElementName="EmpImpNvoFormato" )]
      [XmlElement(ElementName="EmpImpNvoFormato"  )]
      public string gxTpr_Empimpnvoformato
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpnvoformato ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpnvoformato = value;
            SetDirty("Empimpnvoformato");
         }
      }

      [SoapElement(ElementName="EmpImpParceiro" )]
      [XmlElement(ElementName="EmpImpParceiro"  )]
      public string gxTpr_Empimpparceiro
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpparceiro ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpparceiro = value;
            SetDirty("Empimpparceiro");
         }
      }

      [SoapElement(ElementName="EmpImpParSoftware" )]
      [XmlElement(ElementName="EmpImpParSoftware"  )]
      public string gxTpr_Empimpparsoftware
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpparsoftware ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpparsoftware = value;
            SetDirty("Empimpparsoftware");
         }
      }

      [SoapElement(ElementName="EmpImpPercIVARollo" )]
      [XmlElement(ElementName="EmpImpPercIVARollo"  )]
      public string gxTpr_Empimppercivarollo
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimppercivarollo ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimppercivarollo = value;
            SetDirty("Empimppercivarollo");
         }
      }

      [SoapElement(ElementName="EmpImpSitio" )]
      [XmlElement(ElementName="EmpImpSitio"  )]
      public string gxTpr_Empimpsitio
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpsitio ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpsitio = value;
            SetDirty("Empimpsitio");
         }
      }

      [SoapElement(ElementName="EmpImpSubTotTopoRollo110" )]
      [XmlElement(ElementName="EmpImpSubTotTopoRollo110"  )]
      public string gxTpr_Empimpsubtottoporollo110
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottoporollo110 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottoporollo110 = value;
            SetDirty("Empimpsubtottoporollo110");
         }
      }

      [SoapElement(ElementName="EmpRepImpLogoBase64" )]
      [XmlElement(ElementName="EmpRepImpLogoBase64"  )]
      public string gxTpr_Emprepimplogobase64
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Emprepimplogobase64 ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Emprepimplogobase64 = value;
            SetDirty("Emprepimplogobase64");
         }
      }

      [SoapElement(ElementName="EmpResAno" )]
      [XmlElement(ElementName="EmpResAno"  )]
      public short gxTpr_Empresano
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empresano ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empresano = value;
            SetDirty("Empresano");
         }
      }

      [SoapElement(ElementName="EmpResNumero" )]
      [XmlElement(ElementName="EmpResNumero"  )]
      public long gxTpr_Empresnumero
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empresnumero ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empresnumero = value;
            SetDirty("Empresnumero");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empruc ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="EmpSite" )]
      [XmlElement(ElementName="EmpSite"  )]
      public string gxTpr_Empsite
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Empsite ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Empsite = value;
            SetDirty("Empsite");
         }
      }

      [SoapElement(ElementName="EsqAmbiente" )]
      [XmlElement(ElementName="EsqAmbiente"  )]
      public short gxTpr_Esqambiente
      {
         get {
            return gxTv_SdtSDTRepImpresa_Empresa_Esqambiente ;
         }
         set {
            gxTv_SdtSDTRepImpresa_Empresa_Esqambiente = value;
            SetDirty("Esqambiente");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTRepImpresa_Empresa_Empenddorraviaweb = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpcolcodigo = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpcotacao = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdadosemissor = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetorollo110 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdesrecitens = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpdestacaradenda = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpemail = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpfonte = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpindfaturacao = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpmontototal = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpnvoformato = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpparceiro = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpparsoftware = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimppercivarollo = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpsitio = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottoporollo110 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Emprepimplogobase64 = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empruc = "";
         gxTv_SdtSDTRepImpresa_Empresa_Empsite = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTRepImpresa_Empresa_Empcoddgisucursal ;
      protected long gxTv_SdtSDTRepImpresa_Empresa_Empcodigo ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empenddorraviaweb ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpcolcodigo ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpcotacao ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpdadosemissor ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpdescrecacimanetorollo110 ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpdesrecitens ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpdestacaradenda ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpemail ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpfonte ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpindfaturacao ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpmontototal ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpnvoformato ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpparceiro ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpparsoftware ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimppercivarollo ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpsitio ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empimpsubtottoporollo110 ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Emprepimplogobase64 ;
      protected short gxTv_SdtSDTRepImpresa_Empresa_Empresano ;
      protected long gxTv_SdtSDTRepImpresa_Empresa_Empresnumero ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empruc ;
      protected string gxTv_SdtSDTRepImpresa_Empresa_Empsite ;
      protected short gxTv_SdtSDTRepImpresa_Empresa_Esqambiente ;
      #endregion
   }
}
