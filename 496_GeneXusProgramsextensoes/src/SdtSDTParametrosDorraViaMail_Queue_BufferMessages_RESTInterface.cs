/*
 * Exposes a queue buffer-messages object to data-contract (REST/JSON) serialization by forwarding
 * Limit and Amount straight to the wrapped object, which the base class holds as Sdt and the typed
 * sdt property casts back. Before members are filled in during deserialization, checkSdt creates
 * an empty wrapped object if none exists, so the forwarding setters always have a target.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization.Json;
/// <summary>
/// GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail_Queue_BufferMessages_RESTInterface
/// </summary>
namespace GeneXus.Programs.extensoes {
	[DataContract(Name = @"SDTParametrosDorraViaMail.Queue.BufferMessages", Namespace = "")]
	public class SdtSDTParametrosDorraViaMail_Queue_BufferMessages_RESTInterface : GxGenericCollectionItem<GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail_Queue_BufferMessages>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSDTParametrosDorraViaMail_Queue_BufferMessages_RESTInterface() : base ()
		{
		}

		public SdtSDTParametrosDorraViaMail_Queue_BufferMessages_RESTInterface(GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail_Queue_BufferMessages psdt) : base (psdt)
		{
		}

		/// <summary>
		/// Reads and writes go straight through to the wrapped object, so this wrapper keeps no
		/// copy of its own; Order puts Limit before Amount in the output.
		/// </summary>
		[DataMember(Name="Limit", Order=0)]
		public System.Int32 gxTpr_Limit
		{
			get { 
				return sdt.gxTpr_Limit;
			}
			set { 
				sdt.gxTpr_Limit = value;
			}
		}

		[DataMember(Name="Amount", Order=1)]
		public System.Int16 gxTpr_Amount
		{
			get { 
				return sdt.gxTpr_Amount;
			}
			set { 
				sdt.gxTpr_Amount = value;
			}
		}


		public GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail_Queue_BufferMessages sdt
		{
			get { 
				return (GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail_Queue_BufferMessages)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer does not run constructors, so without this hook the wrapped
		/// object would be null and the first property setter would throw.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.Programs.extensoes.SdtSDTParametrosDorraViaMail_Queue_BufferMessages() ;
			}
		}
	}
}
