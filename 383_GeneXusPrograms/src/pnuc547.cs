/*
 * Resolves a short type value. pnuc004 fills a SdtVariaveisGlobais settings object, and a nonzero
 * Tipodorravia from it is returned as is; otherwise cursor P017L2 reads ParTipoDorraVia from the
 * first GALRORIO row by ParCodigo without taking locks. pnuc547__default defines that single
 * parameterless cursor and copies its columns into the buffers that initialize registers. The
 * procedure only reads, and its cleanup closes cursors without committing.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Web.Security;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the invoice type. The value from session settings is preferred, and if that value is
   /// 0, the first GALRORIO record by ParCodigo is used instead.
   /// </summary>
   public class pnuc547 : GXProcedure
   {
      public pnuc547( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc547( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// The output starts at 0. If the settings hold 0 and GALRORIO is empty, the caller receives
      /// 0.
      /// </summary>
      public void execute( out short aP0_TipoDorraVia )
      {
         this.AV11TipoDorraVia = 0 ;
         // initialize creates the settings object and pr_default, so it must precede
         // ExecutePrivate.
         initialize();
         ExecutePrivate();
         aP0_TipoDorraVia=this.AV11TipoDorraVia;
      }

      /// <summary>
      /// Calls execute with the aP0_TipoDorraVia field as the out argument, then returns the same
      /// value from AV11TipoDorraVia.
      /// </summary>
      public short executeUdp( )
      {
         execute( out aP0_TipoDorraVia);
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
         // pnuc004 fills AV10VariaveisGlobais in place through ref; the literal 2 is passed
         // unchanged.
         new pnuc004(context ).execute( 2, ref  AV10VariaveisGlobais) ;
         // A settings value of 0 triggers the table fallback. For example, a value of 3 skips the
         // query and returns 3.
         if ( 0 == AV10VariaveisGlobais.gxTpr_Tipodorravia )
         {
            /* Using cursor P017L2 */
            pr_default.execute(0);
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1763ParTipoDorraVia = P017L2_A1763ParTipoDorraVia[0];
               n1763ParTipoDorraVia = P017L2_n1763ParTipoDorraVia[0];
               A224ParCodigo = P017L2_A224ParCodigo[0];
               // The loop stops after the first row, which is the lowest ParCodigo because of the
               // ORDER BY.
               AV11TipoDorraVia = A1763ParTipoDorraVia;
               /* Exiting from a For First loop. */
               if (true) break;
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
      /// No commit here because nothing is written. Connections close only for the standalone
      /// constructor.
      /// </summary>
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
      private IGxDataStore dsLogs ;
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
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static and built lazily on the first getCursors call, then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP017L2;
            prmP017L2 = new Object[] {
            };
            // The query takes no parameters, so prmP017L2 is empty. It reads with NOLOCK and
            // returns at most one row.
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
               // Column 1's value and its null flag go to buf[0] and buf[1], and column 2
               // (ParCodigo) goes to buf[2].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,   IFieldSetter stmt ,   Object[] parms )
      {
         setParameters( cursor ,   stmt ,   parms );
      }

   }

}
