/*
 * Empties the TNUC039 queue one row at a time, unless TNUC022 has a row with TarTipo 20 and
 * TarAtiva 'I'; in that case it commits and exits without doing any work. Each queued row is read
 * by lowest FilTCoSequencial under an update lock. It goes to pnuc175 when FilTCoAcao is 1 and to
 * pnuc400 otherwise, and is then deleted. The number of rows handled is put into message 922 from
 * pcfe025 and logged by the GRAVA.LOG routine S111. The current time from pnuc140 is then stored
 * in GALRORIO, and cleanup commits. pnuc403__default holds the SQL of the cursors that pr_default
 * runs by index.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Wrapper;
using GeneXus.Procedure;
using GeneXus.Xml;
using GeneXus.Search;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// Run through execute, which must call initialize before ExecutePrivate because initialize
	/// creates pr_default and the fetch buffers.
	/// </summary>
	public class pnuc403 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// also closes the connections.
		/// </summary>
		public pnuc403( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain false leaves the connections open
		/// for the caller in cleanup.
		/// </summary>
		public pnuc403( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( )
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		/// <summary>
		/// Status 101 from getStatus marks that a cursor returned no row, and every loop and check
		/// here relies on that.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* Using cursor P00Z72 */
			pr_default.execute(0);
			// The guard query found nothing, so processing may go ahead.
			if ( (pr_default.getStatus(0) == 101) )
			{
				/* No code required. */
			}
			else
			{
				// A blocking TNUC022 row exists: its values are read only to close the cursor, and
				// cleanup still commits before returning.
				A861TarAtiva = P00Z72_A861TarAtiva[0];
				A860TarTipo = P00Z72_A860TarTipo[0];
				A859TarEmpCodigo = P00Z72_A859TarEmpCodigo[0];
				pr_default.close(0);
				cleanup();
				return  ;
			}
			pr_default.close(0);
			// Starts true so the first pass runs. Each pass then resets it and sets it again only
			// after handling a row, so the loop stops on the first pass that finds TNUC039 empty.
			AV15ExisteRegistroTNUC039 = true;
			AV20ContaPersistidos = 0;
			while ( AV15ExisteRegistroTNUC039 )
			{
				AV15ExisteRegistroTNUC039 = false;
				/* Using cursor P00Z73 */
				pr_default.execute(1);
				// P00Z73 is TOP 1 with UPDLOCK, so this inner loop handles at most one row. The
				// cursor is re-run on each outer pass, which picks up rows queued meanwhile.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1698FilTCoAno = P00Z73_A1698FilTCoAno[0];
					A1699FilTCoMes = P00Z73_A1699FilTCoMes[0];
					A1700FilTCoRUC = P00Z73_A1700FilTCoRUC[0];
					A1701FilTCoCodDGISucursal = P00Z73_A1701FilTCoCodDGISucursal[0];
					A1702FilTCoOrigem = P00Z73_A1702FilTCoOrigem[0];
					A1703FilTCoTipo = P00Z73_A1703FilTCoTipo[0];
					A1704FilTCoAcao = P00Z73_A1704FilTCoAcao[0];
					A2216FilTCoChaveParceiro = P00Z73_A2216FilTCoChaveParceiro[0];
					n2216FilTCoChaveParceiro = P00Z73_n2216FilTCoChaveParceiro[0];
					A2217FilTcoModComercial = P00Z73_A2217FilTcoModComercial[0];
					n2217FilTcoModComercial = P00Z73_n2217FilTcoModComercial[0];
					A1697FilTCoSequencial = P00Z73_A1697FilTCoSequencial[0];
					// Copies the row into the AV variables that both handlers receive, with the
					// same argument order in each call.
					AV8FilTCoAno = A1698FilTCoAno;
					AV9FilTCoMes = A1699FilTCoMes;
					AV12FilTCoRUC = A1700FilTCoRUC;
					AV10FilTCoCodDGISucursal = A1701FilTCoCodDGISucursal;
					AV13FilTCoOrigem = A1702FilTCoOrigem;
					AV14FilTCoTipo = A1703FilTCoTipo;
					AV11FilTCoAcao = A1704FilTCoAcao;
					AV22FilTCoChaveParceiro = A2216FilTCoChaveParceiro;
					AV23FilTCoModComercial = A2217FilTcoModComercial;
					// Any FilTCoAcao other than 1, including 0 or negative values, goes to
					// pnuc400.
					if ( AV11FilTCoAcao == 1 )
					{
						new GeneXus.Programs.pnuc175(context ).execute(  AV8FilTCoAno,  AV9FilTCoMes,  AV12FilTCoRUC,  AV10FilTCoCodDGISucursal,  AV13FilTCoOrigem,  AV14FilTCoTipo,  AV22FilTCoChaveParceiro,  AV23FilTCoModComercial) ;
					}
					else
					{
						new GeneXus.Programs.pnuc400(context ).execute(  AV8FilTCoAno,  AV9FilTCoMes,  AV12FilTCoRUC,  AV10FilTCoCodDGISucursal,  AV13FilTCoOrigem,  AV14FilTCoTipo,  AV22FilTCoChaveParceiro,  AV23FilTCoModComercial) ;
					}
					// The row is deleted only after its handler returns. If a handler throws, the
					// row stays queued and the loop is left.
					AV15ExisteRegistroTNUC039 = true;
					AV20ContaPersistidos = (long)(AV20ContaPersistidos+1);
					/* Using cursor P00Z74 */
					pr_default.execute(2, new Object[] {A1697FilTCoSequencial});
					pr_default.close(2);
					// Marks TNUC039 as changed in the smart cache after the delete.
					pr_default.SmartCacheProvider.SetUpdated("TNUC039") ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
			}
			// For example, three queued rows give three working passes and one empty pass. The
			// count is 3, and Str with width 10 then Trim turns it into "3" for the message.
			AV16ErrorCode = 922;
			// Output parameters go through GXt_char1 and GXt_dtime2 temporaries before being
			// copied into the AV variables.
			GXt_char1 = AV18ErrorDsc;
			new GeneXus.Programs.pcfe025(context ).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
			AV18ErrorDsc = GXt_char1;
			AV18ErrorDsc = StringUtil.Format( AV18ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV20ContaPersistidos), 10, 0)), "", "", "", "", "", "", "", "");
			// TipoLog 3 is passed to plog004; S111 uses the same value when none is set.
			AV19TipoLog = 3;
			/* Execute user subroutine: 'GRAVA.LOG' */
			S111 ();
			// S111 always sets returnInSub to false, so this return is not taken here.
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			// The timestamp is taken after all rows are handled and logged.
			GXt_dtime2 = AV21Agora;
			new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime2) ;
			AV21Agora = GXt_dtime2;
			/* Using cursor P00Z75 */
			pr_default.execute(3);
			// Only the first GALRORIO row by ParCodigo is stamped. If GALRORIO is empty, no run time
			// is saved.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1710ParDtaHraTarPerComEmitidos = P00Z75_A1710ParDtaHraTarPerComEmitidos[0];
				n1710ParDtaHraTarPerComEmitidos = P00Z75_n1710ParDtaHraTarPerComEmitidos[0];
				A224ParCodigo = P00Z75_A224ParCodigo[0];
				// n1710 false marks the column as not null, so the UPDATE below writes the value
				// instead of NULL.
				A1710ParDtaHraTarPerComEmitidos = AV21Agora;
				n1710ParDtaHraTarPerComEmitidos = false;
				/* Using cursor P00Z76 */
				pr_default.execute(4, new Object[] {n1710ParDtaHraTarPerComEmitidos, A1710ParDtaHraTarPerComEmitidos, A224ParCodigo});
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("GALRORIO") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(3);
			cleanup();
		}

		/// <summary>
		/// Logs only when an error code or a non-blank description is set. It then clears code,
		/// description and type, so the next call starts empty.
		/// </summary>
		protected void S111( )
		{
			/* 'GRAVA.LOG' Routine */
			returnInSub = false;
			if ( AV16ErrorCode != 0 || ! String.IsNullOrEmpty(StringUtil.RTrim( AV18ErrorDsc)) )
			{
				// A type of 0 means none was chosen and becomes 3.
				if ( 0 == AV19TipoLog )
				{
					AV19TipoLog = 3;
				}
				new GeneXus.Programs.plog004(context ).execute(  0,  39,  AV16ErrorCode,  AV18ErrorDsc,  AV27Pgmname,  AV19TipoLog) ;
			}
			AV19TipoLog = 0;
			AV16ErrorCode = 0;
			AV18ErrorDsc = "";
		}

		/// <summary>
		/// Commits all pending deletes and the GALRORIO update in one call, then closes cursors.
		/// Connections are closed only for the standalone entry.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc403",pr_default);
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates one-element arrays that the provider fills on each fetch. It also sets empty
		/// and MinValue defaults so no field is null before its first read.
		/// </summary>
		public override void initialize( )
		{
			P00Z72_A861TarAtiva = new string[] {""} ;
			P00Z72_A860TarTipo = new short[1] ;
			P00Z72_A859TarEmpCodigo = new long[1] ;
			A861TarAtiva = "";
			P00Z73_A1698FilTCoAno = new short[1] ;
			P00Z73_A1699FilTCoMes = new short[1] ;
			P00Z73_A1700FilTCoRUC = new string[] {""} ;
			P00Z73_A1701FilTCoCodDGISucursal = new short[1] ;
			P00Z73_A1702FilTCoOrigem = new string[] {""} ;
			P00Z73_A1703FilTCoTipo = new short[1] ;
			P00Z73_A1704FilTCoAcao = new short[1] ;
			P00Z73_A2216FilTCoChaveParceiro = new string[] {""} ;
			P00Z73_n2216FilTCoChaveParceiro = new bool[] {false} ;
			P00Z73_A2217FilTcoModComercial = new string[] {""} ;
			P00Z73_n2217FilTcoModComercial = new bool[] {false} ;
			P00Z73_A1697FilTCoSequencial = new long[1] ;
			A1700FilTCoRUC = "";
			A1702FilTCoOrigem = "";
			A2216FilTCoChaveParceiro = "";
			A2217FilTcoModComercial = "";
			AV12FilTCoRUC = "";
			AV13FilTCoOrigem = "";
			AV22FilTCoChaveParceiro = "";
			AV23FilTCoModComercial = "";
			AV18ErrorDsc = "";
			GXt_char1 = "";
			AV21Agora = (DateTime)(DateTime.MinValue);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			P00Z75_A1710ParDtaHraTarPerComEmitidos = new DateTime[] {DateTime.MinValue} ;
			P00Z75_n1710ParDtaHraTarPerComEmitidos = new bool[] {false} ;
			P00Z75_A224ParCodigo = new long[1] ;
			A1710ParDtaHraTarPerComEmitidos = DateTime.MinValue;
			AV27Pgmname = "";
			// Each inner array is the buffer list of one cursor, in cursor index order 0 to 5. Its
			// element order must match the buf indices in getResults. Update cursors have empty
			// lists.
			pr_default = new DataStoreProvider(context, new pnuc403__default(),
				new Object[][] {
					new Object[] {
					P00Z72_A861TarAtiva, P00Z72_A860TarTipo, P00Z72_A859TarEmpCodigo
					}
					, new Object[] {
					P00Z73_A1698FilTCoAno, P00Z73_A1699FilTCoMes, P00Z73_A1700FilTCoRUC, P00Z73_A1701FilTCoCodDGISucursal, P00Z73_A1702FilTCoOrigem, P00Z73_A1703FilTCoTipo, P00Z73_A1704FilTCoAcao, P00Z73_A2216FilTCoChaveParceiro, P00Z73_n2216FilTCoChaveParceiro, P00Z73_A2217FilTcoModComercial,
					P00Z73_n2217FilTcoModComercial, P00Z73_A1697FilTCoSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					P00Z75_A1710ParDtaHraTarPerComEmitidos, P00Z75_n1710ParDtaHraTarPerComEmitidos, P00Z75_A224ParCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			AV27Pgmname = "PNUC403";
			/* GeneXus formulas. */
			AV27Pgmname = "PNUC403";
		}

		/// <summary>
		/// Fields with the A prefix hold the current row of a cursor, AV fields hold procedure
		/// variables, and n fields flag a null column value.
		/// </summary>
		private short A860TarTipo ;
		private short A1698FilTCoAno ;
		private short A1699FilTCoMes ;
		private short A1701FilTCoCodDGISucursal ;
		private short A1703FilTCoTipo ;
		private short A1704FilTCoAcao ;
		private short AV8FilTCoAno ;
		private short AV9FilTCoMes ;
		private short AV10FilTCoCodDGISucursal ;
		private short AV14FilTCoTipo ;
		private short AV11FilTCoAcao ;
		private short AV16ErrorCode ;
		private short AV19TipoLog ;
		private long A859TarEmpCodigo ;
		private long AV20ContaPersistidos ;
		private long A1697FilTCoSequencial ;
		private long A224ParCodigo ;
		private string A1700FilTCoRUC ;
		private string A2217FilTcoModComercial ;
		private string AV12FilTCoRUC ;
		private string AV23FilTCoModComercial ;
		private string GXt_char1 ;
		private string AV27Pgmname ;
		private DateTime AV21Agora ;
		private DateTime GXt_dtime2 ;
		private DateTime A1710ParDtaHraTarPerComEmitidos ;
		/// <summary>
		/// Drives the outer drain loop; true means the last pass handled a row.
		/// </summary>
		private bool AV15ExisteRegistroTNUC039 ;
		private bool n2216FilTCoChaveParceiro ;
		private bool n2217FilTcoModComercial ;
		/// <summary>
		/// Set false by S111 and checked after it returns.
		/// </summary>
		private bool returnInSub ;
		private bool n1710ParDtaHraTarPerComEmitidos ;
		private string A861TarAtiva ;
		private string A1702FilTCoOrigem ;
		private string A2216FilTCoChaveParceiro ;
		private string AV13FilTCoOrigem ;
		private string AV22FilTCoChaveParceiro ;
		private string AV18ErrorDsc ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Created in initialize; its cursor indices follow the def array in pnuc403__default.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers named after their cursor; only element 0 is used.
		/// </summary>
		private string[] P00Z72_A861TarAtiva ;
		private short[] P00Z72_A860TarTipo ;
		private long[] P00Z72_A859TarEmpCodigo ;
		private short[] P00Z73_A1698FilTCoAno ;
		private short[] P00Z73_A1699FilTCoMes ;
		private string[] P00Z73_A1700FilTCoRUC ;
		private short[] P00Z73_A1701FilTCoCodDGISucursal ;
		private string[] P00Z73_A1702FilTCoOrigem ;
		private short[] P00Z73_A1703FilTCoTipo ;
		private short[] P00Z73_A1704FilTCoAcao ;
		private string[] P00Z73_A2216FilTCoChaveParceiro ;
		private bool[] P00Z73_n2216FilTCoChaveParceiro ;
		private string[] P00Z73_A2217FilTcoModComercial ;
		private bool[] P00Z73_n2217FilTcoModComercial ;
		private long[] P00Z73_A1697FilTCoSequencial ;
		private DateTime[] P00Z75_A1710ParDtaHraTarPerComEmitidos ;
		private bool[] P00Z75_n1710ParDtaHraTarPerComEmitidos ;
		private long[] P00Z75_A224ParCodigo ;
	}

	/// <summary>
	/// Supplies cursor objects, SQL definitions, result reading and parameter binding for
	/// pr_default.
	/// </summary>
	public class pnuc403__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array position of each cursor here is the index that ExecutePrivate passes to
		/// execute, getStatus and close.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00Z72;
				 prmP00Z72 = new Object[] {
				};
				Object[] prmP00Z73;
				prmP00Z73 = new Object[] {
				};
				Object[] prmP00Z74;
				prmP00Z74 = new Object[] {
				new ParDef("@FilTCoSequencial",GXType.Decimal,18,0)
				};
				Object[] prmP00Z75;
				prmP00Z75 = new Object[] {
				};
				Object[] prmP00Z76;
				// The provider receives the null flag first, then the datetime value, then
				// ParCodigo, matching the array passed for cursor 4.
				prmP00Z76 = new Object[] {
				new ParDef("@ParDtaHraTarPerComEmitidos",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@ParCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00Z77;
				prmP00Z77 = new Object[] {
				new ParDef("@ParDtaHraTarPerComEmitidos",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@ParCodigo",GXType.Decimal,10,0)
				};
				// The guard query uses NOLOCK. The queue and parameter queries use UPDLOCK, so the
				// chosen row stays locked until the commit in cleanup.
				def= new CursorDef[] {
					new CursorDef("P00Z72", "SELECT TOP 1 [TarAtiva], [TarTipo], [TarEmpCodigo] FROM [TNUC022] WITH (NOLOCK) WHERE ([TarTipo] = 20) AND ([TarAtiva] = 'I') ORDER BY [TarEmpCodigo], [TarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Z72,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00Z73", "SELECT TOP 1 [FilTCoAno], [FilTCoMes], [FilTCoRUC], [FilTCoCodDGISucursal], [FilTCoOrigem], [FilTCoTipo], [FilTCoAcao], [FilTCoChaveParceiro], [FilTcoModComercial], [FilTCoSequencial] FROM [TNUC039] WITH (UPDLOCK) ORDER BY [FilTCoSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Z73,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00Z74", "DELETE FROM [TNUC039]  WHERE [FilTCoSequencial] = @FilTCoSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00Z74)
					,new CursorDef("P00Z75", "SELECT TOP 1 [ParDtaHraTarPerComEmitidos], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00Z75,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00Z76", "UPDATE [GALRORIO] SET [ParDtaHraTarPerComEmitidos]=@ParDtaHraTarPerComEmitidos  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00Z76)
					,new CursorDef("P00Z77", "UPDATE [GALRORIO] SET [ParDtaHraTarPerComEmitidos]=@ParDtaHraTarPerComEmitidos  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00Z77)
				};
			 }
		}

		/// <summary>
		/// Copies one fetched row into the buffers set up in initialize. Column numbers start at 1,
		/// and each nullable column is followed by its wasNull flag.
		/// </summary>
		public void getResults( int cursor ,
			                    IFieldGetter rslt ,
			                    Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 0: TarAtiva, TarTipo and TarEmpCodigo from the guard query.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				// Cursor 1: FilTCoRUC is read as fixed length 12 and FilTcoModComercial as length
				// 3; the partner key and commercial mode carry null flags.
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 12);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					((string[]) buf[7])[0] = rslt.getVarchar(8);
					((bool[]) buf[8])[0] = rslt.wasNull(8);
					((string[]) buf[9])[0] = rslt.getString(9, 3);
					((bool[]) buf[10])[0] = rslt.wasNull(9);
					((long[]) buf[11])[0] = rslt.getLong(10);
					return;
				// Cursor 3: nullable run timestamp and ParCodigo. Cursors 2, 4 and 5 return no
				// rows and have no case.
				case 3 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
			}
		}

		/// <summary>
		/// Binds parameters through the base class, using the ParDef lists given with each
		/// CursorDef.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
			                                 IFieldSetter stmt ,
			                                 Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}

	}

}
