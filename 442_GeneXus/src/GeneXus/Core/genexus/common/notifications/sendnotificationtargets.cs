/*
 * Delivers a notification to a target through a provider module found at run time. ExecutePrivate
 * calls loadconfig first and stops with its messages if loading fails. Only then does it reject a
 * notification that has neither default text nor localized texts. Otherwise it derives the
 * provider procedure name, builds custom JSON data with getcustomdatajson, and calls that
 * procedure's execute through ClassLoader.WebExecute with seven arguments, reading them back
 * afterwards. If the class cannot be loaded, context.wjLoc gets an .aspx link carrying the JSON
 * and the success flag instead.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.Core.genexus.common.notifications
{
	public class sendnotificationtargets : GXProcedure
	{
		/// <summary>
		/// Creates and owns a context, whose connections cleanup closes.
		/// </summary>
		public sendnotificationtargets( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		/// <summary>
		/// Shares the caller's context, whose connections cleanup leaves open.
		/// </summary>
		public sendnotificationtargets( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtConfiguration aP0_Configuration ,
                           SdtTarget aP1_Target ,
                           SdtNotification aP2_NotificationMessage ,
                           SdtDelivery aP3_Delivery ,
                           out GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                           out bool aP5_Success )
		{
			this.AV9Configuration = aP0_Configuration;
			this.AV20Target = aP1_Target;
			this.AV16NotificationMessage = aP2_NotificationMessage;
			this.AV10Delivery = aP3_Delivery;
			this.AV14Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV19Success = false ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV14Messages;
			aP5_Success=this.AV19Success;
		}

		/// <summary>
		/// Returns success; the out flag goes to the aP5_Success field.
		/// </summary>
		public bool executeUdp( SdtConfiguration aP0_Configuration ,
                              SdtTarget aP1_Target ,
                              SdtNotification aP2_NotificationMessage ,
                              SdtDelivery aP3_Delivery ,
                              out GXBaseCollection<SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_Configuration, aP1_Target, aP2_NotificationMessage, aP3_Delivery, out aP4_Messages, out aP5_Success);
			return AV19Success ;
		}

		public void executeSubmit( SdtConfiguration aP0_Configuration ,
                                 SdtTarget aP1_Target ,
                                 SdtNotification aP2_NotificationMessage ,
                                 SdtDelivery aP3_Delivery ,
                                 out GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                                 out bool aP5_Success )
		{
			this.AV9Configuration = aP0_Configuration;
			this.AV20Target = aP1_Target;
			this.AV16NotificationMessage = aP2_NotificationMessage;
			this.AV10Delivery = aP3_Delivery;
			this.AV14Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV19Success = false ;
			SubmitImpl();
			aP4_Messages=this.AV14Messages;
			aP5_Success=this.AV19Success;
		}

		protected override void ExecutePrivate( )
		{
			new loadconfig(context ).execute( ref  AV9Configuration, out  AV17PushConfig, ref  AV8ProviderType, out  AV15ModuleName, out  AV14Messages, out  AV19Success) ;
			// On failure, loadconfig's messages are already in AV14Messages and are returned as
			// they are.
			if ( ! AV19Success )
			{
				this.cleanup();
				if (true) return;
			}
			else
			{
				// Needs either a non-blank default text or at least one localized text. It is
				// checked after the config load, so a config error is reported first.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16NotificationMessage.gxTpr_Text.gxTpr_Defaulttext)) && ( AV16NotificationMessage.gxTpr_Text.gxTpr_Localized.Count == 0 ) )
				{
					new addmessage(context ).execute( AV14Messages, 4, 1, "Notification Default Text cannot be empty.") ;
					this.cleanup();
					if (true) return;
				}
				else
				{
					// Each "{procName}" in the module name is replaced by
					// "sendnotificationtargets", so "Prov.{procName}" becomes
					// "Prov.sendnotificationtargets". Its lowercased, trimmed form is also passed
					// to WebExecute.
					AV11DynCall = StringUtil.StringReplace( AV15ModuleName, "{procName}", "sendnotificationtargets");
					GXt_char1 = AV13JSONData;
					// Gets the empty event from initialize and false, the reverse of
					// sendeventtargets, which passes an empty notification and true.
					new getcustomdatajson(context ).execute( AV17PushConfig, AV16NotificationMessage, AV12Event, false, ref  AV14Messages, out  GXt_char1) ;
					AV13JSONData = GXt_char1;
					try
					{
						// The order must match the provider's execute signature, since indexes 0
						// to 6 are copied back by position.
						args = new Object[] {AV17PushConfig, AV20Target, AV16NotificationMessage, AV13JSONData, AV10Delivery, AV14Messages, AV19Success} ;
						ClassLoader.WebExecute(AV11DynCall, "GeneXus.Core", AV11DynCall.ToLower().Trim(), new Object[] {context }, "execute", args);
						// Read-back happens only when the array still has seven items; whatever
						// the call left in it then replaces the local fields, including Messages
						// and Success.
						if ( ( args != null ) && ( args.Length == 7 ) )
						{
							AV17PushConfig = (GeneXus.Utils.GXProperties)args[0];
							AV20Target = (SdtTarget)args[1];
							AV16NotificationMessage = (SdtNotification)args[2];
							AV13JSONData = (string)args[3];
							AV10Delivery = (SdtDelivery)args[4];
							AV14Messages = (GXBaseCollection<SdtMessages_Message>)args[5];
							AV19Success = (bool)(args[6]);
						}
					}
					catch (GxClassLoaderException)
					{
						// Adds ".aspx" unless the name has at least six trimmed characters and
						// ends in ".aspx"; "prov" becomes "prov.aspx", while "prov.aspx" stays as
						// it is.
						if ( ( AV11DynCall.Trim().Length < 6 ) || ( AV11DynCall.Substring(AV11DynCall.Trim().Length - 5, 5) != ".aspx" ) )
						{
							// The link carries the right-trimmed JSON and the success flag, both
							// URL-encoded.
							context.wjLoc = formatLink(AV11DynCall + ".aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV13JSONData)), GXUtil.UrlEncode(StringUtil.BoolToStr(AV19Success))}, new string[] {});
						}
						else
						{
							context.wjLoc = formatLink(AV11DynCall, new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV13JSONData)), GXUtil.UrlEncode(StringUtil.BoolToStr(AV19Success))}, new string[] {});
						}
					}
					this.cleanup();
				}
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

		/// <summary>
		/// Sets up fresh state for each execute run; AV12Event stays this empty event because
		/// nothing else assigns it.
		/// </summary>
		public override void initialize( )
		{
			AV14Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV17PushConfig = new GXProperties();
			AV15ModuleName = "";
			AV11DynCall = "";
			AV13JSONData = "";
			GXt_char1 = "";
			AV12Event = new SdtEvent(context);
		}

		private short AV8ProviderType ;
		private string AV15ModuleName ;
		private string AV11DynCall ;
		private string GXt_char1 ;
		private bool AV19Success ;
		private string AV13JSONData ;
		private GXProperties AV17PushConfig ;
		private SdtConfiguration AV9Configuration ;
		private SdtTarget AV20Target ;
		private SdtNotification AV16NotificationMessage ;
		private SdtDelivery AV10Delivery ;
		private GXBaseCollection<SdtMessages_Message> AV14Messages ;
		private SdtEvent AV12Event ;
		private object[] args ;
		private GXBaseCollection<SdtMessages_Message> aP4_Messages ;
		private bool aP5_Success ;
	}

}
