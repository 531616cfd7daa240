/*
 * Builds a Google Maps Directions API request from SdtDirectionsRequestParameters, sends it, and
 * parses a successful reply into SdtDirections. ExecutePrivate runs the key lookup (S121) before
 * the query builder (S111), because the query starts with the key, and it stops after either
 * routine if that routine sets returnInSub. The HTTP GET goes to maps.googleapis.com with base
 * path maps/api/directions/ and the query string as the rest of the URL. A missing key, or any
 * status other than 200, leaves the newly created, unparsed SdtDirections as the result.
 */
using System;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Client;
namespace GeneXus.Core.genexus.common
{
	public class googlemapsdirectionsserviceinternal : GXProcedure
	{
		public googlemapsdirectionsserviceinternal( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		public googlemapsdirectionsserviceinternal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtDirectionsRequestParameters aP0_DirectionsRequestParameters ,
							 out SdtDirections aP1_Directions )
		{
			this.AV10DirectionsRequestParameters = aP0_DirectionsRequestParameters;
			this.AV9Directions = new SdtDirections(context) ;
			initialize();
			ExecutePrivate();
			aP1_Directions=this.AV9Directions;
		}

		public SdtDirections executeUdp( SdtDirectionsRequestParameters aP0_DirectionsRequestParameters )
		{
			execute(aP0_DirectionsRequestParameters, out aP1_Directions);
			return AV9Directions ;
		}

		public void executeSubmit( SdtDirectionsRequestParameters aP0_DirectionsRequestParameters ,
								   out SdtDirections aP1_Directions )
		{
			this.AV10DirectionsRequestParameters = aP0_DirectionsRequestParameters;
			this.AV9Directions = new SdtDirections(context) ;
			SubmitImpl();
			aP1_Directions=this.AV9Directions;
		}

