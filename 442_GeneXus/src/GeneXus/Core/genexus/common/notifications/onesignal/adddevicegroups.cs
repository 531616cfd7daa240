/*
 * Adds a device to a list of groups. It does this by calling onesignalsetdevice with operation
 * code 3, the caller's provider configuration, the device token and the group list, plus an empty
 * property set. Callers can use execute to get both outputs, executeUdp to get the success flag as
 * a return value, or executeSubmit to hand the run to SubmitImpl. Every entry point first stores
 * its inputs in fields. The messages and success flag returned are whatever the delegated call
 * left in those fields.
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
	public class adddevicegroups : GXProcedure
	{
		/// <summary>
		/// Standalone form: builds its own context and loads the data stores. IsMain set to true
		/// makes cleanup close this context's connections at the end of the run.
		/// </summary>
		public adddevicegroups( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		/// <summary>
		/// Nested form: reuses the caller's context. IsMain is false, so cleanup leaves the shared
		/// connections open for the caller.
		/// </summary>
		public adddevicegroups( IGxContext context )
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
			this.AV14ProviderConfig = aP0_ProviderConfig;
			this.AV12DeviceToken = aP1_DeviceToken;
			this.AV10Groups = aP2_Groups;
			this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV17Success = false ;
			// initialize must run before ExecutePrivate because it creates the empty property set
			// that is passed on. It also replaces the message collection created a few lines above
			// with a new one.
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV11Messages;
			aP4_Success=this.AV17Success;
		}

		public bool executeUdp( GXProperties aP0_ProviderConfig ,
								string aP1_DeviceToken ,
								GxSimpleCollection<string> aP2_Groups ,
								out GXBaseCollection<SdtMessages_Message> aP3_Messages )
		{
			// aP4_Success here is the class field, used only to fill the out argument slot. The
			// result is read back from AV17Success instead.
			execute(aP0_ProviderConfig, aP1_DeviceToken, aP2_Groups, out aP3_Messages, out aP4_Success);
			return AV17Success ;
		}

		public void executeSubmit( GXProperties aP0_ProviderConfig ,
									String aP1_DeviceToken ,
									GxSimpleCollection<string> aP2_Groups ,
									out GXBaseCollection<SdtMessages_Message> aP3_Messages ,
									out bool aP4_Success )
		{
			this.AV14ProviderConfig = aP0_ProviderConfig;
			this.AV12DeviceToken = aP1_DeviceToken;
			this.AV10Groups = aP2_Groups;
			this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV17Success = false ;
			SubmitImpl();
			aP3_Messages=this.AV11Messages;
			aP4_Success=this.AV17Success;
		}

		protected override void ExecutePrivate( )
		{
			// The property set is always the empty one from initialize, so only the device token
			// and group list shape the request. cleanup runs only after the delegated call has
			// returned.
			new GeneXus.Core.genexus.common.notifications.onesignal.onesignalsetdevice(context ).execute(  AV14ProviderConfig,  3,  AV12DeviceToken,  AV13Properties,  AV10Groups, out  AV11Messages, out  AV17Success) ;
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
			AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV13Properties = new GXProperties();
		}

		string AV12DeviceToken ;
		bool AV17Success ;
		GXProperties AV14ProviderConfig ;
		GXProperties AV13Properties ;
		GxSimpleCollection<string> AV10Groups ;
		GXBaseCollection<SdtMessages_Message> AV11Messages ;
		GXBaseCollection<SdtMessages_Message> aP3_Messages ;
		bool aP4_Success ;
	}

}
