/*
 * Holds one entry of the Giros collection of SdtSDTDadosRUTDGI: a numeric code, a text and a start
 * date, serialized to XML as SDTDadosRUTDGI.GirosItem and to JSON through ToJSON. The date has a
 * DateTime property for code and a nullable string property that XML and SOAP use instead.
 * DateTime.MinValue means no date in both forms.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTDadosRUTDGI.GirosItem")]
   [XmlType(TypeName="SDTDadosRUTDGI.GirosItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosRUTDGI_GirosItem : GxUserType
   {
      /// <summary>
      /// The date field needs no line here because the default of DateTime is already
      /// DateTime.MinValue.
      /// </summary>
      public SdtSDTDadosRUTDGI_GirosItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDadosRUTDGI_GirosItem_Rcpgrodescripcion = "";
      }

      public SdtSDTDadosRUTDGI_GirosItem( IGxContext context )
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
      /// The date is read from the DateTime property and written as text through
      /// DateTimeUtil.TToC2.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Rcpgrocodigo", gxTpr_Rcpgrocodigo, false);
         AddObjectProperty("Rcpgrodescripcion", gxTpr_Rcpgrodescripcion, false);
         AddObjectProperty("Rcpgrofechainicio", DateTimeUtil.TToC2( gxTpr_Rcpgrofechainicio), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Rcpgrocodigo" )]
      [XmlElement(ElementName="Rcpgrocodigo"  )]
      public long gxTpr_Rcpgrocodigo
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_GirosItem_Rcpgrocodigo ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_GirosItem_Rcpgrocodigo = value;
            SetDirty("Rcpgrocodigo");
         }
      }

      [SoapElement(ElementName="Rcpgrodescripcion" )]
      [XmlElement(ElementName="Rcpgrodescripcion"  )]
      public string gxTpr_Rcpgrodescripcion
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_GirosItem_Rcpgrodescripcion ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_GirosItem_Rcpgrodescripcion = value;
            SetDirty("Rcpgrodescripcion");
         }
      }

      /// <summary>
      /// XML and SOAP read this string form; a field holding DateTime.MinValue gives null, written
      /// as an xsi:nil element because IsNullable is true.
      /// </summary>
      [SoapElement(ElementName="Rcpgrofechainicio" )]
      [XmlElement(ElementName="Rcpgrofechainicio" , IsNullable=true )]
      public string gxTpr_Rcpgrofechainicio_Nullable
      {
         get {
            if ( gxTv_SdtSDTDadosRUTDGI_GirosItem_Rcpgrofechainicio == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDadosRUTDGI_GirosItem_Rcpgrofechainicio).value ;
         }
         set {
            // Parsing with DateTimeUtil.CToT2 goes straight into the field, so SetDirty is not
            // called on this path.
            gxTv_SdtSDTDadosRUTDGI_GirosItem_Rcpgrofechainicio = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Ignored by XML and SOAP so the date element is written once, through the string property.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Rcpgrofechainicio
      {
         get {
            return gxTv_SdtSDTDadosRUTDGI_GirosItem_Rcpgrofechainicio ;
         }
         set {
            gxTv_SdtSDTDadosRUTDGI_GirosItem_Rcpgrofechainicio = value;
            SetDirty("Rcpgrofechainicio");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the text and the date; Rcpgrocodigo is not changed.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDadosRUTDGI_GirosItem_Rcpgrodescripcion = "";
         gxTv_SdtSDTDadosRUTDGI_GirosItem_Rcpgrofechainicio = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDadosRUTDGI_GirosItem_Rcpgrocodigo ;
      protected string gxTv_SdtSDTDadosRUTDGI_GirosItem_Rcpgrodescripcion ;
      protected DateTime gxTv_SdtSDTDadosRUTDGI_GirosItem_Rcpgrofechainicio ;
      #endregion
   }
}
