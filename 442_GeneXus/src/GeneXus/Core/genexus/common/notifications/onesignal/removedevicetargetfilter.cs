/*
 * Removes one named filter from a device. It builds a one-entry property set from the trimmed
 * filter name and value and passes it to onesignalsetdevice with operation code 6 and an empty
 * group list. This pairs with adddevicetargetfilter, which builds the same entry but passes code
 * 3. Inputs are stored in fields, ExecutePrivate builds the entry, delegates and runs cleanup, and
 * the messages and success flag left behind are returned.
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
	public class removedevicetargetfilter : GXProcedure
	{
		/// <summary>
		/// Standalone form: owns a new context with the data stores loaded. IsMain set to true
		/// closes its connections in cleanup.
		/// </summary>
		public removedevicetargetfilter( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		/// <summary>
		/// Nested form: reuses the caller's context and does not close its connections.
		/// </summary>
		public removedevicetargetfilter( IGxContext context )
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
			this.AV19ProviderConfig = aP0_ProviderConfig;
			this.AV20DeviceToken = aP1_DeviceToken;
			this.AV9FilterName = aP2_FilterName;
			this.AV10FilterValue = aP3_FilterValue;
			this.AV11OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV12Success = false ;
			// initialize creates the property set and the empty group list that ExecutePrivate
			// uses, so it has to run first.
			initialize();
			ExecutePrivate();
			aP4_OutMessages=this.AV11OutMessages;
			aP5_Success=this.AV12Success;
		}

		public bool executeUdp( GXProperties aP0_ProviderConfig ,
								string aP1_DeviceToken ,
								string aP2_FilterName ,
								string aP3_FilterValue ,
								out GXBaseCollection<SdtMessages_Message> aP4_OutMessages )
		{
			// The trailing out argument goes into the unused aP5_Success field. The return value
			// comes from AV12Success.
			execute(aP0_ProviderConfig, aP1_DeviceToken, aP2_FilterName, aP3_FilterValue, out aP4_OutMessages, out aP5_Success);
			return AV12Success ;
		}

		public void executeSubmit( GXProperties aP0_ProviderConfig ,
									String aP1_DeviceToken ,
									String aP2_FilterName ,
									String aP3_FilterValue ,
									out GXBaseCollection<SdtMessages_Message> aP4_OutMessages ,
									out bool aP5_Success )
		{
			this.AV19ProviderConfig = aP0_ProviderConfig;
			this.AV20DeviceToken = aP1_DeviceToken;
			this.AV9FilterName = aP2_FilterName;
			this.AV10FilterValue = aP3_FilterValue;
			this.AV11OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV12Success = false ;
			SubmitImpl();
			aP4_OutMessages=this.AV11OutMessages;
			aP5_Success=this.AV12Success;
		}

		protected override void ExecutePrivate( )
		{
			// Name and value are trimmed before use. For example, a name of " tier " and a value
			// of " gold " become the key "tier" with the value "gold". The property set was
			// freshly created, so this is the only entry passed.
			AV13Properties.Set(StringUtil.Trim( AV9FilterName), StringUtil.Trim( AV10FilterValue));
			// AV16Groups is set only in initialize, so an empty group list is always sent
			// alongside the single property entry.
			new GeneXus.Core.genexus.common.notifications.onesignal.onesignalsetdevice(context ).execute(  AV19ProviderConfig,  6,  AV20DeviceToken,  AV13Properties,  AV16Groups, out  AV11OutMessages, out  AV12Success) ;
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
			AV11OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV13Properties = new GXProperties();
			AV16Groups = new GxSimpleCollection<string>();
		}

		string AV20DeviceToken ;
		string AV9FilterName ;
		string AV10FilterValue ;
		bool AV12Success ;
		GXProperties AV19ProviderConfig ;
		GXProperties AV13Properties ;
		GXBaseCollection<SdtMessages_Message> AV11OutMessages ;
		GxSimpleCollection<string> AV16Groups ;
		GXBaseCollection<SdtMessages_Message> aP4_OutMessages ;
		bool aP5_Success ;
	}

}
