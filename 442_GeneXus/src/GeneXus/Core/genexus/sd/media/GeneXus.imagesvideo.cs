/*
 * Serializable media data types and their REST wrappers. SdtImagesCollection_Items and
 * SdtVideoConversionParameters hold their values in protected fields and expose them through
 * gxTpr_ properties; each setter marks its property with SetDirty, and ToJSON writes the values
 * out. Each _RESTInterface class wraps one object through its sdt property and forwards its
 * data-contract members to it, trimming strings and choosing an image source on the way out.
 * SdtAudioPlayerCustomAction_RESTInterface forwards Id, Title and Image in the same way. On
 * deserialization each wrapper first creates an empty wrapped object so its setters have a target.
 */
using GeneXus.Application;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.sd.media
{
	[DataContractAttribute(Name="AudioPlayerCustomAction" , Namespace="GeneXus")]
	[GxJsonSerialization("default")]
	public  class SdtAudioPlayerCustomAction_RESTInterface : GxGenericCollectionItem<SdtAudioPlayerCustomAction>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAudioPlayerCustomAction_RESTInterface( ) : base()
		{
		}

		public SdtAudioPlayerCustomAction_RESTInterface( SdtAudioPlayerCustomAction psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// DataMember Order fixes the element order in the serialized contract: Id, then Title,
		/// then Image.
		/// </summary>
		[DataMemberAttribute(Name="Id", Order=0)]
		public  string gxTpr_Id
		{
			get {
				// The value is right-trimmed on output, so trailing padding held in the wrapped
				// object does not reach clients. The setter stores the value as given.
				return StringUtil.RTrim( sdt.gxTpr_Id) ;
			}

			set {
				sdt.gxTpr_Id = value;
			}
		}

		[DataMemberAttribute(Name="Title", Order=1)]
		public  string gxTpr_Title
		{
			get {
				return StringUtil.RTrim( sdt.gxTpr_Title) ;
			}

			set {
				sdt.gxTpr_Title = value;
			}
		}

		[DataMemberAttribute(Name="Image", Order=2)]
		[GxUpload()]
		public  string gxTpr_Image
		{
			get {
				// Picks the image source. If Image is non-blank after a right-trim, it is returned
				// through PathUtil.RelativePath; otherwise the trimmed Image_gxi is returned. For
				// example, a blank Image with Image_gxi set yields Image_gxi.
				return !String.IsNullOrEmpty(StringUtil.RTrim(sdt.gxTpr_Image)) ? PathUtil.RelativePath( sdt.gxTpr_Image) : StringUtil.RTrim( sdt.gxTpr_Image_gxi) ;
			}

			set {
				// Only Image is written, and Image_gxi keeps its old value. If the new Image is
				// blank, the getter returns that old Image_gxi.
				sdt.gxTpr_Image = value;
			}
		}

		public SdtAudioPlayerCustomAction sdt
		{
			get {
				// Typed view of the object held by the base class. Every forwarding property above
				// reads and writes through it.
				return (SdtAudioPlayerCustomAction)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContractSerializer creates the wrapper without running a constructor, so sdt can be
		/// null when member setters run. This hook runs before any member is read in and supplies
		/// an empty object for them to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAudioPlayerCustomAction() ;
			}
		}
	}
}
namespace GeneXus.Core.genexus.sd.media
{
	[XmlSerializerFormat]
	[XmlType(TypeName =  "Items" , Namespace = "GeneXus" )]
	[XmlRoot(ElementName = "Items" )]
	[Serializable]
	public class SdtImagesCollection_Items : GxUserType
	{
		/// <summary>
		/// Sets both strings to empty directly, without a context. The context constructor reaches
		/// the same state through initialize.
		/// </summary>
		public SdtImagesCollection_Items( )
		{
			gxTv_SdtImagesCollection_Items_Image = "";
			gxTv_SdtImagesCollection_Items_Image_gxi = "";
		}

