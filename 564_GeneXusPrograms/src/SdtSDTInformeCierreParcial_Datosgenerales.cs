/*
 * Holds two strings and two DateTime values as a GeneXus structured type serialized under
 * SDTInformeCierreParcial.Datosgenerales. Each date is exposed twice. Code uses a DateTime
 * property, which marks changes with SetDirty. A string property is used only by XML and SOAP,
 * where DateTime.MinValue stands for no date and becomes a nil element. ToJSON turns both dates
 * into text with DateTimeUtil.TToC2 and writes all four values.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTInformeCierreParcial.Datosgenerales")]
   [XmlType(TypeName="SDTInformeCierreParcial.Datosgenerales" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTInformeCierreParcial_Datosgenerales : GxUserType
   {
      /// <summary>
      /// The DateTime fields are not assigned here, but default(DateTime) equals DateTime.MinValue.
      /// A deserialized instance therefore starts with the same empty dates that initialize would
      /// set.
      /// </summary>
      public SdtSDTInformeCierreParcial_Datosgenerales( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Equipoorigen = "";
         gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Usuario = "";
      }

      public SdtSDTInformeCierreParcial_Datosgenerales( IGxContext context )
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
      /// Dates are taken from the DateTime properties and converted with TToC2, not from the
      /// _Nullable strings. The null-for-MinValue rule used in XML does not apply to this JSON
      /// form.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Equipoorigen", gxTpr_Equipoorigen, false);
         AddObjectProperty("Fechageneracioninforme", DateTimeUtil.TToC2( gxTpr_Fechageneracioninforme), false);
         AddObjectProperty("Fechajornada", DateTimeUtil.TToC2( gxTpr_Fechajornada), false);
         AddObjectProperty("Usuario", gxTpr_Usuario, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Equipoorigen" )]
      [XmlElement(ElementName="Equipoorigen"  )]
      public string gxTpr_Equipoorigen
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Equipoorigen ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Equipoorigen = value;
            SetDirty("Equipoorigen");
         }
      }

      /// <summary>
      /// The getter returns null for a MinValue date, which IsNullable=true turns into an xsi:nil
      /// element; any other date is formatted by GxDatetimeString. The setter stores
      /// DateTimeUtil.CToT2 of the incoming text without calling SetDirty, so values read from XML
      /// do not register as changes.
      /// </summary>
      [SoapElement(ElementName="Fechageneracioninforme" )]
      [XmlElement(ElementName="Fechageneracioninforme" , IsNullable=true )]
      public string gxTpr_Fechageneracioninforme_Nullable
      {
         get {
            if ( gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Fechageneracioninforme == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Fechageneracioninforme).value ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Fechageneracioninforme = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the date is serialized only once, through the string property
      /// above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechageneracioninforme
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Fechageneracioninforme ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Fechageneracioninforme = value;
            SetDirty("Fechageneracioninforme");
         }
      }

      /// <summary>
      /// Follows the same MinValue-to-null rule as Fechageneracioninforme, and its setter also
      /// skips SetDirty.
      /// </summary>
      [SoapElement(ElementName="Fechajornada" )]
      [XmlElement(ElementName="Fechajornada" , IsNullable=true )]
      public string gxTpr_Fechajornada_Nullable
      {
         get {
            if ( gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Fechajornada == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Fechajornada).value ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Fechajornada = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Assigning DateTime.MinValue here makes the XML form nil again while still marking
      /// Fechajornada dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechajornada
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Fechajornada ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Fechajornada = value;
            SetDirty("Fechajornada");
         }
      }

      [SoapElement(ElementName="Usuario" )]
      [XmlElement(ElementName="Usuario"  )]
      public string gxTpr_Usuario
      {
         get {
            return gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Usuario ;
         }
         set {
            gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Usuario = value;
            SetDirty("Usuario");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Both dates start at DateTime.MinValue, which the _Nullable getters treat as no value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Equipoorigen = "";
         gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Fechageneracioninforme = DateTime.MinValue;
         gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Fechajornada = DateTime.MinValue;
         gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Usuario = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Static and shared by every instance; only JsonMap reads or creates it.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Equipoorigen ;
      protected DateTime gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Fechageneracioninforme ;
      protected DateTime gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Fechajornada ;
      protected string gxTv_SdtSDTInformeCierreParcial_Datosgenerales_Usuario ;
      #endregion
   }
}
