/*
 * Defines serializable data types for a push notification and an event: an event with a name and
 * name/value parameters, and a notification with an id, localized text and title, and appearance,
 * actions and advanced sections. Each data class keeps its values in protected fields and exposes
 * them through gxTpr_ properties that call SetDirty. Nested objects and collections are created on
 * first read, and ToJSON writes nested members only when their field is non-null. Each data class
 * has a _RESTInterface wrapper for DataContract serialization that right-trims strings and emits
 * nested members only when the matching ShouldSerialize check passes.
 */
using System;
using System.Security;
using System.Security.Cryptography;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml;
namespace GeneXus.Core.genexus.common.notifications
{
	/// <summary>
	/// Event payload: a name plus an optional collection of name/value parameters. It is written to
	/// XML under the root "Event" in the "GeneXus" namespace, and to JSON through ToJSON.
	/// </summary>
	[XmlRoot(ElementName="Event")]
	[XmlType(TypeName="Event", Namespace="GeneXus" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtEvent : GxUserType
	{
		/// <summary>
		/// Used by serializers that need a parameterless constructor. It sets only Name, so the
		/// Parameters null flag keeps its default of false, unlike after initialize.
		/// </summary>
		public SdtEvent( )
		{
			/* Constructor for serialization */
			gxTv_SdtEvent_Name = "";

		}

		/// <summary>
		/// Stores the context before initialize so that nested objects created later by the lazy
		/// getters receive it.
		/// </summary>
		public SdtEvent(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by every SdtEvent instance and created on the first JsonMap call.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			// The Hashtable indexer gives null for a key that is absent, and casting null to
			// string stays null, so an unknown key returns null rather than throwing.
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// includeState is not read. Name is always written, while Parameters is written only when
		/// its field holds a collection, even an empty one.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTpr_Name, false);
			// This tests the field and not the property, because reading gxTpr_Parameters would
			// create an empty collection and force it into the output.
			if (gxTv_SdtEvent_Parameters != null)
			{
				AddObjectProperty("Parameters", gxTv_SdtEvent_Parameters, false);
			}
			return;
		}

		#endregion

		#region Properties

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtEvent_Name ;
			}
			set {
				gxTv_SdtEvent_Name = value;
				SetDirty("Name");
			}
		}




		[SoapElement(ElementName="Parameters" )]
		[XmlArray(ElementName="Parameters"   )]
		[XmlArrayItemAttribute(ElementName="Parameter", IsNullable=false)]

		public GXBaseCollection<SdtEvent_Parameter> gxTpr_Parameters
		{
			// Creates the collection on first read with the item type name "Event.Parameter".
			// SetDirty("Parameters") runs on every read, including reads that only inspect the
			// collection, and the null flag is left unchanged.
			get {
				if ( gxTv_SdtEvent_Parameters == null )
				{
					gxTv_SdtEvent_Parameters = new GXBaseCollection<SdtEvent_Parameter>(context, "Event.Parameter", "");
				}
				SetDirty("Parameters");
				return gxTv_SdtEvent_Parameters ;
			}
			// Assigning clears the null flag even when the assigned value is null, so the flag and
			// the field can disagree until SetNull runs.
			set {
				gxTv_SdtEvent_Parameters_N = false;

				gxTv_SdtEvent_Parameters = value;
				SetDirty("Parameters");
			}
		}
		public void gxTv_SdtEvent_Parameters_SetNull()
		{
			gxTv_SdtEvent_Parameters_N = true;
			gxTv_SdtEvent_Parameters = null;
		}
		/// <summary>
		/// Tests only the field and ignores the _N flag, so a collection set to null through the
		/// setter also counts as null.
		/// </summary>
		public bool gxTv_SdtEvent_Parameters_IsNull()
		{
			return (gxTv_SdtEvent_Parameters==null) ;
		}
		/// <summary>
		/// Used by the REST wrapper. It needs a non-null collection with at least one item, so a
		/// collection of 0 items gives false here, although ToJSON would still write it.
		/// </summary>
		public bool ShouldSerializegxTpr_Parameters_GxSimpleCollection_Json()
		{
			return (gxTv_SdtEvent_Parameters != null) && (gxTv_SdtEvent_Parameters.Count > 0);
		}








		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		/// <summary>
		/// The backing field is static, so setting TypeInfo on one SdtEvent changes it for every
		/// instance of the class.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Resets Name to an empty string and raises the Parameters null flag. It does not clear a
		/// collection that is already attached.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtEvent_Name = "";

			gxTv_SdtEvent_Parameters_N = true;

			return;
		}

		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		
		protected string gxTv_SdtEvent_Name;

