/*
 * Hands out the next number in a per-table sequence that is stored in table TNUC015, one row per
 * UnsTabela value. executePrivate reads the row for the given table with an update lock, adds one
 * to UnsCodigo, and writes the new value back. If there is no such row, it inserts one with code 1
 * and returns 1. cleanup commits the work. pnuc019__default supplies the SELECT, UPDATE and INSERT
 * statements that pr_default runs as cursors 0, 1 and 2.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public class pnuc019 : GXProcedure
	{
		/// <summary>
		/// A standalone run builds its own context and data stores, and IsMain makes cleanup close
		/// the connections when it ends.
		/// </summary>
		public pnuc019( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside the caller's context, so connections stay open for the caller, but cleanup
		/// still commits the data store.
		/// </summary>
		public pnuc019( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The output starts at 0, and initialize must run before executePrivate because it creates
		/// the pr_default cursors that executePrivate uses.
		/// </summary>
		public void execute( string aP0_UnsTabela ,
                            out long aP1_UnsCodigo )
		{
			this.A251UnsTabela = aP0_UnsTabela;
			this.AV9UnsCodigo = 0 ;
			initialize();
			executePrivate();
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		public long executeUdp( string aP0_UnsTabela )
		{
			execute(aP0_UnsTabela, out aP1_UnsCodigo);
			return AV9UnsCodigo ;
		}

		/// <summary>
		/// The work is queued on a thread-pool thread against a new instance, so the value returned
		/// here is this instance's AV9UnsCodigo, not the one the queued run computes.
		/// </summary>
		public void executeSubmit( string aP0_UnsTabela ,
                                  out long aP1_UnsCodigo )
		{
			pnuc019 objpnuc019;
			objpnuc019 = new pnuc019();
			objpnuc019.A251UnsTabela = aP0_UnsTabela;
			objpnuc019.AV9UnsCodigo = 0 ;
			objpnuc019.context.SetSubmitInitialConfig(context);
			objpnuc019.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc019);
			aP1_UnsCodigo=this.AV9UnsCodigo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc019)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -" , e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// Stays 0 unless the SELECT returns a row, which decides between the update path and
			// the insert path.
			AV12GXLvl3 = 0;
			/* Using cursor P001B2 */
			pr_default.execute(0, new Object[] {A251UnsTabela});
			// A status of 101 means the cursor has no more rows.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A252UnsCodigo = P001B2_A252UnsCodigo[0] ;
				AV12GXLvl3 = 1;
				// For example, a stored UnsCodigo of 41 gives 42, which is both returned and
				// written back to the row.
				AV9UnsCodigo = (long)(A252UnsCodigo+1) ;
				A252UnsCodigo = AV9UnsCodigo ;
				/* Using cursor P001B3 */
				pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC015");
				// Only the first row is handled, since the WHERE clause selects rows for a single
				// table value.
				if (true) break;
			}
			pr_default.close(0);
			// With no row yet, the sequence starts at 1 and the row is created with that value.
			if ( AV12GXLvl3 == 0 )
			{
				A252UnsCodigo = 1 ;
				/* Using cursor P001B4 */
				pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC015");
				// A status of 1 from the INSERT is turned into the GXM_noupdate message, but the
				// code returned below is still 1.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV9UnsCodigo = 1 ;
			}
			cleanup();
		}

		public override void cleanup()
		{
			// The commit here ends the transaction that took the UPDLOCK in executePrivate.
			context.CommitDataStores( "pnuc019",pr_default);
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

		public override void initialize()
		{
			scmdbuf = "";
			P001B2_A251UnsTabela = new String[] {""} ;
			P001B2_A252UnsCodigo = new long[1] ;
			Gx_emsg = "";
			// Only cursor 0 returns data, so it is the only one given result buffers, which
			// getResults fills in column order.
			pr_default = new DataStoreProvider(context, new pnuc019__default(),
			   new Object[][] {
			       new Object[] {
			       P001B2_A251UnsTabela, P001B2_A252UnsCodigo
			       }
			       , new Object[] {
			       }
			       , new Object[] {
			       }
			   }
			);
			context.Gx_err = 0;
		}

		private int GX_INS36 ;
		private long AV9UnsCodigo ;
		private long A252UnsCodigo ;
		private short AV12GXLvl3 ;
		private String scmdbuf ;
		private String A251UnsTabela ;
		private String Gx_emsg ;
		private IDataStoreProvider pr_default ;
		private String[] P001B2_A251UnsTabela ;
		private long[] P001B2_A252UnsCodigo ;
		private long aP1_UnsCodigo ;
		private IGxDataStore dsDefault ;
	}

	/// <summary>
	/// Defines the three statements and binds their parameters by cursor index, and that index
	/// order must match the calls in executePrivate.
	/// </summary>
	public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
            new ForEachCursor(def[0])
           ,new UpdateCursor(def[1])
           ,new UpdateCursor(def[2])
           };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are kept in a static array and built only once, then shared by every
			// instance.
			if ( def == null )
			{
				 Object[] prmP001B2;
				 prmP001B2 = new Object[] {
				 new Object[] {"@UnsTabela",SqlDbType.VarChar,10,0}
				};
				 Object[] prmP001B3;
				 prmP001B3 = new Object[] {
				 new Object[] {"@UnsCodigo",SqlDbType.Decimal,18,0} ,
				 new Object[] {"@UnsTabela",SqlDbType.VarChar,10,0}
				};
				 Object[] prmP001B4;
				 prmP001B4 = new Object[] {
				 new Object[] {"@UnsTabela",SqlDbType.VarChar,10,0} ,
				 new Object[] {"@UnsCodigo",SqlDbType.Decimal,18,0}
				};
				 // UPDLOCK makes a second caller asking for the same UnsTabela wait until the
				 // first commits, so both cannot read the same UnsCodigo.
				 def= new CursorDef[] {
						  new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2,1, GxCacheFrequency.OFF ,true,true )
						, new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001B3)
						, new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP001B4)
				 };
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			// The parameter order follows each statement's placeholders, so UPDATE binds the code
			// and then the table, while INSERT binds the table and then the code.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (String)parms[0]);
					return;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (String)parms[1]);
					return;
				case 2 :
					stmt.SetParameter(1, (String)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
			}
		}

	}
}
