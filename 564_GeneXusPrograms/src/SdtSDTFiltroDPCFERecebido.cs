using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTFiltroDPCFERecebido")]
   [XmlType(TypeName="SDTFiltroDPCFERecebido" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTFiltroDPCFERecebido : GxUserType
   {
      public SdtSDTFiltroDPCFERecebido( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTFiltroDPCFERecebido_Empruc = "";
         gxTv_SdtSDTFiltroDPCFERecebido_Enteminomcomercial = "";
         gxTv_SdtSDTFiltroDPCFERecebido_Entestsobre = "";
         gxTv_SdtSDTFiltroDPCFERecebido_Entrutemi = "";
         gxTv_SdtSDTFiltroDPCFERecebido_Entserie = "";
      }

      public SdtSDTFiltroDPCFERecebido( IGxContext context )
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
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("Entdtahraimportacaofinal", DateTimeUtil.TToC2( gxTpr_Entdtahraimportacaofinal), false);
         AddObjectProperty("Entdtahraimportacaoinicial", DateTimeUtil.TToC2( gxTpr_Entdtahraimportacaoinicial), false);
         AddObjectProperty("EntEmiNomComercial", gxTpr_Enteminomcomercial, false);
         AddObjectProperty("EntEstado", gxTpr_Entestado, false);
         AddObjectProperty("EntEstRespuesta", gxTpr_Entestrespuesta, false);
         AddObjectProperty("EntEstSobre", gxTpr_Entestsobre, false);
         AddObjectProperty("Entfchemisfinal", DateTimeUtil.TToC2( gxTpr_Entfchemisfinal), false);
         AddObjectProperty("Entfchemisinicial", DateTimeUtil.TToC2( gxTpr_Entfchemisinicial), false);
         AddObjectProperty("Entfchhorfirmafinal", DateTimeUtil.TToC2( gxTpr_Entfchhorfirmafinal), false);
         AddObjectProperty("Entfchhorfirmainicial", DateTimeUtil.TToC2( gxTpr_Entfchhorfirmainicial), false);
         AddObjectProperty("Entnsufinal", gxTpr_Entnsufinal, false);
         AddObjectProperty("Entnsuinicial", gxTpr_Entnsuinicial, false);
         AddObjectProperty("EntNumero", gxTpr_Entnumero, false);
         AddObjectProperty("EntRutEmi", gxTpr_Entrutemi, false);
         AddObjectProperty("EntSerie", gxTpr_Entserie, false);
         AddObjectProperty("EntTipo", gxTpr_Enttipo, false);
         AddObjectProperty("FinalDate", DateTimeUtil.TToC2( gxTpr_Finaldate), false);
         AddObjectProperty("InicialDate", DateTimeUtil.TToC2( gxTpr_Inicialdate), false);
         AddObjectProperty("isDataEmissao", gxTpr_Isdataemissao, false);
         AddObjectProperty("isDataFirma", gxTpr_Isdatafirma, false);
         AddObjectProperty("Isdataimportacao", gxTpr_Isdataimportacao, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Empruc ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="Entdtahraimportacaofinal" )]
      [XmlElement(ElementName="Entdtahraimportacaofinal" , IsNullable=true )]
      public string gxTpr_Entdtahraimportacaofinal_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltroDPCFERecebido_Entdtahraimportacaofinal == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltroDPCFERecebido_Entdtahraimportacaofinal).value ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entdtahraimportacaofinal = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entdtahraimportacaofinal
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Entdtahraimportacaofinal ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entdtahraimportacaofinal = value;
            SetDirty("Entdtahraimportacaofinal");
         }
      }

      [SoapElement(ElementName="Entdtahraimportacaoinicial" )]
      [XmlElement(ElementName="Entdtahraimportacaoinicial" , IsNullable=true )]
      public string gxTpr_Entdtahraimportacaoinicial_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltroDPCFERecebido_Entdtahraimportacaoinicial == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltroDPCFERecebido_Entdtahraimportacaoinicial).value ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entdtahraimportacaoinicial = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entdtahraimportacaoinicial
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Entdtahraimportacaoinicial ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entdtahraimportacaoinicial = value;
            SetDirty("Entdtahraimportacaoinicial");
         }
      }

      [SoapElement(ElementName="EntEmiNomComercial" )]
      [XmlElement(ElementName="EntEmiNomComercial"  )]
      public string gxTpr_Enteminomcomercial
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Enteminomcomercial ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Enteminomcomercial = value;
            SetDirty("Enteminomcomercial");
         }
      }

      [SoapElement(ElementName="EntEstado" )]
      [XmlElement(ElementName="EntEstado"  )]
      public short gxTpr_Entestado
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Entestado ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entestado = value;
            SetDirty("Entestado");
         }
      }

      [SoapElement(ElementName="EntEstRespuesta" )]
      [XmlElement(ElementName="EntEstRespuesta"  )]
      public short gxTpr_Entestrespuesta
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Entestrespuesta ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entestrespuesta = value;
            SetDirty("Entestrespuesta");
         }
      }

      [SoapElement(ElementName="EntEstSobre" )]
      [XmlElement(ElementName="EntEstSobre"  )]
      public string gxTpr_Entestsobre
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Entestsobre ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entestsobre = value;
            SetDirty("Entestsobre");
         }
      }

      [SoapElement(ElementName="Entfchemisfinal" )]
      [XmlElement(ElementName="Entfchemisfinal" , IsNullable=true )]
      public string gxTpr_Entfchemisfinal_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltroDPCFERecebido_Entfchemisfinal == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltroDPCFERecebido_Entfchemisfinal).value ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entfchemisfinal = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entfchemisfinal
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Entfchemisfinal ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entfchemisfinal = value;
            SetDirty("Entfchemisfinal");
         }
      }

      [SoapElement(ElementName="Entfchemisinicial" )]
      [XmlElement(ElementName="Entfchemisinicial" , IsNullable=true )]
      public string gxTpr_Entfchemisinicial_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltroDPCFERecebido_Entfchemisinicial == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltroDPCFERecebido_Entfchemisinicial).value ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entfchemisinicial = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entfchemisinicial
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Entfchemisinicial ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entfchemisinicial = value;
            SetDirty("Entfchemisinicial");
         }
      }

      [SoapElement(ElementName="Entfchhorfirmafinal" )]
      [XmlElement(ElementName="Entfchhorfirmafinal" , IsNullable=true )]
      public string gxTpr_Entfchhorfirmafinal_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltroDPCFERecebido_Entfchhorfirmafinal == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltroDPCFERecebido_Entfchhorfirmafinal).value ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entfchhorfirmafinal = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entfchhorfirmafinal
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Entfchhorfirmafinal ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entfchhorfirmafinal = value;
            SetDirty("Entfchhorfirmafinal");
         }
      }

      [SoapElement(ElementName="Entfchhorfirmainicial" )]
      [XmlElement(ElementName="Entfchhorfirmainicial" , IsNullable=true )]
      public string gxTpr_Entfchhorfirmainicial_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltroDPCFERecebido_Entfchhorfirmainicial == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltroDPCFERecebido_Entfchhorfirmainicial).value ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entfchhorfirmainicial = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Entfchhorfirmainicial
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Entfchhorfirmainicial ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entfchhorfirmainicial = value;
            SetDirty("Entfchhorfirmainicial");
         }
      }

      [SoapElement(ElementName="Entnsufinal" )]
      [XmlElement(ElementName="Entnsufinal"  )]
      public long gxTpr_Entnsufinal
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Entnsufinal ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entnsufinal = value;
            SetDirty("Entnsufinal");
         }
      }

      [SoapElement(ElementName="Entnsuinicial" )]
      [XmlElement(ElementName="Entnsuinicial"  )]
      public long gxTpr_Entnsuinicial
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Entnsuinicial ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entnsuinicial = value;
            SetDirty("Entnsuinicial");
         }
      }

      [SoapElement(ElementName="EntNumero" )]
      [XmlElement(ElementName="EntNumero"  )]
      public int gxTpr_Entnumero
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Entnumero ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entnumero = value;
            SetDirty("Entnumero");
         }
      }

      [SoapElement(ElementName="EntRutEmi" )]
      [XmlElement(ElementName="EntRutEmi"  )]
      public string gxTpr_Entrutemi
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Entrutemi ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entrutemi = value;
            SetDirty("Entrutemi");
         }
      }

      [SoapElement(ElementName="EntSerie" )]
      [XmlElement(ElementName="EntSerie"  )]
      public string gxTpr_Entserie
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Entserie ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Entserie = value;
            SetDirty("Entserie");
         }
      }

      [SoapElement(ElementName="EntTipo" )]
      [XmlElement(ElementName="EntTipo"  )]
      public short gxTpr_Enttipo
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Enttipo ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Enttipo = value;
            SetDirty("Enttipo");
         }
      }

      [SoapElement(ElementName="FinalDate" )]
      [XmlElement(ElementName="FinalDate" , IsNullable=true )]
      public string gxTpr_Finaldate_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltroDPCFERecebido_Finaldate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltroDPCFERecebido_Finaldate).value ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Finaldate = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Finaldate
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Finaldate ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Finaldate = value;
            SetDirty("Finaldate");
         }
      }

      [SoapElement(ElementName="InicialDate" )]
      [XmlElement(ElementName="InicialDate" , IsNullable=true )]
      public string gxTpr_Inicialdate_Nullable
      {
         get {
            if ( gxTv_SdtSDTFiltroDPCFERecebido_Inicialdate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTFiltroDPCFERecebido_Inicialdate).value ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Inicialdate = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Inicialdate
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Inicialdate ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Inicialdate = value;
            SetDirty("Inicialdate");
         }
      }

      [SoapElement(ElementName="isDataEmissao" )]
      [XmlElement(ElementName="isDataEmissao"  )]
      public bool gxTpr_Isdataemissao
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Isdataemissao ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Isdataemissao = value;
            SetDirty("Isdataemissao");
         }
      }

      [SoapElement(ElementName="isDataFirma" )]
      [XmlElement(ElementName="isDataFirma"  )]
      public bool gxTpr_Isdatafirma
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Isdatafirma ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Isdatafirma = value;
            SetDirty("Isdatafirma");
         }
      }

      [SoapElement(ElementName="Isdataimportacao" )]
      [XmlElement(ElementName="Isdataimportacao"  )]
      public bool gxTpr_Isdataimportacao
      {
         get {
            return gxTv_SdtSDTFiltroDPCFERecebido_Isdataimportacao ;
         }
         set {
            gxTv_SdtSDTFiltroDPCFERecebido_Isdataimportacao = value;
            SetDirty("Isdataimportacao");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTFiltroDPCFERecebido_Empruc = "";
         gxTv_SdtSDTFiltroDPCFERecebido_Entdtahraimportacaofinal = DateTime.MinValue;
         gxTv_SdtSDTFiltroDPCFERecebido_Entdtahraimportacaoinicial = DateTime.MinValue;
         gxTv_SdtSDTFiltroDPCFERecebido_Enteminomcomercial = "";
         gxTv_SdtSDTFiltroDPCFERecebido_Entestsobre = "";
         gxTv_SdtSDTFiltroDPCFERecebido_Entfchemisfinal = DateTime.MinValue;
         gxTv_SdtSDTFiltroDPCFERecebido_Entfchemisinicial = DateTime.MinValue;
         gxTv_SdtSDTFiltroDPCFERecebido_Entfchhorfirmafinal = DateTime.MinValue;
         gxTv_SdtSDTFiltroDPCFERecebido_Entfchhorfirmainicial = DateTime.MinValue;
         gxTv_SdtSDTFiltroDPCFERecebido_Entrutemi = "";
         gxTv_SdtSDTFiltroDPCFERecebido_Entserie = "";
         gxTv_SdtSDTFiltroDPCFERecebido_Finaldate = DateTime.MinValue;
         gxTv_SdtSDTFiltroDPCFERecebido_Inicialdate = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTFiltroDPCFERecebido_Empruc ;
      protected DateTime gxTv_SdtSDTFiltroDPCFERecebido_Entdtahraimportacaofinal ;
      protected DateTime gxTv_SdtSDTFiltroDPCFERecebido_Entdtahraimportacaoinicial ;
      protected string gxTv_SdtSDTFiltroDPCFERecebido_Enteminomcomercial ;
      protected short gxTv_SdtSDTFiltroDPCFERecebido_Entestado ;
      protected short gxTv_SdtSDTFiltroDPCFERecebido_Entestrespuesta ;
      protected string gxTv_SdtSDTFiltroDPCFERecebido_Entestsobre ;
      protected DateTime gxTv_SdtSDTFiltroDPCFERecebido_Entfchemisfinal ;
      protected DateTime gxTv_SdtSDTFiltroDPCFERecebido_Entfchemisinicial ;
      protected DateTime gxTv_SdtSDTFiltroDPCFERecebido_Entfchhorfirmafinal ;
      protected DateTime gxTv_SdtSDTFiltroDPCFERecebido_Entfchhorfirmainicial ;
      protected long gxTv_SdtSDTFiltroDPCFERecebido_Entnsufinal ;
      protected long gxTv_SdtSDTFiltroDPCFERecebido_Entnsuinicial ;
      protected int gxTv_SdtSDTFiltroDPCFERecebido_Entnumero ;
      protected string gxTv_SdtSDTFiltroDPCFERecebido_Entrutemi ;
      protected string gxTv_SdtSDTFiltroDPCFERecebido_Entserie ;
      protected short gxTv_SdtSDTFiltroDPCFERecebido_Enttipo ;
      protected DateTime gxTv_SdtSDTFiltroDPCFERecebido_Finaldate ;
      protected DateTime gxTv_SdtSDTFiltroDPCFERecebido_Inicialdate ;
      protected bool gxTv_SdtSDTFiltroDPCFERecebido_Isdataemissao ;
      protected bool gxTv_SdtSDTFiltroDPCFERecebido_Isdatafirma ;
      protected bool gxTv_SdtSDTFiltroDPCFERecebido_Isdataimportacao ;
      #endregion
   }
}
