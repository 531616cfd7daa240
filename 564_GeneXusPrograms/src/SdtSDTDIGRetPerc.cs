/*
 * Wraps one collection of RetPerc items, created on first use, so it can be serialized as XML (a
 * RetPerc element holding RetPercItem children) and as JSON. The context-taking constructor stores
 * the context that the collection getter later hands to the new collection. JSON output includes
 * the list only once its backing field exists, either because the getter created it or because the
 * setter assigned it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The withholding and perception totals of the receipt being entered, kept in the session by renvivel029.
   /// </summary>
   [XmlRoot(ElementName="SDTDIGRetPerc")]
   [XmlType(TypeName="SDTDIGRetPerc" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIGRetPerc : GxUserType
   {
      public SdtSDTDIGRetPerc( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDIGRetPerc( IGxContext context )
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
         // Tests the field, not the property, so that serializing does not itself create an empty
         // list; once any caller has read gxTpr_Retperc, an empty RetPerc array is written.
         if ( gxTv_SdtSDTDIGRetPerc_Retperc != null )
         {
            AddObjectProperty("RetPerc", gxTv_SdtSDTDIGRetPerc_Retperc, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="RetPerc" )]
      [XmlArray(ElementName="RetPerc"  )]
      [XmlArrayItemAttribute(ElementName="RetPercItem" , IsNullable=false )]
      public GXBaseCollection<SdtSDTDIGRetPerc_RetPercItem> gxTpr_Retperc
      {
         get {
            if ( gxTv_SdtSDTDIGRetPerc_Retperc == null )
            {
               // The type name passed here must match the XmlType name of the item class.
               gxTv_SdtSDTDIGRetPerc_Retperc = new GXBaseCollection<SdtSDTDIGRetPerc_RetPercItem>( context, "SDTDIGRetPerc.RetPercItem", "");
            }
            return gxTv_SdtSDTDIGRetPerc_Retperc ;
         }
         set {
            gxTv_SdtSDTDIGRetPerc_Retperc = value;
            SetDirty("Retperc");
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
      protected GXBaseCollection<SdtSDTDIGRetPerc_RetPercItem> gxTv_SdtSDTDIGRetPerc_Retperc=null ;
      #endregion
   }
}
