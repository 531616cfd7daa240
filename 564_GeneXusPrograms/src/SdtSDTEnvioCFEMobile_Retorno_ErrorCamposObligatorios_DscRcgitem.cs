/*
 * Holds three bool flags, descripcion, Indfacturacion and Valor, plus a short Sequencial, for one
 * entry of the DscRcgGlobal list in the ErrorCamposObligatorios type. Each setter stores its value
 * and passes the property name to SetDirty. ToJSON emits all four values on every call, so
 * defaults of false and 0 are written rather than skipped.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.DscRcgitem")]
   [XmlType(TypeName="SDTEnvioCFEMobile.Retorno.ErrorCamposObligatorios.DscRcgitem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem : GxUserType
   {
      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The shared static table is created on first use and never filled here, so the cast lookup
      /// yields null for any name.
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
         // The key descripcion is lower-case in JSON and XML, while SetDirty receives Descripcion;
         // the other three keys keep their capital letter.
         AddObjectProperty("descripcion", gxTpr_Descripcion, false);
         AddObjectProperty("Indfacturacion", gxTpr_Indfacturacion, false);
         AddObjectProperty("Sequencial", gxTpr_Sequencial, false);
         AddObjectProperty("Valor", gxTpr_Valor, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="descripcion" )]
      [XmlElement(ElementName="descripcion"  )]
      public bool gxTpr_Descripcion
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem_Descripcion ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem_Descripcion = value;
            SetDirty("Descripcion");
         }
      }

      [SoapElement(ElementName="Indfacturacion" )]
      [XmlElement(ElementName="Indfacturacion"  )]
      public bool gxTpr_Indfacturacion
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem_Indfacturacion ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem_Indfacturacion = value;
            SetDirty("Indfacturacion");
         }
      }

      /// <summary>
      /// Sequencial is the only non-flag value: as a short it ranges from -32768 to 32767 and
      /// defaults to 0, which ToJSON writes like any other value.
      /// </summary>
      [SoapElement(ElementName="Sequencial" )]
      [XmlElement(ElementName="Sequencial"  )]
      public short gxTpr_Sequencial
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem_Sequencial ;
         }
         set {
            // The setter stores any short without checking it, including 0 or negative numbers.
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem_Sequencial = value;
            SetDirty("Sequencial");
         }
      }

      /// <summary>
      /// Valor is a bool flag like its neighbours, not an amount.
      /// </summary>
      [SoapElement(ElementName="Valor" )]
      [XmlElement(ElementName="Valor"  )]
      public bool gxTpr_Valor
      {
         get {
            return gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem_Valor ;
         }
         set {
            gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem_Valor = value;
            SetDirty("Valor");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to set up, because the bools default to false and the short to 0.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem_Descripcion ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem_Indfacturacion ;
      protected short gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem_Sequencial ;
      protected bool gxTv_SdtSDTEnvioCFEMobile_Retorno_ErrorCamposObligatorios_DscRcgitem_Valor ;
      #endregion
   }
}
