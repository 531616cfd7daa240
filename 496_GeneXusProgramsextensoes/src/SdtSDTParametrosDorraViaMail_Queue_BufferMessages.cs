/*
 * Holds two numeric buffer settings, Limit as an int and Amount as a short, with plain getters and
 * setters that mark the changed name dirty. ToJSON always writes both values, zero included. The
 * REST wrapper copies them straight through to the wrapped instance with no conversion, so a value
 * written on either side is read back unchanged on the other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes
{
	[XmlRoot(ElementName="SDTParametrosDorraViaMail.Queue.BufferMessages")]
	[XmlType(TypeName="SDTParametrosDorraViaMail.Queue.BufferMessages" , Namespace="" )]
   [System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtSDTParametrosDorraViaMail_Queue_BufferMessages : GxUserType
	{
		public SdtSDTParametrosDorraViaMail_Queue_BufferMessages( )
		{
		}

		public SdtSDTParametrosDorraViaMail_Queue_BufferMessages(IGxContext context)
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
		/// Both values are written every time, and any value never set goes out as 0.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
				AddObjectProperty("Limit", gxTpr_Limit, false);
				AddObjectProperty("Amount", gxTpr_Amount, false);
		}

		[SoapElement(ElementName="Limit" )]
      [XmlElement(ElementName="Limit"  )]
		public int gxTpr_Limit
		{
			get {
				return gxTv_SdtSDTParametrosDorraViaMail_Queue_BufferMessages_Limit ;
			}

			set {
				gxTv_SdtSDTParametrosDorraViaMail_Queue_BufferMessages_Limit = value;
				SetDirty("Limit");
			}

		}

		[SoapElement(ElementName="Amount" )]
      [XmlElement(ElementName="Amount"  )]
		public short gxTpr_Amount
		{
			get {
				return gxTv_SdtSDTParametrosDorraViaMail_Queue_BufferMessages_Amount ;
			}

			set {
				gxTv_SdtSDTParametrosDorraViaMail_Queue_BufferMessages_Amount = value;
				SetDirty("Amount");
			}

		}


		/// <summary>
		/// Nothing to reset: both members are value types that start at 0 and have no null flags.
		/// </summary>
		public  void initialize( )
		{
			return  ;
		}



		#region Private members 

		protected int gxTv_SdtSDTParametrosDorraViaMail_Queue_BufferMessages_Limit ;
		protected short gxTv_SdtSDTParametrosDorraViaMail_Queue_BufferMessages_Amount ;
		#endregion
	}
	[DataContract(Name = @"SDTParametrosDorraViaMail.Queue.BufferMessages", Namespace = "")]
	public class SdtSDTParametrosDorraViaMail_Queue_BufferMessages_RESTInterface : GxGenericCollectionItem<SdtSDTParametrosDorraViaMail_Queue_BufferMessages>
	{
		public SdtSDTParametrosDorraViaMail_Queue_BufferMessages_RESTInterface( ) : base()
		{	
		}

		public SdtSDTParametrosDorraViaMail_Queue_BufferMessages_RESTInterface( SdtSDTParametrosDorraViaMail_Queue_BufferMessages psdt ) : base(psdt)
		{	
		}

		#region Rest Properties 
		/// <summary>
		/// Order puts Limit before Amount in data contract output, and since neither member turns
		/// EmitDefaultValue off, zeros are written too.
		/// </summary>
		[DataMember( Name = "Limit", Order = 0)]
		public  int gxTpr_Limit
		{
			get {
				return sdt.gxTpr_Limit ;
			}

			set { 
				sdt.gxTpr_Limit = value;
			}
		}

		[DataMember( Name = "Amount", Order = 1)]
		public  short gxTpr_Amount
		{
			get {
				return sdt.gxTpr_Amount ;
			}

			set { 
				sdt.gxTpr_Amount = value;
			}
		}
		#endregion

		public SdtSDTParametrosDorraViaMail_Queue_BufferMessages sdt
		{
			get { 
				return (SdtSDTParametrosDorraViaMail_Queue_BufferMessages)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies a wrapped instance during deserialization, because constructors are not run
		/// there; its fields start at 0.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSDTParametrosDorraViaMail_Queue_BufferMessages() ;
			}
		}
	}
}
