/*
 * A record of five connection-style values: three strings, an int WsvPortnorteRiaWeb and a short
 * WsvProtocoloDorraViaWeb. The XmlSerializer fills it through the parameterless constructor and
 * the XmlElement names, and program code uses the typed properties, whose setters call SetDirty.
 * ToJSON writes the same five values under the XML names, so the two formats stay aligned as long
 * as both name lists change together.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTComunicacionMigrateRetorno.Datos.Dorraviawebnuvem")]
   [XmlType(TypeName="SDTComunicacionMigrateRetorno.Datos.Dorraviawebnuvem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem : GxUserType
   {
      /// <summary>
      /// Sets only the three strings, so an instance read from XML with a missing string element
      /// reports "" rather than null. The int and short fields start at 0.
      /// </summary>
      public SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvdirecciondorraviaweb = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvservidordorraviaweb = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvurlbasedorraviaweb = "";
      }

      public SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates a static, shared table that nothing in this class fills, so every non-null
      /// key maps to null.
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
      /// Writes the five properties in alphabetical element-name order, matching the declaration
      /// order the XmlSerializer uses. Each numeric value is passed to AddObjectProperty without
      /// conversion.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("WsvDireccionDorraViaWeb", gxTpr_Wsvdirecciondorraviaweb, false);
         AddObjectProperty("WsvPortnorteRiaWeb", gxTpr_Wsvportnorteriaweb, false);
         AddObjectProperty("WsvProtocoloDorraViaWeb", gxTpr_Wsvprotocolodorraviaweb, false);
         AddObjectProperty("WsvServidorDorraViaWeb", gxTpr_Wsvservidordorraviaweb, false);
         AddObjectProperty("WsvURLBaseDorraViaWeb", gxTpr_Wsvurlbasedorraviaweb, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="WsvDireccionDorraViaWeb" )]
      [XmlElement(ElementName="WsvDireccionDorraViaWeb"  )]
      public string gxTpr_Wsvdirecciondorraviaweb
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvdirecciondorraviaweb ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvdirecciondorraviaweb = value;
            SetDirty("Wsvdirecciondorraviaweb");
         }
      }

      /// <summary>
      /// The element name is spelled WsvPortnorteRiaWeb while the dirty key is
      /// "Wsvportnorteriaweb". Any code matching on one of these names has to use that exact
      /// spelling.
      /// </summary>
      [SoapElement(ElementName="WsvPortnorteRiaWeb" )]
      [XmlElement(ElementName="WsvPortnorteRiaWeb"  )]
      public int gxTpr_Wsvportnorteriaweb
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvportnorteriaweb ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvportnorteriaweb = value;
            SetDirty("Wsvportnorteriaweb");
         }
      }

      /// <summary>
      /// A short, unlike the int above, so values beyond 32767 can't be stored here.
      /// </summary>
      [SoapElement(ElementName="WsvProtocoloDorraViaWeb" )]
      [XmlElement(ElementName="WsvProtocoloDorraViaWeb"  )]
      public short gxTpr_Wsvprotocolodorraviaweb
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvprotocolodorraviaweb ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvprotocolodorraviaweb = value;
            SetDirty("Wsvprotocolodorraviaweb");
         }
      }

      [SoapElement(ElementName="WsvServidorDorraViaWeb" )]
      [XmlElement(ElementName="WsvServidorDorraViaWeb"  )]
      public string gxTpr_Wsvservidordorraviaweb
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvservidordorraviaweb ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvservidordorraviaweb = value;
            SetDirty("Wsvservidordorraviaweb");
         }
      }

      [SoapElement(ElementName="WsvURLBaseDorraViaWeb" )]
      [XmlElement(ElementName="WsvURLBaseDorraViaWeb"  )]
      public string gxTpr_Wsvurlbasedorraviaweb
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvurlbasedorraviaweb ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvurlbasedorraviaweb = value;
            SetDirty("Wsvurlbasedorraviaweb");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the three strings only. The int and short fields keep their current values, which
      /// are 0 when this runs from the context constructor on a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvdirecciondorraviaweb = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvservidordorraviaweb = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvurlbasedorraviaweb = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvdirecciondorraviaweb ;
      protected int gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvportnorteriaweb ;
      protected short gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvprotocolodorraviaweb ;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvservidordorraviaweb ;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_Dorraviawebnuvem_Wsvurlbasedorraviaweb ;
      #endregion
   }
}