		/// <summary>
		/// Raised by initialize and SetNull and cleared by the setter. None of the shown methods
		/// read it.
		/// </summary>
		protected bool gxTv_SdtEvent_Parameters_N;

		protected GeneXus.Utils.GXBaseCollection<SdtEvent_Parameter> gxTv_SdtEvent_Parameters = null ;

		#endregion

	}

	/// <summary>
	/// DataContract view of an SdtEvent. Each property reads or writes through the wrapped sdt
	/// instead of holding its own copy.
	/// </summary>
	[DataContract(Name=@"Event", Namespace="GeneXus")]
	[GxJsonSerialization("default")]
	public class SdtEvent_RESTInterface : GxGenericCollectionItem<SdtEvent>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtEvent_RESTInterface( ) : base()
		{
		}

		public SdtEvent_RESTInterface( SdtEvent psdt ) : base(psdt)
		{
		}


		[DataMember(Name="Name", Order=0)]
		public  String gxTpr_Name
		{
			// Trailing spaces are removed on output: a stored name "Push  " is emitted as "Push".
			get {
				return StringUtil.RTrim( sdt.gxTpr_Name) ;
			}
			set {
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Parameters", Order=1, EmitDefaultValue=false)]
		public GxGenericCollection<SdtEvent_Parameter_RESTInterface> gxTpr_Parameters
		{
			// Checks first through the SDT, so an empty or absent collection is neither created
			// nor emitted. With EmitDefaultValue=false the returned null leaves Parameters out of
			// the output, and each read builds a fresh wrapper.
			get {
				if ( sdt.ShouldSerializegxTpr_Parameters_GxSimpleCollection_Json() )
					return new GxGenericCollection<SdtEvent_Parameter_RESTInterface>(sdt.gxTpr_Parameters) ;
				return null;
			}
			set {
				// Hands the SDT's collection, created on demand by the getter, to the incoming
				// wrapper's LoadCollection.
				value.LoadCollection(sdt.gxTpr_Parameters) ;
			}
		}


		#region Original code
		/// <summary>
		/// Typed access to the base class's Sdt object, cast to SdtEvent.
		/// </summary>
		public SdtEvent sdt
		{
			get { 
				return (SdtEvent)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization builds this wrapper without running its constructors, so
		/// Sdt would be null when the member setters run. This hook runs before any member is set
		/// and supplies an empty SdtEvent.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtEvent() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// A single name/value pair inside an event. Both values are plain strings.
	/// </summary>
	[XmlRoot(ElementName="Event.Parameter")]
	[XmlType(TypeName="Event.Parameter", Namespace="GeneXus" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtEvent_Parameter : GxUserType
	{
		/// <summary>
		/// Sets both strings to empty, so a parameter built for deserialization never returns null
		/// before its values are assigned.
		/// </summary>
		public SdtEvent_Parameter( )
		{
			/* Constructor for serialization */
			gxTv_SdtEvent_Parameter_Name = "";

			gxTv_SdtEvent_Parameter_Value = "";

		}

		public SdtEvent_Parameter(IGxContext context)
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

		/// <summary>
		/// includeState is not read. Name and Value are always written, in that order.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Name", gxTpr_Name, false);


			AddObjectProperty("Value", gxTpr_Value, false);
			return;
		}

		#endregion

		#region Properties

		[SoapElement(ElementName="Name" )]
		[XmlElement(ElementName="Name")]
		public string gxTpr_Name
		{
			get {
				return gxTv_SdtEvent_Parameter_Name ;
			}
			set {
				gxTv_SdtEvent_Parameter_Name = value;
				SetDirty("Name");
			}
		}




		[SoapElement(ElementName="Value" )]
		[XmlElement(ElementName="Value")]
		public string gxTpr_Value
		{
			get {
				return gxTv_SdtEvent_Parameter_Value ;
			}
			set {
				gxTv_SdtEvent_Parameter_Value = value;
				SetDirty("Value");
			}
		}








		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		[XmlIgnore]
		[SoapIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Resets both strings to empty, which leaves the same state as the parameterless
		/// constructor.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtEvent_Parameter_Name = "";

			gxTv_SdtEvent_Parameter_Value = "";

			return;
		}

		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		
		protected string gxTv_SdtEvent_Parameter_Name;

		protected string gxTv_SdtEvent_Parameter_Value;

		#endregion

	}

	/// <summary>
	/// DataContract view of one event parameter. Values pass straight through to the wrapped SDT.
	/// </summary>
	[DataContract(Name=@"Event.Parameter", Namespace="GeneXus")]
	[GxJsonSerialization("wrapped")]
	public class SdtEvent_Parameter_RESTInterface : GxGenericCollectionItem<SdtEvent_Parameter>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtEvent_Parameter_RESTInterface( ) : base()
		{
		}

		public SdtEvent_Parameter_RESTInterface( SdtEvent_Parameter psdt ) : base(psdt)
		{
		}


		[DataMember(Name="Name", Order=0)]
		public  String gxTpr_Name
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Name) ;
			}
			set {
				sdt.gxTpr_Name = value;
			}
		}

		[DataMember(Name="Value", Order=1)]
		public  String gxTpr_Value
		{
			get {
				// Trailing spaces are trimmed on output only. The stored value keeps them.
				return StringUtil.RTrim( sdt.gxTpr_Value) ;
			}
			set {
				sdt.gxTpr_Value = value;
			}
		}


		#region Original code
		public SdtEvent_Parameter sdt
		{
			get { 
				return (SdtEvent_Parameter)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies an empty SdtEvent_Parameter before deserialized members are assigned, since the
		/// serializer does not run constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtEvent_Parameter() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Notification payload: a string id, localized Text and Title, and optional Appearance,
	/// Actions and Advanced sections, each a nested object that is created on demand.
	/// </summary>
	[XmlRoot(ElementName="Notification")]
	[XmlType(TypeName="Notification", Namespace="GeneXus" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtNotification : GxUserType
	{
		/// <summary>
		/// Raises the null flags for Text and Title only. The Appearance, Actions and Advanced
		/// flags stay false here, while initialize raises all five.
		/// </summary>
		public SdtNotification( )
		{
			/* Constructor for serialization */
			gxTv_SdtNotification_Id = "";

			gxTv_SdtNotification_Text_N = true;
			gxTv_SdtNotification_Title_N = true;
		}

		public SdtNotification(IGxContext context)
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

		/// <summary>
		/// Id is always written. Each nested member is written only when its field is non-null, in
		/// the order Text, Title, Appearance, Actions, Advanced.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Id", gxTpr_Id, false);
			// Any earlier read of gxTpr_Text creates an empty SdtLocalizedText, which then appears
			// in the output. This check therefore reflects reads as well as assignments.
			if (gxTv_SdtNotification_Text != null)
			{
				AddObjectProperty("Text", gxTv_SdtNotification_Text, false);
			}
			if (gxTv_SdtNotification_Title != null)
			{
				AddObjectProperty("Title", gxTv_SdtNotification_Title, false);
			}
			if (gxTv_SdtNotification_Appearance != null)
			{
				AddObjectProperty("Appearance", gxTv_SdtNotification_Appearance, false);
			}
			if (gxTv_SdtNotification_Actions != null)
			{
				AddObjectProperty("Actions", gxTv_SdtNotification_Actions, false);
			}
			if (gxTv_SdtNotification_Advanced != null)
			{
				AddObjectProperty("Advanced", gxTv_SdtNotification_Advanced, false);
			}
			return;
		}

		#endregion

		#region Properties

		[SoapElement(ElementName="Id" )]
		[XmlElement(ElementName="Id")]
		public string gxTpr_Id
		{
			get {
				return gxTv_SdtNotification_Id ;
			}
			set {
				gxTv_SdtNotification_Id = value;
				SetDirty("Id");
			}
		}




		[SoapElement(ElementName="Text" )]
		[XmlElement(ElementName="Text")]
		public SdtLocalizedText gxTpr_Text
		{
			// Creates the text on first read and calls SetDirty only at that moment, unlike the
			// Appearance, Actions and Advanced getters, which mark their field dirty on every
			// read. The Text null flag is not cleared here.
			get {
				if ( gxTv_SdtNotification_Text == null )
				{
					gxTv_SdtNotification_Text = new SdtLocalizedText(context);
					SetDirty("Text");
				}

				return gxTv_SdtNotification_Text ;
			}
			set {
				// Unlike the section setters, this one leaves the Text null flag as it was.
				gxTv_SdtNotification_Text = value;
				SetDirty("Text");
			}
		}
		public void gxTv_SdtNotification_Text_SetNull()
		{
			gxTv_SdtNotification_Text_N = true;
			gxTv_SdtNotification_Text = null;
		}
		public bool gxTv_SdtNotification_Text_IsNull()
		{
			return (gxTv_SdtNotification_Text==null) ;
		}
		/// <summary>
		/// Only a non-null Text is sent by the REST wrapper. Nothing about its content is checked.
		/// </summary>
		public bool ShouldSerializegxTpr_Text_Json()
		{
			return (gxTv_SdtNotification_Text != null);
		}

		[SoapElement(ElementName="Title" )]
		[XmlElement(ElementName="Title")]
		public SdtLocalizedText gxTpr_Title
		{
			get {
				if ( gxTv_SdtNotification_Title == null )
				{
					gxTv_SdtNotification_Title = new SdtLocalizedText(context);
					SetDirty("Title");
				}

				return gxTv_SdtNotification_Title ;
			}
			set {
				gxTv_SdtNotification_Title = value;
				SetDirty("Title");
			}
		}
		public void gxTv_SdtNotification_Title_SetNull()
		{
			gxTv_SdtNotification_Title_N = true;
			gxTv_SdtNotification_Title = null;
		}
		public bool gxTv_SdtNotification_Title_IsNull()
		{
			return (gxTv_SdtNotification_Title==null) ;
		}
		public bool ShouldSerializegxTpr_Title_Json()
		{
			return (gxTv_SdtNotification_Title != null);
		}

		[SoapElement(ElementName="Appearance" )]
		[XmlElement(ElementName="Appearance")]
		public SdtNotification_Appearance gxTpr_Appearance
		{
			// Creates the section on first read, clears its null flag and marks it dirty on every
			// read. After any read the section is non-null and is emitted by ToJSON.
			get {
				if ( gxTv_SdtNotification_Appearance == null )
				{
					gxTv_SdtNotification_Appearance = new SdtNotification_Appearance(context);
				}
				gxTv_SdtNotification_Appearance_N = false;
				SetDirty("Appearance");
				return gxTv_SdtNotification_Appearance ;
			}
			set {
				gxTv_SdtNotification_Appearance_N = false;

				gxTv_SdtNotification_Appearance = value;
				SetDirty("Appearance");
			}
		}
		public void gxTv_SdtNotification_Appearance_SetNull()
		{
			gxTv_SdtNotification_Appearance_N = true;
			gxTv_SdtNotification_Appearance = null;
		}
		public bool gxTv_SdtNotification_Appearance_IsNull()
		{
			return (gxTv_SdtNotification_Appearance==null) ;
		}
		public bool ShouldSerializegxTpr_Appearance_Json()
		{
			// SdtNotification_Appearance.ShouldSerializeSdtJson returns true, so for this section
			// a non-null field is enough.
			return (gxTv_SdtNotification_Appearance != null) && gxTv_SdtNotification_Appearance.ShouldSerializeSdtJson();
		}




		[SoapElement(ElementName="Actions" )]
		[XmlElement(ElementName="Actions")]
		public SdtNotification_Actions gxTpr_Actions
		{
			get {
				if ( gxTv_SdtNotification_Actions == null )
				{
					gxTv_SdtNotification_Actions = new SdtNotification_Actions(context);
				}
				gxTv_SdtNotification_Actions_N = false;
				SetDirty("Actions");
				return gxTv_SdtNotification_Actions ;
			}
			set {
				gxTv_SdtNotification_Actions_N = false;

				gxTv_SdtNotification_Actions = value;
				SetDirty("Actions");
			}
		}
		public void gxTv_SdtNotification_Actions_SetNull()
		{
			gxTv_SdtNotification_Actions_N = true;
			gxTv_SdtNotification_Actions = null;
		}
		public bool gxTv_SdtNotification_Actions_IsNull()
		{
			return (gxTv_SdtNotification_Actions==null) ;
		}
		public bool ShouldSerializegxTpr_Actions_Json()
		{
			// The result also depends on SdtNotification_Actions.ShouldSerializeSdtJson, beyond
			// the null test.
			return (gxTv_SdtNotification_Actions != null) && gxTv_SdtNotification_Actions.ShouldSerializeSdtJson();
		}




		[SoapElement(ElementName="Advanced" )]
		[XmlElement(ElementName="Advanced")]
		public SdtNotification_Advanced gxTpr_Advanced
		{
			get {
				if ( gxTv_SdtNotification_Advanced == null )
				{
					gxTv_SdtNotification_Advanced = new SdtNotification_Advanced(context);
				}
				gxTv_SdtNotification_Advanced_N = false;
				SetDirty("Advanced");
				return gxTv_SdtNotification_Advanced ;
			}
			set {
				gxTv_SdtNotification_Advanced_N = false;

				gxTv_SdtNotification_Advanced = value;
				SetDirty("Advanced");
			}
		}
		public void gxTv_SdtNotification_Advanced_SetNull()
		{
			gxTv_SdtNotification_Advanced_N = true;
			gxTv_SdtNotification_Advanced = null;
		}
		public bool gxTv_SdtNotification_Advanced_IsNull()
		{
			return (gxTv_SdtNotification_Advanced==null) ;
		}
		public bool ShouldSerializegxTpr_Advanced_Json()
		{
			return (gxTv_SdtNotification_Advanced != null) && gxTv_SdtNotification_Advanced.ShouldSerializeSdtJson();
		}


		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		[XmlIgnore]
		[SoapIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Resets Id to an empty string and raises the null flags for all five nested members.
		/// Fields that already hold objects keep them.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtNotification_Id = "";

			gxTv_SdtNotification_Text_N = true;
			gxTv_SdtNotification_Title_N = true;
			gxTv_SdtNotification_Appearance_N = true;
			gxTv_SdtNotification_Actions_N = true;
			gxTv_SdtNotification_Advanced_N = true;
			return;
		}

		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		
		protected string gxTv_SdtNotification_Id;

		protected bool gxTv_SdtNotification_Text_N;
		protected SdtLocalizedText gxTv_SdtNotification_Text = null ;
		protected bool gxTv_SdtNotification_Title_N;
		protected SdtLocalizedText gxTv_SdtNotification_Title = null ;
		protected bool gxTv_SdtNotification_Appearance_N;
		protected SdtNotification_Appearance gxTv_SdtNotification_Appearance = null ;
		protected bool gxTv_SdtNotification_Actions_N;
		protected SdtNotification_Actions gxTv_SdtNotification_Actions = null ;
		protected bool gxTv_SdtNotification_Advanced_N;
		protected SdtNotification_Advanced gxTv_SdtNotification_Advanced = null ;

		#endregion

	}

	/// <summary>
	/// DataContract view of an SdtNotification. Each nested member is wrapped in its own
	/// _RESTInterface type and is emitted only when the SDT's matching ShouldSerialize check
	/// returns true.
	/// </summary>
	[DataContract(Name=@"Notification", Namespace="GeneXus")]
	[GxJsonSerialization("default")]
	public class SdtNotification_RESTInterface : GxGenericCollectionItem<SdtNotification>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtNotification_RESTInterface( ) : base()
		{
		}

		public SdtNotification_RESTInterface( SdtNotification psdt ) : base(psdt)
		{
		}


		[DataMember(Name="Id", Order=0)]
		public  String gxTpr_Id
		{
			get {
				// Trailing spaces are trimmed: an id "42   " is emitted as "42".
				return StringUtil.RTrim( sdt.gxTpr_Id) ;
			}
			set {
				sdt.gxTpr_Id = value;
			}
		}

		[DataMember(Name="Text", Order=1, EmitDefaultValue=false)]
		public SdtLocalizedText_RESTInterface gxTpr_Text
		{
			get {
				// The ShouldSerialize check reads the field directly, so a missing Text is not
				// created just by serializing. Each read builds a new wrapper around the SDT's own
				// object.
				if ( sdt.ShouldSerializegxTpr_Text_Json() )
					return new SdtLocalizedText_RESTInterface(sdt.gxTpr_Text) ;
				return null;
			}
			set {
				// Stores the wrapper's inner SDT object itself, so the wrapper and this
				// notification then share it.
				sdt.gxTpr_Text = value.sdt;
			}
		}

		[DataMember(Name="Title", Order=2, EmitDefaultValue=false)]
		public SdtLocalizedText_RESTInterface gxTpr_Title
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Title_Json() )
					return new SdtLocalizedText_RESTInterface(sdt.gxTpr_Title) ;
				return null;
			}
			set {
				sdt.gxTpr_Title = value.sdt;
			}
		}

		[DataMember(Name="Appearance", Order=3, EmitDefaultValue=false)]
		public SdtNotification_Appearance_RESTInterface gxTpr_Appearance
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Appearance_Json() )
					return new SdtNotification_Appearance_RESTInterface(sdt.gxTpr_Appearance) ;
				return null;
			}
			set {
				sdt.gxTpr_Appearance = value.sdt;
			}
		}

		[DataMember(Name="Actions", Order=4, EmitDefaultValue=false)]
		public SdtNotification_Actions_RESTInterface gxTpr_Actions
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Actions_Json() )
					return new SdtNotification_Actions_RESTInterface(sdt.gxTpr_Actions) ;
				return null;
			}
			set {
				sdt.gxTpr_Actions = value.sdt;
			}
		}

		[DataMember(Name="Advanced", Order=5, EmitDefaultValue=false)]
		public SdtNotification_Advanced_RESTInterface gxTpr_Advanced
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Advanced_Json() )
					return new SdtNotification_Advanced_RESTInterface(sdt.gxTpr_Advanced) ;
				return null;
			}
			set {
				sdt.gxTpr_Advanced = value.sdt;
			}
		}


		#region Original code
		public SdtNotification sdt
		{
			get { 
				return (SdtNotification)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates an empty SdtNotification before member setters run, because DataContract
		/// deserialization skips constructors.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtNotification() ;
			}
		}
		#endregion
	}
	/// <summary>
	/// Appearance section of a notification: badge text and a numeric badge type, an optional icon
	/// and sound, and picture and channel strings.
	/// </summary>
	[XmlRoot(ElementName="Notification.Appearance")]
	[XmlType(TypeName="Notification.Appearance", Namespace="GeneXus" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtNotification_Appearance : GxUserType
	{
		/// <summary>
		/// Sets the three strings to empty. BadgeType stays at the short default of 0, and neither
		/// Icon nor Sound is created.
		/// </summary>
		public SdtNotification_Appearance( )
		{
			/* Constructor for serialization */
			gxTv_SdtNotification_Appearance_Badge = "";

			gxTv_SdtNotification_Appearance_Picture = "";

			gxTv_SdtNotification_Appearance_Channel = "";

		}

		public SdtNotification_Appearance(IGxContext context)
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

		/// <summary>
		/// includeState is not read. Badge, BadgeType, Picture and Channel are always written,
		/// while Icon and Sound are written only when their fields are non-null.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Badge", gxTpr_Badge, false);


			AddObjectProperty("BadgeType", gxTpr_Badgetype, false);
			if (gxTv_SdtNotification_Appearance_Icon != null)
			{
				AddObjectProperty("Icon", gxTv_SdtNotification_Appearance_Icon, false);
			}
			if (gxTv_SdtNotification_Appearance_Sound != null)
			{
				AddObjectProperty("Sound", gxTv_SdtNotification_Appearance_Sound, false);
			}
			AddObjectProperty("Picture", gxTpr_Picture, false);


			AddObjectProperty("Channel", gxTpr_Channel, false);
			return;
		}

		#endregion

		#region Properties

		[SoapElement(ElementName="Badge" )]
		[XmlElement(ElementName="Badge")]
		public string gxTpr_Badge
		{
			get {
				return gxTv_SdtNotification_Appearance_Badge ;
			}
			set {
				gxTv_SdtNotification_Appearance_Badge = value;
				SetDirty("Badge");
			}
		}




		[SoapElement(ElementName="BadgeType" )]
		[XmlElement(ElementName="BadgeType")]
		public short gxTpr_Badgetype
		{
			// Read-only access that returns the stored short, 0 unless set. Unlike the object
			// getters, it calls no SetDirty.
			get {
				return gxTv_SdtNotification_Appearance_Badgetype ;
			}
			set {
				gxTv_SdtNotification_Appearance_Badgetype = value;
				SetDirty("Badgetype");
			}
		}



		[SoapElement(ElementName="Icon" )]
		[XmlElement(ElementName="Icon")]
		public SdtNotification_Appearance_Icon gxTpr_Icon
		{
			// Like the other section getters, it creates the icon on first read, clears the null
			// flag and marks Icon dirty on every read.
			get {
				if ( gxTv_SdtNotification_Appearance_Icon == null )
				{
					gxTv_SdtNotification_Appearance_Icon = new SdtNotification_Appearance_Icon(context);
				}
				gxTv_SdtNotification_Appearance_Icon_N = false;
				SetDirty("Icon");
				return gxTv_SdtNotification_Appearance_Icon ;
			}
			set {
				gxTv_SdtNotification_Appearance_Icon_N = false;

				gxTv_SdtNotification_Appearance_Icon = value;
				SetDirty("Icon");
			}
		}
		public void gxTv_SdtNotification_Appearance_Icon_SetNull()
		{
			gxTv_SdtNotification_Appearance_Icon_N = true;
			gxTv_SdtNotification_Appearance_Icon = null;
		}
		public bool gxTv_SdtNotification_Appearance_Icon_IsNull()
		{
			return (gxTv_SdtNotification_Appearance_Icon==null) ;
		}
		public bool ShouldSerializegxTpr_Icon_Json()
		{
			// True only when an icon exists and its own ShouldSerializeSdtJson agrees.
			return (gxTv_SdtNotification_Appearance_Icon != null) && gxTv_SdtNotification_Appearance_Icon.ShouldSerializeSdtJson();
		}




		[SoapElement(ElementName="Sound" )]
		[XmlElement(ElementName="Sound")]
		public SdtNotification_Appearance_Sound gxTpr_Sound
		{
			get {
				if ( gxTv_SdtNotification_Appearance_Sound == null )
				{
					gxTv_SdtNotification_Appearance_Sound = new SdtNotification_Appearance_Sound(context);
				}
				gxTv_SdtNotification_Appearance_Sound_N = false;
				SetDirty("Sound");
				return gxTv_SdtNotification_Appearance_Sound ;
			}
			set {
				gxTv_SdtNotification_Appearance_Sound_N = false;

				gxTv_SdtNotification_Appearance_Sound = value;
				SetDirty("Sound");
			}
		}
		public void gxTv_SdtNotification_Appearance_Sound_SetNull()
		{
			gxTv_SdtNotification_Appearance_Sound_N = true;
			gxTv_SdtNotification_Appearance_Sound = null;
		}
		public bool gxTv_SdtNotification_Appearance_Sound_IsNull()
		{
			return (gxTv_SdtNotification_Appearance_Sound==null) ;
		}
		public bool ShouldSerializegxTpr_Sound_Json()
		{
			// True only when a sound exists and its own ShouldSerializeSdtJson agrees.
			return (gxTv_SdtNotification_Appearance_Sound != null) && gxTv_SdtNotification_Appearance_Sound.ShouldSerializeSdtJson();
		}




		[SoapElement(ElementName="Picture" )]
		[XmlElement(ElementName="Picture")]
		public string gxTpr_Picture
		{
			get {
				return gxTv_SdtNotification_Appearance_Picture ;
			}
			set {
				gxTv_SdtNotification_Appearance_Picture = value;
				SetDirty("Picture");
			}
		}




		[SoapElement(ElementName="Channel" )]
		[XmlElement(ElementName="Channel")]
		public string gxTpr_Channel
		{
			get {
				return gxTv_SdtNotification_Appearance_Channel ;
			}
			set {
				gxTv_SdtNotification_Appearance_Channel = value;
				SetDirty("Channel");
			}
		}








		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		[XmlIgnore]
		[SoapIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}

		/// <summary>
		/// Resets the three strings to empty and raises the Icon and Sound null flags. BadgeType is
		/// not reset, so it keeps any value assigned earlier.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtNotification_Appearance_Badge = "";

			gxTv_SdtNotification_Appearance_Icon_N = true;
			gxTv_SdtNotification_Appearance_Sound_N = true;
			gxTv_SdtNotification_Appearance_Picture = "";

			gxTv_SdtNotification_Appearance_Channel = "";

			return;
		}

		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps;

		
		protected string gxTv_SdtNotification_Appearance_Badge;

		protected short gxTv_SdtNotification_Appearance_Badgetype;

		/// <summary>
		/// Raised by initialize and SetNull and cleared by the Icon getter and setter. None of the
		/// shown methods read it.
		/// </summary>
		protected bool gxTv_SdtNotification_Appearance_Icon_N;
		protected SdtNotification_Appearance_Icon gxTv_SdtNotification_Appearance_Icon = null ;
		protected bool gxTv_SdtNotification_Appearance_Sound_N;
		protected SdtNotification_Appearance_Sound gxTv_SdtNotification_Appearance_Sound = null ;
		protected string gxTv_SdtNotification_Appearance_Picture;

		protected string gxTv_SdtNotification_Appearance_Channel;

		#endregion

	}
}
