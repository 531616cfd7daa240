/*
 * Represents one list item with a Denominacion, a mail address, a RUC string and a start and end
 * date. Its XML type is declared in a non-empty namespace, unlike the other types here. Each date
 * is kept as a DateTime and exposed twice. One view is a DateTime property for code. The other is
 * a nullable string property that XML serialization uses, which maps DateTime.MinValue to nil.
 * Every DateTime and string setter calls SetDirty, except the setters of the nullable string
 * properties.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="RucEmisoresTransicionMail.RucEmisoresTransicionMailItem")]
   [XmlType(TypeName="RucEmisoresTransicionMail.RucEmisoresTransicionMailItem" , Namespace="http://dgi.gub.uy")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem : GxUserType
   {
      /// <summary>
      /// Setting the three strings to "" means these properties never return null on a freshly
      /// deserialized item. The two dates stay at default(DateTime), which equals
      /// DateTime.MinValue, the same value initialize sets.
      /// </summary>
      public SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Denominacion = "";
         gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Mail = "";
         gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Ruc = "";
      }

      public SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The private static Hashtable is created on first use and never filled, so every key maps
      /// to null.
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
      /// All five properties are written on every call. Both dates go through DateTimeUtil.TToC2
      /// even when they equal DateTime.MinValue, while the XML form writes nil for those. The JSON
      /// names "mail" and "RUC" match the XML element names. They differ in case from the SetDirty
      /// names "Mail" and "Ruc".
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Denominacion", gxTpr_Denominacion, false);
         AddObjectProperty("Fecha_fin", DateTimeUtil.TToC2( gxTpr_Fecha_fin), false);
         AddObjectProperty("Fecha_inicio", DateTimeUtil.TToC2( gxTpr_Fecha_inicio), false);
         AddObjectProperty("mail", gxTpr_Mail, false);
         AddObjectProperty("RUC", gxTpr_Ruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Denominacion" )]
      [XmlElement(ElementName="Denominacion"  )]
      public string gxTpr_Denominacion
      {
         get {
            return gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Denominacion ;
         }
         set {
            gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Denominacion = value;
            SetDirty("Denominacion");
         }
      }

      [SoapElement(ElementName="Fecha_fin" )]
      [XmlElement(ElementName="Fecha_fin" , IsNullable=true )]
      public string gxTpr_Fecha_fin_Nullable
      {
         get {
            // MinValue is the empty marker. For example, after initialize this returns null and
            // Fecha_fin is written as xsi:nil. Any other date is returned as GxDatetimeString
            // text.
            if ( gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Fecha_fin == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Fecha_fin).value ;
         }
         set {
            // Text is converted with DateTimeUtil.CToT2 and stored without calling SetDirty,
            // unlike gxTpr_Fecha_fin.
            gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Fecha_fin = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fecha_fin
      {
         get {
            return gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Fecha_fin ;
         }
         set {
            gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Fecha_fin = value;
            SetDirty("Fecha_fin");
         }
      }

      [SoapElement(ElementName="Fecha_inicio" )]
      [XmlElement(ElementName="Fecha_inicio" , IsNullable=true )]
      public string gxTpr_Fecha_inicio_Nullable
      {
         get {
            // Follows the same MinValue-to-null rule as Fecha_fin. Nothing in this class requires
            // Fecha_inicio to come before Fecha_fin.
            if ( gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Fecha_inicio == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Fecha_inicio).value ;
         }
         set {
            gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Fecha_inicio = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fecha_inicio
      {
         get {
            return gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Fecha_inicio ;
         }
         set {
            gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Fecha_inicio = value;
            SetDirty("Fecha_inicio");
         }
      }

      /// <summary>
      /// XmlSerializer matches element names case-sensitively, so the lowercase "mail" has to match
      /// the XML exactly.
      /// </summary>
      [SoapElement(ElementName="mail" )]
      [XmlElement(ElementName="mail"  )]
      public string gxTpr_Mail
      {
         get {
            return gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Mail ;
         }
         set {
            gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Mail = value;
            SetDirty("Mail");
         }
      }

      [SoapElement(ElementName="RUC" )]
      [XmlElement(ElementName="RUC"  )]
      public string gxTpr_Ruc
      {
         get {
            return gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Ruc ;
         }
         set {
            gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Ruc = value;
            SetDirty("Ruc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Puts all five fields back to their empty state: "" for the strings and DateTime.MinValue
      /// for the dates. The nullable getters then report those dates as null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Denominacion = "";
         gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Fecha_fin = DateTime.MinValue;
         gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Fecha_inicio = DateTime.MinValue;
         gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Mail = "";
         gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Ruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Denominacion ;
      protected DateTime gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Fecha_fin ;
      protected DateTime gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Fecha_inicio ;
      protected string gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Mail ;
      protected string gxTv_SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem_Ruc ;
      #endregion
   }
}
