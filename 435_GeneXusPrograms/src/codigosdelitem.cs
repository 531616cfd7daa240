/*
 * Applies one change to an item's stored code rows for a company, chosen by the mode string: DLT,
 * UPD, INS, or any other value. execute copies the ref arguments into AV fields, runs initialize
 * to allocate the one-element result buffers and register them with the pr_default provider, runs
 * ExecutePrivate, then copies the AV fields back. That copy-back is how an INS returns its newly
 * assigned sequence number through aP2. ExecutePrivate drives pr_default cursors 0 to 7, marks the
 * TNUC019GTIN cache as updated after each write, and commits the Default store before cleanup
 * closes cursors and, for a standalone instance, connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public class codigosdelitem : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Per-row marker for the fallback branch. It is reset to 0 before each row and set to 1 once
      /// cursor 7 has run for that row, and only then does the commit for that row happen.
      /// </summary>
      private short GXT1HX5 ;
      private int GX_INS297 ;
      /// <summary>
      /// The caller's item code and sequence number. Both are copied back to the caller by execute.
      /// AV10CadIteGtinSeq is replaced by the value from pnuc095 in the INS branch, and that new
      /// value is what the caller receives.
      /// </summary>
      private long AV9CadIteCodigo ;
      private long AV10CadIteGtinSeq ;
      /// <summary>
      /// A-prefixed fields hold the key and values of the row being written. They are loaded from
      /// the fetched buffers (DLT, UPD, fallback) or from the caller's arguments (INS), and then
      /// passed as cursor parameters.
      /// </summary>
      private long A2272CadIteGtinSeq ;
      private long A541CadIteCodigo ;
      private long GXt_int1 ;
      private String AV8EmpRuc ;
      private String A156EmpRuc ;
      private String Gx_emsg ;
      /// <summary>
      /// Null indicators for the code and type columns, passed next to the values in UPD and INS.
      /// Both branches set them to false, so the caller's strings are always written as non-null
      /// values, empty ones included.
      /// </summary>
      private bool n2271CadIteGtinCod ;
      private bool n2270CadIteGtinTipo ;
      private String AV12CadIteGtinTipo ;
      private String AV13CadIteGtinCod ;
      /// <summary>
      /// Selects the branch in ExecutePrivate. The exact strings "DLT", "UPD" and "INS" pick those
      /// branches, and every other value, including an empty one, falls through to the loop over
      /// cursor 6.
      /// </summary>
      private String AV11modo ;
      private String A2271CadIteGtinCod ;
      private String A2270CadIteGtinTipo ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private long aP1_CadIteCodigo ;
      private long aP2_CadIteGtinSeq ;
      private String aP3_CadIteGtinTipo ;
      private String aP4_CadIteGtinCod ;
      private String aP5_modo ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that pr_default fills on each fetch of cursor 0. Their order must match
      /// the entry registered at position 0 in initialize, because the provider writes each result
      /// column into the array at the same position.
      /// </summary>
      private long[] P01HX2_A2272CadIteGtinSeq ;
      private long[] P01HX2_A541CadIteCodigo ;
      private String[] P01HX2_A156EmpRuc ;
      /// <summary>
      /// Result buffers for cursor 2, the UPD read. They include the null flags for the code and
      /// type columns, in the order registered at position 2 in initialize.
      /// </summary>
      private long[] P01HX4_A2272CadIteGtinSeq ;
      private long[] P01HX4_A541CadIteCodigo ;
      private String[] P01HX4_A156EmpRuc ;
      private String[] P01HX4_A2271CadIteGtinCod ;
      private bool[] P01HX4_n2271CadIteGtinCod ;
      private String[] P01HX4_A2270CadIteGtinTipo ;
      private bool[] P01HX4_n2270CadIteGtinTipo ;
      /// <summary>
      /// Result buffers for cursor 6, the fallback read over all rows of a company and item. They
      /// are registered at position 6 in initialize.
      /// </summary>
      private long[] P01HX8_A541CadIteCodigo ;
      private String[] P01HX8_A156EmpRuc ;
      private long[] P01HX8_A2272CadIteGtinSeq ;
      private IDataStoreProvider pr_logs ;
      /// <summary>
      /// O Objeto codigosdelitem expoe a seguinte funcionalidade:\N\N * exclui ou altera um código existente\N * inclui um novo código para um item\N 
      /// </summary>
      public codigosdelitem( )
      {
         // Standalone construction: this instance builds its own context and loads the data
         // stores. IsMain is true, so cleanup also closes the connections.
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore( "Logs") ;
         dsDefault = context.GetDataStore( "Default") ;
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Construction inside a caller's context, as renvivel068 does. IsMain is false, so cleanup
      /// commits and closes cursors but leaves the shared connections open for the caller.
      /// </summary>
      public codigosdelitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore( "Logs") ;
         dsDefault = context.GetDataStore( "Default") ;
      }

      /// <summary>
      /// Entry point for callers. The five ref arguments carry values in and are overwritten on
      /// return. aP0_EmpRuc is input only.
      /// </summary>
      public void execute( String aP0_EmpRuc ,
                           ref long aP1_CadIteCodigo ,
                           ref long aP2_CadIteGtinSeq ,
                           ref String aP3_CadIteGtinTipo ,
                           ref String aP4_CadIteGtinCod ,
                           ref String aP5_modo )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9CadIteCodigo = aP1_CadIteCodigo;
         this.AV10CadIteGtinSeq = aP2_CadIteGtinSeq;
         this.AV12CadIteGtinTipo = aP3_CadIteGtinTipo;
         this.AV13CadIteGtinCod = aP4_CadIteGtinCod;
         this.AV11modo = aP5_modo;
         // initialize must run before ExecutePrivate because it creates pr_default and the buffers
         // the cursors fill. Calling ExecutePrivate without it would find pr_default unset.
         initialize();
         ExecutePrivate();
         // Copy-back happens after ExecutePrivate, which ends in cleanup. Any change made to the
         // AV fields during the run, such as the INS sequence number, reaches the caller here.
         aP1_CadIteCodigo=this.AV9CadIteCodigo;
         aP2_CadIteGtinSeq=this.AV10CadIteGtinSeq;
         aP3_CadIteGtinTipo=this.AV12CadIteGtinTipo;
         aP4_CadIteGtinCod=this.AV13CadIteGtinCod;
         aP5_modo=this.AV11modo;
      }

      /// <summary>
      /// Variant that returns the mode string as a value. It forwards to execute with the aP5_modo
      /// field as the mode argument and returns AV11modo after the run.
      /// </summary>
      public String executeUdp( String aP0_EmpRuc ,
                                ref long aP1_CadIteCodigo ,
                                ref long aP2_CadIteGtinSeq ,
                                ref String aP3_CadIteGtinTipo ,
                                ref String aP4_CadIteGtinCod )
      {
         execute(aP0_EmpRuc, ref aP1_CadIteCodigo, ref aP2_CadIteGtinSeq, ref aP3_CadIteGtinTipo, ref aP4_CadIteGtinCod, ref aP5_modo);
         return AV11modo ;
      }

      /// <summary>
      /// Loads the same AV fields as execute but hands control to SubmitImpl from the base class
      /// instead of calling initialize and ExecutePrivate here. The arguments are copied back as
      /// soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( String aP0_EmpRuc ,
                                 ref long aP1_CadIteCodigo ,
                                 ref long aP2_CadIteGtinSeq ,
                                 ref String aP3_CadIteGtinTipo ,
                                 ref String aP4_CadIteGtinCod ,
                                 ref String aP5_modo )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV9CadIteCodigo = aP1_CadIteCodigo;
         this.AV10CadIteGtinSeq = aP2_CadIteGtinSeq;
         this.AV12CadIteGtinTipo = aP3_CadIteGtinTipo;
         this.AV13CadIteGtinCod = aP4_CadIteGtinCod;
         this.AV11modo = aP5_modo;
         SubmitImpl();
         aP1_CadIteCodigo=this.AV9CadIteCodigo;
         aP2_CadIteGtinSeq=this.AV10CadIteGtinSeq;
         aP3_CadIteGtinTipo=this.AV12CadIteGtinTipo;
         aP4_CadIteGtinCod=this.AV13CadIteGtinCod;
         aP5_modo=this.AV11modo;
      }

      /// <summary>
      /// Runs exactly one of four branches picked by AV11modo. Each branch passes the company, item
      /// code and, where needed, sequence number to pr_default cursors, marks the TNUC019GTIN cache
      /// as updated, and falls through to the final commit and cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // DLT branch. Cursor 0 is opened with the caller's company, item code and sequence
         // number, and cursor 1 is then run with the key read back from the first matching row.
         if ( StringUtil.StrCmp(AV11modo, "DLT") == 0 )
         {
            /* Using cursor P01HX2 */
            pr_default.execute(0, new Object[] {AV8EmpRuc, AV9CadIteCodigo, AV10CadIteGtinSeq});
            // The loop stops when cursor 0 reports status 101, and the break below ends it after
            // the first row. So at most one row is handled, and no matching row means cursor 1
            // never runs.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // The key passed to cursor 1 is taken from the fetched row, not from the caller's
               // arguments. Cursor 1 therefore receives the values as stored.
               A2272CadIteGtinSeq = P01HX2_A2272CadIteGtinSeq[0] ;
               A541CadIteCodigo = P01HX2_A541CadIteCodigo[0] ;
               A156EmpRuc = P01HX2_A156EmpRuc[0] ;
               /* Using cursor P01HX3 */
               pr_default.execute(1, new Object[] {A156EmpRuc, A541CadIteCodigo, A2272CadIteGtinSeq});
               pr_default.close(1);
               // Marks the cached data for TNUC019GTIN as updated so cached reads of that table
               // are refreshed after this write.
               pr_default.SmartCacheProvider.SetUpdated("TNUC019GTIN") ;
               break;
            }
            pr_default.close(0);
         }
         else
         {
            // UPD branch. It reads the row matching company, item code and sequence number with
            // cursor 2, then writes the caller's type and code to it with cursor 3.
            if ( StringUtil.StrCmp(AV11modo, "UPD") == 0 )
            {
               /* Using cursor P01HX4 */
               pr_default.execute(2, new Object[] {AV8EmpRuc, AV9CadIteCodigo, AV10CadIteGtinSeq});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A2272CadIteGtinSeq = P01HX4_A2272CadIteGtinSeq[0] ;
                  A541CadIteCodigo = P01HX4_A541CadIteCodigo[0] ;
                  A156EmpRuc = P01HX4_A156EmpRuc[0] ;
                  // The stored code and type are fetched with the row, but the next lines
                  // overwrite them with the caller's values before cursor 3 runs. Only the fetched
                  // key fields reach the write unchanged.
                  A2271CadIteGtinCod = P01HX4_A2271CadIteGtinCod[0] ;
                  n2271CadIteGtinCod = P01HX4_n2271CadIteGtinCod[0] ;
                  A2270CadIteGtinTipo = P01HX4_A2270CadIteGtinTipo[0] ;
                  n2270CadIteGtinTipo = P01HX4_n2270CadIteGtinTipo[0] ;
                  // The caller's code and type replace the fetched values, and both null flags are
                  // cleared. Cursor 3 therefore writes the caller's strings as non-null values.
                  A2271CadIteGtinCod = AV13CadIteGtinCod;
                  n2271CadIteGtinCod = false;
                  A2270CadIteGtinTipo = AV12CadIteGtinTipo;
                  n2270CadIteGtinTipo = false;
                  /* Using cursor P01HX5 */
                  pr_default.execute(3, new Object[] {n2271CadIteGtinCod, A2271CadIteGtinCod, n2270CadIteGtinTipo, A2270CadIteGtinTipo, A156EmpRuc, A541CadIteCodigo, A2272CadIteGtinSeq});
                  pr_default.close(3);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC019GTIN") ;
                  // Only the first matching row is updated. With no match, status 101 ends the
                  // loop at once and nothing is written.
                  break;
               }
               pr_default.close(2);
            }
            else
            {
               // INS branch. A new sequence number is drawn from pnuc095, a row is built from the
               // caller's arguments plus that number, and the row is written with cursor 5.
               if ( StringUtil.StrCmp(AV11modo, "INS") == 0 )
               {
                  // GXt_int1 is passed as an out argument, so the value seeded here is replaced by
                  // whatever pnuc095 returns for the table name and company.
                  GXt_int1 = AV10CadIteGtinSeq ;
                  new pnuc095(context ).execute( "TNUC019CadIteGtin", AV8EmpRuc, out  GXt_int1) ;
                  // The new sequence number is stored in AV10CadIteGtinSeq, so execute returns it
                  // to the caller through aP2. renvivel068 keeps it to target a later DLT.
                  AV10CadIteGtinSeq = GXt_int1 ;
                  A156EmpRuc = AV8EmpRuc;
                  A541CadIteCodigo = AV9CadIteCodigo;
                  A2272CadIteGtinSeq = AV10CadIteGtinSeq;
                  A2271CadIteGtinCod = AV13CadIteGtinCod;
                  n2271CadIteGtinCod = false;
                  A2270CadIteGtinTipo = AV12CadIteGtinTipo;
                  n2270CadIteGtinTipo = false;
                  /* Using cursor P01HX7 */
                  pr_default.execute(5, new Object[] {A156EmpRuc, A541CadIteCodigo, A2272CadIteGtinSeq, n2270CadIteGtinTipo, A2270CadIteGtinTipo, n2271CadIteGtinCod, A2271CadIteGtinCod});
                  // The cursor is closed before its status is checked on the next lines. The
                  // status read there is the one left by the insert.
                  pr_default.close(5);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC019GTIN") ;
                  // Status 1 from the insert cursor is treated as a failed write: Gx_err is set to
                  // 1 with the GXM_noupdate message. Any other status clears both.
                  if ( (pr_default.getStatus(5) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
               else
               {
                  /* Using cursor P01HX8 */
                  pr_default.execute(6, new Object[] {AV8EmpRuc, AV9CadIteCodigo});
                  // Fallback branch for any other mode. Cursor 6 walks every row of the company
                  // and item code, and cursor 7 runs once per row with that row's key, followed by
                  // a commit for each row.
                  while ( (pr_default.getStatus(6) != 101) )
                  {
                     GXT1HX5 = 0 ;
                     A541CadIteCodigo = P01HX8_A541CadIteCodigo[0] ;
                     A156EmpRuc = P01HX8_A156EmpRuc[0] ;
                     A2272CadIteGtinSeq = P01HX8_A2272CadIteGtinSeq[0] ;
                     /* Using cursor P01HX9 */
                     pr_default.execute(7, new Object[] {A156EmpRuc, A541CadIteCodigo, A2272CadIteGtinSeq});
                     // Cursor 7 is closed right after each call, so the next row reopens it with
                     // new parameters.
                     pr_default.close(7);
                     pr_default.SmartCacheProvider.SetUpdated("TNUC019GTIN") ;
                     GXT1HX5 = 1 ;
                     if ( GXT1HX5 == 1 )
                     {
                        // Commits after each row, so rows handled before an error in a later row
                        // stay committed.
                        context.CommitDataStores( "codigosdelitem",pr_default);
                     }
                     // Advances cursor 6. The loop ends when it reports status 101 after the last
                     // row.
                     pr_default.readNext(6);
                  }
                  pr_default.close(6);
               }
            }
         }
         // Commits whatever the chosen branch wrote, then cleanup commits again and closes
         // cursors. For a standalone instance cleanup also closes connections.
         context.CommitDataStores( "codigosdelitem",pr_default);
         cleanup();
      }

      /// <summary>
      /// Shared teardown: commit, close all cursors, close connections only when this instance
      /// opened its own context, then ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "codigosdelitem",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates each one-element result buffer and then builds the providers. The arrays must
      /// exist before pr_default is constructed, because their references are handed to it here.
      /// </summary>
      public override void initialize( )
      {
         P01HX2_A2272CadIteGtinSeq = new long[1] ;
         P01HX2_A541CadIteCodigo = new long[1] ;
         P01HX2_A156EmpRuc = new String[] {""} ;
         A156EmpRuc = "";
         P01HX4_A2272CadIteGtinSeq = new long[1] ;
         P01HX4_A541CadIteCodigo = new long[1] ;
         P01HX4_A156EmpRuc = new String[] {""} ;
         P01HX4_A2271CadIteGtinCod = new String[] {""} ;
         P01HX4_n2271CadIteGtinCod = new bool[] {false} ;
         P01HX4_A2270CadIteGtinTipo = new String[] {""} ;
         P01HX4_n2270CadIteGtinTipo = new bool[] {false} ;
         A2271CadIteGtinCod = "";
         A2270CadIteGtinTipo = "";
         Gx_emsg = "";
         P01HX8_A541CadIteCodigo = new long[1] ;
         P01HX8_A156EmpRuc = new String[] {""} ;
         P01HX8_A2272CadIteGtinSeq = new long[1] ;
         // The Logs store helper defines no cursors, so pr_logs gets an empty buffer list.
         pr_logs = new DataStoreProvider(context, new codigosdelitem__logs(),
            new Object[][] {
            }
         );
         // Each inner array is the buffer set for the cursor with the same index. Position 0 holds
         // cursor 0's buffers (P01HX2), 2 holds cursor 2's (P01HX4) and 6 holds cursor 6's
         // (P01HX8). The write cursors 1, 3, 5 and 7 return no columns, and position 4 is empty.
         // Shifting an entry would make a cursor fill the wrong arrays.
         pr_default = new DataStoreProvider(context, new codigosdelitem__default(),
            new Object[][] {
                new Object[] {
               P01HX2_A2272CadIteGtinSeq, P01HX2_A541CadIteCodigo, P01HX2_A156EmpRuc
               }
               , new Object[] {
               }
               , new Object[] {
               P01HX4_A2272CadIteGtinSeq, P01HX4_A541CadIteCodigo, P01HX4_A156EmpRuc, P01HX4_A2271CadIteGtinCod, P01HX4_n2271CadIteGtinCod, P01HX4_A2270CadIteGtinTipo, P01HX4_n2270CadIteGtinTipo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01HX8_A541CadIteCodigo, P01HX8_A156EmpRuc, P01HX8_A2272CadIteGtinSeq
               }
               , new Object[] {
               }
            }
         );
      }

   }

   /// <summary>
   /// Data store helper for the Logs store. It defines no cursors, returns an empty cursor list and
   /// reports "LOGS" as its data store name.
   /// </summary>
   public class codigosdelitem__logs : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {  };
      }

      private void cursorDefinitions( )
      {
         // The definitions are static, so the empty array is built once and shared by every
         // instance of this helper.
         if ( def == null )
         {
            def = new CursorDef[] {  };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "LOGS";
      }

      /// <summary>
      /// Explicit interface implementation that forwards parameter setting to the base helper.
      /// </summary>
      void IDataStoreHelper.setParameters(int a, IFieldSetter b, object[] c) => base.setParameters(a , b , c);
      public codigosdelitem__logs( )
      {
      }
   }

}
