/*
 * Presents an SdtTrackingParameters to DataContract serialization for REST, in the fixed order of
 * its six settings. The four integer settings travel as strings: getters format the number as
 * fixed-width text and trim it, and setters parse the text back and cast it to int. Action has
 * trailing spaces trimmed on output, and the foreground-service flag passes through unchanged.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Mime;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.XML;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.ServiceModel;
using System.Xml.XPath;
using GeneXus.Http;
namespace GeneXus.Core.genexus.common{
	[DataContract(Name = "TrackingParameters", Namespace = "GeneXus")]
	[GxJsonSerialization("default")]
	public class SdtTrackingParameters_RESTInterface : GxGenericCollectionItem<SdtTrackingParameters>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTrackingParameters_RESTInterface(): base()
		{	
		}

		public SdtTrackingParameters_RESTInterface( SdtTrackingParameters psdt ): base(psdt)
		{	
		}

		[DataMember( Name = "ChangesInterval" , Order = 0 )]
		public  string gxTpr_Changesinterval
		{
			get {
				// Str formats the value in a width of 8 with no decimals, and LTrim strips the
				// leading padding, so 250 becomes "250".
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Changesinterval), 8, 0)) ;
			}

			set {
				// Val reads the text with "." as the decimal separator, and the int cast drops any
				// fraction, so "12.7" sets 12.
				sdt.gxTpr_Changesinterval = (int)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember( Name = "Distance" , Order = 1 )]
		public  string gxTpr_Distance
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Distance), 8, 0)) ;
			}

			set {
				sdt.gxTpr_Distance = (int)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember( Name = "Action" , Order = 2 )]
		public  string gxTpr_Action
		{
			get {
				// Only trailing spaces are removed from the output; the stored Action value itself
				// is not changed.
				return StringUtil.RTrim( sdt.gxTpr_Action);
			}

			set {
				sdt.gxTpr_Action = value;
			}

		}

		[DataMember( Name = "ActionTimeInterval" , Order = 3 )]
		public  string gxTpr_Actiontimeinterval
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Actiontimeinterval), 8, 0)) ;
			}

			set {
				sdt.gxTpr_Actiontimeinterval = (int)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember( Name = "Accuracy" , Order = 4 )]
		public  string gxTpr_Accuracy
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Accuracy), 8, 0)) ;
			}

			set {
				sdt.gxTpr_Accuracy = (int)(NumberUtil.Val( value, "."));
			}

		}

		[DataMember( Name = "UseForegroundService" , Order = 5 )]
		public  bool gxTpr_Useforegroundservice
		{
			get {
				return sdt.gxTpr_Useforegroundservice;
			}

			set {
				sdt.gxTpr_Useforegroundservice = value;
			}

		}

		public SdtTrackingParameters sdt
		{
			get { 
				return (SdtTrackingParameters)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Deserialization does not run constructors, so the backing object is created here
			// before any setter parses into it.
			if ( sdt == null )
			{
				sdt = new SdtTrackingParameters() ;
			}
		}

	}
}
