/*
 * Holds one per-company entry of the reply: a local company code, a web company code and an error
 * code with its description. The two codes are longs, the error code is a short, and the
 * description starts as an empty string in both constructors. Each setter passes its field name to
 * SetDirty. ToJSON writes all four values every time, including zeros.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWebSincronizarRetorno.Datos.EmpresaItem")]
   [XmlType(TypeName="SDTWebSincronizarRetorno.Datos.EmpresaItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWebSincronizarRetorno_Datos_EmpresaItem : GxUserType
   {
      /// <summary>
      /// The parameterless constructor serves XML deserialization; it sets only the string field,
      /// and the numeric codes keep their default of 0.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Datos_EmpresaItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWebSincronizarRetorno_Datos_EmpresaItem_Errordsc = "";
      }

      /// <summary>
      /// The context is assigned before initialize runs, which resets the description to an empty
      /// string.
      /// </summary>
      public SdtSDTWebSincronizarRetorno_Datos_EmpresaItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created empty and nothing adds to it, so the result is always null.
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
      /// The keys follow the XML element names, and all four values are written even when they are
      /// 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("EmpWebCodigo", gxTpr_Empwebcodigo, false);
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// EmpCodigo and EmpWebCodigo are separate long values, and nothing here links or checks one
      /// against the other.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_EmpresaItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_EmpresaItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="EmpWebCodigo" )]
      [XmlElement(ElementName="EmpWebCodigo"  )]
      public long gxTpr_Empwebcodigo
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_EmpresaItem_Empwebcodigo ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_EmpresaItem_Empwebcodigo = value;
            SetDirty("Empwebcodigo");
         }
      }

      /// <summary>
      /// Short, so it is limited to -32768 through 32767.
      /// </summary>
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_EmpresaItem_Errorcode ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_EmpresaItem_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTWebSincronizarRetorno_Datos_EmpresaItem_Errordsc ;
         }
         set {
            gxTv_SdtSDTWebSincronizarRetorno_Datos_EmpresaItem_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTWebSincronizarRetorno_Datos_EmpresaItem_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// A single static table serves all instances.
      /// </summary>
      private static Hashtable mapper;
      protected long gxTv_SdtSDTWebSincronizarRetorno_Datos_EmpresaItem_Empcodigo ;
      protected long gxTv_SdtSDTWebSincronizarRetorno_Datos_EmpresaItem_Empwebcodigo ;
      protected short gxTv_SdtSDTWebSincronizarRetorno_Datos_EmpresaItem_Errorcode ;
      protected string gxTv_SdtSDTWebSincronizarRetorno_Datos_EmpresaItem_Errordsc ;
      #endregion
   }
}