		protected override void ExecutePrivate( )
		{
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			AV12HTTPClient = new GxHttpClient( context);
			AV12HTTPClient.Host = "maps.googleapis.com";
			AV12HTTPClient.Secure = 1;
			AV12HTTPClient.BaseURL = "maps/api/directions/";
			// The query string begins with "json?", so the request path asks for the JSON output
			// format right after the base URL.
			AV12HTTPClient.Execute("GET", AV18queryString);
			if ( AV12HTTPClient.StatusCode == 200 )
			{
				this.GXt_SdtDirections1 = AV9Directions;
				// The response body text goes to the parser, which supplies a new SdtDirections
				// through its out parameter.
				new parsegoogledirectionsserviceresponse(context ).execute( ((String)AV12HTTPClient.ToString()), out  this.GXt_SdtDirections1) ;
				AV9Directions = this.GXt_SdtDirections1;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'CREATE QUERY STRING' Routine */
			returnInSub = false;
			// Coordinates are formatted to five decimals in a nine-character field (ten for
			// longitude) and left-trimmed; for example, a latitude of 41.3851 becomes "41.38510".
			AV18queryString = "json?key=" + StringUtil.Trim( AV8APIKey);
			// The origin comes from the source location and the destination from the destination
			// location, each written as latitude then longitude separated by a comma.
			AV14latitude = ((decimal)(AV10DirectionsRequestParameters.gxTpr_Sourcelocation.Latitude));
			AV15latitudeStr = StringUtil.LTrim( StringUtil.Str( AV14latitude, 9, 5));
			AV16longitude = ((decimal)(AV10DirectionsRequestParameters.gxTpr_Sourcelocation.Longitude));
			AV17longitudeStr = StringUtil.LTrim( StringUtil.Str( AV16longitude, 10, 5));
			AV18queryString = AV18queryString + "&origin=" + AV15latitudeStr + "," + AV17longitudeStr;
			AV14latitude = ((decimal)(AV10DirectionsRequestParameters.gxTpr_Destinationlocation.Latitude));
			AV15latitudeStr = StringUtil.LTrim( StringUtil.Str( AV14latitude, 9, 5));
			AV16longitude = ((decimal)(AV10DirectionsRequestParameters.gxTpr_Destinationlocation.Longitude));
			AV17longitudeStr = StringUtil.LTrim( StringUtil.Str( AV16longitude, 10, 5));
			AV18queryString = AV18queryString + "&destination=" + AV15latitudeStr + "," + AV17longitudeStr;
			// A blank transport type adds no mode parameter; otherwise another procedure maps the
			// value to Google's mode name.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10DirectionsRequestParameters.gxTpr_Transporttype)) )
			{
				GXt_char2 = AV18queryString;
				new gxtransporttypetogoogletransporttype(context ).execute( AV10DirectionsRequestParameters.gxTpr_Transporttype, out  GXt_char2) ;
				AV18queryString = AV18queryString + "&mode=" + GXt_char2;
			}
			// All waypoints are sent as one encoded value, prefixed with via:enc: and closed with
			// a colon. When optimization is requested, the value also starts with optimize:true|.
			if ( AV10DirectionsRequestParameters.gxTpr_Waypoints.Count > 0 )
			{
				if ( AV10DirectionsRequestParameters.gxTpr_Optimizewaypoints )
				{
					AV20waypoints = "optimize:true|";
				}
				GXt_char2 = AV20waypoints;
				new encodegeopointcollection(context ).execute( AV10DirectionsRequestParameters.gxTpr_Waypoints, out  GXt_char2) ;
				AV20waypoints = AV20waypoints + "via:enc:" + GXt_char2 + ":";
				AV18queryString = AV18queryString + "&waypoints=" + AV20waypoints;
			}
			if ( AV10DirectionsRequestParameters.gxTpr_Requestalternateroutes )
			{
				AV18queryString += "&alternatives=true";
			}
			// Extra key/value pairs are appended in collection order using the 1-based Item index,
			// with names and values inserted as given.
			if ( AV10DirectionsRequestParameters.gxTpr_Additionalparameters.Count > 0 )
			{
				AV21GXV1 = 1;
				while ( AV21GXV1 <= AV10DirectionsRequestParameters.gxTpr_Additionalparameters.Count )
				{
					AV13KeyValue = ((GeneXus.Core.genexus.common.notifications.SdtConfigurationProperty)AV10DirectionsRequestParameters.gxTpr_Additionalparameters.Item(AV21GXV1));
					AV18queryString = AV18queryString + "&" + AV13KeyValue.gxTpr_Propertyname + "=" + AV13KeyValue.gxTpr_Propertyvalue;
					AV21GXV1 = (int)(AV21GXV1+1);
				}
			}
		}

		protected void S121( )
		{
			/* 'PREPARE HTTP REQUEST' Routine */
			returnInSub = false;
			// The key is read from the configuration entry GoogleApiKey. A blank value is logged
			// as an error and stops the procedure before any request is made.
			AV8APIKey = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue("GoogleApiKey");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8APIKey)) )
			{
				new SdtLog(context).error( "Google Maps - Missing API key") ;
				returnInSub = true;
			}
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9Directions = new SdtDirections(context);
			AV18queryString = "";
			AV12HTTPClient = new GxHttpClient( context);
			GXt_SdtDirections1 = new SdtDirections(context);
			AV8APIKey = "";
			AV15latitudeStr = "";
			AV17longitudeStr = "";
			AV20waypoints = "";
			GXt_char2 = "";
			AV13KeyValue = new GeneXus.Core.genexus.common.notifications.SdtConfigurationProperty(context);
		}

		private int AV21GXV1 ;
		private decimal AV14latitude ;
		private decimal AV16longitude ;
		private string GXt_char2 ;
		/// <summary>
		/// A routine sets this to tell ExecutePrivate to clean up and return early; each routine
		/// resets it to false on entry.
		/// </summary>
		private bool returnInSub ;
		private string AV18queryString ;
		private string AV20waypoints ;
		private string AV8APIKey ;
		private string AV15latitudeStr ;
		private string AV17longitudeStr ;
		private GxHttpClient AV12HTTPClient ;
		private SdtDirectionsRequestParameters AV10DirectionsRequestParameters ;
		private SdtDirections AV9Directions ;
		private SdtDirections GXt_SdtDirections1 ;
		private GeneXus.Core.genexus.common.notifications.SdtConfigurationProperty AV13KeyValue ;
		private SdtDirections aP1_Directions ;
	}

}
