/*
 * Holds a record of text, short and date values and maps it to XML under DadosRelevantes and to
 * JSON. Each date has two faces: a DateTime property the program uses, which marks the field
 * dirty, and a string property that XML uses. In the string property, DateTime.MinValue stands for
 * an empty date and is written as null. ToJSON turns the dates into text with DateTimeUtil.DToC2.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="DadosRelevantes")]
   [XmlType(TypeName="DadosRelevantes" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDadosRelevantes : GxUserType
   {
      /// <summary>
      /// The dates are not set here, but a DateTime field's default equals DateTime.MinValue, so a
      /// serializer-built object already reads as having no dates.
      /// </summary>
      public SdtDadosRelevantes( )
      {
         /* Constructor for serialization */
         gxTv_SdtDadosRelevantes_Cnpj = "";
         gxTv_SdtDadosRelevantes_Partnerid = "";
         gxTv_SdtDadosRelevantes_Personemail = "";
         gxTv_SdtDadosRelevantes_Personname = "";
      }

      public SdtDadosRelevantes( IGxContext context )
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
      /// Every field is written, with dates as text from DToC2, so the short fields go out as 0
      /// when unset.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CNPJ", gxTpr_Cnpj, false);
         AddObjectProperty("Coddgisucursal", gxTpr_Coddgisucursal, false);
         AddObjectProperty("Lastdate", DateTimeUtil.DToC2( gxTpr_Lastdate), false);
         AddObjectProperty("Partnerid", gxTpr_Partnerid, false);
         AddObjectProperty("Personemail", gxTpr_Personemail, false);
         AddObjectProperty("Personname", gxTpr_Personname, false);
         AddObjectProperty("ProductId", gxTpr_Productid, false);
         AddObjectProperty("Requestdate", DateTimeUtil.DToC2( gxTpr_Requestdate), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// CNPJ is the XML and JSON name, while the dirty mark uses the spelling Cnpj.
      /// </summary>
      [SoapElement(ElementName="CNPJ" )]
      [XmlElement(ElementName="CNPJ"  )]
      public string gxTpr_Cnpj
      {
         get {
            return gxTv_SdtDadosRelevantes_Cnpj ;
         }
         set {
            gxTv_SdtDadosRelevantes_Cnpj = value;
            SetDirty("Cnpj");
         }
      }

      [SoapElement(ElementName="Coddgisucursal" )]
      [XmlElement(ElementName="Coddgisucursal"  )]
      public short gxTpr_Coddgisucursal
      {
         get {
            return gxTv_SdtDadosRelevantes_Coddgisucursal ;
         }
         set {
            gxTv_SdtDadosRelevantes_Coddgisucursal = value;
            SetDirty("Coddgisucursal");
         }
      }

      /// <summary>
      /// With IsNullable, a null from the getter is written as an empty element marked xsi:nil
      /// instead of being dropped, so the Lastdate element is always present.
      /// </summary>
      [SoapElement(ElementName="Lastdate" )]
      [XmlElement(ElementName="Lastdate" , IsNullable=true )]
      public string gxTpr_Lastdate_Nullable
      {
         get {
            // MinValue is the empty-date marker; for example, a freshly initialized object returns
            // null here rather than a date string.
            if ( gxTv_SdtDadosRelevantes_Lastdate == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtDadosRelevantes_Lastdate).value ;
         }
         // Text from XML is parsed with CToD2 and written to the field directly, bypassing
         // SetDirty, so XML loading does not mark Lastdate as changed.
         set {
            gxTv_SdtDadosRelevantes_Lastdate = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Lastdate
      {
         get {
            return gxTv_SdtDadosRelevantes_Lastdate ;
         }
         set {
            gxTv_SdtDadosRelevantes_Lastdate = value;
            SetDirty("Lastdate");
         }
      }

      [SoapElement(ElementName="Partnerid" )]
      [XmlElement(ElementName="Partnerid"  )]
      public string gxTpr_Partnerid
      {
         get {
            return gxTv_SdtDadosRelevantes_Partnerid ;
         }
         set {
            gxTv_SdtDadosRelevantes_Partnerid = value;
            SetDirty("Partnerid");
         }
      }

      [SoapElement(ElementName="Personemail" )]
      [XmlElement(ElementName="Personemail"  )]
      public string gxTpr_Personemail
      {
         get {
            return gxTv_SdtDadosRelevantes_Personemail ;
         }
         set {
            gxTv_SdtDadosRelevantes_Personemail = value;
            SetDirty("Personemail");
         }
      }

      [SoapElement(ElementName="Personname" )]
      [XmlElement(ElementName="Personname"  )]
      public string gxTpr_Personname
      {
         get {
            return gxTv_SdtDadosRelevantes_Personname ;
         }
         set {
            gxTv_SdtDadosRelevantes_Personname = value;
            SetDirty("Personname");
         }
      }

      /// <summary>
      /// The XML and JSON name is ProductId while the dirty mark uses Productid.
      /// </summary>
      [SoapElement(ElementName="ProductId" )]
      [XmlElement(ElementName="ProductId"  )]
      public short gxTpr_Productid
      {
         get {
            return gxTv_SdtDadosRelevantes_Productid ;
         }
         set {
            gxTv_SdtDadosRelevantes_Productid = value;
            SetDirty("Productid");
         }
      }

      /// <summary>
      /// Uses the same empty-date handling as Lastdate: MinValue reads as null and the XML element
      /// is marked nil.
      /// </summary>
      [SoapElement(ElementName="Requestdate" )]
      [XmlElement(ElementName="Requestdate" , IsNullable=true )]
      public string gxTpr_Requestdate_Nullable
      {
         get {
            if ( gxTv_SdtDadosRelevantes_Requestdate == DateTime.MinValue)
               return null;
            return new GxDateString(gxTv_SdtDadosRelevantes_Requestdate).value ;
         }
         // Parsed with CToD2 straight into the field, so no dirty mark is set, unlike
         // gxTpr_Requestdate.
         set {
            gxTv_SdtDadosRelevantes_Requestdate = DateTimeUtil.CToD2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Requestdate
      {
         get {
            return gxTv_SdtDadosRelevantes_Requestdate ;
         }
         set {
            gxTv_SdtDadosRelevantes_Requestdate = value;
            SetDirty("Requestdate");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to empty and both dates to MinValue, the empty-date marker; the two
      /// shorts are left untouched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDadosRelevantes_Cnpj = "";
         gxTv_SdtDadosRelevantes_Lastdate = DateTime.MinValue;
         gxTv_SdtDadosRelevantes_Partnerid = "";
         gxTv_SdtDadosRelevantes_Personemail = "";
         gxTv_SdtDadosRelevantes_Personname = "";
         gxTv_SdtDadosRelevantes_Requestdate = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// Lookups always return null, since this lazily created table is never filled here.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtDadosRelevantes_Cnpj ;
      protected short gxTv_SdtDadosRelevantes_Coddgisucursal ;
      protected DateTime gxTv_SdtDadosRelevantes_Lastdate ;
      protected string gxTv_SdtDadosRelevantes_Partnerid ;
      protected string gxTv_SdtDadosRelevantes_Personemail ;
      protected string gxTv_SdtDadosRelevantes_Personname ;
      protected short gxTv_SdtDadosRelevantes_Productid ;
      protected DateTime gxTv_SdtDadosRelevantes_Requestdate ;
      #endregion
   }
}
