/*
 * Returns the short setting TipoDorraVia. pnuc004, called with 2, first fills the global variables
 * object. A non-zero value there is returned as is, and only a zero leads to reading
 * ParTipoDorraVia from the first GALRORIO row through cursor P017L2. pnuc547__default defines that
 * cursor and copies its columns into the buffers that initialize registers with the provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pnuc547 : GXProcedure
   {
      /// <summary>
      /// Entry-point form: owns a fresh context, so cleanup closes its connections.
      /// </summary>
      public pnuc547( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, whose connections stay open after cleanup.
      /// </summary>
      public pnuc547( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The result is reset to 0 before running, so callers get 0 when neither source supplies a
      /// value.
      /// </summary>
      public void execute( out short aP0_TipoDorraVia )
      {
         this.AV11TipoDorraVia = 0 ;
         initialize();
         ExecutePrivate();
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
      }

      /// <summary>
      /// A private field serves as the out target, and AV11TipoDorraVia is returned.
      /// </summary>
      public short executeUdp( )
      {
         execute(out aP0_TipoDorraVia);
         return AV11TipoDorraVia ;
      }

      public void executeSubmit( out short aP0_TipoDorraVia )
      {
         this.AV11TipoDorraVia = 0 ;
         SubmitImpl();
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
      }

      protected override void ExecutePrivate( )
      {
         new pnuc004(context ).execute( 2,  ref AV10VariaveisGlobais) ;
         // Zero in the globals is treated as unset. A stored 0 in the table also comes back as 0,
         // so the two cases can't be told apart.
         if ( 0 == AV10VariaveisGlobais.gxTpr_Tipodorravia )
         {
            /* Using cursor P017L2 */
            pr_default.execute(0);
            // Status 101 means no row was found; AV11TipoDorraVia then stays 0 from execute.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1763ParTipoDorraVia = P017L2_A1763ParTipoDorraVia[0] ;
               n1763ParTipoDorraVia = P017L2_n1763ParTipoDorraVia[0] ;
               A224ParCodigo = P017L2_A224ParCodigo[0] ;
               AV11TipoDorraVia = A1763ParTipoDorraVia ;
               // Only the first row is used: one assignment, then the loop stops.
               if (true) break;
            }
            pr_default.close(0);
         }
         else
         {
            AV11TipoDorraVia = AV10VariaveisGlobais.gxTpr_Tipodorravia ;
         }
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
         AV10VariaveisGlobais = new SdtVariaveisGlobais(context) ;
         P017L2_A1763ParTipoDorraVia = new short[1] ;
         // Null-flag buffer for the value column, filled at position 1 by getResults.
         bool[] aP1 = new bool[] {false};
         P017L2_n1763ParTipoDorraVia = aP1;
         P017L2_A224ParCodigo = new long[1] ;
         // Buffer order must follow getResults: the value at 0, its null flag at 1 and ParCodigo
         // at 2.
         pr_default = new DataStoreProvider(context, new pnuc547__default(),
            new Object[][] {
                new Object[] {
               P017L2_A1763ParTipoDorraVia, P017L2_n1763ParTipoDorraVia, P017L2_A224ParCodigo
               }
            }
         );
      }

      private short A1763ParTipoDorraVia ;
      private long A224ParCodigo ;
      private bool n1763ParTipoDorraVia ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private short AV11TipoDorraVia ;
      private SdtVariaveisGlobais AV10VariaveisGlobais ;
      private IDataStoreProvider pr_default ;
      private short[] P017L2_A1763ParTipoDorraVia ;
      private bool[] P017L2_n1763ParTipoDorraVia ;
      private long[] P017L2_A224ParCodigo ;
      private short aP0_TipoDorraVia ;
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

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP017L2;
            prmP017L2 = new Object[] {
            } ;
            // TOP 1 with ORDER BY ParCodigo picks the row with the lowest code, read WITH
            // (NOLOCK).
            def= new CursorDef[] {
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
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // The cursor has no parameters, so the base binding has nothing to set.
         base.setParameters( cursor, stmt, parms);
      }
   }

}
