/*
 * Holds one returned CFE record as a GxUserType data object: four strings, three shorts and an
 * int, each kept in a protected field behind a public property. The same properties feed two
 * outputs. The XmlSerializer and SOAP attributes name each serialized element, and ToJSON pushes
 * every value by hand through AddObjectProperty under those same names. Each setter stores its
 * value, then passes SetDirty a differently cased name such as Cfemsgcod. Either constructor
 * yields the same empty-string defaults, and no call order is needed after construction.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The root and type names contain a dot, so the XML element is SDTDescargaEmitidosRetorno.CFE
   /// rather than the C# class name, and the empty namespace leaves it unqualified.
   /// </summary>
   [XmlRoot(ElementName="SDTDescargaEmitidosRetorno.CFE")]
   [XmlType(TypeName="SDTDescargaEmitidosRetorno.CFE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDescargaEmitidosRetorno_CFE : GxUserType
   {
      /// <summary>
      /// XmlSerializer builds instances through this parameterless constructor. It leaves context
      /// unset and does not call initialize, so it sets the four strings to empty itself; a new
      /// object therefore never holds null in them before the XML values are applied.
      /// </summary>
      public SdtSDTDescargaEmitidosRetorno_CFE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfemsgdsc = "";
         gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cferepimpresa = "";
         gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfeserie = "";
         gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfexml = "";
      }

      /// <summary>
      /// Stores the context first, then lets initialize empty the four strings; the short and int
      /// fields keep their default of 0.
      /// </summary>
      public SdtSDTDescargaEmitidosRetorno_CFE( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is static, so every instance shares it. It is created on first call and nothing
      /// here adds entries, so any key returns null; a Hashtable yields null for a missing key but
      /// throws ArgumentNullException for a null key.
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

      public override void ToJSON( bool includeState)
      {
         // Writes all eight properties through their getters, in a fixed order and under the
         // XmlElement names, so JSON and XML carry the same values; the output is the same
         // whatever includeState holds.
         AddObjectProperty("CFEMsgCod", gxTpr_Cfemsgcod, false);
         AddObjectProperty("CFEMsgDsc", gxTpr_Cfemsgdsc, false);
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFERepImpresa", gxTpr_Cferepimpresa, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFEStatus", gxTpr_Cfestatus, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("CFEXML", gxTpr_Cfexml, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Every property follows this pattern: the getter returns the protected field, and the
      /// setter stores the value and then calls SetDirty with the field-style name (Cfemsgcod here,
      /// not the element name CFEMsgCod).
      /// </summary>
      [SoapElement(ElementName="CFEMsgCod" )]
      [XmlElement(ElementName="CFEMsgCod"  )]
      public short gxTpr_Cfemsgcod
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfemsgcod ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfemsgcod = value;
            SetDirty("Cfemsgcod");
         }
      }

      [SoapElement(ElementName="CFEMsgDsc" )]
      [XmlElement(ElementName="CFEMsgDsc"  )]
      public string gxTpr_Cfemsgdsc
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfemsgdsc ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfemsgdsc = value;
            SetDirty("Cfemsgdsc");
         }
      }

      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfenumero ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      /// <summary>
      /// CFERepImpresa is a string in this record, while the filter class declares an element of
      /// the same name as short.
      /// </summary>
      [SoapElement(ElementName="CFERepImpresa" )]
      [XmlElement(ElementName="CFERepImpresa"  )]
      public string gxTpr_Cferepimpresa
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cferepimpresa ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cferepimpresa = value;
            SetDirty("Cferepimpresa");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfeserie ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      [SoapElement(ElementName="CFEStatus" )]
      [XmlElement(ElementName="CFEStatus"  )]
      public short gxTpr_Cfestatus
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfestatus ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfestatus = value;
            SetDirty("Cfestatus");
         }
      }

      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfetipo ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      [SoapElement(ElementName="CFEXML" )]
      [XmlElement(ElementName="CFEXML"  )]
      public string gxTpr_Cfexml
      {
         get {
            return gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfexml ;
         }
         set {
            gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfexml = value;
            SetDirty("Cfexml");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Empties the four strings and leaves the numeric fields untouched; among the code shown,
      /// only the context constructor calls it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfemsgdsc = "";
         gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cferepimpresa = "";
         gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfeserie = "";
         gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfexml = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Numeric fields start at 0 and strings start empty. XmlSerializer omits null strings but
      /// writes empty ones, so a fresh object produces an element for every property.
      /// </summary>
      protected short gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfemsgcod ;
      protected string gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfemsgdsc ;
      protected int gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfenumero ;
      protected string gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cferepimpresa ;
      protected string gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfeserie ;
      protected short gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfestatus ;
      protected short gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfetipo ;
      protected string gxTv_SdtSDTDescargaEmitidosRetorno_CFE_Cfexml ;
      #endregion
   }
}
