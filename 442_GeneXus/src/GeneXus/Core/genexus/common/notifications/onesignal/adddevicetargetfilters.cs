/*
 * Sets several device properties in one call. It passes the caller's property set, as given, to
 * onesignalsetdevice with operation code 5 and an empty group list. Unlike adddevicetargetfilter,
 * it builds no entries of its own, so whatever the caller put in the set is sent as is. Inputs are
 * stored in fields first, then ExecutePrivate delegates and runs cleanup, and the resulting
 * messages and success flag become the outputs.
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
	public class adddevicetargetfilters : GXProcedure
	{
		/// <summary>
		/// Standalone form: makes its own context and loads the data stores. IsMain set to true
		/// means cleanup closes the connections.
		/// </summary>
		public adddevicetargetfilters( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		/// <summary>
		/// Nested form: reuses the caller's context and leaves its connections open.
		/// </summary>
		public adddevicetargetfilters( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXProperties aP0_ProviderConfig ,
							 string aP1_DeviceToken ,
							 GXProperties aP2_Properties ,
							 out GXBaseCollection<SdtMessages_Message> aP3_OutMessages ,
							 out bool aP4_Success )
		{
			this.AV20ProviderConfig = aP0_ProviderConfig;
			this.AV11DeviceToken = aP1_DeviceToken;
			// The caller's property set is stored by reference. initialize does not reassign
			// AV8Properties, so the caller's entries reach the delegated call untouched.
			this.AV8Properties = aP2_Properties;
			this.AV16OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV19Success = false ;
			// initialize creates only the message collection and the empty group list. It still
			// has to run before ExecutePrivate, because the group list is passed there.
			initialize();
			ExecutePrivate();
			aP3_OutMessages=this.AV16OutMessages;
			aP4_Success=this.AV19Success;
		}

		public bool executeUdp( GXProperties aP0_ProviderConfig ,
								string aP1_DeviceToken ,
								GXProperties aP2_Properties ,
								out GXBaseCollection<SdtMessages_Message> aP3_OutMessages )
		{
			// aP4_Success is a class field that only fills the out slot. The success value is
			// returned from AV19Success.
			execute(aP0_ProviderConfig, aP1_DeviceToken, aP2_Properties, out aP3_OutMessages, out aP4_Success);
			return AV19Success ;
		}

		public void executeSubmit( GXProperties aP0_ProviderConfig ,
									String aP1_DeviceToken ,
									GXProperties aP2_Properties ,
									out GXBaseCollection<SdtMessages_Message> aP3_OutMessages ,
									out bool aP4_Success )
		{
			this.AV20ProviderConfig = aP0_ProviderConfig;
			this.AV11DeviceToken = aP1_DeviceToken;
			this.AV8Properties = aP2_Properties;
			this.AV16OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV19Success = false ;
			SubmitImpl();
			aP3_OutMessages=this.AV16OutMessages;
			aP4_Success=this.AV19Success;
		}

		protected override void ExecutePrivate( )
		{
			// The code 5 used here differs from the 3 used by adddevicegroups and
			// adddevicetargetfilter. The groups are always the empty list from initialize.
			new GeneXus.Core.genexus.common.notifications.onesignal.onesignalsetdevice(context ).execute(  AV20ProviderConfig,  5,  AV11DeviceToken,  AV8Properties,  AV14Groups, out  AV16OutMessages, out  AV19Success) ;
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
			AV16OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV14Groups = new GxSimpleCollection<string>();
		}

		string AV11DeviceToken ;
		bool AV19Success ;
		GXProperties AV20ProviderConfig ;
		GXProperties AV8Properties ;
		GXBaseCollection<SdtMessages_Message> AV16OutMessages ;
		GxSimpleCollection<string> AV14Groups ;
		GXBaseCollection<SdtMessages_Message> aP3_OutMessages ;
		bool aP4_Success ;
	}

}
