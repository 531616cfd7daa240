/*
 * Presents an SdtLocationPickerParameters to DataContract serialization for REST, with three
 * members in a fixed order: initial location, map type and whether to show the user's location.
 * Each property reads and writes straight through to the wrapped object. Only the location is
 * converted, between text and a Geospatial value.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mime;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.XML;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.ServiceModel;
using System.Xml.XPath;
using GeneXus.Http;
namespace GeneXus.Core.genexus.common{
	[DataContract(Name = "LocationPickerParameters", Namespace = "GeneXus")]
	[GxJsonSerialization("default")]
	public class SdtLocationPickerParameters_RESTInterface : GxGenericCollectionItem<SdtLocationPickerParameters>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtLocationPickerParameters_RESTInterface(): base()
		{	
		}

		public SdtLocationPickerParameters_RESTInterface( SdtLocationPickerParameters psdt ): base(psdt)
		{	
		}

		[DataMember( Name = "InitialLocation" , Order = 0 )]
		public  string gxTpr_Initiallocation
		{
			get {
				// The location travels as text: its ToString form on output, while on input the
				// string is passed to the Geospatial constructor.
				return sdt.gxTpr_Initiallocation.ToString();
			}

			set {
				sdt.gxTpr_Initiallocation = new GeneXus.Utils.Geospatial(value);
			}

		}

		[DataMember( Name = "MapType" , Order = 1 )]
		public  short gxTpr_Maptype
		{
			get {
				return sdt.gxTpr_Maptype;
			}

			set {
				sdt.gxTpr_Maptype = value;
			}

		}

		[DataMember( Name = "ShowMyLocation" , Order = 2 )]
		public  bool gxTpr_Showmylocation
		{
			get {
				return sdt.gxTpr_Showmylocation;
			}

			set {
				sdt.gxTpr_Showmylocation = value;
			}

		}

		public SdtLocationPickerParameters sdt
		{
			get { 
				return (SdtLocationPickerParameters)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Deserialization skips constructors, so a fresh backing object is created here before
			// members are assigned.
			if ( sdt == null )
			{
				sdt = new SdtLocationPickerParameters() ;
			}
		}

	}
}
