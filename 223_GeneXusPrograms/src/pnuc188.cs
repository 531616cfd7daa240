/*
 * Runs a procedure that takes a user code and an EmpCodigo, calls pnuc071 and pnuc362 with both
 * codes, and reads EmpNomComercial for that code from TNUC007 through the pnuc188__default cursor.
 * It sets a message in AV10retorno and a flag in AV17isError. When the user code equals the logged
 * user in the shared SdtVariaveisGlobais, the procedure also removes the matching entry from its
 * Empresas collection and runs pnuc004 on the updated object, which goes back to the caller
 * through the ref parameter. execute calls initialize, which builds pr_default and its row
 * buffers, before ExecutePrivate reads through them.
 */
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pnuc188 : GXProcedure
	{
      	private short AV16i ;
      	private long AV14UsrCodigo ;
      	private long AV8EmpCodigo ;
      	private long A1EmpCodigo ;
      	private bool AV17isError ;
      	private string AV10retorno ;
      	private string A2EmpNomComercial ;
      	private string AV21NomeEmpresa ;
      	private IGxDataStore dsDashboards ;
      	private IGxDataStore dsLogs ;
      	private IGxDataStore dsDefault ;
      	private SdtVariaveisGlobais AV19VariaveisGlobais ;
      	private SdtVariaveisGlobais aP2_VariaveisGlobais ;
      	private IDataStoreProvider pr_default ;
      	private long[] P00KT2_A1EmpCodigo ;
      	private string[] P00KT2_A2EmpNomComercial ;
      	string aP3_retorno;
      	/// <summary>
      	/// Receives the unused out flag when executeUdp calls execute, since executeUdp returns the
      	/// flag instead.
      	/// </summary>
      	bool aP4_isError;

      	/// <summary>
      	/// Standalone entry: creates its own context and sets IsMain, so cleanup later closes every
      	/// connection.
      	/// </summary>
      	public pnuc188( )
      	{
      		context = new GxContext( );
      		DataStoreUtil.LoadDataStores( context);
      		dsDashboards = context.GetDataStore("Dashboards");
      		dsLogs = context.GetDataStore("Logs");
      		dsDefault = context.GetDataStore("Default");
      		IsMain = true;
      		context.SetDefaultTheme("Blank", false);
      	}

      	/// <summary>
      	/// Shares the caller's context with IsMain false, so cleanup leaves the caller's
      	/// connections open.
      	/// </summary>
      	public pnuc188( IGxContext context )
      	{
      		this.context = context;
      		IsMain = false;
      		dsDashboards = context.GetDataStore("Dashboards");
      		dsLogs = context.GetDataStore("Logs");
      		dsDefault = context.GetDataStore("Default");
      	}

      	public void execute( long aP0_UsrCodigo ,
      	                     long aP1_EmpCodigo ,
      	                     ref SdtVariaveisGlobais aP2_VariaveisGlobais ,
      	                     out string aP3_retorno ,
      	                     out bool aP4_isError )
      	{
      		this.AV14UsrCodigo = aP0_UsrCodigo;
      		this.AV8EmpCodigo = aP1_EmpCodigo;
      		this.AV19VariaveisGlobais = aP2_VariaveisGlobais;
      		this.AV10retorno = "" ;
      		this.AV17isError = false ;
      		initialize();
      		ExecutePrivate();
      		aP2_VariaveisGlobais=this.AV19VariaveisGlobais;
      		aP3_retorno=this.AV10retorno;
      		aP4_isError=this.AV17isError;
      	}

      	public bool executeUdp( long aP0_UsrCodigo ,
      	                        long aP1_EmpCodigo ,
      	                        ref SdtVariaveisGlobais aP2_VariaveisGlobais ,
      	                        out string aP3_retorno )
      	{
      		execute(aP0_UsrCodigo, aP1_EmpCodigo, ref aP2_VariaveisGlobais, out aP3_retorno, out aP4_isError);
      		return AV17isError ;
      	}

      	public void executeSubmit( long aP0_UsrCodigo ,
      	                           long aP1_EmpCodigo ,
      	                           ref SdtVariaveisGlobais aP2_VariaveisGlobais ,
      	                           out string aP3_retorno ,
      	                           out bool aP4_isError )
      	{
      		this.AV14UsrCodigo = aP0_UsrCodigo;
      		this.AV8EmpCodigo = aP1_EmpCodigo;
      		this.AV19VariaveisGlobais = aP2_VariaveisGlobais;
      		this.AV10retorno = "" ;
      		this.AV17isError = false ;
      		SubmitImpl();
      		aP2_VariaveisGlobais=this.AV19VariaveisGlobais;
      		aP3_retorno=this.AV10retorno;
      		aP4_isError=this.AV17isError;
      	}
      	
      	protected override void ExecutePrivate( )
      	{
      		new pnuc071(context).execute( AV8EmpCodigo, AV14UsrCodigo) ;
      		new pnuc362(context).execute( AV8EmpCodigo, AV14UsrCodigo) ;
      		/* Using cursor P00KT2 */
      		pr_default.execute(0, new Object[] {AV8EmpCodigo});
      		// The loop ends at status 101, and the break stops it after the first row, so at most
      		// one row is read. If no row comes back, AV21NomeEmpresa keeps the empty value from
      		// initialize.
      		while ( (pr_default.getStatus(0) != 101) )
      		{
      			A1EmpCodigo = P00KT2_A1EmpCodigo[0];
      			A2EmpNomComercial = P00KT2_A2EmpNomComercial[0];
      			AV21NomeEmpresa = A2EmpNomComercial;
      			/* Exiting from a For First loop. */
      			if (true) break;
      		}
      		pr_default.close(0);
      		// This success message stands only when the user is not the logged user, because the
      		// branch below replaces it.
      		AV17isError = false;
      		AV10retorno = "Empresa eliminada correctamente " + AV21NomeEmpresa;
      		if ( ( AV14UsrCodigo == AV19VariaveisGlobais.gxTpr_Usuariologado ) )
      		{
      			AV10retorno = "";
      			// Starts by assuming failure, and only a matching collection entry clears it.
      			AV17isError = true;
      			AV16i = 1;
      			// The collection is indexed from 1 through Count.
      			while ( ( AV16i <= AV19VariaveisGlobais.gxTpr_Empresas.Count ) )
      			{
      				// Matches on A1EmpCodigo, the code read from the row, rather than the
      				// AV8EmpCodigo parameter.
      				if ( ( ((SdtVariaveisGlobais_EmpresasItem)AV19VariaveisGlobais.gxTpr_Empresas.Item(AV16i)).gxTpr_Codigoempresa == A1EmpCodigo ) )
      				{
      					AV10retorno = "Empresa eliminada correctamente " + ((SdtVariaveisGlobais_EmpresasItem)AV19VariaveisGlobais.gxTpr_Empresas.Item(AV16i)).gxTpr_Nomeempresa;
      					AV19VariaveisGlobais.gxTpr_Empresas.RemoveItem(AV16i);
      					// Forces the loop to end after one removal. With Count 3 and a match at 2,
      					// Count drops to 2 and i becomes 2, then 3, which exits.
      					AV16i = (short)(AV19VariaveisGlobais.gxTpr_Empresas.Count);
      					AV17isError = false;
      				}
      				AV16i = (short)(AV16i+1);
      			}
      			if ( AV17isError )
      			{
      				// Str pads the code to width 10 with no decimals and Trim strips the padding,
      				// so 42 gives "42".
      				AV10retorno = "Empresa no encontrada: código " + StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0));
      			}
      			// Runs whether or not an entry was found, with the value 1 and the possibly
      			// shortened globals.
      			new pnuc004(context).execute(  1, ref  AV19VariaveisGlobais) ;
      		}
      		cleanup();
      	}

      	public override void cleanup( )
      	{
      		 // Closes the cursors first, then closes connections only when this instance owns its
      		 // context.
      		 CloseCursors();
      		if ( IsMain )
      		{
      			context.CloseConnections();
      		}
      		this.ExitApp();
      	}

      	public override void initialize( )
      	{
      		AV10retorno = "";
      		P00KT2_A1EmpCodigo = new long[1] ;
      		// One-element buffers that the provider fills from each fetched row through
      		// getResults.
      		P00KT2_A2EmpNomComercial = new string[] {""} ;
      		A2EmpNomComercial = "";
      		AV21NomeEmpresa = "";
      		pr_default = new DataStoreProvider(context, new pnuc188__default(),
         new Object[][] {
             new Object[] {
            P00KT2_A1EmpCodigo, P00KT2_A2EmpNomComercial
             }
         }
      	);
      	}
	}

	public class pnuc188__default : DataStoreHelperBase, IDataStoreHelper
	{
	   /// <summary>
	   /// Static, so every instance shares one definition array, built on the first getCursors
	   /// call.
	   /// </summary>
	   private static CursorDef[] def;
	   
	   public ICursor[] getCursors( )
      	{
      		cursorDefinitions();
      		return new Cursor[] {
      		new ForEachCursor(def[0])
      		};
      	}

      	private void cursorDefinitions( )
      	{
      		// Builds the definitions only once, and later calls reuse the existing array.
      		if ( def == null )
      		 {
      			Object[] prmP00KT2;
      			// Binds the code as a decimal with 10 digits and no decimals.
      			prmP00KT2 = new Object[] {
      			new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
      			};
      			// Reads with NOLOCK, so the name may come from uncommitted data. ORDER BY matters
      			// little here because only the first row is used.
      			def= new CursorDef[] {
      				new CursorDef("P00KT2", "SELECT [EmpCodigo], [EmpNomComercial] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KT2,1, GxCacheFrequency.OFF ,false,true )
      			};
      		 }
      	}

      	public void getResults( int cursor ,
      	                        IFieldGetter rslt ,
      	                        Object[] buf )
      	{
      		switch (cursor)
      		{
      				// Copies column 1 into the code buffer and column 2 into the name buffer, in
      				// the order initialize registered them.
      				case 0 :
      				((long[]) buf[0])[0] = rslt.getLong(1) ;
      				((string[]) buf[1])[0] = rslt.getVarchar(2) ;
      				return;
      			default:
      				break; //No more cursors
      		}
      	}
	}

}
