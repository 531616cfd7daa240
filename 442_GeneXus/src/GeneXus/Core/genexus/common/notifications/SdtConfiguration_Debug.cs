/*
 * Holds the configuration's Debug section: a debug flag and an optional Proxy child, with a REST
 * wrapper exposing both as data-contract members. The proxy is created with this object's context
 * on first read. Reading or assigning it clears its null flag and calls SetDirty. ToJSON writes
 * the flag every time but writes the proxy only if it exists, and the wrapper likewise returns
 * null for a missing proxy so it is left out.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using GeneXus;
using GeneXus.Application;
using System.ServiceModel;
using GeneXus.Utils;
using GeneXus.Resources;
using System.ServiceModel.Channels;
using System.Dynamic;
namespace GeneXus.Core.genexus.common.notifications
{
   [XmlRoot(ElementName="Configuration.Debug")]
	[XmlType(TypeName="Configuration.Debug" , Namespace="GeneXus" )]
   [Serializable]
	[XmlSerializerFormat]
	public class SdtConfiguration_Debug : GxUserType
	{
		/// <summary>
		/// The serializer's path: no context is assigned, and the proxy null flag stays false.
		/// </summary>
		public SdtConfiguration_Debug( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// initialize marks the proxy as null, so a section built in code starts with no proxy.
		/// </summary>
		public SdtConfiguration_Debug(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

       static Hashtable mapper;
       /// <summary>
       /// Looks the name up in a static table shared by all instances, created empty on first call;
       /// a missing name yields null.
       /// </summary>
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
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Debug", gxTpr_Debug, false);

			// Tests the field directly, because reading gxTpr_Proxy would create an empty proxy
			// and emit it.
			if ( gxTv_SdtConfiguration_Debug_Proxy != null )
			{
				AddObjectProperty("Proxy", gxTv_SdtConfiguration_Debug_Proxy, false);
			}
			return;
		}


		[  SoapElement( ElementName = "Debug" )]
		[  XmlElement( ElementName = "Debug"   )]
		public bool gxTpr_Debug
		{
			get { 
				return gxTv_SdtConfiguration_Debug_Debug; 
			}
			set { 
				gxTv_SdtConfiguration_Debug_Debug = value;
				SetDirty("Debug");
			}
		}

		[  SoapElement( ElementName = "Proxy" )]
		[  XmlElement( ElementName = "Proxy"   )]
		public GeneXus.Core.genexus.common.notifications.SdtConfiguration_Debug_Proxy gxTpr_Proxy
		{
			// Any read, even a check, creates the proxy and marks it dirty, so use the null test
			// below to inspect it.
			get { 
				if ( gxTv_SdtConfiguration_Debug_Proxy == null )
				{
					gxTv_SdtConfiguration_Debug_Proxy = new GeneXus.Core.genexus.common.notifications.SdtConfiguration_Debug_Proxy(context);
				}
				gxTv_SdtConfiguration_Debug_Proxy_N = false;
				SetDirty("Proxy");
				return gxTv_SdtConfiguration_Debug_Proxy; 
			}
			set {
				gxTv_SdtConfiguration_Debug_Proxy_N = false;
				gxTv_SdtConfiguration_Debug_Proxy = value;
				SetDirty("Proxy");
			}
		}

		/// <summary>
		/// Clearing the reference is what makes ToJSON and the wrapper skip the proxy afterwards.
		/// </summary>
		public void gxTv_SdtConfiguration_Debug_Proxy_SetNull()
		{
			gxTv_SdtConfiguration_Debug_Proxy_N = true;
			gxTv_SdtConfiguration_Debug_Proxy = null;
		}

		public bool gxTv_SdtConfiguration_Debug_Proxy_IsNull()
		{
			return (gxTv_SdtConfiguration_Debug_Proxy==null) ;
		}

		/// <summary>
		/// The proxy's ShouldSerializeSdtJson returns true in its own class, so this reduces to
		/// whether the proxy exists.
		/// </summary>
		public bool ShouldSerializegxTpr_Proxy_Json()
		{
			return gxTv_SdtConfiguration_Debug_Proxy != null && gxTv_SdtConfiguration_Debug_Proxy.ShouldSerializeSdtJson();
		}
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}



		/// <summary>
		/// The backing field is static and shared across every instance of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo {
			get {
				return _typeProps ;
			}
			set { 
				_typeProps = value ;
			}
		}

		public void initialize()
		{
			gxTv_SdtConfiguration_Debug_Proxy_N = true;
			return  ;
		}



		#region GxUnknownFields

		/// <summary>
		/// The debug flag has no null state and defaults to false.
		/// </summary>
		protected bool gxTv_SdtConfiguration_Debug_Debug;
		protected bool gxTv_SdtConfiguration_Debug_Proxy_N;
		#endregion

		#region Static type variables
     [XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps ;
		#endregion
		#region Storage Variables

		/// <summary>
		/// The proxy starts as null and is created only when read or assigned.
		/// </summary>
		protected GeneXus.Core.genexus.common.notifications.SdtConfiguration_Debug_Proxy gxTv_SdtConfiguration_Debug_Proxy = null;
		#endregion
	}
   [DataContractAttribute(Name="Configuration.Debug" , Namespace="GeneXus" )]
   [GxJsonSerialization("default")]
   public class SdtConfiguration_Debug_RESTInterface : GxGenericCollectionItem<SdtConfiguration_Debug>, System.Web.SessionState.IRequiresSessionState
   {
	  public SdtConfiguration_Debug_RESTInterface( ) : base()
	  {	
	  }

	  public SdtConfiguration_Debug_RESTInterface( SdtConfiguration_Debug psdt ) : base(psdt)
	  {	
	  }

      [DataMember( Name = "Debug", Order = 0 )]
      public  bool gxTpr_Debug
      {
         get { 
            return sdt.gxTpr_Debug;
         }

         set { 
            sdt.gxTpr_Debug = value;
         }

      }

      [DataMember( Name = "Proxy", Order = 1, EmitDefaultValue = false)]
      public  GeneXus.Core.genexus.common.notifications.SdtConfiguration_Debug_Proxy_RESTInterface gxTpr_Proxy
      {
         get { 
            // The wrapper created here shares the record's proxy instance.
            if (sdt.ShouldSerializegxTpr_Proxy_Json())  return new  GeneXus.Core.genexus.common.notifications.SdtConfiguration_Debug_Proxy_RESTInterface(sdt.gxTpr_Proxy);
			else return null;
         }

         set { 
            // Stores the incoming wrapper's own object, so the proxy is shared; a null value is
            // dereferenced and throws.
            sdt.gxTpr_Proxy = value.sdt;
         }
      }
      public SdtConfiguration_Debug sdt
      {
         get { 
             return (SdtConfiguration_Debug)Sdt;
         }

         set { 
             Sdt = value;
         }
      }

      /// <summary>
      /// Runs before the setters dereference sdt; the record created here has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
      if (sdt == null)
      {
         sdt = new SdtConfiguration_Debug() ;
      }
      }
   }
}
