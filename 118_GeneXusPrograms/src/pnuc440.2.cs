/*
 * Inserts or updates one row of table TNUC041, which holds a name plus SMTP and POP3 host, port
 * and SSL values and an authentication method, depending on whether the mode is INS or UPD. A
 * caller either runs it on its own thread through execute or executeUdp, or queues a fresh
 * instance on the thread pool through executeSubmit. Each run copies the arguments into fields and
 * calls initialize to build the data store provider. It then runs executePrivate, which binds
 * those fields into the cursors that pnuc440__default defines by index and ends in cleanup, which
 * commits. The row key goes in and out through the last ref argument: an insert fills it, an
 * update uses it to find the row.
 */
namespace GeneXus.Programs {
   using System;
   using System.Data;
   using System.Threading;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Programs;
   /// <summary>
   /// Procedure object holding the inputs (AV fields), the row being written (A fields) and the
   /// read buffers for the select cursor; one instance serves one run.
   /// </summary>
   public class pnuc440 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads its data stores, and sets IsMain so
      /// that cleanup also closes the connections this instance opened.
      /// </summary>
      public pnuc440( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested entry: shares the caller's context and leaves IsMain false, so cleanup commits but
      /// leaves the caller's connections open.
      /// </summary>
      public pnuc440( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously on the calling thread. initialize must come before executePrivate
      /// because it creates pr_default and the result buffers. On INS the ref argument comes back
      /// holding the new key; on UPD it comes back unchanged.
      /// </summary>
      public void execute( string aP0_Gx_mode ,
                           string aP1_NomeProveedor ,
                           string aP2_ServerSMTP ,
                           short aP3_PortaSMTP ,
                           string aP4_ConexaoSSLSMTP ,
                           string aP5_ServerPOP3 ,
                           short aP6_PortaPOP3 ,
                           string aP7_ConexaoSSLPOP3 ,
                           short aP8_MetodoPOP3 ,
                           ref long aP9_CodProveedor )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV13NomeProveedor = aP1_NomeProveedor;
         this.AV17ServerSMTP = aP2_ServerSMTP;
         this.AV15PortaSMTP = aP3_PortaSMTP;
         this.AV11ConexaoSSLSMTP = aP4_ConexaoSSLSMTP;
         this.AV16ServerPOP3 = aP5_ServerPOP3;
         this.AV14PortaPOP3 = aP6_PortaPOP3;
         this.AV10ConexaoSSLPOP3 = aP7_ConexaoSSLPOP3;
         this.AV12MetodoPOP3 = aP8_MetodoPOP3;
         this.AV18CodProveedor = aP9_CodProveedor;
         initialize();
         executePrivate();
         aP9_CodProveedor=this.AV18CodProveedor;
      }

      /// <summary>
      /// Runs execute and returns AV18CodProveedor, which in INS mode is the key the insert used.
      /// </summary>
      public long executeUdp( string aP0_Gx_mode ,
                              string aP1_NomeProveedor ,
                              string aP2_ServerSMTP ,
                              short aP3_PortaSMTP ,
                              string aP4_ConexaoSSLSMTP ,
                              string aP5_ServerPOP3 ,
                              short aP6_PortaPOP3 ,
                              string aP7_ConexaoSSLPOP3 ,
                              short aP8_MetodoPOP3 )
      {
         execute(aP0_Gx_mode, aP1_NomeProveedor, aP2_ServerSMTP, aP3_PortaSMTP, aP4_ConexaoSSLSMTP, aP5_ServerPOP3, aP6_PortaPOP3, aP7_ConexaoSSLPOP3, aP8_MetodoPOP3, ref aP9_CodProveedor);
         return AV18CodProveedor ;
      }

      /// <summary>
      /// Fills a new instance, which has its own context, with the arguments and queues it on the
      /// thread pool, so the caller does not wait for the database work.
      /// </summary>
      public void executeSubmit( string aP0_Gx_mode ,
                                 string aP1_NomeProveedor ,
                                 string aP2_ServerSMTP ,
                                 short aP3_PortaSMTP ,
                                 string aP4_ConexaoSSLSMTP ,
                                 string aP5_ServerPOP3 ,
                                 short aP6_PortaPOP3 ,
                                 string aP7_ConexaoSSLPOP3 ,
                                 short aP8_MetodoPOP3 ,
                                 ref long aP9_CodProveedor )
      {
         pnuc440 objpnuc440;
         objpnuc440 = new pnuc440();
         objpnuc440.Gx_mode = aP0_Gx_mode;
         objpnuc440.AV13NomeProveedor = aP1_NomeProveedor;
         objpnuc440.AV17ServerSMTP = aP2_ServerSMTP;
         objpnuc440.AV15PortaSMTP = aP3_PortaSMTP;
         objpnuc440.AV11ConexaoSSLSMTP = aP4_ConexaoSSLSMTP;
         objpnuc440.AV16ServerPOP3 = aP5_ServerPOP3;
         objpnuc440.AV14PortaPOP3 = aP6_PortaPOP3;
         objpnuc440.AV10ConexaoSSLPOP3 = aP7_ConexaoSSLPOP3;
         objpnuc440.AV12MetodoPOP3 = aP8_MetodoPOP3;
         objpnuc440.AV18CodProveedor = aP9_CodProveedor;
         // Copies the caller's context settings into the new instance's context before any cursor
         // is built on it.
         objpnuc440.context.SetSubmitInitialConfig(context);
         objpnuc440.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the caller's
         // culture; executePrivateCatch receives the queued instance as its state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc440);
         aP9_CodProveedor=this.AV18CodProveedor;
      }

      /// <summary>
      /// Thread pool callback: runs the queued instance and, on any exception, writes it to the
      /// event log before rethrowing it.
      /// </summary>
      void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc440)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.54.0.0 -", e);
            throw ;
         }
      }

      /// <summary>
      /// Branches on Gx_mode; any mode other than INS or UPD writes nothing and goes straight to
      /// cleanup, which still commits.
      /// </summary>
      void executePrivate( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            GXt_int1 = A1844ProvSequencial;
            // pnuc019 is given the table name and returns through its out argument the number used
            // as the new row's key.
            new pnuc019(context ).execute(  "TNUC041", out  GXt_int1) ;
            A1844ProvSequencial = GXt_int1;
            // Copies the key into AV18CodProveedor so that execute can hand it back through the
            // ref argument.
            AV18CodProveedor = A1844ProvSequencial;
            // Only the name is trimmed; the hosts and SSL values are stored exactly as passed.
            A1845ProvNome = StringUtil.Trim( AV13NomeProveedor);
            A1846ProvHostSMTP = AV17ServerSMTP;
            A1847ProvPortaSMTP = AV15PortaSMTP;
            A1848ProvSSLSMTP = AV11ConexaoSSLSMTP;
            A1849ProvHostPOP3 = AV16ServerPOP3;
            A1850ProvPortaPOP3 = AV14PortaPOP3;
            A1851ProvSSLPOP3 = AV10ConexaoSSLPOP3;
            A1853ProvMetodoAut = AV12MetodoPOP3;
            // New rows always get false for ProvIsGoogle; the update branch never changes that
            // column.
            A1937ProvIsGoogle = false;
            /* Using cursor P01152 */
            pr_default.execute(0, new Object[] {A1844ProvSequencial, A1845ProvNome, A1846ProvHostSMTP, A1847ProvPortaSMTP, A1848ProvSSLSMTP, A1849ProvHostPOP3, A1850ProvPortaPOP3, A1851ProvSSLPOP3, A1853ProvMetodoAut, A1937ProvIsGoogle});
            // The status is read after close; the cache flag for TNUC041 is set whether or not the
            // insert succeeded.
            pr_default.close(0);
            dsDefault.SmartCacheProvider.SetUpdated("TNUC041") ;
            // Status 1 from the insert cursor counts as failure: Gx_err becomes 1 and the
            // GXM_noupdate message text is loaded, otherwise both are cleared.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1 ;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0 ;
               Gx_emsg = "" ;
            }
         }
         // Update path: cursor 1 selects at most one row by key with UPDLOCK, so the row stays
         // locked until cleanup commits.
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            /* Using cursor P01153 */
            pr_default.execute(1, new Object[] {AV18CodProveedor});
            // Status 101 means no row was fetched. If no row has the key, the loop body never
            // runs, nothing is written and no error is set.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1844ProvSequencial = P01153_A1844ProvSequencial[0];
               A1845ProvNome = P01153_A1845ProvNome[0];
               A1846ProvHostSMTP = P01153_A1846ProvHostSMTP[0];
               A1847ProvPortaSMTP = P01153_A1847ProvPortaSMTP[0];
               A1848ProvSSLSMTP = P01153_A1848ProvSSLSMTP[0];
               A1849ProvHostPOP3 = P01153_A1849ProvHostPOP3[0];
               A1850ProvPortaPOP3 = P01153_A1850ProvPortaPOP3[0];
               A1851ProvSSLPOP3 = P01153_A1851ProvSSLPOP3[0];
               A1853ProvMetodoAut = P01153_A1853ProvMetodoAut[0];
               // Each check ends with the field equal to its input, except the name: it is
               // compared untrimmed but stored trimmed. For example, stored "Acme" with input
               // "Acme " differs, and "Acme" is written back.
               if ( StringUtil.StrCmp(A1845ProvNome, AV13NomeProveedor) != 0 )
               {
                  A1845ProvNome = StringUtil.Trim( AV13NomeProveedor);
               }
               if ( StringUtil.StrCmp(A1846ProvHostSMTP, AV17ServerSMTP) != 0 )
               {
                  A1846ProvHostSMTP = AV17ServerSMTP;
               }
               if ( A1847ProvPortaSMTP != AV15PortaSMTP )
               {
                  A1847ProvPortaSMTP = AV15PortaSMTP;
               }
               if ( StringUtil.StrCmp(A1848ProvSSLSMTP, AV11ConexaoSSLSMTP) != 0 )
               {
                  A1848ProvSSLSMTP = AV11ConexaoSSLSMTP;
               }
               if ( StringUtil.StrCmp(A1849ProvHostPOP3, AV16ServerPOP3) != 0 )
               {
                  A1849ProvHostPOP3 = AV16ServerPOP3;
               }
               if ( A1850ProvPortaPOP3 != AV14PortaPOP3 )
               {
                  A1850ProvPortaPOP3 = AV14PortaPOP3;
               }
               if ( StringUtil.StrCmp(A1851ProvSSLPOP3, AV10ConexaoSSLPOP3) != 0 )
               {
                  A1851ProvSSLPOP3 = AV10ConexaoSSLPOP3;
               }
               if ( A1853ProvMetodoAut != AV12MetodoPOP3 )
               {
                  A1853ProvMetodoAut = AV12MetodoPOP3;
               }
               /* Using cursor P01154 */
               pr_default.execute(2, new Object[] {A1845ProvNome, A1846ProvHostSMTP, A1847ProvPortaSMTP, A1848ProvSSLSMTP, A1849ProvHostPOP3, A1850ProvPortaPOP3, A1851ProvSSLPOP3, A1853ProvMetodoAut, A1844ProvSequencial});
               // Cursor 2 writes every listed column, changed or not, keyed by the ProvSequencial
               // read from the row.
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC041") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closes the select cursor after the single pass the break allows.
            pr_default.close(1);
         }
         // Runs on every path, including after a failed insert, so the commit always happens.
         cleanup();
      }

      /// <summary>
      /// Commits the pr_default work in the shared context, closes connections only for a
      /// standalone run, then ends the procedure.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc440",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the string fields and builds the provider; it must run before executePrivate on the
      /// same instance.
      /// </summary>
      public override void initialize( )
      {
         A1845ProvNome = "";
         A1846ProvHostSMTP = "";
         A1848ProvSSLSMTP = "";
         A1849ProvHostPOP3 = "";
         A1851ProvSSLPOP3 = "";
         Gx_emsg = "";
         scmdbuf = "";
         // One-element arrays: getResults writes each column of the fetched row into slot 0, and
         // executePrivate reads it back from there.
         P01153_A1844ProvSequencial = new long[1] ;
         P01153_A1845ProvNome = new string[] {""} ;
         P01153_A1846ProvHostSMTP = new string[] {""} ;
         P01153_A1847ProvPortaSMTP = new short[1] ;
         P01153_A1848ProvSSLSMTP = new string[] {""} ;
         P01153_A1849ProvHostPOP3 = new string[] {""} ;
         P01153_A1850ProvPortaPOP3 = new short[1] ;
         P01153_A1851ProvSSLPOP3 = new string[] {""} ;
         P01153_A1853ProvMetodoAut = new short[1] ;
         // One entry per cursor index 0 to 3. Only index 1 gets buffers, in the same order
         // getResults fills them, because only that cursor returns rows.
         pr_default = new DataStoreProvider(context, new pnuc440__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P01153_A1844ProvSequencial, P01153_A1845ProvNome, P01153_A1846ProvHostSMTP, P01153_A1847ProvPortaSMTP, P01153_A1848ProvSSLSMTP, P01153_A1849ProvHostPOP3, P01153_A1850ProvPortaPOP3, P01153_A1851ProvSSLPOP3, P01153_A1853ProvMetodoAut
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Starts each run with no error recorded in the context.
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV fields hold the arguments; A fields hold the row values bound into the insert and
      /// update cursors.
      /// </summary>
      private short AV15PortaSMTP ;
      private short AV14PortaPOP3 ;
      private short AV12MetodoPOP3 ;
      private short A1847ProvPortaSMTP ;
      private short A1850ProvPortaPOP3 ;
      private short A1853ProvMetodoAut ;
      private int GX_INS231 ;
      /// <summary>
      /// Row key: an input for UPD, and the value set by the insert for INS.
      /// </summary>
      private long AV18CodProveedor ;
      private long A1844ProvSequencial ;
      private long GXt_int1 ;
      private string Gx_mode ;
      private string Gx_emsg ;
      private string scmdbuf ;
      private bool A1937ProvIsGoogle ;
      private string AV13NomeProveedor ;
      private string AV17ServerSMTP ;
      private string AV11ConexaoSSLSMTP ;
      private string AV16ServerPOP3 ;
      private string AV10ConexaoSSLPOP3 ;
      private string A1845ProvNome ;
      private string A1846ProvHostSMTP ;
      private string A1848ProvSSLSMTP ;
      private string A1849ProvHostPOP3 ;
      private string A1851ProvSSLPOP3 ;
      private IGxDataStore dsDefault ;
      private long aP9_CodProveedor ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Read buffers for cursor 1, filled by pnuc440__default.getResults.
      /// </summary>
      private long[] P01153_A1844ProvSequencial ;
      private string[] P01153_A1845ProvNome ;
      private string[] P01153_A1846ProvHostSMTP ;
      private short[] P01153_A1847ProvPortaSMTP ;
      private string[] P01153_A1848ProvSSLSMTP ;
      private string[] P01153_A1849ProvHostPOP3 ;
      private short[] P01153_A1850ProvPortaPOP3 ;
      private string[] P01153_A1851ProvSSLPOP3 ;
      private short[] P01153_A1853ProvMetodoAut ;
   }

   /// <summary>
   /// Supplies the SQL, parameter lists, parameter binding and row reading for the cursors pnuc440
   /// runs through pr_default by number.
   /// </summary>
   public class pnuc440__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order sets the numbers pr_default.execute uses: 0 is the insert, 1 the select
      /// loop, 2 and 3 the updates.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so it is built once on first use and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      // Later calls find def already set and reuse it.
      if ( def == null )
      {
       Object[] prmP01152;
       // Each entry gives the parameter name, SQL type and size. The key is a 10-digit decimal in
       // SQL but is bound from a C# long.
       prmP01152 = new Object[] {
       new Object[] {"@ProvSequencial",SqlDbType.Decimal,10,0} ,
       new Object[] {"@ProvNome",SqlDbType.VarChar,120,0} ,
       new Object[] {"@ProvHostSMTP",SqlDbType.VarChar,50,0} ,
       new Object[] {"@ProvPortaSMTP",SqlDbType.SmallInt,4,0} ,
       new Object[] {"@ProvSSLSMTP",SqlDbType.VarChar,1,0} ,
       new Object[] {"@ProvHostPOP3",SqlDbType.VarChar,50,0} ,
       new Object[] {"@ProvPortaPOP3",SqlDbType.SmallInt,4,0} ,
       new Object[] {"@ProvSSLPOP3",SqlDbType.VarChar,1,0} ,
       new Object[] {"@ProvMetodoAut",SqlDbType.SmallInt,1,0} ,
       new Object[] {"@ProvIsGoogle",SqlDbType.Bit,4,0}
       };
       Object[] prmP01153;
       prmP01153 = new Object[] {
       new Object[] {"@AV18CodProveedor",SqlDbType.Decimal,10,0}
       };
       Object[] prmP01154;
       prmP01154 = new Object[] {
       new Object[] {"@ProvNome",SqlDbType.VarChar,120,0} ,
       new Object[] {"@ProvHostSMTP",SqlDbType.VarChar,50,0} ,
       new Object[] {"@ProvPortaSMTP",SqlDbType.SmallInt,4,0} ,
       new Object[] {"@ProvSSLSMTP",SqlDbType.VarChar,1,0} ,
       new Object[] {"@ProvHostPOP3",SqlDbType.VarChar,50,0} ,
       new Object[] {"@ProvPortaPOP3",SqlDbType.SmallInt,4,0} ,
       new Object[] {"@ProvSSLPOP3",SqlDbType.VarChar,1,0} ,
       new Object[] {"@ProvMetodoAut",SqlDbType.SmallInt,1,0} ,
       new Object[] {"@ProvSequencial",SqlDbType.Decimal,10,0}
       };
       // Same list as prmP01154; it serves cursor 3, whose UPDATE text matches cursor 2's.
       Object[] prmP01155;
       prmP01155 = new Object[] {
       new Object[] {"@ProvNome",SqlDbType.VarChar,120,0} ,
       new Object[] {"@ProvHostSMTP",SqlDbType.VarChar,50,0} ,
       new Object[] {"@ProvPortaSMTP",SqlDbType.SmallInt,4,0} ,
       new Object[] {"@ProvSSLSMTP",SqlDbType.VarChar,1,0} ,
       new Object[] {"@ProvHostPOP3",SqlDbType.VarChar,50,0} ,
       new Object[] {"@ProvPortaPOP3",SqlDbType.SmallInt,4,0} ,
       new Object[] {"@ProvSSLPOP3",SqlDbType.VarChar,1,0} ,
       new Object[] {"@ProvMetodoAut",SqlDbType.SmallInt,1,0} ,
       new Object[] {"@ProvSequencial",SqlDbType.Decimal,10,0}
       };
       // The insert fills ProvAutPOP3 with a literal in the SQL, not a parameter. The select
       // cursor is read-only, uncached, with a page size of 1.
       def= new CursorDef[] {
           new CursorDef("P01152", "INSERT INTO [TNUC041]([ProvSequencial], [ProvNome], [ProvHostSMTP], [ProvPortaSMTP], [ProvSSLSMTP], [ProvHostPOP3], [ProvPortaPOP3], [ProvSSLPOP3], [ProvMetodoAut], [ProvIsGoogle], [ProvAutPOP3]) VALUES(@ProvSequencial, @ProvNome, @ProvHostSMTP, @ProvPortaSMTP, @ProvSSLSMTP, @ProvHostPOP3, @ProvPortaPOP3, @ProvSSLPOP3, @ProvMetodoAut, @ProvIsGoogle, '')", GxErrorMask.GX_NOMASK,prmP01152)
          ,new CursorDef("P01153", "SELECT TOP 1 [ProvSequencial], [ProvNome], [ProvHostSMTP], [ProvPortaSMTP], [ProvSSLSMTP], [ProvHostPOP3], [ProvPortaPOP3], [ProvSSLPOP3], [ProvMetodoAut] FROM [TNUC041] WITH (UPDLOCK) WHERE [ProvSequencial] = @AV18CodProveedor ORDER BY [ProvSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01153,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("P01154", "UPDATE [TNUC041] SET [ProvNome]=@ProvNome, [ProvHostSMTP]=@ProvHostSMTP, [ProvPortaSMTP]=@ProvPortaSMTP, [ProvSSLSMTP]=@ProvSSLSMTP, [ProvHostPOP3]=@ProvHostPOP3, [ProvPortaPOP3]=@ProvPortaPOP3, [ProvSSLPOP3]=@ProvSSLPOP3, [ProvMetodoAut]=@ProvMetodoAut  WHERE [ProvSequencial] = @ProvSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01154)
          ,new CursorDef("P01155", "UPDATE [TNUC041] SET [ProvNome]=@ProvNome, [ProvHostSMTP]=@ProvHostSMTP, [ProvPortaSMTP]=@ProvPortaSMTP, [ProvSSLSMTP]=@ProvSSLSMTP, [ProvHostPOP3]=@ProvHostPOP3, [ProvPortaPOP3]=@ProvPortaPOP3, [ProvSSLPOP3]=@ProvSSLPOP3, [ProvMetodoAut]=@ProvMetodoAut  WHERE [ProvSequencial] = @ProvSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01155)
       };
     }
   }

   /// <summary>
   /// Copies the row the select cursor fetched into the buffers registered for index 1. The other
   /// cursors return no rows and need no case.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Column numbers follow the SELECT list starting at 1, and buffer slots start at 0:
            // column 4, ProvPortaSMTP, goes to buf[3].
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((string[]) buf[5])[0] = rslt.getVarchar(6);
               ((short[]) buf[6])[0] = rslt.getShort(7);
               ((string[]) buf[7])[0] = rslt.getVarchar(8);
               ((short[]) buf[8])[0] = rslt.getShort(9);
               return;
      }
   }

   /// <summary>
   /// Binds parms by position, with ordinal n taken from parms[n-1]. Each cast must match the type
   /// executePrivate put in that slot, or binding throws an InvalidCastException.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            // Insert: ten values in the column order of the INSERT statement, ending with the
            // ProvIsGoogle bool.
            case 0 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               stmt.SetParameter(4, (short)parms[3]);
               stmt.SetParameter(5, (string)parms[4]);
               stmt.SetParameter(6, (string)parms[5]);
               stmt.SetParameter(7, (short)parms[6]);
               stmt.SetParameter(8, (string)parms[7]);
               stmt.SetParameter(9, (short)parms[8]);
               stmt.SetParameter(10, (bool)parms[9]);
               return;
            // Select: the only parameter is the key being looked up.
            case 1 :
               stmt.SetParameter(1, (long)parms[0]);
               return;
            // Update: the eight SET values come first, so the key, named in the WHERE clause, is
            // bound last as ordinal 9 from parms[8].
            case 2 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (short)parms[2]);
               stmt.SetParameter(4, (string)parms[3]);
               stmt.SetParameter(5, (string)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               stmt.SetParameter(7, (string)parms[6]);
               stmt.SetParameter(8, (short)parms[7]);
               stmt.SetParameter(9, (long)parms[8]);
               return;
            // Same binding as cursor 2, since both statements share the SQL and parameter order.
            case 3 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (short)parms[2]);
               stmt.SetParameter(4, (string)parms[3]);
               stmt.SetParameter(5, (string)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               stmt.SetParameter(7, (string)parms[6]);
               stmt.SetParameter(8, (short)parms[7]);
               stmt.SetParameter(9, (long)parms[8]);
               return;
      }
   }

}

}
