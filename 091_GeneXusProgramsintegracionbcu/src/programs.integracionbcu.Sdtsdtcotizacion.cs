/*
 * Carries four request values: a list of short Moneda codes, FechaDesde and FechaHasta kept as
 * plain strings, and a short Grupo. They are serialized to XML as root Entrada in namespace cot,
 * to JSON by ToJSON, and through SdtSDTCotizacion_RESTInterface for data-contract bodies. Moneda
 * is created lazily and has a separate null flag, gxTv_SdtSDTCotizacion_Moneda_N, which initialize
 * and SetNull set to 1 and the typed getter and both setters clear to 0. The REST wrapper asks
 * ShouldSerializegxTpr_Moneda_GxSimpleCollection_Json whether to emit Moneda, so a null or empty
 * list is left out of the contract.
 */
using System;
using System.Collections;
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
	[XmlRoot(ElementName="Entrada")]
	[XmlType(TypeName="Entrada" , Namespace="cot" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTCotizacion : GxUserType
	{
		/// <summary>
		/// Only the two date strings are set here. The Moneda null flag keeps its default of 0,
		/// whereas the context constructor's initialize sets it to 1.
		/// </summary>
		public SdtSDTCotizacion( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTCotizacion_Fechadesde = "";

			gxTv_SdtSDTCotizacion_Fechahasta = "";

		}

		public SdtSDTCotizacion(IGxContext context)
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

		public override void ToJSON(bool includeState)
		{
			// Reads the field rather than the property so that building JSON does not create an
			// empty list. A null Moneda is omitted, but an empty one is still written.
			if (gxTv_SdtSDTCotizacion_Moneda != null)
				AddObjectProperty("Moneda", gxTv_SdtSDTCotizacion_Moneda, false);

			AddObjectProperty("FechaDesde", gxTpr_Fechadesde, false);


			AddObjectProperty("FechaHasta", gxTpr_Fechahasta, false);


			AddObjectProperty("Grupo", gxTpr_Grupo, false);
		}

		[SoapElement(ElementName="Moneda" )]
		[XmlArray(ElementName="Moneda"  )]
		[XmlArrayItemAttribute( ElementName="item"  , IsNullable=false )]
		public GxSimpleCollection<short> gxTpr_Moneda_GxSimpleCollection
		{
			// Reading through the XML accessor creates the list so the serializer has one to add
			// items to. Unlike gxTpr_Moneda, it leaves the null flag as it is.
			get {
				if ( gxTv_SdtSDTCotizacion_Moneda == null )
				{
					gxTv_SdtSDTCotizacion_Moneda = new GxSimpleCollection<short>();
				}
				return gxTv_SdtSDTCotizacion_Moneda;
			}

			set {
				// The list created here is replaced on the next line by value, and this path
				// raises no SetDirty.
				if ( gxTv_SdtSDTCotizacion_Moneda == null )
				{
					gxTv_SdtSDTCotizacion_Moneda = new GxSimpleCollection<short>();
				}
				gxTv_SdtSDTCotizacion_Moneda_N = 0;
				gxTv_SdtSDTCotizacion_Moneda = value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<short> gxTpr_Moneda
		{
			// Any read through this getter counts as a use: it creates the list if needed and
			// clears the null flag.
			get {
				if ( gxTv_SdtSDTCotizacion_Moneda == null )
				{
					gxTv_SdtSDTCotizacion_Moneda = new GxSimpleCollection<short>();
				}
				gxTv_SdtSDTCotizacion_Moneda_N = 0;
				return gxTv_SdtSDTCotizacion_Moneda ;
			}

			set {
				gxTv_SdtSDTCotizacion_Moneda_N = 0;
				gxTv_SdtSDTCotizacion_Moneda = value;
				SetDirty("Moneda");
			}

		}

		public void gxTv_SdtSDTCotizacion_Moneda_SetNull()
		{
			gxTv_SdtSDTCotizacion_Moneda_N = 1;
			gxTv_SdtSDTCotizacion_Moneda = null;
		}

		public bool gxTv_SdtSDTCotizacion_Moneda_IsNull()
		{
			// Checks only the reference, not the _N flag, so after a read through gxTpr_Moneda
			// this returns false even when the list is empty.
			if (gxTv_SdtSDTCotizacion_Moneda == null)
			{
				return true ;
			}
			return false ;
		}
		public bool ShouldSerializegxTpr_Moneda_GxSimpleCollection_Json()
		{
			if (gxTv_SdtSDTCotizacion_Moneda == null)
			{
				return false ;
			}
			if (gxTv_SdtSDTCotizacion_Moneda.Count == 0)
			{
				return false ;
			}
			return true ;
		}




		[SoapElement(ElementName="FechaDesde" )]
		[XmlElement(ElementName="FechaDesde" )]
		public string gxTpr_Fechadesde
		{
			get {
				return gxTv_SdtSDTCotizacion_Fechadesde ;
			}

			set {
				gxTv_SdtSDTCotizacion_Fechadesde = value;
				SetDirty("Fechadesde");
			}

		}




		[SoapElement(ElementName="FechaHasta" )]
		[XmlElement(ElementName="FechaHasta" )]
		public string gxTpr_Fechahasta
		{
			get {
				return gxTv_SdtSDTCotizacion_Fechahasta ;
			}

			set {
				gxTv_SdtSDTCotizacion_Fechahasta = value;
				SetDirty("Fechahasta");
			}

		}




		[SoapElement(ElementName="Grupo" )]
		[XmlElement(ElementName="Grupo" )]
		public short gxTpr_Grupo
		{
			get {
				return gxTv_SdtSDTCotizacion_Grupo ;
			}

			set {
				gxTv_SdtSDTCotizacion_Grupo = value;
				SetDirty("Grupo");
			}

		}




		public void initialize( )
		{
			gxTv_SdtSDTCotizacion_Moneda_N = 1;
			gxTv_SdtSDTCotizacion_Fechadesde = "";

			gxTv_SdtSDTCotizacion_Fechahasta = "";

			return  ;
		}



		#region Declaration

		protected short gxTv_SdtSDTCotizacion_Moneda_N;
		protected GxSimpleCollection<short> gxTv_SdtSDTCotizacion_Moneda = null;
		protected string gxTv_SdtSDTCotizacion_Fechadesde  ;

		protected string gxTv_SdtSDTCotizacion_Fechahasta  ;

		protected short gxTv_SdtSDTCotizacion_Grupo  ;

		#endregion
	}
	#region Rest interface
	[DataContract(Name=@"Entrada", Namespace="cot")]
	public class SdtSDTCotizacion_RESTInterface : GxGenericCollectionItem<SdtSDTCotizacion>, System.Web.SessionState.IRequiresSessionState
	{

		public SdtSDTCotizacion_RESTInterface(): base()
		{
		}

		public SdtSDTCotizacion_RESTInterface(SdtSDTCotizacion psdt): base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="Moneda", Order=0, EmitDefaultValue=false)]
		public GxSimpleCollection<short> gxTpr_Moneda
		{
			get { 
					// Returning null for a null or empty list lets EmitDefaultValue=false drop the
					// Moneda member entirely.
					return (sdt.ShouldSerializegxTpr_Moneda_GxSimpleCollection_Json()) ? sdt.gxTpr_Moneda : null;
				}

			set { 
					sdt.gxTpr_Moneda = value;
				}
		}

		[DataMember(Name="FechaDesde", Order=1)]
		public  string gxTpr_Fechadesde
		{
			get { 
					return sdt.gxTpr_Fechadesde;
				}

			set { 
					sdt.gxTpr_Fechadesde = value;
				}
		}

		[DataMember(Name="FechaHasta", Order=2)]
		public  string gxTpr_Fechahasta
		{
			get { 
					return sdt.gxTpr_Fechahasta;
				}

			set { 
					sdt.gxTpr_Fechahasta = value;
				}
		}

		[DataMember(Name="Grupo", Order=3)]
		public  short gxTpr_Grupo
		{
			get { 
					return sdt.gxTpr_Grupo;
				}

			set { 
					sdt.gxTpr_Grupo = value;
				}
		}

		#endregion



		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.Programs.integracionbcu.SdtSDTCotizacion() ;
			}
		}

		#region Rest Properties
		public SdtSDTCotizacion sdt
		{
			get { 
				return (SdtSDTCotizacion)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		#endregion
	}
	#endregion
}
