/*
 * Holds one date, Fecha, and exposes it three ways: as an XML element named Fecha under root
 * Salida in namespace Cotiza, as a JSON property written by ToJSON, and through
 * SdtSDTBCUUltimoCierre_RESTInterface for data-contract serialization. All three paths read and
 * write the single field gxTv_SdtSDTBCUUltimoCierre_Fecha. The typed DateTime property marks the
 * field dirty, while the string-based XML and REST paths convert through DateTimeUtil.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Http.Server;
using GxClasses.Web;
using System.ServiceModel;
namespace GeneXus.Programs.integracionbcu {
	[XmlRoot(ElementName="Salida")]
	[XmlType(TypeName="Salida" , Namespace="Cotiza" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtSDTBCUUltimoCierre : GxUserType
	{
		public SdtSDTBCUUltimoCierre( )
		{
			/* Constructor for serialization */
		}

		public SdtSDTBCUUltimoCierre(IGxContext context)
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

		/// <summary>
		/// Builds yyyy-mm-dd by left-padding each part with zeros. A day of 7 has length 1, so
		/// Substring("00",1,1) adds one "0" and yields "07", while a day of 15 adds nothing.
		/// includeState is not read.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTpr_Fecha)), 10, 0));
			sDateCnv = sDateCnv + ((StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))) + sNumToPad);
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTpr_Fecha)), 10, 0));
			sDateCnv = sDateCnv + ((StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))) + sNumToPad);
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTpr_Fecha)), 10, 0));
			sDateCnv = sDateCnv + ((StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))) + sNumToPad);
			AddObjectProperty("Fecha", sDateCnv, false);
		}

		[SoapElement(ElementName="Fecha" )]
		[XmlElement(ElementName="Fecha" , IsNullable=true )]
		public string gxTpr_Fecha_Nullable
		{
			get {
				// DateTime.MinValue stands for an unset date, so it is written as a nil element
				// rather than as a date string.
				if ( gxTv_SdtSDTBCUUltimoCierre_Fecha == DateTime.MinValue)
				   return null;
				else return new GeneXus.Utils.GxDateString(gxTv_SdtSDTBCUUltimoCierre_Fecha).value ;
			}

			set {
				// Unlike gxTpr_Fecha, this setter writes the field without calling SetDirty.
				gxTv_SdtSDTBCUUltimoCierre_Fecha = DateTimeUtil.CToD2(value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Fecha
		{
			get {
				return gxTv_SdtSDTBCUUltimoCierre_Fecha ;
			}

			set {
				gxTv_SdtSDTBCUUltimoCierre_Fecha = value;
				SetDirty("Fecha");
			}

		}




		public void initialize( )
		{
			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}



		#region Declaration

		/// <summary>
		/// Scratch strings used only while ToJSON assembles the date text. ToJSON assigns them
		/// before reading them, so they may stay null on an object built with the parameterless
		/// constructor.
		/// </summary>
		protected string sDateCnv ;

		protected string sNumToPad ;

		protected DateTime gxTv_SdtSDTBCUUltimoCierre_Fecha  ;

		#endregion
	}
	#region Rest interface
	[DataContract(Name=@"Salida", Namespace="Cotiza")]
	public class SdtSDTBCUUltimoCierre_RESTInterface : GxGenericCollectionItem<SdtSDTBCUUltimoCierre>, System.Web.SessionState.IRequiresSessionState
	{

		public SdtSDTBCUUltimoCierre_RESTInterface(): base()
		{
		}

		public SdtSDTBCUUltimoCierre_RESTInterface(SdtSDTBCUUltimoCierre psdt): base(psdt)
		{
		}

		#region Rest Properties
		[DataMember(Name="Fecha", Order=0)]
		public  string gxTpr_Fecha
		{
			get { 
					return DateTimeUtil.DToC2(sdt.gxTpr_Fecha);
				}

			set { 
					sdt.gxTpr_Fecha = DateTimeUtil.CToD2(value);
				}
		}

		#endregion



		/// <summary>
		/// DataContractSerializer does not run constructors, so the wrapped object can be absent
		/// when members start being set. This creates one so the property setters have a target.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.Programs.integracionbcu.SdtSDTBCUUltimoCierre() ;
			}
		}

		#region Rest Properties
		public SdtSDTBCUUltimoCierre sdt
		{
			get { 
				return (SdtSDTBCUUltimoCierre)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		#endregion
	}
	#endregion
}
