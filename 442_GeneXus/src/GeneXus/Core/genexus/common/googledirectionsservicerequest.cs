/*
 * Public entry procedure that takes directions request parameters and returns routes plus error
 * messages, delegating the work to googlemapsdirectionsserviceinternal with the same context.
 * execute stores the input, runs initialize and ExecutePrivate, then hands back whatever
 * collections the fields hold at the end. ExecutePrivate replaces those fields with the Routes and
 * Messages of the returned SdtDirections. The parameterless constructor builds its own context and
 * marks the instance as main, which decides whether cleanup closes connections.
 */
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.common
{
	public class googledirectionsservicerequest : GXProcedure
	{
		public googledirectionsservicerequest( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		public googledirectionsservicerequest( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtDirectionsRequestParameters aP0_DirectionsRequestParameters ,
							 out GXBaseCollection<SdtRoute> aP1_Routes ,
							 out GXBaseCollection<SdtMessages_Message> aP2_errorMessages )
		{
			this.AV8DirectionsRequestParameters = aP0_DirectionsRequestParameters;
			this.AV9Routes = new GXBaseCollection<SdtRoute>( context, "Route", "GeneXus") ;
			this.AV10errorMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP1_Routes=this.AV9Routes;
			aP2_errorMessages=this.AV10errorMessages;
		}

		/// <summary>
		/// Returns the messages directly and the routes through the out parameter; the messages out
		/// argument is written into a private field.
		/// </summary>
		public GXBaseCollection<SdtMessages_Message> executeUdp( SdtDirectionsRequestParameters aP0_DirectionsRequestParameters ,
																 out GXBaseCollection<SdtRoute> aP1_Routes )
		{
			execute(aP0_DirectionsRequestParameters, out aP1_Routes, out aP2_errorMessages);
			return AV10errorMessages ;
		}

		public void executeSubmit( SdtDirectionsRequestParameters aP0_DirectionsRequestParameters ,
								   out GXBaseCollection<SdtRoute> aP1_Routes ,
								   out GXBaseCollection<SdtMessages_Message> aP2_errorMessages )
		{
			this.AV8DirectionsRequestParameters = aP0_DirectionsRequestParameters;
			this.AV9Routes = new GXBaseCollection<SdtRoute>( context, "Route", "GeneXus") ;
			this.AV10errorMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP1_Routes=this.AV9Routes;
			aP2_errorMessages=this.AV10errorMessages;
		}

		/// <summary>
		/// The out call overwrites GXt_SdtDirections1 with the callee's result. Routes and messages
		/// are then taken from that object, so the collections created in execute and initialize
		/// are replaced, not filled.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			this.GXt_SdtDirections1 = AV11Directions;
			new googlemapsdirectionsserviceinternal(context ).execute( AV8DirectionsRequestParameters, out  this.GXt_SdtDirections1) ;
			AV11Directions = this.GXt_SdtDirections1;
			AV9Routes = AV11Directions.gxTpr_Routes;
			AV10errorMessages = AV11Directions.gxTpr_Messages;
			cleanup();
		}

		/// <summary>
		/// Only an instance that built its own context closes connections; one sharing a caller's
		/// context leaves them open for that caller.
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
			AV9Routes = new GXBaseCollection<SdtRoute>( context, "Route", "GeneXus");
			AV10errorMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV11Directions = new SdtDirections(context);
			GXt_SdtDirections1 = new SdtDirections(context);
		}

		private SdtDirectionsRequestParameters AV8DirectionsRequestParameters ;
		private GXBaseCollection<SdtRoute> AV9Routes ;
		private GXBaseCollection<SdtMessages_Message> AV10errorMessages ;
		private SdtDirections AV11Directions ;
		private SdtDirections GXt_SdtDirections1 ;
		private GXBaseCollection<SdtRoute> aP1_Routes ;
		private GXBaseCollection<SdtMessages_Message> aP2_errorMessages ;
	}

}
