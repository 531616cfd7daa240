/*
 * Deletes one user-to-company link and then either removes the user's rows from several tables or
 * flags the user row, reporting the outcome through isExcluido. The order of calls is fixed:
 * execute copies its arguments into AV fields, initialize builds the data store provider over
 * pnuc060__default and binds the P00812 buffers, executePrivate runs cursors by index, and cleanup
 * commits and closes. executeSubmit does the same work on a new instance queued to the thread
 * pool. pnuc060__default supplies eight cursors, whose indices must match the execute calls in
 * executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs {
	public class pnuc060 : GXProcedure
	{
		public pnuc060( )
		{
			// Owns a new context and marks itself as main, so cleanup also closes the connections.
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the connections open for
		/// the caller.
		/// </summary>
		public pnuc060( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_EmpCodigo ,
							 long aP1_UsrCodigo ,
							 short aP2_ParWebTipo ,
							 long aP3_UsrWebCodigo ,
							 out bool aP4_isExcluido )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV10UsrCodigo = aP1_UsrCodigo;
			this.AV11ParWebTipo = aP2_ParWebTipo;
			this.AV13UsrWebCodigo = aP3_UsrWebCodigo;
			// The result is reset before each run and read back only after executePrivate.
			this.AV12isExcluido = false ;
			initialize();
			executePrivate();
			aP4_isExcluido=this.AV12isExcluido;
		}

		public bool executeUdp( long aP0_EmpCodigo ,
								long aP1_UsrCodigo ,
								short aP2_ParWebTipo ,
								long aP3_UsrWebCodigo )
		{
			// aP4_isExcluido is a field used only as the out target; the return value comes from
			// AV12isExcluido.
			execute(aP0_EmpCodigo, aP1_UsrCodigo, aP2_ParWebTipo, aP3_UsrWebCodigo, out aP4_isExcluido);
			return AV12isExcluido ;
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   long aP1_UsrCodigo ,
								   short aP2_ParWebTipo ,
								   long aP3_UsrWebCodigo ,
								   out bool aP4_isExcluido )
		{
			pnuc060 objpnuc060;
			// The new instance gets its own context, with the submit configuration copied from
			// this one. The method returns as soon as the work is queued, without waiting for it
			// to finish.
			objpnuc060 = new pnuc060();
			objpnuc060.AV9EmpCodigo = aP0_EmpCodigo;
			objpnuc060.AV10UsrCodigo = aP1_UsrCodigo;
			objpnuc060.AV11ParWebTipo = aP2_ParWebTipo;
			objpnuc060.AV13UsrWebCodigo = aP3_UsrWebCodigo;
			objpnuc060.AV12isExcluido = false ;
			objpnuc060.context.SetSubmitInitialConfig(context);
			objpnuc060.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc060);
			aP4_isExcluido=this.AV12isExcluido;
		}

		void executePrivateCatch( object stateInfo )
		{
			// An exception is written to the event log and then rethrown on the worker thread.
			try
			{
				((pnuc060)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.68.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV8Quantidade = 0;
			/* Using cursor P00812 */
			pr_default.execute(0, new Object[] {AV10UsrCodigo});
			// Rows are read until the cursor's status becomes 101, which ends the loop.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A491UsrCodigo = P00812_A491UsrCodigo[0];
				A1EmpCodigo = P00812_A1EmpCodigo[0];
				// Counts every link of the user, including the one about to be deleted. For
				// example, a user linked to companies 5 and 7 with EmpCodigo 5 gives Quantidade 2,
				// and only link 5 is deleted.
				AV8Quantidade = (int)(AV8Quantidade+1);
				// Only the link to the requested company is deleted. Cursor 0 holds update locks
				// on the rows it reads.
				if ( ( A1EmpCodigo == AV9EmpCodigo ) )
				{
					/* Using cursor P00813 */
					pr_default.execute(1, new Object[] {A491UsrCodigo, A1EmpCodigo});
					pr_default.close(1);
					// Marks the table as changed in the smart cache after each delete.
					dsDefault.SmartCacheProvider.SetUpdated("TNUC002Empresas") ;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Stays true unless the else branch below finds at most one link.
			AV12isExcluido = true ;
			// ParWebTipo 1, or a zero web code, leads to physical deletion. For example,
			// ParWebTipo 2 with UsrWebCodigo 0 still takes this branch.
			if ( ( AV11ParWebTipo == 1 ) || ( 0 == AV13UsrWebCodigo ) )
			{
				// At most one link includes zero links found. With 2 or more links nothing else
				// happens and isExcluido stays true.
				if ( AV8Quantidade <= 1 )
				{
					/* Using cursor P00814 */
					pr_default.execute(2, new Object[] {AV10UsrCodigo});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC004") ;
					/* Using cursor P00815 */
					pr_default.execute(3, new Object[] {AV10UsrCodigo});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC002") ;
					/* Using cursor P00816 */
					pr_default.execute(4, new Object[] {AV10UsrCodigo});
					pr_default.close(4);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC002Historico") ;
					/* Using cursor P00817 */
					pr_default.execute(5, new Object[] {AV10UsrCodigo});
					pr_default.close(5);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC002ConfirmaEmail") ;
				}
			}
			else
			{
				/* Using cursor P00818 */
				pr_default.execute(6, new Object[] {AV10UsrCodigo});
				pr_default.close(6);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC002") ;
				if ( AV8Quantidade <= 1 )
				{
					// With at most one link, the user is flagged by cursor 7 instead of deleted,
					// and the result is false. For example, ParWebTipo 2, UsrWebCodigo 42 and
					// Quantidade 1 give false.
					AV12isExcluido = false ;
					/* Using cursor P00819 */
					pr_default.execute(7, new Object[] {AV10UsrCodigo});
					pr_default.close(7);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC002") ;
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits everything executePrivate changed. Connections are closed only when this
			// instance owns its context.
			context.CommitDataStores( "pnuc060",pr_default);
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
			scmdbuf = "" ;
			P00812_A491UsrCodigo = new long[1] ;
			P00812_A1EmpCodigo = new long[1] ;
			// Slot 0 receives the P00812 buffers in SELECT column order. The other seven slots are
			// empty because those cursors return no rows. The buffers must be allocated before the
			// provider is built.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pnuc060__default(),
			   new Object[][] {
				   new Object[] {
				   P00812_A491UsrCodigo, P00812_A1EmpCodigo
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
			context.Gx_err = 0;
		}

		private short AV11ParWebTipo ;
		/// <summary>
		/// Total number of link rows the user had before the delete.
		/// </summary>
		private int AV8Quantidade ;
		private long AV9EmpCodigo ;
		private long AV10UsrCodigo ;
		private long AV13UsrWebCodigo ;
		private long A491UsrCodigo ;
		private long A1EmpCodigo ;
		private String scmdbuf ;
		private bool AV12isExcluido ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element arrays that getResults overwrites for each row of cursor 0.
		/// </summary>
		private long[] P00812_A491UsrCodigo ;
		private long[] P00812_A1EmpCodigo ;
		private bool aP4_isExcluido ;
	}

	/// <summary>
	/// Index 0 is the locking SELECT; indices 1–7 are the DELETE and UPDATE statements, run as
	/// UpdateCursor.
	/// </summary>
	public class pnuc060__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
			};
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // UPDLOCK holds update locks on the user's link rows while the loop deletes one
				 // of them.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00812", "SELECT [UsrCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV10UsrCodigo ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"@AV10UsrCodigo", SqlDbType.Decimal, 10, 0}} , 1, GeneXus.Data.GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00813", "DELETE FROM [TNUC002Empresas]  WHERE [UsrCodigo] = @UsrCodigo AND [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new Object[]{"@UsrCodigo", SqlDbType.Decimal, 10, 0} ,new Object[]{"@EmpCodigo", SqlDbType.Decimal, 10, 0} } )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00814", "DELETE FROM [TNUC004]  WHERE [UsrCodigo] = @AV10UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new Object[]{"@AV10UsrCodigo", SqlDbType.Decimal, 10, 0}} )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00815", "DELETE FROM [TNUC002]  WHERE [UsrCodigo] = @AV10UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new Object[]{"@AV10UsrCodigo", SqlDbType.Decimal, 10, 0}} )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00816", "DELETE FROM [TNUC002Historico]  WHERE [UsrCodigo] = @AV10UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new Object[]{"@AV10UsrCodigo", SqlDbType.Decimal, 10, 0}} )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00817", "DELETE FROM [TNUC002ConfirmaEmail]  WHERE [UsrCodigo] = @AV10UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new Object[]{"@AV10UsrCodigo", SqlDbType.Decimal, 10, 0}} )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00818", "UPDATE [TNUC002] SET [UsrWebSincronizar]=CONVERT(BIT, 1)  WHERE [UsrCodigo] = @AV10UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new Object[]{"@AV10UsrCodigo", SqlDbType.Decimal, 10, 0}} )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00819", "UPDATE [TNUC002] SET [UsrWebEliminar]=CONVERT(BIT, 1), [UsrAtivo]=CONVERT(BIT, 0)  WHERE [UsrCodigo] = @AV10UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {new Object[]{"@AV10UsrCodigo", SqlDbType.Decimal, 10, 0}} )
			 	};
			}
		}

		/// <summary>
		/// Only cursor 0 returns rows, so it is the only case.
		/// </summary>
		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}

		public void setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
		{
			// Every cursor binds the user code first. Cursor 1 also binds EmpCodigo second,
			// matching its WHERE clause.
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 3 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 4 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 5 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 6 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 7 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
			}
		}

	}

}