		public SdtImagesCollection_Items( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// Writes both image fields under the JSON names Image and Image_GXI, in that order.
			AddObjectProperty("Image", gxTpr_Image, false);
			AddObjectProperty("Image_GXI", gxTpr_Image_gxi, false);
		}

		[SoapElement(ElementName="Image" )]
		[XmlElement(ElementName="Image"  )]
		[GxUpload()]
		public  String gxTpr_Image
		{
			get {
				return gxTv_SdtImagesCollection_Items_Image ;
			}

			set {
				gxTv_SdtImagesCollection_Items_Image = value;
				// SetDirty runs on every assignment, even one that repeats the current value, so
				// dirty tracking records that Image was assigned.
				SetDirty("Image");
			}
		}

		[SoapElement(ElementName="Image_GXI" )]
		[XmlElement(ElementName="Image_GXI"  )]
		public  String gxTpr_Image_gxi
		{
			get {
				return gxTv_SdtImagesCollection_Items_Image_gxi ;
			}

			set {
				gxTv_SdtImagesCollection_Items_Image_gxi = value;
				SetDirty("Image_gxi");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		/// <summary>
		/// Backed by a static field, so setting TypeInfo on one instance changes it for every
		/// instance of the class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}
		}




		#pragma warning disable CS0109  
		#pragma warning restore CS0109
		/// <summary>
		/// Resets both image strings to empty, matching the parameterless constructor.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtImagesCollection_Items_Image = "";
			gxTv_SdtImagesCollection_Items_Image_gxi = "";
			return  ;
		}



		protected String gxTv_SdtImagesCollection_Items_Image_gxi;
		 
		protected String gxTv_SdtImagesCollection_Items_Image;
		 
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;

	}

	[DataContractAttribute(Name="Items" , Namespace="GeneXus")]
	[GxJsonSerialization("wrapped")]
	public  class SdtImagesCollection_Items_RESTInterface : GxGenericCollectionItem<SdtImagesCollection_Items>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtImagesCollection_Items_RESTInterface( ) : base()
		{
		}

		public SdtImagesCollection_Items_RESTInterface( SdtImagesCollection_Items psdt ) : base(psdt)
		{
		}

		[DataMemberAttribute(Name="Image", Order=0)]
		[GxUpload()]
		public  string gxTpr_Image
		{
			get {
				// Uses the same source choice as the audio action wrapper: the relative path of a
				// non-blank Image, or else the trimmed Image_gxi.
				return !String.IsNullOrEmpty(StringUtil.RTrim(sdt.gxTpr_Image)) ? PathUtil.RelativePath( sdt.gxTpr_Image) : StringUtil.RTrim( sdt.gxTpr_Image_gxi) ;
			}

			set {
				sdt.gxTpr_Image = value;
			}
		}

		public SdtImagesCollection_Items sdt
		{
			get {
				return (SdtImagesCollection_Items)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtImagesCollection_Items() ;
			}
		}
	}
}
namespace GeneXus.Core.genexus.sd.media
{
	[XmlSerializerFormat]
	[XmlType(TypeName =  "VideoConversionParameters" , Namespace = "GeneXus" )]
	[XmlRoot(ElementName = "VideoConversionParameters" )]
	[Serializable]
	public class SdtVideoConversionParameters : GxUserType
	{
		/// <summary>
		/// Leaves all four fields at their defaults: false for the flags and 0 for the shorts.
		/// </summary>
		public SdtVideoConversionParameters( )
		{
		}

		public SdtVideoConversionParameters( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		private static Hashtable mapper;
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value];;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		public override void ToJSON(bool includeState)
		{
			// JSON property names follow the SOAP and XML element names, such as ConvertFormat,
			// not the gxTpr_ member names.
			AddObjectProperty("ConvertFormat", gxTpr_Convertformat, false);
			AddObjectProperty("TargetFormat", gxTpr_Targetformat, false);
			AddObjectProperty("ReduceQuality", gxTpr_Reducequality, false);
			AddObjectProperty("TargetQuality", gxTpr_Targetquality, false);
		}

