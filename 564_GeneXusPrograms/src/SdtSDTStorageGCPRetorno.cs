/*
 * Holds the result of a storage call as one optional Error object. The Error property creates that
 * object on first read, using this instance's context, and ToJSON writes it only once it exists.
 * Only the context constructor stores a context and runs initialize; the parameterless one is for
 * XmlSerializer.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTStorageGCPRetorno")]
   [XmlType(TypeName="SDTStorageGCPRetorno" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTStorageGCPRetorno : GxUserType
   {
      public SdtSDTStorageGCPRetorno( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTStorageGCPRetorno( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // mapper is static, so all instances share one table. Nothing in this class adds entries
         // to it, so the lookup returns null for every key.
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
         // A fresh object emits no Error key. Any earlier read of gxTpr_Error creates an empty
         // Error, which then does appear in the output.
         if ( gxTv_SdtSDTStorageGCPRetorno_Error != null )
         {
            AddObjectProperty("Error", gxTv_SdtSDTStorageGCPRetorno_Error, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Error" )]
      [XmlElement(ElementName="Error"  )]
      public SdtSDTStorageGCPRetorno_Error gxTpr_Error
      {
         get {
            // Assigning null is allowed. The next read then replaces it with a new empty Error
            // rather than returning null.
            if ( gxTv_SdtSDTStorageGCPRetorno_Error == null )
            {
               gxTv_SdtSDTStorageGCPRetorno_Error = new SdtSDTStorageGCPRetorno_Error(context);
            }
            return gxTv_SdtSDTStorageGCPRetorno_Error ;
         }
         set {
            gxTv_SdtSDTStorageGCPRetorno_Error = value;
            SetDirty("Error");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTStorageGCPRetorno_Error gxTv_SdtSDTStorageGCPRetorno_Error=null ;
      #endregion
   }
}
