/*
 * Removes one user-to-company link and then either deletes or flags the user, depending on how
 * many company links the user had. ExecutePrivate scans TNUC002Empresas for the user under an
 * update lock, counting every row and deleting the row for the requested company. Then one of two
 * paths runs. When ParWebTipo is 1 or there is no web user code, a user who had at most one link
 * has their rows physically deleted from four tables. Otherwise the user is marked for web
 * synchronisation and, when it was their last link, flagged for web elimination and deactivated.
 * All writes go through the default data store provider and are committed once in cleanup.
 */
using System;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.GXCursor;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.ExStruct;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.PDF.Layout;
using GeneXus.PDF.Flow;
using GeneXus.PDF.Style;
using GeneXus.Print;
using GeneXus.Excel.Print;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Programs.usuario;
namespace GeneXus.Programs {
	/// <summary>
	/// Declares the eight cursors for the procedure below; the position of each cursor in this
	/// array is the index passed to pr_default.execute, close and readNext.
	/// </summary>
	public class pnuc060__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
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

		/// <summary>
		/// Static, so the definitions are built on first use and then shared by every instance of
		/// the helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00812;
				 prmP00812 = new Object[] {
				new ParDef("@AV10UsrCodigo",GXType.Decimal,10,0)
				} ;
				Object[] prmP00813;
				 prmP00813 = new Object[] {
				new ParDef("@UsrCodigo",GXType.Decimal,10,0) ,
				new ParDef("@EmpCodigo",GXType.Decimal,10,0)
				} ;
				Object[] prmP00814;
				 prmP00814 = new Object[] {
				new ParDef("@AV10UsrCodigo",GXType.Decimal,10,0)
				} ;
				Object[] prmP00815;
				 prmP00815 = new Object[] {
				new ParDef("@AV10UsrCodigo",GXType.Decimal,10,0)
				} ;
				Object[] prmP00816;
				 prmP00816 = new Object[] {
				new ParDef("@AV10UsrCodigo",GXType.Decimal,10,0)
				} ;
				Object[] prmP00817;
				 prmP00817 = new Object[] {
				new ParDef("@AV10UsrCodigo",GXType.Decimal,10,0)
				} ;
				Object[] prmP00818;
				 prmP00818 = new Object[] {
				new ParDef("@AV10UsrCodigo",GXType.Decimal,10,0)
				} ;
				Object[] prmP00819;
				 prmP00819 = new Object[] {
				new ParDef("@AV10UsrCodigo",GXType.Decimal,10,0)
				} ;
				// Cursor 0 is the only reader and takes UPDLOCK so the scanned link rows stay
				// locked while the loop deletes from the same table; cursors 1 to 7 are the
				// deletes and updates in the order ExecutePrivate uses them.
				def= new CursorDef[] {
					new CursorDef("P00812", "SELECT [UsrCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV10UsrCodigo ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00812,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00813", "DELETE FROM [TNUC002Empresas]  WHERE [UsrCodigo] = @UsrCodigo AND [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00813)
					,new CursorDef("P00814", "DELETE FROM [TNUC004]  WHERE [UsrCodigo] = @AV10UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00814)
					,new CursorDef("P00815", "DELETE FROM [TNUC002]  WHERE [UsrCodigo] = @AV10UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00815)
					,new CursorDef("P00816", "DELETE FROM [TNUC002Historico]  WHERE [UsrCodigo] = @AV10UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00816)
					,new CursorDef("P00817", "DELETE FROM [TNUC002ConfirmaEmail]  WHERE [UsrCodigo] = @AV10UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00817)
					,new CursorDef("P00818", "UPDATE [TNUC002] SET [UsrWebSincronizar]=CONVERT(BIT, 1)  WHERE [UsrCodigo] = @AV10UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00818)
					,new CursorDef("P00819", "UPDATE [TNUC002] SET [UsrWebEliminar]=CONVERT(BIT, 1), [UsrAtivo]=CONVERT(BIT, 0)  WHERE [UsrCodigo] = @AV10UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00819)
				};
			}
		}

		/// <summary>
		/// Copies the two selected columns of cursor 0 into the one-element arrays that initialize
		/// registered as its buffers; the other cursors return no rows, so they have no case.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
 				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

	}

	public class pnuc060 : GXProcedure
	{
		IGxDataStore dsDashboards;
		IGxDataStore dsLogs;
		IGxDataStore dsDefault;
		IDataStoreProvider pr_default;
		private short AV11ParWebTipo ;
		/// <summary>
		/// Counts every link row found for the user, including the one deleted, so a value of 1
		/// means the removed link was the user's only one.
		/// </summary>
		private int AV8Quantidade ;
		private long AV9EmpCodigo ;
		private long AV10UsrCodigo ;
		private long AV13UsrWebCodigo ;
		private long A491UsrCodigo ;
		private long A1EmpCodigo ;
		/// <summary>
		/// Reported to the caller through aP4_isExcluido; it ends false only on the path that
		/// deactivates the user instead of deleting rows.
		/// </summary>
		private bool AV12isExcluido ;
		private long[] P00812_A491UsrCodigo ;
		private long[] P00812_A1EmpCodigo ;
		private bool aP4_isExcluido ;

		/// <summary>
		/// Standalone entry: builds its own context and sets IsMain, so cleanup also closes the
		/// connections.
		/// </summary>
		public pnuc060( )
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
		/// Nested entry: reuses the caller's context and leaves its connections open for the
		/// caller.
		/// </summary>
		public pnuc060( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the result
		/// buffers that the cursors write into.
		/// </summary>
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
			this.AV12isExcluido = false ;
			initialize();
			ExecutePrivate();
			aP4_isExcluido=this.AV12isExcluido;
		}

		/// <summary>
		/// Same as execute, but returns the flag instead of passing it through an out parameter.
		/// </summary>
		public bool executeUdp( long aP0_EmpCodigo ,
                                long aP1_UsrCodigo ,
                                short aP2_ParWebTipo ,
                                long aP3_UsrWebCodigo )
		{
			execute(aP0_EmpCodigo, aP1_UsrCodigo, aP2_ParWebTipo, aP3_UsrWebCodigo, out aP4_isExcluido);
			return AV12isExcluido ;
		}

		/// <summary>
		/// Stores the inputs like execute but runs through SubmitImpl instead of calling initialize
		/// and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
                                   long aP1_UsrCodigo ,
                                   short aP2_ParWebTipo ,
                                   long aP3_UsrWebCodigo ,
                                   out bool aP4_isExcluido )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV10UsrCodigo = aP1_UsrCodigo;
			this.AV11ParWebTipo = aP2_ParWebTipo;
			this.AV13UsrWebCodigo = aP3_UsrWebCodigo;
			this.AV12isExcluido = false ;
			SubmitImpl();
			aP4_isExcluido=this.AV12isExcluido;
		}

		protected override void ExecutePrivate( )
		{
			AV8Quantidade = 0;
			/* Using cursor P00812 */
			pr_default.execute(0, new Object[] {AV10UsrCodigo});
			// The loop ends when cursor 0 reports status 101, after its last row; with no matching
			// rows it ends at once and the count stays 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A491UsrCodigo = P00812_A491UsrCodigo[0];
				A1EmpCodigo = P00812_A1EmpCodigo[0];
				AV8Quantidade = (int)(AV8Quantidade+1);
				// Example: a user linked to companies 5 and 7, with EmpCodigo 5, gives a count of
				// 2 and deletes only the link to 5.
				if ( A1EmpCodigo == AV9EmpCodigo )
				{
					/* Using cursor P00813 */
					pr_default.execute(1, new Object[] {A491UsrCodigo, A1EmpCodigo});
					pr_default.close(1);
					// Marks the table as changed for the smart cache after each write; the same
					// pattern follows every write below.
					pr_default.SmartCacheProvider.SetUpdated("TNUC002Empresas") ;
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			AV12isExcluido = true;
			// A count of 0 also passes the check below, so a user with no links at all is deleted
			// or flagged as well.
			if ( ( AV11ParWebTipo == 1 ) || ( AV13UsrWebCodigo == 0 ) )
			{
				// Clears the user's rows from TNUC004, TNUC002, TNUC002Historico and
				// TNUC002ConfirmaEmail in that order; with two or more links nothing beyond the
				// single link is removed.
				if ( AV8Quantidade <= 1 )
				{
					/* Using cursor P00814 */
					pr_default.execute(2, new Object[] {AV10UsrCodigo});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("TNUC004") ;
					/* Using cursor P00815 */
					pr_default.execute(3, new Object[] {AV10UsrCodigo});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("TNUC002") ;
					/* Using cursor P00816 */
					pr_default.execute(4, new Object[] {AV10UsrCodigo});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("TNUC002Historico") ;
					/* Using cursor P00817 */
					pr_default.execute(5, new Object[] {AV10UsrCodigo});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("TNUC002ConfirmaEmail") ;
				}
			}
			else
			{
				/* Using cursor P00818 */
				pr_default.execute(6, new Object[] {AV10UsrCodigo});
				pr_default.close(6);
				pr_default.SmartCacheProvider.SetUpdated("TNUC002") ;
				// On this path the user row is kept: with a last link it is flagged UsrWebEliminar
				// and set inactive, and isExcluido turns false to tell the caller nothing was
				// physically deleted.
				if ( AV8Quantidade <= 1 )
				{
					AV12isExcluido = false;
					/* Using cursor P00819 */
					pr_default.execute(7, new Object[] {AV10UsrCodigo});
					pr_default.close(7);
					pr_default.SmartCacheProvider.SetUpdated("TNUC002") ;
				}
			}
			// The commit for every delete and update above happens inside cleanup, after all steps
			// have run.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits under this procedure's name, then closes cursors; connections are closed
			// only when this instance created its own context.
			context.CommitDataStores( "pnuc060",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// The Object[][] rows line up with the cursor indices; only cursor 0 has buffers, and
		/// ExecutePrivate reads them back through the P00812 arrays.
		/// </summary>
		public override void initialize( )
		{
			P00812_A491UsrCodigo = new long[1] ;
			P00812_A1EmpCodigo = new long[1] ;
			pr_default = new DataStoreProvider(context, new pnuc060__default(),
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
		}

	}

}
