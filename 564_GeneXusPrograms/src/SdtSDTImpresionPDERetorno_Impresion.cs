/*
 * Describes one print item of a reply. It holds the document identifiers (CFENumero, CFESerie,
 * CFETipo), a CFERepImpressa string, EmpCodigo, the Fil* status values, a short Impcantidad and
 * the Impresora string. Each value maps to an XML, SOAP and JSON element of the same name. Setters
 * store the value and call SetDirty. ToJSON always writes all ten values in a fixed order. All
 * five string fields start as empty strings under either constructor, and the numeric fields start
 * at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTImpresionPDERetorno.Impresion")]
   [XmlType(TypeName="SDTImpresionPDERetorno.Impresion" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTImpresionPDERetorno_Impresion : GxUserType
   {
      /// <summary>
      /// Parameterless form, needed by XmlSerializer. It empties the five strings itself rather
      /// than calling initialize, and it assigns no context. Items that the reply's collection
      /// creates through deserialization start from this state.
      /// </summary>
      public SdtSDTImpresionPDERetorno_Impresion( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTImpresionPDERetorno_Impresion_Cferepimpressa = "";
         gxTv_SdtSDTImpresionPDERetorno_Impresion_Cfeserie = "";
         gxTv_SdtSDTImpresionPDERetorno_Impresion_Filerrdesc = "";
         gxTv_SdtSDTImpresionPDERetorno_Impresion_Filestadotarea = "";
         gxTv_SdtSDTImpresionPDERetorno_Impresion_Impresora = "";
      }

      /// <summary>
      /// The context is stored before initialize runs. initialize then empties the same five
      /// strings as the parameterless constructor.
      /// </summary>
      public SdtSDTImpresionPDERetorno_Impresion( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is a private static Hashtable shared across instances. It is created lazily and
      /// never given entries here, so every key returns null.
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
      /// includeState is ignored. All ten properties are added in this order, even when unset, so a
      /// fresh item emits CFENumero 0, Impcantidad 0 and empty strings.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CFENumero", gxTpr_Cfenumero, false);
         AddObjectProperty("CFERepImpressa", gxTpr_Cferepimpressa, false);
         AddObjectProperty("CFESerie", gxTpr_Cfeserie, false);
         AddObjectProperty("CFETipo", gxTpr_Cfetipo, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("FilErrDesc", gxTpr_Filerrdesc, false);
         AddObjectProperty("Filestadotarea", gxTpr_Filestadotarea, false);
         AddObjectProperty("Filsecuencial", gxTpr_Filsecuencial, false);
         AddObjectProperty("Impcantidad", gxTpr_Impcantidad, false);
         AddObjectProperty("Impresora", gxTpr_Impresora, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A 32-bit int, unlike EmpCodigo and Filsecuencial, which are longs. Narrowing a long into
      /// this property requires a cast and is not range-checked here.
      /// </summary>
      [SoapElement(ElementName="CFENumero" )]
      [XmlElement(ElementName="CFENumero"  )]
      public int gxTpr_Cfenumero
      {
         get {
            return gxTv_SdtSDTImpresionPDERetorno_Impresion_Cfenumero ;
         }
         set {
            gxTv_SdtSDTImpresionPDERetorno_Impresion_Cfenumero = value;
            SetDirty("Cfenumero");
         }
      }

      /// <summary>
      /// The element name is spelled CFERepImpressa, and it must stay exactly this way to match
      /// incoming XML and JSON keys.
      /// </summary>
      [SoapElement(ElementName="CFERepImpressa" )]
      [XmlElement(ElementName="CFERepImpressa"  )]
      public string gxTpr_Cferepimpressa
      {
         get {
            return gxTv_SdtSDTImpresionPDERetorno_Impresion_Cferepimpressa ;
         }
         set {
            gxTv_SdtSDTImpresionPDERetorno_Impresion_Cferepimpressa = value;
            SetDirty("Cferepimpressa");
         }
      }

      [SoapElement(ElementName="CFESerie" )]
      [XmlElement(ElementName="CFESerie"  )]
      public string gxTpr_Cfeserie
      {
         get {
            return gxTv_SdtSDTImpresionPDERetorno_Impresion_Cfeserie ;
         }
         set {
            gxTv_SdtSDTImpresionPDERetorno_Impresion_Cfeserie = value;
            SetDirty("Cfeserie");
         }
      }

      /// <summary>
      /// A short, with values from -32768 to 32767. The caller must narrow an int before assigning.
      /// </summary>
      [SoapElement(ElementName="CFETipo" )]
      [XmlElement(ElementName="CFETipo"  )]
      public short gxTpr_Cfetipo
      {
         get {
            return gxTv_SdtSDTImpresionPDERetorno_Impresion_Cfetipo ;
         }
         set {
            gxTv_SdtSDTImpresionPDERetorno_Impresion_Cfetipo = value;
            SetDirty("Cfetipo");
         }
      }

      /// <summary>
      /// A long company code. Like every setter here, it flags the change by passing the property
      /// suffix, Empcodigo, to SetDirty.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTImpresionPDERetorno_Impresion_Empcodigo ;
         }
         set {
            gxTv_SdtSDTImpresionPDERetorno_Impresion_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="FilErrDesc" )]
      [XmlElement(ElementName="FilErrDesc"  )]
      public string gxTpr_Filerrdesc
      {
         get {
            return gxTv_SdtSDTImpresionPDERetorno_Impresion_Filerrdesc ;
         }
         set {
            gxTv_SdtSDTImpresionPDERetorno_Impresion_Filerrdesc = value;
            SetDirty("Filerrdesc");
         }
      }

      [SoapElement(ElementName="Filestadotarea" )]
      [XmlElement(ElementName="Filestadotarea"  )]
      public string gxTpr_Filestadotarea
      {
         get {
            return gxTv_SdtSDTImpresionPDERetorno_Impresion_Filestadotarea ;
         }
         set {
            gxTv_SdtSDTImpresionPDERetorno_Impresion_Filestadotarea = value;
            SetDirty("Filestadotarea");
         }
      }

      /// <summary>
      /// A long, so sequence values beyond the int range fit without loss.
      /// </summary>
      [SoapElement(ElementName="Filsecuencial" )]
      [XmlElement(ElementName="Filsecuencial"  )]
      public long gxTpr_Filsecuencial
      {
         get {
            return gxTv_SdtSDTImpresionPDERetorno_Impresion_Filsecuencial ;
         }
         set {
            gxTv_SdtSDTImpresionPDERetorno_Impresion_Filsecuencial = value;
            SetDirty("Filsecuencial");
         }
      }

      /// <summary>
      /// A short quantity, capped at 32767. An int count such as 40000 cannot be stored without the
      /// caller's cast wrapping it to a negative value.
      /// </summary>
      [SoapElement(ElementName="Impcantidad" )]
      [XmlElement(ElementName="Impcantidad"  )]
      public short gxTpr_Impcantidad
      {
         get {
            return gxTv_SdtSDTImpresionPDERetorno_Impresion_Impcantidad ;
         }
         set {
            gxTv_SdtSDTImpresionPDERetorno_Impresion_Impcantidad = value;
            SetDirty("Impcantidad");
         }
      }

      [SoapElement(ElementName="Impresora" )]
      [XmlElement(ElementName="Impresora"  )]
      public string gxTpr_Impresora
      {
         get {
            return gxTv_SdtSDTImpresionPDERetorno_Impresion_Impresora ;
         }
         set {
            gxTv_SdtSDTImpresionPDERetorno_Impresion_Impresora = value;
            SetDirty("Impresora");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string fields. CFENumero, CFETipo, EmpCodigo, Filsecuencial and
      /// Impcantidad keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTImpresionPDERetorno_Impresion_Cferepimpressa = "";
         gxTv_SdtSDTImpresionPDERetorno_Impresion_Cfeserie = "";
         gxTv_SdtSDTImpresionPDERetorno_Impresion_Filerrdesc = "";
         gxTv_SdtSDTImpresionPDERetorno_Impresion_Filestadotarea = "";
         gxTv_SdtSDTImpresionPDERetorno_Impresion_Impresora = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// mapper is static and therefore shared by every Impresion instance. The remaining fields
      /// are per-instance storage for the properties above.
      /// </summary>
      private static Hashtable mapper;
      protected int gxTv_SdtSDTImpresionPDERetorno_Impresion_Cfenumero ;
      protected string gxTv_SdtSDTImpresionPDERetorno_Impresion_Cferepimpressa ;
      protected string gxTv_SdtSDTImpresionPDERetorno_Impresion_Cfeserie ;
      protected short gxTv_SdtSDTImpresionPDERetorno_Impresion_Cfetipo ;
      protected long gxTv_SdtSDTImpresionPDERetorno_Impresion_Empcodigo ;
      protected string gxTv_SdtSDTImpresionPDERetorno_Impresion_Filerrdesc ;
      protected string gxTv_SdtSDTImpresionPDERetorno_Impresion_Filestadotarea ;
      protected long gxTv_SdtSDTImpresionPDERetorno_Impresion_Filsecuencial ;
      protected short gxTv_SdtSDTImpresionPDERetorno_Impresion_Impcantidad ;
      protected string gxTv_SdtSDTImpresionPDERetorno_Impresion_Impresora ;
      #endregion
   }
}
