/*
 * Holds one entry of the Erros collection of SdtSDTDadosRUTDGI: a short ErrorCode and an ErrorDsc
 * text. It serializes to XML as SDTDadosRUTDGI.ErrosItem and to JSON through ToJSON, and each
 * setter reports its change to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDadosRUTDGI.ErrosItem")]
   [XmlType(TypeName="SDTDadosRUTDGI.ErrosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosRUTDGI_ErrosItem : GxUserType
   {
      /// <summary>
      /// Only the text needs setting here; the short field already defaults to 0.
      /// </summary>
      public SdtSDTDadosRUTDGI_ErrosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosRUTDGI_ErrosItem_Errordsc = "";
      }

      public SdtSDTDadosRUTDGI_ErrosItem( IGxContext context )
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
      /// Always writes both keys, so a new entry gives ErrorCode 0 and an empty ErrorDsc.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_ErrosItem_Errorcode ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_ErrosItem_Errorcode = value;
            // The dirty key is Errorcode while the XML and JSON name is ErrorCode, so code reading
            // dirty state must use this spelling.
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_ErrosItem_Errordsc ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_ErrosItem_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Leaves the code untouched, so it stays 0 on a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosRUTDGI_ErrosItem_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTDadosRUTDGI_ErrosItem_Errorcode ;
      protected string gxTv_SdtSDTDadosRUTDGI_ErrosItem_Errordsc ;
      #endregion
   }
}
