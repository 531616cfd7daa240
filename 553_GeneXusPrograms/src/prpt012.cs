/*
 * Records one row in table TRPT001Retornos for an issuer key, signature date and sequence number,
 * filling it with the caller's status, error and rejection values and with runtime details
 * returned by pnuc055. Callers run it synchronously through execute or on a thread-pool worker
 * through executeSubmit; both copy the arguments into fields and call initialize before
 * executePrivate runs. executePrivate checks the three key values and then runs the REGISTRAR
 * routine S111, which takes a sequential number from pnuc095 and a timestamp from pnuc140, copies
 * every value into column fields and inserts through cursor P00GL2 from prpt012__default. cleanup
 * then commits and, only for instances that own their context, closes connections.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using System;
using System.Data;
using System.Threading;
namespace GeneXus.Programs {
   /// <summary>
   /// Window wrapper with no members of its own; it only forwards the handle and model context to
   /// GXJWin.
   /// </summary>
   public class prpt012_wrapper : GXJWin
   {
      public prpt012_wrapper( int hnd ,
                              com.genexus.ModelContext jContext ) : base( hnd, jContext)
      {
      }

   }

   public class prpt012 : GXWinProcedure
   {
      /// <summary>
      /// Stand-alone entry with a window handle: creates and owns a fresh context, so IsMain is
      /// true and cleanup will close its connections.
      /// </summary>
      public prpt012( int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd, jContext)
      {
         IsMain = true ;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context) ;
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Parameterless stand-alone form with its own context; executeSubmit uses it so the
      /// background worker does not share the caller's context object.
      /// </summary>
      public prpt012( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context) ;
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded form: reuses the caller's context and sets IsMain false, so cleanup commits but
      /// leaves the caller's connections open.
      /// </summary>
      public prpt012( IGxContext context ) : base( -1, null)
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public prpt012( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base( hnd, jContext)
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run: stores the three key values in the A fields and the remaining arguments
      /// in AV fields, then initialize must run before executePrivate because it creates
      /// pr_default.
      /// </summary>
      public void execute( string aP0_RptRucEmi ,
                           DateTime aP1_RptDtaAssinatura ,
                           int aP2_RptSeq ,
                           string aP3_RptRetObjeto ,
                           short aP4_RptRetLogTipo ,
                           short aP5_RptRetLogOrigem ,
                           short aP6_RptRetErrCodigo ,
                           string aP7_RptRetErrDescricao ,
                           string aP8_RptRetRchMotivo ,
                           string aP9_RptRetRchGlosa ,
                           string aP10_RptRetRchDetalle ,
                           short aP11_RptRetOrigem )
      {
         this.A388RptRucEmi = aP0_RptRucEmi;
         this.A389RptDtaAssinatura = aP1_RptDtaAssinatura;
         this.A390RptSeq = aP2_RptSeq;
         this.AV9RptRetObjeto = aP3_RptRetObjeto;
         this.AV10RptRetLogTipo = aP4_RptRetLogTipo;
         this.AV11RptRetLogOrigem = aP5_RptRetLogOrigem;
         this.AV12RptRetErrCodigo = aP6_RptRetErrCodigo;
         this.AV13RptRetErrDescricao = aP7_RptRetErrDescricao;
         this.AV14RptRetRchMotivo = aP8_RptRetRchMotivo;
         this.AV15RptRetRchGlosa = aP9_RptRetRchGlosa;
         this.AV16RptRetRchDetalle = aP10_RptRetRchDetalle;
         this.AV17RptRetOrigem = aP11_RptRetOrigem;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run: returns to the caller as soon as the work item is queued; the row is
      /// written later on a thread-pool thread by a separate instance.
      /// </summary>
      public void executeSubmit( string aP0_RptRucEmi ,
                                 DateTime aP1_RptDtaAssinatura ,
                                 int aP2_RptSeq ,
                                 string aP3_RptRetObjeto ,
                                 short aP4_RptRetLogTipo ,
                                 short aP5_RptRetLogOrigem ,
                                 short aP6_RptRetErrCodigo ,
                                 string aP7_RptRetErrDescricao ,
                                 string aP8_RptRetRchMotivo ,
                                 string aP9_RptRetRchGlosa ,
                                 string aP10_RptRetRchDetalle ,
                                 short aP11_RptRetOrigem )
      {
         prpt012 objprpt012;
         objprpt012 = new prpt012();
         objprpt012.A388RptRucEmi = aP0_RptRucEmi;
         objprpt012.A389RptDtaAssinatura = aP1_RptDtaAssinatura;
         objprpt012.A390RptSeq = aP2_RptSeq;
         objprpt012.AV9RptRetObjeto = aP3_RptRetObjeto;
         objprpt012.AV10RptRetLogTipo = aP4_RptRetLogTipo;
         objprpt012.AV11RptRetLogOrigem = aP5_RptRetLogOrigem;
         objprpt012.AV12RptRetErrCodigo = aP6_RptRetErrCodigo;
         objprpt012.AV13RptRetErrDescricao = aP7_RptRetErrDescricao;
         objprpt012.AV14RptRetRchMotivo = aP8_RptRetRchMotivo;
         objprpt012.AV15RptRetRchGlosa = aP9_RptRetRchGlosa;
         objprpt012.AV16RptRetRchDetalle = aP10_RptRetRchDetalle;
         objprpt012.AV17RptRetOrigem = aP11_RptRetOrigem;
         // Copies the submit configuration from the caller's context into the new instance's own
         // context before that instance is initialized.
         objprpt012.context.SetSubmitInitialConfig(context);
         objprpt012.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objprpt012);
      }

      /// <summary>
      /// Thread-pool callback; stateInfo is the prpt012 instance queued by executeSubmit, and any
      /// exception is written to the event log under "Design" before being rethrown on the worker
      /// thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prpt012)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Does nothing but cleanup unless all three key parts are present; cleanup runs on every
      /// path, so the commit and connection handling happen even when nothing is inserted.
      /// </summary>
      private void executePrivate( )
      {
         // Each key part must be set: RucEmi not blank after right-trimming, signature date not
         // DateTime.MinValue, and sequence not zero. For example, a sequence of 0 skips the insert
         // entirely.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A388RptRucEmi)) && ! ( DateTime.MinValue == A389RptDtaAssinatura ) && ( A390RptSeq != 0 ) )
         {
            // Fills the thread id, machine name, memory quantity and session id fields that S111
            // later copies into the row.
            new pnuc055(context ,remoteHandle, jContext ).execute( out  AV19RptRetUidThread, out  AV22RptRetNomMaquina, out  AV23RptRetQtdMemoria, out  AV24RptRetSesId) ;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Builds the row from the stored inputs and inserts it; on an insert status of 1 it sets the
      /// error state and runs itself again, which requests a new sequential number from pnuc095
      /// before the next insert.
      /// </summary>
      protected void S111( )
      {
         /* 'REGISTRAR' Routine */
         GXt_int1 = AV21RptRetSecuencial;
         // The key text passed with the table name joins the trimmed issuer, the date formatted by
         // DToC with "/" as separator, and the sequence: Str with width 5 gives "   42" for 42,
         // and Trim leaves "42", so the text ends in "_42".
         new pnuc095(context ,remoteHandle, jContext ).execute(  "TRPT001Retornos",  StringUtil.Trim( A388RptRucEmi)+"_"+StringUtil.Trim( context.localUtil.DToC( A389RptDtaAssinatura, 2, "/"))+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(A390RptSeq), 5, 0)), out  GXt_int1) ;
         // pnuc095 returns a long, but the column is bound as int, so the value is narrowed here.
         AV21RptRetSecuencial = (int)(GXt_int1);
         A432RptRetSecuencial = AV21RptRetSecuencial;
         // The row's timestamp comes from pnuc140.
         GXt_dtime2 = A951RptRetFchHora;
         new pnuc140(context ,remoteHandle, jContext ).execute( out  GXt_dtime2) ;
         A951RptRetFchHora = GXt_dtime2;
         // Clearing these n flags makes setParameters bind the actual values instead of database
         // NULL for the nullable columns.
         n951RptRetFchHora = false;
         A1162RptRetObjeto = AV9RptRetObjeto;
         A1163RptRetLogTipo = AV10RptRetLogTipo;
         A1164RptRetLogOrigem = AV11RptRetLogOrigem;
         A1165RptRetErrCodigo = AV12RptRetErrCodigo;
         A1166RptRetErrDescricao = AV13RptRetErrDescricao;
         A433RptRetRchMotivo = AV14RptRetRchMotivo;
         A1168RptRetRchGlosa = AV15RptRetRchGlosa;
         A434RptRetRchDetalle = AV16RptRetRchDetalle;
         A1169RptRetOrigem = AV17RptRetOrigem;
         A1167RptRetUidThread = AV19RptRetUidThread;
         n1167RptRetUidThread = false;
         A1280RptRetNomMaquina = AV22RptRetNomMaquina;
         n1280RptRetNomMaquina = false;
         A1281RptRetQtdMemoria = AV23RptRetQtdMemoria;
         n1281RptRetQtdMemoria = false;
         A1282RptRetSesId = AV24RptRetSesId;
         n1282RptRetSesId = false;
         /* Using cursor P00GL2 */
         pr_default.execute(0, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A432RptRetSecuencial, A433RptRetRchMotivo, A434RptRetRchDetalle, n951RptRetFchHora, A951RptRetFchHora, A1162RptRetObjeto, A1163RptRetLogTipo, A1164RptRetLogOrigem, A1165RptRetErrCodigo, A1166RptRetErrDescricao, n1167RptRetUidThread, A1167RptRetUidThread, A1168RptRetRchGlosa, A1169RptRetOrigem, n1280RptRetNomMaquina, A1280RptRetNomMaquina, n1281RptRetQtdMemoria, A1281RptRetQtdMemoria, n1282RptRetSesId, A1282RptRetSesId});
         // The cursor is closed right after the single insert, because the row is the only result
         // needed and status 0 is read afterwards.
         pr_default.close(0);
         // Tells the data store's smart cache that TRPT001Retornos has changed.
         dsDefault.SmartCacheProvider.SetUpdated("TRPT001Retornos") ;
         // Status 1 from cursor 0 is treated as a failed insert: the context error code is set to
         // 1 and the GXM_noupdate message is stored.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: 'REGISTRAR' */
            S111 ();
            if (returnInSub) return;
         }
         else
         {
            // On any other status the error code and message are reset, so a value left by an
            // earlier attempt does not remain.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL ;
      }

      /// <summary>
      /// Ends every run: commits under the name "PRPT012", closes connections only when this
      /// instance created its own context, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("PRPT012");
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
      /// Resets string fields to "" and dates to DateTime.MinValue, and creates pr_default over the
      /// prpt012__default helper; it must run before executePrivate and is called by both entry
      /// methods.
      /// </summary>
      public override void initialize( )
      {
         AV22RptRetNomMaquina = "";
         AV24RptRetSesId = "";
         A951RptRetFchHora = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         A1162RptRetObjeto = "";
         A1166RptRetErrDescricao = "";
         A433RptRetRchMotivo = "";
         A1168RptRetRchGlosa = "";
         A434RptRetRchDetalle = "";
         A1280RptRetNomMaquina = "";
         A1282RptRetSesId = "";
         Gx_emsg = "";
         /* Cursors */
         pr_default = new DataStoreProvider(context, new prpt012__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0 ;
      }

      /// <summary>
      /// AV fields hold the caller's arguments and pnuc055's results; A fields hold the column
      /// values handed to the insert.
      /// </summary>
      private short AV10RptRetLogTipo ;
      private short AV11RptRetLogOrigem ;
      private short AV12RptRetErrCodigo ;
      private short AV17RptRetOrigem ;
      private short A1163RptRetLogTipo ;
      private short A1164RptRetLogOrigem ;
      private short A1165RptRetErrCodigo ;
      private short A1169RptRetOrigem ;
      private int A390RptSeq ;
      private int AV21RptRetSecuencial ;
      private int GX_INS63 ;
      private int A432RptRetSecuencial ;
      private long AV19RptRetUidThread ;
      private long AV23RptRetQtdMemoria ;
      /// <summary>
      /// Temporary out targets for the pnuc095 and pnuc140 calls.
      /// </summary>
      private long GXt_int1 ;
      private long A1167RptRetUidThread ;
      private long A1281RptRetQtdMemoria ;
      private string A388RptRucEmi ;
      private string Gx_emsg ;
      private DateTime A951RptRetFchHora ;
      private DateTime GXt_dtime2 ;
      private DateTime A389RptDtaAssinatura ;
      private bool returnInSub ;
      /// <summary>
      /// Null indicators: true means the matching column is bound as NULL; S111 sets all five to
      /// false.
      /// </summary>
      private bool n951RptRetFchHora ;
      private bool n1167RptRetUidThread ;
      private bool n1280RptRetNomMaquina ;
      private bool n1281RptRetQtdMemoria ;
      private bool n1282RptRetSesId ;
      private string AV9RptRetObjeto ;
      private string AV13RptRetErrDescricao ;
      private string AV14RptRetRchMotivo ;
      private string AV15RptRetRchGlosa ;
      private string AV16RptRetRchDetalle ;
      private string AV22RptRetNomMaquina ;
      private string AV24RptRetSesId ;
      private string A1162RptRetObjeto ;
      private string A1166RptRetErrDescricao ;
      private string A433RptRetRchMotivo ;
      private string A1168RptRetRchGlosa ;
      private string A434RptRetRchDetalle ;
      private string A1280RptRetNomMaquina ;
      private string A1282RptRetSesId ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in initialize; its cursor 0 is the P00GL2 insert.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter types and parameter binding for the single insert cursor
   /// used by prpt012.
   /// </summary>
   public class prpt012__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one UpdateCursor at index 0, matching the cursor number passed to execute,
      /// getStatus and close in S111.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the cursor definitions are built on the first call and then reused by every
    /// instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00GL2 ;
          // Parameter order, type and size follow the INSERT column order; for example RptRucEmi
          // is Char of length 12 and RptRetRchMotivo is VarChar of length 3.
          prmP00GL2 = new Object[] {
          new Object[] {"@RptRucEmi",SqlDbType.Char,12,0} ,
          new Object[] {"@RptDtaAssinatura",SqlDbType.DateTime,8,0} ,
          new Object[] {"@RptSeq",SqlDbType.Int,5,0} ,
          new Object[] {"@RptRetSecuencial",SqlDbType.Int,5,0} ,
          new Object[] {"@RptRetRchMotivo",SqlDbType.VarChar,3,0} ,
          new Object[] {"@RptRetRchDetalle",SqlDbType.VarChar,500,0} ,
          new Object[] {"@RptRetFchHora",SqlDbType.DateTime,8,8} ,
          new Object[] {"@RptRetObjeto",SqlDbType.VarChar,100,0} ,
          new Object[] {"@RptRetLogTipo",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@RptRetLogOrigem",SqlDbType.SmallInt,2,0} ,
          new Object[] {"@RptRetErrCodigo",SqlDbType.SmallInt,3,0} ,
          new Object[] {"@RptRetErrDescricao",SqlDbType.VarChar,5000,0} ,
          new Object[] {"@RptRetUidThread",SqlDbType.Decimal,10,0} ,
          new Object[] {"@RptRetRchGlosa",SqlDbType.VarChar,50,0} ,
          new Object[] {"@RptRetOrigem",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@RptRetNomMaquina",SqlDbType.VarChar,200,0} ,
          new Object[] {"@RptRetQtdMemoria",SqlDbType.Decimal,18,0} ,
          new Object[] {"@RptRetSesId",SqlDbType.VarChar,40,0}
          } ;
          def= new CursorDef[] {
              new CursorDef("P00GL2", "INSERT INTO [TRPT001Retornos]([RptRucEmi], [RptDtaAssinatura], [RptSeq], [RptRetSecuencial], [RptRetRchMotivo], [RptRetRchDetalle], [RptRetFchHora], [RptRetObjeto], [RptRetLogTipo], [RptRetLogOrigem], [RptRetErrCodigo], [RptRetErrDescricao], [RptRetUidThread], [RptRetRchGlosa], [RptRetOrigem], [RptRetNomMaquina], [RptRetQtdMemoria], [RptRetSesId]) VALUES(@RptRucEmi, @RptDtaAssinatura, @RptSeq, @RptRetSecuencial, @RptRetRchMotivo, @RptRetRchDetalle, @RptRetFchHora, @RptRetObjeto, @RptRetLogTipo, @RptRetLogOrigem, @RptRetErrCodigo, @RptRetErrDescricao, @RptRetUidThread, @RptRetRchGlosa, @RptRetOrigem, @RptRetNomMaquina, @RptRetQtdMemoria, @RptRetSesId)", GxErrorMask.GX_NOMASK,prmP00GL2)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// Maps the parms array built in S111 onto the 18 statement parameters; because each nullable
    /// column takes a flag and a value from parms, array indexes run ahead of parameter positions
    /// after the first one.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                stmt.SetParameter(6, (string)parms[5]);
                // parms[6] is the RptRetFchHora null flag and parms[7] its value, both for
                // parameter 7.
                if ( (bool)parms[6] )
                {
                   stmt.setNull( 7 , SqlDbType.DateTime );
                }
                else
                {
                   stmt.SetParameterDatetime(7, (DateTime)parms[7]);
                }
                stmt.SetParameter(8, (string)parms[8]);
                stmt.SetParameter(9, (short)parms[9]);
                stmt.SetParameter(10, (short)parms[10]);
                stmt.SetParameter(11, (short)parms[11]);
                stmt.SetParameter(12, (string)parms[12]);
                // From here the offset grows: parms[13] and parms[14] feed parameter 13, and by
                // the last column parms[21] and parms[22] feed parameter 18.
                if ( (bool)parms[13] )
                {
                   stmt.setNull( 13 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(13, (long)parms[14]);
                }
                stmt.SetParameter(14, (string)parms[15]);
                stmt.SetParameter(15, (short)parms[16]);
                if ( (bool)parms[17] )
                {
                   stmt.setNull( 16 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(16, (string)parms[18]);
                }
                if ( (bool)parms[19] )
                {
                   stmt.setNull( 17 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(17, (long)parms[20]);
                }
                if ( (bool)parms[21] )
                {
                   stmt.setNull( 18 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(18, (string)parms[22]);
                }
                return;
       }
    }

 }

}
