/*
 * Parses a Google Directions JSON response into an SdtDirections, and provides the helpers it and
 * its callers use: transport-type mapping in both directions, and polyline encoding and decoding.
 * Every class is a GXProcedure with the same shape: execute copies the inputs into fields, calls
 * initialize to reset working fields, runs ExecutePrivate, then copies the output field to the out
 * parameter, while executeUdp wraps execute and returns that output. The parser calls
 * decodepolyline on each step's points, googletransporttypetogxtransporttype on the travel mode,
 * and geopointcollectiontogeoline on the gathered points. All working state lives in instance
 * fields, so each call on an instance overwrites what the previous call left.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
namespace GeneXus.Core.genexus.common
{
   public class parsegoogledirectionsserviceresponse : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a new context and loads its data stores; IsMain = true is
      /// what makes cleanup close that context's connections.
      /// </summary>
      public parsegoogledirectionsserviceresponse( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusCoreDS", true);
      }

      /// <summary>
      /// Nested use: shares the caller's context, so IsMain stays false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public parsegoogledirectionsserviceresponse( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The out value is read from AV8Directions after ExecutePrivate has run, so the caller
      /// receives the object ExecutePrivate created and filled, not the one built here.
      /// </summary>
      public void execute( string aP0_HTTPResponse ,
                           out SdtDirections aP1_Directions )
      {
         this.AV11HTTPResponse = aP0_HTTPResponse;
         this.AV8Directions = new SdtDirections(context) ;
         initialize();
         ExecutePrivate();
         aP1_Directions=this.AV8Directions;
      }

      /// <summary>
      /// Function-style entry: runs execute, sends the out copy to a field kept only for this
      /// purpose, and returns the same SdtDirections.
      /// </summary>
      public SdtDirections executeUdp( string aP0_HTTPResponse )
      {
         execute(aP0_HTTPResponse, out aP1_Directions);
         return AV8Directions ;
      }

      /// <summary>
      /// Unlike execute, this does not call initialize or ExecutePrivate itself; the work is handed
      /// to SubmitImpl, and the out parameter gets whatever AV8Directions holds when SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( string aP0_HTTPResponse ,
                                 out SdtDirections aP1_Directions )
      {
         this.AV11HTTPResponse = aP0_HTTPResponse;
         this.AV8Directions = new SdtDirections(context) ;
         SubmitImpl();
         aP1_Directions=this.AV8Directions;
      }

      protected override void ExecutePrivate( )
      {
         // Deserializes the raw JSON text into the typed response; the status string read from it
         // then selects exactly one branch below.
         AV18ServiceResponse.FromJSonString(AV11HTTPResponse, null);
         AV8Directions = new SdtDirections(context) ;
         // Only status OK produces a route. Each listed error status goes through S121, which
         // records the status and the service's error message. Any other status goes through S131.
         if ( StringUtil.StrCmp(AV18ServiceResponse.gxTpr_Status, "OK") == 0 )
         {
            /* Execute user subroutine: S111 */
            S111 ();
            // returnInSub is how a subroutine would ask to end the procedure early; each
            // subroutine here sets it to false, so control reaches the final cleanup.
            if ( returnInSub )
            {
               cleanup();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV18ServiceResponse.gxTpr_Status, "NOT_FOUND") == 0 )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV18ServiceResponse.gxTpr_Status, "ZERO_RESULTS") == 0 )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV18ServiceResponse.gxTpr_Status, "MAX_WAYPOINTS_EXCEEDED") == 0 )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV18ServiceResponse.gxTpr_Status, "MAX_ROUTE_LENGTH_EXCEEDED") == 0 )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV18ServiceResponse.gxTpr_Status, "INVALID_REQUEST") == 0 )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV18ServiceResponse.gxTpr_Status, "OVER_DAILY_LIMIT") == 0 )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV18ServiceResponse.gxTpr_Status, "OVER_QUERY_LIMIT") == 0 )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV18ServiceResponse.gxTpr_Status, "REQUEST_DENIED") == 0 )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (returnInSub) return;
            }
         }
         else if ( StringUtil.StrCmp(AV18ServiceResponse.gxTpr_Status, "UNKNOWN_ERROR") == 0 )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (returnInSub) return;
            }
         }
         else
         {
            /* Execute user subroutine: S131 */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               if (returnInSub) return;
            }
         }
         // Reached after whichever branch ran; closes cursors, and closes connections only for a
         // standalone instance.
         cleanup();
      }

      /// <summary>
      /// Walks routes, then legs, then steps, summing leg distances and durations and appending
      /// every decoded step point in order. A reply with routes A and B therefore yields one
      /// SdtRoute whose distance is A's plus B's and whose line runs through A's points, then B's.
      /// </summary>
      protected void S111( )
      {
         /* 'SERVICERESPONSETOEDIRECTIONS' Routine */
         returnInSub = false;
         // The totals are reset here because these fields persist between calls on the same
         // instance.
         AV14routeDistance = 0;
         AV15routeDuration = 0;
         AV17routeTravelMode = "";
         AV16routeGeoPoints.Clear();
         AV22GXV1 = 1;
         while ( AV22GXV1 <= AV18ServiceResponse.gxTpr_Routes.Count )
         {
            AV13route = ((SdtGoogleDirectionsServiceResponse_route)AV18ServiceResponse.gxTpr_Routes.Item(AV22GXV1));
            AV23GXV2 = 1;
            while ( AV23GXV2 <= AV13route.gxTpr_Legs.Count )
            {
               AV12leg = ((SdtGoogleDirectionsServiceResponse_route_leg)AV13route.gxTpr_Legs.Item(AV23GXV2));
               // Distance is summed as decimal and duration as long, with no unit conversion; for
               // example, legs with values 1200 and 800 give a distance of 2000.
               AV14routeDistance = (decimal)(AV14routeDistance+AV12leg.gxTpr_Distance.gxTpr_Value);
               AV15routeDuration = (long)(AV15routeDuration+AV12leg.gxTpr_Duration.gxTpr_Value);
               AV24GXV3 = 1;
               while ( AV24GXV3 <= AV12leg.gxTpr_Steps.Count )
               {
                  AV19step = ((SdtGoogleDirectionsServiceResponse_route_leg_step)AV12leg.gxTpr_Steps.Item(AV24GXV3));
                  // Overwritten by each step, so the route's transport type comes from the last
                  // step visited; it stays empty if there are no steps.
                  AV17routeTravelMode = AV19step.gxTpr_Travel_mode;
                  GXt_objcol_geopoint1 = AV20stepGeoPoints;
                  // decodepolyline hands back a new collection for each step, so points from
                  // earlier steps are not carried into AV20stepGeoPoints.
                  new decodepolyline(context ).execute( AV19step.gxTpr_Polyline.gxTpr_Points, out  GXt_objcol_geopoint1) ;
                  AV20stepGeoPoints = GXt_objcol_geopoint1;
                  AV25GXV4 = 1;
                  while ( AV25GXV4 <= AV20stepGeoPoints.Count )
                  {
                     AV9geopoint = AV20stepGeoPoints.GetGeospatial(AV25GXV4);
                     // Points are appended in order with no deduplication.
                     AV16routeGeoPoints.Add(AV9geopoint, 0);
                     AV25GXV4 = (int)(AV25GXV4+1);
                  }
                  AV24GXV3 = (int)(AV24GXV3+1);
               }
               AV23GXV2 = (int)(AV23GXV2+1);
            }
            AV22GXV1 = (int)(AV22GXV1+1);
         }
         // After the loops, AV13route holds the last route visited, so the name and warnings come
         // from it. With no routes it is the empty route made in initialize, and the totals stay
         // 0.
         AV10GXRoute = new SdtRoute(context);
         AV10GXRoute.gxTpr_Name = AV13route.gxTpr_Summary;
         AV10GXRoute.gxTpr_Advisorynotices = AV13route.gxTpr_Warnings;
         GXt_char2 = "";
         // Maps the last step's mode, for example WALKING to GXM_Walking; an unrecognized or empty
         // mode gives an empty string.
         new googletransporttypetogxtransporttype(context ).execute(  AV17routeTravelMode, out  GXt_char2) ;
         AV10GXRoute.gxTpr_Transporttype = GXt_char2;
         AV10GXRoute.gxTpr_Distance = AV14routeDistance;
         AV10GXRoute.gxTpr_Expectedtraveltime = (decimal)(AV15routeDuration);
         GXt_geoline3 = new GeneXus.Utils.Geospatial();
         GXt_geoline4 = GXt_geoline3;
         // Joins every gathered point, across all routes, into a single geo line.
         new geopointcollectiontogeoline(context ).execute(  AV16routeGeoPoints, out  GXt_geoline4) ;
         GXt_geoline3 = GXt_geoline4;
         AV10GXRoute.gxTpr_Geoline = GXt_geoline3;
         // One route is added per OK response, however many routes the reply contains.
         AV8Directions.gxTpr_Routes.Add(AV10GXRoute, 0);
      }

      /// <summary>
      /// Turns a failure status into a message: Id is the status code and Description is the
      /// service's error_message. The directions get a message but no routes.
      /// </summary>
      protected void S121( )
      {
         /* 'MESSAGE' Routine */
         returnInSub = false;
         AV21error = new GeneXus.Utils.SdtMessages_Message(context);
         AV21error.gxTpr_Id = AV18ServiceResponse.gxTpr_Status;
         AV21error.gxTpr_Type = 1;
         AV21error.gxTpr_Description = AV18ServiceResponse.gxTpr_Error_message;
         AV8Directions.gxTpr_Messages.Add(AV21error, 0);
      }

      /// <summary>
      /// Used for unrecognized statuses: adds a message with empty Id and Description, so callers
      /// still see one message and no routes.
      /// </summary>
      protected void S131( )
      {
         /* 'EMPTYMESSAGE' Routine */
         returnInSub = false;
         AV21error = new GeneXus.Utils.SdtMessages_Message(context);
         AV21error.gxTpr_Id = "";
         AV21error.gxTpr_Type = 1;
         AV21error.gxTpr_Description = "";
         AV8Directions.gxTpr_Messages.Add(AV21error, 0);
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives each working field a fresh empty value before a run, so no route, leg, step or point
      /// from an earlier call is reused.
      /// </summary>
      public override void initialize( )
      {
         AV8Directions = new SdtDirections(context);
         AV18ServiceResponse = new SdtGoogleDirectionsServiceResponse(context);
         AV17routeTravelMode = "";
         AV16routeGeoPoints = new GxSimpleCollection<GeneXus.Utils.Geospatial>();
         AV13route = new SdtGoogleDirectionsServiceResponse_route(context);
         AV12leg = new SdtGoogleDirectionsServiceResponse_route_leg(context);
         AV19step = new SdtGoogleDirectionsServiceResponse_route_leg_step(context);
         AV20stepGeoPoints = new GxSimpleCollection<GeneXus.Utils.Geospatial>();
         GXt_objcol_geopoint1 = new GxSimpleCollection<GeneXus.Utils.Geospatial>();
         AV9geopoint = new GeneXus.Utils.Geospatial();
         AV10GXRoute = new SdtRoute(context);
         GXt_char2 = "";
         GXt_geoline3 = new GeneXus.Utils.Geospatial();
         GXt_geoline4 = new GeneXus.Utils.Geospatial();
         AV21error = new GeneXus.Utils.SdtMessages_Message(context);
      }

      /// <summary>
      /// One-based loop indexes over routes, legs, steps and decoded points, in that nesting.
      /// </summary>
      private int AV22GXV1 ;
      private int AV23GXV2 ;
      private int AV24GXV3 ;
      private int AV25GXV4 ;
      private long AV15routeDuration ;
      private decimal AV14routeDistance ;
      private string GXt_char2 ;
      private bool returnInSub ;
      private string AV11HTTPResponse ;
      private string AV17routeTravelMode ;
      private GeneXus.Utils.Geospatial AV9geopoint ;
      private GeneXus.Utils.Geospatial GXt_geoline3 ;
      private GeneXus.Utils.Geospatial GXt_geoline4 ;
      private GxSimpleCollection<GeneXus.Utils.Geospatial> AV16routeGeoPoints ;
      private GxSimpleCollection<GeneXus.Utils.Geospatial> AV20stepGeoPoints ;
      private GxSimpleCollection<GeneXus.Utils.Geospatial> GXt_objcol_geopoint1 ;
      private SdtDirections AV8Directions ;
      private SdtGoogleDirectionsServiceResponse AV18ServiceResponse ;
      private SdtGoogleDirectionsServiceResponse_route AV13route ;
      private SdtGoogleDirectionsServiceResponse_route_leg AV12leg ;
      private SdtGoogleDirectionsServiceResponse_route_leg_step AV19step ;
      private SdtRoute AV10GXRoute ;
      private GeneXus.Utils.SdtMessages_Message AV21error ;
      /// <summary>
      /// Only receives executeUdp's out argument.
      /// </summary>
      private SdtDirections aP1_Directions ;
   }

   /// <summary>
   /// Maps a GeneXus transport-type constant to the Google Directions mode string, the reverse of
   /// googletransporttypetogxtransporttype.
   /// </summary>
   public class gxtransporttypetogoogletransporttype : GXProcedure
   {
      public gxtransporttypetogoogletransporttype( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusCoreDS", true);
      }

      public gxtransporttypetogoogletransporttype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GXTransportType ,
                           out string aP1_GoogleTransportType )
      {
         this.AV9GXTransportType = aP0_GXTransportType;
         this.AV8GoogleTransportType = "" ;
         initialize();
         ExecutePrivate();
         aP1_GoogleTransportType=this.AV8GoogleTransportType;
      }

      public string executeUdp( string aP0_GXTransportType )
      {
         execute(aP0_GXTransportType, out aP1_GoogleTransportType);
         return AV8GoogleTransportType ;
      }

      public void executeSubmit( string aP0_GXTransportType ,
                                 out string aP1_GoogleTransportType )
      {
         this.AV9GXTransportType = aP0_GXTransportType;
         this.AV8GoogleTransportType = "" ;
         SubmitImpl();
         aP1_GoogleTransportType=this.AV8GoogleTransportType;
      }

      protected override void ExecutePrivate( )
      {
         // Compares against the exact constants with no lowercasing. GXM_Any, and any unknown or
         // empty value, both give an empty string.
         if ( StringUtil.StrCmp(AV9GXTransportType, "GXM_Driving") == 0 )
         {
            AV8GoogleTransportType = "driving";
         }
         else if ( StringUtil.StrCmp(AV9GXTransportType, "GXM_Walking") == 0 )
         {
            AV8GoogleTransportType = "walking";
         }
         else if ( StringUtil.StrCmp(AV9GXTransportType, "GXM_Bicycling") == 0 )
         {
            AV8GoogleTransportType = "bicycling";
         }
         else if ( StringUtil.StrCmp(AV9GXTransportType, "GXM_Transit") == 0 )
         {
            AV8GoogleTransportType = "transit";
         }
         else if ( StringUtil.StrCmp(AV9GXTransportType, "GXM_Any") == 0 )
         {
            AV8GoogleTransportType = "";
         }
         else
         {
            AV8GoogleTransportType = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8GoogleTransportType = "" ;
      }

      private string AV9GXTransportType ;
      private string AV8GoogleTransportType ;
      private string aP1_GoogleTransportType ;
   }

   /// <summary>
   /// Builds an encoded polyline string from a point collection, writing latitude then longitude
   /// for each point. Each coordinate is stored as a delta from the previous value on the same
   /// axis.
   /// </summary>
   public class encodegeopointcollection : GXProcedure
   {
      public encodegeopointcollection( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusCoreDS", true);
      }

      public encodegeopointcollection( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GxSimpleCollection<GeneXus.Utils.Geospatial> aP0_geoPoints ,
                           out string aP1_encodedPolyline )
      {
         this.AV12geoPoints = aP0_geoPoints;
         this.AV9encodedPolyline = "" ;
         initialize();
         ExecutePrivate();
         aP1_encodedPolyline=this.AV9encodedPolyline;
      }

      public string executeUdp( GxSimpleCollection<GeneXus.Utils.Geospatial> aP0_geoPoints )
      {
         execute(aP0_geoPoints, out aP1_encodedPolyline);
         return AV9encodedPolyline ;
      }

      public void executeSubmit( GxSimpleCollection<GeneXus.Utils.Geospatial> aP0_geoPoints ,
                                 out string aP1_encodedPolyline )
      {
         this.AV12geoPoints = aP0_geoPoints;
         this.AV9encodedPolyline = "" ;
         SubmitImpl();
         aP1_encodedPolyline=this.AV9encodedPolyline;
      }

      protected override void ExecutePrivate( )
      {
         // Starting both previous values at 0 makes the first point's coordinates absolute, and
         // later points encode differences. An empty collection yields an empty string.
         AV14lastLatitude = 0;
         AV15lastLongitude = 0;
         AV16GXV1 = 1;
         while ( AV16GXV1 <= AV12geoPoints.Count )
         {
            AV11geoPoint = AV12geoPoints.GetGeospatial(AV16GXV1);
            // Latitude is encoded before longitude for every point; decodepolyline reads the pairs
            // in the same order.
            AV8coordinate = (decimal)(AV11geoPoint.Latitude);
            AV13isLatitude = true;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (returnInSub) return;
            }
            AV8coordinate = (decimal)(AV11geoPoint.Longitude);
            AV13isLatitude = false;
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (returnInSub) return;
            }
            AV16GXV1 = (int)(AV16GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Gets the current coordinate's characters from S121 and appends them to the polyline.
      /// </summary>
      protected void S111( )
      {
         /* 'ENCODECOORDINATE' Routine */
         returnInSub = false;
         /* Execute user subroutine: S121 */
         S121 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         AV9encodedPolyline += AV10encodedValue;
      }

      protected void S121( )
      {
         /* 'COMPUTEENCODEDVALUE' Routine */
         returnInSub = false;
         System.Text.StringBuilder sbin = new System.Text.StringBuilder();
         // Scales to whole units of 1e-5 degree. Math.Round on decimal uses round-half-to-even, so
         // 38.5 gives 3850000 and 0.000005 gives 0. A result beyond the int range throws
         // OverflowException on the cast.
         int roundVal = (int)System.Math.Round(AV8coordinate * (decimal)(100000));
         // Delta against the last rounded value on the same axis; for example, latitudes 38.5 then
         // 40.7 give 3850000 and then 220000.
         int data = roundVal - (AV13isLatitude ? AV14lastLatitude : AV15lastLongitude);
         // Shifting left frees bit 0 for the sign, and inverting negatives sets it, so small
         // magnitudes of either sign stay small: 1 becomes 2 and -1 becomes 1.
         int numberVal = data << 1;
         if (data < 0)
         {
            numberVal = ~numberVal;
         }
         // Emits 5-bit groups, lowest first. Every group but the last carries 0x20 as a
         // continuation flag, and adding 63 keeps each character printable. For example, data 20
         // gives 40, emitted as 'g' (40&31 is 8, 32|8 is 40, plus 63 is 103) and then '@' (1+63).
         while (numberVal >= 0x20)
         {
            sbin.Append((char)(((32 | (numberVal & 0x1f))) + 63));
            numberVal >>= 5;
         }
         sbin.Append((char)(numberVal + 63));
         AV10encodedValue = sbin.ToString();
         // Stores the rounded absolute value, not the delta, so the next delta is measured from it
         // and rounding error does not build up across points.
         if ( AV13isLatitude )
         {
            AV14lastLatitude = roundVal;
         }
         else
         {
            AV15lastLongitude = roundVal;
         }
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9encodedPolyline = "" ;
         AV11geoPoint = new GeneXus.Utils.Geospatial();
         AV10encodedValue = "" ;
      }

      private int AV14lastLatitude ;
      private int AV15lastLongitude ;
      private int AV16GXV1 ;
      private decimal AV8coordinate ;
      private bool AV13isLatitude ;
      private bool returnInSub ;
      private string AV9encodedPolyline ;
      private string AV10encodedValue ;
      private GeneXus.Utils.Geospatial AV11geoPoint ;
      private GxSimpleCollection<GeneXus.Utils.Geospatial> AV12geoPoints ;
      private string aP1_encodedPolyline ;
   }

   /// <summary>
   /// Turns an encoded polyline into a point collection, the inverse of encodegeopointcollection.
   /// </summary>
   public class decodepolyline : GXProcedure
   {
      public decodepolyline( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusCoreDS", true);
      }

      public decodepolyline( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EncodedPolyline ,
                           out GxSimpleCollection<GeneXus.Utils.Geospatial> aP1_GeoPointsCollection )
      {
         this.AV8EncodedPolyline = aP0_EncodedPolyline;
         this.AV9GeoPointsCollection = new GxSimpleCollection<GeneXus.Utils.Geospatial>() ;
         initialize();
         ExecutePrivate();
         aP1_GeoPointsCollection=this.AV9GeoPointsCollection;
      }

      public GxSimpleCollection<GeneXus.Utils.Geospatial> executeUdp( string aP0_EncodedPolyline )
      {
         execute(aP0_EncodedPolyline, out aP1_GeoPointsCollection);
         return AV9GeoPointsCollection ;
      }

      public void executeSubmit( string aP0_EncodedPolyline ,
                                 out GxSimpleCollection<GeneXus.Utils.Geospatial> aP1_GeoPointsCollection )
      {
         this.AV8EncodedPolyline = aP0_EncodedPolyline;
         this.AV9GeoPointsCollection = new GxSimpleCollection<GeneXus.Utils.Geospatial>() ;
         SubmitImpl();
         aP1_GeoPointsCollection=this.AV9GeoPointsCollection;
      }

      protected override void ExecutePrivate( )
      {
         // lat and lng are running totals because the string holds deltas. Each outer iteration
         // reads one latitude character run and one longitude character run, and emits one point.
         int len = AV8EncodedPolyline.Length;
         int index = 0;
         int lat = 0;
         int lng = 0;

         while (index < len)
         {
            int b;
            int shift = 0;
            // b is the character minus 64, one below the group-plus-flag value. Starting result at
            // 1 and keeping the 0x20 flag inside b make the extra terms cancel, leaving the plain
            // sum of the 5-bit groups. For example, 'g@' gives b 39, so result is 40; then b 0
            // adds nothing, and the result is 40.
            int result = 1;
            do
            {
               b = ((int)AV8EncodedPolyline[index++] - 63 - 1);
               result += b << shift;
               shift += 5;
            }
            while (b >= 0x1f);
            // Bit 0 is the sign flag set by the encoder: 40 gives +20, while 1 gives ~0, which is
            // -1. The delta is added to the running latitude.
            lat += (result & 1) != 0 ? ~(result >> 1) : (result >> 1);

            shift = 0;
            result = 1;
            do
            {
               b = ((int)AV8EncodedPolyline[index++] - 63 - 1);
               result += b << shift;
               shift += 5;
            }
            while (b >= 0x1f);
            lng += (result & 1) != 0 ? ~(result >> 1) : (result >> 1);

            // Scales back from units of 1e-5 degree. The product is computed as a double and then
            // converted to decimal; for example, 3850000 gives 38.5.
            AV10latitude = (decimal)(lat * 1e-5);
            AV11longitude = (decimal)(lng * 1e-5);
            // Points are added in string order, so an empty string yields an empty collection.
            AV9GeoPointsCollection.Add(new GeneXus.Utils.Geospatial(System.Convert.ToDecimal(AV10latitude), System.Convert.ToDecimal(AV11longitude)), 0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9GeoPointsCollection = new GxSimpleCollection<GeneXus.Utils.Geospatial>();
      }

      private decimal AV10latitude ;
      private decimal AV11longitude ;
      private string AV8EncodedPolyline ;
      private GxSimpleCollection<GeneXus.Utils.Geospatial> AV9GeoPointsCollection ;
      private GxSimpleCollection<GeneXus.Utils.Geospatial> aP1_GeoPointsCollection ;
   }

   /// <summary>
   /// Maps a Google Directions travel mode back to a GeneXus transport-type constant.
   /// </summary>
   public class googletransporttypetogxtransporttype : GXProcedure
   {
      public googletransporttypetogxtransporttype( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusCoreDS", true);
      }

      public googletransporttypetogxtransporttype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GoogleTransportType ,
                           out string aP1_GXTransportType )
      {
         this.AV8GoogleTransportType = aP0_GoogleTransportType;
         this.AV9GXTransportType = "" ;
         initialize();
         ExecutePrivate();
         aP1_GXTransportType=this.AV9GXTransportType;
      }

      public string executeUdp( string aP0_GoogleTransportType )
      {
         execute(aP0_GoogleTransportType, out aP1_GXTransportType);
         return AV9GXTransportType ;
      }

      public void executeSubmit( string aP0_GoogleTransportType ,
                                 out string aP1_GXTransportType )
      {
         this.AV8GoogleTransportType = aP0_GoogleTransportType;
         this.AV9GXTransportType = "" ;
         SubmitImpl();
         aP1_GXTransportType=this.AV9GXTransportType;
      }

      protected override void ExecutePrivate( )
      {
         // Lowercasing first makes the match case-insensitive, so DRIVING from a response step
         // maps the same as driving. Anything else, including an empty string, maps to an empty
         // string.
         AV10GoogleTransportTypeTmp = StringUtil.Lower( AV8GoogleTransportType);
         if ( StringUtil.StrCmp(AV10GoogleTransportTypeTmp, "driving") == 0 )
         {
            AV9GXTransportType = "GXM_Driving";
         }
         else if ( StringUtil.StrCmp(AV10GoogleTransportTypeTmp, "walking") == 0 )
         {
            AV9GXTransportType = "GXM_Walking";
         }
         else if ( StringUtil.StrCmp(AV10GoogleTransportTypeTmp, "bicycling") == 0 )
         {
            AV9GXTransportType = "GXM_Bicycling";
         }
         else if ( StringUtil.StrCmp(AV10GoogleTransportTypeTmp, "transit") == 0 )
         {
            AV9GXTransportType = "GXM_Transit";
         }
         else
         {
            AV9GXTransportType = "";
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9GXTransportType = "" ;
         AV10GoogleTransportTypeTmp = "" ;
      }

      private string AV9GXTransportType ;
      private string AV8GoogleTransportType ;
      private string AV10GoogleTransportTypeTmp ;
      private string aP1_GXTransportType ;
   }

}
