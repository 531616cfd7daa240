/*
 * Keeps a list of CFEItem records under the single property CFE, so the whole list can be
 * serialized to XML, SOAP or JSON as one document. The property getter creates the collection on
 * first read. The setter records each assignment through SetDirty. ToJSON writes the list only
 * once the collection exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTCFE001Chaves")]
   [XmlType(TypeName="SDTCFE001Chaves" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTCFE001Chaves : GxUserType
   {
      public SdtSDTCFE001Chaves( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTCFE001Chaves( IGxContext context )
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
      /// Writes only the CFE list, whether includeState is true or false.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // Any earlier read of gxTpr_Cfe creates the collection, so after a read the CFE key is
         // written even when it holds no items.
         if ( gxTv_SdtSDTCFE001Chaves_Cfe != null )
         {
            AddObjectProperty("CFE", gxTv_SdtSDTCFE001Chaves_Cfe, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CFE" )]
      [XmlArray(ElementName="CFE"  )]
      [XmlArrayItemAttribute(ElementName="CFEItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTCFE001Chaves_CFEItem> gxTpr_Cfe
      {
         get {
            if ( gxTv_SdtSDTCFE001Chaves_Cfe == null )
            {
               // The collection is created with this instance's context and the item type name, so
               // callers can add items without checking for null.
               gxTv_SdtSDTCFE001Chaves_Cfe = new GXBaseCollection<SdtSDTCFE001Chaves_CFEItem>( context, "SDTCFE001Chaves.CFEItem", "");
            }
            return gxTv_SdtSDTCFE001Chaves_Cfe ;
         }
         set {
            // A null assigned here is replaced by a new empty collection on the next read.
            gxTv_SdtSDTCFE001Chaves_Cfe = value;
            SetDirty("Cfe");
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
      protected GXBaseCollection<SdtSDTCFE001Chaves_CFEItem> gxTv_SdtSDTCFE001Chaves_Cfe=null ;
      #endregion
   }
}
