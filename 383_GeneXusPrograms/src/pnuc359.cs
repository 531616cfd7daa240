/*
 * Updates one column of a single TCFE002 row, found by company code and lot code, and the action
 * code picks the column: 1 sets LotSituacao, 2 LotDtaHoraConsulta, 3 LotIDRespuesta and 4
 * LotToken. For the chosen action, ExecutePrivate opens a TOP 1 SELECT with UPDLOCK on the key
 * pair, copies the fetched key into the A-fields, replaces the column value with the matching
 * input, and issues an UPDATE on the same key. pnuc359__default defines the cursors by index, and
 * its getResults copies fetched columns into the buffers that initialize registers with the
 * provider. cleanup then commits and closes connections only when this procedure created its own
 * context. Any other action value, or a key with no row, changes nothing but still reaches the
 * commit.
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
   /// Each call takes all seven inputs, but only the one matching the action code is written; the
   /// other value inputs are ignored.
   /// </summary>
   public class pnuc359 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
      /// closes the connections at the end.
      /// </summary>
      public pnuc359( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so cleanup commits but leaves the
      /// caller's connections open.
      /// </summary>
      public pnuc359( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// initialize must run before ExecutePrivate because it creates the fetch buffers and
      /// pr_default that every cursor call uses.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           long aP1_LotCodigo ,
                           short aP2_LotSituacao ,
                           DateTime aP3_LotDtaHoraConsulta ,
                           long aP4_LotIdRespuesta ,
                           string aP5_LotToken ,
                           short aP6_Acao )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV19LotCodigo = aP1_LotCodigo;
         this.AV20LotSituacao = aP2_LotSituacao;
         this.AV22LotDtaHoraConsulta = aP3_LotDtaHoraConsulta;
         this.AV23LotIdRespuesta = aP4_LotIdRespuesta;
         this.AV25LotToken = aP5_LotToken;
         this.AV21Acao = aP6_Acao;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Copies the same inputs as execute, but runs through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 long aP1_LotCodigo ,
                                 short aP2_LotSituacao ,
                                 DateTime aP3_LotDtaHoraConsulta ,
                                 long aP4_LotIdRespuesta ,
                                 string aP5_LotToken ,
                                 short aP6_Acao )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV19LotCodigo = aP1_LotCodigo;
         this.AV20LotSituacao = aP2_LotSituacao;
         this.AV22LotDtaHoraConsulta = aP3_LotDtaHoraConsulta;
         this.AV23LotIdRespuesta = aP4_LotIdRespuesta;
         this.AV25LotToken = aP5_LotToken;
         this.AV21Acao = aP6_Acao;
         SubmitImpl();
      }

      /// <summary>
      /// Each action uses a pair of cursor indexes, a locking read and then an update: action 1
      /// uses 0 and 1, action 2 uses 3 and 4, action 3 uses 6 and 7, and action 4 uses 9 and 10.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P00WE2 */
         if ( AV21Acao == 1 )
         {
            // Status 101 means no row was fetched. For example, company 5 with lot 12 absent from
            // TCFE002 skips the loop, and no UPDATE is issued.
            pr_default.execute(0, new Object[] {AV9EmpCodigo, AV19LotCodigo});
            while ( (pr_default.getStatus(0) != 101) )
            {
               A133LotCodigo = P00WE2_A133LotCodigo[0];
               A1EmpCodigo = P00WE2_A1EmpCodigo[0];
               A136LotSituacao = P00WE2_A136LotSituacao[0];
               // The fetched value is overwritten at once; the read only confirms that the row
               // exists and locks it before the write.
               A136LotSituacao = AV20LotSituacao;
               /* Using cursor P00WE3 */
               pr_default.execute(1, new Object[] {A136LotSituacao, A1EmpCodigo, A133LotCodigo});
               // The update cursor runs once per call, so it is closed immediately rather than at
               // cleanup.
               pr_default.close(1);
               // Flags TCFE002 as changed in the smart cache provider, so cached reads of that
               // table do not outlive this write.
               pr_default.SmartCacheProvider.SetUpdated("TCFE002");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closing the read cursor does not end the transaction; the UPDLOCK taken by the
            // SELECT lasts until the commit in cleanup.
            pr_default.close(0);
         }
         else
         {
            if ( AV21Acao == 2 )
            {
               /* Using cursor P00WE5 */
               pr_default.execute(3, new Object[] {AV9EmpCodigo, AV19LotCodigo});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A133LotCodigo = P00WE5_A133LotCodigo[0];
                  A1EmpCodigo = P00WE5_A1EmpCodigo[0];
                  A138LotDtaHoraConsulta = P00WE5_A138LotDtaHoraConsulta[0];
                  // Same pattern as action 1, with the consult date-time from the caller written
                  // through cursor 4.
                  A138LotDtaHoraConsulta = AV22LotDtaHoraConsulta;
                  /* Using cursor P00WE6 */
                  pr_default.execute(4, new Object[] {A138LotDtaHoraConsulta, A1EmpCodigo, A133LotCodigo});
                  pr_default.close(4);
                  pr_default.SmartCacheProvider.SetUpdated("TCFE002");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(3);
            }
            else
            {
               if ( AV21Acao == 3 )
               {
                  /* Using cursor P00WE8 */
                  pr_default.execute(6, new Object[] {AV9EmpCodigo, AV19LotCodigo});
                  while ( (pr_default.getStatus(6) != 101) )
                  {
                     A133LotCodigo = P00WE8_A133LotCodigo[0];
                     A1EmpCodigo = P00WE8_A1EmpCodigo[0];
                     A134LotIDRespuesta = P00WE8_A134LotIDRespuesta[0];
                     // Same pattern, writing the long response id through cursor 7.
                     A134LotIDRespuesta = AV23LotIdRespuesta;
                     /* Using cursor P00WE9 */
                     pr_default.execute(7, new Object[] {A134LotIDRespuesta, A1EmpCodigo, A133LotCodigo});
                     pr_default.close(7);
                     pr_default.SmartCacheProvider.SetUpdated("TCFE002");
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(6);
               }
               else
               {
                  if ( AV21Acao == 4 )
                  {
                     /* Using cursor P00WE11 */
                     pr_default.execute(9, new Object[] {AV9EmpCodigo, AV19LotCodigo});
                     while ( (pr_default.getStatus(9) != 101) )
                     {
                        A133LotCodigo = P00WE11_A133LotCodigo[0];
                        A1EmpCodigo = P00WE11_A1EmpCodigo[0];
                        A137LotToken = P00WE11_A137LotToken[0];
                        // Same pattern, writing the token string through cursor 10. Its parameter
                        // is declared as LongVarChar with length 500000.
                        A137LotToken = AV25LotToken;
                        /* Using cursor P00WE12 */
                        pr_default.execute(10, new Object[] {A137LotToken, A1EmpCodigo, A133LotCodigo});
                        pr_default.close(10);
                        pr_default.SmartCacheProvider.SetUpdated("TCFE002");
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(9);
                  }
               }
            }
         }
         // Reached on every path, including an action code outside 1 to 4, so cleanup always runs
         // once.
         cleanup();
      }

      public override void cleanup( )
      {
         // The commit comes first so that the UPDATE is made durable and the transaction holding
         // the row lock ends before the cursors and connections close.
         this.context.CommitDataStores("pnuc359",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each buffer is a one-element array that getResults writes into slot 0. The outer
      /// Object[][] is indexed by cursor number, so entry n must line up with def[n] in the helper.
      /// Update cursors return no rows and get empty entries.
      /// </summary>
      public override void initialize( )
      {
         P00WE2_A133LotCodigo = new long[1] ;
         P00WE2_A1EmpCodigo = new long[1] ;
         P00WE2_A136LotSituacao = new short[1] ;
         P00WE5_A133LotCodigo = new long[1] ;
         P00WE5_A1EmpCodigo = new long[1] ;
         // Starts at DateTime.MinValue so the field holds a defined value before a row is read.
         P00WE5_A138LotDtaHoraConsulta = new DateTime[] {DateTime.MinValue} ;
         A138LotDtaHoraConsulta = (DateTime)(DateTime.MinValue);
         P00WE8_A133LotCodigo = new long[1] ;
         P00WE8_A1EmpCodigo = new long[1] ;
         P00WE8_A134LotIDRespuesta = new long[1] ;
         P00WE11_A133LotCodigo = new long[1] ;
         P00WE11_A1EmpCodigo = new long[1] ;
         P00WE11_A137LotToken = new string[] {""} ;
         A137LotToken = "";
         pr_default = new DataStoreProvider(context, new pnuc359__default(),
            new Object[][] {
                new Object[] {
               P00WE2_A133LotCodigo, P00WE2_A1EmpCodigo, P00WE2_A136LotSituacao
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00WE5_A133LotCodigo, P00WE5_A1EmpCodigo, P00WE5_A138LotDtaHoraConsulta
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00WE8_A133LotCodigo, P00WE8_A1EmpCodigo, P00WE8_A134LotIDRespuesta
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00WE11_A133LotCodigo, P00WE11_A1EmpCodigo, P00WE11_A137LotToken
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// AV-prefixed fields hold the caller's inputs, and A-prefixed fields hold the current row's
      /// values that are passed to the UPDATE.
      /// </summary>
      private short AV20LotSituacao ;
      private short AV21Acao ;
      private short A136LotSituacao ;
      private long AV9EmpCodigo ;
      private long AV19LotCodigo ;
      private long AV23LotIdRespuesta ;
      private long A133LotCodigo ;
      private long A1EmpCodigo ;
      private long A134LotIDRespuesta ;
      private DateTime AV22LotDtaHoraConsulta ;
      private DateTime A138LotDtaHoraConsulta ;
      private string AV25LotToken ;
      private string A137LotToken ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers filled by pnuc359__default.getResults. Their order within each group matches
      /// the SELECT column order: LotCodigo, EmpCodigo, then the changed column.
      /// </summary>
      private long[] P00WE2_A133LotCodigo ;
      private long[] P00WE2_A1EmpCodigo ;
      private short[] P00WE2_A136LotSituacao ;
      private long[] P00WE5_A133LotCodigo ;
      private long[] P00WE5_A1EmpCodigo ;
      private DateTime[] P00WE5_A138LotDtaHoraConsulta ;
      private long[] P00WE8_A133LotCodigo ;
      private long[] P00WE8_A1EmpCodigo ;
      private long[] P00WE8_A134LotIDRespuesta ;
      private long[] P00WE11_A133LotCodigo ;
      private long[] P00WE11_A1EmpCodigo ;
      private string[] P00WE11_A137LotToken ;
   }

   /// <summary>
   /// Supplies the SQL, parameter layouts and result mapping for the cursor indexes that pnuc359
   /// passes to pr_default.
   /// </summary>
   public class pnuc359__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// An entry's position in this array is the index passed to pr_default.execute and close.
      /// ForEachCursor wraps the SELECTs, and UpdateCursor wraps the UPDATEs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11]) };
      }

      /// <summary>
      /// Static, so it is built on the first getCursors call and shared by every later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00WE2;
            // Parameter order must match the Object[] passed to execute, here {AV9EmpCodigo,
            // AV19LotCodigo}. Int64 is declared with precision 10.
            prmP00WE2 = new Object[] {
            new ParDef("@AV9EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV19LotCodigo",GXType.Int64,10,0)
            };
            Object[] prmP00WE3;
            // The new value comes first and the key pair after it, matching execute(1,
            // {A136LotSituacao, A1EmpCodigo, A133LotCodigo}). Every UPDATE layout below follows
            // this order.
            prmP00WE3 = new Object[] {
            new ParDef("@LotSituacao",GXType.Int16,2,0) ,
            new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@LotCodigo",GXType.Int64,10,0)
            };
            Object[] prmP00WE4;
            prmP00WE4 = new Object[] {
            new ParDef("@LotSituacao",GXType.Int16,2,0) ,
            new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@LotCodigo",GXType.Int64,10,0)
            };
            Object[] prmP00WE5;
            prmP00WE5 = new Object[] {
            new ParDef("@AV9EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV19LotCodigo",GXType.Int64,10,0)
            };
            Object[] prmP00WE6;
            // The date-time parameter is declared with 8,8 as its size arguments.
            prmP00WE6 = new Object[] {
            new ParDef("@LotDtaHoraConsulta",GXType.DateTime,8,8) ,
            new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@LotCodigo",GXType.Int64,10,0)
            };
            Object[] prmP00WE7;
            prmP00WE7 = new Object[] {
            new ParDef("@LotDtaHoraConsulta",GXType.DateTime,8,8) ,
            new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@LotCodigo",GXType.Int64,10,0)
            };
            Object[] prmP00WE8;
            prmP00WE8 = new Object[] {
            new ParDef("@AV9EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV19LotCodigo",GXType.Int64,10,0)
            };
            Object[] prmP00WE9;
            prmP00WE9 = new Object[] {
            new ParDef("@LotIDRespuesta",GXType.Int64,10,0) ,
            new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@LotCodigo",GXType.Int64,10,0)
            };
            Object[] prmP00WE10;
            prmP00WE10 = new Object[] {
            new ParDef("@LotIDRespuesta",GXType.Int64,10,0) ,
            new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@LotCodigo",GXType.Int64,10,0)
            };
            Object[] prmP00WE11;
            prmP00WE11 = new Object[] {
            new ParDef("@AV9EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV19LotCodigo",GXType.Int64,10,0)
            };
            Object[] prmP00WE12;
            prmP00WE12 = new Object[] {
            new ParDef("@LotToken",GXType.LongVarChar,500000,0) ,
            new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@LotCodigo",GXType.Int64,10,0)
            };
            Object[] prmP00WE13;
            prmP00WE13 = new Object[] {
            new ParDef("@LotToken",GXType.LongVarChar,500000,0) ,
            new ParDef("@EmpCodigo",GXType.Int64,10,0) ,
            new ParDef("@LotCodigo",GXType.Int64,10,0)
            };
            // Each SELECT filters on both key columns and takes UPDLOCK so the row stays locked
            // for the UPDATE that follows. Each UPDATE matches the same EmpCodigo and LotCodigo
            // pair, so it touches only the row that was read.
            def= new CursorDef[] {
                new CursorDef("P00WE2", "SELECT TOP 1 [LotCodigo], [EmpCodigo], [LotSituacao] FROM [TCFE002] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo and [LotCodigo] = @AV19LotCodigo ORDER BY [EmpCodigo], [LotCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WE2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00WE3", "UPDATE [TCFE002] SET [LotSituacao]=@LotSituacao  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WE3)
               ,new CursorDef("P00WE4", "UPDATE [TCFE002] SET [LotSituacao]=@LotSituacao  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WE4)
               ,new CursorDef("P00WE5", "SELECT TOP 1 [LotCodigo], [EmpCodigo], [LotDtaHoraConsulta] FROM [TCFE002] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo and [LotCodigo] = @AV19LotCodigo ORDER BY [EmpCodigo], [LotCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WE5,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00WE6", "UPDATE [TCFE002] SET [LotDtaHoraConsulta]=@LotDtaHoraConsulta  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WE6)
               ,new CursorDef("P00WE7", "UPDATE [TCFE002] SET [LotDtaHoraConsulta]=@LotDtaHoraConsulta  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WE7)
               ,new CursorDef("P00WE8", "SELECT TOP 1 [LotCodigo], [EmpCodigo], [LotIDRespuesta] FROM [TCFE002] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo and [LotCodigo] = @AV19LotCodigo ORDER BY [EmpCodigo], [LotCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WE8,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00WE9", "UPDATE [TCFE002] SET [LotIDRespuesta]=@LotIDRespuesta  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WE9)
               ,new CursorDef("P00WE10", "UPDATE [TCFE002] SET [LotIDRespuesta]=@LotIDRespuesta  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WE10)
               ,new CursorDef("P00WE11", "SELECT TOP 1 [LotCodigo], [EmpCodigo], [LotToken] FROM [TCFE002] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo and [LotCodigo] = @AV19LotCodigo ORDER BY [EmpCodigo], [LotCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WE11,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00WE12", "UPDATE [TCFE002] SET [LotToken]=@LotToken  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WE12)
               ,new CursorDef("P00WE13", "UPDATE [TCFE002] SET [LotToken]=@LotToken  WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00WE13)
            };
         }
      }

      /// <summary>
      /// Only the four SELECT indexes (0, 3, 6, 9) have cases. For any other index the switch does
      /// nothing. Columns 1 and 2 are always LotCodigo and EmpCodigo, and column 3 is the column
      /// being changed.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // Column 3 is read with getGXDateTime into the DateTime buffer.
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  return;
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // The token column is read with getLongVarchar to match its LongVarChar type.
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  return;
         }
      }

      /// <summary>
      /// The explicit interface member forwards to the inherited setParameters, which binds parms
      /// to the ParDef layout of the given cursor.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,   IFieldSetter stmt ,   Object[] parms )
      {
         setParameters( cursor ,   stmt ,   parms );
      }

   }

}
