/*
 * Holds one white-label result row of a sync reply: an error code and description plus two long
 * codes. Each value sits in a protected field behind a gxTpr_ property, and the property setter
 * reports the change to SetDirty. The XML attributes and the ToJSON keys use the same element
 * names, such as WLbCodigo. The context constructor stores the context and then calls initialize,
 * which puts an empty string into ErrorDsc.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWebSincronizarRetorno.Datos.WhiteLabelItem")]
   [XmlType(TypeName="SDTWebSincronizarRetorno.Datos.WhiteLabelItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem : GxUserType
   {
      public SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem_Errordsc = "";
      }

      /// <summary>
      /// Context is assigned before initialize, which only resets ErrorDsc to an empty string.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// No entries are ever added to the shared static mapper, so this returns null for any key;
      /// it creates the table lazily on the first call.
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
      /// includeState is ignored, so all four keys are always written; an untouched item serializes
      /// as ErrorCode 0, ErrorDsc "", WLbCodigo 0, WLbWebCodigo 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         AddObjectProperty("WLbCodigo", gxTpr_Wlbcodigo, false);
         AddObjectProperty("WLbWebCodigo", gxTpr_Wlbwebcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem_Errorcode ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem_Errordsc ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      [SoapElement(ElementName="WLbCodigo" )]
      [XmlElement(ElementName="WLbCodigo"  )]
      public long gxTpr_Wlbcodigo
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem_Wlbcodigo ;
         }
         // SetDirty receives "Wlbcodigo", which differs in case from the serialized name
         // "WLbCodigo".
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem_Wlbcodigo = value;
            SetDirty("Wlbcodigo");
         }
      }

      [SoapElement(ElementName="WLbWebCodigo" )]
      [XmlElement(ElementName="WLbWebCodigo"  )]
      public long gxTpr_Wlbwebcodigo
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem_Wlbwebcodigo ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem_Wlbwebcodigo = value;
            SetDirty("Wlbwebcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// The two long fields and the short field keep their default of 0; only the string needs
      /// setting.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The mapper is static, so one table is shared by every instance of this type.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem_Errorcode ;
      protected string gxTv_SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem_Errordsc ;
      protected long gxTv_SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem_Wlbcodigo ;
      protected long gxTv_SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem_Wlbwebcodigo ;
      #endregion
   }
}
