/*
 * Returns true as isNuvem when the effective TipoDorraVia is 2 or 3. executePrivate loads the
 * global settings through pnuc004 with argument 2 and uses their TipoDorraVia when it is nonzero.
 * Otherwise it reads the one row that pnuc308__default defines on GALRORIO. The DataStoreProvider
 * built in initialize binds that cursor to the P00T42 arrays, which getResults fills in the same
 * order, so initialize must run before executePrivate. Callers get the flag from execute or
 * executeUdp, and executeSubmit runs the check on a thread pool worker.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc308 : GXProcedure
   {
      public pnuc308( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Reuses the caller's context and its Default data store, so cleanup does not close the
      /// connections.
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
         // The check runs on a separate instance that has its own context. This method returns
         // before that check completes, and the out value is copied from this instance, not from
         // the queued one.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc308);
         aP0_isNuvem=this.AV9isNuvem;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc308)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // Loads the global settings first. A TipoDorraVia of 0 in them counts as unset, and only
         // then is the table read.
         new pnuc004(context ).execute(  2, ref  AV14VariaveisGlobais) ;
         // Any nonzero global value wins over the stored parameter. Zero falls back to the first
         // GALRORIO row.
         if ( AV14VariaveisGlobais.gxTpr_Tipodorravia == 0 )
         {
            /* Using cursor P00T42 */
            pr_default.execute(0);
            // The cursor returns at most one row, the lowest ParCodigo. If the table is empty the
            // loop never runs, AV15auxTipoDorraVia keeps its default of 0, and the result is false.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The values come from the P00T42 arrays that getResults filled for the fetched
               // row.
               A1763ParTipoDorraVia = P00T42_A1763ParTipoDorraVia[0];
               n1763ParTipoDorraVia = P00T42_n1763ParTipoDorraVia[0];
               A224ParCodigo = P00T42_A224ParCodigo[0];
               AV15auxTipoDorraVia = A1763ParTipoDorraVia;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
         }
         else
         {
            // The global value is cast to short. A setting of 3 therefore becomes
            // AV15auxTipoDorraVia 3, which below makes isNuvem true.
            AV15auxTipoDorraVia = (short)(AV14VariaveisGlobais.gxTpr_Tipodorravia);
         }
         // Worked cases: a global value of 1 gives false, and a global 0 with a stored
         // ParTipoDorraVia of 2 gives true. Any value other than 2 or 3, including the 0 left by
         // an empty table, gives false.
         if ( ( AV15auxTipoDorraVia == 2 ) || ( AV15auxTipoDorraVia == 3 ) )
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
         // Creates the settings object that pnuc004 fills by reference, so it must exist before
         // executePrivate calls pnuc004.
         AV14VariaveisGlobais = new SdtVariaveisGlobais(context);
         scmdbuf = "";
         P00T42_A1763ParTipoDorraVia = new short[1] ;
         P00T42_n1763ParTipoDorraVia = new bool[] {false} ;
         P00T42_A224ParCodigo = new long[1] ;
         // The single inner array lists the output buffers for cursor 0, in the order in which
         // getResults writes them by index.
         pr_default = new DataStoreProvider(context, new pnuc308__default(),
            new Object[][] {
                new Object[] {
               P00T42_A1763ParTipoDorraVia, P00T42_n1763ParTipoDorraVia, P00T42_A224ParCodigo
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A1763ParTipoDorraVia ;
      private short AV15auxTipoDorraVia ;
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

      /// <summary>
      /// Static, so the cursor definitions are built on the first getCursors call and shared by
      /// every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00T42;
            prmP00T42 = new Object[] {
            } ;
            // NOLOCK lets the read proceed without waiting on row locks, so the value read can
            // include changes that are not yet committed.
            def= new CursorDef[] {
                new CursorDef("P00T42", "SELECT TOP 1 [ParTipoDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00T42,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 goes to buf[0] and its null flag to buf[1], and column 2 goes to buf[2].
               // Changing the SELECT column order means changing these indexes and the arrays in
               // pnuc308.initialize.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  break;
         }
      }

      /// <summary>
      /// Cursor 0 declares no parameters, so nothing is bound here.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }
   }

}
