/*
 * Decides from a report type code whether a file is stored, and with which storage file type.
 * executePrivate sets the flag for nineteen listed codes and calls S111 only when the flag is set.
 * S111 maps each of those codes to type 1, 2 or 4. For any other code the flag is false and the
 * type keeps the 0 that execute set. Examples: RepTipo 19 gives true and 4, and RepTipo 5 gives
 * false and 0.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
/// <summary>
/// pstor011
/// </summary>
public class pstor011 : GXProcedure
{
	public pstor011( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		IsMain = true;
		context.SetDefaultTheme("Blank");
	}

	public pstor011( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	new public void release( )
	{
	}

	public void execute( short aP0_RepTipo ,
                        out bool aP1_GravaNoStorage ,
                        out short aP2_TipoArchivoStorage )
	{
		this.AV8RepTipo = aP0_RepTipo;
		this.AV10GravaNoStorage = false ;
		this.AV11TipoArchivoStorage = 0 ;
		initialize();
		executePrivate();
		aP1_GravaNoStorage=this.AV10GravaNoStorage;
		aP2_TipoArchivoStorage=this.AV11TipoArchivoStorage;
	}

	/// <summary>
	/// Returns the storage file type as the result; the flag still comes back through the out
	/// parameter.
	/// </summary>
	public short executeUdp( short aP0_RepTipo ,
                            out bool aP1_GravaNoStorage )
	{
		execute(aP0_RepTipo, out aP1_GravaNoStorage, out aP2_TipoArchivoStorage);
		return AV11TipoArchivoStorage ;
	}

	public void executeSubmit( short aP0_RepTipo ,
                              out bool aP1_GravaNoStorage ,
                              out short aP2_TipoArchivoStorage )
	{
		pstor011 objpstor011;
		objpstor011 = new pstor011();
		objpstor011.AV8RepTipo = aP0_RepTipo;
		objpstor011.AV10GravaNoStorage = false ;
		objpstor011.AV11TipoArchivoStorage = 0 ;
		objpstor011.context.SetSubmitInitialConfig(context);
		objpstor011.initialize();
		// The copy works out its answer on a thread-pool worker; its results are not written into
		// this instance's fields.
		ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( ExecutePrivateCatch )),objpstor011);
		aP1_GravaNoStorage=this.AV10GravaNoStorage;
		aP2_TipoArchivoStorage=this.AV11TipoArchivoStorage;
	}

	void ExecutePrivateCatch( object stateInfo )
	{
		try
		{
			((pstor011)stateInfo).executePrivate();
		}
		catch (Exception e)
		{
			GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
			throw e;
		}
	}

	void executePrivate( )
	{
		AV10GravaNoStorage = false;
		// This list has to equal the union of the three lists in S111. A code added here but not
		// there would return true with type 0.
		if ( (AV8RepTipo==2) || (AV8RepTipo==4) || (AV8RepTipo==7) || (AV8RepTipo==8) || (AV8RepTipo==9) || (AV8RepTipo==10) || (AV8RepTipo==12) || (AV8RepTipo==13) || (AV8RepTipo==16) || (AV8RepTipo==3) || (AV8RepTipo==11) || (AV8RepTipo==17) || (AV8RepTipo==18) || (AV8RepTipo==20) || (AV8RepTipo==21) || (AV8RepTipo==24) || (AV8RepTipo==19) || (AV8RepTipo==26) || (AV8RepTipo==27) )
		{
			AV10GravaNoStorage = true;
		}
		else
		{
			AV10GravaNoStorage = false;
		}
		if ( AV10GravaNoStorage )
		{
			/* Execute user subroutine: 'TIPODOARQUIVONOSTORAGE' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
		}
		cleanup();
	}

	/// <summary>
	/// Nine codes map to type 1, nine others to type 2, and code 19 alone to type 4. Any code with
	/// the flag set therefore gets a non-zero type.
	/// </summary>
	protected void S111( )
	{
		/* 'TIPODOARQUIVONOSTORAGE' Routine */
		if ( (AV8RepTipo==2) || (AV8RepTipo==4) || (AV8RepTipo==7) || (AV8RepTipo==8) || (AV8RepTipo==9) || (AV8RepTipo==10) || (AV8RepTipo==12) || (AV8RepTipo==13) || (AV8RepTipo==16) )
		{
			AV11TipoArchivoStorage = 1;
		}
		else if ( (AV8RepTipo==3) || (AV8RepTipo==11) || (AV8RepTipo==17) || (AV8RepTipo==18) || (AV8RepTipo==20) || (AV8RepTipo==21) || (AV8RepTipo==24) || (AV8RepTipo==26) || (AV8RepTipo==27) )
		{
			AV11TipoArchivoStorage = 2;
		}
		else if ( (AV8RepTipo==19) )
		{
			AV11TipoArchivoStorage = 4;
		}
	}

	/// <summary>
	/// Closes connections only when this instance created its own context, then ends the procedure.
	/// </summary>
	public override void cleanup( )
	{
		CloseOpenCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		} 
		exitApplication();
	}

	protected void CloseOpenCursors( )
	{
	}

	public override void initialize( )
	{
		context.Gx_err = 0;
	}

	private short AV8RepTipo ;
	private short AV11TipoArchivoStorage ;
	private bool AV10GravaNoStorage ;
	private bool returnInSub ;
	private bool aP1_GravaNoStorage ;
	private short aP2_TipoArchivoStorage ;
}
}
