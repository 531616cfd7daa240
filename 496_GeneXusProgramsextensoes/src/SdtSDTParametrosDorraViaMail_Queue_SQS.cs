/*
 * Holds two integer queue-read settings, MaxNumberOfMessages and VisibilityTimeout, with getters
 * and setters that mark the changed member dirty. ToJSON always emits both numbers. The REST
 * wrapper maps each number straight onto the wrapped instance, so a value written through either
 * side is seen by the other.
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
	[XmlRoot(ElementName="SDTParametrosDorraViaMail.Queue.SQS")]
	[XmlType(TypeName="SDTParametrosDorraViaMail.Queue.SQS" , Namespace="" )]
   [System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtSDTParametrosDorraViaMail_Queue_SQS : GxUserType
	{
		public SdtSDTParametrosDorraViaMail_Queue_SQS( )
		{
		}

		public SdtSDTParametrosDorraViaMail_Queue_SQS(IGxContext context)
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
		/// No null checks are needed because both members are ints, so each call adds both, as 0
		/// when never set.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
				AddObjectProperty("MaxNumberOfMessages", gxTpr_Maxnumberofmessages, false);
				AddObjectProperty("VisibilityTimeout", gxTpr_Visibilitytimeout, false);
		}

		[SoapElement(ElementName="MaxNumberOfMessages" )]
      [XmlElement(ElementName="MaxNumberOfMessages"  )]
		public int gxTpr_Maxnumberofmessages
		{
			get {
				return gxTv_SdtSDTParametrosDorraViaMail_Queue_SQS_Maxnumberofmessages ;
			}

			// Stores any int as given; no range is checked here or in the REST wrapper.
			set {
				gxTv_SdtSDTParametrosDorraViaMail_Queue_SQS_Maxnumberofmessages = value;
				SetDirty("Maxnumberofmessages");
			}

		}

		[SoapElement(ElementName="VisibilityTimeout" )]
      [XmlElement(ElementName="VisibilityTimeout"  )]
		public int gxTpr_Visibilitytimeout
		{
			get {
				return gxTv_SdtSDTParametrosDorraViaMail_Queue_SQS_Visibilitytimeout ;
			}

			set {
				gxTv_SdtSDTParametrosDorraViaMail_Queue_SQS_Visibilitytimeout = value;
				SetDirty("Visibilitytimeout");
			}

		}


		/// <summary>
		/// Nothing to reset, since both fields start at 0 and have no null flags.
		/// </summary>
		public  void initialize( )
		{
			return  ;
		}



		#region Private members 

		protected int gxTv_SdtSDTParametrosDorraViaMail_Queue_SQS_Maxnumberofmessages ;
		protected int gxTv_SdtSDTParametrosDorraViaMail_Queue_SQS_Visibilitytimeout ;
		#endregion
	}
	[DataContract(Name = @"SDTParametrosDorraViaMail.Queue.SQS", Namespace = "")]
	public class SdtSDTParametrosDorraViaMail_Queue_SQS_RESTInterface : GxGenericCollectionItem<SdtSDTParametrosDorraViaMail_Queue_SQS>, IRequiresSessionState
	{
		public SdtSDTParametrosDorraViaMail_Queue_SQS_RESTInterface( ) : base()
		{	
		}

		public SdtSDTParametrosDorraViaMail_Queue_SQS_RESTInterface( SdtSDTParametrosDorraViaMail_Queue_SQS psdt ) : base(psdt)
		{	
		}

		#region Rest Properties 
		/// <summary>
		/// EmitDefaultValue is left at its default, so a 0 is still written, unlike the optional
		/// child members of the parent wrappers.
		/// </summary>
		[DataMember( Name = "MaxNumberOfMessages", Order = 0)]
		public  int gxTpr_Maxnumberofmessages
		{
			get {
				return sdt.gxTpr_Maxnumberofmessages ;
			}

			set { 
				sdt.gxTpr_Maxnumberofmessages = value;
			}
		}

		[DataMember( Name = "VisibilityTimeout", Order = 1)]
		public  int gxTpr_Visibilitytimeout
		{
			get {
				return sdt.gxTpr_Visibilitytimeout ;
			}

			set { 
				sdt.gxTpr_Visibilitytimeout = value;
			}
		}
		#endregion

		/// <summary>
		/// Casts the base Sdt value to this type; setting it replaces the wrapped object that both
		/// properties read and write.
		/// </summary>
		public SdtSDTParametrosDorraViaMail_Queue_SQS sdt
		{
			get { 
				return (SdtSDTParametrosDorraViaMail_Queue_SQS)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization skips constructors, so this creates the wrapped object
		/// before the member setters run; it is built without a context.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSDTParametrosDorraViaMail_Queue_SQS() ;
			}
		}
	}
}
