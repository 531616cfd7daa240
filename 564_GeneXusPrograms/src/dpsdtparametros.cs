/*
 * Reads the first general-parameter row and copies two of its codes into an SdtSDTParametros.
 * execute creates the result, then initialize sets up the buffers and the data store.
 * ExecutePrivate then opens the single-row cursor, takes its first row and closes it.
 * dpsdtparametros__default holds the statement and maps the columns into the buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Data provider of SDTParametros: the codes of the invoicing web service (ParWsvDorraVia) and of
   /// the signature web service (ParWsvInvFirma) from the general parameters (GALRORIO, lowest
   /// ParCodigo). The callers look the servers up themselves. With no parameter row both codes
   /// stay 0, which the callers report as not configured.
   /// </summary>
   public class dpsdtparametros : GXProcedure
   {
      /// <summary>
      /// Standalone use: it creates and owns its context, which cleanup closes.
      /// </summary>
      public dpsdtparametros( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; cleanup leaves its connections open.
      /// </summary>
      public dpsdtparametros( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void execute( out SdtSDTParametros aP0_Gxm1sdtparametros )
      {
         this.Gxm1sdtparametros = new SdtSDTParametros(context) ;
         initialize();
         ExecutePrivate();
         aP0_Gxm1sdtparametros=this.Gxm1sdtparametros;
      }

      /// <summary>
      /// Gives callers a return value: execute writes its out value into a field, and the same
      /// object is returned.
      /// </summary>
      public SdtSDTParametros executeUdp( )
      {
         execute(out aP0_Gxm1sdtparametros);
         return Gxm1sdtparametros ;
      }

      /// <summary>
      /// Creates the result here and hands the run to the base class's SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( out SdtSDTParametros aP0_Gxm1sdtparametros )
      {
         this.Gxm1sdtparametros = new SdtSDTParametros(context) ;
         SubmitImpl();
         aP0_Gxm1sdtparametros=this.Gxm1sdtparametros;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01JW2 */
         pr_default.execute(0);
         // Runs at most once, since the statement is TOP 1 and the loop breaks after the first
         // row; with no row the result keeps its initial codes.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A820ParWsvDorraVia = P01JW2_A820ParWsvDorraVia[0];
            A822ParWsvInvFirma = P01JW2_A822ParWsvInvFirma[0];
            A224ParCodigo = P01JW2_A224ParCodigo[0];
            // The columns come in as long and are narrowed to short, so only codes within
            // -32768..32767 pass through unchanged.
            Gxm1sdtparametros.gxTpr_Parwsvdorravia = (short)(A820ParWsvDorraVia);
            Gxm1sdtparametros.gxTpr_Parwsvinvfirma = (short)(A822ParWsvInvFirma);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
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
         // The buffer order must match the column order getResults writes: the two codes, then
         // ParCodigo.
         P01JW2_A820ParWsvDorraVia = new long[1] ;
         P01JW2_A822ParWsvInvFirma = new long[1] ;
         P01JW2_A224ParCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new dpsdtparametros__default(),
            new Object[][] {
                new Object[] {
               P01JW2_A820ParWsvDorraVia, P01JW2_A822ParWsvInvFirma, P01JW2_A224ParCodigo
               }
            }
         );
      }

      private long A820ParWsvDorraVia ;
      private long A822ParWsvInvFirma ;
      private long A224ParCodigo ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01JW2_A820ParWsvDorraVia ;
      private long[] P01JW2_A822ParWsvInvFirma ;
      private long[] P01JW2_A224ParCodigo ;
      private SdtSDTParametros aP0_Gxm1sdtparametros ;
      private SdtSDTParametros Gxm1sdtparametros ;
   }

   public class dpsdtparametros__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01JW2;
            prmP01JW2 = new Object[] {
            };
            // No parameters are bound; ORDER BY ParCodigo with TOP 1 picks the row with the lowest
            // code.
            def= new CursorDef[] {
                new CursorDef("P01JW2", "SELECT TOP 1 [ParWsvDorraVia], [ParWsvInvFirma], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JW2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // All three columns are read as long, in select order.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
         }
      }

   }

}
