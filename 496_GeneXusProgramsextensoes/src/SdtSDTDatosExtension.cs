/*
 * Holds a full extension record and makes it available to XML/SOAP serialization, JSON output and
 * a data-contract REST wrapper. The record has a long sequence number, a short ExtActivaPor and
 * eleven strings, including description, images, color, a more-info URL, an access screen and
 * parameters. Each property setter assigns its backing field and then calls SetDirty with the
 * field name. ToJSON writes all thirteen fields in declaration order. The REST wrapper forwards
 * every member to the wrapped instance: it converts ExtSeq to and from text, right-trims ExtEstado
 * on output, and passes ExtActivaPor through as a number.
 */
using System;
using System.Collections;
using System.Xml;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Http.Server;
using GeneXus.Diagnostics;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Procedures;
using GeneXus.Index;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs.extensoes
{
	[XmlRoot(ElementName="SDTDatosExtension")]
	[XmlType(TypeName="SDTDatosExtension" , Namespace="" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtSDTDatosExtension : GxUserType
	{
		/// <summary>
		/// Constructor used by serializers. It gives each of the eleven string fields an empty
		/// value, while the two numeric fields, ExtSeq and ExtActivaPor, keep their default of 0.
		/// </summary>
		public SdtSDTDatosExtension( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTDatosExtension_Extnombre = "";

			gxTv_SdtSDTDatosExtension_Extdescripcion = "";

			gxTv_SdtSDTDatosExtension_Extestado = "";

			gxTv_SdtSDTDatosExtension_Extmiradapor = "";

			gxTv_SdtSDTDatosExtension_Exticono = "";

			gxTv_SdtSDTDatosExtension_Extimagenmin = "";

			gxTv_SdtSDTDatosExtension_Extimagen = "";

			gxTv_SdtSDTDatosExtension_Extcolor = "";

			gxTv_SdtSDTDatosExtension_Exturlmasinfo = "";

			gxTv_SdtSDTDatosExtension_Extpantallaacceso = "";

			gxTv_SdtSDTDatosExtension_Extparametros = "";

		}

		/// <summary>
		/// Stores the context before calling initialize, so the string fields end up empty just as
		/// with the parameterless constructor.
		/// </summary>
		public SdtSDTDatosExtension(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Private and static, so all instances share it and only JsonMap uses it. It is created
		/// empty on first use, and nothing in this class adds entries.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Returns the mapped JSON name for value. With the table always empty, this is null for
		/// every key.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Forwards with includeState set to true.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Adds one property per field in declaration order. ExtSeq and ExtActivaPor go out as
		/// numbers and the rest as strings, and includeState does not alter the output in this
		/// body.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ExtSeq", gxTpr_Extseq, false);



			AddObjectProperty("ExtNombre", gxTpr_Extnombre, false);



			AddObjectProperty("ExtDescripcion", gxTpr_Extdescripcion, false);



			AddObjectProperty("ExtEstado", gxTpr_Extestado, false);



			AddObjectProperty("ExtActivaPor", gxTpr_Extactivapor, false);



			AddObjectProperty("ExtMiradaPor", gxTpr_Extmiradapor, false);



			AddObjectProperty("ExtIcono", gxTpr_Exticono, false);



			AddObjectProperty("ExtImagenMin", gxTpr_Extimagenmin, false);



			AddObjectProperty("ExtImagen", gxTpr_Extimagen, false);



			AddObjectProperty("ExtColor", gxTpr_Extcolor, false);



			AddObjectProperty("ExtURLMasInfo", gxTpr_Exturlmasinfo, false);



			AddObjectProperty("ExtPantallaAcceso", gxTpr_Extpantallaacceso, false);



			AddObjectProperty("ExtParametros", gxTpr_Extparametros, false);



			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// The setter does not compare old and new values, so every assignment calls SetDirty, even
		/// one that repeats the current value.
		/// </summary>
		[SoapElement(ElementName="ExtSeq")]
		[XmlElement(ElementName="ExtSeq")]
		public long gxTpr_Extseq
		{
			get { 
				return gxTv_SdtSDTDatosExtension_Extseq; 
			}
			set { 
				gxTv_SdtSDTDatosExtension_Extseq = value;
				SetDirty("Extseq");
			}
		}




		[SoapElement(ElementName="ExtNombre")]
		[XmlElement(ElementName="ExtNombre")]
		public string gxTpr_Extnombre
		{
			get { 
				return gxTv_SdtSDTDatosExtension_Extnombre; 
			}
			set { 
				gxTv_SdtSDTDatosExtension_Extnombre = value;
				SetDirty("Extnombre");
			}
		}




		[SoapElement(ElementName="ExtDescripcion")]
		[XmlElement(ElementName="ExtDescripcion")]
		public string gxTpr_Extdescripcion
		{
			get { 
				return gxTv_SdtSDTDatosExtension_Extdescripcion; 
			}
			set { 
				gxTv_SdtSDTDatosExtension_Extdescripcion = value;
				SetDirty("Extdescripcion");
			}
		}




		/// <summary>
		/// Stored exactly as given; trimming happens only in the REST wrapper's getter.
		/// </summary>
		[SoapElement(ElementName="ExtEstado")]
		[XmlElement(ElementName="ExtEstado")]
		public string gxTpr_Extestado
		{
			get { 
				return gxTv_SdtSDTDatosExtension_Extestado; 
			}
			set { 
				gxTv_SdtSDTDatosExtension_Extestado = value;
				SetDirty("Extestado");
			}
		}




		/// <summary>
		/// Declared as short, so it can only hold values from -32768 to 32767. Like the other
		/// setters, it calls SetDirty after storing.
		/// </summary>
		[SoapElement(ElementName="ExtActivaPor")]
		[XmlElement(ElementName="ExtActivaPor")]
		public short gxTpr_Extactivapor
		{
			get { 
				return gxTv_SdtSDTDatosExtension_Extactivapor; 
			}
			set { 
				gxTv_SdtSDTDatosExtension_Extactivapor = value;
				SetDirty("Extactivapor");
			}
		}




		[SoapElement(ElementName="ExtMiradaPor")]
		[XmlElement(ElementName="ExtMiradaPor")]
		public string gxTpr_Extmiradapor
		{
			get { 
				return gxTv_SdtSDTDatosExtension_Extmiradapor; 
			}
			set { 
				gxTv_SdtSDTDatosExtension_Extmiradapor = value;
				SetDirty("Extmiradapor");
			}
		}




		[SoapElement(ElementName="ExtIcono")]
		[XmlElement(ElementName="ExtIcono")]
		public string gxTpr_Exticono
		{
			get { 
				return gxTv_SdtSDTDatosExtension_Exticono; 
			}
			set { 
				gxTv_SdtSDTDatosExtension_Exticono = value;
				SetDirty("Exticono");
			}
		}




		[SoapElement(ElementName="ExtImagenMin")]
		[XmlElement(ElementName="ExtImagenMin")]
		public string gxTpr_Extimagenmin
		{
			get { 
				return gxTv_SdtSDTDatosExtension_Extimagenmin; 
			}
			set { 
				gxTv_SdtSDTDatosExtension_Extimagenmin = value;
				SetDirty("Extimagenmin");
			}
		}




		[SoapElement(ElementName="ExtImagen")]
		[XmlElement(ElementName="ExtImagen")]
		public string gxTpr_Extimagen
		{
			get { 
				return gxTv_SdtSDTDatosExtension_Extimagen; 
			}
			set { 
				gxTv_SdtSDTDatosExtension_Extimagen = value;
				SetDirty("Extimagen");
			}
		}




		[SoapElement(ElementName="ExtColor")]
		[XmlElement(ElementName="ExtColor")]
		public string gxTpr_Extcolor
		{
			get { 
				return gxTv_SdtSDTDatosExtension_Extcolor; 
			}
			set { 
				gxTv_SdtSDTDatosExtension_Extcolor = value;
				SetDirty("Extcolor");
			}
		}




		/// <summary>
		/// The setter accepts any string and does not check that it has the form of a URL.
		/// </summary>
		[SoapElement(ElementName="ExtURLMasInfo")]
		[XmlElement(ElementName="ExtURLMasInfo")]
		public string gxTpr_Exturlmasinfo
		{
			get { 
				return gxTv_SdtSDTDatosExtension_Exturlmasinfo; 
			}
			set { 
				gxTv_SdtSDTDatosExtension_Exturlmasinfo = value;
				SetDirty("Exturlmasinfo");
			}
		}




		[SoapElement(ElementName="ExtPantallaAcceso")]
		[XmlElement(ElementName="ExtPantallaAcceso")]
		public string gxTpr_Extpantallaacceso
		{
			get { 
				return gxTv_SdtSDTDatosExtension_Extpantallaacceso; 
			}
			set { 
				gxTv_SdtSDTDatosExtension_Extpantallaacceso = value;
				SetDirty("Extpantallaacceso");
			}
		}




		/// <summary>
		/// Kept as one free-form string; nothing here parses or validates its content before
		/// marking it dirty.
		/// </summary>
		[SoapElement(ElementName="ExtParametros")]
		[XmlElement(ElementName="ExtParametros")]
		public string gxTpr_Extparametros
		{
			get { 
				return gxTv_SdtSDTDatosExtension_Extparametros; 
			}
			set { 
				gxTv_SdtSDTDatosExtension_Extparametros = value;
				SetDirty("Extparametros");
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Writes the backing fields directly, so no SetDirty calls are made. Both numeric fields
		/// keep whatever values they already hold.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTDatosExtension_Extnombre = "";
			gxTv_SdtSDTDatosExtension_Extdescripcion = "";
			gxTv_SdtSDTDatosExtension_Extestado = "";
			gxTv_SdtSDTDatosExtension_Extmiradapor = "";
			gxTv_SdtSDTDatosExtension_Exticono = "";
			gxTv_SdtSDTDatosExtension_Extimagenmin = "";
			gxTv_SdtSDTDatosExtension_Extimagen = "";
			gxTv_SdtSDTDatosExtension_Extcolor = "";
			gxTv_SdtSDTDatosExtension_Exturlmasinfo = "";
			gxTv_SdtSDTDatosExtension_Extpantallaacceso = "";
			gxTv_SdtSDTDatosExtension_Extparametros = "";
			return  ;
		}

		#endregion

		#region Declaration
		/// <summary>
		/// Backing field for gxTpr_Extseq; 0 until assigned.
		/// </summary>
		protected long gxTv_SdtSDTDatosExtension_Extseq;

		protected string gxTv_SdtSDTDatosExtension_Extnombre;

		protected string gxTv_SdtSDTDatosExtension_Extdescripcion;

		protected string gxTv_SdtSDTDatosExtension_Extestado;

		/// <summary>
		/// Backing field for gxTpr_Extactivapor; a 16-bit value that defaults to 0.
		/// </summary>
		protected short gxTv_SdtSDTDatosExtension_Extactivapor;

		protected string gxTv_SdtSDTDatosExtension_Extmiradapor;

		protected string gxTv_SdtSDTDatosExtension_Exticono;

		protected string gxTv_SdtSDTDatosExtension_Extimagenmin;

		protected string gxTv_SdtSDTDatosExtension_Extimagen;

		protected string gxTv_SdtSDTDatosExtension_Extcolor;

		protected string gxTv_SdtSDTDatosExtension_Exturlmasinfo;

		protected string gxTv_SdtSDTDatosExtension_Extpantallaacceso;

		protected string gxTv_SdtSDTDatosExtension_Extparametros;

		#endregion
	}
	#region Rest interface

	/// <summary>
	/// Data-contract view of the record for REST transport. The Order values fix the member
	/// sequence from ExtSeq at 0 to ExtParametros at 12. Every member reads and writes the instance
	/// returned by sdt.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute( Name = "SDTDatosExtension" , Namespace = "" )]
	public class SdtSDTDatosExtension_RESTInterface : GxGenericCollectionItem<SdtSDTDatosExtension>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSDTDatosExtension_RESTInterface() : base()
		{	
		}

		public SdtSDTDatosExtension_RESTInterface( SdtSDTDatosExtension psdt ) : base(psdt)
		{	
		}

		#region Rest Properties


		/// <summary>
		/// Crosses the wire as text. Str renders the long into a 10-character field with no
		/// decimals and LTrim strips the padding, so 1234 is sent as "1234". Incoming text is
		/// parsed by NumberUtil.Val using "." as the decimal separator, and the cast to long
		/// truncates any fraction, so "7.5" would be stored as 7.
		/// </summary>
		[DataMember(Name="ExtSeq", Order=0)]
		public  string gxTpr_Extseq
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Extseq), 10, 0));
			}
			set { 
				sdt.gxTpr_Extseq = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember(Name="ExtNombre", Order=1)]
		public  String gxTpr_Extnombre
		{
			get { 
				return sdt.gxTpr_Extnombre;
			}
			set { 
				sdt.gxTpr_Extnombre = value;
			}
		}

		[DataMember(Name="ExtDescripcion", Order=2)]
		public  String gxTpr_Extdescripcion
		{
			get { 
				return sdt.gxTpr_Extdescripcion;
			}
			set { 
				sdt.gxTpr_Extdescripcion = value;
			}
		}

		/// <summary>
		/// Trailing spaces are trimmed when reading; values written through the setter are stored
		/// unchanged.
		/// </summary>
		[DataMember(Name="ExtEstado", Order=3)]
		public  string gxTpr_Extestado
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Extestado);
			}
			set { 
				sdt.gxTpr_Extestado = value;
			}
		}

		/// <summary>
		/// Unlike ExtSeq, this member is exchanged as a short with no text conversion.
		/// </summary>
		[DataMember(Name="ExtActivaPor", Order=4)]
		public  short gxTpr_Extactivapor
		{
			get { 
				return sdt.gxTpr_Extactivapor;
			}
			set { 
				sdt.gxTpr_Extactivapor = value;
			}
		}

		[DataMember(Name="ExtMiradaPor", Order=5)]
		public  String gxTpr_Extmiradapor
		{
			get { 
				return sdt.gxTpr_Extmiradapor;
			}
			set { 
				sdt.gxTpr_Extmiradapor = value;
			}
		}

		[DataMember(Name="ExtIcono", Order=6)]
		public  String gxTpr_Exticono
		{
			get { 
				return sdt.gxTpr_Exticono;
			}
			set { 
				sdt.gxTpr_Exticono = value;
			}
		}

		[DataMember(Name="ExtImagenMin", Order=7)]
		public  String gxTpr_Extimagenmin
		{
			get { 
				return sdt.gxTpr_Extimagenmin;
			}
			set { 
				sdt.gxTpr_Extimagenmin = value;
			}
		}

		[DataMember(Name="ExtImagen", Order=8)]
		public  String gxTpr_Extimagen
		{
			get { 
				return sdt.gxTpr_Extimagen;
			}
			set { 
				sdt.gxTpr_Extimagen = value;
			}
		}

		[DataMember(Name="ExtColor", Order=9)]
		public  String gxTpr_Extcolor
		{
			get { 
				return sdt.gxTpr_Extcolor;
			}
			set { 
				sdt.gxTpr_Extcolor = value;
			}
		}

		[DataMember(Name="ExtURLMasInfo", Order=10)]
		public  String gxTpr_Exturlmasinfo
		{
			get { 
				return sdt.gxTpr_Exturlmasinfo;
			}
			set { 
				sdt.gxTpr_Exturlmasinfo = value;
			}
		}

		[DataMember(Name="ExtPantallaAcceso", Order=11)]
		public  String gxTpr_Extpantallaacceso
		{
			get { 
				return sdt.gxTpr_Extpantallaacceso;
			}
			set { 
				sdt.gxTpr_Extpantallaacceso = value;
			}
		}

		[DataMember(Name="ExtParametros", Order=12)]
		public  String gxTpr_Extparametros
		{
			get { 
				return sdt.gxTpr_Extparametros;
			}
			set { 
				sdt.gxTpr_Extparametros = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed access to the base class's Sdt, cast to this record type.
		/// </summary>
		public SdtSDTDatosExtension sdt
		{
			get { 
				return (SdtSDTDatosExtension)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data-contract serializer sets members. If no record is wrapped it
		/// creates one, because each REST setter writes through sdt and would throw on null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSDTDatosExtension() ;
			}
		}
	}
	#endregion
}
