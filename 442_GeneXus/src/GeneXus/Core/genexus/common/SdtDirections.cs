/*
 * Holds a list of routes and a list of messages, each a lazily created collection with a null
 * flag, and serializes them to JSON, XML and SOAP. Each collection has two properties. The
 * *_GXBaseCollection one, used by XML and SOAP, only creates the list on read. The plain one also
 * clears the null flag and marks the member dirty, even when it is only read. JSON output includes
 * a collection only when it is not null, while the ShouldSerialize methods report content only for
 * non-empty lists.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.ServiceModel;
using System.Reflection;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.common{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="Directions")]
	[XmlType(TypeName="Directions" , Namespace="GeneXus" )]
	[Serializable]
	public class SdtDirections : GxUserType
	{
		public SdtDirections( )
		{
		}

		public SdtDirections(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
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
			// A collection that exists but holds zero items is still written here; only one never
			// created, or cleared by SetNull, is skipped.
			if ( gxTv_SdtDirections_Routes != null )
			{
				AddObjectProperty("Routes", gxTv_SdtDirections_Routes, false);
			}
			if ( gxTv_SdtDirections_Messages != null )
			{
				AddObjectProperty("Messages", gxTv_SdtDirections_Messages, false);
			}
			return;
		}
		#endregion

		#region Properties

		[  SoapElement( ElementName = "Routes" )]
		[  XmlArray( ElementName = "Routes"  )]
		[  XmlArrayItem( ElementName = "Route" , IsNullable=false )]
		public GXBaseCollection<SdtRoute> gxTpr_Routes_GXBaseCollection
		{
			get {
				if ( gxTv_SdtDirections_Routes == null )
				{
					gxTv_SdtDirections_Routes = new GXBaseCollection<SdtRoute>( context, "Route", "");
				}
				return gxTv_SdtDirections_Routes  ;
			}

			set {
				gxTv_SdtDirections_Routes_N = false;
				gxTv_SdtDirections_Routes = value;
			}

		}

		[ System.Xml.Serialization.XmlIgnore]
		[ SoapIgnore]
		public GXBaseCollection<SdtRoute> gxTpr_Routes
		{
			get {
				if ( gxTv_SdtDirections_Routes == null )
				{
					gxTv_SdtDirections_Routes = new GXBaseCollection<SdtRoute>( context, "Route", "");
				}
				 // Reading through this property counts as a change: it clears the null flag and
				 // marks Routes dirty, so even a read-only access makes Routes look set.
				 gxTv_SdtDirections_Routes_N = false;
				SetDirty("Routes");
				return gxTv_SdtDirections_Routes  ;
			}

			set {
				gxTv_SdtDirections_Routes_N = false;
				gxTv_SdtDirections_Routes = value;
				SetDirty("Routes");
			}

		}

		/// <summary>
		/// Clears both the flag and the reference; the next read of either Routes property creates
		/// a new empty collection.
		/// </summary>
		public void gxTv_SdtDirections_Routes_SetNull()
		{
			gxTv_SdtDirections_Routes_N = true;
			gxTv_SdtDirections_Routes = null;
		}

		public bool gxTv_SdtDirections_Routes_IsNull()
		{
			// Checks only the reference. After a read through gxTpr_Routes_GXBaseCollection, which
			// creates the list without clearing the flag, this returns false while the flag is
			// still true.
			return (gxTv_SdtDirections_Routes==null) ;
		}

		public bool ShouldSerializegxTpr_Routes_GXBaseCollection_Json()
		{
			// Example: a collection with 0 routes gives false, and one with 2 routes gives true.
			return (gxTv_SdtDirections_Routes != null && gxTv_SdtDirections_Routes.Count > 0);
		}

		[  SoapElement( ElementName = "Messages" )]
		[  XmlArray( ElementName = "Messages"  )]
		[  XmlArrayItem( ElementName = "Message" , IsNullable=false )]
		public GXBaseCollection<SdtMessages_Message> gxTpr_Messages_GXBaseCollection
		{
			get {
				if ( gxTv_SdtDirections_Messages == null )
				{
					gxTv_SdtDirections_Messages = new GXBaseCollection<SdtMessages_Message>( context, "Messages", "");
				}
				return gxTv_SdtDirections_Messages  ;
			}

			set {
				gxTv_SdtDirections_Messages_N = false;
				gxTv_SdtDirections_Messages = value;
			}

		}

		[ System.Xml.Serialization.XmlIgnore]
		[ SoapIgnore]
		public GXBaseCollection<SdtMessages_Message> gxTpr_Messages
		{
			get {
				if ( gxTv_SdtDirections_Messages == null )
				{
					gxTv_SdtDirections_Messages = new GXBaseCollection<SdtMessages_Message>( context, "Messages", "");
				}
				 gxTv_SdtDirections_Messages_N = false;
				SetDirty("Messages");
				return gxTv_SdtDirections_Messages  ;
			}

			set {
				gxTv_SdtDirections_Messages_N = false;
				gxTv_SdtDirections_Messages = value;
				SetDirty("Messages");
			}

		}

		public void gxTv_SdtDirections_Messages_SetNull()
		{
			gxTv_SdtDirections_Messages_N = true;
			gxTv_SdtDirections_Messages = null;
		}

		public bool gxTv_SdtDirections_Messages_IsNull()
		{
			return (gxTv_SdtDirections_Messages==null) ;
		}

		public bool ShouldSerializegxTpr_Messages_GXBaseCollection_Json()
		{
			return (gxTv_SdtDirections_Messages != null && gxTv_SdtDirections_Messages.Count > 0);
		}

		/// <summary>
		/// True when at least one of the two collections has items; if both are null or empty it
		/// gives false.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return  (ShouldSerializegxTpr_Routes_GXBaseCollection_Json() || ShouldSerializegxTpr_Messages_GXBaseCollection_Json())  ;
		}

		#endregion

		#region Declaration
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}

		}

		/// <summary>
		/// Sets both null flags; the parameterless constructor does not call this, so there the
		/// flags keep their default of false.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtDirections_Routes_N = true;
			gxTv_SdtDirections_Messages_N = true;
		}
		protected bool gxTv_SdtDirections_Routes_N;
		protected bool gxTv_SdtDirections_Messages_N;
		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps = new GXTypeInfo();

		#endregion

		#region Declaration
		protected GXBaseCollection<SdtRoute> gxTv_SdtDirections_Routes = null;
		protected GXBaseCollection<SdtMessages_Message> gxTv_SdtDirections_Messages = null;

		#endregion
	}
}
