/*
 * Holds an OAuth 2.0 token response as a GeneXus structured type: access and refresh tokens, token
 * type, lifetime in seconds, scope and a user identifier. A companion REST wrapper exposes it
 * through data-contract serialization. SdtOauth20AccessTokenSDT keeps the values in protected
 * fields, and each property setter stores the value and marks that member dirty by name. ToJSON
 * writes the six members under lower-case snake_case keys. The _RESTInterface class stores no data
 * of its own: each property reads or writes the wrapped sdt, trims strings on the way out, and
 * converts expires_in between int and string.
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
	[XmlRoot(ElementName="Oauth20AccessTokenSDT")]
	[XmlType(TypeName="Oauth20AccessTokenSDT" , Namespace="GeneXus" )]
   [XmlSerializerFormat]
	[Serializable]
	public class SdtOauth20AccessTokenSDT : GxUserType
	{
		/// <summary>
		/// Type metadata lives in a static field, so a value set through TypeInfo is shared by
		/// every instance.
		/// </summary>
		[SoapIgnore]
        [XmlIgnore]
        private static GXTypeInfo _typeProps;
		protected String gxTv_SdtOauth20AccessTokenSDT_Access_token ;
		protected String gxTv_SdtOauth20AccessTokenSDT_Token_type ;
		protected int gxTv_SdtOauth20AccessTokenSDT_Expires_in ;
		protected String gxTv_SdtOauth20AccessTokenSDT_Refresh_token ;
		protected String gxTv_SdtOauth20AccessTokenSDT_Scope ;
		protected String gxTv_SdtOauth20AccessTokenSDT_User_guid ;

      /// <summary>
      /// Leaves context unset, and expires_in keeps the int default of 0.
      /// </summary>
      public SdtOauth20AccessTokenSDT( )
      {
			gxTv_SdtOauth20AccessTokenSDT_Access_token = "" ;
			gxTv_SdtOauth20AccessTokenSDT_Token_type = "" ;
			gxTv_SdtOauth20AccessTokenSDT_Refresh_token = "" ;
			gxTv_SdtOauth20AccessTokenSDT_Scope = "" ;
			gxTv_SdtOauth20AccessTokenSDT_User_guid = "" ;
      }

      /// <summary>
      /// Stores the context first, then initialize gives the string fields the same empty values as
      /// the parameterless constructor.
      /// </summary>
      public SdtOauth20AccessTokenSDT(IGxContext context)
      {
         this.context = context;	
         initialize();
      }


		private static Hashtable mapper;
		/// <summary>
		/// The map is created empty and this class adds nothing to it, so every lookup returns
		/// null.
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
      /// Adds the six members in a fixed order, using keys that match the XmlElement and DataMember
      /// names.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
		AddObjectProperty("access_token", gxTpr_Access_token, false);

		AddObjectProperty("token_type", gxTpr_Token_type, false);

		AddObjectProperty("expires_in", gxTpr_Expires_in, false);

		AddObjectProperty("refresh_token", gxTpr_Refresh_token, false);

		AddObjectProperty("scope", gxTpr_Scope, false);

		AddObjectProperty("user_guid", gxTpr_User_guid, false);
         return;
      }
	#region Properties

		[SoapElement(ElementName="access_token")]
		[XmlElement(ElementName="access_token")]
		public String gxTpr_Access_token
		{
			get {
				return gxTv_SdtOauth20AccessTokenSDT_Access_token ;
			}

			set {
				gxTv_SdtOauth20AccessTokenSDT_Access_token = (String)(value);
				// The dirty name uses the member's own casing, Access_token, not the JSON key
				// access_token.
				SetDirty("Access_token");
			}
		}

		[SoapElement(ElementName="token_type")]
		[XmlElement(ElementName="token_type")]
		public String gxTpr_Token_type
		{
			get {
				return gxTv_SdtOauth20AccessTokenSDT_Token_type ;
			}

			set {
				gxTv_SdtOauth20AccessTokenSDT_Token_type = (String)(value);
				SetDirty("Token_type");
			}
		}

		[SoapElement(ElementName="expires_in")]
		[XmlElement(ElementName="expires_in")]
		public int gxTpr_Expires_in
		{
			get {
				return gxTv_SdtOauth20AccessTokenSDT_Expires_in ;
			}

			set {
				gxTv_SdtOauth20AccessTokenSDT_Expires_in = (int)(value);
				SetDirty("Expires_in");
			}
		}

		[SoapElement(ElementName="refresh_token")]
		[XmlElement(ElementName="refresh_token")]
		public String gxTpr_Refresh_token
		{
			get {
				return gxTv_SdtOauth20AccessTokenSDT_Refresh_token ;
			}

			set {
				gxTv_SdtOauth20AccessTokenSDT_Refresh_token = (String)(value);
				SetDirty("Refresh_token");
			}
		}

		[SoapElement(ElementName="scope")]
		[XmlElement(ElementName="scope")]
		public String gxTpr_Scope
		{
			get {
				return gxTv_SdtOauth20AccessTokenSDT_Scope ;
			}

			set {
				gxTv_SdtOauth20AccessTokenSDT_Scope = (String)(value);
				SetDirty("Scope");
			}
		}

		[SoapElement(ElementName="user_guid")]
		[XmlElement(ElementName="user_guid")]
		public String gxTpr_User_guid
		{
			get {
				return gxTv_SdtOauth20AccessTokenSDT_User_guid ;
			}

			set {
				gxTv_SdtOauth20AccessTokenSDT_User_guid = (String)(value);
				SetDirty("User_guid");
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
		/// Resets the five strings to empty but leaves expires_in unchanged.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtOauth20AccessTokenSDT_Access_token = "";
			gxTv_SdtOauth20AccessTokenSDT_Token_type = "";
			gxTv_SdtOauth20AccessTokenSDT_Refresh_token = "";
			gxTv_SdtOauth20AccessTokenSDT_Scope = "";
			gxTv_SdtOauth20AccessTokenSDT_User_guid = "";
			return  ;
		}

	}
	/// <summary>
	/// Data-contract view of one token for REST payloads; each DataMember Order fixes the wire
	/// order from 0 to 5.
	/// </summary>
	[DataContract(Name = @"Oauth20AccessTokenSDT", Namespace = "GeneXus")]
	[GxJsonSerialization("default")]
	public class SdtOauth20AccessTokenSDT_RESTInterface : GxGenericCollectionItem<SdtOauth20AccessTokenSDT>, IRequiresSessionState
	{
		public SdtOauth20AccessTokenSDT_RESTInterface() : base()
		{	
		}

		public SdtOauth20AccessTokenSDT_RESTInterface( SdtOauth20AccessTokenSDT psdt ) : base(psdt)
		{	
		}

		#region Rest Properties 
		[DataMember(Name="access_token", Order=0)]
 		public String gxTpr_Access_token
		{
			get { 
				// RTrim removes only trailing blanks, so right padding never reaches the client.
				return StringUtil.RTrim( sdt.gxTpr_Access_token);
			}
			set { 
				 sdt.gxTpr_Access_token = value;
			}
		}

		[DataMember(Name="token_type", Order=1)]
 		public String gxTpr_Token_type
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Token_type);
			}
			set { 
				 sdt.gxTpr_Token_type = value;
			}
		}

		[DataMember(Name="expires_in", Order=2)]
 		public String gxTpr_Expires_in
		{
			get { 
				// The int is formatted into a 9-wide field with no decimals and then left-trimmed.
				// For example, 3600 becomes a blank-padded "     3600" and then "3600", so
				// expires_in travels as a string.
				return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Expires_in), 9, 0));
			}
			set { 
				 // Incoming text is parsed with a period as the decimal separator, and the result
				 // is cast to int before it is stored.
				 sdt.gxTpr_Expires_in = (int) NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="refresh_token", Order=3)]
 		public String gxTpr_Refresh_token
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Refresh_token);
			}
			set { 
				 sdt.gxTpr_Refresh_token = value;
			}
		}

		[DataMember(Name="scope", Order=4)]
 		public String gxTpr_Scope
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Scope);
			}
			set { 
				 sdt.gxTpr_Scope = value;
			}
		}

		[DataMember(Name="user_guid", Order=5)]
 		public String gxTpr_User_guid
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_User_guid);
			}
			set { 
				 sdt.gxTpr_User_guid = value;
			}
		}


		#endregion

		/// <summary>
		/// Typed access to the item held by the base class; every property above reads and writes
		/// through it.
		/// </summary>
		public SdtOauth20AccessTokenSDT sdt
		{
			get { 
				return (SdtOauth20AccessTokenSDT)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before member values are assigned during deserialization. Without it, the setters
		/// above would write through a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtOauth20AccessTokenSDT() ;
			}
		}
	}
}
