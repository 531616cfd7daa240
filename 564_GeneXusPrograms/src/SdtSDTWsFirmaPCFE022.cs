/*
 * Holds two long numbers and two strings as one serializable GeneXus user type, readable and
 * writable as XML, SOAP or JSON under the element names in its attributes. Callers read and write
 * the values only through the gxTpr_ properties. Each setter stores the value and then passes a
 * field name to SetDirty, while ToJSON reads the same properties back in a fixed order. The
 * parameterless constructor serves XmlSerializer and leaves context unset; the context constructor
 * stores the context before running initialize.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWsFirmaPCFE022")]
   [XmlType(TypeName="SDTWsFirmaPCFE022" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWsFirmaPCFE022 : GxUserType
   {
      /// <summary>
      /// XmlSerializer can only build types that have a public parameterless constructor. This one
      /// sets both strings to empty so they never start as null, and the two long fields keep their
      /// default of 0.
      /// </summary>
      public SdtSDTWsFirmaPCFE022( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWsFirmaPCFE022_Tp_ws_efactura = "";
         gxTv_SdtSDTWsFirmaPCFE022_Xmlenvio = "";
      }

      /// <summary>
      /// The context is assigned before initialize runs, so the instance is never half set up.
      /// Afterwards it has the same empty-string start as one built by the parameterless
      /// constructor.
      /// </summary>
      public SdtSDTWsFirmaPCFE022( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is static, so every instance shares it, and it is created on the first call.
      /// Nothing in this class ever adds entries to it, so every lookup returns null through the
      /// Hashtable indexer.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Forwards to the overload below with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      public override void ToJSON( bool includeState)
      {
         // The JSON keys repeat the XmlElement names exactly. If a key is renamed on one side
         // only, the JSON and XML forms of the same object will carry different names. Every field
         // is written even when it is 0 or empty.
         AddObjectProperty("CerSequencial", gxTpr_Cersequencial, false);
         AddObjectProperty("LotCodigo", gxTpr_Lotcodigo, false);
         AddObjectProperty("Tp_WS_eFactura", gxTpr_Tp_ws_efactura, false);
         AddObjectProperty("XMLEnvio", gxTpr_Xmlenvio, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CerSequencial" )]
      [XmlElement(ElementName="CerSequencial"  )]
      public long gxTpr_Cersequencial
      {
         get {
            return gxTv_SdtSDTWsFirmaPCFE022_Cersequencial ;
         }
         set {
            gxTv_SdtSDTWsFirmaPCFE022_Cersequencial = value;
            // SetDirty receives the lower-case property name, Cersequencial, not the element name
            // CerSequencial. Any lookup of dirty fields has to use this spelling.
            SetDirty("Cersequencial");
         }
      }

      [SoapElement(ElementName="LotCodigo" )]
      [XmlElement(ElementName="LotCodigo"  )]
      public long gxTpr_Lotcodigo
      {
         get {
            return gxTv_SdtSDTWsFirmaPCFE022_Lotcodigo ;
         }
         set {
            gxTv_SdtSDTWsFirmaPCFE022_Lotcodigo = value;
            SetDirty("Lotcodigo");
         }
      }

      [SoapElement(ElementName="Tp_WS_eFactura" )]
      [XmlElement(ElementName="Tp_WS_eFactura"  )]
      public string gxTpr_Tp_ws_efactura
      {
         get {
            return gxTv_SdtSDTWsFirmaPCFE022_Tp_ws_efactura ;
         }
         set {
            gxTv_SdtSDTWsFirmaPCFE022_Tp_ws_efactura = value;
            SetDirty("Tp_ws_efactura");
         }
      }

      [SoapElement(ElementName="XMLEnvio" )]
      [XmlElement(ElementName="XMLEnvio"  )]
      public string gxTpr_Xmlenvio
      {
         get {
            return gxTv_SdtSDTWsFirmaPCFE022_Xmlenvio ;
         }
         set {
            gxTv_SdtSDTWsFirmaPCFE022_Xmlenvio = value;
            SetDirty("Xmlenvio");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two strings to empty; the long fields keep whatever value they already
      /// hold. The constructors are the only callers shown here.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWsFirmaPCFE022_Tp_ws_efactura = "";
         gxTv_SdtSDTWsFirmaPCFE022_Xmlenvio = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTWsFirmaPCFE022_Cersequencial ;
      protected long gxTv_SdtSDTWsFirmaPCFE022_Lotcodigo ;
      protected string gxTv_SdtSDTWsFirmaPCFE022_Tp_ws_efactura ;
      protected string gxTv_SdtSDTWsFirmaPCFE022_Xmlenvio ;
      #endregion
   }
}
