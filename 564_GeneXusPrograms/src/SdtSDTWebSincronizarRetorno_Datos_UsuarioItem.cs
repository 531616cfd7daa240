/*
 * Holds one per-user result row of a sync reply: an error code and description, two user codes and
 * a delete flag. The values live in protected fields. Each is reached through a gxTpr_ property,
 * whose setter also reports the change by field name to the base type's SetDirty. The XML
 * attributes give the element names for XmlSerializer and SOAP. ToJSON feeds the same values,
 * under the same names, to AddObjectProperty. Build it with the context constructor, or the
 * strings start unset until initialize runs.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The XML root and type name carry dots and have no namespace, so serialized elements must
   /// match this exact string.
   /// </summary>
   [XmlRoot(ElementName="SDTWebSincronizarRetorno.Datos.UsuarioItem")]
   [XmlType(TypeName="SDTWebSincronizarRetorno.Datos.UsuarioItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWebSincronizarRetorno_Datos_UsuarioItem : GxUserType
   {
      /// <summary>
      /// The parameterless constructor is the one XmlSerializer uses; it presets ErrorDsc to an
      /// empty string so that it never starts as null, and it leaves context unassigned.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Datos_UsuarioItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Errordsc = "";
      }

      /// <summary>
      /// Context is stored before initialize runs, so anything initialize touches already sees it.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Datos_UsuarioItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and static, and no code here ever adds to it, so every lookup finds no
      /// entry and returns null; the Hashtable is created on the first call and then shared by all
      /// instances.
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
      /// includeState is not read, so both overloads emit the same five keys every time, default
      /// values included: a fresh item gives ErrorCode 0, ErrorDsc "", UsrCodigo 0, UsrWebCodigo 0
      /// and UsrWebEliminar false.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         AddObjectProperty("UsrCodigo", gxTpr_Usrcodigo, false);
         AddObjectProperty("UsrWebCodigo", gxTpr_Usrwebcodigo, false);
         AddObjectProperty("UsrWebEliminar", gxTpr_Usrwebeliminar, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Errorcode ;
         }
         // The name passed to SetDirty is spelled "Errorcode", not the JSON and XML key
         // "ErrorCode"; every setter in this type follows the same pattern with its own field
         // name.
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Errordsc ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      [SoapElement(ElementName="UsrCodigo" )]
      [XmlElement(ElementName="UsrCodigo"  )]
      public long gxTpr_Usrcodigo
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Usrcodigo ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Usrcodigo = value;
            SetDirty("Usrcodigo");
         }
      }

      [SoapElement(ElementName="UsrWebCodigo" )]
      [XmlElement(ElementName="UsrWebCodigo"  )]
      public long gxTpr_Usrwebcodigo
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Usrwebcodigo ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Usrwebcodigo = value;
            SetDirty("Usrwebcodigo");
         }
      }

      [SoapElement(ElementName="UsrWebEliminar" )]
      [XmlElement(ElementName="UsrWebEliminar"  )]
      public bool gxTpr_Usrwebeliminar
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Usrwebeliminar ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Usrwebeliminar = value;
            SetDirty("Usrwebeliminar");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string field needs a starting value; the numeric and bool fields already default
      /// to 0 and false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Errorcode ;
      protected string gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Errordsc ;
      protected long gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Usrcodigo ;
      protected long gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Usrwebcodigo ;
      protected bool gxTv_SdtSDTWebSincronizarRetorno_Datos_UsuarioItem_Usrwebeliminar ;
      #endregion
   }
}
