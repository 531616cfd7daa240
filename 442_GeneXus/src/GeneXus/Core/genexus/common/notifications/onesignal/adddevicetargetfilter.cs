/*
 * Sets one named filter on a device. It builds a one-entry property set from the trimmed filter
 * name and value and passes it to onesignalsetdevice with operation code 3 and an empty group
 * list. Inputs are first stored in fields. ExecutePrivate then builds the entry, delegates and
 * runs cleanup. execute, executeUdp and executeSubmit return the messages and success flag that
 * the delegated call leaves behind.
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
	public class adddevicetargetfilter : GXProcedure
	{
		/// <summary>
		/// Standalone form: creates and owns its context. IsMain set to true lets cleanup close
		/// that context's connections.
		/// </summary>
		public adddevicetargetfilter( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		/// <summary>
		/// Nested form: shares the caller's context. IsMain is false, so cleanup does not close its
		/// connections.
		/// </summary>
		public adddevicetargetfilter( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXProperties aP0_ProviderConfig ,
							 string aP1_DeviceToken ,
							 string aP2_FilterName ,
							 string aP3_FilterValue ,
							 out GXBaseCollection<SdtMessages_Message> aP4_OutMessages ,
							 out bool aP5_Success )
		{
			this.AV20ProviderConfig = aP0_ProviderConfig;
			this.AV11DeviceToken = aP1_DeviceToken;
			this.AV12FilterName = aP2_FilterName;
			this.AV13FilterValue = aP3_FilterValue;
			this.AV16OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV19Success = false ;
			// initialize must come first because it creates the property set and the empty group
			// list that ExecutePrivate fills and passes on. Without it, both would be null when
			// used.
			initialize();
			ExecutePrivate();
			aP4_OutMessages=this.AV16OutMessages;
			aP5_Success=this.AV19Success;
		}

		public bool executeUdp( GXProperties aP0_ProviderConfig ,
								string aP1_DeviceToken ,
								string aP2_FilterName ,
								string aP3_FilterValue ,
								out GXBaseCollection<SdtMessages_Message> aP4_OutMessages )
		{
			// The trailing out argument writes into the unused aP5_Success field. The value is
			// returned from AV19Success instead.
			execute(aP0_ProviderConfig, aP1_DeviceToken, aP2_FilterName, aP3_FilterValue, out aP4_OutMessages, out aP5_Success);
			return AV19Success ;
		}

		public void executeSubmit( GXProperties aP0_ProviderConfig ,
									String aP1_DeviceToken ,
									String aP2_FilterName ,
									String aP3_FilterValue ,
									out GXBaseCollection<SdtMessages_Message> aP4_OutMessages ,
									out bool aP5_Success )
		{
			this.AV20ProviderConfig = aP0_ProviderConfig;
			this.AV11DeviceToken = aP1_DeviceToken;
			this.AV12FilterName = aP2_FilterName;
			this.AV13FilterValue = aP3_FilterValue;
			this.AV16OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV19Success = false ;
			SubmitImpl();
			aP4_OutMessages=this.AV16OutMessages;
			aP5_Success=this.AV19Success;
		}

		protected override void ExecutePrivate( )
		{
			// Both parts are trimmed before storing. For example, a name of " tier " and a value
			// of " gold x " give the key "tier" with the value "gold x"; inner spaces are kept.
			// The set was just created by initialize, so this is the only entry sent.
			AV8Properties.Set(StringUtil.Trim( AV12FilterName), StringUtil.Trim( AV13FilterValue));
			// AV14Groups is assigned only in initialize, so the delegate always receives an empty
			// group list from this procedure.
			new GeneXus.Core.genexus.common.notifications.onesignal.onesignalsetdevice(context ).execute(  AV20ProviderConfig,  3,  AV11DeviceToken,  AV8Properties,  AV14Groups, out  AV16OutMessages, out  AV19Success) ;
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
			AV8Properties = new GXProperties();
			AV14Groups = new GxSimpleCollection<string>();
		}

		string AV11DeviceToken ;
		string AV12FilterName ;
		string AV13FilterValue ;
		bool AV19Success ;
		GXProperties AV20ProviderConfig ;
		GXProperties AV8Properties ;
		GXBaseCollection<SdtMessages_Message> AV16OutMessages ;
		GxSimpleCollection<string> AV14Groups ;
		GXBaseCollection<SdtMessages_Message> aP4_OutMessages ;
		bool aP5_Success ;
	}

}
