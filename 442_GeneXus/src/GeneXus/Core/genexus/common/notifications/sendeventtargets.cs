/*
 * Delivers an event to a target through a provider module chosen at run time. ExecutePrivate first
 * calls loadconfig, which fills the push settings, provider type, module name, messages and
 * success flag; a failed load ends the run with those messages. Otherwise it builds the provider
 * procedure name from the module name and gets custom JSON data from getcustomdatajson. It then
 * invokes that procedure's execute through ClassLoader.WebExecute with a seven-item argument
 * array. When the class cannot be loaded, it sets context.wjLoc to an .aspx link carrying the JSON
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
	public class sendeventtargets : GXProcedure
	{
		/// <summary>
		/// Owns a new context; cleanup closes connections only in this case.
		/// </summary>
		public sendeventtargets( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		/// <summary>
		/// Shares the caller's context, so connections stay open for the caller.
		/// </summary>
		public sendeventtargets( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtConfiguration aP0_Configuration ,
                           SdtTarget aP1_Target ,
                           SdtEvent aP2_Event ,
                           SdtDelivery aP3_Delivery ,
                           out GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                           out bool aP5_Success )
		{
			this.AV9Configuration = aP0_Configuration;
			this.AV22Target = aP1_Target;
			this.AV12Event = aP2_Event;
			this.AV10Delivery = aP3_Delivery;
			this.AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV21Success = false ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV13Messages;
			aP5_Success=this.AV21Success;
		}

		/// <summary>
		/// Returns the success flag; the out success value lands in the aP5_Success field.
		/// </summary>
		public bool executeUdp( SdtConfiguration aP0_Configuration ,
                              SdtTarget aP1_Target ,
                              SdtEvent aP2_Event ,
                              SdtDelivery aP3_Delivery ,
                              out GXBaseCollection<SdtMessages_Message> aP4_Messages )
		{
			execute(aP0_Configuration, aP1_Target, aP2_Event, aP3_Delivery, out aP4_Messages, out aP5_Success);
			return AV21Success ;
		}

		public void executeSubmit( SdtConfiguration aP0_Configuration ,
                                 SdtTarget aP1_Target ,
                                 SdtEvent aP2_Event ,
                                 SdtDelivery aP3_Delivery ,
                                 out GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                                 out bool aP5_Success )
		{
			this.AV9Configuration = aP0_Configuration;
			this.AV22Target = aP1_Target;
			this.AV12Event = aP2_Event;
			this.AV10Delivery = aP3_Delivery;
			this.AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV21Success = false ;
			SubmitImpl();
			aP4_Messages=this.AV13Messages;
			aP5_Success=this.AV21Success;
		}

		protected override void ExecutePrivate( )
		{
			new loadconfig(context ).execute( ref  AV9Configuration, out  AV16PushConfig, ref  AV8ProviderType, out  AV14ModuleName, out  AV13Messages, out  AV21Success) ;
			// loadconfig's Messages and Success have already replaced the fields, so returning
			// here passes its errors straight to the caller.
			if ( ! AV21Success )
			{
				this.cleanup();
				if (true) return;
			}
			else
			{
				// Every "{procName}" in the module name becomes "sendeventtargets", so
				// "Prov.{procName}" yields "Prov.sendeventtargets". The same string, lowercased
				// and trimmed, is the third WebExecute argument.
				AV11DynCall = StringUtil.StringReplace( AV14ModuleName, "{procName}", "sendeventtargets");
				GXt_char1 = AV24JSONData;
				// Passes the empty notification created in initialize together with the event and
				// true; sendnotificationtargets instead passes an empty event and false.
				new getcustomdatajson(context ).execute( AV16PushConfig, AV23Notification, AV12Event, true, ref  AV13Messages, out  GXt_char1) ;
				AV24JSONData = GXt_char1;
				try
				{
					// The array order must match the provider's execute parameters, because
					// indexes 0 to 6 are read back below.
					args = new Object[] {AV16PushConfig, AV22Target, AV12Event, AV24JSONData, AV10Delivery, AV13Messages, AV21Success} ;
					ClassLoader.WebExecute(AV11DynCall, "GeneXus.Core", AV11DynCall.ToLower().Trim(), new Object[] {context }, "execute", args);
					// Values are read back only when the array still holds seven items; whatever
					// the call left there then replaces the local fields, including Messages and
					// Success.
					if ( ( args != null ) && ( args.Length == 7 ) )
					{
						AV16PushConfig = (GeneXus.Utils.GXProperties)args[0];
						AV22Target = (SdtTarget)args[1];
						AV12Event = (SdtEvent)args[2];
						AV24JSONData = (string)args[3];
						AV10Delivery = (SdtDelivery)args[4];
						AV13Messages = (GXBaseCollection<SdtMessages_Message>)args[5];
						AV21Success = (bool)(args[6]);
					}
				}
				catch (GxClassLoaderException)
				{
					// Appends ".aspx" when the trimmed name is under six characters or does not
					// end in ".aspx". For example, "prov" becomes "prov.aspx", while "prov.aspx"
					// is used as is.
					if ( ( AV11DynCall.Trim().Length < 6 ) || ( AV11DynCall.Substring(AV11DynCall.Trim().Length - 5, 5) != ".aspx" ) )
					{
						// The link parameters are the right-trimmed JSON and the success flag,
						// each URL-encoded.
						context.wjLoc = formatLink(AV11DynCall + ".aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV24JSONData)), GXUtil.UrlEncode(StringUtil.BoolToStr(AV21Success))}, new string[] {});
					}
					else
					{
						context.wjLoc = formatLink(AV11DynCall, new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV24JSONData)), GXUtil.UrlEncode(StringUtil.BoolToStr(AV21Success))}, new string[] {});
					}
				}
				this.cleanup();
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
			AV13Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV16PushConfig = new GXProperties();
			AV14ModuleName = "";
			AV11DynCall = "";
			AV24JSONData = "";
			GXt_char1 = "";
			AV23Notification = new SdtNotification(context);
		}

		private short AV8ProviderType ;
		private string AV14ModuleName ;
		private string AV11DynCall ;
		private string GXt_char1 ;
		private bool AV21Success ;
		private string AV24JSONData ;
		private GXProperties AV16PushConfig ;
		private SdtConfiguration AV9Configuration ;
		private SdtTarget AV22Target ;
		private SdtEvent AV12Event ;
		private SdtDelivery AV10Delivery ;
		private GXBaseCollection<SdtMessages_Message> AV13Messages ;
		private SdtNotification AV23Notification ;
		private object[] args ;
		private GXBaseCollection<SdtMessages_Message> aP4_Messages ;
		private bool aP5_Success ;
	}

}
