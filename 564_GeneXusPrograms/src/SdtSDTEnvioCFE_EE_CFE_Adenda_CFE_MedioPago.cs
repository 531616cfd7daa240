/*
 * Represents one payment entry with a numeric code, a free text, a line number, an order number
 * and a decimal amount, shaped for XML, SOAP and JSON output through the GxUserType base. Both
 * constructors set the text field to an empty string rather than null, so the XML serializer and
 * ToJSON see a string value until a caller assigns another. Each setter keeps dirty tracking
 * current by calling SetDirty after it stores the value. Reads never change state.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEnvioCFE.EE.CFE.Adenda.CFE.MedioPago")]
   [XmlType(TypeName="SDTEnvioCFE.EE.CFE.Adenda.CFE.MedioPago" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer; it sets the text field directly because initialize, which does
      /// the same, is only called by the context constructor.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Glosamp = "";
      }

      /// <summary>
      /// Stores the context and then calls initialize, which gives the text field its empty-string
      /// start value; the numeric fields keep their default of zero.
      /// </summary>
      public SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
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
      /// Ignores includeState and writes all five values in a fixed order under their XML element
      /// names, passing false as the third argument for each; a value that was never assigned is
      /// still passed on, as zero or an empty string.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CodMP", gxTpr_Codmp, false);
         AddObjectProperty("GlosaMP", gxTpr_Glosamp, false);
         AddObjectProperty("NroLinMP", gxTpr_Nrolinmp, false);
         AddObjectProperty("OrdenMP", gxTpr_Ordenmp, false);
         AddObjectProperty("ValorPago", gxTpr_Valorpago, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CodMP" )]
      [XmlElement(ElementName="CodMP"  )]
      public short gxTpr_Codmp
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Codmp ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Codmp = value;
            // The name given to SetDirty uses the property-style spelling Codmp, not the element
            // name CodMP, so code that checks dirty state must use this spelling.
            SetDirty("Codmp");
         }
      }

      [SoapElement(ElementName="GlosaMP" )]
      [XmlElement(ElementName="GlosaMP"  )]
      public string gxTpr_Glosamp
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Glosamp ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Glosamp = value;
            SetDirty("Glosamp");
         }
      }

      [SoapElement(ElementName="NroLinMP" )]
      [XmlElement(ElementName="NroLinMP"  )]
      public short gxTpr_Nrolinmp
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Nrolinmp ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Nrolinmp = value;
            SetDirty("Nrolinmp");
         }
      }

      [SoapElement(ElementName="OrdenMP" )]
      [XmlElement(ElementName="OrdenMP"  )]
      public short gxTpr_Ordenmp
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Ordenmp ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Ordenmp = value;
            SetDirty("Ordenmp");
         }
      }

      [SoapElement(ElementName="ValorPago" )]
      [XmlElement(ElementName="ValorPago"  )]
      public decimal gxTpr_Valorpago
      {
         get {
            return gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Valorpago ;
         }
         set {
            gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Valorpago = value;
            SetDirty("Valorpago");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Glosamp = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Codmp ;
      protected string gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Glosamp ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Nrolinmp ;
      protected short gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Ordenmp ;
      protected decimal gxTv_SdtSDTEnvioCFE_EE_CFE_Adenda_CFE_MedioPago_Valorpago ;
      #endregion
   }
}
