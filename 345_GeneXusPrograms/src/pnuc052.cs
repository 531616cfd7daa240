/*
 * Writes one row to the TNUC002UsrLog table, recording a description and an object for a user and
 * a company. A zero user or company code is filled in from the global variables that pnuc004
 * returns. A sequence number then comes from pnuc095 and a timestamp from pnuc140, and the INSERT
 * runs. If the company code is still zero, S121 inserts with the company column set to NULL;
 * otherwise S111 inserts the code itself. pnuc052__default holds the two INSERT statements and
 * binds their parameters, and cleanup commits the work.
 */
namespace GeneXus.Programs {
   using System;
   using System.Data;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Procedure;
   public class pnuc052 : GXProcedure
   {
      public pnuc052( )
      {
         // A standalone instance builds its own context and loads the data stores. IsMain is true,
         // so cleanup also closes the connections.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// An instance built on a caller's context shares its data stores. IsMain is false, so
      /// closing the connections is left to the caller.
      /// </summary>
      public pnuc052( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs synchronously: it stores the four arguments, initialize creates the data provider,
      /// and executePrivate writes the row. A zero user code or company code means the value is
      /// taken from the global variables.
      /// </summary>
      public void execute( long aP0_pUsrCodigo ,
                           String aP1_UsrLogDescricao ,
                           String aP2_UsrLogObjeto ,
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
      /// Builds a fresh instance, copies the caller's submit configuration into its context, and
      /// queues the insert on a thread-pool thread. It returns at once, so the caller gets neither
      /// a result nor an error.
      /// </summary>
      public void executeSubmit( long aP0_pUsrCodigo ,
                                 String aP1_UsrLogDescricao ,
                                 String aP2_UsrLogObjeto ,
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
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ), objpnuc052);
      }

      /// <summary>
      /// An exception from the background run is written to the event log under "Design" and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc052)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         AV14UsrCodigo = AV18pUsrCodigo;
         AV12UsrLogEmpCodigo = AV19pUsrLogEmpCodigo;
         // The globals are loaded only when a code is zero, and only the zero code is replaced.
         // For example, user 15 with company 0 keeps user 15 and takes only the company code from
         // the globals.
         if ( (0==AV14UsrCodigo) || (0==AV12UsrLogEmpCodigo) )
         {
            new pnuc004(context ).execute( 2, ref  AV15VariaveisGlobais) ;
            if ( 0 == AV14UsrCodigo )
            {
               AV14UsrCodigo = AV15VariaveisGlobais.gxTpr_Usuariologado;
            }
            if ( 0 == AV12UsrLogEmpCodigo )
            {
               AV12UsrLogEmpCodigo = AV15VariaveisGlobais.gxTpr_Codigoempresa;
            }
         }
         // If the globals also give company 0, S121 writes the row with a NULL company. Any
         // nonzero company goes through S111.
         if ( 0 == AV12UsrLogEmpCodigo )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // cleanup commits and releases resources, and every path out of this method reaches it.
         cleanup();
      }

      protected void S111( )
      {
         // The next sequence number is asked for by table name plus the user code as trimmed text,
         // so user 42 is sent as "42". The row's key is therefore user plus a per-user sequence.
         new pnuc095(context ).execute( "TNUC002UsrLog", StringUtil.Trim( StringUtil.Str( (decimal)(AV14UsrCodigo), 10, 0)), out  AV8UsrLogSeq) ;
         A491UsrCodigo = AV14UsrCodigo;
         A511UsrLogSeq = AV8UsrLogSeq;
         new pnuc140(context ).execute( out  A512UsrLogDatahora) ;
         A513UsrLogDescricao = AV10UsrLogDescricao;
         A514UsrLogObjeto = AV11UsrLogObjeto;
         // A false null flag makes setParameters bind the real value instead of NULL for that
         // column.
         n514UsrLogObjeto = false;
         A509UsrLogEmpCodigo = AV12UsrLogEmpCodigo;
         n509UsrLogEmpCodigo = false;
         /* Using cursor P005S2 */
         pr_default.execute(0, new Object[] {A491UsrCodigo, A511UsrLogSeq, A512UsrLogDatahora, A513UsrLogDescricao, n514UsrLogObjeto, A514UsrLogObjeto, n509UsrLogEmpCodigo, A509UsrLogEmpCodigo});
         pr_default.close(0);
         // Marks the table as changed in the smart cache, so cached reads of it are not served
         // stale after the insert.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC002UsrLog");
         // A status of 1 sets the "no update" error and calls S111 again. The retry fetches a new
         // sequence number and timestamp before inserting. Any other status clears the error.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) return;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "" ;
         }
      }

