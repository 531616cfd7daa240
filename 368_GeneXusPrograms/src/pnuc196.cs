/*
 * Returns the current date and time. When a zone offset string is given, the value is UTC shifted
 * by whole hours; when the offset is blank, it is the local time. Either way, the value is then
 * normalised through the context's date-time text format.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
public class pnuc196 : GXProcedure
{
	public pnuc196( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Blank", false );
	}

	public pnuc196( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	public void execute( string aP0_FusoHorario ,
                        out DateTime aP1_Now )
	{
		this.AV8FusoHorario = aP0_FusoHorario;
		this.AV9Now = DateTime.MinValue ;
		initialize();
		ExecutePrivate();
		aP1_Now=this.AV9Now;
	}

	public DateTime executeUdp( string aP0_FusoHorario )
	{
		execute(aP0_FusoHorario, out aP1_Now);
		return AV9Now ;
	}

	public void executeSubmit( string aP0_FusoHorario ,
                              out DateTime aP1_Now )
	{
		this.AV8FusoHorario = aP0_FusoHorario;
		this.AV9Now = DateTime.MinValue ;
		SubmitImpl();
		aP1_Now=this.AV9Now;
	}

	protected override void ExecutePrivate( )
	{
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8FusoHorario)) )
		{
			AV9Now = new SdtGxDateTime(context).gxTpr_Nowutc;
			// "00:00" stands for UTC itself, so no shift is applied.
			if ( StringUtil.StrCmp(AV8FusoHorario, "00:00") != 0 )
			{
				// Only the first three characters are read as hours. "-03:00" gives -3, so adding
				// 3600 * -3 seconds moves the time back three hours. Minutes, such as the ":30" in
				// "+05:30", are ignored.
				AV10HorasFuso = (short)(NumberUtil.Val( StringUtil.Substring( AV8FusoHorario, 1, 3), "."));
				if ( ! ( 0 == AV10HorasFuso ) )
				{
					AV9Now = DateTimeUtil.TAdd( AV9Now, 3600*(AV10HorasFuso));
				}
			}
		}
		else
		{
			AV9Now = new SdtGxDateTime(context).gxTpr_Now;
		}
		// Converts the value to text and back, so the result keeps only what that text form
		// carries.
		AV9Now = context.localUtil.CToT( context.localUtil.TToC( AV9Now, 8, 12, 0, 3, "/", ":", " "), 2);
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
		AV9Now = (DateTime)(DateTime.MinValue) ;
	}

	private short AV10HorasFuso ;
	private DateTime AV9Now ;
	private string AV8FusoHorario ;
	private DateTime aP1_Now ;
}
}
