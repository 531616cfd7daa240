/*
 * Holds the settings used to validate store purchases and converts them to and from JSON, XML and
 * a REST data contract. The settings are four strings: a Google Play service account, a
 * certificate path, the certificate password and an Apple store secret key.
 * SdtStoreValidationConfig keeps them in protected fields that start as empty strings and calls
 * SetDirty on each assignment. SdtStoreValidationConfig_RESTInterface wraps one instance and
 * forwards each property, trimming trailing spaces on output. Unlike the purchase details, every
 * member here is always written to JSON, with no presence flags.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Mime;
namespace GeneXus.Core.genexus.sd.store{
	[XmlRoot(ElementName="StoreValidationConfig")]
	[XmlType(TypeName="StoreValidationConfig" , Namespace="GeneXus" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtStoreValidationConfig : GxUserType
	{
		/// <summary>
		/// Starts every string as empty rather than null, so a getter returns null only if a setter
		/// was given null. No context is assigned here.
		/// </summary>
		public SdtStoreValidationConfig( )
		{
			/* Constructor for serialization */
			gxTv_SdtStoreValidationConfig_Googleplayserviceaccount = "";

			gxTv_SdtStoreValidationConfig_Googleplaycertificatepath = "";

			gxTv_SdtStoreValidationConfig_Googleplaycertificatepassword = "";

			gxTv_SdtStoreValidationConfig_Applestoresecretkey = "";

		}

		public SdtStoreValidationConfig(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// Maps JSON keys to property name suffixes, for example "appleKey" gives
		/// "Applestoresecretkey". An unknown key gives null, and the shared static table is built
		/// on the first call.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["googleServiceAccount"] = "Googleplayserviceaccount";
				mapper["googleCertificate"] = "Googleplaycertificatepath";
				mapper["googleCertificatePassword"] = "Googleplaycertificatepassword";
				mapper["appleKey"] = "Applestoresecretkey";
			}

			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes all four strings through their getters with no presence check, so empty values
		/// are emitted too.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("googleServiceAccount", gxTpr_Googleplayserviceaccount, false);



			AddObjectProperty("googleCertificate", gxTpr_Googleplaycertificatepath, false);



			AddObjectProperty("googleCertificatePassword", gxTpr_Googleplaycertificatepassword, false);



			AddObjectProperty("appleKey", gxTpr_Applestoresecretkey, false);
			return;
		}
		#region Json
		[SoapElement(ElementName="GooglePlayServiceAccount")]
		[XmlElement(ElementName="GooglePlayServiceAccount")]
		public string gxTpr_Googleplayserviceaccount
		{
			get {
				return gxTv_SdtStoreValidationConfig_Googleplayserviceaccount;
			}
			// Stores the value unchanged, null included. It records the change under the same name
			// that JsonMap returns for "googleServiceAccount", and the other three setters follow
			// the same pattern.
			set {
				gxTv_SdtStoreValidationConfig_Googleplayserviceaccount = value;
				SetDirty("Googleplayserviceaccount");
			}
		}




		[SoapElement(ElementName="GooglePlayCertificatePath")]
		[XmlElement(ElementName="GooglePlayCertificatePath")]
		public string gxTpr_Googleplaycertificatepath
		{
			get {
				return gxTv_SdtStoreValidationConfig_Googleplaycertificatepath;
			}
			set {
				gxTv_SdtStoreValidationConfig_Googleplaycertificatepath = value;
				SetDirty("Googleplaycertificatepath");
			}
		}




		[SoapElement(ElementName="GooglePlayCertificatePassword")]
		[XmlElement(ElementName="GooglePlayCertificatePassword")]
		public string gxTpr_Googleplaycertificatepassword
		{
			get {
				return gxTv_SdtStoreValidationConfig_Googleplaycertificatepassword;
			}
			set {
				gxTv_SdtStoreValidationConfig_Googleplaycertificatepassword = value;
				SetDirty("Googleplaycertificatepassword");
			}
		}




		[SoapElement(ElementName="AppleStoreSecretKey")]
		[XmlElement(ElementName="AppleStoreSecretKey")]
		public string gxTpr_Applestoresecretkey
		{
			get {
				return gxTv_SdtStoreValidationConfig_Applestoresecretkey;
			}
			set {
				gxTv_SdtStoreValidationConfig_Applestoresecretkey = value;
				SetDirty("Applestoresecretkey");
			}
		}




		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return (true);
		}



		#region Declaration
		/// <summary>
		/// Backed by a static field, so type info set through one instance is seen by all
		/// instances.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps ; }
			set { _typeProps = value ; }
		}

		/// <summary>
		/// Called by the context constructor. It gives the same empty-string start as the
		/// parameterless constructor.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtStoreValidationConfig_Googleplayserviceaccount = "";
			gxTv_SdtStoreValidationConfig_Googleplaycertificatepath = "";
			gxTv_SdtStoreValidationConfig_Googleplaycertificatepassword = "";
			gxTv_SdtStoreValidationConfig_Applestoresecretkey = "";
			return  ;
		}

		[XmlIgnore]
		[SoapIgnore]
		static GXTypeInfo _typeProps = null;
		protected string gxTv_SdtStoreValidationConfig_Googleplayserviceaccount ;
		protected string gxTv_SdtStoreValidationConfig_Googleplaycertificatepath ;
		protected string gxTv_SdtStoreValidationConfig_Googleplaycertificatepassword ;
		protected string gxTv_SdtStoreValidationConfig_Applestoresecretkey ;

		#endregion
	}
	#region Rest interface
	/// <summary>
	/// Data contract view of SdtStoreValidationConfig. Reads and writes go straight to the wrapped
	/// object held in sdt.
	/// </summary>
	[DataContract(Name=@"StoreValidationConfig", Namespace="GeneXus")]
	[GxJsonSerialization("default")]
	public class SdtStoreValidationConfig_RESTInterface : GxGenericCollectionItem<GeneXus.Core.genexus.sd.store.SdtStoreValidationConfig>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtStoreValidationConfig_RESTInterface( ) : base()
		{	
		}

		public SdtStoreValidationConfig_RESTInterface(GeneXus.Core.genexus.sd.store.SdtStoreValidationConfig psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="googleServiceAccount", Order=0)]
		public  string gxTpr_Googleplayserviceaccount
		{
			get { 
				// RTrim affects output only. For example, a stored "key  " is returned as "key"
				// while the wrapped object keeps "key  ", and the setters store input unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Googleplayserviceaccount);
			}
			set { 
				 sdt.gxTpr_Googleplayserviceaccount = value;
			}
		}

		[DataMember(Name="googleCertificate", Order=1)]
		public  string gxTpr_Googleplaycertificatepath
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Googleplaycertificatepath);
			}
			set { 
				 sdt.gxTpr_Googleplaycertificatepath = value;
			}
		}

		[DataMember(Name="googleCertificatePassword", Order=2)]
		public  string gxTpr_Googleplaycertificatepassword
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Googleplaycertificatepassword);
			}
			set { 
				 sdt.gxTpr_Googleplaycertificatepassword = value;
			}
		}

		[DataMember(Name="appleKey", Order=3)]
		public  string gxTpr_Applestoresecretkey
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Applestoresecretkey);
			}
			set { 
				 sdt.gxTpr_Applestoresecretkey = value;
			}
		}
		#endregion

		/// <summary>
		/// Typed view of the base Sdt property. The cast assumes the base holds a
		/// SdtStoreValidationConfig.
		/// </summary>
		public SdtStoreValidationConfig sdt
		{
			get { 
				return (SdtStoreValidationConfig)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are deserialized, when no constructor has run. It creates an empty
		/// wrapped object for the property setters to fill.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtStoreValidationConfig() ;
			}
		}
	}
	#endregion
}
