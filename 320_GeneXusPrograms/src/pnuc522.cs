/*
 * Switches two tables between a saved state and a forced state according to a status value read
 * from GALRORIO. executePrivate reads the status, then S111 updates every TNUC007 row and S121
 * updates TNUC022 rows for eight TarTipo values. Each subroutine chooses between restore cursors
 * and save-and-force cursors, and marks its table changed in the smart cache after each update.
 * cleanup commits the data stores only after both subroutines have run. Cursor numbers passed to
 * pr_default.execute index the list from pnuc522__default.getCursors and must stay aligned with it
 * and with the buffer list in initialize.
 */
using System.Security;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web;
namespace GeneXus.Programs
{
	/// <summary>
	/// Reads ParStatusDGI from the first GALRORIO row and switches TNUC007 and TNUC022 between two
	/// states. A status of 1 restores the saved values. Any other value saves the current values
	/// and forces new ones.
	/// </summary>
	public class pnuc522 : GXProcedure
	{
		private short A1537ParStatusDGI ;
		private short AV8NewStatusDGI ;
		private long A224ParCodigo ;
		private string scmdbuf ;
		private bool n1537ParStatusDGI ;
		private bool returnInSub ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P016Q2_A1537ParStatusDGI ;
		private bool[] P016Q2_n1537ParStatusDGI ;
		private long[] P016Q2_A224ParCodigo ;

		public pnuc522( )
			:base()
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
			return  ;
		}

