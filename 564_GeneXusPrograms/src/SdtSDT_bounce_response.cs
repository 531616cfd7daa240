/*
 * Carries a list of bounce entries together with an integer total for JSON, XML or SOAP. The list
 * is created on first read and tied to this object's context, while the total is a plain int that
 * starts at zero. ToJSON writes the list only if its field has been created or assigned, but it
 * always writes the total, so an untouched object serializes to just the total.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.bounce.response")]
   [XmlType(TypeName="SDT.bounce.response" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_bounce_response : GxUserType
   {
      public SdtSDT_bounce_response( )
      {
         /* Constructor for serialization */
      }

      public SdtSDT_bounce_response( IGxContext context )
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
         // Reads the field, not the property, so serializing never creates the list as a side
         // effect.
         if ( gxTv_SdtSDT_bounce_response_Bounces != null )
         {
            AddObjectProperty("Bounces", gxTv_SdtSDT_bounce_response_Bounces, false);
         }
         // Written from the stored value; nothing here ties it to the number of items in the list,
         // so an empty list with a total of 5 is written exactly as given.
         AddObjectProperty("Totalcount", gxTpr_Totalcount, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Bounces" )]
      [XmlArray(ElementName="Bounces"  )]
      [XmlArrayItemAttribute(ElementName="BouncesItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDT_bounce_response_BouncesItem> gxTpr_Bounces
      {
         // Calling this getter on a fresh object creates an empty collection, after which ToJSON
         // emits Bounces as an empty list.
         get {
            if ( gxTv_SdtSDT_bounce_response_Bounces == null )
            {
               gxTv_SdtSDT_bounce_response_Bounces = new GXBaseCollection<SdtSDT_bounce_response_BouncesItem>( context, "SDT.bounce.response.BouncesItem", "");
            }
            return gxTv_SdtSDT_bounce_response_Bounces ;
         }
         set {
            gxTv_SdtSDT_bounce_response_Bounces = value;
            SetDirty("Bounces");
         }
      }

      [SoapElement(ElementName="Totalcount" )]
      [XmlElement(ElementName="Totalcount"  )]
      public int gxTpr_Totalcount
      {
         get {
            return gxTv_SdtSDT_bounce_response_Totalcount ;
         }
         set {
            gxTv_SdtSDT_bounce_response_Totalcount = value;
            SetDirty("Totalcount");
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
      protected GXBaseCollection<SdtSDT_bounce_response_BouncesItem> gxTv_SdtSDT_bounce_response_Bounces=null ;
      protected int gxTv_SdtSDT_bounce_response_Totalcount ;
      #endregion
   }
}
