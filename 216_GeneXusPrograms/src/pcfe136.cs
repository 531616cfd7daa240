/*
 * Reads one TENT001 row chosen by issuer RUT, type, series and number, locking it for update. If
 * its consultation counter is below 10 or null, the counter goes up by one and pcfe132 is queried
 * for that row's issue date, and the returned items set the row state to 5 or 6. Otherwise error
 * text 271 is fetched through pcfe025 and logged via plog001. The counter and state are then
 * written back with an UPDATE cursor, TENT001 is flagged in the smart cache, and cleanup commits.
 * pcfe136__default supplies the SQL, parameter binding and result mapping for the procedure's
 * DataStoreProvider, and pcfe068__default is a separate one-cursor helper for a TNUC011 lookup by
 * WsvCodigo.
 */
using GeneXus.Core.genexus.common;
using GeneXus.Application;
using GeneXus.Tasks;
using System.Data.Common;
using System.Threading;
using System.Security;
using System;
using System.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Data;

using System.Linq;
using GeneXus.Procedure;

namespace GeneXus.Programs {
	public class pcfe068__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one set of definitions, built lazily the first time
		/// getCursors runs.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// Must run before def[0] is read, or def would still be null on first use.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			  {
			    Object[] prmP008C2;
			    prmP008C2 = new Object[] {
			    new Object[] {"@AV9EmpEsqWsvCodigo",SqlDbType.Decimal,10,0}
			    };
			    def = new CursorDef[] {
			     new CursorDef("P008C2", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV9EmpEsqWsvCodigo ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008C2, 1,GxCacheFrequency.OFF ,false,true )
			  };
			}
		}
		/// <summary>
		/// Fills buf in this order: WsvCodigo, WsvServidor, WsvProtocolo, WsvPorta, a null flag for
		/// WsvPorta, WsvURLBase; wasNull(4) has to follow getInt(4) so it reports on that column.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					return;
			}
		}
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The parameter is declared Decimal(10,0) but is cast here to long, so the
					// caller must pass a boxed long or the unboxing cast throws
					// InvalidCastException.
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}
		public pcfe068__default( ) : base()
		{
		}
	}
	public class pcfe136 : GXProcedure
	{
		private short AV9EntTipo ;
		private short AV16EntEstado ;
		private short A284EntTipo ;
		private short A1519EntNroDGIConsultas ;
		private short A1088EntEstado ;
		/// <summary>
		/// Snapshot of the output state taken before a row is processed.
		/// </summary>
		private short OV16EntEstado ;
		private short AV20ErrorCode ;
		private int AV11EntNumero ;
		private int A286EntNumero ;
		private int AV25GXV1 ;
		private string AV8EntRucEmi ;
		private string AV17RcpRUC ;
		private string scmdbuf ;
		private string A282EntRutEmi ;
		private string A156EmpRuc ;
		private string GXt_char4 ;
		private string AV21EmpRuc ;
		private string AV26Pgmname ;
		private DateTime GXt_dtime2 ;
		private DateTime GXt_dtime3 ;
		private DateTime A289EntFchEmis ;
		/// <summary>
		/// The n-prefixed flags record whether a column was NULL; the update binds NULL for a
		/// column while its flag is true.
		/// </summary>
		private bool n1519EntNroDGIConsultas ;
		private bool n1088EntEstado ;
		private string AV10EntSerie ;
		private string A285EntSerie ;
		private string AV19ErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that cursor 0 overwrites on each fetch; they are handed to the
		/// DataStoreProvider in initialize.
		/// </summary>
		private int[] P00OD2_A286EntNumero ;
		private string[] P00OD2_A285EntSerie ;
		private short[] P00OD2_A284EntTipo ;
		private string[] P00OD2_A282EntRutEmi ;
		private short[] P00OD2_A1519EntNroDGIConsultas ;
		private bool[] P00OD2_n1519EntNroDGIConsultas ;
		private DateTime[] P00OD2_A289EntFchEmis ;
		private short[] P00OD2_A1088EntEstado ;
		private bool[] P00OD2_n1088EntEstado ;
		private string[] P00OD2_A156EmpRuc ;
		private string aP5_ErrorDsc ;
		private short aP6_EntEstado ;
		private SdtSDTACKConsultaCFERecibidos AV14SDTACKConsultaCFERecibidos ;
		private SdtSDTACKConsultaCFERecibidos GXt_SdtSDTACKConsultaCFERecibidos1 ;
		private SdtSDTACKConsultaCFERecibidos_DatosCFE AV15SDTACKConsultaCFERecibidos_ColeccionDatosCFE ;
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections.
		/// </summary>
		public pcfe136( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		/// <summary>
		/// Nested entry: reuses the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public pcfe136( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}
		public void execute( string aP0_EntRucEmi ,
                           short aP1_EntTipo ,
                           string aP2_EntSerie ,
                           int aP3_EntNumero ,
                           string aP4_RcpRUC ,
                           out string aP5_ErrorDsc ,
                           out short aP6_EntEstado )
		{
			this.AV8EntRucEmi = aP0_EntRucEmi;
			this.AV9EntTipo = aP1_EntTipo;
			this.AV10EntSerie = aP2_EntSerie;
			this.AV11EntNumero = aP3_EntNumero;
			this.AV17RcpRUC = aP4_RcpRUC;
			// The outputs are reset first, so if no row matches, the caller gets "" and 0.
			this.AV19ErrorDsc = "" ;
			this.AV16EntEstado = 0 ;
			// initialize must come first because it creates pr_default and the result buffers that
			// executePrivate reads.
			initialize();
			executePrivate();
			aP5_ErrorDsc=this.AV19ErrorDsc;
			aP6_EntEstado=this.AV16EntEstado;
		}
		public short executeUdp( string aP0_EntRucEmi ,
                               short aP1_EntTipo ,
                               string aP2_EntSerie ,
                               int aP3_EntNumero ,
                               string aP4_RcpRUC ,
                               out string aP5_ErrorDsc )
		{
			// Passes the aP6_EntEstado field as the out target and returns AV16EntEstado, which
			// execute has just copied into it.
			execute(aP0_EntRucEmi, aP1_EntTipo, aP2_EntSerie, aP3_EntNumero, aP4_RcpRUC, out aP5_ErrorDsc, out aP6_EntEstado);
			return AV16EntEstado ;
		}

		/// <summary>
		/// Copies the inputs into a fresh instance whose context takes its submit settings from
		/// this one, initializes it and queues its executePrivate on the thread pool. It returns
		/// straight away, and the outputs are assigned from this instance's fields, not from the
		/// queued run.
		/// </summary>
		public void executeSubmit( string aP0_EntRucEmi ,
                                 short aP1_EntTipo ,
                                 string aP2_EntSerie ,
                                 int aP3_EntNumero ,
                                 string aP4_RcpRUC ,
                                 out string aP5_ErrorDsc ,
                                 out short aP6_EntEstado )
		{
			pcfe136 objpcfe136;
			objpcfe136 = new pcfe136();
			objpcfe136.AV8EntRucEmi = aP0_EntRucEmi;
			objpcfe136.AV9EntTipo = aP1_EntTipo;
			objpcfe136.AV10EntSerie = aP2_EntSerie;
			objpcfe136.AV11EntNumero = aP3_EntNumero;
			objpcfe136.AV17RcpRUC = aP4_RcpRUC;
			objpcfe136.AV19ErrorDsc = "" ;
			objpcfe136.AV16EntEstado = 0 ;
			objpcfe136.context.SetSubmitInitialConfig(context);
			objpcfe136.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(executePrivateCatch),objpcfe136);
			aP5_ErrorDsc=this.AV19ErrorDsc;
			aP6_EntEstado=this.AV16EntEstado;
		}

		/// <summary>
		/// Runs the queued instance passed as stateInfo; any exception is written to the event log
		/// and thrown again.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pcfe136)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// Binds the four inputs in prmP00OD2 order; the UPDLOCK hint keeps the row locked
			// until cleanup commits.
			pr_default.execute(0, new Object[] {AV8EntRucEmi, AV9EntTipo, AV10EntSerie, AV11EntNumero});
			// The body runs at most once because of the break below. With no matching row it is
			// skipped, nothing is updated, and cleanup still commits.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A286EntNumero = P00OD2_A286EntNumero[0];
				A285EntSerie = P00OD2_A285EntSerie[0];
				A284EntTipo = P00OD2_A284EntTipo[0];
				A282EntRutEmi = P00OD2_A282EntRutEmi[0];
				A1519EntNroDGIConsultas = P00OD2_A1519EntNroDGIConsultas[0];
				n1519EntNroDGIConsultas = P00OD2_n1519EntNroDGIConsultas[0];
				A289EntFchEmis = P00OD2_A289EntFchEmis[0];
				A1088EntEstado = P00OD2_A1088EntEstado[0];
				n1088EntEstado = P00OD2_n1088EntEstado[0];
				A156EmpRuc = P00OD2_A156EmpRuc[0];
				OV16EntEstado = AV16EntEstado ;
				// Cleared per row, so a successful consultation returns an empty description.
				AV19ErrorDsc = "" ;
				// Example: a stored counter of 9 passes and becomes 10; the next call reads 10,
				// not null, and takes the error branch. A NULL counter also passes.
				if ( ( A1519EntNroDGIConsultas < 10 ) || ( P00OD2_n1519EntNroDGIConsultas[0] ) )
				{
					A1519EntNroDGIConsultas = (short)(A1519EntNroDGIConsultas+1);
					// Clearing the flag makes the update write the new number instead of NULL.
					n1519EntNroDGIConsultas = false ;
					GXt_SdtSDTACKConsultaCFERecibidos1 = AV14SDTACKConsultaCFERecibidos;
					// Both bounds are the issue date with its time reset, so the query to pcfe132
					// covers that single day.
					GXt_dtime2 = DateTimeUtil.ResetTime( A289EntFchEmis ) ;
					GXt_dtime3 = DateTimeUtil.ResetTime( A289EntFchEmis ) ;
					new pcfe132(context ).execute(  AV8EntRucEmi,  0L, AV9EntTipo,  AV10EntSerie,  AV11EntNumero,  GXt_dtime2,  GXt_dtime3,  AV17RcpRUC, out  GXt_SdtSDTACKConsultaCFERecibidos1) ;
					AV14SDTACKConsultaCFERecibidos = GXt_SdtSDTACKConsultaCFERecibidos1;
					AV25GXV1 = 1 ;
					// Walks the returned collection with a 1-based index and checks every item, so
					// a later match overrides an earlier one. Example: items "AE" then "BE" leave
					// state 6. Items with any other status leave the state as read from the row.
					while ( AV25GXV1 <= AV14SDTACKConsultaCFERecibidos.gxTpr_Colecciondatoscfe.Count )
					{
						AV15SDTACKConsultaCFERecibidos_ColeccionDatosCFE = ((SdtSDTACKConsultaCFERecibidos_DatosCFE)AV14SDTACKConsultaCFERecibidos.gxTpr_Colecciondatoscfe.Item(AV25GXV1));
						if ( StringUtil.StrCmp(AV15SDTACKConsultaCFERecibidos_ColeccionDatosCFE.gxTpr_Estado, "AE") == 0 )
						{
							A1088EntEstado = 5;
							n1088EntEstado = false ;
						}
						else if ( ( StringUtil.StrCmp(AV15SDTACKConsultaCFERecibidos_ColeccionDatosCFE.gxTpr_Estado, "BE") == 0 ) || ( StringUtil.StrCmp(AV15SDTACKConsultaCFERecibidos_ColeccionDatosCFE.gxTpr_Estado, "CE") == 0 ) )
						{
							A1088EntEstado = 6;
							n1088EntEstado = false ;
						}
						AV25GXV1 = (int)(AV25GXV1+1);
					}
				}
				else
				{
					// Limit branch: the counter is not incremented; the text for code 271 comes
					// from pcfe025 and is logged with this program's name.
					AV20ErrorCode = 271;
					GXt_char4 = AV19ErrorDsc;
					new pcfe025(context ).execute(  AV20ErrorCode,  0L, out  GXt_char4) ;
					AV19ErrorDsc = GXt_char4;
					new plog001(context ).execute(  0L,  AV21EmpRuc,  AV9EntTipo,  AV11EntNumero,  AV10EntSerie,  0L,  0L,  18,  AV20ErrorCode,  AV19ErrorDsc,  AV26Pgmname,  1) ;
				}
				// In both branches the output state is the row's state as it will be written.
				AV16EntEstado = A1088EntEstado;
				/* Using cursor P00OD3 */
				pr_default.execute(1, new Object[] {n1519EntNroDGIConsultas, A1519EntNroDGIConsultas, n1088EntEstado, A1088EntEstado, A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(1);
				// Marks TENT001 as changed for the smart cache after the write.
				dsDefault.SmartCacheProvider.SetUpdated("TENT001");
				// Unconditional exit after the first row, which also matches the TOP 1 in the
				// query.
				if (true) break;
			}
			pr_default.close(0);
			// cleanup commits the update and releases the lock taken by the select.
			cleanup();
		}

		/// <summary>
		/// Commits before the cursors and connections close; connections are closed only when this
		/// instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pcfe136",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Sets every buffer and work variable to a default. This must happen before the
		/// DataStoreProvider is built, because the provider captures these exact arrays.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00OD2_A286EntNumero = new int[1] ;
			P00OD2_A285EntSerie = new string[] {""} ;
			P00OD2_A284EntTipo = new short[1] ;
			P00OD2_A282EntRutEmi = new string[] {""} ;
			P00OD2_A1519EntNroDGIConsultas = new short[1] ;
			P00OD2_n1519EntNroDGIConsultas = new bool[] {false} ;
			P00OD2_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
			P00OD2_A1088EntEstado = new short[1] ;
			P00OD2_n1088EntEstado = new bool[] {false} ;
			P00OD2_A156EmpRuc = new string[] {""} ;
			A285EntSerie = "";
			A282EntRutEmi = "";
			A289EntFchEmis = (DateTime)(DateTime.MinValue);
			A156EmpRuc = "";
			AV14SDTACKConsultaCFERecibidos = new SdtSDTACKConsultaCFERecibidos(context);
			GXt_SdtSDTACKConsultaCFERecibidos1 = new SdtSDTACKConsultaCFERecibidos(context);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			AV15SDTACKConsultaCFERecibidos_ColeccionDatosCFE = new SdtSDTACKConsultaCFERecibidos_DatosCFE(context);
			GXt_char4 = "";
			AV21EmpRuc = "";
			AV26Pgmname = "";
			// The outer array is indexed by cursor number. Cursor 0's entry lists the buffers in
			// the order getResults fills buf[0] to buf[9]; the update cursors return nothing.
			pr_default = new DataStoreProvider(context, new pcfe136__default(),
			   new Object[][] {
				   new Object[] {
				   P00OD2_A286EntNumero, P00OD2_A285EntSerie, P00OD2_A284EntTipo, P00OD2_A282EntRutEmi, P00OD2_A1519EntNroDGIConsultas, P00OD2_n1519EntNroDGIConsultas, P00OD2_A289EntFchEmis, P00OD2_A1088EntEstado, P00OD2_n1088EntEstado, P00OD2_A156EmpRuc
				   }
				   , new Object[] {
				   }
				   , new Object[] {
				   }
			   }
			);
			AV26Pgmname = "PCFE136";
			/* GeneXus formulas. */
			AV26Pgmname = "PCFE136";
			// Clears any error status left in the shared context.
			context.Gx_err = 0;
		}
    }

    public class pcfe136__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Index order is fixed: 0 is the locking select, and 1 and 2 are updates with
			// identical SQL.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			  {
			    Object[] prmP00OD2;
			    prmP00OD2 = new Object[] {
			    new Object[] {"@AV8EntRucEmi",SqlDbType.Char,12,0} ,
			    new Object[] {"@AV9EntTipo",SqlDbType.SmallInt,3,0} ,
			    new Object[] {"@AV10EntSerie",SqlDbType.VarChar,2,0} ,
			    new Object[] {"@AV11EntNumero",SqlDbType.Int,7,0}
			    };
			    Object[] prmP00OD3;
			    prmP00OD3 = new Object[] {
			    new Object[] {"@EntNroDGIConsultas",SqlDbType.SmallInt,2,0} ,
			    new Object[] {"@EntEstado",SqlDbType.SmallInt,2,0} ,
			    new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
			    new Object[] {"@EntRutEmi",SqlDbType.Char,12,0} ,
			    new Object[] {"@EntTipo",SqlDbType.SmallInt,3,0} ,
			    new Object[] {"@EntSerie",SqlDbType.VarChar,2,0} ,
			    new Object[] {"@EntNumero",SqlDbType.Int,7,0}
			    };
			    Object[] prmP00OD4;
			    prmP00OD4 = new Object[] {
			    new Object[] {"@EntNroDGIConsultas",SqlDbType.SmallInt,2,0} ,
			    new Object[] {"@EntEstado",SqlDbType.SmallInt,2,0} ,
			    new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
			    new Object[] {"@EntRutEmi",SqlDbType.Char,12,0} ,
			    new Object[] {"@EntTipo",SqlDbType.SmallInt,3,0} ,
			    new Object[] {"@EntSerie",SqlDbType.VarChar,2,0} ,
			    new Object[] {"@EntNumero",SqlDbType.Int,7,0}
			    };
			    // The WHERE clause does not filter on EmpRuc but the ORDER BY starts with it. If
			    // several EmpRuc values hold a matching document, TOP 1 picks the lowest EmpRuc,
			    // and that row's key drives the update.
			    def = new CursorDef[] {
			     new CursorDef("P00OD2", "SELECT TOP 1 [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EntNroDGIConsultas], [EntFchEmis], [EntEstado], [EmpRuc] FROM [TENT001] WITH (UPDLOCK) WHERE ([EntRutEmi] = @AV8EntRucEmi) AND ([EntTipo] = @AV9EntTipo) AND ([EntSerie] = @AV10EntSerie) AND ([EntNumero] = @AV11EntNumero) ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OD2, 1,GxCacheFrequency.OFF ,true,true ),
			     new CursorDef("P00OD3", "UPDATE [TENT001] SET [EntNroDGIConsultas]=@EntNroDGIConsultas, [EntEstado]=@EntEstado  WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OD3)
			    ,new CursorDef("P00OD4", "UPDATE [TENT001] SET [EntNroDGIConsultas]=@EntNroDGIConsultas, [EntEstado]=@EntEstado  WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OD4)
			  };
			}
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Each wasNull call comes right after the read of the same column (5 for the
				// counter, 7 for the state), so the flags describe those columns.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 12);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(6);
					((short[]) buf[7])[0] = rslt.getShort(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((string[]) buf[9])[0] = rslt.getString(8, 12);
					return;
			}
		}
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				// The casts must match the argument types executePrivate passes: string, short,
				// string, int.
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					return;
				case 1 :
					// parms layout: [0] counter null flag, [1] counter, [2] state null flag, [3]
					// state, [4] to [8] the key columns in prmP00OD3 order.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(1, (short)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(2, (short)parms[3]);
					}
					stmt.SetParameter(3, (string)parms[4]);
					stmt.SetParameter(4, (string)parms[5]);
					stmt.SetParameter(5, (short)parms[6]);
					stmt.SetParameter(6, (string)parms[7]);
					stmt.SetParameter(7, (int)parms[8]);
					return;
				// Same layout and binding as case 1, for the second update cursor.
				case 2 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(1, (short)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(2, (short)parms[3]);
					}
					stmt.SetParameter(3, (string)parms[4]);
					stmt.SetParameter(4, (string)parms[5]);
					stmt.SetParameter(5, (short)parms[6]);
					stmt.SetParameter(6, (string)parms[7]);
					stmt.SetParameter(7, (int)parms[8]);
					return;
			}
		}
		public pcfe136__default( ) : base()
		{
		}
	}
}
