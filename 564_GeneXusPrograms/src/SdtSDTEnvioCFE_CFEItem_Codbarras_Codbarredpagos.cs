/*
 * Holds the Codbarredpagos barcode payment data of a CFE item: company code, due date, minimum and
 * total amounts, currency and customer number. Every typed setter writes its field and reports a
 * lowercase name to SetDirty. The due date has a DateTime form for code and a nullable string form
 * for XML and SOAP, where DateTime.MinValue is written as nil. ToJSON writes all six values on
 * every call, using the XmlElement names as keys.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.CFEItem.Codbarras.Codbarredpagos")]
   [XmlType(TypeName="SDTEnvioCFE.CFEItem.Codbarras.Codbarredpagos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos : GxUserType
   {
      /// <summary>
      /// Serializer constructor; only the company code is set to empty here, while the date keeps
      /// its DateTime.MinValue default and the numbers stay at zero.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagcodempresa = "";
      }

      /// <summary>
      /// Context is stored before initialize, which resets the company code to empty and the date
      /// to DateTime.MinValue.
      /// </summary>
      public SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The lookup always returns null, because the private static table is only ever created
      /// empty.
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
         // Nothing is omitted: an unset company code goes out as an empty string and unset numbers
         // go out as zero.
         AddObjectProperty("CodBarRedPagCodEmpresa", gxTpr_Codbarredpagcodempresa, false);
         // The date is converted to text with TToC2 even when it still holds DateTime.MinValue.
         AddObjectProperty("CodBarRedPagFchVencimiento", DateTimeUtil.TToC2( gxTpr_Codbarredpagfchvencimiento), false);
         AddObjectProperty("CodBarRedPagImpMinimo", gxTpr_Codbarredpagimpminimo, false);
         AddObjectProperty("CodBarRedPagImpTotal", gxTpr_Codbarredpagimptotal, false);
         AddObjectProperty("CodBarRedPagMoneda", gxTpr_Codbarredpagmoneda, false);
         AddObjectProperty("CodBarRedPagNroCliente", gxTpr_Codbarredpagnrocliente, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CodBarRedPagCodEmpresa" )]
      [XmlElement(ElementName="CodBarRedPagCodEmpresa"  )]
      public string gxTpr_Codbarredpagcodempresa
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagcodempresa ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagcodempresa = value;
            SetDirty("Codbarredpagcodempresa");
         }
      }

      [SoapElement(ElementName="CodBarRedPagFchVencimiento" )]
      [XmlElement(ElementName="CodBarRedPagFchVencimiento" , IsNullable=true )]
      public string gxTpr_Codbarredpagfchvencimiento_Nullable
      {
         get {
            // Example: if no date was ever assigned, the field is DateTime.MinValue, the getter
            // returns null, and the element is written as nil.
            if ( gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento).value ;
         }
         set {
            // Parsed with CToT2 and stored straight into the field, so a date that arrives through
            // XML is not passed to SetDirty.
            gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Codbarredpagfchvencimiento
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento = value;
            SetDirty("Codbarredpagfchvencimiento");
         }
      }

      [SoapElement(ElementName="CodBarRedPagImpMinimo" )]
      [XmlElement(ElementName="CodBarRedPagImpMinimo"  )]
      public decimal gxTpr_Codbarredpagimpminimo
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimpminimo ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimpminimo = value;
            SetDirty("Codbarredpagimpminimo");
         }
      }

      [SoapElement(ElementName="CodBarRedPagImpTotal" )]
      [XmlElement(ElementName="CodBarRedPagImpTotal"  )]
      public decimal gxTpr_Codbarredpagimptotal
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimptotal ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimptotal = value;
            SetDirty("Codbarredpagimptotal");
         }
      }

      [SoapElement(ElementName="CodBarRedPagMoneda" )]
      [XmlElement(ElementName="CodBarRedPagMoneda"  )]
      public short gxTpr_Codbarredpagmoneda
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagmoneda ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagmoneda = value;
            SetDirty("Codbarredpagmoneda");
         }
      }

      [SoapElement(ElementName="CodBarRedPagNroCliente" )]
      [XmlElement(ElementName="CodBarRedPagNroCliente"  )]
      public int gxTpr_Codbarredpagnrocliente
      {
         get {
            return gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagnrocliente ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagnrocliente = value;
            SetDirty("Codbarredpagnrocliente");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Re-establishes the empty-string and DateTime.MinValue starting values that the nullable
      /// date getter and ToJSON rely on.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagcodempresa = "";
         gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagcodempresa ;
      protected DateTime gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagfchvencimiento ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimpminimo ;
      protected decimal gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagimptotal ;
      protected short gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagmoneda ;
      protected int gxTv_SdtSDTEnvioCFE_CFEItem_Codbarras_Codbarredpagos_Codbarredpagnrocliente ;
      #endregion
   }
}
