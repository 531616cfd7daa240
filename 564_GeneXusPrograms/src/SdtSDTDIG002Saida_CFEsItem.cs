/*
 * Describes one entry of the CFEs collection held by SdtSDTDIG002Saida. It has fifteen scalar
 * values, each stored in a protected gxTv_ field and exposed through a gxTpr_ property that
 * XmlSerializer and SOAP map to the element name in its attribute. Setters mark the property
 * through SetDirty, and ToJSON writes all fifteen values in a fixed order, converting the date to
 * text with DateTimeUtil.DToC2. The date has two forms: gxTpr_Cfedatemiss holds the DateTime and
 * is hidden from XML, while gxTpr_Cfedatemiss_Nullable carries it as a nullable string in which
 * DateTime.MinValue stands for no date.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDIG002Saida.CFEsItem")]
   [XmlType(TypeName="SDTDIG002Saida.CFEsItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG002Saida_CFEsItem : GxUserType
   {
      /// <summary>
      /// Parameterless constructor needed by XmlSerializer. It fills the six strings with empty
      /// text and leaves the date at default(DateTime), which equals DateTime.MinValue, so it
      /// starts in the same state that initialize gives.
      /// </summary>
      public SdtSDTDIG002Saida_CFEsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG002Saida_CFEsItem_Cfercprazsocial = "";
         gxTv_SdtSDTDIG002Saida_CFEsItem_Cfeserie = "";
         gxTv_SdtSDTDIG002Saida_CFEsItem_Cfetpoanulacao = "";
         gxTv_SdtSDTDIG002Saida_CFEsItem_Motivo = "";
         gxTv_SdtSDTDIG002Saida_CFEsItem_Origemcomprovante = "";
         gxTv_SdtSDTDIG002Saida_CFEsItem_Tpomoneda = "";
      }

      /// <summary>
      /// Stores the caller's context and then resets fields through initialize; numeric and bool
      /// fields keep their default of zero or false.
      /// </summary>
      public SdtSDTDIG002Saida_CFEsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// No entry is ever added to the shared static mapper in this class, so the result is null
      /// for any key; the Hashtable is built on the first call and then reused by every instance.
      /// </summary>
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
         // The parameterless overload always asks for the form that includes state.
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // Unlike the other entries, the date is passed as text produced by DToC2 rather than as
         // the raw DateTime.
         AddObjectProperty("CFEDatEmiss", DateTimeUtil.DToC2( gxTpr_Cfedatemiss), false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFETotMntPagar", gxTpr_Cfetotmntpagar, false);
         AddObjectProperty("CFETpoAnulacao", gxTpr_Cfetpoanulacao, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EntEstRespuesta", gxTpr_Entestrespuesta, false);
         AddObjectProperty("Motivo", gxTpr_Motivo, false);
         AddObjectProperty("OrigemComprovante", gxTpr_Origemcomprovante, false);
         AddObjectProperty("Selecionado", gxTpr_Selecionado, false);
         AddObjectProperty("TpoCambio", gxTpr_Tpocambio, false);
         AddObjectProperty("TpoMoneda", gxTpr_Tpomoneda, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// This string form is the one XML sees, because gxTpr_Cfedatemiss carries XmlIgnore;
      /// IsNullable lets an unset date travel as an explicit nil element.
      /// </summary>
      [SoapElement(ElementName="CFEDatEmiss" )]
      [XmlElement(ElementName="CFEDatEmiss" , IsNullable=true )]
      public string gxTpr_Cfedatemiss_Nullable
      {
         get {
            // DateTime.MinValue marks an empty date, as set by initialize, so it is sent as null
            // instead of a formatted value; any other date goes through GxDateString.
            if ( gxTv_SdtSDTDIG002Saida_CFEsItem_Cfedatemiss == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtSDTDIG002Saida_CFEsItem_Cfedatemiss).value ;
         }
         set {
            // Parses the incoming text with DateTimeUtil.CToD2 and writes the field directly, so
            // this path does not call SetDirty the way gxTpr_Cfedatemiss does.
            gxTv_SdtSDTDIG002Saida_CFEsItem_Cfedatemiss = DateTimeUtil.CToD2(value);
         }
      }

      /// <summary>
      /// Gives program code access to the same field that gxTpr_Cfedatemiss_Nullable reads;
      /// assigning DateTime.MinValue makes the XML form null.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cfedatemiss
      {
         get {
            return gxTv_SdtSDTDIG002Saida_CFEsItem_Cfedatemiss ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_CFEsItem_Cfedatemiss = value;
            // SetDirty receives the property suffix with only its first letter capitalised,
            // "Cfedatemiss", not the element name "CFEDatEmiss"; every setter below follows that
            // pattern.
            SetDirty("Cfedatemiss");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDIG002Saida_CFEsItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_CFEsItem_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDTDIG002Saida_CFEsItem_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_CFEsItem_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDIG002Saida_CFEsItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_CFEsItem_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// short field, so values must fit between -32768 and 32767; the same holds for CFETipo and
      /// EntEstRespuesta.
      /// </summary>
      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTDIG002Saida_CFEsItem_Cfestatus ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_CFEsItem_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDIG002Saida_CFEsItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_CFEsItem_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// decimal keeps the value exact in base ten, with no binary rounding; gxTpr_Tpocambio uses
      /// the same type.
      /// </summary>
      [SoapElement(ElementName="CFETotMntPagar" )]
      [XmlElement(ElementName="CFETotMntPagar"  )]
      public decimal gxTpr_Cfetotmntpagar
      {
         get {
            return gxTv_SdtSDTDIG002Saida_CFEsItem_Cfetotmntpagar ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_CFEsItem_Cfetotmntpagar = value;
            SetDirty("Cfetotmntpagar");
         }
      }

      [SoapElement(ElementName="CFETpoAnulacao" )]
      [XmlElement(ElementName="CFETpoAnulacao"  )]
      public string gxTpr_Cfetpoanulacao
      {
         get {
            return gxTv_SdtSDTDIG002Saida_CFEsItem_Cfetpoanulacao ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_CFEsItem_Cfetpoanulacao = value;
            SetDirty("Cfetpoanulacao");
         }
      }

      /// <summary>
      /// long, unlike the int CFENumero, so values above 2147483647 still fit.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTDIG002Saida_CFEsItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_CFEsItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EntEstRespuesta" )]
      [XmlElement(ElementName="EntEstRespuesta"  )]
      public short gxTpr_Entestrespuesta
      {
         get {
            return gxTv_SdtSDTDIG002Saida_CFEsItem_Entestrespuesta ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_CFEsItem_Entestrespuesta = value;
            SetDirty("Entestrespuesta");
         }
      }

      [SoapElement(ElementName="Motivo" )]
      [XmlElement(ElementName="Motivo"  )]
      public string gxTpr_Motivo
      {
         get {
            return gxTv_SdtSDTDIG002Saida_CFEsItem_Motivo ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_CFEsItem_Motivo = value;
            SetDirty("Motivo");
         }
      }

      [SoapElement(ElementName="OrigemComprovante" )]
      [XmlElement(ElementName="OrigemComprovante"  )]
      public string gxTpr_Origemcomprovante
      {
         get {
            return gxTv_SdtSDTDIG002Saida_CFEsItem_Origemcomprovante ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_CFEsItem_Origemcomprovante = value;
            SetDirty("Origemcomprovante");
         }
      }

      /// <summary>
      /// The only bool in the type; it starts false under both constructors because neither assigns
      /// it.
      /// </summary>
      [SoapElement(ElementName="Selecionado" )]
      [XmlElement(ElementName="Selecionado"  )]
      public bool gxTpr_Selecionado
      {
         get {
            return gxTv_SdtSDTDIG002Saida_CFEsItem_Selecionado ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_CFEsItem_Selecionado = value;
            SetDirty("Selecionado");
         }
      }

      [SoapElement(ElementName="TpoCambio" )]
      [XmlElement(ElementName="TpoCambio"  )]
      public decimal gxTpr_Tpocambio
      {
         get {
            return gxTv_SdtSDTDIG002Saida_CFEsItem_Tpocambio ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_CFEsItem_Tpocambio = value;
            SetDirty("Tpocambio");
         }
      }

      [SoapElement(ElementName="TpoMoneda" )]
      [XmlElement(ElementName="TpoMoneda"  )]
      public string gxTpr_Tpomoneda
      {
         get {
            return gxTv_SdtSDTDIG002Saida_CFEsItem_Tpomoneda ;
         }
         set {
            gxTv_SdtSDTDIG002Saida_CFEsItem_Tpomoneda = value;
            SetDirty("Tpomoneda");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the date to DateTime.MinValue, the empty marker that gxTpr_Cfedatemiss_Nullable
      /// turns into null, and resets the strings to empty text. Numeric and bool fields are not
      /// touched, so calling it on a used instance leaves them as they were.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDIG002Saida_CFEsItem_Cfedatemiss = DateTime.MinValue;
         gxTv_SdtSDTDIG002Saida_CFEsItem_Cfercprazsocial = "";
         gxTv_SdtSDTDIG002Saida_CFEsItem_Cfeserie = "";
         gxTv_SdtSDTDIG002Saida_CFEsItem_Cfetpoanulacao = "";
         gxTv_SdtSDTDIG002Saida_CFEsItem_Motivo = "";
         gxTv_SdtSDTDIG002Saida_CFEsItem_Origemcomprovante = "";
         gxTv_SdtSDTDIG002Saida_CFEsItem_Tpomoneda = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances of this class and created lazily by JsonMap.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Holds DateTime.MinValue when no date is set.
      /// </summary>
      protected DateTime gxTv_SdtSDTDIG002Saida_CFEsItem_Cfedatemiss ;
      protected int gxTv_SdtSDTDIG002Saida_CFEsItem_Cfenumero ;
      protected string gxTv_SdtSDTDIG002Saida_CFEsItem_Cfercprazsocial ;
      protected string gxTv_SdtSDTDIG002Saida_CFEsItem_Cfeserie ;
      protected short gxTv_SdtSDTDIG002Saida_CFEsItem_Cfestatus ;
      protected short gxTv_SdtSDTDIG002Saida_CFEsItem_Cfetipo ;
      protected decimal gxTv_SdtSDTDIG002Saida_CFEsItem_Cfetotmntpagar ;
      protected string gxTv_SdtSDTDIG002Saida_CFEsItem_Cfetpoanulacao ;
      protected long gxTv_SdtSDTDIG002Saida_CFEsItem_Empcodigo ;
      protected short gxTv_SdtSDTDIG002Saida_CFEsItem_Entestrespuesta ;
      protected string gxTv_SdtSDTDIG002Saida_CFEsItem_Motivo ;
      protected string gxTv_SdtSDTDIG002Saida_CFEsItem_Origemcomprovante ;
      protected bool gxTv_SdtSDTDIG002Saida_CFEsItem_Selecionado ;
      protected decimal gxTv_SdtSDTDIG002Saida_CFEsItem_Tpocambio ;
      protected string gxTv_SdtSDTDIG002Saida_CFEsItem_Tpomoneda ;
      #endregion
   }
}
