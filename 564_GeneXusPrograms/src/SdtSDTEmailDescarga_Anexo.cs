/*
 * Holds one attachment entry of the SDTEmailDescarga structure as three text values, Archivo,
 * Nomarchivo and Tipxml, and carries them to and from XML, SOAP and JSON. Every setter stores the
 * value and then marks that property dirty through the GxUserType base, while ToJSON reads back
 * through the getters, so the JSON carries exactly the stored strings. Both constructors leave all
 * three fields as empty strings, the context one by way of initialize, so a new object never holds
 * null text.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmailDescarga.Anexo")]
   [XmlType(TypeName="SDTEmailDescarga.Anexo" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmailDescarga_Anexo : GxUserType
   {
      /// <summary>
      /// Used for serialization: it sets the three fields to empty strings directly but assigns no
      /// context.
      /// </summary>
      public SdtSDTEmailDescarga_Anexo( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmailDescarga_Anexo_Archivo = "";
         gxTv_SdtSDTEmailDescarga_Anexo_Nomarchivo = "";
         gxTv_SdtSDTEmailDescarga_Anexo_Tipxml = "";
      }

      /// <summary>
      /// Keeps the given context and then runs initialize, which gives the same empty-string
      /// starting state as the parameterless constructor.
      /// </summary>
      public SdtSDTEmailDescarga_Anexo( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static map is created on the first call and shared by every instance of this type; no
      /// entries are added here, so the Hashtable lookup yields null for any key and the cast
      /// passes that null through.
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
      /// includeState is not read: all three properties are always written, empty strings included,
      /// under the same names as their XML elements.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Archivo", gxTpr_Archivo, false);
         AddObjectProperty("Nomarchivo", gxTpr_Nomarchivo, false);
         AddObjectProperty("Tipxml", gxTpr_Tipxml, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Archivo" )]
      [XmlElement(ElementName="Archivo"  )]
      public string gxTpr_Archivo
      {
         get {
            return gxTv_SdtSDTEmailDescarga_Anexo_Archivo ;
         }
         // The dirty key is the property name as spelled here, for example Archivo, and it is
         // recorded only after the new value is stored.
         set {
            gxTv_SdtSDTEmailDescarga_Anexo_Archivo = value;
            SetDirty("Archivo");
         }
      }

      [SoapElement(ElementName="Nomarchivo" )]
      [XmlElement(ElementName="Nomarchivo"  )]
      public string gxTpr_Nomarchivo
      {
         get {
            return gxTv_SdtSDTEmailDescarga_Anexo_Nomarchivo ;
         }
         set {
            gxTv_SdtSDTEmailDescarga_Anexo_Nomarchivo = value;
            SetDirty("Nomarchivo");
         }
      }

      [SoapElement(ElementName="Tipxml" )]
      [XmlElement(ElementName="Tipxml"  )]
      public string gxTpr_Tipxml
      {
         get {
            return gxTv_SdtSDTEmailDescarga_Anexo_Tipxml ;
         }
         set {
            gxTv_SdtSDTEmailDescarga_Anexo_Tipxml = value;
            SetDirty("Tipxml");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEmailDescarga_Anexo_Archivo = "";
         gxTv_SdtSDTEmailDescarga_Anexo_Nomarchivo = "";
         gxTv_SdtSDTEmailDescarga_Anexo_Tipxml = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEmailDescarga_Anexo_Archivo ;
      protected string gxTv_SdtSDTEmailDescarga_Anexo_Nomarchivo ;
      protected string gxTv_SdtSDTEmailDescarga_Anexo_Tipxml ;
      #endregion
   }
}
