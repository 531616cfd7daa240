/*
 * Holds the Debug section's proxy settings, a host name and a port number, with a REST wrapper
 * exposing both as data-contract members. Setters store the value and call SetDirty. ToJSON writes
 * both fields every time. The wrapper trims trailing blanks from the host on read and passes the
 * port through unchanged.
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
   [XmlRoot(ElementName="Configuration.Debug.Proxy")]
   [XmlType(TypeName =  "Configuration.Debug.Proxy" , Namespace = "GeneXus" )]
   [Serializable]
	[XmlSerializerFormat]
	public class SdtConfiguration_Debug_Proxy : GxUserType
	{
		/// <summary>
		/// The serializer's path: the host starts as empty text, the port at 0, and no context is
		/// assigned.
		/// </summary>
		public SdtConfiguration_Debug_Proxy( )
		{
			/* Constructor for serialization */
			gxTv_SdtConfiguration_Debug_Proxy_Host = "";

		}

		/// <summary>
		/// initialize sets the host to empty text, so an unset proxy reads as host "" and port 0.
		/// </summary>
		public SdtConfiguration_Debug_Proxy(IGxContext context)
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

		/// <summary>
		/// There are no checks here, so an unset proxy is written as an empty host and port 0.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("Host", gxTpr_Host, false);
			AddObjectProperty("Port", gxTpr_Port, false);
			return;
		}


		[  SoapElement( ElementName = "Host" )]
		[  XmlElement( ElementName = "Host"   )]
		public string gxTpr_Host
		{
			get { 
				return gxTv_SdtConfiguration_Debug_Proxy_Host; 
			}
			set { 
				gxTv_SdtConfiguration_Debug_Proxy_Host = value;
				SetDirty("Host");
			}
		}

		/// <summary>
		/// Any int is accepted, including negative values or values above 65535.
		/// </summary>
		[  SoapElement( ElementName = "Port" )]
		[  XmlElement( ElementName = "Port"   )]
		public int gxTpr_Port
		{
			get { 
				return gxTv_SdtConfiguration_Debug_Proxy_Port; 
			}
			set { 
				gxTv_SdtConfiguration_Debug_Proxy_Port = value;
				SetDirty("Port");
			}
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
			gxTv_SdtConfiguration_Debug_Proxy_Host = "";
			return  ;
		}



		#region Static type variables
     [XmlIgnore][SoapIgnore]
		static GXTypeInfo _typeProps ;
		#endregion
		#region Storage Variables

		protected string gxTv_SdtConfiguration_Debug_Proxy_Host;
		protected int gxTv_SdtConfiguration_Debug_Proxy_Port;
		#endregion
	}
   /// <summary>
   /// REST view over one proxy; the host is emitted before the port.
   /// </summary>
   [DataContractAttribute(Name="Configuration.Debug.Proxy" , Namespace="GeneXus" )]
   [GxJsonSerialization("default")]
   public class SdtConfiguration_Debug_Proxy_RESTInterface : GxGenericCollectionItem<SdtConfiguration_Debug_Proxy>, System.Web.SessionState.IRequiresSessionState
   {
	  public SdtConfiguration_Debug_Proxy_RESTInterface( ) : base()
	  {	
	  }

	  public SdtConfiguration_Debug_Proxy_RESTInterface( SdtConfiguration_Debug_Proxy psdt ) : base(psdt)
	  {	
	  }

      [DataMember( Name = "Host", Order = 0 )]
      public  string gxTpr_Host
      {
         get { 
            // For example, a stored "proxy " comes out as "proxy", while the record keeps the
            // trailing blank.
            return StringUtil.RTrim( sdt.gxTpr_Host);
         }

         set { 
            sdt.gxTpr_Host = value;
         }

      }

      [DataMember( Name = "Port", Order = 1 )]
      public  int gxTpr_Port
      {
         get { 
            return sdt.gxTpr_Port;
         }

         set { 
            sdt.gxTpr_Port = value;
         }

      }

      public SdtConfiguration_Debug_Proxy sdt
      {
         get { 
             return (SdtConfiguration_Debug_Proxy)Sdt;
         }

         set { 
             Sdt = value;
         }
      }

      /// <summary>
      /// Runs before the setters dereference sdt, so deserializing always has a proxy to fill.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
      if (sdt == null)
      {
         sdt = new SdtConfiguration_Debug_Proxy() ;
      }
      }
   }
}
