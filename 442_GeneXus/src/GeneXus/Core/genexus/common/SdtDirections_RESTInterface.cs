/*
 * Presents an SdtDirections to DataContract serialization for REST, exposing its routes and
 * messages as collections of their own REST wrappers. Getters build a new wrapper collection over
 * the backing list on each call. Setters copy the incoming items into the backing collections.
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
	[DataContract(Name = @"Directions", Namespace = "GeneXus")]
	[GxJsonSerialization("default")]
	public class SdtDirections_RESTInterface : GxGenericCollectionItem<SdtDirections>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDirections_RESTInterface(): base()
		{	
		}

		public SdtDirections_RESTInterface( SdtDirections psdt ): base(psdt)
		{	
		}

		[DataMember(Name="Routes", Order=0, EmitDefaultValue=false)]
		public GxGenericCollection<SdtRoute_RESTInterface> gxTpr_Routes
		{
			get {
				// Returns null for a missing or empty list; with EmitDefaultValue false, the
				// Routes member is then left out of the output.
				if( sdt.ShouldSerializegxTpr_Routes_GXBaseCollection_Json())return  new GxGenericCollection<SdtRoute_RESTInterface>(  sdt.gxTpr_Routes) ;
				else
					return null;
			}

			set {
				// Reading sdt.gxTpr_Routes creates the backing list if needed and marks Routes
				// dirty before the items are loaded.
				value.LoadCollection(sdt.gxTpr_Routes);
			}

		}

		[DataMember(Name="Messages", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtMessages_Message_RESTInterface> gxTpr_Messages
		{
			get {
				if( sdt.ShouldSerializegxTpr_Messages_GXBaseCollection_Json())return  new GxGenericCollection<SdtMessages_Message_RESTInterface>(  sdt.gxTpr_Messages) ;
				else
					return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Messages);
			}

		}

		public SdtDirections sdt
		{
			get { 
				return (SdtDirections)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// DataContract deserialization does not run constructors, so this supplies the backing
			// SdtDirections before any member is set.
			if ( sdt == null )
			{
				sdt = new SdtDirections() ;
			}
		}

	}
}
