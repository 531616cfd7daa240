/*
 * Describes one CAE entry: text fields, two dates, numeric fields and a short type code. It is
 * both a GeneXus structured type and the subject of a REST data-contract wrapper. Dates are kept
 * as DateTime, with DateTime.MinValue meaning no date. The XML view turns that value into a nil
 * element, while JSON and REST output pass it through DateTimeUtil.TToC2. Every typed setter calls
 * SetDirty with its field name, but the string setters used for XML dates do not. The REST class
 * forwards each member to the wrapped instance, converting dates with TToC2 and CToT2.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTConsultaDatosGeneralesRetorno.DatosGenerales.CAE")]
   [XmlType(TypeName="SDTConsultaDatosGeneralesRetorno.DatosGenerales.CAE" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE : GxUserType
   {
      /// <summary>
      /// Only the strings need explicit defaults here. The DateTime fields already start as
      /// DateTime.MinValue, the same value initialize gives them, and the numbers start at 0.
      /// </summary>
      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caecausal = "";
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caeespecial = "";
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caeserie = "";
      }

      /// <summary>
      /// Does not chain to the parameterless constructor, so it relies on initialize to give the
      /// strings empty defaults instead of null.
      /// </summary>
      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE( IGxContext context )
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
      /// Writes all nine fields every time. An unset number appears as 0, and an unset date as
      /// whatever TToC2 makes of DateTime.MinValue.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("CAECausal", gxTpr_Caecausal, false);
         AddObjectProperty("CAEEspecial", gxTpr_Caeespecial, false);
         AddObjectProperty("Caefchautorizacion", DateTimeUtil.TToC2( gxTpr_Caefchautorizacion), false);
         AddObjectProperty("Caefchvencimiento", DateTimeUtil.TToC2( gxTpr_Caefchvencimiento), false);
         AddObjectProperty("Caenroautorizacion", gxTpr_Caenroautorizacion, false);
         AddObjectProperty("CAENroFin", gxTpr_Caenrofin, false);
         AddObjectProperty("CAENroIni", gxTpr_Caenroini, false);
         AddObjectProperty("CAESerie", gxTpr_Caeserie, false);
         AddObjectProperty("Caetipo", gxTpr_Caetipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Plain string field; the setter accepts any value, including null, which replaces the empty
      /// default.
      /// </summary>
      [SoapElement(ElementName="CAECausal" )]
      [XmlElement(ElementName="CAECausal"  )]
      public string gxTpr_Caecausal
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caecausal ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caecausal = value;
            SetDirty("Caecausal");
         }
      }

      [SoapElement(ElementName="CAEEspecial" )]
      [XmlElement(ElementName="CAEEspecial"  )]
      public string gxTpr_Caeespecial
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caeespecial ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caeespecial = value;
            SetDirty("Caeespecial");
         }
      }

      /// <summary>
      /// This is the string form of Caefchautorizacion for XML and SOAP. DateTime.MinValue reads as
      /// null, which IsNullable turns into a nil element instead of an omitted one. Any other value
      /// is formatted through GxDatetimeString.
      /// </summary>
      [SoapElement(ElementName="Caefchautorizacion" )]
      [XmlElement(ElementName="Caefchautorizacion" , IsNullable=true )]
      public string gxTpr_Caefchautorizacion_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caefchautorizacion == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caefchautorizacion).value ;
         }
         // Parses the incoming text with CToT2 and stores it straight into the field, without
         // calling SetDirty.
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caefchautorizacion = DateTimeUtil.CToT2(value);
         }
      }

      /// <summary>
      /// Typed access used by code and by ToJSON. It is hidden from XML and SOAP so each date is
      /// serialized only once, through the Nullable string property.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caefchautorizacion
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caefchautorizacion ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caefchautorizacion = value;
            SetDirty("Caefchautorizacion");
         }
      }

      /// <summary>
      /// Applies the same MinValue-to-null handling as Caefchautorizacion to the Caefchvencimiento
      /// field.
      /// </summary>
      [SoapElement(ElementName="Caefchvencimiento" )]
      [XmlElement(ElementName="Caefchvencimiento" , IsNullable=true )]
      public string gxTpr_Caefchvencimiento_Nullable
      {
         get {
            if ( gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caefchvencimiento == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caefchvencimiento).value ;
         }
         // Like the Caefchautorizacion string setter, this skips SetDirty.
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caefchvencimiento = DateTimeUtil.CToT2(value);
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Caefchvencimiento
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caefchvencimiento ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caefchvencimiento = value;
            SetDirty("Caefchvencimiento");
         }
      }

      [SoapElement(ElementName="Caenroautorizacion" )]
      [XmlElement(ElementName="Caenroautorizacion"  )]
      public long gxTpr_Caenroautorizacion
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caenroautorizacion ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caenroautorizacion = value;
            SetDirty("Caenroautorizacion");
         }
      }

      [SoapElement(ElementName="CAENroFin" )]
      [XmlElement(ElementName="CAENroFin"  )]
      public int gxTpr_Caenrofin
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caenrofin ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caenrofin = value;
            SetDirty("Caenrofin");
         }
      }

      [SoapElement(ElementName="CAENroIni" )]
      [XmlElement(ElementName="CAENroIni"  )]
      public int gxTpr_Caenroini
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caenroini ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caenroini = value;
            SetDirty("Caenroini");
         }
      }

      [SoapElement(ElementName="CAESerie" )]
      [XmlElement(ElementName="CAESerie"  )]
      public string gxTpr_Caeserie
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caeserie ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caeserie = value;
            SetDirty("Caeserie");
         }
      }

      [SoapElement(ElementName="Caetipo" )]
      [XmlElement(ElementName="Caetipo"  )]
      public short gxTpr_Caetipo
      {
         get {
            return gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caetipo ;
         }
         set {
            gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caetipo = value;
            SetDirty("Caetipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets the strings to empty and both dates to DateTime.MinValue, the no-date marker that
      /// the Nullable properties test for. Numeric fields are not touched and keep whatever they
      /// held.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caecausal = "";
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caeespecial = "";
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caefchautorizacion = DateTime.MinValue;
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caefchvencimiento = DateTime.MinValue;
         gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caeserie = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caecausal ;
      protected string gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caeespecial ;
      protected DateTime gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caefchautorizacion ;
      protected DateTime gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caefchvencimiento ;
      protected long gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caenroautorizacion ;
      protected int gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caenrofin ;
      protected int gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caenroini ;
      protected string gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caeserie ;
      protected short gxTv_SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_Caetipo ;
      #endregion
   }

   #region Rest interface
   /// <summary>
   /// Presents the entry to the data-contract serializer in the fixed Order 0 to 8. No member sets
   /// EmitDefaultValue to false, so all nine are always emitted, including empty strings and zeros.
   /// </summary>
   [DataContract(Name="SDTConsultaDatosGeneralesRetorno.DatosGenerales.CAE" , Namespace="")]
   public class SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_RESTInterface : GxGenericCollectionItem<SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_RESTInterface( ) : base()
      {
      }

      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE_RESTInterface( SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE psdt ) : base(psdt)
      {
      }

      #region GeneXus properties
      /// <summary>
      /// String members are returned as stored, so an entry built with either constructor yields
      /// empty strings rather than null until something is assigned.
      /// </summary>
      [DataMember( Name="CAECausal", Order=0 )]
      public string gxTpr_Caecausal
      {
         get {
            return sdt.gxTpr_Caecausal ;
         }

         set {
            sdt.gxTpr_Caecausal = value;
         }
      }

      [DataMember( Name="CAEEspecial", Order=1 )]
      public string gxTpr_Caeespecial
      {
         get {
            return sdt.gxTpr_Caeespecial ;
         }

         set {
            sdt.gxTpr_Caeespecial = value;
         }
      }

      /// <summary>
      /// Sends the date as text made by TToC2 and parses incoming text with CToT2. It then stores
      /// the value through the typed setter, so SetDirty is called here, unlike with the XML string
      /// property.
      /// </summary>
      [DataMember( Name="Caefchautorizacion", Order=2 )]
      public string gxTpr_Caefchautorizacion
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Caefchautorizacion) ;
         }

         set {
            sdt.gxTpr_Caefchautorizacion = DateTimeUtil.CToT2( value);
         }
      }

      /// <summary>
      /// Applies the same conversion as Caefchautorizacion to the other date.
      /// </summary>
      [DataMember( Name="Caefchvencimiento", Order=3 )]
      public string gxTpr_Caefchvencimiento
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Caefchvencimiento) ;
         }

         set {
            sdt.gxTpr_Caefchvencimiento = DateTimeUtil.CToT2( value);
         }
      }

      /// <summary>
      /// Numeric members pass straight through to the wrapped entry, and its typed setters call
      /// SetDirty.
      /// </summary>
      [DataMember( Name="Caenroautorizacion", Order=4 )]
      public long gxTpr_Caenroautorizacion
      {
         get {
            return sdt.gxTpr_Caenroautorizacion ;
         }

         set {
            sdt.gxTpr_Caenroautorizacion = value;
         }
      }

      [DataMember( Name="CAENroFin", Order=5 )]
      public int gxTpr_Caenrofin
      {
         get {
            return sdt.gxTpr_Caenrofin ;
         }

         set {
            sdt.gxTpr_Caenrofin = value;
         }
      }

      [DataMember( Name="CAENroIni", Order=6 )]
      public int gxTpr_Caenroini
      {
         get {
            return sdt.gxTpr_Caenroini ;
         }

         set {
            sdt.gxTpr_Caenroini = value;
         }
      }

      [DataMember( Name="CAESerie", Order=7 )]
      public string gxTpr_Caeserie
      {
         get {
            return sdt.gxTpr_Caeserie ;
         }

         set {
            sdt.gxTpr_Caeserie = value;
         }
      }

      [DataMember( Name="Caetipo", Order=8 )]
      public short gxTpr_Caetipo
      {
         get {
            return sdt.gxTpr_Caetipo ;
         }

         set {
            sdt.gxTpr_Caetipo = value;
         }
      }

      /// <summary>
      /// Casts the object kept in the base class's Sdt slot; every member above goes through it.
      /// </summary>
      public SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE sdt
      {
         get {
            return (SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization skips constructors, so this hook supplies an entry before
      /// the member setters run. Because it is built with the parameterless constructor, it has
      /// empty strings and MinValue dates but no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE() ;
         }
      }
      #endregion
   }
   #endregion
}
