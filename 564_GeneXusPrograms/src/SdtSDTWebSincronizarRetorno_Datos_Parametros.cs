/*
 * Carries only an error code and description for the Parametros part of a reply, serialized as one
 * nested element and not as a list. The description starts as an empty string in both
 * constructors, and the code starts at 0. ToJSON always writes both values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWebSincronizarRetorno.Datos.Parametros")]
   [XmlType(TypeName="SDTWebSincronizarRetorno.Datos.Parametros" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWebSincronizarRetorno_Datos_Parametros : GxUserType
   {
      /// <summary>
      /// Serialization constructor; it sets the description but not the context.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Datos_Parametros( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWebSincronizarRetorno_Datos_Parametros_Errordsc = "";
      }

      /// <summary>
      /// Saves the context, then runs initialize to clear the description.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Datos_Parametros( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The shared table is never filled, so every lookup returns null.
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
      /// Both values are written unconditionally, so an untouched object writes ErrorCode 0
      /// alongside an empty description.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A short, so codes outside -32768 through 32767 cannot be stored.
      /// </summary>
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_Parametros_Errorcode ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_Parametros_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_Parametros_Errordsc ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_Parametros_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string needs explicit setting; the short already defaults to 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWebSincronizarRetorno_Datos_Parametros_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTWebSincronizarRetorno_Datos_Parametros_Errorcode ;
      protected string gxTv_SdtSDTWebSincronizarRetorno_Datos_Parametros_Errordsc ;
      #endregion
   }
}
