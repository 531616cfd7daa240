/*
 * Holds queue settings made of two optional child objects, SQS and BufferMessages, for XML, SOAP
 * and JSON serialization. Each child sits in a field with a short null flag, where 1 means null
 * and 0 means present. The getters create a missing child with this instance's context and clear
 * its flag, and ToJSON writes only children whose field is set. The REST wrapper shares the
 * instance through Sdt and exposes each existing child through that child's own wrapper, returning
 * null otherwise so the member is left out.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes
{
	[XmlRoot(ElementName="SDTParametrosDorraViaMail.Queue")]
	[XmlType(TypeName="SDTParametrosDorraViaMail.Queue" , Namespace="" )]
   [System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtSDTParametrosDorraViaMail_Queue : GxUserType
	{
		public SdtSDTParametrosDorraViaMail_Queue( )
		{
		}

		/// <summary>
		/// Stores the context that is passed on to children created by the getters, and sets both
		/// null flags to 1 through initialize.
		/// </summary>
		public SdtSDTParametrosDorraViaMail_Queue(IGxContext context)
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
		/// Writes SQS and BufferMessages only when their fields are non-null; reading either getter
		/// beforehand creates that child and so adds it to the output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
				if ( gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs != null )
				{
					AddObjectProperty("SQS", gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs, false);
				}
				if ( gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages != null )
				{
					AddObjectProperty("BufferMessages", gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages, false);
				}
		}

		[SoapElement(ElementName="SQS" )]
      [XmlElement(ElementName="SQS"  )]
		public SdtSDTParametrosDorraViaMail_Queue_SQS gxTpr_Sqs
		{
			// Never returns null: a missing SQS object is created with this instance's context,
			// and the flag is cleared on every read.
			get {
				if ( gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs == null )
				{
					gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs = new SdtSDTParametrosDorraViaMail_Queue_SQS(context);
				}
				gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs_N = 0;
				return gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs ;
			}

			// Passing null still leaves the flag at 0; SetNull is the way to mark the child null.
			set {
				gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs_N = 0;
				gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs = value;
				SetDirty("Sqs");
			}

		}

		public void gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs_SetNull()
		{
			gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs_N = 1;
			gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs = null;
		}

		/// <summary>
		/// Looks at the reference only, so it can disagree with the _N flag after a null is
		/// assigned through the setter.
		/// </summary>
		public bool gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs_IsNull()
		{
			if ( gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs == null )
			{
				return true ;
			}
			return false ;
		}
		/// <summary>
		/// Feeds the REST wrapper's SQS getter, which checks this first so that serializing does
		/// not create an empty SQS.
		/// </summary>
		public bool ShouldSerializegxTpr_Sqs_Json()
		{
			return (gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs != null)  ;
		}


		[SoapElement(ElementName="BufferMessages" )]
      [XmlElement(ElementName="BufferMessages"  )]
		public SdtSDTParametrosDorraViaMail_Queue_BufferMessages gxTpr_Buffermessages
		{
			get {
				if ( gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages == null )
				{
					gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages = new SdtSDTParametrosDorraViaMail_Queue_BufferMessages(context);
				}
				gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages_N = 0;
				return gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages ;
			}

			set {
				gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages_N = 0;
				gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages = value;
				SetDirty("Buffermessages");
			}

		}

		public void gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages_SetNull()
		{
			gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages_N = 1;
			gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages = null;
		}

		public bool gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages_IsNull()
		{
			if ( gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages == null )
			{
				return true ;
			}
			return false ;
		}
		public bool ShouldSerializegxTpr_Buffermessages_Json()
		{
			return (gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages != null)  ;
		}


		public  void initialize( )
		{
			gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs_N = 1;
			gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages_N = 1;
			return  ;
		}



		#region Private members 

		/// <summary>
		/// Null flags for the two children, 1 meaning null and 0 meaning present.
		/// </summary>
		protected short gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs_N ;
		protected short gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages_N ;
		protected SdtSDTParametrosDorraViaMail_Queue_SQS gxTv_SdtSDTParametrosDorraViaMail_Queue_Sqs = null ;
		protected SdtSDTParametrosDorraViaMail_Queue_BufferMessages gxTv_SdtSDTParametrosDorraViaMail_Queue_Buffermessages = null ;
		#endregion
	}
	[DataContract(Name = @"SDTParametrosDorraViaMail.Queue", Namespace = "")]
	public class SdtSDTParametrosDorraViaMail_Queue_RESTInterface : GxGenericCollectionItem<SdtSDTParametrosDorraViaMail_Queue>, IRequiresSessionState
	{
		public SdtSDTParametrosDorraViaMail_Queue_RESTInterface( ) : base()
		{	
		}

		public SdtSDTParametrosDorraViaMail_Queue_RESTInterface( SdtSDTParametrosDorraViaMail_Queue psdt ) : base(psdt)
		{	
		}

		#region Rest Properties 
		[DataMember( Name = "SQS", Order = 0, EmitDefaultValue=false)]
		public  SdtSDTParametrosDorraViaMail_Queue_SQS_RESTInterface gxTpr_Sqs
		{
			// Builds a new wrapper around the existing child on each read; a null return is
			// omitted from the JSON because EmitDefaultValue is off.
			get {
				if ( sdt.ShouldSerializegxTpr_Sqs_Json()) 
					return new SdtSDTParametrosDorraViaMail_Queue_SQS_RESTInterface(sdt.gxTpr_Sqs) ;
				else
					return null ;
			}

			// Reads value.sdt, so a null wrapper here throws instead of clearing the child.
			set { 
				 sdt.gxTpr_Sqs = value.sdt;
			}
		}

		[DataMember( Name = "BufferMessages", Order = 1, EmitDefaultValue=false)]
		public  SdtSDTParametrosDorraViaMail_Queue_BufferMessages_RESTInterface gxTpr_Buffermessages
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Buffermessages_Json()) 
					return new SdtSDTParametrosDorraViaMail_Queue_BufferMessages_RESTInterface(sdt.gxTpr_Buffermessages) ;
				else
					return null ;
			}

			set { 
				 sdt.gxTpr_Buffermessages = value.sdt;
			}
		}
		#endregion

		public SdtSDTParametrosDorraViaMail_Queue sdt
		{
			get { 
				return (SdtSDTParametrosDorraViaMail_Queue)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization bypasses constructors, so this creates the wrapped
		/// instance before the members are set; it has no context and both flags stay 0.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSDTParametrosDorraViaMail_Queue() ;
			}
		}
	}
}
