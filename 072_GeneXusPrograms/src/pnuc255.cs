/*
 * Reads ParStatusDGI from the first GALRORIO row, ordered by ParCodigo, and returns it as a short
 * status. execute, executeUdp and executeSubmit each call initialize before executePrivate.
 * initialize builds the DataStoreProvider whose one-element arrays pnuc255__default.getResults
 * fills, and executePrivate reads the row from those arrays. cleanup closes connections only when
 * the instance created its own context. Any exception while querying turns the status into 1.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pnuc255 : GXProcedure
	{
		public pnuc255( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank" );
		}

		public pnuc255( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public new void release( )
		{
		}

		/// <summary>
		/// The status starts at 0, so the caller gets 0 when the table has no row.
		/// </summary>
		public void execute( out short aP0_StatusDGI )
		{
			this.AV8StatusDGI = 0 ;
			initialize();
			executePrivate();
			aP0_StatusDGI=this.AV8StatusDGI;
		}

		public short executeUdp( )
		{
			this.AV8StatusDGI = 0 ;
			initialize();
			executePrivate();
			aP0_StatusDGI=this.AV8StatusDGI;
			return AV8StatusDGI ;
		}

		public void executeSubmit( out short aP0_StatusDGI )
		{
			pnuc255 objpnuc255;
			objpnuc255 = new pnuc255();
			objpnuc255.AV8StatusDGI = 0 ;
			objpnuc255.context.SetSubmitInitialConfig(context);
			objpnuc255.initialize();
			// A fresh instance, whose context copies this one's submit settings, runs the query on
			// a thread-pool thread. aP0_StatusDGI is taken from this instance as soon as the work
			// is queued, not from the worker.
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc255);
			aP0_StatusDGI=this.AV8StatusDGI;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc255)stateInfo).executePrivate();
			}
			catch(System.Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				// The exception is written to the event log and then rethrown on the pool thread.
				throw;
			}
		}

		/// <summary>
		/// This original routine corresponds to the GeneXus event Start
		/// </summary>
		void executePrivate( )
		{
			/* GeneXus formulas. */
			try
			{
				/* Using cursor P00P02 */
				pr_default.execute(0);
				// Status 101 ends the loop when the cursor has no row. Otherwise break stops after
				// the first row, which matches the TOP 1 query.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1537ParStatusDGI = P00P02_A1537ParStatusDGI[0];
					n1537ParStatusDGI = P00P02_n1537ParStatusDGI[0];
					A224ParCodigo = P00P02_A224ParCodigo[0];
					AV8StatusDGI = A1537ParStatusDGI;
					break;
				}
				pr_default.close(0);
			}
			catch ( Exception )
			{
				AV8StatusDGI = 1;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built with the parameterless constructor owns its context, so only
			// that instance closes the connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00P02_A1537ParStatusDGI = new short[1] ;
			P00P02_n1537ParStatusDGI = new bool[] {false} ;
			P00P02_A224ParCodigo = new long[1] ;
			// Cursor 0 is bound to these three arrays in the order getResults writes them, so a
			// change to the query's columns must change both lists together.
			pr_default = new DataStoreProvider(context, new pnuc255__default(),
				new Object[][] {
					new Object[] {
					P00P02_A1537ParStatusDGI, P00P02_n1537ParStatusDGI, P00P02_A224ParCodigo
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8StatusDGI ;
		private short A1537ParStatusDGI ;
		private long A224ParCodigo ;
		private string scmdbuf ;
		private bool n1537ParStatusDGI ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00P02_A1537ParStatusDGI ;
		private bool[] P00P02_n1537ParStatusDGI ;
		private long[] P00P02_A224ParCodigo ;
		private short aP0_StatusDGI ;
	}

	public class pnuc255__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the cursor definition is built on first use and shared by every
			// pnuc255__default instance.
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P00P02", "SELECT TOP 1 [ParStatusDGI], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Column 1 supplies the status and its null flag, and column 2 supplies
					// ParCodigo. Each buf slot follows the array order given in initialize.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((long[]) buf[2])[0] = rslt.getLong(2);
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

	}

}
