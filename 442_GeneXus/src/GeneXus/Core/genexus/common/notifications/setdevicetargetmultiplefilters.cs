/*
 * Attaches a set of filter tags to one device token through a provider module found at run time.
 * ExecutePrivate loads the push configuration with loadconfig and stops with its messages if that
 * fails, then rejects a blank token. Otherwise it copies the tags into its own properties object
 * and derives the name of the provider's adddevicetargetfilters procedure. It calls that
 * procedure's execute via ClassLoader.WebExecute with five arguments and reads them back
 * afterwards. If the class cannot be loaded, context.wjLoc is set to an .aspx link carrying the
 * token and the success flag.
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
	public class setdevicetargetmultiplefilters : GXProcedure
	{
		/// <summary>
		/// Owns a new context; only then does cleanup close connections.
		/// </summary>
		public setdevicetargetmultiplefilters( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusCoreDS", true);
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections to the caller.
		/// </summary>
		public setdevicetargetmultiplefilters( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtConfiguration aP0_Configuration ,
                           string aP1_DeviceToken ,
                           GXProperties aP2_FilterTags ,
                           out GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                           out bool aP4_Success )
		{
			this.AV19Configuration = aP0_Configuration;
			this.AV20DeviceToken = aP1_DeviceToken;
			this.AV23FilterTags = aP2_FilterTags;
			this.AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV12Success = false ;
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV15Messages;
			aP4_Success=this.AV12Success;
		}

		/// <summary>
		/// Returns success; the out flag is stored in the aP4_Success field.
		/// </summary>
		public bool executeUdp( SdtConfiguration aP0_Configuration ,
                              string aP1_DeviceToken ,
                              GXProperties aP2_FilterTags ,
                              out GXBaseCollection<SdtMessages_Message> aP3_Messages )
		{
			execute(aP0_Configuration, aP1_DeviceToken, aP2_FilterTags, out aP3_Messages, out aP4_Success);
			return AV12Success ;
		}

		public void executeSubmit( SdtConfiguration aP0_Configuration ,
                                 string aP1_DeviceToken ,
                                 GXProperties aP2_FilterTags ,
                                 out GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                                 out bool aP4_Success )
		{
			this.AV19Configuration = aP0_Configuration;
			this.AV20DeviceToken = aP1_DeviceToken;
			this.AV23FilterTags = aP2_FilterTags;
			this.AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV12Success = false ;
			SubmitImpl();
			aP3_Messages=this.AV15Messages;
			aP4_Success=this.AV12Success;
		}

		protected override void ExecutePrivate( )
		{
			new loadconfig(context ).execute( ref  AV19Configuration, out  AV13PushConfig, ref  AV14ProviderType, out  AV21ModuleName, out  AV15Messages, out  AV12Success) ;
			if ( ! AV12Success )
			{
				this.cleanup();
				if (true) return;
			}
			else
			{
				// The token is checked only after the config load, so a config error takes
				// precedence.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20DeviceToken)) )
				{
					new addmessage(context ).execute( AV15Messages, 2, 1, "Device Token cannot be empty.") ;
					// Needed because a successful loadconfig left Success true; without this the
					// caller would see success alongside the error message.
					AV12Success = false;
					this.cleanup();
					if (true) return;
				}
				else
				{
					// Round-trips the tags through JSON into AV16Properties, so the provider
					// receives that object rather than the caller's FilterTags instance.
					AV16Properties.FromJSonString(AV23FilterTags.ToJSonString(), null);
					// Every "{procName}" becomes "adddevicetargetfilters", so "Prov.{procName}"
					// yields "Prov.adddevicetargetfilters".
					AV22DynCall = StringUtil.StringReplace( AV21ModuleName, "{procName}", "adddevicetargetfilters");
					try
					{
						// Positions 0 to 4 must match the provider's execute parameters, since
						// they are copied back by index.
						args = new Object[] {AV13PushConfig, AV20DeviceToken, AV16Properties, AV15Messages, AV12Success} ;
						ClassLoader.WebExecute(AV22DynCall, "GeneXus.Core", AV22DynCall.ToLower().Trim(), new Object[] {context }, "execute", args);
						// Read-back needs the array to still hold five items; the call's token,
						// properties, messages and success then replace the locals.
						if ( ( args != null ) && ( args.Length == 5 ) )
						{
							AV13PushConfig = (GeneXus.Utils.GXProperties)args[0];
							AV20DeviceToken = (string)args[1];
							AV16Properties = (GeneXus.Utils.GXProperties)args[2];
							AV15Messages = (GXBaseCollection<SdtMessages_Message>)args[3];
							AV12Success = (bool)(args[4]);
						}
					}
					catch (GxClassLoaderException)
					{
						// Appends ".aspx" unless the trimmed name has at least six characters and
						// ends in ".aspx", so "prov" becomes "prov.aspx".
						if ( ( AV22DynCall.Trim().Length < 6 ) || ( AV22DynCall.Substring(AV22DynCall.Trim().Length - 5, 5) != ".aspx" ) )
						{
							// Unlike the send procedures, the link carries the right-trimmed
							// device token rather than JSON, plus the success flag, both
							// URL-encoded.
							context.wjLoc = formatLink(AV22DynCall + ".aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV20DeviceToken)), GXUtil.UrlEncode(StringUtil.BoolToStr(AV12Success))}, new string[] {});
						}
						else
						{
							context.wjLoc = formatLink(AV22DynCall, new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV20DeviceToken)), GXUtil.UrlEncode(StringUtil.BoolToStr(AV12Success))}, new string[] {});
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
		/// Recreates the message collection and a blank properties object on each execute run, so
		/// tags from an earlier run cannot mix into the JSON load.
		/// </summary>
		public override void initialize( )
		{
			AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV13PushConfig = new GXProperties();
			AV21ModuleName = "";
			AV16Properties = new GXProperties();
			AV22DynCall = "";
		}

		private short AV14ProviderType ;
		private string AV20DeviceToken ;
		private string AV21ModuleName ;
		private string AV22DynCall ;
		private bool AV12Success ;
		private GXProperties AV23FilterTags ;
		private GXProperties AV13PushConfig ;
		private GXProperties AV16Properties ;
		private SdtConfiguration AV19Configuration ;
		private GXBaseCollection<SdtMessages_Message> AV15Messages ;
		private object[] args ;
		private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
		private bool aP4_Success ;
	}

}