      protected void S121( )
      {
         // Same steps as S111, except that the company column is written as NULL through cursor 1.
         new pnuc095(context ).execute( "TNUC002UsrLog", StringUtil.Trim( StringUtil.Str( (decimal)(AV14UsrCodigo), 10, 0)), out  AV8UsrLogSeq) ;
         A491UsrCodigo = AV14UsrCodigo;
         A511UsrLogSeq = AV8UsrLogSeq;
         new pnuc140(context ).execute( out  A512UsrLogDatahora) ;
         A513UsrLogDescricao = AV10UsrLogDescricao;
         A514UsrLogObjeto = AV11UsrLogObjeto;
         n514UsrLogObjeto = false;
         A509UsrLogEmpCodigo = 0;
         n509UsrLogEmpCodigo = false;
         // The later assignment wins, so the company parameter is bound as NULL and the 0 above is
         // never sent.
         n509UsrLogEmpCodigo = true;
         /* Using cursor P005S3 */
         pr_default.execute(1, new Object[] {A491UsrCodigo, A511UsrLogSeq, A512UsrLogDatahora, A513UsrLogDescricao, n514UsrLogObjeto, A514UsrLogObjeto, n509UsrLogEmpCodigo, A509UsrLogEmpCodigo});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC002UsrLog");
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: S121 */
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "" ;
         }
      }

      public override void cleanup( )
      {
         // Commits under this procedure's name before closing cursors and, for a standalone
         // instance only, the connections.
         context.CommitDataStores( "pnuc052",pr_default);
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
      /// Must run before executePrivate, because it creates pr_default with two cursor slots
      /// matching pnuc052__default's two cursors. It also resets the record fields to empty values.
      /// </summary>
      public override void initialize( )
      {
         AV15VariaveisGlobais = new SdtVariaveisGlobais(context);
         A512UsrLogDatahora = (DateTime)(DateTime.MinValue);
         A513UsrLogDescricao = "";
         A514UsrLogObjeto = "";
         Gx_emsg = "";
         GXt_dtime2 = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc052__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV18pUsrCodigo ;
      private long AV19pUsrLogEmpCodigo ;
      private long AV14UsrCodigo ;
      private long AV12UsrLogEmpCodigo ;
      private long AV8UsrLogSeq ;
      private long A491UsrCodigo ;
      private long A511UsrLogSeq ;
      private long A509UsrLogEmpCodigo ;
      private DateTime A512UsrLogDatahora ;
      private DateTime GXt_dtime2 ;
      private String Gx_emsg ;
      private bool returnInSub ;
      private bool n514UsrLogObjeto ;
      private bool n509UsrLogEmpCodigo ;
      private String AV10UsrLogDescricao ;
      private String AV11UsrLogObjeto ;
      private String A513UsrLogDescricao ;
      private String A514UsrLogObjeto ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private SdtVariaveisGlobais AV15VariaveisGlobais ;
   }

   /// <summary>
   /// Supplies the SQL and parameter binding for pr_default. Cursor 0 serves S111 and cursor 1
   /// serves S121.
   /// </summary>
   public class pnuc052__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
     }

     /// <summary>
     /// Static, so the definitions are built once, on the first getCursors call, and shared by all
     /// instances.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
         Object[] prmP005S2;
         // The entries follow the order of the SQL placeholders. Decimal precision 10 with scale 0
         // holds codes of up to ten digits.
         prmP005S2 = new Object[] {
         new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@UsrLogSeq",SqlDbType.Decimal,10,0} ,
         new Object[] {"@UsrLogDatahora",SqlDbType.DateTime,8,5} ,
         new Object[] {"@UsrLogDescricao",SqlDbType.VarChar,5000,0} ,
         new Object[] {"@UsrLogObjeto",SqlDbType.VarChar,100,0} ,
         new Object[] {"@UsrLogEmpCodigo",SqlDbType.Decimal,10,0}
         };
         Object[] prmP005S3;
         prmP005S3 = new Object[] {
         new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@UsrLogSeq",SqlDbType.Decimal,10,0} ,
         new Object[] {"@UsrLogDatahora",SqlDbType.DateTime,8,5} ,
         new Object[] {"@UsrLogDescricao",SqlDbType.VarChar,5000,0} ,
         new Object[] {"@UsrLogObjeto",SqlDbType.VarChar,100,0} ,
         new Object[] {"@UsrLogEmpCodigo",SqlDbType.Decimal,10,0}
         };
         // Both statements use identical SQL. They differ only in their cursor index and in the
         // null flags their callers pass.
         def= new CursorDef[] {
             new CursorDef("P005S2", "INSERT INTO [TNUC002UsrLog]([UsrCodigo], [UsrLogSeq], [UsrLogDatahora], [UsrLogDescricao], [UsrLogObjeto], [UsrLogEmpCodigo]) VALUES(@UsrCodigo, @UsrLogSeq, @UsrLogDatahora, @UsrLogDescricao, @UsrLogObjeto, @UsrLogEmpCodigo)", GxErrorMask.GX_NOMASK,prmP005S2)
            ,new CursorDef("P005S3", "INSERT INTO [TNUC002UsrLog]([UsrCodigo], [UsrLogSeq], [UsrLogDatahora], [UsrLogDescricao], [UsrLogObjeto], [UsrLogEmpCodigo]) VALUES(@UsrCodigo, @UsrLogSeq, @UsrLogDatahora, @UsrLogDescricao, @UsrLogObjeto, @UsrLogEmpCodigo)", GxErrorMask.GX_NOMASK,prmP005S3)
         };
       }
     }

     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
     }

     /// <summary>
     /// The parms array is laid out as: [0] user, [1] sequence, [2] date-time, [3] description, [4]
     /// object null flag, [5] object, [6] company null flag, [7] company. A true flag binds NULL
     /// and its value is not read.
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
                 stmt.SetParameter(4, (String)parms[3]);
                 if ( (bool)parms[4] )
                 {
                    stmt.setNull( 5 , SqlDbType.VarChar );
                 }
                 else
                 {
                    stmt.SetParameter(5, (String)parms[5]);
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
              // Cursor 1 binds exactly as cursor 0 does. S121 always sets the company null flag,
              // so parameter 6 is NULL here.
              case 1 :
                 stmt.SetParameter(1, (long)parms[0]);
                 stmt.SetParameter(2, (long)parms[1]);
                 stmt.SetParameterDatetime(3, (DateTime)parms[2]);
                 stmt.SetParameter(4, (String)parms[3]);
                 if ( (bool)parms[4] )
                 {
                    stmt.setNull( 5 , SqlDbType.VarChar );
                 }
                 else
                 {
                    stmt.SetParameter(5, (String)parms[5]);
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
