/*
 * Stores one SDT_PostMarkItem as a GxUserType: three strings, an LgSequencial long and an
 * LgCreatedAt date-time. XmlSerializer handles them through the attributes, and ToJSON writes them
 * as JSON. Setters write the protected fields and call SetDirty with the property name.
 * LgCreatedAt is kept as a DateTime for code and JSON, and XML reaches it through a string
 * property in which DateTime.MinValue means no date.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDT_PostMarkItem")]
   [XmlType(TypeName="SDT_PostMarkItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_PostMark_SDT_PostMarkItem : GxUserType
   {
      public SdtSDT_PostMark_SDT_PostMarkItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgcontent = "";
         gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgemail = "";
         // The parameterless constructor does not assign LgCreatedAt. Its default already equals
         // DateTime.MinValue, the value initialize sets, so both constructors start with no date.
         gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgrecordtype = "";
      }

      public SdtSDT_PostMark_SDT_PostMarkItem( IGxContext context )
      {
         this.context = context;
         // initialize empties the three strings and resets the date to MinValue. LgSequencial
         // stays 0.
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         // The shared static table is created lazily and never filled here, so the lookup returns
         // null for any key.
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
         AddObjectProperty("LgContent", gxTpr_Lgcontent, false);
         // The JSON path passes the date to DateTimeUtil.TToC2 even when it is MinValue. Only the
         // XML getter maps MinValue to null.
         AddObjectProperty("LgCreatedAt", DateTimeUtil.TToC2( gxTpr_Lgcreatedat), false);
         AddObjectProperty("LgEmail", gxTpr_Lgemail, false);
         AddObjectProperty("LgRecordType", gxTpr_Lgrecordtype, false);
         AddObjectProperty("LgSequencial", gxTpr_Lgsequencial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="LgContent" )]
      [XmlElement(ElementName="LgContent"  )]
      public string gxTpr_Lgcontent
      {
         get {
            return gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgcontent ;
         }
         set {
            gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgcontent = value;
            SetDirty("Lgcontent");
         }
      }

      /// <summary>
      /// The XML element for LgCreatedAt comes from this string property. IsNullable makes a null
      /// come out as an element marked nil.
      /// </summary>
      [SoapElement(ElementName="LgCreatedAt" )]
      [XmlElement(ElementName="LgCreatedAt" , IsNullable=true )]
      public string gxTpr_Lgcreatedat_Nullable
      {
         get {
            // For example, an item just built by either constructor has LgCreatedAt at MinValue
            // and yields null here. Any other date is formatted by GxDatetimeString.
            if ( gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgcreatedat == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgcreatedat).value ;
         }
         set {
            // Parses the text with DateTimeUtil.CToT2 and skips SetDirty, unlike the DateTime
            // setter below.
            gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgcreatedat = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Ignored by XML and SOAP so the date is serialized only through the string property.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Lgcreatedat
      {
         get {
            return gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgcreatedat ;
         }
         set {
            gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgcreatedat = value;
            SetDirty("Lgcreatedat");
         }
      }

      [SoapElement(ElementName="LgEmail" )]
      [XmlElement(ElementName="LgEmail"  )]
      public string gxTpr_Lgemail
      {
         get {
            return gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgemail ;
         }
         set {
            gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgemail = value;
            SetDirty("Lgemail");
         }
      }

      [SoapElement(ElementName="LgRecordType" )]
      [XmlElement(ElementName="LgRecordType"  )]
      public string gxTpr_Lgrecordtype
      {
         get {
            return gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgrecordtype ;
         }
         set {
            gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgrecordtype = value;
            SetDirty("Lgrecordtype");
         }
      }

      [SoapElement(ElementName="LgSequencial" )]
      [XmlElement(ElementName="LgSequencial"  )]
      public long gxTpr_Lgsequencial
      {
         get {
            return gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgsequencial ;
         }
         set {
            gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgsequencial = value;
            SetDirty("Lgsequencial");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgcontent = "";
         gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgcreatedat = DateTime.MinValue;
         gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgemail = "";
         gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgrecordtype = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgcontent ;
      protected DateTime gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgcreatedat ;
      protected string gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgemail ;
      protected string gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgrecordtype ;
      /// <summary>
      /// LgSequencial has no initializer and starts at 0 under both constructors.
      /// </summary>
      protected long gxTv_SdtSDT_PostMark_SDT_PostMarkItem_Lgsequencial ;
      #endregion
   }
}
