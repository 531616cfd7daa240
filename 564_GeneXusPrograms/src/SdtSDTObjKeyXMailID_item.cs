/*
 * Holds one pairing of a Guid mail identifier with an object key string. The XML and SOAP
 * serializers read and write these through the gxTpr properties, under the element names MailID
 * and ObjectKey. ToJSON emits the same two names through AddObjectProperty. Property setters
 * assign the protected field and then call SetDirty with the property name. The constructors and
 * initialize write the fields directly and mark nothing as dirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="item")]
   [XmlType(TypeName="item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTObjKeyXMailID_item : GxUserType
   {
      public SdtSDTObjKeyXMailID_item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTObjKeyXMailID_item_Objectkey = "";
      }

      /// <summary>
      /// Unlike the parameterless constructor, this one stores the context and runs initialize, so
      /// both fields receive their defaults here.
      /// </summary>
      public SdtSDTObjKeyXMailID_item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is static, so every instance shares one, and it is created on first use. A key
      /// missing from it yields null rather than an exception, because that is how the Hashtable
      /// indexer behaves.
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
      /// The includeState flag is never read, so both overloads produce the same two properties in
      /// the same order.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("MailID", gxTpr_Mailid, false);
         AddObjectProperty("ObjectKey", gxTpr_Objectkey, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="MailID" )]
      [XmlElement(ElementName="MailID"  )]
      public Guid gxTpr_Mailid
      {
         get {
            return gxTv_SdtSDTObjKeyXMailID_item_Mailid ;
         }
         // The setter does not compare old and new values, so assigning the current value still
         // calls SetDirty.
         set {
            gxTv_SdtSDTObjKeyXMailID_item_Mailid = value;
            SetDirty("Mailid");
         }
      }

      [SoapElement(ElementName="ObjectKey" )]
      [XmlElement(ElementName="ObjectKey"  )]
      public string gxTpr_Objectkey
      {
         get {
            return gxTv_SdtSDTObjKeyXMailID_item_Objectkey ;
         }
         set {
            gxTv_SdtSDTObjKeyXMailID_item_Objectkey = value;
            SetDirty("Objectkey");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// This writes the backing fields rather than the properties, so resetting an instance marks
      /// neither field dirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTObjKeyXMailID_item_Mailid = Guid.Empty;
         gxTv_SdtSDTObjKeyXMailID_item_Objectkey = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected Guid gxTv_SdtSDTObjKeyXMailID_item_Mailid ;
      protected string gxTv_SdtSDTObjKeyXMailID_item_Objectkey ;
      #endregion
   }
}
