/*
 * Builds the push-notification settings for a send. It checks the caller's configuration, reads
 * the "Notifications" service entry, merges the two into a new property set, and reports whether
 * the result is usable. ExecutePrivate first requires an ApplicationId. S111 then loads the
 * service's properties, name and class name into fields, and the caller's properties, debug
 * options and retry options are layered on top. Problems are appended through addmessage to a
 * fresh message collection. ProviderType is ref, so the caller's value survives unless the service
 * name sets it to 2.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Core.genexus.common.notifications
{
public class loadconfig : GXProcedure
{
	public loadconfig( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GeneXusCoreDS", true);
	}

	public loadconfig( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// Outputs are recreated before the run, so nothing from an earlier call on the same instance
	/// carries into the PushConfig, module name, messages or success flag; Configuration is ref and
	/// comes back as the same reference.
	/// </summary>
	public void execute( ref SdtConfiguration aP0_Configuration ,
                        out GXProperties aP1_PushConfig ,
                        ref short aP2_ProviderType ,
                        out String aP3_ModuleName ,
                        out GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                        out bool aP5_Success )
	{
		this.AV14Configuration = aP0_Configuration;
		this.AV8PushConfig = new GXProperties();
		this.AV11ProviderType = aP2_ProviderType;
		this.AV15ModuleName = "" ;
		this.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
		this.AV10Success = false ;
		initialize();
		ExecutePrivate();
		aP0_Configuration=this.AV14Configuration;
		aP1_PushConfig=this.AV8PushConfig;
		aP2_ProviderType=this.AV11ProviderType;
		aP3_ModuleName=this.AV15ModuleName;
		aP4_Messages=this.AV9Messages;
		aP5_Success=this.AV10Success;
	}

	public bool executeUdp( ref SdtConfiguration aP0_Configuration ,
                           out GXProperties aP1_PushConfig ,
                           ref short aP2_ProviderType ,
                           out String aP3_ModuleName ,
                           out GXBaseCollection<SdtMessages_Message> aP4_Messages )
	{
		execute(ref aP0_Configuration, out aP1_PushConfig, ref aP2_ProviderType, out aP3_ModuleName, out aP4_Messages, out aP5_Success);
		return AV10Success ;
	}

	public void executeSubmit( ref SdtConfiguration aP0_Configuration ,
                              out GXProperties aP1_PushConfig ,
                              ref short aP2_ProviderType ,
                              out String aP3_ModuleName ,
                              out GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                              out bool aP5_Success )
	{
		this.AV14Configuration = aP0_Configuration;
		this.AV8PushConfig = new GXProperties();
		this.AV11ProviderType = aP2_ProviderType;
		this.AV15ModuleName = "" ;
		this.AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
		this.AV10Success = false ;
		SubmitImpl();
		aP0_Configuration=this.AV14Configuration;
		aP1_PushConfig=this.AV8PushConfig;
		aP2_ProviderType=this.AV11ProviderType;
		aP3_ModuleName=this.AV15ModuleName;
		aP4_Messages=this.AV9Messages;
		aP5_Success=this.AV10Success;
	}

	protected override void ExecutePrivate( )
	{
		// Early exit: the message gets id 1 and type 1, Success stays false, and the PushConfig
		// returned is the empty set made in initialize.
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14Configuration.gxTpr_Applicationid)) )
		{
			new GeneXus.Core.genexus.common.notifications.addmessage(context ).execute( AV9Messages,  1,  1,  "ApplicationId (Main SD Application Name) must be specified in 'Configuration' parameter.") ;
			this.cleanup();
			return  ;
		}
		/* Execute user subroutine: S111 */
		S111 ();
		if (returnInSub) 
		{
			this.cleanup();
			return;
		}
		// The provider name is compared case-sensitively. Any other name, including a blank one
		// when no service was found, leaves ProviderType at the caller's value.
		if ( StringUtil.StrCmp(AV13ProviderName, "ONESIGNAL") == 0 )
		{
			AV11ProviderType = 2;
		}
		// PushConfig is filled from a JSON rendering of the service properties instead of
		// referring to that object, so the Set calls below change only this result. When S111
		// found no service, AV12Properties is the empty set from initialize.
		AV8PushConfig.FromJSonString(AV12Properties.ToJSonString(), null);
		// Caller properties override service values. Only REST_API_KEY and APP_ID are recognised,
		// with exact case. Entries with a blank value are skipped without a message, and any other
		// name adds a warning (id 50, type 3) without failing the load. The collection is indexed
		// from 1.
		if ( AV14Configuration.gxTpr_Properties.Count > 0 )
		{
			AV18GXV1 = 1;
			while ( AV18GXV1 <= AV14Configuration.gxTpr_Properties.Count )
			{
				AV17ConfigurationProperty = ((SdtConfigurationProperty)AV14Configuration.gxTpr_Properties.Item(AV18GXV1));
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ConfigurationProperty.gxTpr_Propertyvalue)) )
				{
					if ( StringUtil.StrCmp(AV17ConfigurationProperty.gxTpr_Propertyname, "REST_API_KEY") == 0 )
					{
						AV8PushConfig.Set("REST_API_KEY", AV17ConfigurationProperty.gxTpr_Propertyvalue);
					}
					else if ( StringUtil.StrCmp(AV17ConfigurationProperty.gxTpr_Propertyname, "APP_ID") == 0 )
					{
						AV8PushConfig.Set("APP_ID", AV17ConfigurationProperty.gxTpr_Propertyvalue);
					}
					else
					{
						new GeneXus.Core.genexus.common.notifications.addmessage(context ).execute( AV9Messages,  50,  3,  StringUtil.Format( "Property '%1' was not handled by Load Configuration Notifications.", AV17ConfigurationProperty.gxTpr_Propertyname, "", "", "", "", "", "", "", "")) ;
					}
				}
				AV18GXV1 = (int)(AV18GXV1+1);
			}
		}
		if ( AV14Configuration.gxTpr_Advanced.gxTpr_Backcompatibility )
		{
			AV8PushConfig.Set("BackCompatibility", "true");
		}
		// Debug mode adds Debug=true, which printdebug checks. The proxy is added only when a host
		// is given, and the port is trimmed after formatting, e.g. 8080 gives "8080".
		if ( AV14Configuration.gxTpr_Debug.gxTpr_Debug )
		{
			AV8PushConfig.Set("Debug", "true");
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14Configuration.gxTpr_Debug.gxTpr_Proxy.gxTpr_Host)) )
			{
				AV8PushConfig.Set("ProxyHost", AV14Configuration.gxTpr_Debug.gxTpr_Proxy.gxTpr_Host);
				AV8PushConfig.Set("ProxyPort", StringUtil.Trim( StringUtil.Str( (decimal)(AV14Configuration.gxTpr_Debug.gxTpr_Proxy.gxTpr_Port), 6, 0)));
			}
		}
		// The retry settings are always set to 2 and replace any RetryCount or RetryDelay that the
		// service supplied.
		AV8PushConfig.Set("RetryCount", "2");
		AV8PushConfig.Set("RetryDelay", "2");
		// Success starts true, and each check below can only clear it. A missing provider name is
		// checked first; when it is missing, the provider-specific checks are skipped.
		AV10Success = true;
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ProviderName)) )
		{
			new GeneXus.Core.genexus.common.notifications.addmessage(context ).execute( AV9Messages,  1,  1,  "Push Provider was not specified. Please set a Push Provider. ") ;
			AV10Success = false;
		}
		else
		{
			// For provider type 2 the key is checked before the app id, and only the first missing
			// one is reported. Type 2 may come from the service name or from the caller's ref
			// argument.
			if ( AV11ProviderType == 2 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8PushConfig.Get("REST_API_KEY"))) )
				{
					new GeneXus.Core.genexus.common.notifications.addmessage(context ).execute( AV9Messages,  1,  1,  "REST API Key was not found.") ;
					AV10Success = false;
				}
				else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8PushConfig.Get("APP_ID"))) )
				{
					new GeneXus.Core.genexus.common.notifications.addmessage(context ).execute( AV9Messages,  1,  1,  "ApplicationId was not found.") ;
					AV10Success = false;
				}
			}
		}
		this.cleanup();
	}

	/// <summary>
	/// Reads the service registered as "Notifications". If it is missing or has no properties, the
	/// fields keep their initialize values: empty properties, a blank provider name and a blank
	/// module name, and the blank-name check later reports that. returnInSub is reset to false
	/// here.
	/// </summary>
	protected void S111( )
	{
		returnInSub = false;
		GXService genericService = ServiceFactory.GetGXServices().Get("Notifications");
		if ( ( genericService != null ) && ( genericService.Properties != null ) )
		{
			AV12Properties = genericService.Properties;
			AV13ProviderName = genericService.Name;
			AV15ModuleName = genericService.ClassName;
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
		AV8PushConfig = new GXProperties();
		AV15ModuleName = "";
		AV9Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
		AV13ProviderName = "";
		AV12Properties = new GXProperties();
		AV17ConfigurationProperty = new SdtConfigurationProperty(context);
	}

	private short AV11ProviderType ;
	/// <summary>
	/// Loop index over the configuration properties, starting at 1.
	/// </summary>
	private int AV18GXV1 ;
	private string AV15ModuleName ;
	private string AV13ProviderName ;
	private bool AV10Success ;
	private bool returnInSub ;
	private GXProperties AV12Properties ;
	private GXProperties AV8PushConfig ;
	private GXBaseCollection<SdtMessages_Message> AV9Messages ;
	private SdtConfiguration AV14Configuration ;
	private SdtConfiguration aP0_Configuration ;
	private SdtConfigurationProperty AV17ConfigurationProperty ;
	private GXProperties aP1_PushConfig ;
	private short aP2_ProviderType ;
	private string aP3_ModuleName ;
	private GXBaseCollection<SdtMessages_Message> aP4_Messages ;
	private bool aP5_Success ;
}

}
