/*
 * Stores a new sender inside the JSON parameters held on one ExtensionesActivaciones row, found by
 * ExtSeq and ExtEntChave, and keeps the rest of that JSON. ExecutePrivate first reads the row
 * without locking through cursor 0 and loads its parameters into the SDT. It then sets Remetente
 * on the SDT, reads the same row again under UPDLOCK through cursor 1, and writes the serialized
 * SDT back through cursor 2. Fetched values reach the procedure through the one-element buffer
 * arrays built in initialize, which the helper's getResults fills by position. cleanup commits,
 * closes cursors and closes connections only for a standalone run.
 */
using GeneXus.Utils;
using GeneXus.Procedure;
using System;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
namespace GeneXus.Programs.extensoes {
   public class atualizaremetenteentidade : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and sets IsMain, so
      /// cleanup also closes the connections this run opened.
      /// </summary>
      public atualizaremetenteentidade( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context and leaves IsMain
      /// false, so cleanup commits but leaves the caller's connections open.
      /// </summary>
      public atualizaremetenteentidade( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry. initialize has to run before ExecutePrivate because it creates
      /// pr_default and the buffers the cursors write into.
      /// </summary>
      public void execute( long aP0_ExtSeq ,
                           string aP1_ExtEntChave ,
                           string aP2_Remetente )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV8ExtEntChave = aP1_ExtEntChave;
         this.AV10Remetente = aP2_Remetente;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Stores the inputs and passes execution to SubmitImpl instead of calling initialize and
      /// ExecutePrivate here.
      /// </summary>
      public void executeSubmit( long aP0_ExtSeq ,
                                 string aP1_ExtEntChave ,
                                 string aP2_Remetente )
      {
         this.AV9ExtSeq = aP0_ExtSeq;
         this.AV8ExtEntChave = aP1_ExtEntChave;
         this.AV10Remetente = aP2_Remetente;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01E62 */
         pr_default.execute(0, new Object[] {AV9ExtSeq, AV8ExtEntChave});
         // Cursor 0 returns at most one row (TOP 1 on the full key), and status 101 means no row.
         // When nothing matches, the body never runs and the SDT keeps the contents it was given
         // in initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2050ExtEntChave = P01E62_A2050ExtEntChave[0];
            A2026ExtSeq = P01E62_A2026ExtSeq[0];
            A2052ExtEntParametros = P01E62_A2052ExtEntParametros[0];
            n2052ExtEntParametros = P01E62_n2052ExtEntParametros[0];
            // Loads the stored JSON into the SDT, so only the sender changes and every other
            // property is written back unchanged.
            AV12SDTParametrosDorraViaMailPopUp.FromJSonString(A2052ExtEntParametros, null);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // This runs outside the loop, so the sender is set even when the first read found no row.
         AV12SDTParametrosDorraViaMailPopUp.gxTpr_Remetente = AV10Remetente;
         /* Using cursor P01E63 */
         pr_default.execute(1, new Object[] {AV9ExtSeq, AV8ExtEntChave});
         // Re-reads the row with UPDLOCK, which keeps other writers out until cleanup commits. The
         // column value fetched here is replaced from the SDT at once.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A2050ExtEntChave = P01E63_A2050ExtEntChave[0];
            A2026ExtSeq = P01E63_A2026ExtSeq[0];
            A2052ExtEntParametros = P01E63_A2052ExtEntParametros[0];
            n2052ExtEntParametros = P01E63_n2052ExtEntParametros[0];
            A2052ExtEntParametros = AV12SDTParametrosDorraViaMailPopUp.ToJSonString(false, true);
            // Clearing the null flag makes cursor 2 write the JSON text rather than NULL. The flag
            // goes in as the first parameter, ahead of the value, to match the nullable
            // @ExtEntParametros definition.
            n2052ExtEntParametros = false;
            /* Using cursor P01E64 */
            pr_default.execute(2, new Object[] {n2052ExtEntParametros, A2052ExtEntParametros, A2026ExtSeq, A2050ExtEntChave});
            pr_default.close(2);
            // Reports ExtensionesActivaciones as changed to the smart cache provider, so cached
            // reads of that table are not reused after the update.
            pr_default.SmartCacheProvider.SetUpdated("ExtensionesActivaciones") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit comes before cursors and connections are closed, so the UPDATE and the row
         // lock from cursor 1 are settled first.
         context.CommitDataStores("extensoes.atualizaremetenteentidade",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each select writes one fetched row into slot 0 of these one-element arrays. They must
      /// exist before any cursor executes.
      /// </summary>
      public override void initialize( )
      {
         P01E62_A2050ExtEntChave = new string[] {""} ;
         P01E62_A2026ExtSeq = new long[1] ;
         P01E62_A2052ExtEntParametros = new string[] {""} ;
         P01E62_n2052ExtEntParametros = new bool[] {false} ;
         A2050ExtEntChave = "";
         A2052ExtEntParametros = "";
         AV12SDTParametrosDorraViaMailPopUp = new SdtSDTParametrosDorraViaMailPopUp(context);
         P01E63_A2050ExtEntChave = new string[] {""} ;
         P01E63_A2026ExtSeq = new long[1] ;
         P01E63_A2052ExtEntParametros = new string[] {""} ;
         P01E63_n2052ExtEntParametros = new bool[] {false} ;
         // The outer array is indexed like the cursors. Slots 0 and 1 hold the buffers for the two
         // selects; slots 2 and 3 are empty because update cursors return no columns.
         pr_default = new DataStoreProvider(context, new atualizaremetenteentidade__default(),
            new Object[][] {
                new Object[] {
               P01E62_A2050ExtEntChave, P01E62_A2026ExtSeq, P01E62_A2052ExtEntParametros, P01E62_n2052ExtEntParametros
               }
               , new Object[] {
               P01E63_A2050ExtEntChave, P01E63_A2026ExtSeq, P01E63_A2052ExtEntParametros, P01E63_n2052ExtEntParametros
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private long AV9ExtSeq ;
      private long A2026ExtSeq ;
      /// <summary>
      /// Holds true when the parameters column was NULL, as reported by wasNull in getResults.
      /// </summary>
      private bool n2052ExtEntParametros ;
      private string A2052ExtEntParametros ;
      private string AV8ExtEntChave ;
      private string AV10Remetente ;
      private string A2050ExtEntChave ;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private string[] P01E62_A2050ExtEntChave ;
      private long[] P01E62_A2026ExtSeq ;
      private string[] P01E62_A2052ExtEntParametros ;
      private bool[] P01E62_n2052ExtEntParametros ;
      private SdtSDTParametrosDorraViaMailPopUp AV12SDTParametrosDorraViaMailPopUp ;
      private string[] P01E63_A2050ExtEntChave ;
      private long[] P01E63_A2026ExtSeq ;
      private string[] P01E63_A2052ExtEntParametros ;
      private bool[] P01E63_n2052ExtEntParametros ;
   }

   public class atualizaremetenteentidade__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions in this array are the cursor numbers ExecutePrivate passes to pr_default: 0 and
      /// 1 fetch, 2 and 3 update.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Built on the first getCursors call and, being static, shared by every instance afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01E62;
          prmP01E62 = new Object[] {
          new ParDef("@AV9ExtSeq",GXType.Int64,10,0) ,
          new ParDef("@AV8ExtEntChave",GXType.NVarChar,200,0)
          };
          Object[] prmP01E63;
          prmP01E63 = new Object[] {
          new ParDef("@AV9ExtSeq",GXType.Int64,10,0) ,
          new ParDef("@AV8ExtEntChave",GXType.NVarChar,200,0)
          };
          Object[] prmP01E64;
          prmP01E64 = new Object[] {
          new ParDef("@ExtEntParametros",GXType.NVarChar,2097152,0){Nullable=true} ,
          new ParDef("@ExtSeq",GXType.Int64,10,0) ,
          new ParDef("@ExtEntChave",GXType.NVarChar,200,0)
          };
          Object[] prmP01E65;
          prmP01E65 = new Object[] {
          new ParDef("@ExtEntParametros",GXType.NVarChar,2097152,0){Nullable=true} ,
          new ParDef("@ExtSeq",GXType.Int64,10,0) ,
          new ParDef("@ExtEntChave",GXType.NVarChar,200,0)
          };
          // Both selects filter on the full key with TOP 1. The first reads with NOLOCK only to
          // get the JSON; the second takes UPDLOCK for the write. The parameter definitions cap
          // the key at 200 characters and the JSON at 2097152.
          def = new CursorDef[] {
              new CursorDef("P01E62", "SELECT TOP 1 [ExtEntChave], [ExtSeq], [ExtEntParametros] FROM [ExtensionesActivaciones] WITH (NOLOCK) WHERE [ExtSeq] = @AV9ExtSeq and [ExtEntChave] = @AV8ExtEntChave ORDER BY [ExtSeq], [ExtEntChave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01E62,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01E63", "SELECT TOP 1 [ExtEntChave], [ExtSeq], [ExtEntParametros] FROM [ExtensionesActivaciones] WITH (UPDLOCK) WHERE [ExtSeq] = @AV9ExtSeq and [ExtEntChave] = @AV8ExtEntChave ORDER BY [ExtSeq], [ExtEntChave] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01E63,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01E64", "UPDATE [ExtensionesActivaciones] SET [ExtEntParametros]=@ExtEntParametros  WHERE [ExtSeq] = @ExtSeq AND [ExtEntChave] = @ExtEntChave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01E64)
             ,new CursorDef("P01E65", "UPDATE [ExtensionesActivaciones] SET [ExtEntParametros]=@ExtEntParametros  WHERE [ExtSeq] = @ExtSeq AND [ExtEntChave] = @ExtEntChave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01E65)
          };
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of the buffers given to DataStoreProvider in initialize.
    /// Column 3 is read as long varchar and its null state goes to buf[3]. Cases 0 and 1 are the
    /// same because both selects return the same columns.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                break;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                break;
       }
    }

 }

}
