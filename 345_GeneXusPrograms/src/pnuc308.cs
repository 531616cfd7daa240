/*
 * Works out a single flag that is true when a numeric type code equals 2 or 3. The code comes
 * first from the global-variables structure that pnuc004 fills when called with 2; when that value
 * is 0 it is read instead from the first GALRORIO row ordered by ParCodigo. pnuc308__default
 * defines that one cursor and copies its columns into the one-element buffer arrays that
 * initialize hands to the data-store provider, so initialize must run before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Drawing;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Security;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pnuc308 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and sets IsMain, so cleanup also closes the
		/// database connections.
		/// </summary>
		public pnuc308( )
		{
			context = new GxContext( );
			IsMain = true;
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
			DataStoreUtil.LoadDataStores( context);
		}

		/// <summary>
		/// Nested use: shares the caller's context; IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pnuc308( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Resets the flag, builds the cursor buffers in initialize, then runs the lookup and
		/// copies the flag out.
		/// </summary>
		public void execute( out bool aP0_isNuvem )
		{
			this.AV9isNuvem = false ;
			initialize();
			executePrivate();
			aP0_isNuvem=this.AV9isNuvem;
		}

		public bool executeUdp( )
		{
			this.AV9isNuvem = false ;
			initialize();
			executePrivate();
			aP0_isNuvem=this.AV9isNuvem;
			return AV9isNuvem ;
		}

		public void executeSubmit( out bool aP0_isNuvem )
		{
			pnuc308 objpnuc308;
			objpnuc308 = new pnuc308();
			objpnuc308.AV9isNuvem = false ;
			objpnuc308.context.SetSubmitInitialConfig(context);
			objpnuc308.initialize();
			Submit( executePrivateCatch,objpnuc308);
			aP0_isNuvem=this.AV9isNuvem;
		}

		/// <summary>
		/// Runs the lookup on the submitted instance; any exception is written to the event log
		/// under "Design" and rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc308)stateInfo).executePrivate();
			}
			catch (Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new GeneXus.Programs.pnuc004(context ).execute(  2, ref  AV14VariaveisGlobais) ;
			// A zero in the globals means no value there, so the stored parameter is used instead.
			if ( 0 == AV14VariaveisGlobais.gxTpr_Tipodorravia )
			{
				/* Using cursor P00T42 */
				pr_default.execute(0);
				// Status 101 means no row; the break stops after the first row, so at most one row
				// is read. With no row AV16auxTipoDorraVia keeps its prior value, 0 on a fresh
				// instance, and the flag ends false.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1763ParTipoDorraVia = P00T42_A1763ParTipoDorraVia[0];
					n1763ParTipoDorraVia = P00T42_n1763ParTipoDorraVia[0];
					A224ParCodigo = P00T42_A224ParCodigo[0];
					AV16auxTipoDorraVia = A1763ParTipoDorraVia;
					if (true) break;
				}
				pr_default.close(0);
			}
			else
			{
				AV16auxTipoDorraVia = AV14VariaveisGlobais.gxTpr_Tipodorravia;
			}
			// Example: a code of 3 gives true; 0, 1 or 4 give false.
			if ( ( AV16auxTipoDorraVia == 2 ) || ( AV16auxTipoDorraVia == 3 ) )
			{
				AV9isNuvem = true;
			}
			else
			{
				AV9isNuvem = false;
			}
			cleanup();
		}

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
			AV14VariaveisGlobais = new SdtVariaveisGlobais(context);
			scmdbuf = "";
			// These one-element arrays are the row buffers; their order must match the buf indices
			// written in getResults.
			P00T42_A1763ParTipoDorraVia = new short[1] ;
			P00T42_n1763ParTipoDorraVia = new bool[] {false} ;
			P00T42_A224ParCodigo = new long[1] ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc308__default(),
				new Object[][] {
					new Object[] {
						P00T42_A1763ParTipoDorraVia, P00T42_n1763ParTipoDorraVia, P00T42_A224ParCodigo
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A1763ParTipoDorraVia ;
		private short AV16auxTipoDorraVia ;
		private long A224ParCodigo ;
		private string scmdbuf ;
		private bool AV9isNuvem ;
		private bool n1763ParTipoDorraVia ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00T42_A1763ParTipoDorraVia ;
		private bool[] P00T42_n1763ParTipoDorraVia ;
		private long[] P00T42_A224ParCodigo ;
		private bool aP0_isNuvem ;
		private SdtVariaveisGlobais AV14VariaveisGlobais ;
	}

	public class pnuc308__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the cursor definition is built once and shared by every instance.
			if ( def == null )
			{
				Object[] prmP00T42;
				prmP00T42 = new Object[] {
				};
				// TOP 1 with ORDER BY returns only the row with the lowest ParCodigo; NOLOCK reads
				// without taking shared locks.
				def = new CursorDef[] {
					new CursorDef("P00T42", "SELECT TOP 1 [ParTipoDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00T42,1, 0 ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 fills buf[0] with its null flag in buf[1]; column 2 fills buf[2].
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
			}
		}

		/// <summary>
		/// The query takes no parameters, so nothing is bound.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
		}

	}

}