		/// <summary>
		/// Shares the caller's context and its Default data store. IsMain false keeps cleanup from
		/// closing the caller's connections.
		/// </summary>
		public pnuc522(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
			return  ;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a thread-pool thread with a fresh instance and returns without waiting for the
		/// updates.
		/// </summary>
		public void executeSubmit( )
		{
			pnuc522 objpnuc522;
			objpnuc522 = new pnuc522();
			objpnuc522.context.SetSubmitInitialConfig(context);
			objpnuc522.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc522);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc522)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.56.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P016Q2 */
			pr_default.execute(0);
			// Only the first row is used; the query returns at most one, the one with the lowest
			// ParCodigo.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1537ParStatusDGI = P016Q2_A1537ParStatusDGI[0];
				n1537ParStatusDGI = P016Q2_n1537ParStatusDGI[0];
				A224ParCodigo = P016Q2_A224ParCodigo[0];
				// If GALRORIO has no rows, AV8NewStatusDGI keeps its default of 0 and the "else"
				// branches run. A null status also leads there, provided it is read as 0.
				AV8NewStatusDGI = A1537ParStatusDGI;
				if (true) break;
			}
			pr_default.close(0);
			// S111 runs before S121 and both test the same AV8NewStatusDGI, so within one run the
			// two tables always switch in the same direction.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			S121 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			cleanup();
		}

		protected void S111( )
		{
			// Status 1 restores: the UPDATE has no WHERE, so every TNUC007 row gets EmpFormaEnvio
			// back from EmpFormaEnvioOld.
			if ( AV8NewStatusDGI == 1 )
			{
				/* Using cursor P016Q3 */
				pr_default.execute(1);
				// Each update cursor is executed and closed at once. The SetUpdated call that
				// follows marks TNUC007 as changed for the smart cache.
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
			}
			else
			{
				/* Using cursor P016Q4 */
				pr_default.execute(2);
				// Any other status sets EmpFormaEnvio to 'A' and copies the previous value into
				// EmpFormaEnvioOld. In a SQL UPDATE the right-hand side reads the row as it was
				// before the statement, so a row holding 'X' ends with EmpFormaEnvio 'A' and
				// EmpFormaEnvioOld 'X'. EmpFormaEnvioOld always holds whatever was current at the
				// last run of this branch, so a second run in a row leaves 'A' in both columns.
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007");
			}
		}

		/// <summary>
		/// Applies the same restore-or-save rule to TarAtiva and TarAtivaOld in TNUC022, one UPDATE
		/// per TarTipo: 5, 11, 6, 13, 9, 14, 15 and 19, in both branches. Rows of any other TarTipo
		/// are left unchanged. Adding a type needs a cursor in both branches and matching entries
		/// in cursorDefinitions, getCursors and initialize.
		/// </summary>
		protected void S121( )
		{
			if ( AV8NewStatusDGI == 1 )
			{
				/* Using cursor P016Q5 */
				pr_default.execute(3);
				// Cursors 3 to 10 restore TarAtiva from TarAtivaOld, one per type. Each is
				// followed by marking TNUC022 changed for the smart cache.
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
				/* Using cursor P016Q6 */
				pr_default.execute(4);
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
				/* Using cursor P016Q7 */
				pr_default.execute(5);
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
				/* Using cursor P016Q8 */
				pr_default.execute(6);
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
				/* Using cursor P016Q9 */
				pr_default.execute(7);
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
				/* Using cursor P016Q10 */
				pr_default.execute(8);
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
				/* Using cursor P016Q11 */
				pr_default.execute(9);
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
				/* Using cursor P016Q12 */
				pr_default.execute(10);
				pr_default.close(10);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
			}
			else
			{
				/* Using cursor P016Q13 */
				pr_default.execute(11);
				// Cursors 11 to 18 set TarAtiva to 'I' after saving its old value in TarAtivaOld.
				// The pre-update reading works as in S111: a row with TarAtiva 'X' ends with
				// TarAtiva 'I' and TarAtivaOld 'X'.
				pr_default.close(11);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
				/* Using cursor P016Q14 */
				pr_default.execute(12);
				pr_default.close(12);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
				/* Using cursor P016Q15 */
				pr_default.execute(13);
				pr_default.close(13);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
				/* Using cursor P016Q16 */
				pr_default.execute(14);
				pr_default.close(14);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
				/* Using cursor P016Q17 */
				pr_default.execute(15);
				pr_default.close(15);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
				/* Using cursor P016Q18 */
				pr_default.execute(16);
				pr_default.close(16);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
				/* Using cursor P016Q19 */
				pr_default.execute(17);
				pr_default.close(17);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
				/* Using cursor P016Q20 */
				pr_default.execute(18);
				pr_default.close(18);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC022");
			}
		}

		/// <summary>
		/// Commits the data stores under the name pnuc522 before connections close. If an exception
		/// escapes executePrivate, cleanup is not called and this commit does not happen.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc522",pr_default);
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

		/// <summary>
		/// Nineteen buffer slots, one per cursor index. Only slot 0 holds output arrays, which
		/// getResults fills for the status query; the 18 update cursors need none.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P016Q2_A1537ParStatusDGI = new short[1] ;
			P016Q2_n1537ParStatusDGI = new bool[] {false} ;
			P016Q2_A224ParCodigo = new long[1] ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc522__default(),
				new Object[][] {
					new Object[] {
					P016Q2_A1537ParStatusDGI, P016Q2_n1537ParStatusDGI, P016Q2_A224ParCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}
	}

	public class pnuc522__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Index 0 reads the status, 1 and 2 are the TNUC007 restore and save, 3 to 10 the
			// TNUC022 restores and 11 to 18 the TNUC022 saves. These match the numbers passed to
			// pr_default.execute.
			return new Cursor[] {
			new ForEachCursor(def[0])
			, new UpdateCursor(def[1])
			, new UpdateCursor(def[2])
			, new UpdateCursor(def[3])
			, new UpdateCursor(def[4])
			, new UpdateCursor(def[5])
			, new UpdateCursor(def[6])
			, new UpdateCursor(def[7])
			, new UpdateCursor(def[8])
			, new UpdateCursor(def[9])
			, new UpdateCursor(def[10])
			, new UpdateCursor(def[11])
			, new UpdateCursor(def[12])
			, new UpdateCursor(def[13])
			, new UpdateCursor(def[14])
			, new UpdateCursor(def[15])
			, new UpdateCursor(def[16])
			, new UpdateCursor(def[17])
			, new UpdateCursor(def[18])
			};
		}

		/// <summary>
		/// Built once on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP016Q2;
				prmP016Q2 = new Object[] {
				} ;
				Object[] prmP016Q3;
				prmP016Q3 = new Object[] {
				} ;
				Object[] prmP016Q4;
				prmP016Q4 = new Object[] {
				} ;
				Object[] prmP016Q5;
				prmP016Q5 = new Object[] {
				} ;
				Object[] prmP016Q6;
				prmP016Q6 = new Object[] {
				} ;
				Object[] prmP016Q7;
				prmP016Q7 = new Object[] {
				} ;
				Object[] prmP016Q8;
				prmP016Q8 = new Object[] {
				} ;
				Object[] prmP016Q9;
				prmP016Q9 = new Object[] {
				} ;
				Object[] prmP016Q10;
				prmP016Q10 = new Object[] {
				} ;
				Object[] prmP016Q11;
				prmP016Q11 = new Object[] {
				} ;
				Object[] prmP016Q12;
				prmP016Q12 = new Object[] {
				} ;
				Object[] prmP016Q13;
				prmP016Q13 = new Object[] {
				} ;
				Object[] prmP016Q14;
				prmP016Q14 = new Object[] {
				} ;
				Object[] prmP016Q15;
				prmP016Q15 = new Object[] {
				} ;
				Object[] prmP016Q16;
				prmP016Q16 = new Object[] {
				} ;
				Object[] prmP016Q17;
				prmP016Q17 = new Object[] {
				} ;
				Object[] prmP016Q18;
				prmP016Q18 = new Object[] {
				} ;
				Object[] prmP016Q19;
				prmP016Q19 = new Object[] {
				} ;
				Object[] prmP016Q20;
				prmP016Q20 = new Object[] {
				} ;
				// No statement takes parameters, hence the empty prm arrays and the empty
				// setParameters. The restore and save lists name the same TarTipo values, so a
				// restore covers exactly the rows a save changed.
				def= new CursorDef[] {
					new CursorDef("P016Q2", "SELECT TOP 1 [ParStatusDGI], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP016Q2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P016Q3", "UPDATE [TNUC007] SET [EmpFormaEnvio]=[EmpFormaEnvioOld] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q3)
					,new CursorDef("P016Q4", "UPDATE [TNUC007] SET [EmpFormaEnvio]='A', [EmpFormaEnvioOld]=[EmpFormaEnvio] ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q4)
					,new CursorDef("P016Q5", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 5", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q5)
					,new CursorDef("P016Q6", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 11", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q6)
					,new CursorDef("P016Q7", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 6", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q7)
					,new CursorDef("P016Q8", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 13", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q8)
					,new CursorDef("P016Q9", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 9", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q9)
					,new CursorDef("P016Q10", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 14", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q10)
					,new CursorDef("P016Q11", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 15", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q11)
					,new CursorDef("P016Q12", "UPDATE [TNUC022] SET [TarAtiva]=[TarAtivaOld]  WHERE [TarTipo] = 19", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q12)
					,new CursorDef("P016Q13", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 5", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q13)
					,new CursorDef("P016Q14", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 11", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q14)
					,new CursorDef("P016Q15", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 6", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q15)
					,new CursorDef("P016Q16", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 13", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q16)
					,new CursorDef("P016Q17", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 9", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q17)
					,new CursorDef("P016Q18", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 14", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q18)
					,new CursorDef("P016Q19", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 15", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q19)
					,new CursorDef("P016Q20", "UPDATE [TNUC022] SET [TarAtiva]='I', [TarAtivaOld]=[TarAtiva]  WHERE [TarTipo] = 19", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP016Q20)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is the status, with its null flag from wasNull, and column 2 is
				// ParCodigo.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					break;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

	}

}
