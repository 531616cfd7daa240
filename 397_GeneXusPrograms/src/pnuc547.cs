/*
 * Returns one short value, TipoDorraVia. It first has pnuc004 fill the global variables object and
 * uses that object's value. Only when that value is 0 does it fall back to the first row of
 * GALRORIO ordered by ParCodigo. pnuc547__default defines that one-row cursor and copies its
 * columns into the buffers that initialize registers. execute and executeSubmit reset the result
 * to 0 first, so execute returns 0 when the global value is 0 and the table has no rows.
 */
using System;
using System.Drawing.Imaging;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Http.Client;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class pnuc547 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and data stores and marks itself main, so
		/// cleanup also closes the connections.
		/// </summary>
		public pnuc547( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: it runs on the caller's context without reloading data stores, and with
		/// IsMain false it leaves connection closing to the caller.
		/// </summary>
		public pnuc547( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates the global variables object
		/// and the cursor buffers the run reads.
		/// </summary>
		public void execute( out short aP0_TipoDorraVia )
		{
         this.AV11TipoDorraVia = 0 ;
         initialize();
         ExecutePrivate();
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
		}

		public short executeUdp( )
		{
         // Passes a field as the out target only to satisfy the signature; the result is returned
         // from AV11TipoDorraVia.
         execute(out aP0_TipoDorraVia);
         return AV11TipoDorraVia ;
		}

		public void executeSubmit( out short aP0_TipoDorraVia )
		{
         this.AV11TipoDorraVia = 0 ;
         SubmitImpl();
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
		}

		protected override void ExecutePrivate()
		{
			new pnuc004(context ).execute(  2, ref  AV10VariaveisGlobais) ;
			// A global value of 0 counts as unset, so the table is read; any other value is
			// returned without a query. Example: a global value of 3 returns 3, while a global
			// value of 0 with a first row holding 2 returns 2.
			if ( 0 == AV10VariaveisGlobais.gxTpr_Tipodorravia )
			{
				/* Using cursor P017L2 */
				pr_default.execute(0);
				// Status 101 means no row. On an empty table the body never runs and the result
				// keeps the 0 set by execute; otherwise the first row is taken and the loop
				// breaks.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1763ParTipoDorraVia = P017L2_A1763ParTipoDorraVia[0];
					n1763ParTipoDorraVia = P017L2_n1763ParTipoDorraVia[0];
					A224ParCodigo = P017L2_A224ParCodigo[0];
					AV11TipoDorraVia = A1763ParTipoDorraVia;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				// The cursor is closed on both the row path and the no-row path before cleanup.
				pr_default.close(0);
			}
			else
			{
				AV11TipoDorraVia = AV10VariaveisGlobais.gxTpr_Tipodorravia;
			}
			// cleanup runs inside ExecutePrivate, so execute only copies the result into its out
			// parameter afterwards.
			cleanup();
		}

		public override void cleanup( )
		{
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
		}

		public override void initialize( )
		{
         AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
         P017L2_A1763ParTipoDorraVia = new short[1] ;
         P017L2_n1763ParTipoDorraVia = new bool[] {false} ;
         P017L2_A224ParCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new pnuc547__default(),
            new Object[][] {
                new Object[] {
               P017L2_A1763ParTipoDorraVia, P017L2_n1763ParTipoDorraVia, P017L2_A224ParCodigo
               }
            }
         );
		}

		private short AV11TipoDorraVia ;
		private short A1763ParTipoDorraVia ;
		private long A224ParCodigo ;
		private bool n1763ParTipoDorraVia ;
		private IDataStoreProvider pr_default ;
		private short[] P017L2_A1763ParTipoDorraVia ;
		private bool[] P017L2_n1763ParTipoDorraVia ;
		private long[] P017L2_A224ParCodigo ;
		private SdtVariaveisGlobais AV10VariaveisGlobais ;
		private short aP0_TipoDorraVia ;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
   }

   public class pnuc547__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once on first use and shared by every instance of the
      /// helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP017L2;
            prmP017L2 = new Object[] {
            };
            def= new CursorDef[] {
                new CursorDef("P017L2", "SELECT TOP 1 [ParTipoDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017L2,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// For cursor 0, column 1 goes to buf[0] with its null flag in buf[1], and column 2 goes to
      /// buf[2], matching the order of the arrays passed in pnuc547.initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
      }
   }

   }

}
