/*
 * Defines the bounced-recipient record carried inside a blacklist message, plus the data-contract
 * wrappers that expose it and its parent bounce record to REST serialization. The recipient record
 * holds an email address and a diagnostic code as strings, marks a field dirty whenever it is set,
 * and writes both fields into its JSON object. Each _RESTInterface class wraps an SDT kept in the
 * base class's Sdt slot and forwards every data member to it, so reading or writing a wrapper
 * property reads or writes the wrapped object. The bounce wrapper turns the recipients collection
 * into recipient wrappers on output and hands incoming wrappers back to the SDT's own collection.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails
{
	[DataContract(Name = @"SQSMessageBlackList.bounce", Namespace = "")]
	public class SdtSQSMessageBlackList_bounce_RESTInterface : GxGenericCollectionItem<SdtSQSMessageBlackList_bounce>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSQSMessageBlackList_bounce_RESTInterface( ) : base()
		{	
		}

		public SdtSQSMessageBlackList_bounce_RESTInterface( SdtSQSMessageBlackList_bounce psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="bounceType", Order=0)]

		public  string gxTpr_Bouncetype
		{
			get { 
				return sdt.gxTpr_Bouncetype  ;
			}

			set { 
				sdt.gxTpr_Bouncetype = (string) value;
			}

		}

		/// <summary>
		/// Reading this property builds a new wrapper collection over the SDT's recipients each
		/// time. When the SDT reports that the collection should not be serialized, it returns null
		/// instead, and EmitDefaultValue=false then leaves the member out of the output.
		/// </summary>
		[DataMember(Name="bouncedRecipients", Order=1, EmitDefaultValue=false)]

		public GxGenericCollection<SdtSQSMessageBlackList_bounce_bouncedRecipients_RESTInterface> gxTpr_Bouncedrecipients
		{
			get { 
				if (sdt.ShouldSerializegxTpr_Bouncedrecipients_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtSQSMessageBlackList_bounce_bouncedRecipients_RESTInterface>(sdt.gxTpr_Bouncedrecipients) ; 
				else
				return null;
			}

			set { 
				value.LoadCollection(sdt.gxTpr_Bouncedrecipients);
			}
		}

		/// <summary>
		/// Typed view of the base class's Sdt slot. The cast assumes the slot holds a bounce SDT.
		/// </summary>
		public SdtSQSMessageBlackList_bounce sdt
		{
			get { 
				return (SdtSQSMessageBlackList_bounce)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization does not run constructors, so the wrapped SDT can be
		/// missing when member setters start. Creating an empty one before any member is read gives
		/// those setters a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSQSMessageBlackList_bounce() ;
			}
		}
	}

	[XmlRootAttribute(ElementName="SQSMessageBlackList.bounce.bouncedRecipients")]
	[XmlType(TypeName="SQSMessageBlackList.bounce.bouncedRecipients" , Namespace="")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSQSMessageBlackList_bounce_bouncedRecipients : GxUserType
	{
		/// <summary>
		/// Created lazily in JsonMap. No entries are added to it in this class.
		/// </summary>
		private static Hashtable mapper;
		protected string gxTv_SdtSQSMessageBlackList_bounce_bouncedRecipients_Emailaddress ;
		protected string gxTv_SdtSQSMessageBlackList_bounce_bouncedRecipients_Diagnosticcode ;
		/// <summary>
		/// Both constructors leave the two fields as empty strings. The context overload also keeps
		/// the context and does the reset through initialize.
		/// </summary>
		public SdtSQSMessageBlackList_bounce_bouncedRecipients( )
		{
			gxTv_SdtSQSMessageBlackList_bounce_bouncedRecipients_Emailaddress = "" ;
			gxTv_SdtSQSMessageBlackList_bounce_bouncedRecipients_Diagnosticcode = "" ;
		}

		public SdtSQSMessageBlackList_bounce_bouncedRecipients(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Writes the JSON names emailAddress and diagnosticCode, matching the XML and
		/// data-contract names, whatever includeState is.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("emailAddress", gxTpr_Emailaddress, false);
			AddObjectProperty("diagnosticCode", gxTpr_Diagnosticcode, false);
			return;
		}

		[SoapElement(ElementName="emailAddress" )]
		[XmlElement(ElementName="emailAddress"   )]
		public string gxTpr_Emailaddress
		{
			get {
				return gxTv_SdtSQSMessageBlackList_bounce_bouncedRecipients_Emailaddress ;
			}
			set {
				gxTv_SdtSQSMessageBlackList_bounce_bouncedRecipients_Emailaddress = (string)(value);
				// Records the field as changed on every assignment, even when the new value equals
				// the old one.
				SetDirty("Emailaddress");
			}
		}

		[SoapElement(ElementName="diagnosticCode" )]
		[XmlElement(ElementName="diagnosticCode"   )]
		public string gxTpr_Diagnosticcode
		{
			get {
				return gxTv_SdtSQSMessageBlackList_bounce_bouncedRecipients_Diagnosticcode ;
			}
			set {
				gxTv_SdtSQSMessageBlackList_bounce_bouncedRecipients_Diagnosticcode = (string)(value);
				SetDirty("Diagnosticcode");
			}
		}

		public void initialize( )
		{
			gxTv_SdtSQSMessageBlackList_bounce_bouncedRecipients_Emailaddress = "" ;
			gxTv_SdtSQSMessageBlackList_bounce_bouncedRecipients_Diagnosticcode = "" ;
			return  ;
		}

	}

	[DataContract(Name = @"SQSMessageBlackList.bounce.bouncedRecipients", Namespace = "")]
	public class SdtSQSMessageBlackList_bounce_bouncedRecipients_RESTInterface : GxGenericCollectionItem<SdtSQSMessageBlackList_bounce_bouncedRecipients>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSQSMessageBlackList_bounce_bouncedRecipients_RESTInterface( ) : base()
		{	
		}

		public SdtSQSMessageBlackList_bounce_bouncedRecipients_RESTInterface( SdtSQSMessageBlackList_bounce_bouncedRecipients psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="emailAddress", Order=0)]

		public  string gxTpr_Emailaddress
		{
			get { 
				return sdt.gxTpr_Emailaddress  ;
			}

			set { 
				sdt.gxTpr_Emailaddress = (string) value;
			}

		}

		[DataMember(Name="diagnosticCode", Order=1)]

		public  string gxTpr_Diagnosticcode
		{
			get { 
				return sdt.gxTpr_Diagnosticcode  ;
			}

			set { 
				sdt.gxTpr_Diagnosticcode = (string) value;
			}

		}

		public SdtSQSMessageBlackList_bounce_bouncedRecipients sdt
		{
			get { 
				return (SdtSQSMessageBlackList_bounce_bouncedRecipients)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Same guard as the bounce wrapper, so deserialized recipient members always have an SDT
		/// to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSQSMessageBlackList_bounce_bouncedRecipients() ;
			}
		}
	}

}
