/*
 * Fetches the ExtParametros text of the Extensiones row whose ExtSeq equals the given key. The
 * buscaparametros procedure builds a provider over the one cursor from buscaparametros__default,
 * reads at most one row and copies its parameter text to the out value. When no row matches, the
 * output stays the empty string set before the read. There is no exception handling here, so a
 * database failure propagates to the caller.
 */
namespace GeneXus.Programs.extensoes {
   using System;
   using GeneXus.Application;
   using GeneXus.Core.genexus.common;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Search;
   using GeneXus.Utils;
   public class buscaparametros : GXProcedure
   {
      /// <summary>
      /// Standalone entry that owns a new context and closes its connections in cleanup.
      /// </summary>
      public buscaparametros( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Reuses the caller's context, and IsMain false keeps the caller's connections open.
      /// </summary>
      public buscaparametros( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must come before ExecutePrivate because it creates the buffers and the provider
      /// that the cursor reads into.
      /// </summary>
      public void execute( long aP0_ExtSeq ,
                           out string aP1_ExtParametros )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV10ExtParametros = "" ;
         initialize();
         ExecutePrivate();
         aP1_ExtParametros=this.AV10ExtParametros;
      }

      /// <summary>
      /// Returns the parameter text directly. An empty result does not distinguish a missing row
      /// from an empty stored value.
      /// </summary>
      public string executeUdp( long aP0_ExtSeq )
      {
         execute(aP0_ExtSeq, out aP1_ExtParametros);
         return AV10ExtParametros ;
      }

      public void executeSubmit( long aP0_ExtSeq ,
                                 out string aP1_ExtParametros )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV10ExtParametros = "" ;
         SubmitImpl();
         aP1_ExtParametros=this.AV10ExtParametros;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01BY2 */
         pr_default.execute(0, new Object[] {AV9ExtSeq});
         // The loop ends at status 101. With TOP 1 and the break, only the first row's text is
         // taken.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2026ExtSeq = P01BY2_A2026ExtSeq[0];
            A2060ExtParametros = P01BY2_A2060ExtParametros[0];
            // n2060ExtParametros records whether the column was NULL in the row that was read.
            n2060ExtParametros = P01BY2_n2060ExtParametros[0];
            AV10ExtParametros = A2060ExtParametros;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed before cleanup, including when no row was found.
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
         AV10ExtParametros = "";
         P01BY2_A2026ExtSeq = new long[1] ;
         P01BY2_A2060ExtParametros = new string[] {""} ;
         P01BY2_n2060ExtParametros = new bool[] {false} ;
         A2060ExtParametros = "";
         // The three buffers must match the slot order used in getResults: key, text, null flag.
         pr_default = new DataStoreProvider(context, new buscaparametros__default(),
            new Object[][] {
                new Object[] {
               P01BY2_A2026ExtSeq, P01BY2_A2060ExtParametros, P01BY2_n2060ExtParametros
               }
            }
         );
      }

      private long AV9ExtSeq ;
      private long A2026ExtSeq ;
      private bool n2060ExtParametros ;
      private string AV10ExtParametros ;
      private string A2060ExtParametros ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01BY2_A2026ExtSeq ;
      private string[] P01BY2_A2060ExtParametros ;
      private bool[] P01BY2_n2060ExtParametros ;
      private string aP1_ExtParametros ;
   }

   public class buscaparametros__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Built once and shared by all instances through the static field.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01BY2;
            // ExtSeq is bound as a Decimal with precision 10 and scale 0, filled from the long
            // key.
            prmP01BY2 = new Object[] {
            new ParDef("@AV9ExtSeq",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P01BY2", "SELECT TOP 1 [ExtSeq], [ExtParametros] FROM [Extensiones] WITH (NOLOCK) WHERE [ExtSeq] = @AV9ExtSeq ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BY2,1, GxCacheFrequency.OFF ,false,true )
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
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         base.setParameters(cursor, stmt, buf);
      }

   }

}
