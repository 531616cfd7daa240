/*
 * Holds the two values of the Encabezado child of SDTSolicitacionLicenciaRetorno: a short
 * ErrorCode and a string ErrorDsc. They go out as XML or SOAP elements through the gxTpr_
 * properties and as JSON through ToJSON, under the same names. Each setter reports its change with
 * SetDirty. Both constructors leave ErrorDsc empty rather than null and ErrorCode at 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTSolicitacionLicenciaRetorno.Encabezado")]
   [XmlType(TypeName="SDTSolicitacionLicenciaRetorno.Encabezado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTSolicitacionLicenciaRetorno_Encabezado : GxUserType
   {
      public SdtSDTSolicitacionLicenciaRetorno_Encabezado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTSolicitacionLicenciaRetorno_Encabezado_Errordsc = "";
      }

      public SdtSDTSolicitacionLicenciaRetorno_Encabezado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Shared table created on first call; nothing in this class fills it, so any lookup returns
      /// null.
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

      public override void ToJSON( bool includeState)
      {
         // ErrorCode is written as a number and ErrorDsc as text. The keys keep the capitalization
         // of the XML names, not the Errorcode and Errordsc names given to SetDirty.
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
            return gxTv_SdtSDTSolicitacionLicenciaRetorno_Encabezado_Errorcode ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicenciaRetorno_Encabezado_Errorcode = value;
            SetDirty("Errorcode");
         }
      }

      [SoapElement(ElementName="ErrorDsc" )]
      [XmlElement(ElementName="ErrorDsc"  )]
      public string gxTpr_Errordsc
      {
         get {
            return gxTv_SdtSDTSolicitacionLicenciaRetorno_Encabezado_Errordsc ;
         }
         set {
            gxTv_SdtSDTSolicitacionLicenciaRetorno_Encabezado_Errordsc = value;
            SetDirty("Errordsc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Only the string needs a value here; ErrorCode is a short and starts at 0 on both
      /// construction paths.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTSolicitacionLicenciaRetorno_Encabezado_Errordsc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTSolicitacionLicenciaRetorno_Encabezado_Errorcode ;
      protected string gxTv_SdtSDTSolicitacionLicenciaRetorno_Encabezado_Errordsc ;
      #endregion
   }
}
