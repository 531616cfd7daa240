/*
 * Reads or saves one user preference in TNUC002Preferencias, keyed by user, company and preference
 * number. Preferences 1 and 5 are always keyed under company 0. Blank content means a read: the
 * stored content comes back through the ref parameter. Non-blank content means a write. For 1 and
 * 5, the content is parsed as a JSON list of company items, cut to its first 11 items and
 * re-serialized; other preferences are written as given. A write updates the matching row or
 * inserts one when none matched, and cleanup commits. pnuc108__default defines the six statements,
 * which pr_default runs by index 0 to 5.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public class pnuc108 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Both constructors fetch the "Logs" and "Default" data stores from the context; this one
      /// also creates the context and owns its connections.
      /// </summary>
      public pnuc108( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc108( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// aP3_PrfUsrConteudo is both input and output. When blank, it is replaced by the stored
      /// value, or stays blank if no row matches. When non-blank, it comes back exactly as passed,
      /// even when a longer list was cut before saving.
      /// </summary>
      public void execute( long aP0_UsrCodigo ,
                           long aP1_pEmpCodigo ,
                           short aP2_PrfUsrPreferencia ,
                           ref string aP3_PrfUsrConteudo )
      {
         this.AV12UsrCodigo = aP0_UsrCodigo;
         this.AV13pEmpCodigo = aP1_pEmpCodigo;
         this.AV8PrfUsrPreferencia = aP2_PrfUsrPreferencia;
         this.AV9PrfUsrConteudo = aP3_PrfUsrConteudo;
         initialize();
         ExecutePrivate();
         aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
      }

      /// <summary>
      /// The aP3_PrfUsrConteudo field starts empty, so this call always takes the read path and
      /// returns the stored content.
      /// </summary>
      public string executeUdp( long aP0_UsrCodigo ,
                                long aP1_pEmpCodigo ,
                                short aP2_PrfUsrPreferencia )
      {
         execute(aP0_UsrCodigo, aP1_pEmpCodigo, aP2_PrfUsrPreferencia, ref aP3_PrfUsrConteudo);
         return AV9PrfUsrConteudo ;
      }

      /// <summary>
      /// Same field set-up as execute, but run through SubmitImpl; the content is copied back
      /// afterwards.
      /// </summary>
      public void executeSubmit( long aP0_UsrCodigo ,
                                 long aP1_pEmpCodigo ,
                                 short aP2_PrfUsrPreferencia ,
                                 ref string aP3_PrfUsrConteudo )
      {
         this.AV12UsrCodigo = aP0_UsrCodigo;
         this.AV13pEmpCodigo = aP1_pEmpCodigo;
         this.AV8PrfUsrPreferencia = aP2_PrfUsrPreferencia;
         this.AV9PrfUsrConteudo = aP3_PrfUsrConteudo;
         SubmitImpl();
         aP3_PrfUsrConteudo=this.AV9PrfUsrConteudo;
      }

      protected override void ExecutePrivate( )
      {
         // For preferences 1 and 5 the company key is forced to 0, so pEmpCodigo is ignored. For
         // example, user 7 saving preference 5 for company 42 reads and writes the row (7, 0, 5).
         if ( ( AV8PrfUsrPreferencia == 1 ) || ( AV8PrfUsrPreferencia == 5 ) )
         {
            AV11EmpCodigo = 0;
         }
         else
         {
            AV11EmpCodigo = AV13pEmpCodigo;
         }
         // RTrim makes content of only spaces count as blank, so it selects the read path and is
         // never saved.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9PrfUsrConteudo)) )
         {
            /* Using cursor P00E82 */
            pr_default.execute(0, new Object[] {AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
            // Status 101 means no row, so the loop body runs at most once; the key fully
            // identifies one row, and the break stops after the first match.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A987PrfUsrEmpCodigo = P00E82_A987PrfUsrEmpCodigo[0];
               A988PrfUsrPreferencia = P00E82_A988PrfUsrPreferencia[0];
               A491UsrCodigo = P00E82_A491UsrCodigo[0];
               A989PrfUsrConteudo = P00E82_A989PrfUsrConteudo[0];
               n989PrfUsrConteudo = P00E82_n989PrfUsrConteudo[0];
               // A stored null reaches here as whatever getLongVarchar returned; the null flag is
               // read but not used to change the result.
               AV9PrfUsrConteudo = A989PrfUsrConteudo;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // The read cursor is closed on both the found and not-found outcomes.
            pr_default.close(0);
         }
         else
         {
            // Only the multi-company preferences are parsed as JSON; any other number is saved as
            // raw text by the optimized group below.
            if ( ( AV8PrfUsrPreferencia == 1 ) || ( AV8PrfUsrPreferencia == 5 ) )
            {
               // The parsed collection is walked with the 1-based counter AV24GXV1, while AV22i
               // counts the items copied so far.
               AV15VariaveisGlobais_Empresas.FromJSonString(AV9PrfUsrConteudo, null);
               AV19auxVariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
               AV22i = 1;
               AV24GXV1 = 1;
               while ( AV24GXV1 <= AV15VariaveisGlobais_Empresas.Count )
               {
                  AV20item = ((SdtVariaveisGlobais_EmpresasItem)AV15VariaveisGlobais_Empresas.Item(AV24GXV1));
                  // AV22i starts at 1, so items 1 through 11 are copied and the twelfth triggers
                  // the break. A list of 15 items is saved with 11, a list of 3 keeps all 3, and
                  // an empty list saves an empty collection.
                  if ( AV22i <= 11 )
                  {
                     AV21auxItem = new SdtVariaveisGlobais_EmpresasItem(context);
                     AV21auxItem.gxTpr_Coddgisucursalempresa = AV20item.gxTpr_Coddgisucursalempresa;
                     AV21auxItem.gxTpr_Codigoempresa = AV20item.gxTpr_Codigoempresa;
                     AV21auxItem.gxTpr_Empambiente = AV20item.gxTpr_Empambiente;
                     AV21auxItem.gxTpr_Emprazsocial = AV20item.gxTpr_Emprazsocial;
                     AV21auxItem.gxTpr_Empsucstatus = AV20item.gxTpr_Empsucstatus;
                     AV21auxItem.gxTpr_Nomeempresa = AV20item.gxTpr_Nomeempresa;
                     AV21auxItem.gxTpr_Rucempresa = AV20item.gxTpr_Rucempresa;
                     // Only these seven properties are carried into the copy that is serialized
                     // and stored.
                     AV19auxVariaveisGlobais_Empresas.Add(AV21auxItem, 0);
                     AV22i = (short)(AV22i+1);
                  }
                  else
                  {
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
                  AV24GXV1 = (int)(AV24GXV1+1);
               }
               // AV25GXLvl54 records whether the locked select found the row, which decides
               // between UPDATE and INSERT.
               AV25GXLvl54 = 0;
               /* Using cursor P00E83 */
               pr_default.execute(1, new Object[] {AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
               // Cursor 1 reads WITH (UPDLOCK), so the row stays locked between this select and
               // the UPDATE that follows.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A987PrfUsrEmpCodigo = P00E83_A987PrfUsrEmpCodigo[0];
                  A988PrfUsrPreferencia = P00E83_A988PrfUsrPreferencia[0];
                  A491UsrCodigo = P00E83_A491UsrCodigo[0];
                  A989PrfUsrConteudo = P00E83_A989PrfUsrConteudo[0];
                  n989PrfUsrConteudo = P00E83_n989PrfUsrConteudo[0];
                  AV25GXLvl54 = 1;
                  // The trimmed list, not the caller's original JSON, becomes the stored content,
                  // and the null flag is cleared so a value is written.
                  A989PrfUsrConteudo = AV19auxVariaveisGlobais_Empresas.ToJSonString(false);
                  n989PrfUsrConteudo = false;
                  /* Using cursor P00E84 */
                  pr_default.execute(2, new Object[] {n989PrfUsrConteudo, A989PrfUsrConteudo, A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia});
                  pr_default.close(2);
                  // The smart cache for the table is marked as changed after each write, so cached
                  // reads of it are not reused.
                  pr_default.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(1);
               // No row matched the key, so a new row is inserted with the same trimmed content.
               if ( AV25GXLvl54 == 0 )
               {
                  A491UsrCodigo = AV12UsrCodigo;
                  A988PrfUsrPreferencia = AV8PrfUsrPreferencia;
                  A987PrfUsrEmpCodigo = AV11EmpCodigo;
                  A989PrfUsrConteudo = AV19auxVariaveisGlobais_Empresas.ToJSonString(false);
                  n989PrfUsrConteudo = false;
                  /* Using cursor P00E85 */
                  pr_default.execute(3, new Object[] {A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia, n989PrfUsrConteudo, A989PrfUsrConteudo});
                  pr_default.close(3);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
                  // A status of 1 on the insert sets Gx_err to 1 with the GXM_noupdate message;
                  // any other status clears both.
                  if ( (pr_default.getStatus(3) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
            else
            {
               /* Optimized group. */
               AV26GXLvl73 = 0;
               // The optimized group runs a single UPDATE with the caller's text instead of a
               // select-then-update pair.
               n989PrfUsrConteudo = false;
               /* Using cursor P00E86 */
               pr_default.execute(4, new Object[] {n989PrfUsrConteudo, AV9PrfUsrConteudo, AV12UsrCodigo, AV11EmpCodigo, AV8PrfUsrPreferencia});
               // A status of 101 from the UPDATE means no row matched; anything else counts as
               // updated.
               if ( (pr_default.getStatus(4) != 101) )
               {
                  AV26GXLvl73 = 1;
               }
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
               /* End optimized group. */
               if ( AV26GXLvl73 == 0 )
               {
                  // The fallback insert uses the same key values as the UPDATE and the raw text,
                  // not trimmed.
                  A491UsrCodigo = AV12UsrCodigo;
                  A988PrfUsrPreferencia = AV8PrfUsrPreferencia;
                  A987PrfUsrEmpCodigo = AV11EmpCodigo;
                  A989PrfUsrConteudo = AV9PrfUsrConteudo;
                  n989PrfUsrConteudo = false;
                  /* Using cursor P00E87 */
                  pr_default.execute(5, new Object[] {A491UsrCodigo, A987PrfUsrEmpCodigo, A988PrfUsrPreferencia, n989PrfUsrConteudo, A989PrfUsrConteudo});
                  pr_default.close(5);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC002Preferencias");
                  // Insert outcome is reported the same way as in the multi-company branch.
                  if ( (pr_default.getStatus(5) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         // The commit runs before cursors and connections close, so writes from either branch are
         // saved even when the context is shared.
         context.CommitDataStores("pnuc108",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The one-element arrays are result buffers that getResults fills per fetched row; their
      /// order must match the SELECT columns.
      /// </summary>
      public override void initialize( )
      {
         P00E82_A987PrfUsrEmpCodigo = new long[1] ;
         P00E82_A988PrfUsrPreferencia = new short[1] ;
         P00E82_A491UsrCodigo = new long[1] ;
         P00E82_A989PrfUsrConteudo = new string[] {""} ;
         P00E82_n989PrfUsrConteudo = new bool[] {false} ;
         A989PrfUsrConteudo = "";
         AV15VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
         AV19auxVariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
         AV20item = new SdtVariaveisGlobais_EmpresasItem(context);
         AV21auxItem = new SdtVariaveisGlobais_EmpresasItem(context);
         P00E83_A987PrfUsrEmpCodigo = new long[1] ;
         P00E83_A988PrfUsrPreferencia = new short[1] ;
         P00E83_A491UsrCodigo = new long[1] ;
         P00E83_A989PrfUsrConteudo = new string[] {""} ;
         P00E83_n989PrfUsrConteudo = new bool[] {false} ;
         Gx_emsg = "";
         // The buffer groups line up with cursor indexes: 0 and 1 are selects with buffers, and 2
         // to 5 are updates and inserts without results.
         pr_default = new DataStoreProvider(context, new pnuc108__default(),
            new Object[][] {
                new Object[] {
               P00E82_A987PrfUsrEmpCodigo, P00E82_A988PrfUsrPreferencia, P00E82_A491UsrCodigo, P00E82_A989PrfUsrConteudo, P00E82_n989PrfUsrConteudo
               }
               , new Object[] {
               P00E83_A987PrfUsrEmpCodigo, P00E83_A988PrfUsrPreferencia, P00E83_A491UsrCodigo, P00E83_A989PrfUsrConteudo, P00E83_n989PrfUsrConteudo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      private short AV8PrfUsrPreferencia ;
      private short A988PrfUsrPreferencia ;
      private short AV22i ;
      /// <summary>
      /// AV25GXLvl54 and AV26GXLvl73 hold 1 once their write found an existing row, and stay 0
      /// otherwise.
      /// </summary>
      private short AV25GXLvl54 ;
      private short AV26GXLvl73 ;
      private int AV24GXV1 ;
      private int GX_INS128 ;
      private long AV12UsrCodigo ;
      private long AV13pEmpCodigo ;
      private long AV11EmpCodigo ;
      private long A987PrfUsrEmpCodigo ;
      private long A491UsrCodigo ;
      private String Gx_emsg ;
      /// <summary>
      /// This flag is true when the stored content is null and is cleared before each write.
      /// </summary>
      private bool n989PrfUsrConteudo ;
      private String AV9PrfUsrConteudo ;
      private String A989PrfUsrConteudo ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private String aP3_PrfUsrConteudo ;
      /// <summary>
      /// pr_default runs every statement by the index used in getCursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] P00E82_A987PrfUsrEmpCodigo ;
      private short[] P00E82_A988PrfUsrPreferencia ;
      private long[] P00E82_A491UsrCodigo ;
      private String[] P00E82_A989PrfUsrConteudo ;
      private bool[] P00E82_n989PrfUsrConteudo ;
      private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV15VariaveisGlobais_Empresas ;
      private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV19auxVariaveisGlobais_Empresas ;
      private SdtVariaveisGlobais_EmpresasItem AV20item ;
      private SdtVariaveisGlobais_EmpresasItem AV21auxItem ;
      private long[] P00E83_A987PrfUsrEmpCodigo ;
      private short[] P00E83_A988PrfUsrPreferencia ;
      private long[] P00E83_A491UsrCodigo ;
      private String[] P00E83_A989PrfUsrConteudo ;
      private bool[] P00E83_n989PrfUsrConteudo ;
   }

   /// <summary>
   /// Defines and binds the six statements pnuc108 runs; parameter order in each ParDef list
   /// matches the Object[] passed to pr_default.execute.
   /// </summary>
   public class pnuc108__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array position is the cursor index, so adding or reordering entries would shift every
      /// pr_default.execute call in pnuc108.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// The definitions are static, so they are built once and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null check makes the build happen on first use only.
       if ( def == null )
       {
          Object[] prmP00E82;
          prmP00E82 = new Object[] {
          new ParDef("@AV12UsrCodigo",GXType.Int64,10,0) ,
          new ParDef("@AV11EmpCodigo",GXType.Int64,10,0) ,
          new ParDef("@AV8PrfUsrPreferencia",GXType.Int16,2,0)
          };
          Object[] prmP00E83;
          prmP00E83 = new Object[] {
          new ParDef("@AV12UsrCodigo",GXType.Int64,10,0) ,
          new ParDef("@AV11EmpCodigo",GXType.Int64,10,0) ,
          new ParDef("@AV8PrfUsrPreferencia",GXType.Int16,2,0)
          };
          Object[] prmP00E84;
          prmP00E84 = new Object[] {
          new ParDef("@PrfUsrConteudo",GXType.NText,2097152,0){Nullable=true} ,
          new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
          new ParDef("@PrfUsrEmpCodigo",GXType.Int64,10,0) ,
          new ParDef("@PrfUsrPreferencia",GXType.Int16,2,0)
          };
          Object[] prmP00E85;
          prmP00E85 = new Object[] {
          new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
          new ParDef("@PrfUsrEmpCodigo",GXType.Int64,10,0) ,
          new ParDef("@PrfUsrPreferencia",GXType.Int16,2,0) ,
          new ParDef("@PrfUsrConteudo",GXType.NText,2097152,0){Nullable=true}
          };
          Object[] prmP00E86;
          prmP00E86 = new Object[] {
          new ParDef("@PrfUsrConteudo",GXType.NText,2097152,0){Nullable=true} ,
          new ParDef("@AV12UsrCodigo",GXType.Int64,10,0) ,
          new ParDef("@AV11EmpCodigo",GXType.Int64,10,0) ,
          new ParDef("@AV8PrfUsrPreferencia",GXType.Int16,2,0)
          };
          Object[] prmP00E87;
          prmP00E87 = new Object[] {
          new ParDef("@UsrCodigo",GXType.Int64,10,0) ,
          new ParDef("@PrfUsrEmpCodigo",GXType.Int64,10,0) ,
          new ParDef("@PrfUsrPreferencia",GXType.Int16,2,0) ,
          new ParDef("@PrfUsrConteudo",GXType.NText,2097152,0){Nullable=true}
          };
          // Cursor 0 reads without locks; cursor 1 takes an update lock. UPDATE cursors 2 and 4
          // and INSERT cursors 3 and 5 list their parameters in the same order as their ParDef
          // arrays.
          def= new CursorDef[] {
              new CursorDef("P00E82", "SELECT [PrfUsrEmpCodigo], [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo] FROM [TNUC002Preferencias] WITH (NOLOCK) WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E82,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00E83", "SELECT [PrfUsrEmpCodigo], [PrfUsrPreferencia], [UsrCodigo], [PrfUsrConteudo] FROM [TNUC002Preferencias] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia ORDER BY [UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E83,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00E84", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @UsrCodigo AND [PrfUsrEmpCodigo] = @PrfUsrEmpCodigo AND [PrfUsrPreferencia] = @PrfUsrPreferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00E84)
             ,new CursorDef("P00E85", "INSERT INTO [TNUC002Preferencias]([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia], [PrfUsrConteudo]) VALUES(@UsrCodigo, @PrfUsrEmpCodigo, @PrfUsrPreferencia, @PrfUsrConteudo)", GxErrorMask.GX_NOMASK,prmP00E85)
             ,new CursorDef("P00E86", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @AV12UsrCodigo and [PrfUsrEmpCodigo] = @AV11EmpCodigo and [PrfUsrPreferencia] = @AV8PrfUsrPreferencia", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00E86)
             ,new CursorDef("P00E87", "INSERT INTO [TNUC002Preferencias]([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia], [PrfUsrConteudo]) VALUES(@UsrCodigo, @PrfUsrEmpCodigo, @PrfUsrPreferencia, @PrfUsrConteudo)", GxErrorMask.GX_NOMASK,prmP00E87)
          };
       }
    }

    /// <summary>
    /// Only the two select cursors return rows; the other indexes fall through the switch and fill
    /// nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns 1 to 4 are copied into the one-element buffers by SELECT position, and the
             // null flag for column 4 goes into the fifth buffer.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((String[]) buf[3])[0] = rslt.getLongVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((String[]) buf[3])[0] = rslt.getLongVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
       }
    }

 }

}
