/*
 * Holds three values, a short code, a description string and a boolean flag, as a GeneXus user
 * type that can be written to JSON, XML or SOAP. Each public property reads and writes one
 * protected field, and every setter also passes the field's name to SetDirty so the base type can
 * tell which values were assigned. ToJSON emits the three values in a fixed order under the same
 * names the XML elements use.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT.TpDoc.Item")]
   [XmlType(TypeName="SDT.TpDoc.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_TpDoc_Item : GxUserType
   {
      /// <summary>
      /// Leaves the context unset and does not call initialize; only the description needs a value
      /// here, because the short and the bool already start at 0 and false.
      /// </summary>
      public SdtSDT_TpDoc_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_TpDoc_Item_Docdsc = "";
      }

      public SdtSDT_TpDoc_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Returns null for every key: the static table is created empty on the first call, and
      /// nothing in this class adds to it.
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
      /// The includeState flag is not read, so the output is the same either way.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Doccod", gxTpr_Doccod, false);
         AddObjectProperty("Docdsc", gxTpr_Docdsc, false);
         AddObjectProperty("Ispermitedescritivo", gxTpr_Ispermitedescritivo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Doccod" )]
      [XmlElement(ElementName="Doccod"  )]
      public short gxTpr_Doccod
      {
         get {
            return gxTv_SdtSDT_TpDoc_Item_Doccod ;
         }
         set {
            gxTv_SdtSDT_TpDoc_Item_Doccod = value;
            SetDirty("Doccod");
         }
      }

      [SoapElement(ElementName="Docdsc" )]
      [XmlElement(ElementName="Docdsc"  )]
      public string gxTpr_Docdsc
      {
         get {
            return gxTv_SdtSDT_TpDoc_Item_Docdsc ;
         }
         set {
            gxTv_SdtSDT_TpDoc_Item_Docdsc = value;
            SetDirty("Docdsc");
         }
      }

      [SoapElement(ElementName="Ispermitedescritivo" )]
      [XmlElement(ElementName="Ispermitedescritivo"  )]
      public bool gxTpr_Ispermitedescritivo
      {
         get {
            return gxTv_SdtSDT_TpDoc_Item_Ispermitedescritivo ;
         }
         set {
            gxTv_SdtSDT_TpDoc_Item_Ispermitedescritivo = value;
            SetDirty("Ispermitedescritivo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_TpDoc_Item_Docdsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDT_TpDoc_Item_Doccod ;
      protected string gxTv_SdtSDT_TpDoc_Item_Docdsc ;
      protected bool gxTv_SdtSDT_TpDoc_Item_Ispermitedescritivo ;
      #endregion
   }
}