		[SoapElement(ElementName="ConvertFormat" )]
		[XmlElement(ElementName="ConvertFormat"   )]
		public  bool gxTpr_Convertformat
		{
			get {
				return gxTv_SdtVideoConversionParameters_Convertformat ;
			}

			set {
				gxTv_SdtVideoConversionParameters_Convertformat = value;
				SetDirty("Convertformat");
			}
		}

		[SoapElement(ElementName="TargetFormat" )]
		[XmlElement(ElementName="TargetFormat"   )]
		public  short gxTpr_Targetformat
		{
			get {
				return gxTv_SdtVideoConversionParameters_Targetformat ;
			}

			set {
				gxTv_SdtVideoConversionParameters_Targetformat = value;
				SetDirty("Targetformat");
			}
		}

		[SoapElement(ElementName="ReduceQuality" )]
		[XmlElement(ElementName="ReduceQuality"   )]
		public  bool gxTpr_Reducequality
		{
			get {
				return gxTv_SdtVideoConversionParameters_Reducequality ;
			}

			set {
				gxTv_SdtVideoConversionParameters_Reducequality = value;
				SetDirty("Reducequality");
			}
		}

		[SoapElement(ElementName="TargetQuality" )]
		[XmlElement(ElementName="TargetQuality"   )]
		public  short gxTpr_Targetquality
		{
			get {
				return gxTv_SdtVideoConversionParameters_Targetquality ;
			}

			set {
				gxTv_SdtVideoConversionParameters_Targetquality = value;
				SetDirty("Targetquality");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		/// <summary>
		/// Shares one static _typeProps across all instances, as in the images item type.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}
		}




		#pragma warning disable CS0109  
		#pragma warning restore CS0109
		/// <summary>
		/// Nothing is reset, so the fields keep their language defaults or any values already
		/// assigned.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}





		protected bool gxTv_SdtVideoConversionParameters_Convertformat;
		 
		protected short gxTv_SdtVideoConversionParameters_Targetformat;
		 
		protected bool gxTv_SdtVideoConversionParameters_Reducequality;
		 
		protected short gxTv_SdtVideoConversionParameters_Targetquality;
		 
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
	}

	[DataContractAttribute(Name="VideoConversionParameters" , Namespace="GeneXus")]
	[GxJsonSerialization("default")]
	public  class SdtVideoConversionParameters_RESTInterface : GxGenericCollectionItem<SdtVideoConversionParameters>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoConversionParameters_RESTInterface( ) : base()
		{
		}

		public SdtVideoConversionParameters_RESTInterface( SdtVideoConversionParameters psdt ) : base(psdt)
		{
		}

		[DataMemberAttribute(Name="ConvertFormat",  Order=0)]
		public  bool gxTpr_Convertformat
		{
			// Bool and short members pass through unchanged, with none of the trimming applied to
			// the string members of the other wrappers.
			get {
				return sdt.gxTpr_Convertformat ;
			}

			set {
				sdt.gxTpr_Convertformat = value;
			}
		}

		[DataMemberAttribute(Name="TargetFormat",  Order=1)]
		public  short gxTpr_Targetformat
		{
			get {
				return sdt.gxTpr_Targetformat ;
			}

			set {
				sdt.gxTpr_Targetformat = value;
			}
		}

		[DataMemberAttribute(Name="ReduceQuality",  Order=2)]
		public  bool gxTpr_Reducequality
		{
			get {
				return sdt.gxTpr_Reducequality ;
			}

			set {
				sdt.gxTpr_Reducequality = value;
			}
		}

		[DataMemberAttribute(Name="TargetQuality",  Order=3)]
		public  short gxTpr_Targetquality
		{
			get {
				return sdt.gxTpr_Targetquality ;
			}

			set {
				sdt.gxTpr_Targetquality = value;
			}
		}

		public SdtVideoConversionParameters sdt
		{
			get {
				return (SdtVideoConversionParameters)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Same deserialization guard as the other wrappers, creating an empty
			// SdtVideoConversionParameters so the member setters have a target.
			if ( sdt == null )
			{
				sdt = new SdtVideoConversionParameters() ;
			}
		}
	}
}
