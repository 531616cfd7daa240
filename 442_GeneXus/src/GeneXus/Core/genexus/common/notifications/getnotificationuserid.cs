/*
 * Works out the push user id and provider type from a device token string. ExecutePrivate parses
 * the string as JSON into a device token. The user id defaults to the trimmed raw string and is
 * replaced by the token's platform id when that id is not blank. The provider type stays 0 unless
 * the platform name matches "onesignal". execute resets both outputs before running and copies
 * them back afterwards; executeUdp returns the user id and passes the provider type out.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Core.genexus.common.notifications
{
public class getnotificationuserid : GXProcedure
{
	public getnotificationuserid( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GeneXusCoreDS", true);
	}

	public getnotificationuserid( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( String aP0_DeviceTokenS ,
                        out short aP1_ProviderType ,
                        out String aP2_UserId )
	{
		this.AV8DeviceTokenS = aP0_DeviceTokenS;
		this.AV12ProviderType = 0 ;
		this.AV9UserId = "" ;
		initialize();
		ExecutePrivate();
		aP1_ProviderType=this.AV12ProviderType;
		aP2_UserId=this.AV9UserId;
	}

	public String executeUdp( String aP0_DeviceTokenS ,
                             out short aP1_ProviderType )
	{
		// The user id also lands in a private field through the out argument; the return value is
		// read from AV9UserId, which execute has just set.
		execute(aP0_DeviceTokenS, out aP1_ProviderType, out aP2_UserId);
		return AV9UserId ;
	}

	public void executeSubmit( String aP0_DeviceTokenS ,
                              out short aP1_ProviderType ,
                              out String aP2_UserId )
	{
		this.AV8DeviceTokenS = aP0_DeviceTokenS;
		this.AV12ProviderType = 0 ;
		this.AV9UserId = "" ;
		SubmitImpl();
		aP1_ProviderType=this.AV12ProviderType;
		aP2_UserId=this.AV9UserId;
	}

	protected override void ExecutePrivate( )
	{
		AV10DeviceToken.FromJSonString(AV8DeviceTokenS, null);
		// Fallback for when the parsed token has a blank platform id: the trimmed raw string
		// becomes the user id.
		AV9UserId = StringUtil.Trim( AV8DeviceTokenS);
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10DeviceToken.gxTpr_Notificationplatformid)) )
		{
			AV9UserId = StringUtil.Trim( AV10DeviceToken.gxTpr_Notificationplatformid);
			// Compares the lowercased platform name, so "OneSignal" and "ONESIGNAL" both give type
			// 2; this test is only reached when the platform id is non-blank.
			if ( StringUtil.StrCmp(StringUtil.Lower( AV10DeviceToken.gxTpr_Notificationplatform), "onesignal") == 0 )
			{
				AV12ProviderType = 2;
			}
		}
		this.cleanup();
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
		AV9UserId = "";
		AV10DeviceToken = new SdtDeviceToken(context);
	}

	private short AV12ProviderType ;
	private string AV8DeviceTokenS ;
	private string AV9UserId ;
	private SdtDeviceToken AV10DeviceToken ;
	private short aP1_ProviderType ;
	private string aP2_UserId ;
}

}
