/*
 * Holds one bounce entry with a single Details string for JSON, XML or SOAP. Both constructors
 * leave Details as an empty string rather than null, and its setter marks the field dirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.bounce.response.BouncesItem")]
   [XmlType(TypeName="SDT.bounce.response.BouncesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_bounce_response_BouncesItem : GxUserType
   {
      public SdtSDT_bounce_response_BouncesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_bounce_response_BouncesItem_Details = "";
      }

      /// <summary>
      /// Stores the context before calling initialize, so a later reset through initialize gives
      /// the same empty Details as construction.
      /// </summary>
      public SdtSDT_bounce_response_BouncesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Always returns null, since the static table starts empty and nothing in this class fills
      /// it.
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
         AddObjectProperty("Details", gxTpr_Details, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Details" )]
      [XmlElement(ElementName="Details"  )]
      public string gxTpr_Details
      {
         get {
            return gxTv_SdtSDT_bounce_response_BouncesItem_Details ;
         }
         // A null value is accepted and stored as null; only the constructors and initialize
         // guarantee a non-null value.
         set {
            gxTv_SdtSDT_bounce_response_BouncesItem_Details = value;
            SetDirty("Details");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_bounce_response_BouncesItem_Details = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_bounce_response_BouncesItem_Details ;
      #endregion
   }
}
