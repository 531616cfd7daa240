/*
 * Removes a device from a list of groups. It calls onesignalsetdevice with operation code 6, the
 * caller's provider configuration, the device token and the group list, together with an empty
 * property set. The flow through the fields is the same as in adddevicegroups: inputs are stored,
 * ExecutePrivate delegates and then runs cleanup. The resulting messages and success flag are
 * handed back by execute, executeUdp or executeSubmit.
 */
using System;
using GeneXus.Cache;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using System.Xml.Serialization;
using GeneXus.Mail;
namespace GeneXus.Core.genexus.common.notifications.onesignal
{
	public class removedevicegroups : GXProcedure
	{
		/// <summary>
		/// Standalone form: creates its own context and loads the data stores. IsMain set to true
		/// lets cleanup close the connections.
		/// </summary>
		public removedevicegroups( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		/// <summary>
		/// Nested form: shares the caller's context, so its connections stay open after cleanup.
		/// </summary>
		public removedevicegroups( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXProperties aP0_ProviderConfig ,
							 string aP1_DeviceToken ,
							 GxSimpleCollection<string> aP2_Groups ,
							 out GXBaseCollection<SdtMessages_Message> aP3_Messages ,
							 out bool aP4_Success )
		{
			this.AV18ProviderConfig = aP0_ProviderConfig;
			this.AV17DeviceToken = aP1_DeviceToken;
			this.AV9Groups = aP2_Groups;
			this.AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV11Success = false ;
			// initialize creates the empty property set passed to the delegate, so it must precede
			// ExecutePrivate. It also swaps in a new message collection.
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV10Messages;
			aP4_Success=this.AV11Success;
		}

		public bool executeUdp( GXProperties aP0_ProviderConfig ,
								string aP1_DeviceToken ,
								GxSimpleCollection<string> aP2_Groups ,
								out GXBaseCollection<SdtMessages_Message> aP3_Messages )
		{
			// aP4_Success is the class field used only to fill the out slot. The result is
			// returned from AV11Success.
			execute(aP0_ProviderConfig, aP1_DeviceToken, aP2_Groups, out aP3_Messages, out aP4_Success);
			return AV11Success ;
		}

		public void executeSubmit( GXProperties aP0_ProviderConfig ,
									String aP1_DeviceToken ,
									GxSimpleCollection<string> aP2_Groups ,
									out GXBaseCollection<SdtMessages_Message> aP3_Messages ,
									out bool aP4_Success )
		{
			this.AV18ProviderConfig = aP0_ProviderConfig;
			this.AV17DeviceToken = aP1_DeviceToken;
			this.AV9Groups = aP2_Groups;
			this.AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV11Success = false ;
			SubmitImpl();
			aP3_Messages=this.AV10Messages;
			aP4_Success=this.AV11Success;
		}

		protected override void ExecutePrivate( )
		{
			// Same argument shape as adddevicegroups except for code 6. The property set stays
			// empty, so only the token and group list vary the request.
			new GeneXus.Core.genexus.common.notifications.onesignal.onesignalsetdevice(context ).execute(  AV18ProviderConfig,  6,  AV17DeviceToken,  AV14Properties,  AV9Groups, out  AV10Messages, out  AV11Success) ;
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
			AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV14Properties = new GXProperties();
		}

		string AV17DeviceToken ;
		bool AV11Success ;
		GXProperties AV18ProviderConfig ;
		GXProperties AV14Properties ;
		GxSimpleCollection<string> AV9Groups ;
		GXBaseCollection<SdtMessages_Message> AV10Messages ;
		GXBaseCollection<SdtMessages_Message> aP3_Messages ;
		bool aP4_Success ;
	}

}
