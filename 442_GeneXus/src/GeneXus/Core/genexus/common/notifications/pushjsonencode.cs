/*
 * Passes text through StringUtil.JSONEncode and returns the result. serializejson uses it for
 * plain keys and values, which it then wraps in double quotes. execute clears the output before
 * running and copies it out afterwards, and executeUdp returns it directly.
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
public class pushjsonencode : GXProcedure
{
	public pushjsonencode( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GeneXusCoreDS", true);
	}

	public pushjsonencode( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( String aP0_Text ,
                        out String aP1_JsonEncoded )
	{
		this.AV8Text = aP0_Text;
		this.AV9JsonEncoded = "" ;
		initialize();
		ExecutePrivate();
		aP1_JsonEncoded=this.AV9JsonEncoded;
	}

	public String executeUdp( String aP0_Text )
	{
		// The out argument goes into a private field; the returned value is AV9JsonEncoded, read
		// after execute has set it.
		execute(aP0_Text, out aP1_JsonEncoded);
		return AV9JsonEncoded ;
	}

	public void executeSubmit( String aP0_Text ,
                              out String aP1_JsonEncoded )
	{
		this.AV8Text = aP0_Text;
		this.AV9JsonEncoded = "" ;
		SubmitImpl();
		aP1_JsonEncoded=this.AV9JsonEncoded;
	}

	protected override void ExecutePrivate( )
	{
		AV9JsonEncoded = StringUtil.JSONEncode( AV8Text);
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
		AV9JsonEncoded = "";
	}

	private string AV8Text ;
	private string AV9JsonEncoded ;
	private string aP1_JsonEncoded ;
}

}
