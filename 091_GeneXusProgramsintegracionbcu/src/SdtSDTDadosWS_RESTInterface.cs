/*
 * Exposes an SdtSDTDadosWS as a data contract for REST serialization, with each property
 * forwarding reads and writes to the wrapped instance held by the base collection item. Timeout
 * crosses the wire as text, and a deserialization hook supplies a wrapped instance before members
 * are set.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Programs;
using System.Xml.Serialization;
using System.Threading;
using System.Runtime.Serialization;
using System.Security.Cryptography.X509Certificates;

namespace GeneXus.Programs.integracionbcu {
   [System.Runtime.Serialization.DataContractAttribute(Name="SDTDadosWS", Namespace="")]
	public class SdtSDTDadosWS_RESTInterface : GxGenericCollectionItem<SdtSDTDadosWS>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSDTDadosWS_RESTInterface( ) : base()
		{
		}

		public SdtSDTDadosWS_RESTInterface( SdtSDTDadosWS psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[System.Runtime.Serialization.DataMember(Name="Host", Order=0)]
		public  string gxTpr_Host
		{
			get { 
				return sdt.gxTpr_Host;
			}
			set { 
				sdt.gxTpr_Host = value;
			}
		}

		[System.Runtime.Serialization.DataMember(Name="Secure", Order=1)]
		public  short gxTpr_Secure
		{
			get { 
				return sdt.gxTpr_Secure;
			}
			set { 
				sdt.gxTpr_Secure = value;
			}
		}

		[System.Runtime.Serialization.DataMember(Name="Port", Order=2)]
		public  int gxTpr_Port
		{
			get { 
				return sdt.gxTpr_Port;
			}
			set { 
				sdt.gxTpr_Port = value;
			}
		}

		[System.Runtime.Serialization.DataMember(Name="Timeout", Order=3)]
		public  string gxTpr_Timeout
		{
			get { 
				// Formats the long with zero decimals and trims leading padding, so 30000 is sent
				// as "30000".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Timeout), 18, 0));
			}
			set { 
				// Parses with "." as the decimal separator, then the cast to long drops any
				// fraction, so "12.9" stores 12.
				sdt.gxTpr_Timeout = (long)(NumberUtil.Val( value, "."));
			}
		}

		[System.Runtime.Serialization.DataMember(Name="UrlBase", Order=4)]
		public  string gxTpr_Urlbase
		{
			get { 
				return sdt.gxTpr_Urlbase;
			}
			set { 
				sdt.gxTpr_Urlbase = value;
			}
		}


		#endregion

		public SdtSDTDadosWS sdt
		{
			get { 
				return (SdtSDTDadosWS)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// The data contract serializer skips constructors, so without this the setters would
			// dereference a null wrapped instance.
			if ( sdt == null )
			{
				sdt = new SdtSDTDadosWS() ;
			}
		}
	}
}
