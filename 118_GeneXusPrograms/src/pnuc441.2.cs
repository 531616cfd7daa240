/*
 * Syncs domain-name rows in table TNUC042 for one provider from a collection of items, according
 * to a mode string. In "INS" mode every item not flagged Excluir gets a fresh sequence number from
 * pnuc019 and is inserted. In "UPD" mode a first pass inserts only unflagged names not already
 * stored for the provider, and a second pass deletes the rows of flagged items. Any other mode
 * changes nothing but still commits and exits through cleanup. pnuc441__default supplies the five
 * SQL cursors that pr_default runs by index, so initialize must build pr_default before
 * executePrivate runs.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs {
   public class pnuc441 : GXProcedure {
      /// <summary>
      /// Standalone entry: creates and owns its own context and data stores, so IsMain is true and
      /// cleanup will close the connections.
      /// </summary>
      public pnuc441( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested call: shares the caller's context and leaves its connections open for the caller
      /// (IsMain false).
      /// </summary>
      public pnuc441( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_Gx_mode ,
                           long aP1_auxProvSequencial ,
                           GeneXus.Utils.GXBaseCollection<SdtSDTTNUC042_SDTTNUC042Item> aP2_SDTTNUC042 )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV10auxProvSequencial = aP1_auxProvSequencial;
         this.AV8SDTTNUC042 = aP2_SDTTNUC042;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs asynchronously on a separate instance with its own context, copying the submit
      /// settings from this one; the call returns as soon as the work item is queued.
      /// </summary>
      public void executeSubmit( string aP0_Gx_mode ,
                                 long aP1_auxProvSequencial ,
                                 GeneXus.Utils.GXBaseCollection<SdtSDTTNUC042_SDTTNUC042Item> aP2_SDTTNUC042 )
      {
         pnuc441 objpnuc441;
         objpnuc441 = new pnuc441();
         objpnuc441.Gx_mode = aP0_Gx_mode;
         objpnuc441.AV10auxProvSequencial = aP1_auxProvSequencial;
         objpnuc441.AV8SDTTNUC042 = aP2_SDTTNUC042;
         objpnuc441.context.SetSubmitInitialConfig(context);
         objpnuc441.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc441);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         // Any failure in the background run is written to the event log and then rethrown.
         try
         {
            ((pnuc441)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.54.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The mode is compared exactly, so "ins" or a padded value matches neither branch.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // The collection is 1-based; an empty collection skips the loop.
            AV16GXV1 = 1;
            while ( AV16GXV1 <= AV8SDTTNUC042.Count )
            {
               AV9SDTTNUC042_Item = ((SdtSDTTNUC042_SDTTNUC042Item)AV8SDTTNUC042.Item(AV16GXV1));
               if ( ! AV9SDTTNUC042_Item.gxTpr_Excluir )
               {
                  /* 'NEXTSEQ.NUC042' Routine */
                  GXt_int1 = AV11DomSequencial;
                  // pnuc019 returns the next TNUC042 key through the out parameter, replacing the
                  // seed copied from AV11DomSequencial; for example a returned 57 inserts (57,
                  // provider, trimmed name).
                  new pnuc019(context ).execute( "TNUC042", out  GXt_int1) ;
                  AV11DomSequencial = GXt_int1;
                  A1854DomSequencial = AV11DomSequencial;
                  A1844ProvSequencial = AV10auxProvSequencial;
                  A1855DomNome = StringUtil.Trim( AV9SDTTNUC042_Item.gxTpr_Domnome);
                  /* Using cursor P01162 */
                  pr_default.execute(0, new Object[] {A1854DomSequencial, A1844ProvSequencial, A1855DomNome});
                  pr_default.close(0);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC042");
                  // A status of 1 sets Gx_err and the GXM_noupdate message; because each item
                  // overwrites both, after the loop they only reflect the last insert attempted.
                  if ( (pr_default.getStatus(0) == 1) )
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
               AV16GXV1 = (int)(AV16GXV1+1);
            }
         }
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            AV17GXV2 = 1;
            while ( AV17GXV2 <= AV8SDTTNUC042.Count )
            {
               AV9SDTTNUC042_Item = ((SdtSDTTNUC042_SDTTNUC042Item)AV8SDTTNUC042.Item(AV17GXV2));
               if ( ! AV9SDTTNUC042_Item.gxTpr_Excluir )
               {
                  /* 'GETEXISTDOMINIO' Routine */
                  AV12isExistenteDominio = false;
                  /* Using cursor P01163 */
                  pr_default.execute(1, new Object[] {AV10auxProvSequencial, AV9SDTTNUC042_Item.gxTpr_Domnome});
                  // The break means at most one row is read; the loop only tests whether P01163
                  // found a row (status other than 101).
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A1855DomNome = P01163_A1855DomNome[0];
                     A1844ProvSequencial = P01163_A1844ProvSequencial[0];
                     A1854DomSequencial = P01163_A1854DomSequencial[0];
                     AV12isExistenteDominio = true;
                     break;
                  }
                  pr_default.close(1);
                  // P01163 compares upper-cased, trimmed names, so " Foo " matches a stored "FOO"
                  // and is not inserted again for this provider.
                  if ( ! AV12isExistenteDominio )
                  {
                     /* 'NEXTSEQ.NUC042' Routine */
                     GXt_int1 = AV11DomSequencial;
                     new pnuc019(context ).execute( "TNUC042", out  GXt_int1) ;
                     AV11DomSequencial = GXt_int1;
                     A1854DomSequencial = AV11DomSequencial;
                     A1844ProvSequencial = AV10auxProvSequencial;
                     A1855DomNome = StringUtil.Trim( AV9SDTTNUC042_Item.gxTpr_Domnome);
                     /* Using cursor P01164 */
                     pr_default.execute(2, new Object[] {A1854DomSequencial, A1844ProvSequencial, A1855DomNome});
                     pr_default.close(2);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC042");
                     if ( (pr_default.getStatus(2) == 1) )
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
               AV17GXV2 = (int)(AV17GXV2+1);
            }
            // Deletions run only after every insert pass has finished, and use each item's own
            // DomSequencia and Provsequencial rather than AV10auxProvSequencial.
            AV19GXV3 = 1;
            while ( AV19GXV3 <= AV8SDTTNUC042.Count )
            {
               AV9SDTTNUC042_Item = ((SdtSDTTNUC042_SDTTNUC042Item)AV8SDTTNUC042.Item(AV19GXV3));
               if ( AV9SDTTNUC042_Item.gxTpr_Excluir )
               {
                  /* Using cursor P01165 */
                  pr_default.execute(3, new Object[] {AV9SDTTNUC042_Item.gxTpr_Domsequencia, AV9SDTTNUC042_Item.gxTpr_Provsequencial});
                  // P01165 locks the matching row (UPDLOCK); if none is found, nothing is deleted
                  // for that item.
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A1844ProvSequencial = P01165_A1844ProvSequencial[0];
                     A1854DomSequencial = P01165_A1854DomSequencial[0];
                     /* Using cursor P01166 */
                     pr_default.execute(4, new Object[] {A1854DomSequencial});
                     pr_default.close(4);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC042");
                     break;
                  }
                  pr_default.close(3);
               }
               AV19GXV3 = (int)(AV19GXV3+1);
            }
         }
         cleanup();
      }

      /// <summary>
      /// Commits all work of this run, whichever mode ran, before closing cursors and, for a
      /// standalone instance, its connections.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc441",pr_default);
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
         // Buffers are one-element arrays because getResults writes each column to index 0.
         AV9SDTTNUC042_Item = new SdtSDTTNUC042_SDTTNUC042Item(context);
         A1855DomNome = "";
         Gx_emsg = "";
         scmdbuf = "";
         P01163_A1855DomNome = new String[] {""} ;
         P01163_A1844ProvSequencial = new long[1] ;
         P01163_A1854DomSequencial = new long[1] ;
         P01165_A1844ProvSequencial = new long[1] ;
         P01165_A1854DomSequencial = new long[1] ;
         // The buffer lists are positional: entry 1 receives P01163 columns and entry 3 P01165
         // columns; update cursors 0, 2 and 4 return nothing.
         pr_default = new DataStoreProvider(context, new pnuc441__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               P01163_A1855DomNome, P01163_A1844ProvSequencial, P01163_A1854DomSequencial
               }
               , new Object[] {
               },
               new Object[] {
               P01165_A1844ProvSequencial, P01165_A1854DomSequencial
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV16GXV1 ;
      private int GX_INS232 ;
      private int AV17GXV2 ;
      private int AV19GXV3 ;
      /// <summary>
      /// Provider key from the caller, used for every insert and for the existence lookup.
      /// </summary>
      private long AV10auxProvSequencial ;
      /// <summary>
      /// Last key obtained from pnuc019.
      /// </summary>
      private long AV11DomSequencial ;
      private long A1854DomSequencial ;
      private long A1844ProvSequencial ;
      private long GXt_int1 ;
      private String Gx_mode ;
      private String Gx_emsg ;
      private String scmdbuf ;
      /// <summary>
      /// Set only when P01163 returns a row for the current item; reset before each lookup.
      /// </summary>
      private bool AV12isExistenteDominio ;
      private String A1855DomNome ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffer for cursor 1, filled by pnuc441__default.getResults in SELECT column order.
      /// </summary>
      private String[] P01163_A1855DomNome ;
      private long[] P01163_A1844ProvSequencial ;
      private long[] P01163_A1854DomSequencial ;
      /// <summary>
      /// Row buffer for cursor 3, filled by pnuc441__default.getResults in SELECT column order.
      /// </summary>
      private long[] P01165_A1844ProvSequencial ;
      private long[] P01165_A1854DomSequencial ;
      /// <summary>
      /// Caller's items; the Excluir flag decides insert versus delete handling.
      /// </summary>
      private GeneXus.Utils.GXBaseCollection<SdtSDTTNUC042_SDTTNUC042Item> AV8SDTTNUC042 ;
      private SdtSDTTNUC042_SDTTNUC042Item AV9SDTTNUC042_Item ;
   }

   public class pnuc441__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the cursor definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array order fixes the cursor numbers used by pr_default.execute, getResults and
         // setParameters (0 to 4).
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    private void cursorDefinitions( )
    {
       // Built only on the first call; later calls reuse def.
       if ( def == null )
       {
          Object[] prmP01162;
          // Keys are bound as Decimal(10,0) and names as VarChar(120), matching the long and
          // string casts in setParameters.
          prmP01162 = new Object[] {
          new Object[] {"@DomSequencial",SqlDbType.Decimal,10,0} ,
          new Object[] {"@ProvSequencial",SqlDbType.Decimal,10,0} ,
          new Object[] {"@DomNome",SqlDbType.VarChar,120,0}
          };
          Object[] prmP01163;
          prmP01163 = new Object[] {
          new Object[] {"@AV10auxProvSequencial",SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV9SDTTNUC042_Item__Domnome",SqlDbType.VarChar,120,0}
          };
          Object[] prmP01164;
          prmP01164 = new Object[] {
          new Object[] {"@DomSequencial",SqlDbType.Decimal,10,0} ,
          new Object[] {"@ProvSequencial",SqlDbType.Decimal,10,0} ,
          new Object[] {"@DomNome",SqlDbType.VarChar,120,0}
          };
          Object[] prmP01165;
          prmP01165 = new Object[] {
          new Object[] {"@AV9SDTTN_1Domsequencia",SqlDbType.Decimal,10,0} ,
          new Object[] {"@AV9SDTTN_2Provsequencial",SqlDbType.Decimal,10,0}
          };
          Object[] prmP01166;
          prmP01166 = new Object[] {
          new Object[] {"@DomSequencial",SqlDbType.Decimal,10,0}
          };
          def= new CursorDef[] {
              new CursorDef("P01162", "INSERT INTO [TNUC042]([DomSequencial], [ProvSequencial], [DomNome]) VALUES(@DomSequencial, @ProvSequencial, @DomNome)", GxErrorMask.GX_NOMASK,prmP01162)
             ,new CursorDef("P01163", "SELECT TOP 1 [DomNome], [ProvSequencial], [DomSequencial] FROM [TNUC042] WITH (NOLOCK) WHERE ([ProvSequencial] = @AV10auxProvSequencial) AND (UPPER(RTRIM(LTRIM([DomNome]))) = UPPER(RTRIM(LTRIM(@AV9SDTTNUC042_Item__Domnome)))) ORDER BY [ProvSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, false, this,prmP01163,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01164", "INSERT INTO [TNUC042]([DomSequencial], [ProvSequencial], [DomNome]) VALUES(@DomSequencial, @ProvSequencial, @DomNome)", GxErrorMask.GX_NOMASK,prmP01164)
             ,new CursorDef("P01165", "SELECT TOP 1 [ProvSequencial], [DomSequencial] FROM [TNUC042] WITH (UPDLOCK) WHERE ([DomSequencial] = @AV9SDTTN_1Domsequencia) AND ([ProvSequencial] = @AV9SDTTN_2Provsequencial) ORDER BY [DomSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, false, this,prmP01165,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01166", "DELETE FROM [TNUC042]  WHERE [DomSequencial] = @DomSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND,prmP01166)
          };
       }
    }

    /// <summary>
    /// Copies the current row of a select cursor into the buffers registered for it in initialize;
    /// other cursor numbers are ignored.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns 1 to 3 of DomNome, ProvSequencial and DomSequencial go to buffers 0 to 2.
             case 1 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

    /// <summary>
    /// Binds the Object array given to pr_default.execute onto the statement in order; the casts
    /// assume the key arguments are long and the names string.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                return;
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                // The name is bound untrimmed; P01163 trims and upper-cases it in SQL.
                stmt.SetParameter(2, (String)parms[1]);
                return;
             case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                return;
             case 3 :
                // Binds the item's DomSequencia and Provsequencial for the locked lookup.
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
             case 4 :
                // Binds the DomSequencial read back by cursor 3.
                stmt.SetParameter(1, (long)parms[0]);
                return;
       }
    }
 }

}
