/*
 * Describes one data row: a date, a short Moneda code, three text fields (Nombre, CodigoISO,
 * Emisor), three decimal values (TCC, TCV, ArbAct) and the flag FormaArbitrar. It is serialized to
 * XML as SDTCotizacionDados.dato in namespace Cotiza, to JSON by ToJSON, and through
 * SdtSDTCotizacionDados_dato_RESTInterface. Each decimal has a typed property that marks its field
 * dirty and a string twin for XML that converts with the invariant culture; the REST wrapper uses
 * its own string form with six decimals. The date follows the same split: a DateTime property, a
 * nullable string for XML, and DToC2/CToD2 for REST.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Http.Server;
using GxClasses.Web;
using System.ServiceModel;
namespace GeneXus.Programs.integracionbcu {
	[XmlRoot(ElementName="SDTCotizacionDados.dato")]
	[XmlType(TypeName="SDTCotizacionDados.dato" , Namespace="Cotiza" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTCotizacionDados_dato : GxUserType
	{
		/// <summary>
		/// Text fields start as empty strings so a freshly created row serializes them as empty
		/// rather than null. The scratch fields sDateCnv and sNumToPad stay null until ToJSON
		/// assigns them.
		/// </summary>
		public SdtSDTCotizacionDados_dato( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTCotizacionDados_dato_Nombre = "";

			gxTv_SdtSDTCotizacionDados_dato_Codigoiso = "";

			gxTv_SdtSDTCotizacionDados_dato_Emisor = "";

		}

		public SdtSDTCotizacionDados_dato(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// The static map is created empty on first use and nothing in this class adds entries, so
		/// every lookup here returns null.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Fecha becomes yyyy-mm-dd by zero-padding each part. For example, a month of 3 has length
		/// 1, so Substring("00",1,1) adds "0" and gives "03". includeState is not read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTpr_Fecha)), 10, 0));
			sDateCnv = sDateCnv + ((StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))) + sNumToPad);
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTpr_Fecha)), 10, 0));
			sDateCnv = sDateCnv + ((StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))) + sNumToPad);
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTpr_Fecha)), 10, 0));
			sDateCnv = sDateCnv + ((StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))) + sNumToPad);
			AddObjectProperty("Fecha", sDateCnv, false);

			AddObjectProperty("Moneda", gxTpr_Moneda, false);

			AddObjectProperty("Nombre", gxTpr_Nombre, false);


			AddObjectProperty("CodigoISO", gxTpr_Codigoiso, false);


			AddObjectProperty("Emisor", gxTpr_Emisor, false);

			// Each decimal is formatted by StringUtil.Str with length 18 and 6 decimals and then
			// left-trimmed, so JSON carries these values as strings rather than numbers.
			AddObjectProperty("TCC", StringUtil.LTrim( StringUtil.Str( gxTpr_Tcc, 18, 6)), false);


			AddObjectProperty("TCV", StringUtil.LTrim( StringUtil.Str( gxTpr_Tcv, 18, 6)), false);


			AddObjectProperty("ArbAct", StringUtil.LTrim( StringUtil.Str( gxTpr_Arbact, 18, 6)), false);


			AddObjectProperty("FormaArbitrar", gxTpr_Formaarbitrar, false);
		}

		[SoapElement(ElementName="Fecha" )]
		[XmlElement(ElementName="Fecha" , IsNullable=true )]
		public string gxTpr_Fecha_Nullable
		{
			get {
				// DateTime.MinValue stands for an unset date and is written as a nil element
				// instead of a date string.
				if ( gxTv_SdtSDTCotizacionDados_dato_Fecha == DateTime.MinValue)
				   return null;
				else return new GeneXus.Utils.GxDateString(gxTv_SdtSDTCotizacionDados_dato_Fecha).value ;
			}

			set {
				// Unlike gxTpr_Fecha, this setter stores the converted value without calling
				// SetDirty.
				gxTv_SdtSDTCotizacionDados_dato_Fecha = DateTimeUtil.CToD2(value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Fecha
		{
			get {
				return gxTv_SdtSDTCotizacionDados_dato_Fecha ;
			}

			set {
				gxTv_SdtSDTCotizacionDados_dato_Fecha = value;
				SetDirty("Fecha");
			}

		}




		[SoapElement(ElementName="Moneda" )]
		[XmlElement(ElementName="Moneda" )]
		public short gxTpr_Moneda
		{
			get {
				return gxTv_SdtSDTCotizacionDados_dato_Moneda ;
			}

			set {
				gxTv_SdtSDTCotizacionDados_dato_Moneda = value;
				SetDirty("Moneda");
			}

		}




		[SoapElement(ElementName="Nombre" )]
		[XmlElement(ElementName="Nombre" )]
		public string gxTpr_Nombre
		{
			get {
				return gxTv_SdtSDTCotizacionDados_dato_Nombre ;
			}

			set {
				gxTv_SdtSDTCotizacionDados_dato_Nombre = value;
				SetDirty("Nombre");
			}

		}




		[SoapElement(ElementName="CodigoISO" )]
		[XmlElement(ElementName="CodigoISO" )]
		public string gxTpr_Codigoiso
		{
			get {
				return gxTv_SdtSDTCotizacionDados_dato_Codigoiso ;
			}

			set {
				gxTv_SdtSDTCotizacionDados_dato_Codigoiso = value;
				SetDirty("Codigoiso");
			}

		}




		[SoapElement(ElementName="Emisor" )]
		[XmlElement(ElementName="Emisor" )]
		public string gxTpr_Emisor
		{
			get {
				return gxTv_SdtSDTCotizacionDados_dato_Emisor ;
			}

			set {
				gxTv_SdtSDTCotizacionDados_dato_Emisor = value;
				SetDirty("Emisor");
			}

		}




		[SoapElement(ElementName="TCC" )]
		[XmlElement(ElementName="TCC" )]
		public string gxTpr_Tcc_double
		{
			get {
				// The invariant culture keeps '.' as the decimal separator whatever the server's
				// culture, so "38.5" is read as 38.5 rather than under a comma-decimal locale.
				// Convert.ToDecimal returns 0 for a null string and throws FormatException for
				// text that is not a number. The setter does not call SetDirty.
				return Convert.ToString( gxTv_SdtSDTCotizacionDados_dato_Tcc, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtSDTCotizacionDados_dato_Tcc = Convert.ToDecimal( value, CultureInfo.InvariantCulture);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Tcc
		{
			get {
				return gxTv_SdtSDTCotizacionDados_dato_Tcc ;
			}

			set {
				gxTv_SdtSDTCotizacionDados_dato_Tcc = value;
				SetDirty("Tcc");
			}

		}




		[SoapElement(ElementName="TCV" )]
		[XmlElement(ElementName="TCV" )]
		public string gxTpr_Tcv_double
		{
			get {
				// Uses the same invariant-culture conversion and the same SetDirty-free setter as
				// TCC.
				return Convert.ToString( gxTv_SdtSDTCotizacionDados_dato_Tcv, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtSDTCotizacionDados_dato_Tcv = Convert.ToDecimal( value, CultureInfo.InvariantCulture);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Tcv
		{
			get {
				return gxTv_SdtSDTCotizacionDados_dato_Tcv ;
			}

			set {
				gxTv_SdtSDTCotizacionDados_dato_Tcv = value;
				SetDirty("Tcv");
			}

		}




		[SoapElement(ElementName="ArbAct" )]
		[XmlElement(ElementName="ArbAct" )]
		public string gxTpr_Arbact_double
		{
			get {
				// Uses the same invariant-culture conversion and the same SetDirty-free setter as
				// TCC.
				return Convert.ToString( gxTv_SdtSDTCotizacionDados_dato_Arbact, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtSDTCotizacionDados_dato_Arbact = Convert.ToDecimal( value, CultureInfo.InvariantCulture);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Arbact
		{
			get {
				return gxTv_SdtSDTCotizacionDados_dato_Arbact ;
			}

			set {
				gxTv_SdtSDTCotizacionDados_dato_Arbact = value;
				SetDirty("Arbact");
			}

		}




		[SoapElement(ElementName="FormaArbitrar" )]
		[XmlElement(ElementName="FormaArbitrar" )]
		public bool gxTpr_Formaarbitrar
		{
			get {
				return gxTv_SdtSDTCotizacionDados_dato_Formaarbitrar ;
			}

			set {
				gxTv_SdtSDTCotizacionDados_dato_Formaarbitrar = value;
				SetDirty("Formaarbitrar");
			}

		}




		/// <summary>
		/// Resets the text fields and the scratch strings. The date, Moneda, the decimals and
		/// FormaArbitrar keep their current values, which on a new object are MinValue, 0 and
		/// false.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTCotizacionDados_dato_Nombre = "";

			gxTv_SdtSDTCotizacionDados_dato_Codigoiso = "";

			gxTv_SdtSDTCotizacionDados_dato_Emisor = "";

			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}



		#region Declaration

		protected string sDateCnv ;

		protected string sNumToPad ;

		protected DateTime gxTv_SdtSDTCotizacionDados_dato_Fecha  ;

		protected short gxTv_SdtSDTCotizacionDados_dato_Moneda  ;

		protected string gxTv_SdtSDTCotizacionDados_dato_Nombre  ;

		protected string gxTv_SdtSDTCotizacionDados_dato_Codigoiso  ;

		protected string gxTv_SdtSDTCotizacionDados_dato_Emisor  ;

		protected decimal gxTv_SdtSDTCotizacionDados_dato_Tcc  ;

		protected decimal gxTv_SdtSDTCotizacionDados_dato_Tcv  ;

		protected decimal gxTv_SdtSDTCotizacionDados_dato_Arbact  ;

		protected bool gxTv_SdtSDTCotizacionDados_dato_Formaarbitrar  ;

		#endregion
	}
	#region Rest interface
	[DataContract(Name=@"SDTCotizacionDados.dato", Namespace="Cotiza")]
	public class SdtSDTCotizacionDados_dato_RESTInterface : GxGenericCollectionItem<SdtSDTCotizacionDados_dato>, System.Web.SessionState.IRequiresSessionState
	{

		public SdtSDTCotizacionDados_dato_RESTInterface(): base()
		{
		}

		public SdtSDTCotizacionDados_dato_RESTInterface(SdtSDTCotizacionDados_dato psdt): base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="Fecha", Order=0)]
		public  string gxTpr_Fecha
		{
			// REST dates go through DToC2 and CToD2 rather than the nullable string form used for
			// XML.
			get { 
					return DateTimeUtil.DToC2(sdt.gxTpr_Fecha);
				}

			set { 
					sdt.gxTpr_Fecha = DateTimeUtil.CToD2(value);
				}
		}

		[DataMember(Name="Moneda", Order=1)]
		public  short gxTpr_Moneda
		{
			get { 
					return sdt.gxTpr_Moneda;
				}

			set { 
					sdt.gxTpr_Moneda = value;
				}
		}

		[DataMember(Name="Nombre", Order=2)]
		public  string gxTpr_Nombre
		{
			get { 
					return sdt.gxTpr_Nombre;
				}

			set { 
					sdt.gxTpr_Nombre = value;
				}
		}

		[DataMember(Name="CodigoISO", Order=3)]
		public  string gxTpr_Codigoiso
		{
			get { 
					return sdt.gxTpr_Codigoiso;
				}

			set { 
					sdt.gxTpr_Codigoiso = value;
				}
		}

		[DataMember(Name="Emisor", Order=4)]
		public  string gxTpr_Emisor
		{
			get { 
					return sdt.gxTpr_Emisor;
				}

			set { 
					sdt.gxTpr_Emisor = value;
				}
		}

		[DataMember(Name="TCC", Order=5)]
		public  string gxTpr_Tcc
		{
			get { 
					// The REST form keeps six decimals and reads the value back with
					// NumberUtil.Val, passing "." as the decimal separator.
					return StringUtil.LTrim( StringUtil.Str(sdt.gxTpr_Tcc, 18, 6));
				}

			set { 
					sdt.gxTpr_Tcc =  NumberUtil.Val( value, ".");
				}
		}

		[DataMember(Name="TCV", Order=6)]
		public  string gxTpr_Tcv
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str(sdt.gxTpr_Tcv, 18, 6));
				}

			set { 
					sdt.gxTpr_Tcv =  NumberUtil.Val( value, ".");
				}
		}

		[DataMember(Name="ArbAct", Order=7)]
		public  string gxTpr_Arbact
		{
			get { 
					return StringUtil.LTrim( StringUtil.Str(sdt.gxTpr_Arbact, 18, 6));
				}

			set { 
					sdt.gxTpr_Arbact =  NumberUtil.Val( value, ".");
				}
		}

		[DataMember(Name="FormaArbitrar", Order=8)]
		public  bool gxTpr_Formaarbitrar
		{
			get { 
					return sdt.gxTpr_Formaarbitrar;
				}

			set { 
					sdt.gxTpr_Formaarbitrar = value;
				}
		}

		#endregion



		/// <summary>
		/// DataContractSerializer does not run constructors, so the wrapped row may be missing when
		/// members arrive. This creates one before any setter forwards to it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.Programs.integracionbcu.SdtSDTCotizacionDados_dato() ;
			}
		}

		#region Rest Properties
		public SdtSDTCotizacionDados_dato sdt
		{
			get { 
				return (SdtSDTCotizacionDados_dato)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		#endregion
	}
	#endregion
}
