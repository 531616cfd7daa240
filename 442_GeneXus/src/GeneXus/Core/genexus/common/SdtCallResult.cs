/*
 * Wraps a CallResult so generated code can ask whether a call succeeded or failed and read its
 * messages. Every member creates the wrapped CallResult on first use, so a new instance answers
 * with a default CallResult instead of throwing on null. ExternalInstance lets callers place a
 * real result inside.
 */
using GeneXus.Utils;
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Xml.Schema;
using System.ServiceModel;
using System.Collections.Generic;

namespace GeneXus.Core.genexus.common {
	[Serializable]
	public class SdtCallResult : GxUserType, IGxExternalObject
	{
		protected CallResult GeneXus_Common_CallResult_externalReference = null;
		static Hashtable mapper;
		public SdtCallResult()
		{
		}
		public SdtCallResult(IGxContext context)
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
			return (string)mapper[value]; ;
		}

		public bool success()
		{
			if (GeneXus_Common_CallResult_externalReference == null)
			{
				GeneXus_Common_CallResult_externalReference = new CallResult();
			}
			bool gxTp_Value;
			gxTp_Value = false;
			gxTp_Value = GeneXus_Common_CallResult_externalReference.Success();
			return gxTp_Value ;
		}

		public bool fail()
		{
			if (GeneXus_Common_CallResult_externalReference == null)
			{
				GeneXus_Common_CallResult_externalReference = new CallResult();
			}
			bool gxTp_Value;
			gxTp_Value = false;
			gxTp_Value = GeneXus_Common_CallResult_externalReference.Fail();
			return gxTp_Value ;
		}

		/// <summary>
		/// Builds a new collection named Message in the GeneXus namespace on each call. The
		/// collection is backed by the message list as converted by
		/// CollectionUtils.ConvertToInternal.
		/// </summary>
		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> getmessages()
		{
			if (GeneXus_Common_CallResult_externalReference == null)
			{
				GeneXus_Common_CallResult_externalReference = new CallResult();
			}
			GXBaseCollection<GeneXus.Utils.SdtMessages_Message> gxTp_Value;
			gxTp_Value = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			msglist externalParm0 = GeneXus_Common_CallResult_externalReference.GetMessages();
			gxTp_Value.ExternalInstance = (IList)CollectionUtils.ConvertToInternal( typeof(msglist), externalParm0);
			return gxTp_Value; 
		}

		/// <summary>
		/// The setter casts, so an object that is not a CallResult throws InvalidCastException.
		/// Null is accepted, and the next access then builds a fresh CallResult.
		/// </summary>
		public Object ExternalInstance
		{
			get {
				if (GeneXus_Common_CallResult_externalReference == null)
				{
					GeneXus_Common_CallResult_externalReference = new CallResult();
				}
				return GeneXus_Common_CallResult_externalReference;
			}
			set {
				GeneXus_Common_CallResult_externalReference = (CallResult)value;
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		protected override  GXTypeInfo TypeInfo
		{
			get{ return _typeProps;}
			set{ _typeProps = value;}
		}
		/// <summary>
		/// Does nothing, because the wrapped CallResult is created lazily instead.
		/// </summary>
		public void initialize( )
		{
				return  ;
		}

	}
}
