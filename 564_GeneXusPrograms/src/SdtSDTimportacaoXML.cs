/*
 * Holds the values of one import as a serializable GeneXus user type: a short count, a timestamp,
 * a long id, three strings and a list of SdtSDTEnvioCFE entries. Scalar properties read and write
 * protected fields and mark them dirty. The list is created on first read with this object's
 * context. The timestamp has a DateTime form for code and a string form for XML and SOAP, in which
 * DateTime.MinValue means no value. ToJSON writes every field in a fixed order and skips the list
 * only while its field is still null.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTimportacaoXML")]
   [XmlType(TypeName="SDTimportacaoXML" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTimportacaoXML : GxUserType
   {
      /// <summary>
      /// Cantcfe and Idemisor start at 0 and the timestamp at DateTime.MinValue through field
      /// defaults, so only the strings need setting.
      /// </summary>
      public SdtSDTimportacaoXML( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTimportacaoXML_Rucemisor = "";
         gxTv_SdtSDTimportacaoXML_Rutreceptor = "";
         gxTv_SdtSDTimportacaoXML_X509certificate = "";
      }

      public SdtSDTimportacaoXML( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CantCFE", gxTpr_Cantcfe, false);
         // The JSON value comes from DateTimeUtil.TToC2 applied to the DateTime, even when it
         // holds DateTime.MinValue; only the XML form maps that value to null.
         AddObjectProperty("FECHA", DateTimeUtil.TToC2( gxTpr_Fecha), false);
         AddObjectProperty("IDEmisor", gxTpr_Idemisor, false);
         AddObjectProperty("RUCEmisor", gxTpr_Rucemisor, false);
         AddObjectProperty("RutReceptor", gxTpr_Rutreceptor, false);
         // Tests the field, not the getter, so building JSON never creates an empty list; once any
         // code has read gxTpr_Sdt, the list is written even if it is empty.
         if ( gxTv_SdtSDTimportacaoXML_Sdt != null )
         {
            AddObjectProperty("SDT", gxTv_SdtSDTimportacaoXML_Sdt, false);
         }
         AddObjectProperty("X509Certificate", gxTpr_X509certificate, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CantCFE" )]
      [XmlElement(ElementName="CantCFE"  )]
      public short gxTpr_Cantcfe
      {
         get {
            return gxTv_SdtSDTimportacaoXML_Cantcfe ;
         }
         set {
            gxTv_SdtSDTimportacaoXML_Cantcfe = value;
            SetDirty("Cantcfe");
         }
      }

      /// <summary>
      /// Seen only by the XML and SOAP serializers: DateTime.MinValue becomes null and so a nil
      /// element, and other values are formatted with GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="FECHA" )]
      [XmlElement(ElementName="FECHA" , IsNullable=true )]
      public string gxTpr_Fecha_Nullable
      {
         get {
            if ( gxTv_SdtSDTimportacaoXML_Fecha == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTimportacaoXML_Fecha).value ;
         }
         // Parses through DateTimeUtil.CToT2 and skips SetDirty, so a deserialized date does not
         // mark the field dirty, while setting gxTpr_Fecha does.
         set {
            gxTv_SdtSDTimportacaoXML_Fecha = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Fecha
      {
         get {
            return gxTv_SdtSDTimportacaoXML_Fecha ;
         }
         set {
            gxTv_SdtSDTimportacaoXML_Fecha = value;
            SetDirty("Fecha");
         }
      }

      [SoapElement(ElementName="IDEmisor" )]
      [XmlElement(ElementName="IDEmisor"  )]
      public long gxTpr_Idemisor
      {
         get {
            return gxTv_SdtSDTimportacaoXML_Idemisor ;
         }
         set {
            gxTv_SdtSDTimportacaoXML_Idemisor = value;
            SetDirty("Idemisor");
         }
      }

      [SoapElement(ElementName="RUCEmisor" )]
      [XmlElement(ElementName="RUCEmisor"  )]
      public string gxTpr_Rucemisor
      {
         get {
            return gxTv_SdtSDTimportacaoXML_Rucemisor ;
         }
         set {
            gxTv_SdtSDTimportacaoXML_Rucemisor = value;
            SetDirty("Rucemisor");
         }
      }

      [SoapElement(ElementName="RutReceptor" )]
      [XmlElement(ElementName="RutReceptor"  )]
      public string gxTpr_Rutreceptor
      {
         get {
            return gxTv_SdtSDTimportacaoXML_Rutreceptor ;
         }
         set {
            gxTv_SdtSDTimportacaoXML_Rutreceptor = value;
            SetDirty("Rutreceptor");
         }
      }

      [SoapElement(ElementName="SDT" )]
      [XmlArray(ElementName="SDT"  )]
      [XmlArrayItemAttribute(ElementName="SDTEnvioCFE" , IsNullable=false )]
      public GXBaseCollection<SdtSDTEnvioCFE> gxTpr_Sdt
      {
         // The collection is given the item type name SDTEnvioCFE and this object's context; a
         // null assigned through the setter is replaced by a new empty list on the next read.
         get {
            if ( gxTv_SdtSDTimportacaoXML_Sdt == null )
            {
               gxTv_SdtSDTimportacaoXML_Sdt = new GXBaseCollection<SdtSDTEnvioCFE>( context, "SDTEnvioCFE", "");
            }
            return gxTv_SdtSDTimportacaoXML_Sdt ;
         }
         set {
            gxTv_SdtSDTimportacaoXML_Sdt = value;
            SetDirty("Sdt");
         }
      }

      [SoapElement(ElementName="X509Certificate" )]
      [XmlElement(ElementName="X509Certificate"  )]
      public string gxTpr_X509certificate
      {
         get {
            return gxTv_SdtSDTimportacaoXML_X509certificate ;
         }
         set {
            gxTv_SdtSDTimportacaoXML_X509certificate = value;
            SetDirty("X509certificate");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the timestamp and the strings but leaves Cantcfe, Idemisor and the list as they
      /// are.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTimportacaoXML_Fecha = DateTime.MinValue;
         gxTv_SdtSDTimportacaoXML_Rucemisor = "";
         gxTv_SdtSDTimportacaoXML_Rutreceptor = "";
         gxTv_SdtSDTimportacaoXML_X509certificate = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTimportacaoXML_Cantcfe ;
      protected DateTime gxTv_SdtSDTimportacaoXML_Fecha ;
      protected long gxTv_SdtSDTimportacaoXML_Idemisor ;
      protected string gxTv_SdtSDTimportacaoXML_Rucemisor ;
      protected string gxTv_SdtSDTimportacaoXML_Rutreceptor ;
      protected GXBaseCollection<SdtSDTEnvioCFE> gxTv_SdtSDTimportacaoXML_Sdt=null ;
      protected string gxTv_SdtSDTimportacaoXML_X509certificate ;
      #endregion
   }
}
