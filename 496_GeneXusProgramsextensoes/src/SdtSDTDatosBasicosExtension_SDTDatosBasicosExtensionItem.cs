/*
 * Holds one extension item (a numeric sequence plus name, state, icon, small image and color
 * strings) and makes it available to XML/SOAP serialization, JSON output and a data-contract REST
 * wrapper. Each property setter stores its value and then calls SetDirty with the field name, so
 * the base type can tell which fields were assigned. ToJSON writes the six fields under their
 * external names in a fixed order. The REST wrapper class keeps no values of its own: it reads and
 * writes through the wrapped item, turns the sequence number into text and back, and right-trims
 * the state on output.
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
	[XmlRoot(ElementName="SDTDatosBasicosExtensionItem")]
	[XmlType(TypeName="SDTDatosBasicosExtensionItem" , Namespace="" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem : GxUserType
	{
		/// <summary>
		/// Constructor used by serializers. It sets the five string fields to empty so none starts
		/// as null, while ExtSeq keeps its default of 0. No context is assigned here.
		/// </summary>
		public SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extnombre = "";

			gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extestado = "";

			gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Exticono = "";

			gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extimagenmin = "";

			gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extcolor = "";

		}

		/// <summary>
		/// Stores the caller's context first. It then resets the string fields through initialize,
		/// which gives the same starting values as the parameterless constructor.
		/// </summary>
		public SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Private and static, so JsonMap is the only user and all instances share it. It is
		/// created empty on first use, and nothing in this class adds entries.
		/// </summary>
		private static Hashtable mapper;
		/// <summary>
		/// Looks up an alternative JSON name for value. Because the table never receives entries, a
		/// Hashtable lookup returns null for every key.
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
		/// Emits one JSON property per field under the same external names used for XML. The
		/// includeState argument does not change what this body writes.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ExtSeq", gxTpr_Extseq, false);



			AddObjectProperty("ExtNombre", gxTpr_Extnombre, false);



			AddObjectProperty("ExtEstado", gxTpr_Extestado, false);



			AddObjectProperty("ExtIcono", gxTpr_Exticono, false);



			AddObjectProperty("ExtImagenMin", gxTpr_Extimagenmin, false);



			AddObjectProperty("ExtColor", gxTpr_Extcolor, false);



			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// The setter calls SetDirty on every assignment, including when the new value equals the
		/// current one, because it makes no comparison.
		/// </summary>
		[SoapElement(ElementName="ExtSeq")]
		[XmlElement(ElementName="ExtSeq")]
		public long gxTpr_Extseq
		{
			get { 
				return gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extseq; 
			}
			set { 
				gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extseq = value;
				SetDirty("Extseq");
			}
		}




		[SoapElement(ElementName="ExtNombre")]
		[XmlElement(ElementName="ExtNombre")]
		public string gxTpr_Extnombre
		{
			get { 
				return gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extnombre; 
			}
			set { 
				gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extnombre = value;
				SetDirty("Extnombre");
			}
		}




		/// <summary>
		/// Stored exactly as given; only the REST wrapper trims it, and only when reading.
		/// </summary>
		[SoapElement(ElementName="ExtEstado")]
		[XmlElement(ElementName="ExtEstado")]
		public string gxTpr_Extestado
		{
			get { 
				return gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extestado; 
			}
			set { 
				gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extestado = value;
				SetDirty("Extestado");
			}
		}




		[SoapElement(ElementName="ExtIcono")]
		[XmlElement(ElementName="ExtIcono")]
		public string gxTpr_Exticono
		{
			get { 
				return gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Exticono; 
			}
			set { 
				gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Exticono = value;
				SetDirty("Exticono");
			}
		}




		[SoapElement(ElementName="ExtImagenMin")]
		[XmlElement(ElementName="ExtImagenMin")]
		public string gxTpr_Extimagenmin
		{
			get { 
				return gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extimagenmin; 
			}
			set { 
				gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extimagenmin = value;
				SetDirty("Extimagenmin");
			}
		}




		[SoapElement(ElementName="ExtColor")]
		[XmlElement(ElementName="ExtColor")]
		public string gxTpr_Extcolor
		{
			get { 
				return gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extcolor; 
			}
			set { 
				gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extcolor = value;
				SetDirty("Extcolor");
			}
		}

		#endregion

		#region Initialization

		/// <summary>
		/// Assigns the backing fields directly rather than through the properties, so unlike the
		/// setters it makes no SetDirty calls. ExtSeq is left untouched.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extnombre = "";
			gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extestado = "";
			gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Exticono = "";
			gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extimagenmin = "";
			gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extcolor = "";
			return  ;
		}

		#endregion

		#region Declaration
		/// <summary>
		/// Backing field for gxTpr_Extseq; stays 0 until assigned.
		/// </summary>
		protected long gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extseq;

		protected string gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extnombre;

		protected string gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extestado;

		protected string gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Exticono;

		protected string gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extimagenmin;

		protected string gxTv_SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_Extcolor;

		#endregion
	}
	#region Rest interface

	/// <summary>
	/// Data-contract view of one item for REST transport. Every member forwards to the instance
	/// returned by sdt.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute( Name = "SDTDatosBasicosExtensionItem" , Namespace = "" )]
	public class SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_RESTInterface : GxGenericCollectionItem<SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_RESTInterface() : base()
		{	
		}

		public SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem_RESTInterface( SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem psdt ) : base(psdt)
		{	
		}

		#region Rest Properties


		/// <summary>
		/// Sent as text: Str formats the long into a 10-character field with no decimals, and LTrim
		/// removes the leading padding, so 42 becomes "42". On input the text is parsed by
		/// NumberUtil.Val with "." as the decimal separator. The cast to long then drops any
		/// fraction, so "42.9" would become 42.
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

		/// <summary>
		/// Trailing spaces are removed on output only; the setter passes the value through
		/// unchanged.
		/// </summary>
		[DataMember(Name="ExtEstado", Order=2)]
		public  string gxTpr_Extestado
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Extestado);
			}
			set { 
				sdt.gxTpr_Extestado = value;
			}
		}

		[DataMember(Name="ExtIcono", Order=3)]
		public  String gxTpr_Exticono
		{
			get { 
				return sdt.gxTpr_Exticono;
			}
			set { 
				sdt.gxTpr_Exticono = value;
			}
		}

		[DataMember(Name="ExtImagenMin", Order=4)]
		public  String gxTpr_Extimagenmin
		{
			get { 
				return sdt.gxTpr_Extimagenmin;
			}
			set { 
				sdt.gxTpr_Extimagenmin = value;
			}
		}

		[DataMember(Name="ExtColor", Order=5)]
		public  String gxTpr_Extcolor
		{
			get { 
				return sdt.gxTpr_Extcolor;
			}
			set { 
				sdt.gxTpr_Extcolor = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed access to the base class's Sdt, cast to this item type.
		/// </summary>
		public SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem sdt
		{
			get { 
				return (SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data-contract serializer assigns any member. If no item is wrapped it
		/// creates one, because every REST setter dereferences sdt and would otherwise throw.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSDTDatosBasicosExtension_SDTDatosBasicosExtensionItem() ;
			}
		}
	}
	#endregion
}
