/*
 * Holds one pair of values, a short code and a date-time, and serializes them to XML, SOAP and
 * JSON. The date is exposed twice: as a DateTime for program code, hidden from XML, and as a
 * nullable string for XML, where DateTime.MinValue stands for "no date" and is written as nil.
 * Both constructors leave the date at DateTime.MinValue.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTNUC007.CodSucItem")]
   [XmlType(TypeName="SDTNUC007.CodSucItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTNUC007_CodSucItem : GxUserType
   {
      /// <summary>
      /// XmlSerializer uses this constructor. Its empty body leaves the date at default(DateTime),
      /// which equals DateTime.MinValue, so the result matches initialize.
      /// </summary>
      public SdtSDTNUC007_CodSucItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTNUC007_CodSucItem( IGxContext context )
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
      /// JSON receives the date as text made by DateTimeUtil.TToC2, while XML takes its text from
      /// GxDatetimeString; the two paths use different helpers.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpSucCodDGI", gxTpr_Empsuccoddgi, false);
         AddObjectProperty("EmpSucFechaVigencia", DateTimeUtil.TToC2( gxTpr_Empsucfechavigencia), false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpSucCodDGI" )]
      [XmlElement(ElementName="EmpSucCodDGI"  )]
      public short gxTpr_Empsuccoddgi
      {
         get {
            return gxTv_SdtSDTNUC007_CodSucItem_Empsuccoddgi ;
         }
         set {
            gxTv_SdtSDTNUC007_CodSucItem_Empsuccoddgi = value;
            SetDirty("Empsuccoddgi");
         }
      }

      /// <summary>
      /// Used only for XML. The getter turns DateTime.MinValue into null so that, with IsNullable,
      /// the element is written as xsi:nil; a freshly built item therefore serializes
      /// EmpSucFechaVigencia as nil. The setter parses the text through CToT2 and, unlike the
      /// DateTime property, does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="EmpSucFechaVigencia" )]
      [XmlElement(ElementName="EmpSucFechaVigencia" , IsNullable=true )]
      public string gxTpr_Empsucfechavigencia_Nullable
      {
         get {
            if ( gxTv_SdtSDTNUC007_CodSucItem_Empsucfechavigencia == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTNUC007_CodSucItem_Empsucfechavigencia).value ;
         }
         set {
            gxTv_SdtSDTNUC007_CodSucItem_Empsucfechavigencia = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Hidden from XML and SOAP so the date is written only once, through the nullable string
      /// property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Empsucfechavigencia
      {
         get {
            return gxTv_SdtSDTNUC007_CodSucItem_Empsucfechavigencia ;
         }
         set {
            gxTv_SdtSDTNUC007_CodSucItem_Empsucfechavigencia = value;
            SetDirty("Empsucfechavigencia");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Sets the date to MinValue, the value that the XML getter reports as null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTNUC007_CodSucItem_Empsucfechavigencia = DateTime.MinValue;
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTNUC007_CodSucItem_Empsuccoddgi ;
      protected DateTime gxTv_SdtSDTNUC007_CodSucItem_Empsucfechavigencia ;
      #endregion
   }
}
