/*
 * Groups three sub-status objects, Statusdb, StatusRedis and Statusws, under one node for XML/SOAP
 * and JSON. Each is created on first read through its getter with this object's context, or
 * replaced through its setter, which calls SetDirty. ToJSON tests backing fields, so only the
 * sub-objects that were read or assigned appear. The class holds no scalar data, so initialize has
 * nothing to reset.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRetornoStatus.Status.StatusProduto")]
   [XmlType(TypeName="SDTRetornoStatus.Status.StatusProduto" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRetornoStatus_Status_StatusProduto : GxUserType
   {
      /// <summary>
      /// XmlSerializer builds instances here. All three sub-objects start as null and context is
      /// unassigned.
      /// </summary>
      public SdtSDTRetornoStatus_Status_StatusProduto( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTRetornoStatus_Status_StatusProduto( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the class-wide table on the first call. With nothing ever added, every lookup
      /// gives null.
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
         // Testing the field rather than calling gxTpr_Statusdb keeps serialization from
         // allocating an empty Statusdb and emitting it.
         if ( gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb != null )
         {
            AddObjectProperty("Statusdb", gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb, false);
         }
         if ( gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusredis != null )
         {
            // The JSON key StatusRedis keeps its capital R, while SetDirty uses Statusredis.
            AddObjectProperty("StatusRedis", gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusredis, false);
         }
         if ( gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws != null )
         {
            AddObjectProperty("Statusws", gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Statusdb" )]
      [XmlElement(ElementName="Statusdb"  )]
      public SdtSDTRetornoStatus_Status_StatusProduto_Statusdb gxTpr_Statusdb
      {
         get {
            // Lazy allocation without SetDirty: merely reading the property makes the sub-object
            // appear in later JSON output.
            if ( gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb == null )
            {
               gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb = new SdtSDTRetornoStatus_Status_StatusProduto_Statusdb(context);
            }
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb = value;
            SetDirty("Statusdb");
         }
      }

      [SoapElement(ElementName="StatusRedis" )]
      [XmlElement(ElementName="StatusRedis"  )]
      public SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis gxTpr_Statusredis
      {
         get {
            if ( gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusredis == null )
            {
               gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusredis = new SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis(context);
            }
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusredis ;
         }
         set {
            // Assigning null clears the sub-object; the next read creates a new empty one.
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusredis = value;
            SetDirty("Statusredis");
         }
      }

      [SoapElement(ElementName="Statusws" )]
      [XmlElement(ElementName="Statusws"  )]
      public SdtSDTRetornoStatus_Status_StatusProduto_Statusws gxTpr_Statusws
      {
         get {
            // Same lazy creation as the other two. The order Statusdb, StatusRedis, Statusws is
            // the order in which ToJSON writes them.
            if ( gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws == null )
            {
               gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws = new SdtSDTRetornoStatus_Status_StatusProduto_Statusws(context);
            }
            return gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws ;
         }
         set {
            gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws = value;
            SetDirty("Statusws");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Called by the context constructor. Every member is a lazily created reference, so nothing
      /// needs presetting.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected SdtSDTRetornoStatus_Status_StatusProduto_Statusdb gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusdb=null ;
      protected SdtSDTRetornoStatus_Status_StatusProduto_StatusRedis gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusredis=null ;
      protected SdtSDTRetornoStatus_Status_StatusProduto_Statusws gxTv_SdtSDTRetornoStatus_Status_StatusProduto_Statusws=null ;
      #endregion
   }
}
