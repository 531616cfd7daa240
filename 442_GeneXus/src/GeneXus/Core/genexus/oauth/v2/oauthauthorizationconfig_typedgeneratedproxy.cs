/*
 * Holds what is needed to request an access token from a token endpoint: its URL, a client id and
 * a client secret. It is a GeneXus structured type with a REST wrapper.
 * SdtOAuthAuthorizationConfig stores the three strings, marks each member dirty when set, and
 * writes them to JSON under PascalCase keys. SdtOAuthAuthorizationConfig_RESTInterface forwards
 * each data-contract property to the wrapped instance and returns strings with trailing blanks
 * removed.
 */
using System;
using System.Collections;
using GeneXus.Configuration;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Core.genexus.oauth.v2
{
	[XmlRoot(ElementName="OAuthAuthorizationConfig")]
	[XmlType(TypeName="OAuthAuthorizationConfig" , Namespace="GeneXus" )]
   [XmlSerializerFormat]
	[Serializable]
	public class SdtOAuthAuthorizationConfig : GxUserType
	{
		/// <summary>
		/// Static, so TypeInfo set through any instance applies to all of them.
		/// </summary>
		[SoapIgnore]
        [XmlIgnore]
        private static GXTypeInfo _typeProps;
		protected String gxTv_SdtOAuthAuthorizationConfig_Accesstokenurl ;
		protected String gxTv_SdtOAuthAuthorizationConfig_Clientid ;
		protected String gxTv_SdtOAuthAuthorizationConfig_Clientsecret ;

      /// <summary>
      /// All three values start as empty strings, not null.
      /// </summary>
      public SdtOAuthAuthorizationConfig( )
      {
			gxTv_SdtOAuthAuthorizationConfig_Accesstokenurl = "" ;
			gxTv_SdtOAuthAuthorizationConfig_Clientid = "" ;
			gxTv_SdtOAuthAuthorizationConfig_Clientsecret = "" ;
      }

      public SdtOAuthAuthorizationConfig(IGxContext context)
      {
         this.context = context;	
         initialize();
      }


		private static Hashtable mapper;
		/// <summary>
		/// mapper starts empty and gains no entries in this class, so every name maps to null.
		/// </summary>
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; 
		}

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// The keys AccessTokenUrl, ClientId and ClientSecret match the XmlElement and DataMember
      /// names. As a result, the client secret appears in every serialized form of this object.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
		AddObjectProperty("AccessTokenUrl", gxTpr_Accesstokenurl, false);

		AddObjectProperty("ClientId", gxTpr_Clientid, false);

		AddObjectProperty("ClientSecret", gxTpr_Clientsecret, false);
         return;
      }
	#region Properties

		[SoapElement(ElementName="AccessTokenUrl")]
		[XmlElement(ElementName="AccessTokenUrl")]
		public String gxTpr_Accesstokenurl
		{
			get {
				return gxTv_SdtOAuthAuthorizationConfig_Accesstokenurl ;
			}

			set {
				gxTv_SdtOAuthAuthorizationConfig_Accesstokenurl = (String)(value);
				// The dirty name is the property suffix Accesstokenurl, whose casing differs from
				// the JSON key AccessTokenUrl.
				SetDirty("Accesstokenurl");
			}
		}

		[SoapElement(ElementName="ClientId")]
		[XmlElement(ElementName="ClientId")]
		public String gxTpr_Clientid
		{
			get {
				return gxTv_SdtOAuthAuthorizationConfig_Clientid ;
			}

			set {
				gxTv_SdtOAuthAuthorizationConfig_Clientid = (String)(value);
				SetDirty("Clientid");
			}
		}

		[SoapElement(ElementName="ClientSecret")]
		[XmlElement(ElementName="ClientSecret")]
		public String gxTpr_Clientsecret
		{
			get {
				return gxTv_SdtOAuthAuthorizationConfig_Clientsecret ;
			}

			set {
				gxTv_SdtOAuthAuthorizationConfig_Clientsecret = (String)(value);
				SetDirty("Clientsecret");
			}
		}

	#endregion

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }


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
		/// Called by the context constructor to reset all three strings to empty.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtOAuthAuthorizationConfig_Accesstokenurl = "";
			gxTv_SdtOAuthAuthorizationConfig_Clientid = "";
			gxTv_SdtOAuthAuthorizationConfig_Clientsecret = "";
			return  ;
		}

	}
	/// <summary>
	/// DataMember Order keeps the REST field order fixed: URL, then id, then secret.
	/// </summary>
	[DataContract(Name = @"OAuthAuthorizationConfig", Namespace = "GeneXus")]
	[GxJsonSerialization("default")]
	public class SdtOAuthAuthorizationConfig_RESTInterface : GxGenericCollectionItem<SdtOAuthAuthorizationConfig>, IRequiresSessionState
	{
		public SdtOAuthAuthorizationConfig_RESTInterface() : base()
		{	
		}

		public SdtOAuthAuthorizationConfig_RESTInterface( SdtOAuthAuthorizationConfig psdt ) : base(psdt)
		{	
		}

		#region Rest Properties 
		[DataMember(Name="AccessTokenUrl", Order=0)]
 		public String gxTpr_Accesstokenurl
		{
			get { 
				// Only trailing blanks are removed on read; the setters store incoming values
				// unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Accesstokenurl);
			}
			set { 
				 sdt.gxTpr_Accesstokenurl = value;
			}
		}

		[DataMember(Name="ClientId", Order=1)]
 		public String gxTpr_Clientid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Clientid);
			}
			set { 
				 sdt.gxTpr_Clientid = value;
			}
		}

		[DataMember(Name="ClientSecret", Order=2)]
 		public String gxTpr_Clientsecret
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Clientsecret);
			}
			set { 
				 sdt.gxTpr_Clientsecret = value;
			}
		}


		#endregion

		public SdtOAuthAuthorizationConfig sdt
		{
			get { 
				return (SdtOAuthAuthorizationConfig)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before members are deserialized, because each setter above
		/// writes through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtOAuthAuthorizationConfig() ;
			}
		}
	}
}
