/*
 * Returns a numeric setting named TipoDorraVia. It first asks pnuc004, with the argument 2, to
 * fill an SdtVariaveisGlobais object, and a non-zero Tipodorravia there is returned as it is. A
 * value of 0 makes the procedure read ParTipoDorraVia from the GALRORIO row with the lowest
 * ParCodigo instead. The cursor's getResults writes into the P017L2_ arrays that initialize hands
 * to the DataStoreProvider, and that is how the loop sees the row.
 */
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
    public class pnuc547 : GXProcedure
    {
        /// <summary>
        /// Standalone use creates its own context, and IsMain set to true makes cleanup close its
        /// connections.
        /// </summary>
        public pnuc547( )
        {
            context = new GxContext( ) ;
            DataStoreUtil.LoadDataStores( context);
            dsLogs = context.GetDataStore("Logs");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Blank", false);
      }

        /// <summary>
        /// Nested use shares the caller's context and leaves its connections open.
        /// </summary>
        public pnuc547(IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsLogs = context.GetDataStore("Logs");
            dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// The output is reset to 0 here, so when the global value is 0 and GALRORIO has no rows, 0
        /// is returned.
        /// </summary>
        public void execute( out short aP0_TipoDorraVia )
      {
         AV11TipoDorraVia = 0 ;
         initialize();
         ExecutePrivate();
         aP0_TipoDorraVia=AV11TipoDorraVia;
      }

      public short executeUdp( )
      {
         execute(out aP0_TipoDorraVia);
         return AV11TipoDorraVia ;
      }

      public void executeSubmit( out short aP0_TipoDorraVia )
      {
         AV11TipoDorraVia = 0 ;
         SubmitImpl();
         aP0_TipoDorraVia=AV11TipoDorraVia;
      }

      protected override void ExecutePrivate( )
      {
         // AV10VariaveisGlobais is passed by ref, so pnuc004 works on the object built in
         // initialize.
         new pnuc004(context ).execute( 2, ref  AV10VariaveisGlobais) ;
         // Only an exact 0 falls back to the table; any other value, negatives included, takes
         // precedence over the table row.
         if ( 0 == AV10VariaveisGlobais.gxTpr_Tipodorravia )
         {
            /* Using cursor P017L2 */
            pr_default.execute(0);
            // The loop reads at most one row and then exits. With an empty GALRORIO the output
            // stays 0.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1763ParTipoDorraVia = P017L2_A1763ParTipoDorraVia[0];
               n1763ParTipoDorraVia = P017L2_n1763ParTipoDorraVia[0];
               A224ParCodigo = P017L2_A224ParCodigo[0];
               // If ParTipoDorraVia is NULL in the row, the value read is returned as it is. The
               // null flag is recorded but not checked.
               AV11TipoDorraVia = A1763ParTipoDorraVia;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // The cursor is closed whether or not a row was read.
            pr_default.close(0);
         }
         else
         {
            AV11TipoDorraVia = AV10VariaveisGlobais.gxTpr_Tipodorravia;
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
         // The three one-element arrays are the result buffers for cursor 0, in the order
         // getResults fills them: the value, its null flag, then ParCodigo.
         AV10VariaveisGlobais = new SdtVariaveisGlobais(context);
         P017L2_A1763ParTipoDorraVia = new short[1] ;
         P017L2_n1763ParTipoDorraVia = new bool[] {false} ;
         P017L2_A224ParCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new pnuc547__default(),
            new Object[][ ]
            {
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
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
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

      /// <summary>
      /// Static, so the definitions are built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP017L2;
            prmP017L2 = new Object[] {
            };
            // TOP 1 with ORDER BY ParCodigo picks the row with the lowest code, and WITH (NOLOCK)
            // reads without waiting on locks, so an uncommitted value may be seen.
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
               // Column 1 fills the value and, through wasNull, its null flag; column 2 fills
               // ParCodigo.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }
   }

}
