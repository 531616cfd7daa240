/*
 * Holds email settings, a numeric Limit and an optional list of allowed extension strings, with a
 * REST wrapper for data contract JSON. Limit is a plain long that ToJSON always writes, 0
 * included, while the list is created on first read and written only when its field is non-null.
 * Two properties share the one list field: one is shaped for XML as an array of Item elements, and
 * the other is ignored by XML and SOAP and used by code and the REST wrapper. The REST wrapper
 * carries Limit as a string and includes the list only when it has entries.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes
{
	[XmlRoot(ElementName="SDTParametrosDorraViaMail.Email")]
	[XmlType(TypeName="SDTParametrosDorraViaMail.Email" , Namespace="" )]
   [System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtSDTParametrosDorraViaMail_Email : GxUserType
	{
		public SdtSDTParametrosDorraViaMail_Email( )
		{
		}

		public SdtSDTParametrosDorraViaMail_Email(IGxContext context)
		{
			this.context = context;
			initialize();
		}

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
		}

		/// <summary>
		/// Limit goes out unconditionally; ExtensionWhiteList is added whenever the field is
		/// non-null, so an empty list is still added here even though the REST wrapper drops it.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
				AddObjectProperty("Limit", gxTpr_Limit, false);
				if ( gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist != null )
				{
					AddObjectProperty("ExtensionWhiteList", gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist, false);
				}
		}

		[SoapElement(ElementName="Limit" )]
      [XmlElement(ElementName="Limit"  )]
		public long gxTpr_Limit
		{
			get {
				return gxTv_SdtSDTParametrosDorraViaMail_Email_Limit ;
			}

			set {
				gxTv_SdtSDTParametrosDorraViaMail_Email_Limit = value;
				SetDirty("Limit");
			}

		}

		[SoapElement(ElementName="ExtensionWhiteList" )]
      [XmlArray(ElementName="ExtensionWhiteList"  )]
		[XmlArrayItemAttribute(ElementName="Item"   , IsNullable=false)]
		public GxSimpleCollection<string> gxTpr_Extensionwhitelist_GxSimpleCollection
		{
			// XML-facing view of the list; the getter creates an empty collection on first read
			// but, unlike gxTpr_Extensionwhitelist, leaves the null flag alone.
			get {
				if ( gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist == null )
				{
					gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist = new GxSimpleCollection<string>();
				}
				return gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist;
			}

			// Clears the null flag and replaces the field with value; this setter does not call
			// SetDirty.
			set {
				if ( gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist == null )
				{
					gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist = new GxSimpleCollection<string>();
				}
				gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist_N = 0;
				gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist = value;
			}

		}

		[XmlIgnore]
		[SoapIgnore]
		public GxSimpleCollection<string> gxTpr_Extensionwhitelist
		{

			// Reading creates an empty collection when none exists and clears the null flag, so
			// afterward the list counts as present for ToJSON.
			get {
				if ( gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist == null )
				{
					gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist = new GxSimpleCollection<string>();
				}
				gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist_N = 0;
				return gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist ;
			}

			set {
				gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist_N = 0;
				gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist = value;
				SetDirty("Extensionwhitelist");
			}

		}
		public void gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist_SetNull()
		{
			gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist_N = 1;
			gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist = null;
		}

		public bool gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist_IsNull()
		{
			if ( gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist == null )
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Requires at least one entry, so a null list and an empty one both make the REST getter
		/// return null and the member is omitted.
		/// </summary>
		public bool ShouldSerializegxTpr_Extensionwhitelist_GxSimpleCollection_Json()
		{
			return (gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist != null && gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist.Count > 0)  ;
		}


		public  void initialize( )
		{
			gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist_N = 1;

			return  ;
		}



		#region Private members 

		protected short gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist_N ;
		protected long gxTv_SdtSDTParametrosDorraViaMail_Email_Limit ;
		protected GxSimpleCollection<string> gxTv_SdtSDTParametrosDorraViaMail_Email_Extensionwhitelist = null;
		#endregion
	}
	[DataContract(Name = @"SDTParametrosDorraViaMail.Email", Namespace = "")]
	public class SdtSDTParametrosDorraViaMail_Email_RESTInterface : GxGenericCollectionItem<SdtSDTParametrosDorraViaMail_Email>, IRequiresSessionState
	{
		public SdtSDTParametrosDorraViaMail_Email_RESTInterface( ) : base()
		{	
		}

		public SdtSDTParametrosDorraViaMail_Email_RESTInterface( SdtSDTParametrosDorraViaMail_Email psdt ) : base(psdt)
		{	
		}

		#region Rest Properties 
		[DataMember( Name = "Limit", Order = 0)]
		public  string gxTpr_Limit
		{
			get {
				// Converts the long to text with width 12 and no decimals, then strips the leading
				// padding, so 500 becomes "500".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Limit), 12, 0));
			}

			set { 
				// Parses the text with "." as the decimal separator and casts the result to long,
				// which drops any fractional part, so "12.9" becomes 12.
				sdt.gxTpr_Limit = (long)(NumberUtil.Val( value, "."));
			}
		}

		[DataMember( Name = "ExtensionWhiteList", Order = 1, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Extensionwhitelist
		{
			get {
				// Returns the same collection instance the wrapped object holds, so changes made
				// through it reach the wrapped object.
				if ( sdt.ShouldSerializegxTpr_Extensionwhitelist_GxSimpleCollection_Json()) 
					return sdt.gxTpr_Extensionwhitelist ;
				else
					return null ;
			}

			set {
				sdt.gxTpr_Extensionwhitelist=value;
			}
		}
		#endregion

		public SdtSDTParametrosDorraViaMail_Email sdt
		{
			get { 
				return (SdtSDTParametrosDorraViaMail_Email)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Gives deserialization a target instance, since data contract deserialization skips
		/// constructors; the instance is built without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSDTParametrosDorraViaMail_Email() ;
			}
		}
	}
}
