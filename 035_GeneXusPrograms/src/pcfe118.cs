/*
 * Checks whether a stored record matches a given company code, type, CFE type, series, number and
 * RUC, and reports true through the out parameter when the cursor returns at least one row. A
 * caller builds the procedure with either its own context or a shared one, then calls execute,
 * executeUdp or executeSubmit. execute copies the arguments into AV fields and calls initialize,
 * which creates the fetch buffers and binds them to the data store. It then calls ExecutePrivate,
 * which opens the cursor, reads at most one row and calls cleanup; the answer comes back through
 * AV14Existe.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Gx;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
	public class pcfe118 : GXProcedure
	{
		/// <summary>
		/// These hold the input arguments copied in by execute, and AV14Existe is the result that
		/// execute and executeSubmit hand back.
		/// </summary>
		short AV10RepTipo ;
		short AV11RepTipCFE ;
		int AV13RepCFENumero ;
		long AV9EmpCodigo ;
		string AV8EmpRuc ;
		bool AV14Existe ;
		string AV12RepCFESerie ;
		/// <summary>
		/// ExecutePrivate sets this to 1 inside the fetch loop so that it can tell afterwards
		/// whether any row was read.
		/// </summary>
		short AV15GXLvl2 ;
		/// <summary>
		/// These hold the column values of the fetched row, filled from the P00IG2 buffers, and the
		/// n-prefixed flags beside them carry the buffers' null indicators.
		/// </summary>
		short A194RepTipo ;
		short A201RepTipCFE ;
		int A198RepCFENumIni ;
		int A199RepCFENumFim ;
		long A1EmpCodigo ;
		long A193RepCodigo ;
		string A933RepEmpRuc ;
		bool n933RepEmpRuc ;
		bool n199RepCFENumFim ;
		bool n198RepCFENumIni ;
		bool n200RepCFESerie ;
		bool n201RepTipCFE ;
		bool n1EmpCodigo ;
		string A200RepCFESerie ;
		/// <summary>
		/// This is the provider for the Default data store, created in initialize with cursor 0
		/// bound to the P00IG2 buffers.
		/// </summary>
		IDataStoreProvider pr_default ;
		/// <summary>
		/// These are one-element buffers that the provider writes each fetched row into, one array
		/// per output column, in the order they are listed in initialize.
		/// </summary>
		string[] P00IG2_A933RepEmpRuc ;
		bool[] P00IG2_n933RepEmpRuc ;
		int[] P00IG2_A199RepCFENumFim ;
		bool[] P00IG2_n199RepCFENumFim ;
		int[] P00IG2_A198RepCFENumIni ;
		bool[] P00IG2_n198RepCFENumIni ;
		string[] P00IG2_A200RepCFESerie ;
		bool[] P00IG2_n200RepCFESerie ;
		short[] P00IG2_A201RepTipCFE ;
		bool[] P00IG2_n201RepTipCFE ;
		long[] P00IG2_A1EmpCodigo ;
		bool[] P00IG2_n1EmpCodigo ;
		short[] P00IG2_A194RepTipo ;
		long[] P00IG2_A193RepCodigo ;
		/// <summary>
		/// executeUdp passes this field as the target of the out argument it forwards to execute.
		/// </summary>
		bool aP6_Existe ;
		GeneXus.Data.IGxDataStore dsLogs ;
		GeneXus.Data.IGxDataStore dsDefault ;

		/// <summary>
		/// This is the standalone entry point: it builds its own context and loads the data stores,
		/// so IsMain is true and cleanup will close the connections.
		/// </summary>
		public pcfe118( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// This is the nested entry point, which shares the caller's context; IsMain is false, so
		/// cleanup leaves the connections open for the caller.
		/// </summary>
		public pcfe118( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// AV14Existe is reset to false before the run, so an empty lookup reports false;
		/// initialize must run before ExecutePrivate because the buffers and the provider are
		/// created there.
		/// </summary>
		public void execute( short aP0_RepTipo ,
		                     long aP1_EmpCodigo ,
		                     short aP2_RepTipCFE ,
		                     string aP3_RepCFESerie ,
		                     int aP4_RepCFENumero ,
		                     string aP5_EmpRuc ,
		                     out bool aP6_Existe )
		{
			this.AV10RepTipo = aP0_RepTipo;
			this.AV9EmpCodigo = aP1_EmpCodigo;
			this.AV11RepTipCFE = aP2_RepTipCFE;
			this.AV12RepCFESerie = aP3_RepCFESerie;
			this.AV13RepCFENumero = aP4_RepCFENumero;
			this.AV8EmpRuc = aP5_EmpRuc;
			this.AV14Existe = false ;
			initialize();
			ExecutePrivate();
			aP6_Existe=this.AV14Existe;
		}

		/// <summary>
		/// This is a function-style wrapper that returns the existence flag instead of using an out
		/// parameter.
		/// </summary>
		public bool executeUdp( short aP0_RepTipo ,
		                        long aP1_EmpCodigo ,
		                        short aP2_RepTipCFE ,
		                        string aP3_RepCFESerie ,
		                        int aP4_RepCFENumero ,
		                        string aP5_EmpRuc )
		{
			execute(aP0_RepTipo, aP1_EmpCodigo, aP2_RepTipCFE, aP3_RepCFESerie, aP4_RepCFENumero, aP5_EmpRuc, out aP6_Existe);
			return AV14Existe ;
		}

		/// <summary>
		/// This copies the arguments the same way execute does but runs through SubmitImpl, and
		/// aP6_Existe receives whatever AV14Existe holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( short aP0_RepTipo ,
		                           long aP1_EmpCodigo ,
		                           short aP2_RepTipCFE ,
		                           string aP3_RepCFESerie ,
		                           int aP4_RepCFENumero ,
		                           string aP5_EmpRuc ,
		                           out bool aP6_Existe )
		{
			this.AV10RepTipo = aP0_RepTipo;
			this.AV9EmpCodigo = aP1_EmpCodigo;
			this.AV11RepTipCFE = aP2_RepTipCFE;
			this.AV12RepCFESerie = aP3_RepCFESerie;
			this.AV13RepCFENumero = aP4_RepCFENumero;
			this.AV8EmpRuc = aP5_EmpRuc;
			this.AV14Existe = false ;
			SubmitImpl();
			aP6_Existe=this.AV14Existe;
		}

		protected override void ExecutePrivate( )
		{
			// Resetting the flag keeps a value of 1 left by an earlier run from counting as a
			// match.
			AV15GXLvl2 = 0 ;
			// This hands the current argument and column values to cursor 0 before it is executed;
			// the number argument is then supplied twice in the execute call.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV8EmpRuc ,
			                                     A933RepEmpRuc ,
			                                     AV9EmpCodigo ,
			                                     AV10RepTipo ,
			                                     AV13RepCFENumero ,
			                                     AV12RepCFESerie ,
			                                     AV11RepTipCFE ,
			                                     A1EmpCodigo ,
			                                     A194RepTipo ,
			                                     A198RepCFENumIni ,
			                                     A199RepCFENumFim ,
			                                     A200RepCFESerie ,
			                                     A201RepTipCFE },
			                                     new int[]{
			                                     10, 4, 2, 3, 2, 4, 10, 2, 3, 10, 3, 10, 10, 2, 10
			                                     }
			});
			/* Using cursor P00IG2 */
			pr_default.execute(0, new Object[] {AV9EmpCodigo, AV10RepTipo, AV13RepCFENumero, AV13RepCFENumero, AV12RepCFESerie, AV11RepTipCFE, AV8EmpRuc});
			// Status 101 marks the end of the result set, and the unconditional break means the
			// body runs at most once, so only the first matching row is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The row's values sit in slot 0 of each buffer array.
				A933RepEmpRuc = P00IG2_A933RepEmpRuc[0] ;
				n933RepEmpRuc = P00IG2_n933RepEmpRuc[0] ;
				A199RepCFENumFim = P00IG2_A199RepCFENumFim[0] ;
				n199RepCFENumFim = P00IG2_n199RepCFENumFim[0] ;
				A198RepCFENumIni = P00IG2_A198RepCFENumIni[0] ;
				n198RepCFENumIni = P00IG2_n198RepCFENumIni[0] ;
				A200RepCFESerie = P00IG2_A200RepCFESerie[0] ;
				n200RepCFESerie = P00IG2_n200RepCFESerie[0] ;
				A201RepTipCFE = P00IG2_A201RepTipCFE[0] ;
				n201RepTipCFE = P00IG2_n201RepTipCFE[0] ;
				A1EmpCodigo = P00IG2_A1EmpCodigo[0] ;
				n1EmpCodigo = P00IG2_n1EmpCodigo[0] ;
				A194RepTipo = P00IG2_A194RepTipo[0] ;
				A193RepCodigo = P00IG2_A193RepCodigo[0] ;
				AV15GXLvl2 = 1 ;
				// A single row is enough to report that the record exists.
				AV14Existe = true ;
				if (true) break;
			}
			// Cursor 0 is closed on both paths, whether or not a row was found.
			pr_default.close(0);
			// A flag still at 0 means the loop never ran, so there was no match.
			if ( AV15GXLvl2 == 0 )
			{
				AV14Existe = false ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Cursors are closed first; connections are closed only by the instance that created
			// its own context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			A933RepEmpRuc = "" ;
			A200RepCFESerie = "" ;
			// Each buffer has one element because the cursor fills slot 0 on every fetch.
			P00IG2_A933RepEmpRuc = new string[] {""} ;
			P00IG2_n933RepEmpRuc = new bool[] {false} ;
			P00IG2_A199RepCFENumFim = new int[1] ;
			P00IG2_n199RepCFENumFim = new bool[] {false} ;
			P00IG2_A198RepCFENumIni = new int[1] ;
			P00IG2_n198RepCFENumIni = new bool[] {false} ;
			P00IG2_A200RepCFESerie = new string[] {""} ;
			P00IG2_n200RepCFESerie = new bool[] {false} ;
			P00IG2_A201RepTipCFE = new short[1] ;
			P00IG2_n201RepTipCFE = new bool[] {false} ;
			P00IG2_A1EmpCodigo = new long[1] ;
			P00IG2_n1EmpCodigo = new bool[] {false} ;
			P00IG2_A194RepTipo = new short[1] ;
			P00IG2_A193RepCodigo = new long[1] ;
			// The buffer order here must match the cursor's column order, because the provider
			// assigns columns by position; if it were changed, values would land in the wrong
			// fields.
			pr_default = new DataStoreProvider(context, new pcfe118__default(),
				new Object[][] {
					new Object[] {
					P00IG2_A933RepEmpRuc, P00IG2_n933RepEmpRuc, P00IG2_A199RepCFENumFim, P00IG2_n199RepCFENumFim, P00IG2_A198RepCFENumIni, P00IG2_n198RepCFENumIni, P00IG2_A200RepCFESerie, P00IG2_n200RepCFESerie, P00IG2_A201RepTipCFE, P00IG2_n201RepTipCFE,
					P00IG2_A1EmpCodigo, P00IG2_n1EmpCodigo, P00IG2_A194RepTipo, P00IG2_A193RepCodigo
					}
				}
			);
		}

	}

}
