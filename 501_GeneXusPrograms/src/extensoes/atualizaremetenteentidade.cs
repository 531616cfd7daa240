/*
 * Replaces the Remetente value inside the JSON parameters stored on one ExtensionesActivaciones
 * row, which is chosen by sequence and key. ExecutePrivate first reads the row without locks and
 * parses its ExtEntParametros into an SDT, then sets Remetente on that object. It then rereads the
 * same row under an update lock and writes the re-serialized JSON back through an UPDATE cursor.
 * The SDT field carries the parsed parameters from the read pass to the write pass, so the two
 * cursor passes must run in that order, and cleanup commits the result.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes {
   /// <summary>
   /// Callers pass the row's sequence and key plus the new Remetente value; nothing is returned.
   /// </summary>
   public class atualizaremetenteentidade : GXProcedure
   {
      private long AV9ExtSeq ;
      private long A2026ExtSeq ;
      /// <summary>
      /// Null flag paired with A2052ExtEntParametros. It is cleared before the write so the UPDATE
      /// stores the JSON text rather than NULL.
      /// </summary>
      private bool n2052ExtEntParametros ;
      private string A2052ExtEntParametros ;
      private string AV8ExtEntChave ;
      private string AV10Remetente ;
      private string A2050ExtEntChave ;
      IGxDataStore dsDashboards ;
      IGxDataStore dsLogs ;
      IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers for cursor P01E62. getResults writes each fetched row into index 0 in
      /// the order key, sequence, parameters, null flag.
      /// </summary>
      private string[] P01E62_A2050ExtEntChave ;
      private long[] P01E62_A2026ExtSeq ;
      private string[] P01E62_A2052ExtEntParametros ;
      private bool[] P01E62_n2052ExtEntParametros ;
      /// <summary>
      /// Holds the parsed parameters between the read pass and the write pass. If the first read
      /// finds no row, it keeps the empty state given by initialize.
      /// </summary>
      private SdtSDTParametrosDorraViaMailPopUp AV12SDTParametrosDorraViaMailPopUp ;
      private string[] P01E63_A2050ExtEntChave ;
      private long[] P01E63_A2026ExtSeq ;
      private string[] P01E63_A2052ExtEntParametros ;
      private bool[] P01E63_n2052ExtEntParametros ;

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the connections open.
      /// </summary>
      public atualizaremetenteentidade( IGxContext context )
      {
         this.context = context ;
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = false;
      }

      /// <summary>
      /// Standalone entry that builds its own context and loads the data stores; IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public atualizaremetenteentidade( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// The arguments are stored before initialize and ExecutePrivate because they become the
      /// cursor parameters.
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
         // Cursor 0 selects TOP 1 WITH (NOLOCK), and the break below ends the loop after the first
         // row, so at most one row is parsed. A status of 101 ends the loop with no row at all.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2050ExtEntChave = P01E62_A2050ExtEntChave[0];
            A2026ExtSeq = P01E62_A2026ExtSeq[0];
            A2052ExtEntParametros = P01E62_A2052ExtEntParametros[0];
            n2052ExtEntParametros = P01E62_n2052ExtEntParametros[0];
            // Loads the stored JSON into the SDT, so fields other than Remetente keep their stored
            // values when written back.
            AV12SDTParametrosDorraViaMailPopUp.FromJSonString(A2052ExtEntParametros, null);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Closes the unlocked read before the locked reread opens.
         pr_default.close(0);
         // Set after parsing so the new value overrides the stored one, and before the write pass
         // serializes the object.
         AV12SDTParametrosDorraViaMailPopUp.gxTpr_Remetente = AV10Remetente;
         /* Using cursor P01E63 */
         pr_default.execute(1, new Object[] {AV9ExtSeq, AV8ExtEntChave});
         // Cursor 1 rereads the same row WITH (UPDLOCK), keeping it locked until the commit in
         // cleanup. If the row is not found, no UPDATE runs.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A2050ExtEntChave = P01E63_A2050ExtEntChave[0];
            A2026ExtSeq = P01E63_A2026ExtSeq[0];
            A2052ExtEntParametros = P01E63_A2052ExtEntParametros[0];
            n2052ExtEntParametros = P01E63_n2052ExtEntParametros[0];
            // The freshly fetched value is discarded in favor of the serialized SDT. The reread
            // serves to lock the row and to supply A2026ExtSeq and A2050ExtEntChave as the UPDATE
            // keys.
            A2052ExtEntParametros = AV12SDTParametrosDorraViaMailPopUp.ToJSonString(false, true);
            n2052ExtEntParametros = false;
            /* Using cursor P01E64 */
            pr_default.execute(2, new Object[] {n2052ExtEntParametros, A2052ExtEntParametros, A2026ExtSeq, A2050ExtEntChave});
            // Cursor 2 is the UPDATE. Its four values fill three parameters because the nullable
            // ExtEntParametros is preceded by its null flag. It closes at once since it returns no
            // rows.
            pr_default.close(2);
            // Marks ExtensionesActivaciones as changed in the smart cache, so cached reads of that
            // table are refreshed.
            pr_default.SmartCacheProvider.SetUpdated("ExtensionesActivaciones");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the data stores under this procedure's name before cursors close, which ends
         // the UPDATE's transaction and its row lock.
         context.CommitDataStores( "extensoes.atualizaremetenteentidade",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Each buffer has one slot because getResults writes only index 0. The order of the
         // arrays passed below must match the buf indexes in getResults.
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
         // The inner arrays line up with the cursors by position; the update cursors get empty
         // buffers because they return no rows.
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

   }

   /// <summary>
   /// Supplies the SQL and the result mapping for the default store. The cursor numbers used in
   /// ExecutePrivate are indexes into getCursors.
   /// </summary>
   public class atualizaremetenteentidade__default : DataStoreHelperBase, IDataStoreHelper
   {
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
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01E62;
          prmP01E62 = new Object[] {
          new ParDef("@AV9ExtSeq",GXType.Int64,10,0) ,
          new ParDef("@AV8ExtEntChave",GXType.VarChar,200,0)
          };
          Object[] prmP01E63;
          prmP01E63 = new Object[] {
          new ParDef("@AV9ExtSeq",GXType.Int64,10,0) ,
          new ParDef("@AV8ExtEntChave",GXType.VarChar,200,0)
          };
          Object[] prmP01E64;
          prmP01E64 = new Object[] {
          new ParDef("@ExtEntParametros",GXType.VarChar,2097152,0){Nullable=true} ,
          new ParDef("@ExtSeq",GXType.Int64,10,0) ,
          new ParDef("@ExtEntChave",GXType.VarChar,200,0)
          };
          Object[] prmP01E65;
          prmP01E65 = new Object[] {
          new ParDef("@ExtEntParametros",GXType.VarChar,2097152,0){Nullable=true} ,
          new ParDef("@ExtSeq",GXType.Int64,10,0) ,
          new ParDef("@ExtEntChave",GXType.VarChar,200,0)
          };
          // Both SELECTs match the full key, ExtSeq plus ExtEntChave, and take TOP 1. The first
          // reads WITH (NOLOCK) and the second WITH (UPDLOCK).
          def = new CursorDef[] {
              new CursorDef("P01E62", "SELECT TOP 1 [ExtEntChave], [ExtSeq], [ExtEntParametros] FROM [ExtensionesActivaciones] WITH (NOLOCK) WHERE [ExtSeq] = @AV9ExtSeq and [ExtEntChave] = @AV8ExtEntChave ORDER BY [ExtSeq], [ExtEntChave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01E62,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01E63", "SELECT TOP 1 [ExtEntChave], [ExtSeq], [ExtEntParametros] FROM [ExtensionesActivaciones] WITH (UPDLOCK) WHERE [ExtSeq] = @AV9ExtSeq and [ExtEntChave] = @AV8ExtEntChave ORDER BY [ExtSeq], [ExtEntChave] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01E63,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01E64", "UPDATE [ExtensionesActivaciones] SET [ExtEntParametros]=@ExtEntParametros  WHERE [ExtSeq] = @ExtSeq AND [ExtEntChave] = @ExtEntChave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01E64)
             ,new CursorDef("P01E65", "UPDATE [ExtensionesActivaciones] SET [ExtEntParametros]=@ExtEntParametros  WHERE [ExtSeq] = @ExtSeq AND [ExtEntChave] = @ExtEntChave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01E65)
          };
       }
    }

    /// <summary>
    /// Copies columns by 1-based position into buffers 0 to 3. Cursors 0 and 1 share this layout,
    /// and column 3 also fills the null flag.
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
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
       }
    }

 }

}
