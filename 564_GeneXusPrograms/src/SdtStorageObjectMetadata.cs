/*
 * One key/value string pair, used as an entry in a storage object's metadata list. Either
 * constructor starts both strings empty. Each setter records the change with SetDirty under the
 * member's name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="StorageObjectMetadata")]
   [XmlType(TypeName="StorageObjectMetadata" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtStorageObjectMetadata : GxUserType
   {
      /// <summary>
      /// The serializer calls this constructor, which skips initialize, so it sets the defaults
      /// directly.
      /// </summary>
      public SdtStorageObjectMetadata( )
      {
         /* Constructor for serialization */
         gxTv_SdtStorageObjectMetadata_Key = "";
         gxTv_SdtStorageObjectMetadata_Value = "";
      }

      public SdtStorageObjectMetadata( IGxContext context )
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
         // The JSON names are key in lower case and Value capitalized, the same as the XML element
         // names; keep the two matched when renaming.
         AddObjectProperty("key", gxTpr_Key, false);
         AddObjectProperty("Value", gxTpr_Value, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="key" )]
      [XmlElement(ElementName="key"  )]
      public string gxTpr_Key
      {
         get {
            return gxTv_SdtStorageObjectMetadata_Key ;
         }
         set {
            gxTv_SdtStorageObjectMetadata_Key = value;
            // The dirty name is Key, capitalized, unlike the lower-case key used in XML and JSON.
            SetDirty("Key");
         }
      }

      [SoapElement(ElementName="Value" )]
      [XmlElement(ElementName="Value"  )]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtStorageObjectMetadata_Value ;
         }
         set {
            gxTv_SdtStorageObjectMetadata_Value = value;
            SetDirty("Value");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Runs from the context constructor and sets the same values the parameterless constructor
      /// does.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtStorageObjectMetadata_Key = "";
         gxTv_SdtStorageObjectMetadata_Value = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtStorageObjectMetadata_Key ;
      protected string gxTv_SdtStorageObjectMetadata_Value ;
      #endregion
   }
}
