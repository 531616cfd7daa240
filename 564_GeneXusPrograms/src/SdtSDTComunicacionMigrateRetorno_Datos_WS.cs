/*
 * A record of six values: a short code, a short protocol, an int port and three strings. The
 * XmlSerializer fills it through the parameterless constructor and the XmlElement names. Program
 * code goes through the typed properties, whose setters call SetDirty with a key that differs in
 * case from the element name. ToJSON emits the same six values under the XML names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTComunicacionMigrateRetorno.Datos.WS")]
   [XmlType(TypeName="SDTComunicacionMigrateRetorno.Datos.WS" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTComunicacionMigrateRetorno_Datos_WS : GxUserType
   {
      /// <summary>
      /// Gives the three strings "" so a deserialized object missing one of those elements still
      /// returns a non-null string. The numeric fields default to 0.
      /// </summary>
      public SdtSDTComunicacionMigrateRetorno_Datos_WS( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvdireccion = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvservidor = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvurlbase = "";
      }

      public SdtSDTComunicacionMigrateRetorno_Datos_WS( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses a static table shared by all instances and created on first use. Nothing adds to it,
      /// so the cast result is null for every non-null key.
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
      /// The names and order match the XmlElement attributes below, so a change to one list needs
      /// the same change in the other.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("WsvCodigo", gxTpr_Wsvcodigo, false);
         AddObjectProperty("WsvDireccion", gxTpr_Wsvdireccion, false);
         AddObjectProperty("WsvPorta", gxTpr_Wsvporta, false);
         AddObjectProperty("WsvProtocolo", gxTpr_Wsvprotocolo, false);
         AddObjectProperty("WsvServidor", gxTpr_Wsvservidor, false);
         AddObjectProperty("WsvURLBase", gxTpr_Wsvurlbase, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="WsvCodigo" )]
      [XmlElement(ElementName="WsvCodigo"  )]
      public short gxTpr_Wsvcodigo
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvcodigo ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvcodigo = value;
            SetDirty("Wsvcodigo");
         }
      }

      [SoapElement(ElementName="WsvDireccion" )]
      [XmlElement(ElementName="WsvDireccion"  )]
      public string gxTpr_Wsvdireccion
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvdireccion ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvdireccion = value;
            SetDirty("Wsvdireccion");
         }
      }

      /// <summary>
      /// An int, so a value such as 40000 fits here, while WsvCodigo and WsvProtocolo, as shorts,
      /// stop at 32767.
      /// </summary>
      [SoapElement(ElementName="WsvPorta" )]
      [XmlElement(ElementName="WsvPorta"  )]
      public int gxTpr_Wsvporta
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvporta ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvporta = value;
            SetDirty("Wsvporta");
         }
      }

      [SoapElement(ElementName="WsvProtocolo" )]
      [XmlElement(ElementName="WsvProtocolo"  )]
      public short gxTpr_Wsvprotocolo
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvprotocolo ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvprotocolo = value;
            SetDirty("Wsvprotocolo");
         }
      }

      [SoapElement(ElementName="WsvServidor" )]
      [XmlElement(ElementName="WsvServidor"  )]
      public string gxTpr_Wsvservidor
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvservidor ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvservidor = value;
            SetDirty("Wsvservidor");
         }
      }

      [SoapElement(ElementName="WsvURLBase" )]
      [XmlElement(ElementName="WsvURLBase"  )]
      public string gxTpr_Wsvurlbase
      {
         get {
            return gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvurlbase ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvurlbase = value;
            SetDirty("Wsvurlbase");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the strings. WsvCodigo, WsvPorta and WsvProtocolo stay at whatever they hold,
      /// which is 0 on a fresh object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvdireccion = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvservidor = "";
         gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvurlbase = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvcodigo ;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvdireccion ;
      protected int gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvporta ;
      protected short gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvprotocolo ;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvservidor ;
      protected string gxTv_SdtSDTComunicacionMigrateRetorno_Datos_WS_Wsvurlbase ;
      #endregion
   }
}
