/*
 * Holds the SDT.WLPK.PUPD104.WL record, a long Codigowl and a string Pkwl. It is serialized to XML
 * and SOAP under those names and to JSON by ToJSON, and each setter also marks its field dirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML name uses dots where the class name uses underscores, so XML documents use
   /// SDT.WLPK.PUPD104.WL as the element name.
   /// </summary>
   [XmlRoot(ElementName="SDT.WLPK.PUPD104.WL")]
   [XmlType(TypeName="SDT.WLPK.PUPD104.WL" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_WLPK_PUPD104_WL : GxUserType
   {
      /// <summary>
      /// Codigowl defaults to zero; only Pkwl needs an explicit empty value.
      /// </summary>
      public SdtSDT_WLPK_PUPD104_WL( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_WLPK_PUPD104_WL_Pkwl = "";
      }

      public SdtSDT_WLPK_PUPD104_WL( IGxContext context )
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
         // Both keys are written every time, with Codigowl as a long, whatever includeState says.
         AddObjectProperty("Codigowl", gxTpr_Codigowl, false);
         AddObjectProperty("Pkwl", gxTpr_Pkwl, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Codigowl" )]
      [XmlElement(ElementName="Codigowl"  )]
      public long gxTpr_Codigowl
      {
         get {
            return gxTv_SdtSDT_WLPK_PUPD104_WL_Codigowl ;
         }
         set {
            gxTv_SdtSDT_WLPK_PUPD104_WL_Codigowl = value;
            SetDirty("Codigowl");
         }
      }

      [SoapElement(ElementName="Pkwl" )]
      [XmlElement(ElementName="Pkwl"  )]
      public string gxTpr_Pkwl
      {
         get {
            return gxTv_SdtSDT_WLPK_PUPD104_WL_Pkwl ;
         }
         set {
            gxTv_SdtSDT_WLPK_PUPD104_WL_Pkwl = value;
            SetDirty("Pkwl");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only Pkwl; calling it on an object already in use leaves Codigowl unchanged.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_WLPK_PUPD104_WL_Pkwl = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDT_WLPK_PUPD104_WL_Codigowl ;
      protected string gxTv_SdtSDT_WLPK_PUPD104_WL_Pkwl ;
      #endregion
   }
}
