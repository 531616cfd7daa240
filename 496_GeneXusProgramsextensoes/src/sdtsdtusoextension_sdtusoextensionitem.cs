/*
 * Models a usage entry made of a key string and a change date-time, serialized as XML/SOAP, JSON
 * and a REST data contract. ToJSON turns the date-time into fixed-width text by zero-padding each
 * component, using instance fields as scratch space. XML goes through a nullable string property
 * in which DateTime.MinValue stands for "no value". The REST wrapper converts the date-time with
 * TToC2 and CToT2 and forwards the result to the wrapped object.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cryptography;
using System.ServiceModel;
using System.Xml;
using GeneXus.Programs.extensoes;
/// <summary>
/// GeneXus.Programs.extensoes.SdtSDTUsoExtension_SDTUsoExtensionItem
/// </summary>
namespace GeneXus.Programs.extensoes {
	[XmlSerializerFormat]
	[XmlRoot(ElementName="SDTUsoExtensionItem")]
	[XmlType(TypeName="SDTUsoExtensionItem" , Namespace="")]
	[Serializable]
	public class SdtSDTUsoExtension_SDTUsoExtensionItem : GxUserType
	{
		/// <summary>
		/// Sets the same defaults as initialize for the two data fields but leaves the scratch
		/// strings null; ToJSON assigns them before use, so that order does not matter.
		/// </summary>
		public SdtSDTUsoExtension_SDTUsoExtensionItem( )
		{
			gxTv_SdtSDTUsoExtension_SDTUsoExtensionItem_Extentchave = "";
			gxTv_SdtSDTUsoExtension_SDTUsoExtensionItem_Extentfechacambio = DateTime.MinValue;
		}

		public SdtSDTUsoExtension_SDTUsoExtensionItem( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		#region Json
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ExtEntChave", gxTpr_Extentchave, false);

			// Builds the text as year-month-dayThour:minute:second with no time-zone suffix and no
			// fraction, so milliseconds are dropped; an unset MinValue is still written out in
			// full here, unlike in the XML property.
			datetime_STZ = gxTpr_Extentfechacambio;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			// Pads by prefixing the first (width minus length) characters of a zero string, for
			// example month 7 gives "7", then one "0" is taken from "00", giving "07"; year 987
			// gets one zero and becomes "0987".
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("ExtEntFechaCambio", sDateCnv, false);


		}
		#endregion

		#region Properties
		[SoapElement(ElementName="ExtEntChave")]
		[XmlElement(ElementName="ExtEntChave")]
		public string gxTpr_Extentchave
		{
			get { 
				return gxTv_SdtSDTUsoExtension_SDTUsoExtensionItem_Extentchave; 
			}
			set { 
				gxTv_SdtSDTUsoExtension_SDTUsoExtensionItem_Extentchave = value;
				SetDirty("Extentchave");
			}
		}

		/// <summary>
		/// With IsNullable=true, the null returned for MinValue is written as a nil element instead
		/// of a date.
		/// </summary>
		[SoapElement(ElementName="ExtEntFechaCambio")]
		[XmlElement(ElementName="ExtEntFechaCambio", IsNullable=true)]
		public string gxTpr_Extentfechacambio_Nullable
		{
			get {
				if ( gxTv_SdtSDTUsoExtension_SDTUsoExtensionItem_Extentfechacambio == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtSDTUsoExtension_SDTUsoExtensionItem_Extentfechacambio).value ;
			}
			set {
				// Parses the incoming text as a date and time without marking the field dirty, unlike the
				// DateTime setter.
				gxTv_SdtSDTUsoExtension_SDTUsoExtensionItem_Extentfechacambio = DateTimeUtil.CToT2(value);
			}
		}

		/// <summary>
		/// Hidden from XML so that the value is written only once, through the nullable string
		/// property above.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Extentfechacambio
		{
			get { 
				return gxTv_SdtSDTUsoExtension_SDTUsoExtensionItem_Extentfechacambio; 
			}
			set { 
				gxTv_SdtSDTUsoExtension_SDTUsoExtensionItem_Extentfechacambio = value;
				SetDirty("Extentfechacambio");
			}
		}



		#endregion

		/// <summary>
		/// Resets the data fields and the ToJSON scratch fields; only the context constructor calls
		/// it.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtSDTUsoExtension_SDTUsoExtensionItem_Extentchave = "";
			gxTv_SdtSDTUsoExtension_SDTUsoExtensionItem_Extentfechacambio = DateTime.MinValue;
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
		}

		#region Declaration
		/// <summary>
		/// Scratch state for ToJSON, overwritten on each call, so two ToJSON calls running at once
		/// on the same instance would share it.
		/// </summary>
		protected string sDateCnv;
		protected string sNumToPad;
		protected DateTime datetime_STZ;
		protected string gxTv_SdtSDTUsoExtension_SDTUsoExtensionItem_Extentchave;
		protected DateTime gxTv_SdtSDTUsoExtension_SDTUsoExtensionItem_Extentfechacambio;


		#endregion
	}
	#region Rest interface
	[DataContract(Name = @"SDTUsoExtensionItem", Namespace = "")]
	public class SdtSDTUsoExtension_SDTUsoExtensionItem_RESTInterface : GxGenericCollectionItem<GeneXus.Programs.extensoes.SdtSDTUsoExtension_SDTUsoExtensionItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSDTUsoExtension_SDTUsoExtensionItem_RESTInterface() : base ()
		{
		}

		public SdtSDTUsoExtension_SDTUsoExtensionItem_RESTInterface(GeneXus.Programs.extensoes.SdtSDTUsoExtension_SDTUsoExtensionItem psdt) : base (psdt)
		{
		}

		[DataMember(Name="ExtEntChave", Order=0)]
		public string gxTpr_Extentchave
		{
			get { 
				return sdt.gxTpr_Extentchave;
			}
			set { 
				sdt.gxTpr_Extentchave = value;
			}
		}

		/// <summary>
		/// Converted to and from text on every access; the setter goes through the DateTime
		/// property, so, unlike the XML setter, it marks the field dirty.
		/// </summary>
		[DataMember(Name="ExtEntFechaCambio", Order=1)]
		public string gxTpr_Extentfechacambio
		{
			get { 
				return DateTimeUtil.TToC2( sdt.gxTpr_Extentfechacambio);
			}
			set { 
				sdt.gxTpr_Extentfechacambio = DateTimeUtil.CToT2( value);
			}
		}


		public GeneXus.Programs.extensoes.SdtSDTUsoExtension_SDTUsoExtensionItem sdt
		{
			get { 
				return (GeneXus.Programs.extensoes.SdtSDTUsoExtension_SDTUsoExtensionItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before members are set, since the data-contract serializer
		/// skips constructors and both setters dereference sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.Programs.extensoes.SdtSDTUsoExtension_SDTUsoExtensionItem() ;
			}
		}
	}
	#endregion
}
