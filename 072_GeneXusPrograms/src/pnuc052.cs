/*
 * Writes one row to the TNUC002UsrLog table for a user action, either on the calling thread
 * through execute or on a thread-pool thread through executeSubmit. User or company codes passed
 * as zero are filled from a global-variables object loaded by pnuc004. The row's sequence comes
 * from pnuc095 and its timestamp from pnuc140. The pnuc052__default class holds the two INSERT
 * statements and binds each eight-element value array to six SQL parameters, turning the null
 * flags into SQL nulls. cleanup then commits the default data store.
 */
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class pnuc052 : GXProcedure {
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain true makes cleanup close the
      /// connections this instance opened.
      /// </summary>
      public pnuc052( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves closing connections to the caller, though
      /// cleanup still commits.
      /// </summary>
      public pnuc052( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// remoteHandle and jContext are not used; only context is passed on.
      /// </summary>
      public pnuc052( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
      {
      }

      public void release( )
      {
      }

      /// <summary>
      /// The arguments are stored before initialize, which does not reset these four fields, so
      /// executePrivate sees them.
      /// </summary>
      public void execute( long aP0_pUsrCodigo ,
                           string aP1_UsrLogDescricao ,
                           string aP2_UsrLogObjeto ,
                           long aP3_pUsrLogEmpCodigo )
      {
         this.AV18pUsrCodigo = aP0_pUsrCodigo;
         this.AV10UsrLogDescricao = aP1_UsrLogDescricao;
         this.AV11UsrLogObjeto = aP2_UsrLogObjeto;
         this.AV19pUsrLogEmpCodigo = aP3_pUsrLogEmpCodigo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the insert on a fresh instance built with the parameterless constructor, so that
      /// instance owns its context and connections; SetSubmitInitialConfig copies submit settings
      /// from this instance's context. The method returns once the work item is queued, so the
      /// caller gets no result or error.
      /// </summary>
      public void executeSubmit( long aP0_pUsrCodigo ,
                                 string aP1_UsrLogDescricao ,
                                 string aP2_UsrLogObjeto ,
                                 long aP3_pUsrLogEmpCodigo )
      {
         pnuc052 objpnuc052;
         objpnuc052 = new pnuc052();
         objpnuc052.AV18pUsrCodigo = aP0_pUsrCodigo;
         objpnuc052.AV10UsrLogDescricao = aP1_UsrLogDescricao;
         objpnuc052.AV11UsrLogObjeto = aP2_UsrLogObjeto;
         objpnuc052.AV19pUsrLogEmpCodigo = aP3_pUsrLogEmpCodigo;
         objpnuc052.context.SetSubmitInitialConfig(context);
         objpnuc052.initialize();
         // The callback is wrapped by PropagateCulture and receives the new instance as its state
         // object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc052);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc052)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception to the event log, then rethrows it unchanged on the worker
            // thread.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV14UsrCodigo = AV18pUsrCodigo;
         AV12UsrLogEmpCodigo = AV19pUsrLogEmpCodigo;
         // Zero means not supplied. Example: execute(0, d, o, 7) loads the globals once, takes the
         // logged user from them and keeps company 7.
         if ( ( 0 == AV14UsrCodigo ) || ( 0 == AV12UsrLogEmpCodigo ) )
         {
            new pnuc004(context ).execute(  2, ref  AV15VariaveisGlobais) ;
            if ( 0 == AV14UsrCodigo )
            {
               AV14UsrCodigo = AV15VariaveisGlobais.gxTpr_Usuariologado;
            }
            if ( 0 == AV12UsrLogEmpCodigo )
            {
               AV12UsrLogEmpCodigo = AV15VariaveisGlobais.gxTpr_Codigoempresa;
            }
         }
         // If the company is still 0 after the globals, the row is written with a null company
         // column through S121 instead of S111.
         if ( 0 == AV12UsrLogEmpCodigo )
         {
            /* Execute user subroutine: 'INSERIRLOGSENV' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         else
         {
            /* Execute user subroutine: 'INSERIRLOG' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // cleanup runs on both paths, so the insert is committed either way.
         cleanup();
      }

      public override void cleanup( )
      {
         // Commit happens before connections are closed, so the inserted row is kept.
         context.CommitDataStores("pnuc052",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV15VariaveisGlobais = new SdtVariaveisGlobais(context);
         A512UsrLogDatahora = (DateTime)(DateTime.MinValue);
         A513UsrLogDescricao = "";
         A514UsrLogObjeto = "";
         Gx_emsg = "";
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         // Binds the two cursors of pnuc052__default. The two empty inner arrays are result
         // buffers; they stay empty because both cursors are INSERTs. This must run before S111 or
         // S121, which execute through pr_default.
         pr_default = new DataStoreProvider(context, new pnuc052__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      protected void CloseOpenCursors()
      {
      }

      protected void S111( )
      {
         /* 'INSERIRLOG' Routine */
         /* Optimized INSERT. */
         GXt_int1 = AV8UsrLogSeq;
         // Gets the row's sequence from pnuc095. It passes the table name and the user code,
         // formatted with ten digits and no decimals, then trimmed; for example, 42 becomes "42".
         new pnuc095(context ).execute( "TNUC002UsrLog", StringUtil.Trim( StringUtil.Str( (decimal)(AV14UsrCodigo), 10, 0))+"", out  GXt_int1) ;
         AV8UsrLogSeq = GXt_int1;
         A491UsrCodigo = AV14UsrCodigo;
         A511UsrLogSeq = AV8UsrLogSeq;
         GXt_dtime2 = A512UsrLogDatahora;
         // The timestamp comes from pnuc140; the out argument overwrites the value copied into
         // GXt_dtime2 just before.
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         A512UsrLogDatahora = GXt_dtime2;
         A513UsrLogDescricao = AV10UsrLogDescricao;
         A514UsrLogObjeto = AV11UsrLogObjeto;
         // False flags mean the object and company values are bound as given, not as SQL null.
         n514UsrLogObjeto = false;
         A509UsrLogEmpCodigo = AV12UsrLogEmpCodigo;
         n509UsrLogEmpCodigo = false;
         /* Using cursor P005S2 */
         pr_default.execute(0, new Object[] {A491UsrCodigo, A511UsrLogSeq, A512UsrLogDatahora, A513UsrLogDescricao, n514UsrLogObjeto, A514UsrLogObjeto, n509UsrLogEmpCodigo, A509UsrLogEmpCodigo});
         // The cursor is closed right after its single execute; its status is read afterwards.
         pr_default.close(0);
         // The table is marked as changed in the smart cache before the status check, so it is
         // marked even when the insert fails.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC002UsrLog");
         // Status 1 counts as a failed insert: the error and the GXM_noupdate message are
         // recorded, and S111 runs again with a fresh call to pnuc095 and pnuc140. On success, the
         // error state is reset.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            S111 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Optimized INSERT. */
      }

      /// <summary>
      /// Performs the same insert as S111, but uses cursor 1 and leaves the company column null.
      /// </summary>
      protected void S121( )
      {
         /* 'INSERIRLOGSENV' Routine */
         /* Optimized INSERT. */
         GXt_int1 = AV8UsrLogSeq;
         new pnuc095(context ).execute( "TNUC002UsrLog", StringUtil.Trim( StringUtil.Str( (decimal)(AV14UsrCodigo), 10, 0))+"", out  GXt_int1) ;
         AV8UsrLogSeq = GXt_int1;
         A491UsrCodigo = AV14UsrCodigo;
         A511UsrLogSeq = AV8UsrLogSeq;
         GXt_dtime2 = A512UsrLogDatahora;
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         A512UsrLogDatahora = GXt_dtime2;
         A513UsrLogDescricao = AV10UsrLogDescricao;
         A514UsrLogObjeto = AV11UsrLogObjeto;
         n514UsrLogObjeto = false;
         A509UsrLogEmpCodigo = 0;
         n509UsrLogEmpCodigo = false;
         // The last assignment wins, so setParameters binds SQL null for the company instead of
         // the 0 in A509UsrLogEmpCodigo.
         n509UsrLogEmpCodigo = true;
         /* Using cursor P005S3 */
         pr_default.execute(1, new Object[] {A491UsrCodigo, A511UsrLogSeq, A512UsrLogDatahora, A513UsrLogDescricao, n514UsrLogObjeto, A514UsrLogObjeto, n509UsrLogEmpCodigo, A509UsrLogEmpCodigo});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC002UsrLog");
         // On status 1 this retries through S121 the same way S111 retries.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            S121 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End Optimized INSERT. */
      }

      private IGxDataStore dsDefault ;
      private int GX_INS75 ;
      /// <summary>
      /// Raw execute arguments. executePrivate fills zeros in the copies AV14UsrCodigo and
      /// AV12UsrLogEmpCodigo, so these keep the values as passed.
      /// </summary>
      private long AV18pUsrCodigo ;
      private long AV19pUsrLogEmpCodigo ;
      private long AV14UsrCodigo ;
      private long AV12UsrLogEmpCodigo ;
      private long AV8UsrLogSeq ;
      /// <summary>
      /// A-prefixed fields hold the column values bound to the INSERT.
      /// </summary>
      private long A491UsrCodigo ;
      private long A511UsrLogSeq ;
      private long A509UsrLogEmpCodigo ;
      /// <summary>
      /// GXt_int1 and GXt_dtime2 receive the out arguments of pnuc095 and pnuc140.
      /// </summary>
      private long GXt_int1 ;
      private string Gx_emsg ;
      private DateTime A512UsrLogDatahora ;
      private DateTime GXt_dtime2 ;
      private bool returnInSub ;
      /// <summary>
      /// A true flag makes setParameters bind SQL null for the matching column.
      /// </summary>
      private bool n514UsrLogObjeto ;
      private bool n509UsrLogEmpCodigo ;
      private string AV10UsrLogDescricao ;
      private string AV11UsrLogObjeto ;
      private string A513UsrLogDescricao ;
      private string A514UsrLogObjeto ;
      private IDataStoreProvider pr_default ;
      private SdtVariaveisGlobais AV15VariaveisGlobais ;
   }

   /// <summary>
   /// Supplies the cursors and parameter binding that pr_default uses; the cursor index is the
   /// position in def.
   /// </summary>
   public class pnuc052__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Because def is static, it is built on the first call and reused by every later call and
         // instance.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
   }

   private static CursorDef[] def;

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP005S2;
         // Six parameters, in the order the INSERT lists its columns; the definition for P005S3 is
         // identical.
         prmP005S2 = new Object[] {
         new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@UsrLogSeq",SqlDbType.Decimal,10,0} ,
         new Object[] {"@UsrLogDatahora",SqlDbType.DateTime,8,5} ,
         new Object[] {"@UsrLogDescricao",SqlDbType.VarChar,5000,0} ,
         new Object[] {"@UsrLogObjeto",SqlDbType.VarChar,100,0} ,
         new Object[] {"@UsrLogEmpCodigo",SqlDbType.Decimal,10,0}
         } ;
         Object[] prmP005S3;
         prmP005S3 = new Object[] {
         new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@UsrLogSeq",SqlDbType.Decimal,10,0} ,
         new Object[] {"@UsrLogDatahora",SqlDbType.DateTime,8,5} ,
         new Object[] {"@UsrLogDescricao",SqlDbType.VarChar,5000,0} ,
         new Object[] {"@UsrLogObjeto",SqlDbType.VarChar,100,0} ,
         new Object[] {"@UsrLogEmpCodigo",SqlDbType.Decimal,10,0}
         } ;
         // Both statements have the same SQL: index 0 is used by S111 and index 1 by S121.
         def = new CursorDef[] {
             new CursorDef("P005S2", "INSERT INTO [TNUC002UsrLog]([UsrCodigo], [UsrLogSeq], [UsrLogDatahora], [UsrLogDescricao], [UsrLogObjeto], [UsrLogEmpCodigo]) VALUES(@UsrCodigo, @UsrLogSeq, @UsrLogDatahora, @UsrLogDescricao, @UsrLogObjeto, @UsrLogEmpCodigo)", GxErrorMask.GX_NOMASK,prmP005S2)
            ,new CursorDef("P005S3", "INSERT INTO [TNUC002UsrLog]([UsrCodigo], [UsrLogSeq], [UsrLogDatahora], [UsrLogDescricao], [UsrLogObjeto], [UsrLogEmpCodigo]) VALUES(@UsrCodigo, @UsrLogSeq, @UsrLogDatahora, @UsrLogDescricao, @UsrLogObjeto, @UsrLogEmpCodigo)", GxErrorMask.GX_NOMASK,prmP005S3)
         };
      }
   }

   /// <summary>
   /// Left empty because neither cursor returns rows.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   /// <summary>
   /// Maps the eight-element value array onto six positional parameters, where parms[4] and
   /// parms[6] are null flags, not values. Example: from S121, parms[6] is true, so parameter 6
   /// becomes a decimal null and parms[7] = 0 is ignored.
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
               stmt.SetParameterDatetime(3, (DateTime)parms[2]);
               stmt.SetParameter(4, (string)parms[3]);
               // A true flag binds a varchar null for the object column instead of parms[5].
               if ( (bool)parms[4] )
               {
                  stmt.setNull( 5 , SqlDbType.VarChar );
               }
               else
               {
                  stmt.SetParameter(5, (string)parms[5]);
               }
               if ( (bool)parms[6] )
               {
                  stmt.setNull( 6 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(6, (long)parms[7]);
               }
               break;
            // Binds exactly as case 0 does.
            case 1 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (long)parms[1]);
               stmt.SetParameterDatetime(3, (DateTime)parms[2]);
               stmt.SetParameter(4, (string)parms[3]);
               if ( (bool)parms[4] )
               {
                  stmt.setNull( 5 , SqlDbType.VarChar );
               }
               else
               {
                  stmt.SetParameter(5, (string)parms[5]);
               }
               if ( (bool)parms[6] )
               {
                  stmt.setNull( 6 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(6, (long)parms[7]);
               }
               break;
      }
   }

}

}
