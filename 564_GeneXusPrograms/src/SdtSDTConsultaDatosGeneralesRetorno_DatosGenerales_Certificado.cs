/*
 * Holds a four-member record (CerEstado text, CerFchVencimiento date, Cergestion short, CerID
 * text) and exposes it three ways: as XML/SOAP through the attributed gxTpr_ properties, as JSON
 * through ToJSON, and as a WCF data contract through the REST wrapper class. Each public setter on
 * the main class stores into a protected field and then passes the member name to SetDirty. The
 * wrapper keeps no data of its own and forwards every property to the wrapped instance, so writes
 * through either class reach the same fields. The expiry date is held as a DateTime and becomes
 * text only at the serialization edges.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaDatosGeneralesRetorno.DatosGenerales.Certificado")]
   [XmlType(TypeName="SDTConsultaDatosGeneralesRetorno.DatosGenerales.Certificado" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado : GxUserType
   {
      /// <summary>
      /// Used by serializers, and it leaves context unset, so context stays null. The date and
      /// Cergestion keep their defaults, DateTime.MinValue and 0, which are the same values
      /// initialize gives.
      /// </summary>
      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerestado = "";
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerid = "";
      }

      /// <summary>
      /// initialize resets the two strings to empty and the date to DateTime.MinValue. Cergestion
      /// is not touched, so it stays 0.
      /// </summary>
      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// mapper is private and static, and nothing in this class adds entries to it, so every
      /// lookup returns null. The table is created on the first call and shared by all instances. A
      /// null value makes Hashtable throw ArgumentNullException.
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
      /// includeState is not read, so both overloads emit the same four members. The date is always
      /// written through TToC2, even when it still holds DateTime.MinValue.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CerEstado", gxTpr_Cerestado, false);
         AddObjectProperty("CerFchVencimiento", DateTimeUtil.TToC2( gxTpr_Cerfchvencimiento), false);
         AddObjectProperty("Cergestion", gxTpr_Cergestion, false);
         AddObjectProperty("CerID", gxTpr_Cerid, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CerEstado" )]
      [XmlElement(ElementName="CerEstado"  )]
      public string gxTpr_Cerestado
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerestado ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerestado = value;
            SetDirty("Cerestado");
         }
      }

      /// <summary>
      /// This is the XML view of the expiry date. DateTime.MinValue stands for no date and is
      /// returned as null, which with IsNullable=true is written as a nil element. Any other value
      /// is formatted by GxDatetimeString. The setter parses with CToT2 and, unlike
      /// gxTpr_Cerfchvencimiento, does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="CerFchVencimiento" )]
      [XmlElement(ElementName="CerFchVencimiento" , IsNullable=true )]
      public string gxTpr_Cerfchvencimiento_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerfchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerfchvencimiento).value ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerfchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// This typed view shares its field with the _Nullable string property. XmlIgnore and
      /// SoapIgnore keep it out of XML, so the date element is written only once.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Cerfchvencimiento
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerfchvencimiento ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerfchvencimiento = value;
            SetDirty("Cerfchvencimiento");
         }
      }

      [SoapElement(ElementName="Cergestion" )]
      [XmlElement(ElementName="Cergestion"  )]
      public short gxTpr_Cergestion
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cergestion ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cergestion = value;
            SetDirty("Cergestion");
         }
      }

      [SoapElement(ElementName="CerID" )]
      [XmlElement(ElementName="CerID"  )]
      public string gxTpr_Cerid
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerid ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerid = value;
            SetDirty("Cerid");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerestado = "";
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerfchvencimiento = DateTime.MinValue;
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerid = "";
         return  ;
      }

      #endregion

      #region Declaration
      /// <summary>
      /// One table serves every instance; see JsonMap.
      /// </summary>
      private static Hashtable mapper;
      protected string gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerestado ;
      protected DateTime gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerfchvencimiento ;
      protected short gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cergestion ;
      protected string gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_Cerid ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Each DataMember forwards to the wrapped instance, so reads and writes pass through the main
   /// class's properties and their SetDirty calls. Order fixes the member sequence as CerEstado,
   /// CerFchVencimiento, Cergestion, CerID.
   /// </summary>
   [DataContract(Name="SDTConsultaDatosGeneralesRetorno.DatosGenerales.Certificado" , Namespace="")]
   public class SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado_RESTInterface( SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      [DataMember( Name="CerEstado", Order=0 )]
      public string gxTpr_Cerestado
      {
         get {
            return sdt.gxTpr_Cerestado ;
         }

         set {
            sdt.gxTpr_Cerestado = value;
         }
      }

      /// <summary>
      /// The date is exposed as a string. Reads format the DateTime with TToC2, and writes parse
      /// with CToT2 into the typed property, so a write here does reach SetDirty.
      /// </summary>
      [DataMember( Name="CerFchVencimiento", Order=1 )]
      public string gxTpr_Cerfchvencimiento
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Cerfchvencimiento) ;
         }

         set {
            sdt.gxTpr_Cerfchvencimiento = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name="Cergestion", Order=2 )]
      public short gxTpr_Cergestion
      {
         get {
            return sdt.gxTpr_Cergestion ;
         }

         set {
            sdt.gxTpr_Cergestion = value;
         }
      }

      [DataMember( Name="CerID", Order=3 )]
      public string gxTpr_Cerid
      {
         get {
            return sdt.gxTpr_Cerid ;
         }

         set {
            sdt.gxTpr_Cerid = value;
         }
      }

      /// <summary>
      /// Casts the base Sdt value to this record type. A null Sdt gives null, and an Sdt of any
      /// other type throws InvalidCastException.
      /// </summary>
      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado sdt
      {
         get {
            return (SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer builds the wrapper without running a constructor, so Sdt would be
      /// null when the member setters run. This hook runs before any member is set and supplies an
      /// empty instance for those setters to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado() ;
         }
      }
      #endregion
   }
   #endregion
}
