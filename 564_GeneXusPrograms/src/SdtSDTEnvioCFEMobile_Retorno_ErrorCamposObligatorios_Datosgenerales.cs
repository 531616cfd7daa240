/*
 * Holds three bool flags, Fchemision, Referencia and Tiptranslado, for the Datosgenerales section
 * of the ErrorCamposObligatorios type. Each setter stores its flag and passes the name to
 * SetDirty. ToJSON writes all three on every call, so unset flags come out as false rather than
 * being omitted.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.Datosgenerales")]
   [XmlType(TypeName="SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.Datosgenerales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales : GxUserType
   {
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// The context is stored for the base type; initialize does nothing here, since all three
      /// fields already default to false.
      /// </summary>
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is created lazily and shared across instances; nothing fills it here, so
      /// every lookup returns null.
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
         // Here the JSON keys, element names, property suffixes and SetDirty names all share one
         // spelling, for example Tiptranslado in each place.
         AddObjectProperty("Fchemision", gxTpr_Fchemision, false);
         AddObjectProperty("Referencia", gxTpr_Referencia, false);
         AddObjectProperty("Tiptranslado", gxTpr_Tiptranslado, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Each flag is a plain bool, so it cannot record an absent state, and readers cannot tell a
      /// false value from one that was never set.
      /// </summary>
      [SoapElement(ElementName="Fchemision" )]
      [XmlElement(ElementName="Fchemision"  )]
      public bool gxTpr_Fchemision
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales_Fchemision ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales_Fchemision = value;
            SetDirty("Fchemision");
         }
      }

      [SoapElement(ElementName="Referencia" )]
      [XmlElement(ElementName="Referencia"  )]
      public bool gxTpr_Referencia
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales_Referencia ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales_Referencia = value;
            SetDirty("Referencia");
         }
      }

      [SoapElement(ElementName="Tiptranslado" )]
      [XmlElement(ElementName="Tiptranslado"  )]
      public bool gxTpr_Tiptranslado
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales_Tiptranslado ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales_Tiptranslado = value;
            SetDirty("Tiptranslado");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// Protected fields let subclasses set flags without SetDirty being called.
      /// </summary>
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales_Fchemision ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales_Referencia ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Datosgenerales_Tiptranslado ;
      #endregion
   }
}
