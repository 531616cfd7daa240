/*
 * Holds one repository entry of the reply: a local code and a web code, both long, a short type,
 * and an error code with its description. Only the description needs explicit setup, and both
 * constructors set it to an empty string; the numbers start at 0. Each setter passes its field
 * name to SetDirty. ToJSON writes all five values through the getters in a fixed order, with the
 * error fields first.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWebSincronizarRetorno.Datos.RepositorioItem")]
   [XmlType(TypeName="SDTWebSincronizarRetorno.Datos.RepositorioItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWebSincronizarRetorno_Datos_RepositorioItem : GxUserType
   {
      /// <summary>
      /// Parameterless for XmlSerializer; it sets the description but not the context.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Datos_RepositorioItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Errordsc = "";
      }

      /// <summary>
      /// The context is stored first, then initialize resets the description.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Datos_RepositorioItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is static, created on first call and never filled, so every lookup returns null.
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
      /// The order here puts ErrorCode and ErrorDsc before the repository fields, matching the
      /// alphabetical order of the properties; defaults such as RepCodigo 0 are still written.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         AddObjectProperty("RepCodigo", gxTpr_Repcodigo, false);
         AddObjectProperty("RepTipo", gxTpr_Reptipo, false);
         AddObjectProperty("RepWebCodigo", gxTpr_Repwebcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// A short, so codes are limited to -32768 through 32767.
      /// </summary>
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Errorcode ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Errordsc ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      /// <summary>
      /// RepCodigo and RepWebCodigo are independent longs; nothing here relates one to the other or
      /// checks that either is set.
      /// </summary>
      [SoapElement(ElementName="RepCodigo" )]
      [XmlElement(ElementName="RepCodigo"  )]
      public long gxTpr_Repcodigo
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Repcodigo ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Repcodigo = value;
            SetDirty("Repcodigo");
         }
      }

      /// <summary>
      /// Short, with a default of 0 when no value is assigned.
      /// </summary>
      [SoapElement(ElementName="RepTipo" )]
      [XmlElement(ElementName="RepTipo"  )]
      public short gxTpr_Reptipo
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Reptipo ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Reptipo = value;
            SetDirty("Reptipo");
         }
      }

      [SoapElement(ElementName="RepWebCodigo" )]
      [XmlElement(ElementName="RepWebCodigo"  )]
      public long gxTpr_Repwebcodigo
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Repwebcodigo ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Repwebcodigo = value;
            SetDirty("Repwebcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string field is set; the three numeric fields and the error code rely on the
      /// default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by all instances of this type.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Errorcode ;
      protected string gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Errordsc ;
      protected long gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Repcodigo ;
      protected short gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Reptipo ;
      protected long gxTv_SdtSDTWebSincronizarRetorno_Datos_RepositorioItem_Repwebcodigo ;
      #endregion
   }
}
