/*
 * Describes one CFEItem inside a LoteItem collection. It holds the addenda text, issuer and
 * certificate identifiers, the document number and series, the recipient's contact and document
 * fields, and several short status and type codes. Each property maps to an XML and SOAP element
 * of the same name, and ToJSON writes all fourteen values in alphabetical key order. Setters store
 * the value and then report a field name to SetDirty. Either constructor leaves the six string
 * fields as empty strings and the eight numeric fields at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML name is the dotted SDTCFE.Lote.LoteItem.CFEItem path. It matches the type name that
   /// the cfes getter of LoteItem passes when it builds its collection.
   /// </summary>
   [XmlRoot(ElementName="SDTCFE.Lote.LoteItem.CFEItem")]
   [XmlType(TypeName="SDTCFE.Lote.LoteItem.CFEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFE_Lote_LoteItem_CFEItem : GxUserType
   {
      /// <summary>
      /// Used by serializers. It sets the six strings directly instead of calling initialize, and
      /// it does not assign context.
      /// </summary>
      public SdtSDTCFE_Lote_LoteItem_CFEItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeadenda = "";
         gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeempruc = "";
         gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercpemail = "";
         gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercpnrodocumento = "";
         gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercprazsocial = "";
         gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeserie = "";
      }

      /// <summary>
      /// Stores the context, then calls initialize, which gives the same six empty strings as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTCFE_Lote_LoteItem_CFEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses a static Hashtable shared by all CFEItem instances, created empty on first call.
      /// Because nothing adds keys, the result is null for any input.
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
         ToJSON( true) ;
      }

      /// <summary>
      /// includeState has no effect, so both ToJSON overloads produce the same fields. For a
      /// freshly constructed item the six string keys come out as "" and the eight numeric keys as
      /// 0, so an unset value and an explicit 0 look the same in the output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFEAdenda", gxTpr_Cfeadenda, false);
         // CFECerSequencial and CFEIDEmissor are longs, CFENumero is an int, and the remaining
         // numbers are shorts. A value that fits one of these may not fit another, for example
         // 40000 fits CFENumero but not CFETipo.
         AddObjectProperty("CFECerSequencial", gxTpr_Cfecersequencial, false);
         AddObjectProperty("CFEEmlArchivos", gxTpr_Cfeemlarchivos, false);
         AddObjectProperty("CFEEmpRuc", gxTpr_Cfeempruc, false);
         AddObjectProperty("CFEIDEmissor", gxTpr_Cfeidemissor, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFERcpEmail", gxTpr_Cfercpemail, false);
         AddObjectProperty("CFERcpNroDocumento", gxTpr_Cfercpnrodocumento, false);
         AddObjectProperty("CFERcpRazSocial", gxTpr_Cfercprazsocial, false);
         AddObjectProperty("CFERcpTipDoc", gxTpr_Cfercptipdoc, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFEStatusAcuse", gxTpr_Cfestatusacuse, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFEAdenda" )]
      [XmlElement(ElementName="CFEAdenda"  )]
      public string gxTpr_Cfeadenda
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeadenda ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeadenda = value;
            // The addenda is stored as given, with no length limit or trimming applied by this
            // setter.
            SetDirty("Cfeadenda");
         }
      }

      [SoapElement(ElementName="CFECerSequencial" )]
      [XmlElement(ElementName="CFECerSequencial"  )]
      public long gxTpr_Cfecersequencial
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfecersequencial ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfecersequencial = value;
            // A long field, matching the long LotCerSequencial on the parent LoteItem. Copying
            // between the two needs no cast.
            SetDirty("Cfecersequencial");
         }
      }

      [SoapElement(ElementName="CFEEmlArchivos" )]
      [XmlElement(ElementName="CFEEmlArchivos"  )]
      public short gxTpr_Cfeemlarchivos
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeemlarchivos ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeemlarchivos = value;
            SetDirty("Cfeemlarchivos");
         }
      }

      [SoapElement(ElementName="CFEEmpRuc" )]
      [XmlElement(ElementName="CFEEmpRuc"  )]
      public string gxTpr_Cfeempruc
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeempruc ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeempruc = value;
            // CFEEmpRuc is kept as a string, so any leading zeros or separators a caller supplies
            // are kept as they are.
            SetDirty("Cfeempruc");
         }
      }

      [SoapElement(ElementName="CFEIDEmissor" )]
      [XmlElement(ElementName="CFEIDEmissor"  )]
      public long gxTpr_Cfeidemissor
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeidemissor ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeidemissor = value;
            SetDirty("Cfeidemissor");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfenumero ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfenumero = value;
            // CFENumero is an int, unlike the longs around it. Assigning a long to it needs an
            // explicit cast, and a value above 2147483647 would not fit.
            SetDirty("Cfenumero");
         }
      }

      [SoapElement(ElementName="CFERcpEmail" )]
      [XmlElement(ElementName="CFERcpEmail"  )]
      public string gxTpr_Cfercpemail
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercpemail ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercpemail = value;
            SetDirty("Cfercpemail");
         }
      }

      [SoapElement(ElementName="CFERcpNroDocumento" )]
      [XmlElement(ElementName="CFERcpNroDocumento"  )]
      public string gxTpr_Cfercpnrodocumento
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercpnrodocumento ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercpnrodocumento = value;
            // The recipient document number is a string, while the document type below is a short.
            // The setter does not check that the two agree.
            SetDirty("Cfercpnrodocumento");
         }
      }

      [SoapElement(ElementName="CFERcpRazSocial" )]
      [XmlElement(ElementName="CFERcpRazSocial"  )]
      public string gxTpr_Cfercprazsocial
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercprazsocial ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercprazsocial = value;
            SetDirty("Cfercprazsocial");
         }
      }

      [SoapElement(ElementName="CFERcpTipDoc" )]
      [XmlElement(ElementName="CFERcpTipDoc"  )]
      public short gxTpr_Cfercptipdoc
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercptipdoc ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercptipdoc = value;
            // Like the other shorts, a recipient document type that was never set reads as 0,
            // which cannot be told apart from an explicit 0.
            SetDirty("Cfercptipdoc");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeserie ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeserie = value;
            // The series is a string, so an empty series and an unset series both read as "" after
            // construction.
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfestatus ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFEStatusAcuse" )]
      [XmlElement(ElementName="CFEStatusAcuse"  )]
      public short gxTpr_Cfestatusacuse
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfestatusacuse ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfestatusacuse = value;
            // CFEStatusAcuse is held and set separately from CFEStatus. Setting one never changes
            // the other.
            SetDirty("Cfestatusacuse");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfetipo ;
         }
         set {
            gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfetipo = value;
            // SetDirty gets the name Cfetipo, which differs in case from the CFETipo element and
            // JSON key, as it does for the other multi-word names in this class.
            SetDirty("Cfetipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the six strings. All eight numeric fields keep their present values, which are
      /// 0 when this runs from the constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeadenda = "";
         gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeempruc = "";
         gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercpemail = "";
         gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercpnrodocumento = "";
         gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercprazsocial = "";
         gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Backing fields are protected and may be assigned directly by subclasses, which bypasses
      /// SetDirty. They are declared in the same alphabetical order as the ToJSON keys.
      /// </summary>
      protected string gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeadenda ;
      protected long gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfecersequencial ;
      protected short gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeemlarchivos ;
      protected string gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeempruc ;
      protected long gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeidemissor ;
      protected int gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfenumero ;
      protected string gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercpemail ;
      protected string gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercpnrodocumento ;
      protected string gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercprazsocial ;
      protected short gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfercptipdoc ;
      protected string gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfeserie ;
      protected short gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfestatus ;
      protected short gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfestatusacuse ;
      protected short gxTv_SdtSDTCFE_Lote_LoteItem_CFEItem_Cfetipo ;
      #endregion
   }
}
