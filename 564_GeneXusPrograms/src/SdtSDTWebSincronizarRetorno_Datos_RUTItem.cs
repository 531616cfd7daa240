/*
 * Holds one per-RUC entry of the reply: the company RUC as a string, plus an error code and
 * description. Both constructors set the two string fields to empty strings, and the error code
 * starts at 0. Each setter passes its name to SetDirty, and ToJSON always writes all three values
 * through the getters.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWebSincronizarRetorno.Datos.RUTItem")]
   [XmlType(TypeName="SDTWebSincronizarRetorno.Datos.RUTItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWebSincronizarRetorno_Datos_RUTItem : GxUserType
   {
      /// <summary>
      /// Parameterless for XmlSerializer; it empties the strings but leaves the context unset.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Datos_RUTItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWebSincronizarRetorno_Datos_RUTItem_Empruc = "";
         gxTv_SdtSDTWebSincronizarRetorno_Datos_RUTItem_Errordsc = "";
      }

      /// <summary>
      /// Stores the context before initialize sets both string fields to empty strings.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Datos_RUTItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table stays empty, so every key maps to null.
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
      /// All three values are written in a fixed order, whether or not they were ever set.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The RUC is kept as a string and not a number, so its text, including any leading zeros, is
      /// kept as given and is never checked here.
      /// </summary>
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_RUTItem_Empruc ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_RUTItem_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// The short type limits codes to -32768 through 32767.
      /// </summary>
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_RUTItem_Errorcode ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_RUTItem_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_RUTItem_Errordsc ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_RUTItem_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Mirrors the parameterless constructor's string setup, so both paths start from the same
      /// state.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWebSincronizarRetorno_Datos_RUTItem_Empruc = "";
         gxTv_SdtSDTWebSincronizarRetorno_Datos_RUTItem_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTWebSincronizarRetorno_Datos_RUTItem_Empruc ;
      protected short gxTv_SdtSDTWebSincronizarRetorno_Datos_RUTItem_Errorcode ;
      protected string gxTv_SdtSDTWebSincronizarRetorno_Datos_RUTItem_Errordsc ;
      #endregion
   }
}
