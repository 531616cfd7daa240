/*
 * Holds three flags, for Formapago, MONEDA and Tasacambio, and writes them out as XML, SOAP or
 * JSON. Each flag is a protected bool behind a gxTpr_ property. The property's setter stores the
 * value, then reports the change to SetDirty. ToJSON always emits all three flags. They start
 * false, and nothing links them to each other.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// XML binds through this dotted type name, so the string must stay as it is for payloads that
   /// already exist.
   /// </summary>
   [XmlRoot(ElementName="SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.Totales")]
   [XmlType(TypeName="SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.Totales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales : GxUserType
   {
      /// <summary>
      /// Serializers build the object this way. Context stays unset, initialize is not called, and
      /// all flags are false.
      /// </summary>
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Saves the context, then calls initialize, which is empty.
      /// </summary>
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the shared static table on the first call. Because the table is never filled, the
      /// lookup returns null for any key.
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
         // Writes all three flags, false ones included. The order is Formapago, MONEDA,
         // Tasacambio.
         AddObjectProperty("Formapago", gxTpr_Formapago, false);
         AddObjectProperty("MONEDA", gxTpr_Moneda, false);
         AddObjectProperty("Tasacambio", gxTpr_Tasacambio, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Formapago" )]
      [XmlElement(ElementName="Formapago"  )]
      public bool gxTpr_Formapago
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales_Formapago ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales_Formapago = value;
            SetDirty("Formapago");
         }
      }

      /// <summary>
      /// The JSON and XML name is MONEDA in capitals, but SetDirty below receives Moneda.
      /// </summary>
      [SoapElement(ElementName="MONEDA" )]
      [XmlElement(ElementName="MONEDA"  )]
      public bool gxTpr_Moneda
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales_Moneda ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales_Moneda = value;
            SetDirty("Moneda");
         }
      }

      [SoapElement(ElementName="Tasacambio" )]
      [XmlElement(ElementName="Tasacambio"  )]
      public bool gxTpr_Tasacambio
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales_Tasacambio ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales_Tasacambio = value;
            SetDirty("Tasacambio");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets nothing, because bool fields already default to false.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// The static mapper is the only state shared between instances.
      /// </summary>
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales_Formapago ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales_Moneda ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_Totales_Tasacambio ;
      #endregion
   }
}
