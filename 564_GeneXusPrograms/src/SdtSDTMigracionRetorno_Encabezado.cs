/*
 * Carries four result values under SDTMigracionRetorno.Encabezado: a short ErrorCode, a string
 * ErrorDsc, a long Migsecnube and a short Qtdmesretroativo. It is reached through the Encabezado
 * property of SdtSDTMigracionRetorno, which creates it with the parent's context. ToJSON emits all
 * four on every call, and each setter stores the value and then calls SetDirty with the
 * lower-cased field name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMigracionRetorno.Encabezado")]
   [XmlType(TypeName="SDTMigracionRetorno.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMigracionRetorno_Encabezado : GxUserType
   {
      /// <summary>
      /// The serialization constructor sets ErrorDsc itself, so both constructors start with
      /// ErrorDsc as an empty string rather than null; the numeric fields start at zero.
      /// </summary>
      public SdtSDTMigracionRetorno_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMigracionRetorno_Encabezado_Errordsc = "";
      }

      public SdtSDTMigracionRetorno_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and never filled here, so after the table is created on first use every
      /// non-null key returns null.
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
      /// A freshly built header serializes as ErrorCode 0, ErrorDsc "", Migsecnube 0 and
      /// Qtdmesretroativo 0, since no value is skipped for being at its default.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ErrorCode", gxTpr_Errorcode, false);
         AddObjectProperty("ErrorDsc", gxTpr_Errordsc, false);
         AddObjectProperty("Migsecnube", gxTpr_Migsecnube, false);
         AddObjectProperty("Qtdmesretroativo", gxTpr_Qtdmesretroativo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ErrorCode" )]
      [XmlElement(ElementName="ErrorCode"  )]
      public short gxTpr_Errorcode
      {
         get {
            return gxTv_SdtSDTMigracionRetorno_Encabezado_Errorcode ;
         }
         set {
            gxTv_SdtSDTMigracionRetorno_Encabezado_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTMigracionRetorno_Encabezado_Errordsc ;
         }
         // This is the only field that can become null, and only when a caller assigns null here;
         // neither constructor leaves it null.
         set {
            gxTv_SdtSDTMigracionRetorno_Encabezado_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      [SoapElement(ElementName="Migsecnube" )]
      [XmlElement(ElementName="Migsecnube"  )]
      public long gxTpr_Migsecnube
      {
         get {
            return gxTv_SdtSDTMigracionRetorno_Encabezado_Migsecnube ;
         }
         set {
            gxTv_SdtSDTMigracionRetorno_Encabezado_Migsecnube = value;
            SetDirty("Migsecnube");
         }
      }

      [SoapElement(ElementName="Qtdmesretroativo" )]
      [XmlElement(ElementName="Qtdmesretroativo"  )]
      public short gxTpr_Qtdmesretroativo
      {
         get {
            return gxTv_SdtSDTMigracionRetorno_Encabezado_Qtdmesretroativo ;
         }
         set {
            gxTv_SdtSDTMigracionRetorno_Encabezado_Qtdmesretroativo = value;
            SetDirty("Qtdmesretroativo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTMigracionRetorno_Encabezado_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTMigracionRetorno_Encabezado_Errorcode ;
      protected string gxTv_SdtSDTMigracionRetorno_Encabezado_Errordsc ;
      protected long gxTv_SdtSDTMigracionRetorno_Encabezado_Migsecnube ;
      protected short gxTv_SdtSDTMigracionRetorno_Encabezado_Qtdmesretroativo ;
      #endregion
   }
}
