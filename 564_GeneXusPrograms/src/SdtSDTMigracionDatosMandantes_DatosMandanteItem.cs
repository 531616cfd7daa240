/*
 * Holds one mandante row as six typed values (a long code, a short document type and four strings)
 * and writes them to XML, SOAP or JSON under fixed element names. Each getter returns its backing
 * field. Each setter stores the value and then passes a property name to SetDirty, which is
 * inherited from GxUserType. Both constructors set the four strings to "" and leave the two
 * numbers at 0, so a fresh instance serializes with empty text and zero codes instead of nulls.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionDatosMandantes.DatosMandanteItem")]
   [XmlType(TypeName="SDTMigracionDatosMandantes.DatosMandanteItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionDatosMandantes_DatosMandanteItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor. This one sets the strings directly
      /// and, unlike the other constructor, does not assign context.
      /// </summary>
      public SdtSDTMigracionDatosMandantes_DatosMandanteItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndcodpais = "";
         gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndnrodocumento = "";
         gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndrazsocial = "";
         gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndtipdocdsc = "";
      }

      /// <summary>
      /// Stores the context before calling initialize, which repeats the same empty-string defaults
      /// as the parameterless constructor. When a string field is added, both lists must be updated
      /// together.
      /// </summary>
      public SdtSDTMigracionDatosMandantes_DatosMandanteItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The Hashtable is static, so one map is shared by every instance of this class and is
      /// created on the first call. It is private and nothing here adds entries, so the cast lookup
      /// returns null for any key.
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
      /// Writes all six properties on every call, in property order, reading them through the
      /// getters. A new instance produces CadMndCodigo 0, CadMndTipDoc 0 and "" for CadMndCodPais,
      /// CadMndNroDocumento, CadMndRazSocial and CadMndTipDocDsc.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CadMndCodigo", gxTpr_Cadmndcodigo, false);
         AddObjectProperty("CadMndCodPais", gxTpr_Cadmndcodpais, false);
         AddObjectProperty("CadMndNroDocumento", gxTpr_Cadmndnrodocumento, false);
         AddObjectProperty("CadMndRazSocial", gxTpr_Cadmndrazsocial, false);
         AddObjectProperty("CadMndTipDoc", gxTpr_Cadmndtipdoc, false);
         AddObjectProperty("CadMndTipDocDsc", gxTpr_Cadmndtipdocdsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The element name appears in three places: here, in XmlElement below and in ToJSON.
      /// Renaming it means changing all three. The string passed to SetDirty is separate and uses a
      /// different casing.
      /// </summary>
      [SoapElement(ElementName="CadMndCodigo" )]
      [XmlElement(ElementName="CadMndCodigo"  )]
      public long gxTpr_Cadmndcodigo
      {
         get {
            return gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndcodigo ;
         }
         set {
            gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndcodigo = value;
            SetDirty("Cadmndcodigo");
         }
      }

      [SoapElement(ElementName="CadMndCodPais" )]
      [XmlElement(ElementName="CadMndCodPais"  )]
      public string gxTpr_Cadmndcodpais
      {
         get {
            return gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndcodpais ;
         }
         set {
            gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndcodpais = value;
            SetDirty("Cadmndcodpais");
         }
      }

      [SoapElement(ElementName="CadMndNroDocumento" )]
      [XmlElement(ElementName="CadMndNroDocumento"  )]
      public string gxTpr_Cadmndnrodocumento
      {
         get {
            return gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndnrodocumento ;
         }
         set {
            gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndnrodocumento = value;
            SetDirty("Cadmndnrodocumento");
         }
      }

      [SoapElement(ElementName="CadMndRazSocial" )]
      [XmlElement(ElementName="CadMndRazSocial"  )]
      public string gxTpr_Cadmndrazsocial
      {
         get {
            return gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndrazsocial ;
         }
         set {
            gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndrazsocial = value;
            SetDirty("Cadmndrazsocial");
         }
      }

      /// <summary>
      /// Stored as short, so only values from -32768 to 32767 fit. The setter does not touch
      /// CadMndTipDocDsc, so the two fields are kept in step only by whoever sets them.
      /// </summary>
      [SoapElement(ElementName="CadMndTipDoc" )]
      [XmlElement(ElementName="CadMndTipDoc"  )]
      public short gxTpr_Cadmndtipdoc
      {
         get {
            return gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndtipdoc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndtipdoc = value;
            SetDirty("Cadmndtipdoc");
         }
      }

      [SoapElement(ElementName="CadMndTipDocDsc" )]
      [XmlElement(ElementName="CadMndTipDocDsc"  )]
      public string gxTpr_Cadmndtipdocdsc
      {
         get {
            return gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndtipdocdsc ;
         }
         set {
            gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndtipdocdsc = value;
            SetDirty("Cadmndtipdocdsc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndcodpais = "";
         gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndnrodocumento = "";
         gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndrazsocial = "";
         gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndtipdocdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndcodigo ;
      protected string gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndcodpais ;
      protected string gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndnrodocumento ;
      protected string gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndrazsocial ;
      protected short gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndtipdoc ;
      protected string gxTv_SdtSDTMigracionDatosMandantes_DatosMandanteItem_Cadmndtipdocdsc ;
      #endregion
   }
}
