/*
 * Synchronises one company's rows in TNUC007CodigosSucursal with a collection of branch code items
 * that the caller supplies, in a single pass over the collection. Two fields route each item: a
 * zero Empsucsequencial without the Excluir flag inserts a new row numbered by pnuc019, Excluir
 * deletes the row with that company and sequence, and any other item overwrites that row's
 * EmpSucCodDGI and EmpSucFechaVigencia. All database work goes through pr_default, whose six
 * cursors pnuc385__default defines by index, and fetched columns land in the P00YD* arrays
 * registered in initialize. All changes are committed together in cleanup after the loop ends.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the company code and the collection as fields, plus one A* field per table column that
   /// acts as the current row buffer shared by executePrivate and S111.
   /// </summary>
   public class pnuc385 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections it opened.
      /// </summary>
      public pnuc385( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context and connections,
      /// and IsMain false leaves closing them to the caller.
      /// </summary>
      public pnuc385( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point; initialize must run before executePrivate because it creates the
      /// cursor provider and the result buffers. The collection is read but not returned.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           GeneXus.Utils.GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> aP1_SDTTNUC007CodigosSucursal )
      {
         this.AV9EmpCodigo = aP0_EmpCodigo;
         this.AV8SDTTNUC007CodigosSucursal = aP1_SDTTNUC007CodigosSucursal;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the same work asynchronously. A fresh instance, built with the parameterless
      /// constructor and so owning its own connections, receives the arguments and the caller's
      /// submit configuration and is queued on the thread pool, so this method returns before any
      /// row is written.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 GeneXus.Utils.GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> aP1_SDTTNUC007CodigosSucursal )
      {
         pnuc385 objpnuc385;
         objpnuc385 = new pnuc385();
         objpnuc385.AV9EmpCodigo = aP0_EmpCodigo;
         objpnuc385.AV8SDTTNUC007CodigosSucursal = aP1_SDTTNUC007CodigosSucursal;
         objpnuc385.context.SetSubmitInitialConfig(context);
         objpnuc385.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc385);
      }

      /// <summary>
      /// Thread-pool callback; any exception from the queued run is written to the event log and
      /// then rethrown on the pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc385)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         // The collection is walked with a 1-based index; for three items the loop runs with 1, 2
         // and 3 and stops when the index reaches 4.
         AV14GXV1 = 1;
         while ( AV14GXV1 <= AV8SDTTNUC007CodigosSucursal.Count )
         {
            AV10SDTTNUC007CodigosSucursal_Item = ((SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem)AV8SDTTNUC007CodigosSucursal.Item(AV14GXV1));
            // Items with a zero sequence or the Excluir flag take this branch; the else branch
            // handles only a nonzero sequence without Excluir. For example, sequence 7 with
            // Excluir false is updated, and sequence 7 with Excluir true is deleted.
            if ( (0==AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial) || ( AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir ) )
            {
               // Only new items that are not marked for removal are inserted. An item with
               // sequence 0 and Excluir true skips the insert and goes on to the delete lookup
               // below with sequence 0.
               if ( (0==AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial) && ! ( AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir ) )
               {
                  S111();
                  // Leaves the loop, so the remaining items are not processed, but cleanup still
                  // commits whatever was already written.
                  if ( returnInSub )
                  {
                     if (true) break;
                  }
               }
               if ( AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Excluir )
               {
                  /* Using cursor P00YD5 */
                  pr_default.execute(3, new Object[] {AV9EmpCodigo, AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial});
                  // Status 101 marks the end of the result. The select is TOP 1 and the loop
                  // breaks after one pass, so each item deletes at most one row, and none if its
                  // sequence is not found.
                  while ( (pr_default.getStatus(3) != 101) )
                  {
                     A1691EmpSucSequencial = P00YD5_A1691EmpSucSequencial[0];
                     A1EmpCodigo = P00YD5_A1EmpCodigo[0];
                     /* Using cursor P00YD6 */
                     pr_default.execute(4, new Object[] {A1EmpCodigo, A1691EmpSucSequencial});
                     pr_default.close(4);
                     // Marks the table as changed so the smart cache does not reuse results it
                     // cached for it.
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal") ;
                     /* End For each line */
                     if ( true ) break;
                  }
                  // Closed whether or not a row was found, so cursor 3 is free for the next item.
                  pr_default.close(3);
               }
            }
            else
            {
               /* Using cursor P00YD2 */
               pr_default.execute(0, new Object[] {AV9EmpCodigo, AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucsequencial});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1691EmpSucSequencial = P00YD2_A1691EmpSucSequencial[0];
                  A1EmpCodigo = P00YD2_A1EmpCodigo[0];
                  A1687EmpSucCodDGI = P00YD2_A1687EmpSucCodDGI[0];
                  A1688EmpSucFechaVigencia = P00YD2_A1688EmpSucFechaVigencia[0];
                  n1688EmpSucFechaVigencia = P00YD2_n1688EmpSucFechaVigencia[0];
                  // The fetch confirms the row exists and takes an update lock on it; its DGI code
                  // and date are then replaced by the item's values before cursor 1 writes them.
                  A1687EmpSucCodDGI = AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi;
                  A1688EmpSucFechaVigencia = AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia;
                  // Clearing the null flag makes setParameters send the date as a value, so even
                  // DateTime.MinValue is written rather than NULL.
                  n1688EmpSucFechaVigencia = false;
                  /* Using cursor P00YD3 */
                  pr_default.execute(1, new Object[] {A1687EmpSucCodDGI, n1688EmpSucFechaVigencia, A1688EmpSucFechaVigencia, A1EmpCodigo, A1691EmpSucSequencial});
                  pr_default.close(1);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal") ;
                  // Only one row can match the company and sequence, so the loop stops after the
                  // first update; a missing row means no update and no error.
                  if (true) break;
               }
               pr_default.close(0);
            }
            AV14GXV1 = (int)(AV14GXV1+1);
         }
         // Reached after the loop ends or breaks, so the commit happens once for the whole
         // collection.
         cleanup();
      }

      /// <summary>
      /// Inserts the current item as a new row for AV9EmpCodigo, using as EmpSucSequencial the
      /// number pnuc019 returns when given the table name.
      /// </summary>
      protected void S111( )
      {
         GXt_int1 = AV11UnsCodigo;
         new pnuc019(context ).execute( "TNUC007CodigosSucursal", out  GXt_int1) ;
         AV11UnsCodigo = GXt_int1;
         A1EmpCodigo = AV9EmpCodigo;
         A1691EmpSucSequencial = AV11UnsCodigo;
         A1687EmpSucCodDGI = AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsuccoddgi;
         A1688EmpSucFechaVigencia = AV10SDTTNUC007CodigosSucursal_Item.gxTpr_Empsucfechavigencia;
         n1688EmpSucFechaVigencia = false;
         /* Using cursor P00YD7 */
         pr_default.execute(5, new Object[] {A1EmpCodigo, A1691EmpSucSequencial, A1687EmpSucCodDGI, n1688EmpSucFechaVigencia, A1688EmpSucFechaVigencia});
         pr_default.close(5);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC007CodigosSucursal") ;
         // Status 1 from the insert is treated as a rejected row: the error flag and the
         // GXM_noupdate message are set, and S111 calls itself, which fetches another number from
         // pnuc019 and tries the insert again.
         if ( (pr_default.getStatus(5) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            S111();
            if ( returnInSub )
            {
               returnInSub = true;
               return;
            }
         }
         else
         {
            // A successful insert clears any error left by a failed earlier attempt.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits under the name pnuc385, closes connections only when this instance created its own
      /// context, then ends through exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc385",pr_default);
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

      /// <summary>
      /// Creates the fetch buffers and pr_default. The inner arrays must follow cursor indices 0 to
      /// 5, and within each array the position must match the buf index that getResults fills; for
      /// example, cursor 3 puts EmpSucSequencial in buf[0] and EmpCodigo in buf[1].
      /// </summary>
      public override void initialize( )
      {
         AV10SDTTNUC007CodigosSucursal_Item = new SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem(context);
         scmdbuf = "";
         P00YD2_A1691EmpSucSequencial = new long[1] ;
         P00YD2_A1EmpCodigo = new long[1] ;
         P00YD2_A1687EmpSucCodDGI = new short[1] ;
         P00YD2_A1688EmpSucFechaVigencia = new DateTime[] {DateTime.MinValue} ;
         P00YD2_n1688EmpSucFechaVigencia = new bool[] {false} ;
         A1688EmpSucFechaVigencia = DateTime.MinValue;
         P00YD5_A1691EmpSucSequencial = new long[1] ;
         P00YD5_A1EmpCodigo = new long[1] ;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pnuc385__default(),
            new Object[][] {
                new Object[] {
               P00YD2_A1691EmpSucSequencial, P00YD2_A1EmpCodigo, P00YD2_A1687EmpSucCodDGI, P00YD2_A1688EmpSucFechaVigencia, P00YD2_n1688EmpSucFechaVigencia
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00YD5_A1691EmpSucSequencial, P00YD5_A1EmpCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short A1687EmpSucCodDGI ;
      /// <summary>
      /// 1-based position in the collection during executePrivate.
      /// </summary>
      private int AV14GXV1 ;
      private int GX_INS215 ;
      private long AV9EmpCodigo ;
      private long A1691EmpSucSequencial ;
      private long A1EmpCodigo ;
      /// <summary>
      /// Number obtained from pnuc019 for the row being inserted.
      /// </summary>
      private long AV11UnsCodigo ;
      private long GXt_int1 ;
      private String scmdbuf ;
      private String Gx_emsg ;
      private DateTime A1688EmpSucFechaVigencia ;
      /// <summary>
      /// When true, EmpSucFechaVigencia is written as NULL; this class sets it false before every
      /// write.
      /// </summary>
      private bool n1688EmpSucFechaVigencia ;
      /// <summary>
      /// When set after S111, executePrivate stops processing the remaining items.
      /// </summary>
      private bool returnInSub ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that the data store fills for each row fetched by cursor 0 (P00YD2)
      /// and cursor 3 (P00YD5).
      /// </summary>
      private long[] P00YD2_A1691EmpSucSequencial ;
      private long[] P00YD2_A1EmpCodigo ;
      private short[] P00YD2_A1687EmpSucCodDGI ;
      private DateTime[] P00YD2_A1688EmpSucFechaVigencia ;
      private bool[] P00YD2_n1688EmpSucFechaVigencia ;
      private long[] P00YD5_A1691EmpSucSequencial ;
      private long[] P00YD5_A1EmpCodigo ;
      private GeneXus.Utils.GXBaseCollection<SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem> AV8SDTTNUC007CodigosSucursal ;
      private SdtSDTTNUC007CodigosSucursal_SDTTNUC007CodigosSucursalItem AV10SDTTNUC007CodigosSucursal_Item ;
   }

   /// <summary>
   /// Supplies the SQL, the parameter types and the code that binds parameters and reads results
   /// for pnuc385's six cursors, by index.
   /// </summary>
   public class pnuc385__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once and shared by all instances; cursorDefinitions fills it on first use.
      /// </summary>
      private static CursorDef[] def ;

      /// <summary>
      /// The index order is fixed: 0 and 3 are single-row selects with an update lock, 1 and 2 are
      /// updates, 4 is the delete and 5 the insert. executePrivate and S111 rely on these numbers.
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
       };
     }

     /// <summary>
     /// Each parameter is declared as name, SQL type, size and scale: keys are Decimal(10,0) and
     /// the DGI code is a SmallInt. The two selects use UPDLOCK so they lock the row they return
     /// for the later update or delete.
     /// </summary>
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
         Object[] prmP00YD2;
         prmP00YD2 = new Object[] {
         new Object[] {"@AV9EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV10SDTT_1Empsucsequencial",SqlDbType.Decimal,10,0}
         };
         Object[] prmP00YD3;
         prmP00YD3 = new Object[] {
         new Object[] {"@EmpSucCodDGI",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@EmpSucFechaVigencia",SqlDbType.DateTime,8,0} ,
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@EmpSucSequencial",SqlDbType.Decimal,10,0}
         };
         Object[] prmP00YD4;
         prmP00YD4 = new Object[] {
         new Object[] {"@EmpSucCodDGI",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@EmpSucFechaVigencia",SqlDbType.DateTime,8,0} ,
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@EmpSucSequencial",SqlDbType.Decimal,10,0}
         };
         Object[] prmP00YD5;
         prmP00YD5 = new Object[] {
         new Object[] {"@AV9EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@AV10SDTT_1Empsucsequencial",SqlDbType.Decimal,10,0}
         };
         Object[] prmP00YD6;
         prmP00YD6 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@EmpSucSequencial",SqlDbType.Decimal,10,0}
         };
         Object[] prmP00YD7;
         prmP00YD7 = new Object[] {
         new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@EmpSucSequencial",SqlDbType.Decimal,10,0} ,
         new Object[] {"@EmpSucCodDGI",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@EmpSucFechaVigencia",SqlDbType.DateTime,8,0}
         };
         def= new CursorDef[] {
             new CursorDef("P00YD2", "SELECT TOP 1 [EmpSucSequencial], [EmpCodigo], [EmpSucCodDGI], [EmpSucFechaVigencia] FROM [TNUC007CodigosSucursal] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo and [EmpSucSequencial] = @AV10SDTT_1Empsucsequencial ORDER BY [EmpCodigo], [EmpSucSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YD2,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P00YD3", "UPDATE [TNUC007CodigosSucursal] SET [EmpSucCodDGI]=@EmpSucCodDGI, [EmpSucFechaVigencia]=@EmpSucFechaVigencia  WHERE [EmpCodigo] = @EmpCodigo AND [EmpSucSequencial] = @EmpSucSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YD3)
            ,new CursorDef("P00YD4", "UPDATE [TNUC007CodigosSucursal] SET [EmpSucCodDGI]=@EmpSucCodDGI, [EmpSucFechaVigencia]=@EmpSucFechaVigencia  WHERE [EmpCodigo] = @EmpCodigo AND [EmpSucSequencial] = @EmpSucSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YD4)
            ,new CursorDef("P00YD5", "SELECT TOP 1 [EmpSucSequencial], [EmpCodigo] FROM [TNUC007CodigosSucursal] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV9EmpCodigo and [EmpSucSequencial] = @AV10SDTT_1Empsucsequencial ORDER BY [EmpCodigo], [EmpSucSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YD5,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P00YD6", "DELETE FROM [TNUC007CodigosSucursal]  WHERE [EmpCodigo] = @EmpCodigo AND [EmpSucSequencial] = @EmpSucSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YD6)
            ,new CursorDef("P00YD7", "INSERT INTO [TNUC007CodigosSucursal]([EmpCodigo], [EmpSucSequencial], [EmpSucCodDGI], [EmpSucFechaVigencia]) VALUES(@EmpCodigo, @EmpSucSequencial, @EmpSucCodDGI, @EmpSucFechaVigencia)", GxErrorMask.GX_NOMASK,prmP00YD7)
         };
        }
     }

     /// <summary>
     /// Copies the current row's columns into the buffers registered in initialize; only cursors 0
     /// and 3 return rows. wasNull on column 4 sets the date's null flag.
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
                 ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                 ((bool[]) buf[4])[0] = rslt.wasNull(4);
                 return;
              case 3 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((long[]) buf[1])[0] = rslt.getLong(2);
                 return;
        }
     }

     /// <summary>
     /// Binds parms in the order the callers pass them. For the updates and the insert, a bool
     /// comes before the date: when it is true the date parameter is set to NULL and the DateTime
     /// that follows is skipped. For cursor 1, parms {DGI, false, date, emp, seq} therefore fill
     /// SQL parameters 1 to 4.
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
                 return;
              case 1 :
                 stmt.SetParameter(1, (short)parms[0]);
                 if ( (bool)parms[1] )
                 {
                    stmt.setNull( 2 , SqlDbType.DateTime );
                 }
                 else
                 {
                    stmt.SetParameter(2, (DateTime)parms[2]);
                 }
                 stmt.SetParameter(3, (long)parms[3]);
                 stmt.SetParameter(4, (long)parms[4]);
                 return;
              case 2 :
                 stmt.SetParameter(1, (short)parms[0]);
                 if ( (bool)parms[1] )
                 {
                    stmt.setNull( 2 , SqlDbType.DateTime );
                 }
                 else
                 {
                    stmt.SetParameter(2, (DateTime)parms[2]);
                 }
                 stmt.SetParameter(3, (long)parms[3]);
                 stmt.SetParameter(4, (long)parms[4]);
                 return;
              case 3 :
                 stmt.SetParameter(1, (long)parms[0]);
                 stmt.SetParameter(2, (long)parms[1]);
                 return;
              case 4 :
                 stmt.SetParameter(1, (long)parms[0]);
                 stmt.SetParameter(2, (long)parms[1]);
                 return;
              case 5 :
                 stmt.SetParameter(1, (long)parms[0]);
                 stmt.SetParameter(2, (long)parms[1]);
                 stmt.SetParameter(3, (short)parms[2]);
                 if ( (bool)parms[3] )
                 {
                    stmt.setNull( 4 , SqlDbType.DateTime );
                 }
                 else
                 {
                    stmt.SetParameter(4, (DateTime)parms[4]);
                 }
                 return;
        }
     }

  }

}
