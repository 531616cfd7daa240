/*
 * Carries a downloaded email: subject, plain and HTML bodies, sender address and name, a RUC,
 * download and email timestamps, and a list of Anexo attachments. Each timestamp is stored as a
 * DateTime, with DateTime.MinValue meaning "no date". XML and SOAP see each date through a string
 * _Nullable property, while the DateTime property is ignored by those serializers and is the one
 * code and ToJSON use. The attachment list is created lazily and is written to JSON only once it
 * exists.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTEmailDescarga")]
   [XmlType(TypeName="SDTEmailDescarga" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTEmailDescarga : GxUserType
   {
      /// <summary>
      /// The dates are not set here, but default(DateTime) equals DateTime.MinValue, so both read
      /// as "no date".
      /// </summary>
      public SdtSDTEmailDescarga( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTEmailDescarga_Assunto = "";
         gxTv_SdtSDTEmailDescarga_Cuerpo = "";
         gxTv_SdtSDTEmailDescarga_Cuerpohtml = "";
         gxTv_SdtSDTEmailDescarga_Fromemail = "";
         gxTv_SdtSDTEmailDescarga_Fromnombre = "";
         gxTv_SdtSDTEmailDescarga_Ruc = "";
      }

      public SdtSDTEmailDescarga( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The shared table starts empty and nothing here adds keys, so any name maps to null.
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
         // The field is tested rather than gxTpr_Anexos, so serializing never creates an empty
         // attachment list.
         if ( gxTv_SdtSDTEmailDescarga_Anexos != null )
         {
            AddObjectProperty("Anexos", gxTv_SdtSDTEmailDescarga_Anexos, false);
         }
         AddObjectProperty("Assunto", gxTpr_Assunto, false);
         AddObjectProperty("Cuerpo", gxTpr_Cuerpo, false);
         AddObjectProperty("CuerpoHTML", gxTpr_Cuerpohtml, false);
         // Both dates are always written to JSON through DateTimeUtil.TToC2, even when unset. In
         // XML the nullable property turns an unset date into a nil element instead.
         AddObjectProperty("FchDescarga", DateTimeUtil.TToC2( gxTpr_Fchdescarga), false);
         AddObjectProperty("Fchemail", DateTimeUtil.TToC2( gxTpr_Fchemail), false);
         AddObjectProperty("Fromemail", gxTpr_Fromemail, false);
         AddObjectProperty("Fromnombre", gxTpr_Fromnombre, false);
         AddObjectProperty("RUC", gxTpr_Ruc, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// In XML the attachments appear as an Anexos element that wraps Anexo children. Items are
      /// not written as nil.
      /// </summary>
      [SoapElement(ElementName="Anexos" )]
      [XmlArray(ElementName="Anexos"  )]
      [XmlArrayItemAttribute(ElementName="Anexo" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEmailDescarga_Anexo> gxTpr_Anexos
      {
         get {
            if ( gxTv_SdtSDTEmailDescarga_Anexos == null )
            {
               // The collection is built with this object's context and the item type name
               // SDTEmailDescarga.Anexo.
               gxTv_SdtSDTEmailDescarga_Anexos = new GXBaseCollection<SdtSDTEmailDescarga_Anexo>( context, "SDTEmailDescarga.Anexo", "");
            }
            return gxTv_SdtSDTEmailDescarga_Anexos ;
         }
         set {
            gxTv_SdtSDTEmailDescarga_Anexos = value;
            SetDirty("Anexos");
         }
      }

      [SoapElement(ElementName="Assunto" )]
      [XmlElement(ElementName="Assunto"  )]
      public string gxTpr_Assunto
      {
         get {
            return gxTv_SdtSDTEmailDescarga_Assunto ;
         }
         set {
            gxTv_SdtSDTEmailDescarga_Assunto = value;
            SetDirty("Assunto");
         }
      }

      [SoapElement(ElementName="Cuerpo" )]
      [XmlElement(ElementName="Cuerpo"  )]
      public string gxTpr_Cuerpo
      {
         get {
            return gxTv_SdtSDTEmailDescarga_Cuerpo ;
         }
         set {
            gxTv_SdtSDTEmailDescarga_Cuerpo = value;
            SetDirty("Cuerpo");
         }
      }

      [SoapElement(ElementName="CuerpoHTML" )]
      [XmlElement(ElementName="CuerpoHTML"  )]
      public string gxTpr_Cuerpohtml
      {
         get {
            return gxTv_SdtSDTEmailDescarga_Cuerpohtml ;
         }
         set {
            gxTv_SdtSDTEmailDescarga_Cuerpohtml = value;
            SetDirty("Cuerpohtml");
         }
      }

      /// <summary>
      /// The getter returns null for MinValue, which XmlSerializer writes as a nil element because
      /// IsNullable is true. Any other date is turned into text by GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="FchDescarga" )]
      [XmlElement(ElementName="FchDescarga" , IsNullable=true )]
      public string gxTpr_Fchdescarga_Nullable
      {
         get {
            if ( gxTv_SdtSDTEmailDescarga_Fchdescarga == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEmailDescarga_Fchdescarga).value ;
         }
         set {
            // The incoming text is parsed with DateTimeUtil.CToT2. This setter assigns the field
            // directly and does not call SetDirty, unlike gxTpr_Fchdescarga.
            gxTv_SdtSDTEmailDescarga_Fchdescarga = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// XmlIgnore and SoapIgnore hide this typed form from the serializers, which handle the date
      /// only through gxTpr_Fchdescarga_Nullable.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fchdescarga
      {
         get {
            return gxTv_SdtSDTEmailDescarga_Fchdescarga ;
         }
         set {
            gxTv_SdtSDTEmailDescarga_Fchdescarga = value;
            SetDirty("Fchdescarga");
         }
      }

      [SoapElement(ElementName="Fchemail" )]
      [XmlElement(ElementName="Fchemail" , IsNullable=true )]
      public string gxTpr_Fchemail_Nullable
      {
         // As with FchDescarga, MinValue is reported as null, so a new object writes Fchemail as
         // nil.
         get {
            if ( gxTv_SdtSDTEmailDescarga_Fchemail == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTEmailDescarga_Fchemail).value ;
         }
         set {
            // The text is parsed with CToT2 and stored without a SetDirty call.
            gxTv_SdtSDTEmailDescarga_Fchemail = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fchemail
      {
         get {
            return gxTv_SdtSDTEmailDescarga_Fchemail ;
         }
         set {
            gxTv_SdtSDTEmailDescarga_Fchemail = value;
            SetDirty("Fchemail");
         }
      }

      [SoapElement(ElementName="Fromemail" )]
      [XmlElement(ElementName="Fromemail"  )]
      public string gxTpr_Fromemail
      {
         get {
            return gxTv_SdtSDTEmailDescarga_Fromemail ;
         }
         set {
            gxTv_SdtSDTEmailDescarga_Fromemail = value;
            SetDirty("Fromemail");
         }
      }

      [SoapElement(ElementName="Fromnombre" )]
      [XmlElement(ElementName="Fromnombre"  )]
      public string gxTpr_Fromnombre
      {
         get {
            return gxTv_SdtSDTEmailDescarga_Fromnombre ;
         }
         set {
            gxTv_SdtSDTEmailDescarga_Fromnombre = value;
            SetDirty("Fromnombre");
         }
      }

      [SoapElement(ElementName="RUC" )]
      [XmlElement(ElementName="RUC"  )]
      public string gxTpr_Ruc
      {
         get {
            return gxTv_SdtSDTEmailDescarga_Ruc ;
         }
         set {
            gxTv_SdtSDTEmailDescarga_Ruc = value;
            SetDirty("Ruc");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// The dates are set explicitly to MinValue, the value the nullable getters treat as "no
      /// date". The attachment list is left null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTEmailDescarga_Assunto = "";
         gxTv_SdtSDTEmailDescarga_Cuerpo = "";
         gxTv_SdtSDTEmailDescarga_Cuerpohtml = "";
         gxTv_SdtSDTEmailDescarga_Fchdescarga = DateTime.MinValue;
         gxTv_SdtSDTEmailDescarga_Fchemail = DateTime.MinValue;
         gxTv_SdtSDTEmailDescarga_Fromemail = "";
         gxTv_SdtSDTEmailDescarga_Fromnombre = "";
         gxTv_SdtSDTEmailDescarga_Ruc = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected GXBaseCollection<SdtSDTEmailDescarga_Anexo> gxTv_SdtSDTEmailDescarga_Anexos=null ;
      protected string gxTv_SdtSDTEmailDescarga_Assunto ;
      protected string gxTv_SdtSDTEmailDescarga_Cuerpo ;
      protected string gxTv_SdtSDTEmailDescarga_Cuerpohtml ;
      protected DateTime gxTv_SdtSDTEmailDescarga_Fchdescarga ;
      protected DateTime gxTv_SdtSDTEmailDescarga_Fchemail ;
      protected string gxTv_SdtSDTEmailDescarga_Fromemail ;
      protected string gxTv_SdtSDTEmailDescarga_Fromnombre ;
      protected string gxTv_SdtSDTEmailDescarga_Ruc ;
      #endregion
   }
}
