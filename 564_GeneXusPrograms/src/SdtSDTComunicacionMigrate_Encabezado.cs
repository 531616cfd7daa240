/*
 * A two-value header: a string CK and a Guid ReqIdInHouse. It serializes to XML by element name
 * and to JSON through ToJSON, and marks changes through SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTComunicacionMigrate.Encabezado")]
   [XmlType(TypeName="SDTComunicacionMigrate.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTComunicacionMigrate_Encabezado : GxUserType
   {
      /// <summary>
      /// Only CK needs a value. The Guid field defaults to Guid.Empty, the same value initialize
      /// assigns, so both constructors agree.
      /// </summary>
      public SdtSDTComunicacionMigrate_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTComunicacionMigrate_Encabezado_Ck = "";
      }

      public SdtSDTComunicacionMigrate_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created on first call and shared. It stays empty, so the lookup yields
      /// null.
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
         // The Guid is handed to AddObjectProperty as a Guid; its text form depends on that
         // method.
         AddObjectProperty("CK", gxTpr_Ck, false);
         AddObjectProperty("ReqIdInHouse", gxTpr_Reqidinhouse, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CK" )]
      [XmlElement(ElementName="CK"  )]
      public string gxTpr_Ck
      {
         get {
            return gxTv_SdtSDTComunicacionMigrate_Encabezado_Ck ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrate_Encabezado_Ck = value;
            SetDirty("Ck");
         }
      }

      [SoapElement(ElementName="ReqIdInHouse" )]
      [XmlElement(ElementName="ReqIdInHouse"  )]
      public Guid gxTpr_Reqidinhouse
      {
         get {
            return gxTv_SdtSDTComunicacionMigrate_Encabezado_Reqidinhouse ;
         }
         set {
            gxTv_SdtSDTComunicacionMigrate_Encabezado_Reqidinhouse = value;
            SetDirty("Reqidinhouse");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Unlike the sibling types, this resets every field, including the Guid, so calling it again
      /// returns an instance to its empty state.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTComunicacionMigrate_Encabezado_Ck = "";
         gxTv_SdtSDTComunicacionMigrate_Encabezado_Reqidinhouse = Guid.Empty;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTComunicacionMigrate_Encabezado_Ck ;
      protected Guid gxTv_SdtSDTComunicacionMigrate_Encabezado_Reqidinhouse ;
      #endregion
   }
}
