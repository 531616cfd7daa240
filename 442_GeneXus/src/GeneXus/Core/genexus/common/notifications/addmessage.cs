/*
 * Appends one message to a message collection that the caller owns. execute stores the collection,
 * numeric id, type and text in fields, initialize creates a fresh message object, and
 * ExecutePrivate fills that object and adds it. Blank text adds nothing. loadconfig calls this
 * procedure to report its errors and warnings.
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
public class addmessage : GXProcedure
{
	/// <summary>
	/// Standalone use: builds its own context and sets IsMain, so cleanup also closes that
	/// context's connections.
	/// </summary>
	public addmessage( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("GeneXusCoreDS", true);
	}

	/// <summary>
	/// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's connections
	/// open.
	/// </summary>
	public addmessage( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( GXBaseCollection<SdtMessages_Message> aP0_Messages ,
                        short aP1_Id ,
                        short aP2_MessageType ,
                        String aP3_Message )
	{
		this.AV12Messages = aP0_Messages;
		this.AV10Id = aP1_Id;
		this.AV13MessageType = aP2_MessageType;
		this.AV11Message = aP3_Message;
		initialize();
		ExecutePrivate();
	}

	public void executeSubmit( GXBaseCollection<SdtMessages_Message> aP0_Messages ,
                              short aP1_Id ,
                              short aP2_MessageType ,
                              String aP3_Message )
	{
		this.AV12Messages = aP0_Messages;
		this.AV10Id = aP1_Id;
		this.AV13MessageType = aP2_MessageType;
		this.AV11Message = aP3_Message;
		SubmitImpl();
	}

	protected override void ExecutePrivate( )
	{
		// Text that is null, empty or only spaces is skipped, and the collection is left
		// unchanged.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Message)) )
		{
			// The id is stored as text formatted to width 4 with no decimals, e.g. Id 7 becomes "
			// 7".
			AV14NewMessage.gxTpr_Id = StringUtil.Str( (decimal)(AV10Id), 4, 0);
			AV14NewMessage.gxTpr_Description = StringUtil.Trim( AV11Message);
			AV14NewMessage.gxTpr_Type = AV13MessageType;
			AV12Messages.Add(AV14NewMessage, 0);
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
		// A new message object is made on each run, so every call adds a distinct item instead of
		// adding one shared instance again.
		AV14NewMessage = new SdtMessages_Message(context);
	}

	private short AV10Id ;
	private short AV13MessageType ;
	private string AV11Message ;
	private GXBaseCollection<SdtMessages_Message> AV12Messages ;
	private SdtMessages_Message AV14NewMessage ;
}

}
