/*
 * Pairs a string RUT with a collection of short codes and exposes both to JSON through ToJSON and
 * to XML or SOAP through attributed properties. The collection field starts null and is created
 * empty the first time either collection getter runs, so whether it exists depends on how the
 * object was used. Two properties wrap that one field: serializers read and fill the XML one,
 * while code uses the other, which marks the field dirty on assignment.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRUTSucursais")]
   [XmlType(TypeName="SDTRUTSucursais" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRUTSucursais : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor; it sets RUT to empty text itself because initialize
      /// is not called, and it leaves the collection null.
      /// </summary>
      public SdtSDTRUTSucursais( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRUTSucursais_Rut = "";
      }

      public SdtSDTRUTSucursais( IGxContext context )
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

      /// <summary>
      /// The collection goes out only when the field is not null: an object whose collection was
      /// never read has no CodDGISucursalCollection key, while one whose getter ran once sends an
      /// empty list.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtSDTRUTSucursais_Coddgisucursalcollection != null )
         {
            AddObjectProperty("CodDGISucursalCollection", gxTv_SdtSDTRUTSucursais_Coddgisucursalcollection, false);
         }
         AddObjectProperty("RUT", gxTpr_Rut, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each short is written as an element named Item inside CodDGISucursalCollection; this
      /// setter skips SetDirty, so a collection assigned during deserialization is not flagged.
      /// </summary>
      [SoapElement(ElementName="CodDGISucursalCollection" )]
      [XmlArray(ElementName="CodDGISucursalCollection"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<short> gxTpr_Coddgisucursalcollection_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTRUTSucursais_Coddgisucursalcollection == null )
            {
               gxTv_SdtSDTRUTSucursais_Coddgisucursalcollection = new GxSimpleCollection<short>();
            }
            return gxTv_SdtSDTRUTSucursais_Coddgisucursalcollection ;
         }
         set {
            gxTv_SdtSDTRUTSucursais_Coddgisucursalcollection = value;
         }
      }

      /// <summary>
      /// Hidden from the serializers so the collection is not written twice; assigning a new
      /// collection here marks it dirty, but items added to the returned collection do not pass
      /// through this setter.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<short> gxTpr_Coddgisucursalcollection
      {
         get {
            if ( gxTv_SdtSDTRUTSucursais_Coddgisucursalcollection == null )
            {
               gxTv_SdtSDTRUTSucursais_Coddgisucursalcollection = new GxSimpleCollection<short>();
            }
            return gxTv_SdtSDTRUTSucursais_Coddgisucursalcollection ;
         }
         set {
            gxTv_SdtSDTRUTSucursais_Coddgisucursalcollection = value;
            SetDirty("Coddgisucursalcollection");
         }
      }

      [SoapElement(ElementName="RUT" )]
      [XmlElement(ElementName="RUT"  )]
      public string gxTpr_Rut
      {
         get {
            return gxTv_SdtSDTRUTSucursais_Rut ;
         }
         set {
            gxTv_SdtSDTRUTSucursais_Rut = value;
            SetDirty("Rut");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTRUTSucursais_Rut = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GxSimpleCollection<short> gxTv_SdtSDTRUTSucursais_Coddgisucursalcollection=null ;
      protected string gxTv_SdtSDTRUTSucursais_Rut ;
      #endregion
   }
}
