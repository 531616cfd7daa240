/*
 * Holds one row of the ResumenPorOperacion collection: a short Contadocredito value, a MONEDA
 * string and two decimal totals. Each setter stores the value and calls SetDirty, and ToJSON emits
 * the four values in a fixed order. MONEDA starts as empty text in both constructors, so it is
 * null only if a caller assigns null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTInformeCierreParcial.ResumenCFEItem.ResumenPorOperacionItem")]
   [XmlType(TypeName="SDTInformeCierreParcial.ResumenCFEItem.ResumenPorOperacionItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem : GxUserType
   {
      /// <summary>
      /// Sets MONEDA to empty text, so an instance deserialized from XML that lacks that element
      /// still holds a non-null string.
      /// </summary>
      public SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem_Moneda = "";
      }

      /// <summary>
      /// Stores the context; initialize then sets MONEDA to the same empty text.
      /// </summary>
      public SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Reads a static shared table that nothing here fills, so the result is null for any
      /// non-null key.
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
      /// MONEDA and TOTAL are upper case in both JSON and XML, while their dirty keys are Moneda
      /// and Total; a null MONEDA is passed through as it is.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Contadocredito", gxTpr_Contadocredito, false);
         AddObjectProperty("MONEDA", gxTpr_Moneda, false);
         AddObjectProperty("TOTAL", gxTpr_Total, false);
         AddObjectProperty("TotalCFE", gxTpr_Totalcfe, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Contadocredito" )]
      [XmlElement(ElementName="Contadocredito"  )]
      public short gxTpr_Contadocredito
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem_Contadocredito ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem_Contadocredito = value;
            SetDirty("Contadocredito");
         }
      }

      /// <summary>
      /// No trimming or validation is done; empty text is the default.
      /// </summary>
      [SoapElement(ElementName="MONEDA" )]
      [XmlElement(ElementName="MONEDA"  )]
      public string gxTpr_Moneda
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem_Moneda ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem_Moneda = value;
            SetDirty("Moneda");
         }
      }

      [SoapElement(ElementName="TOTAL" )]
      [XmlElement(ElementName="TOTAL"  )]
      public decimal gxTpr_Total
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem_Total ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem_Total = value;
            SetDirty("Total");
         }
      }

      [SoapElement(ElementName="TotalCFE" )]
      [XmlElement(ElementName="TotalCFE"  )]
      public decimal gxTpr_Totalcfe
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem_Totalcfe ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem_Totalcfe = value;
            SetDirty("Totalcfe");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only MONEDA and leaves the numeric values untouched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem_Moneda = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Shared by every instance and created on the first JsonMap call.
      /// </summary>
      private static Hashtable mapper;
      protected short gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem_Contadocredito ;
      protected string gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem_Moneda ;
      protected decimal gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem_Total ;
      protected decimal gxTv_SdtSDTInformeCierreParcial_ResumenCFEItem_ResumenPorOperacionItem_Totalcfe ;
      #endregion
   }
}
