/*
 * Holds the EE node of the envelope: a Caratula object, a list of CFE_Adenda entries and a version
 * string. Both nested members start null and are created on first read with the stored context.
 * ToJSON writes each one only if it has been created or assigned, so the JSON shape depends on
 * which properties were touched.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE")]
   [XmlType(TypeName="SDTEnvioCFE.EE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE : GxUserType
   {
      /// <summary>
      /// Sets only the version string. Caratula and CFE_Adenda stay null until their properties are
      /// read or assigned.
      /// </summary>
      public SdtSDTEnvioCFE_EE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_Version = "";
      }

      /// <summary>
      /// The context must be stored before any nested member is read, because both lazy getters
      /// pass it to what they create.
      /// </summary>
      public SdtSDTEnvioCFE_EE( IGxContext context )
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
         // Tests the fields rather than reading the properties, which would create empty objects
         // just to write them out.
         if ( gxTv_SdtSDTEnvioCFE_EE_Caratula != null )
         {
            AddObjectProperty("Caratula", gxTv_SdtSDTEnvioCFE_EE_Caratula, false);
         }
         if ( gxTv_SdtSDTEnvioCFE_EE_Cfe_adenda != null )
         {
            AddObjectProperty("CFE_Adenda", gxTv_SdtSDTEnvioCFE_EE_Cfe_adenda, false);
         }
         AddObjectProperty("version", gxTpr_Version, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Caratula" )]
      [XmlElement(ElementName="Caratula"  )]
      public SdtSDTEnvioCFE_EE_Caratula gxTpr_Caratula
      {
         // The first read creates a Caratula bound to this object's context. After a null is
         // assigned, the next read creates a fresh one.
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_Caratula == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_Caratula = new SdtSDTEnvioCFE_EE_Caratula(context);
            }
            return gxTv_SdtSDTEnvioCFE_EE_Caratula ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_Caratula = value;
            SetDirty("Caratula");
         }
      }

      /// <summary>
      /// In XML this becomes a CFE_Adenda wrapper with one Adenda element per entry. Null entries
      /// produce no element.
      /// </summary>
      [SoapElement(ElementName="CFE_Adenda" )]
      [XmlArray(ElementName="CFE_Adenda"  )]
      [XmlArrayItemAttribute(ElementName="Adenda" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda> gxTpr_Cfe_adenda
      {
         // The getter never returns null; a missing list is replaced by an empty one created with
         // the stored context.
         get {
            if ( gxTv_SdtSDTEnvioCFE_EE_Cfe_adenda == null )
            {
               gxTv_SdtSDTEnvioCFE_EE_Cfe_adenda = new GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda>( context, "SDTEnvioCFE.EE.CFE.Adenda", "");
            }
            return gxTv_SdtSDTEnvioCFE_EE_Cfe_adenda ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_Cfe_adenda = value;
            SetDirty("Cfe_adenda");
         }
      }

      /// <summary>
      /// The element name is lowercase "version", unlike the other members, and must match exactly
      /// for XML to be read back.
      /// </summary>
      [SoapElement(ElementName="version" )]
      [XmlElement(ElementName="version"  )]
      public string gxTpr_Version
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_Version ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_Version = value;
            SetDirty("Version");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the version string. The nested members are left as they are, which after
      /// construction means null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_Version = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTEnvioCFE_EE_Caratula gxTv_SdtSDTEnvioCFE_EE_Caratula=null ;
      protected GXBaseCollection<SdtSDTEnvioCFE_EE_CFE_Adenda> gxTv_SdtSDTEnvioCFE_EE_Cfe_adenda=null ;
      protected string gxTv_SdtSDTEnvioCFE_EE_Version ;
      #endregion
   }
}
