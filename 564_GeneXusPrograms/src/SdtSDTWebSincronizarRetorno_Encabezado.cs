/*
 * Holds the header of a sync reply, which is only an error code and its description. Both values
 * sit in protected fields behind gxTpr_ properties whose setters call SetDirty. ToJSON and the XML
 * attributes expose them as ErrorCode and ErrorDsc.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWebSincronizarRetorno.Encabezado")]
   [XmlType(TypeName="SDTWebSincronizarRetorno.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWebSincronizarRetorno_Encabezado : GxUserType
   {
      /// <summary>
      /// Used by XmlSerializer; it sets ErrorDsc to an empty string so that it is never null, and
      /// it leaves context unassigned.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWebSincronizarRetorno_Encabezado_Errordsc = "";
      }

      public SdtSDTWebSincronizarRetorno_Encabezado( IGxContext context )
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
      /// Both keys are always emitted because includeState is not read; a fresh header gives
      /// ErrorCode 0 and ErrorDsc "".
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
            return gxTv_SdtSDTWebSincronizarRetorno_Encabezado_Errorcode ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Encabezado_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Encabezado_Errordsc ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Encabezado_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// ErrorCode needs no reset here because a short field already starts at 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWebSincronizarRetorno_Encabezado_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTWebSincronizarRetorno_Encabezado_Errorcode ;
      protected string gxTv_SdtSDTWebSincronizarRetorno_Encabezado_Errordsc ;
      #endregion
   }
}
