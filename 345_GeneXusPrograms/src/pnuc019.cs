/*
 * Hands out the next sequence number for a given table name, keeping one counter row per name in
 * TNUC015. executePrivate reads the row under an update lock, adds one, writes it back and returns
 * the new value. If no row exists it inserts 1. If that insert collides with another caller's
 * insert, it re-reads and increments instead. cleanup commits the work, which releases the lock.
 * The pnuc019__default helper holds the three SQL statements, indexed 0 to 2, that executePrivate
 * runs through pr_default.
 */
using System;
using GeneXus.DataAccess;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pnuc019 : GXProcedure
	{
		/// <summary>
		/// Builds its own context and sets IsMain, so cleanup also closes the connections it
		/// opened.
		/// </summary>
		public pnuc019( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false, so the caller's connections stay open.
		/// </summary>
		public pnuc019( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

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
			this.A251UnsTabela = aP0_UnsTabela;
			this.AV9UnsCodigo = 0 ;
			initialize();
			executePrivate();
			aP1_UnsCodigo=this.AV9UnsCodigo;
			return AV9UnsCodigo ;
		}

		/// <summary>
		/// A fresh instance does the work on a thread-pool thread. The out value is copied from
		/// this instance's own field before that work runs.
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
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc019);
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
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Example: if the row for the table holds 41, the code is set to 42, the row is updated to
		/// 42, and 42 is returned. With no row, 1 is inserted and returned.
		/// </summary>
		private void executePrivate( )
		{
			// Flag set to 1 once a counter row has been found, so the insert branch runs only when
			// none exists.
			AV12GXLvl3 = 0;
			/* Using cursor P001B2 */
			pr_default.execute(0, new Object[] {A251UnsTabela});
			// Status 101 means no row was read. The break below makes this act as an if, handling
			// at most the single row the query fetches.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A252UnsCodigo = P001B2_A252UnsCodigo[0];
				AV12GXLvl3 = 1;
				AV9UnsCodigo = (long)(A252UnsCodigo+1);
				A252UnsCodigo = AV9UnsCodigo;
				/* Using cursor P001B3 */
				pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC015");
				break;
			}
			pr_default.close(0);
			// No existing row, so the counter is started at 1 by an insert.
			if ( AV12GXLvl3 == 0 )
			{
				A252UnsCodigo = 1;
				/* Using cursor P001B4 */
				pr_default.execute(2, new Object[] {A251UnsTabela, A252UnsCodigo});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC015");
				// Status 1 from the insert means another caller created the row first; the row is
				// then read again under lock and the next code is taken from it.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					/* Using cursor P001B2 */
					pr_default.execute(0, new Object[] {A251UnsTabela});
					// If the re-read still finds no row, the code stays 0 and Gx_err stays 1.
					if ( (pr_default.getStatus(0) != 101) )
					{
						AV9UnsCodigo = (long)(P001B2_A252UnsCodigo[0]+1);
						A252UnsCodigo = AV9UnsCodigo;
						/* Using cursor P001B3 */
						pr_default.execute(1, new Object[] {A252UnsCodigo, A251UnsTabela});
						pr_default.close(1);
						dsDefault.SmartCacheProvider.SetUpdated("TNUC015");
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					pr_default.close(0);
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
					AV9UnsCodigo = 1;
				}
			}
			// Must run last: the commit inside it ends the transaction holding the update lock.
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("pnuc019",pr_default);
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
			scmdbuf = "";
			P001B2_A251UnsTabela = new string[] {""} ;
			P001B2_A252UnsCodigo = new long[1] ;
			Gx_emsg = "";
			// The result buffers are bound to cursor 0, the only one returning columns; the update
			// and insert cursors need none.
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

		private short AV12GXLvl3 ;
		private int GX_INS36 ;
		private long AV9UnsCodigo ;
		private long A252UnsCodigo ;
		private String scmdbuf ;
		private String Gx_emsg ;
		private String A251UnsTabela ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P001B2_A251UnsTabela ;
		private long[] P001B2_A252UnsCodigo ;
		private long aP1_UnsCodigo ;
	}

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

		/// <summary>
		/// Static and built on first use, then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Entry order must match the indices 0, 1 and 2 passed to pr_default.execute.
				 // UPDLOCK keeps the read row locked against other callers until commit.
				 def = new CursorDef[] {
					  new CursorDef("P001B2", "SELECT UnsTabela, UnsCodigo FROM TNUC015 WITH (UPDLOCK) WHERE UnsTabela = @UnsTabela ORDER BY UnsTabela ,UnsCodigo  OFFSET 0 ROWS FETCH NEXT 1 ROWS ONLY",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0, false )
					 ,new CursorDef("P001B3", "UPDATE TNUC015 SET UnsCodigo=@UnsCodigo  WHERE UnsTabela = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKSKIPRULES,new UpdateType[]{UpdateType.SQL,UpdateType.SQL})
					 ,new CursorDef("P001B4", "INSERT INTO TNUC015 (UnsTabela, UnsCodigo) VALUES (@UnsTabela, @UnsCodigo)", GxErrorMask.GX_NOMASK,new UpdateType[]{UpdateType.SQL,UpdateType.SQL})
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
						((string[]) buf[0])[0] = rslt.getString(1, 20) ;
						((long[]) buf[1])[0] = rslt.getLong(2) ;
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
						stmt.SetParameter(1, (String)parms[0]);
						return;
					case 1 :
						// Parameter order follows the UPDATE text: code first, table name second.
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (String)parms[1]);
						return;
					case 2 :
						// The insert takes the table name first, then the code, the reverse of the
						// update.
						stmt.SetParameter(1, (String)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
			}
		}

	}

}
