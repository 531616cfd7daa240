/*
 * Describes one row of a dashboard list as a GeneXus user type: an available count, two
 * date-times, a company name, a RUT and a CFE type. Each date-time is kept as a DateTime where
 * DateTime.MinValue means no date, and is exposed twice: a DateTime property for code, which
 * reports changes to SetDirty, and a string property for XML and SOAP, which maps the empty value
 * to a nil element. ToJSON writes all six members, converting both dates with DateTimeUtil.TToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DashCaesItem")]
   [XmlType(TypeName="DashCaesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDashCaes_DashCaesItem : GxUserType
   {
      /// <summary>
      /// Only the three strings are set here; the DateTime fields keep their default, which equals
      /// DateTime.MinValue, so the row reads as having no dates.
      /// </summary>
      public SdtDashCaes_DashCaesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtDashCaes_DashCaesItem_Razonsocial = "";
         gxTv_SdtDashCaes_DashCaesItem_Rut = "";
         gxTv_SdtDashCaes_DashCaesItem_Tipocfe = "";
      }

      public SdtDashCaes_DashCaesItem( IGxContext context )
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
      /// Dates go out through TToC2 with no check for MinValue, so an unset date is still written;
      /// includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Disponibles", gxTpr_Disponibles, false);
         AddObjectProperty("Fechaavisolimite", DateTimeUtil.TToC2( gxTpr_Fechaavisolimite), false);
         AddObjectProperty("Razonsocial", gxTpr_Razonsocial, false);
         AddObjectProperty("RUT", gxTpr_Rut, false);
         AddObjectProperty("TipoCFE", gxTpr_Tipocfe, false);
         AddObjectProperty("VENCIMIENTO", DateTimeUtil.TToC2( gxTpr_Vencimiento), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Disponibles" )]
      [XmlElement(ElementName="Disponibles"  )]
      public decimal gxTpr_Disponibles
      {
         get {
            return gxTv_SdtDashCaes_DashCaesItem_Disponibles ;
         }
         set {
            gxTv_SdtDashCaes_DashCaesItem_Disponibles = value;
            SetDirty("Disponibles");
         }
      }

      /// <summary>
      /// The getter returns null for DateTime.MinValue and otherwise formats the value with
      /// GxDatetimeString, so the XML element is nil when no date is set.
      /// </summary>
      [SoapElement(ElementName="Fechaavisolimite" )]
      [XmlElement(ElementName="Fechaavisolimite" , IsNullable=true )]
      public string gxTpr_Fechaavisolimite_Nullable
      {
         get {
            if ( gxTv_SdtDashCaes_DashCaesItem_Fechaavisolimite == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtDashCaes_DashCaesItem_Fechaavisolimite).value ;
         }
         // Parses the text with DateTimeUtil.CToT2 and, unlike the DateTime property below, does
         // not call SetDirty, so values arriving through XML are not reported to it.
         set {
            gxTv_SdtDashCaes_DashCaesItem_Fechaavisolimite = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the date is serialized only once, through the string property
      /// above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fechaavisolimite
      {
         get {
            return gxTv_SdtDashCaes_DashCaesItem_Fechaavisolimite ;
         }
         set {
            gxTv_SdtDashCaes_DashCaesItem_Fechaavisolimite = value;
            SetDirty("Fechaavisolimite");
         }
      }

      [SoapElement(ElementName="Razonsocial" )]
      [XmlElement(ElementName="Razonsocial"  )]
      public string gxTpr_Razonsocial
      {
         get {
            return gxTv_SdtDashCaes_DashCaesItem_Razonsocial ;
         }
         set {
            gxTv_SdtDashCaes_DashCaesItem_Razonsocial = value;
            SetDirty("Razonsocial");
         }
      }

      [SoapElement(ElementName="RUT" )]
      [XmlElement(ElementName="RUT"  )]
      public string gxTpr_Rut
      {
         get {
            return gxTv_SdtDashCaes_DashCaesItem_Rut ;
         }
         // Stored as given; SetDirty receives "Rut" while the element name is RUT.
         set {
            gxTv_SdtDashCaes_DashCaesItem_Rut = value;
            SetDirty("Rut");
         }
      }

      [SoapElement(ElementName="TipoCFE" )]
      [XmlElement(ElementName="TipoCFE"  )]
      public string gxTpr_Tipocfe
      {
         get {
            return gxTv_SdtDashCaes_DashCaesItem_Tipocfe ;
         }
         // SetDirty receives "Tipocfe", not the element name TipoCFE.
         set {
            gxTv_SdtDashCaes_DashCaesItem_Tipocfe = value;
            SetDirty("Tipocfe");
         }
      }

      /// <summary>
      /// Same null-for-MinValue rule as Fechaavisolimite: a row with no due date produces a nil
      /// VENCIMIENTO element.
      /// </summary>
      [SoapElement(ElementName="VENCIMIENTO" )]
      [XmlElement(ElementName="VENCIMIENTO" , IsNullable=true )]
      public string gxTpr_Vencimiento_Nullable
      {
         get {
            if ( gxTv_SdtDashCaes_DashCaesItem_Vencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtDashCaes_DashCaesItem_Vencimiento).value ;
         }
         set {
            gxTv_SdtDashCaes_DashCaesItem_Vencimiento = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Vencimiento
      {
         get {
            return gxTv_SdtDashCaes_DashCaesItem_Vencimiento ;
         }
         set {
            gxTv_SdtDashCaes_DashCaesItem_Vencimiento = value;
            SetDirty("Vencimiento");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets both dates to the MinValue marker and the strings to empty text; Disponibles is
      /// left at its decimal default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDashCaes_DashCaesItem_Fechaavisolimite = DateTime.MinValue;
         gxTv_SdtDashCaes_DashCaesItem_Razonsocial = "";
         gxTv_SdtDashCaes_DashCaesItem_Rut = "";
         gxTv_SdtDashCaes_DashCaesItem_Tipocfe = "";
         gxTv_SdtDashCaes_DashCaesItem_Vencimiento = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected decimal gxTv_SdtDashCaes_DashCaesItem_Disponibles ;
      protected DateTime gxTv_SdtDashCaes_DashCaesItem_Fechaavisolimite ;
      protected string gxTv_SdtDashCaes_DashCaesItem_Razonsocial ;
      protected string gxTv_SdtDashCaes_DashCaesItem_Rut ;
      protected string gxTv_SdtDashCaes_DashCaesItem_Tipocfe ;
      protected DateTime gxTv_SdtDashCaes_DashCaesItem_Vencimiento ;
      #endregion
   }
}
