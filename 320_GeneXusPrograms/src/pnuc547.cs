/*
 * Returns a short TipoDorraVia value. It first reads it from a global-variables structure filled
 * by pnuc004, and only when that value is zero falls back to the ParTipoDorraVia column of the
 * GALRORIO row with the lowest ParCodigo. execute resets the result, runs initialize and
 * executePrivate, then copies the result out. executeSubmit instead queues a separate instance on
 * a thread-pool thread. pnuc547__default supplies the single cursor and copies each row's columns
 * into the one-element arrays that initialize registers with the data store provider.
 */
using System;
using GeneXus.Data;
using System.Threading;
using System.Data.Common;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc547 : GXProcedure
	{
		public pnuc547( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc547( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}


		public void release( )
		{
		}

		/// <summary>
		/// The result is reset to zero first, so zero comes back when the globals hold zero and the
		/// cursor yields nothing.
		/// </summary>
		public void execute( out short aP0_TipoDorraVia )
		{
			this.AV11TipoDorraVia = 0 ;
			initialize();
			executePrivate();
			aP0_TipoDorraVia=this.AV11TipoDorraVia;
		}

		public short executeUdp( )
		{
			execute(out aP0_TipoDorraVia);
			return AV11TipoDorraVia ;
		}

		/// <summary>
		/// Returns without waiting for the queued work; the queued instance gets its own context,
		/// seeded from this one through SetSubmitInitialConfig.
		/// </summary>
		public void executeSubmit( out short aP0_TipoDorraVia )
		{
			pnuc547 objpnuc547;
			objpnuc547 = new pnuc547();
			objpnuc547.AV11TipoDorraVia = 0 ;
			objpnuc547.context.SetSubmitInitialConfig(context);
			objpnuc547.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc547);
			aP0_TipoDorraVia=this.AV11TipoDorraVia;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc547)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.56.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
			// A nonzero value in the global structure is used as is; only zero leads to the
			// database lookup.
			if ( 0 == AV10VariaveisGlobais.gxTpr_Tipodorravia )
			{
				/* Using cursor P017L2 */
				pr_default.execute(0);
				// The break copies at most the first row, matching the TOP 1 in the cursor's
				// query.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1763ParTipoDorraVia = P017L2_A1763ParTipoDorraVia[0];
					n1763ParTipoDorraVia = P017L2_n1763ParTipoDorraVia[0];
					A224ParCodigo = P017L2_A224ParCodigo[0];
					AV11TipoDorraVia = A1763ParTipoDorraVia;
					break;
				}
				pr_default.close(0);
			}
			else
			{
				AV11TipoDorraVia = AV10VariaveisGlobais.gxTpr_Tipodorravia;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance built its own context in the
		/// parameterless constructor; an instance that shares a caller's context leaves them open
		/// for that caller.
		/// </summary>
		public override void cleanup( )
		{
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
			AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
			scmdbuf = "";
			P017L2_A1763ParTipoDorraVia = new short[1] ;
			P017L2_n1763ParTipoDorraVia = new bool[] {false} ;
			P017L2_A224ParCodigo = new long[1] ;
			// These arrays are the buffers that pnuc547__default.getResults fills, in the same
			// order, so the arrays here and the cases there must stay aligned.
			pr_default = new DataStoreProvider(context, new pnuc547__default(),
				new Object[][] {
					new Object[] {
					P017L2_A1763ParTipoDorraVia, P017L2_n1763ParTipoDorraVia, P017L2_A224ParCodigo
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11TipoDorraVia ;
		private short A1763ParTipoDorraVia ;
		private long A224ParCodigo ;
		private string scmdbuf ;
		private bool n1763ParTipoDorraVia ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P017L2_A1763ParTipoDorraVia ;
		private bool[] P017L2_n1763ParTipoDorraVia ;
		private long[] P017L2_A224ParCodigo ;
		private short aP0_TipoDorraVia ;
		private SdtVariaveisGlobais AV10VariaveisGlobais ;
	}

	public class pnuc547__default : DataStoreHelperBase, IDataStoreHelper
	{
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
			if ( def == null )
			{
				object[] prmP017L2;
				prmP017L2 = new object[] {
				};
				// Built once and kept in a static field, so all instances share it; the query
				// takes the row with the lowest ParCodigo under the SQL Server NOLOCK hint, which
				// reads without taking shared locks.
				def = new CursorDef[] {
						new CursorDef("P017L2", "SELECT TOP 1 [ParTipoDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017L2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			switch ( cursor )
			{
				// Column positions are 1-based; buf[1] records whether ParTipoDorraVia was null,
				// next to its value.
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
			}
	}

}
