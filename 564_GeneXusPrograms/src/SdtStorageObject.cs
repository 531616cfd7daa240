/*
 * Describes a stored object: a bucket, content, content type, name and a list of key/value
 * metadata entries, serializable to XML, SOAP and JSON. Both constructors start the four strings
 * empty, the parameterless one directly and the context one through initialize, so none is null
 * unless null is assigned. The metadata list is created only when gxTpr_Metadata is read. ToJSON
 * checks the field instead, so a list never touched is omitted while the string members are always
 * written.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="StorageObject")]
   [XmlType(TypeName="StorageObject" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtStorageObject : GxUserType
   {
      /// <summary>
      /// The serializer calls this constructor. It does not call initialize, so it repeats the same
      /// empty-string defaults here.
      /// </summary>
      public SdtStorageObject( )
      {
         /* Constructor for serialization */
         gxTv_SdtStorageObject_Bucket = "";
         gxTv_SdtStorageObject_Content = "";
         gxTv_SdtStorageObject_Contenttype = "";
         gxTv_SdtStorageObject_Name = "";
      }

      public SdtStorageObject( IGxContext context )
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
         AddObjectProperty("Bucket", gxTpr_Bucket, false);
         AddObjectProperty("Content", gxTpr_Content, false);
         // The JSON and XML name is contentType with a lower-case c, while the dirty flag uses
         // Contenttype; renaming either side changes a different thing.
         AddObjectProperty("contentType", gxTpr_Contenttype, false);
         if ( gxTv_SdtStorageObject_Metadata != null )
         {
            AddObjectProperty("Metadata", gxTv_SdtStorageObject_Metadata, false);
         }
         // Written in lower case as name, matching the element attributes; changing it alters both
         // the XML and the JSON form.
         AddObjectProperty("name", gxTpr_Name, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Bucket" )]
      [XmlElement(ElementName="Bucket"  )]
      public string gxTpr_Bucket
      {
         get {
            return gxTv_SdtStorageObject_Bucket ;
         }
         set {
            gxTv_SdtStorageObject_Bucket = value;
            SetDirty("Bucket");
         }
      }

      [SoapElement(ElementName="Content" )]
      [XmlElement(ElementName="Content"  )]
      public string gxTpr_Content
      {
         get {
            return gxTv_SdtStorageObject_Content ;
         }
         set {
            gxTv_SdtStorageObject_Content = value;
            SetDirty("Content");
         }
      }

      [SoapElement(ElementName="contentType" )]
      [XmlElement(ElementName="contentType"  )]
      public string gxTpr_Contenttype
      {
         get {
            return gxTv_SdtStorageObject_Contenttype ;
         }
         set {
            gxTv_SdtStorageObject_Contenttype = value;
            SetDirty("Contenttype");
         }
      }

      /// <summary>
      /// Serialized as a Metadata wrapper element that holds one StorageObjectMetadata element per
      /// entry.
      /// </summary>
      [SoapElement(ElementName="Metadata" )]
      [XmlArray(ElementName="Metadata"  )]
      [XmlArrayItemAttribute(ElementName="StorageObjectMetadata" , IsNullable=false )]
      public GXExternalCollection<SdtStorageObjectMetadata> gxTpr_Metadata
      {
         get {
            if ( gxTv_SdtStorageObject_Metadata == null )
            {
               // The new collection is bound to this object's context and names its item type
               // StorageObjectMetadata.
               gxTv_SdtStorageObject_Metadata = new GXExternalCollection<SdtStorageObjectMetadata>( context, "StorageObjectMetadata", "");
            }
            return gxTv_SdtStorageObject_Metadata ;
         }
         // Assigning replaces the whole list and marks Metadata dirty. After a null is assigned,
         // the next read builds a new empty list.
         set {
            gxTv_SdtStorageObject_Metadata = value;
            SetDirty("Metadata");
         }
      }

      [SoapElement(ElementName="name" )]
      [XmlElement(ElementName="name"  )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtStorageObject_Name ;
         }
         set {
            gxTv_SdtStorageObject_Name = value;
            SetDirty("Name");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtStorageObject_Bucket = "";
         gxTv_SdtStorageObject_Content = "";
         gxTv_SdtStorageObject_Contenttype = "";
         gxTv_SdtStorageObject_Name = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtStorageObject_Bucket ;
      protected string gxTv_SdtStorageObject_Content ;
      protected string gxTv_SdtStorageObject_Contenttype ;
      protected GXExternalCollection<SdtStorageObjectMetadata> gxTv_SdtStorageObject_Metadata=null ;
      protected string gxTv_SdtStorageObject_Name ;
      #endregion
   }
}
