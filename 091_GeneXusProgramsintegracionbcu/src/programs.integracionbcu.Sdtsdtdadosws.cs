/*
 * Holds five settings named Host, Secure, Port, Timeout and UrlBase. They are serialized to XML as
 * root SDTDadosWS with an empty namespace and to JSON by ToJSON. Each typed setter stores its
 * value and marks the field dirty.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Http.Server;
using GxClasses.Web;
using System.ServiceModel;
namespace GeneXus.Programs.integracionbcu {
	[XmlRoot(ElementName="SDTDadosWS")]
	[XmlType(TypeName="SDTDadosWS" , Namespace="" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTDadosWS : GxUserType
	{
		/// <summary>
		/// Host and UrlBase start as empty strings. Secure, Port and Timeout keep their numeric
		/// default of 0.
		/// </summary>
		public SdtSDTDadosWS( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTDadosWS_Host = "";

			gxTv_SdtSDTDadosWS_Urlbase = "";

		}

		public SdtSDTDadosWS(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// The static map is created empty on first use and nothing in this class adds entries, so
		/// every lookup here returns null.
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
			AddObjectProperty("Host", gxTpr_Host, false);

			AddObjectProperty("Secure", gxTpr_Secure, false);

			AddObjectProperty("Port", gxTpr_Port, false);

			// Timeout is a long cast to decimal, formatted by StringUtil.Str with length 18 and no
			// decimals, and then left-trimmed. It therefore goes out as a string, whereas Secure
			// and Port are passed as their numeric values.
			AddObjectProperty("Timeout", StringUtil.LTrim( StringUtil.Str( (decimal)(gxTpr_Timeout), 18, 0)), false);


			AddObjectProperty("UrlBase", gxTpr_Urlbase, false);
		}

		[SoapElement(ElementName="Host" )]
		[XmlElement(ElementName="Host" )]
		public string gxTpr_Host
		{
			get {
				return gxTv_SdtSDTDadosWS_Host ;
			}

			set {
				gxTv_SdtSDTDadosWS_Host = value;
				SetDirty("Host");
			}

		}




		[SoapElement(ElementName="Secure" )]
		[XmlElement(ElementName="Secure" )]
		public short gxTpr_Secure
		{
			get {
				return gxTv_SdtSDTDadosWS_Secure ;
			}

			set {
				gxTv_SdtSDTDadosWS_Secure = value;
				SetDirty("Secure");
			}

		}




		[SoapElement(ElementName="Port" )]
		[XmlElement(ElementName="Port" )]
		public int gxTpr_Port
		{
			get {
				return gxTv_SdtSDTDadosWS_Port ;
			}

			set {
				gxTv_SdtSDTDadosWS_Port = value;
				SetDirty("Port");
			}

		}




		[SoapElement(ElementName="Timeout" )]
		[XmlElement(ElementName="Timeout" )]
		public long gxTpr_Timeout
		{
			get {
				return gxTv_SdtSDTDadosWS_Timeout ;
			}

			set {
				gxTv_SdtSDTDadosWS_Timeout = value;
				SetDirty("Timeout");
			}

		}




		[SoapElement(ElementName="UrlBase" )]
		[XmlElement(ElementName="UrlBase" )]
		public string gxTpr_Urlbase
		{
			get {
				return gxTv_SdtSDTDadosWS_Urlbase ;
			}

			set {
				gxTv_SdtSDTDadosWS_Urlbase = value;
				SetDirty("Urlbase");
			}

		}




		/// <summary>
		/// Resets only Host and UrlBase. Secure, Port and Timeout keep whatever they hold, which is
		/// 0 on a new object.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTDadosWS_Host = "";

			gxTv_SdtSDTDadosWS_Urlbase = "";

			return  ;
		}



		#region Declaration

		protected string gxTv_SdtSDTDadosWS_Host  ;

		protected short gxTv_SdtSDTDadosWS_Secure  ;

		protected int gxTv_SdtSDTDadosWS_Port  ;

		protected long gxTv_SdtSDTDadosWS_Timeout  ;

		protected string gxTv_SdtSDTDadosWS_Urlbase  ;

		#endregion
	}
}
