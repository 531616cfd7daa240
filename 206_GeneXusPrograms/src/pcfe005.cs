/*
 * Writes one return row to table TCFE001RetornosDGI for a document identified by company code, CFE
 * type, series and number. pcfe005 keeps its thirteen arguments in fields and checks that the
 * document key is complete. It then collects runtime values through pnuc055, a sequential through
 * pnuc095 and a timestamp through pnuc140, and runs the single INSERT cursor that pcfe005__default
 * defines. A zero error code and blank texts are written as SQL NULL through the n-prefixed flags.
 * plog004 is a thin wrapper that passes empty or zero values for the CFE-specific arguments of
 * plog001.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pcfe005 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds a new context and loads its data stores, so IsMain is
      /// true and cleanup also closes the connections.
      /// </summary>
      public pcfe005( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);

         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Constructor for a call from another program: it reuses the caller's context, so IsMain is
      /// false and cleanup leaves the connections open.
      /// </summary>
      public pcfe005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry. The arguments are copied into fields, initialize resets the working
      /// fields and creates pr_default, and then ExecutePrivate performs the insert and the
      /// cleanup. A zero ErrorCode and blank texts end up as NULL columns.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           string aP4_CFERetRchMotivo ,
                           string aP5_CFERetRchGlosa ,
                           string aP6_CFERetRchDetalle ,
                           string aP7_CFERetObjeto ,
                           short aP8_CFERetLogOrigem ,
                           short aP9_CFERetOrigem ,
                           short aP10_ErrorCode ,
                           string aP11_ErrorDsc ,
                           short aP12_CFERetLogTipo )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV11CFETipo = aP1_CFETipo;
         this.AV12CFESerie = aP2_CFESerie;
         this.AV14CFENumero = aP3_CFENumero;
         this.AV25CFERetRchMotivo = aP4_CFERetRchMotivo;
         this.AV26CFERetRchGlosa = aP5_CFERetRchGlosa;
         this.AV27CFERetRchDetalle = aP6_CFERetRchDetalle;
         this.AV18CFERetObjeto = aP7_CFERetObjeto;
         this.AV19CFERetLogOrigem = aP8_CFERetLogOrigem;
         this.AV28CFERetOrigem = aP9_CFERetOrigem;
         this.AV22ErrorCode = aP10_ErrorCode;
         this.AV23ErrorDsc = aP11_ErrorDsc;
         this.AV13CFERetLogTipo = aP12_CFERetLogTipo;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Takes the same arguments as execute, but after copying them it hands the work to
      /// SubmitImpl instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFETipo ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumero ,
                                 string aP4_CFERetRchMotivo ,
                                 string aP5_CFERetRchGlosa ,
                                 string aP6_CFERetRchDetalle ,
                                 string aP7_CFERetObjeto ,
                                 short aP8_CFERetLogOrigem ,
                                 short aP9_CFERetOrigem ,
                                 short aP10_ErrorCode ,
                                 string aP11_ErrorDsc ,
                                 short aP12_CFERetLogTipo )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV11CFETipo = aP1_CFETipo;
         this.AV12CFESerie = aP2_CFESerie;
         this.AV14CFENumero = aP3_CFENumero;
         this.AV25CFERetRchMotivo = aP4_CFERetRchMotivo;
         this.AV26CFERetRchGlosa = aP5_CFERetRchGlosa;
         this.AV27CFERetRchDetalle = aP6_CFERetRchDetalle;
         this.AV18CFERetObjeto = aP7_CFERetObjeto;
         this.AV19CFERetLogOrigem = aP8_CFERetLogOrigem;
         this.AV28CFERetOrigem = aP9_CFERetOrigem;
         this.AV22ErrorCode = aP10_ErrorCode;
         this.AV23ErrorDsc = aP11_ErrorDsc;
         this.AV13CFERetLogTipo = aP12_CFERetLogTipo;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // A row is written only when the company code, CFE type and number are non-zero and the
         // series is not blank after right-trimming. For example, a series of "  " fails the
         // check, so nothing is inserted and only cleanup runs.
         if ( ! (0==AV8EmpCodigo) && ! (0==AV11CFETipo) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV12CFESerie)) && ! (0==AV14CFENumero) )
         {
            // Fills the four values that S111 later copies into CFERetUidThread, CFERetNomMaquina,
            // CFERetQtdMemoria and CFERetSesId, so it must run before S111.
            new pnuc055(context ).execute( out  AV10CFERetUidThread, out  AV29CFERetNomMaquina, out  AV30CFERetQtdMemoria, out  AV31CFERetSesId) ;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
         }
         // This line is also reached when the guard fails, so a call that writes nothing still
         // commits and closes.
         cleanup();
      }

      /// <summary>
      /// The 'INSCRETORNODGI' routine builds the whole row from the AV fields and inserts it
      /// through cursor 0 of pr_default.
      /// </summary>
      protected void S111( )
      {
         /* 'INSCRETORNODGI' Routine */
         returnInSub = false;
         // GXt_int1 receives pnuc095's out value, which is then copied back into
         // AV9CFERetSecuencial.
         GXt_int1 = AV9CFERetSecuencial;
         // The key for the sequential joins the trimmed company code, type, series and number with
         // "_". For example, company 12, type 101, series "A" and number 345 give "12_101_A_345".
         // pnuc095 receives this key together with the table name.
         new pnuc095(context ).execute(  "TCFE001RetornosDGI",  StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0))+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFETipo), 3, 0))+"_"+StringUtil.Trim( AV12CFESerie)+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14CFENumero), 7, 0)), out  GXt_int1) ;
         AV9CFERetSecuencial = GXt_int1;
         A1EmpCodigo = AV8EmpCodigo;
         A26CFEtipo = AV11CFETipo;
         A27CFESerie = AV12CFESerie;
         A28CFENumero = AV14CFENumero;
         A1150CFERetSecuencial = AV9CFERetSecuencial;
         GXt_dtime2 = A1151CFERetFchHora;
         // pnuc140 supplies the date and time stored in CFERetFchHora.
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         A1151CFERetFchHora = GXt_dtime2;
         A1152CFERetObjeto = AV18CFERetObjeto;
         A1153CFERetLogTipo = AV13CFERetLogTipo;
         A1154CFERetLogOrigem = AV19CFERetLogOrigem;
         // CFERetLogOrigem is always sent as non-null, even when its value is zero.
         n1154CFERetLogOrigem = false;
         // A zero error code is stored as NULL because its flag ends up true, so the 0 placed in
         // the value is not written. Any other code is written as given.
         if ( (0==AV22ErrorCode) )
         {
            A1155CFERetErrCodigo = 0;
            n1155CFERetErrCodigo = false;
            n1155CFERetErrCodigo = true;
         }
         else
         {
            A1155CFERetErrCodigo = AV22ErrorCode;
            n1155CFERetErrCodigo = false;
         }
         // The same rule applies to this text column and the three below: a null, empty or
         // all-space value (tested after RTrim) is sent as NULL, and any other text is written
         // untrimmed.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23ErrorDsc)) )
         {
            A1156CFERetErrDescricao = "";
            n1156CFERetErrDescricao = false;
            n1156CFERetErrDescricao = true;
         }
         else
         {
            A1156CFERetErrDescricao = AV23ErrorDsc;
            n1156CFERetErrDescricao = false;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25CFERetRchMotivo)) )
         {
            A1158CFERetRchMotivo = "";
            n1158CFERetRchMotivo = false;
            n1158CFERetRchMotivo = true;
         }
         else
         {
            A1158CFERetRchMotivo = AV25CFERetRchMotivo;
            n1158CFERetRchMotivo = false;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV26CFERetRchGlosa)) )
         {
            A1159CFERetRchGlosa = "";
            n1159CFERetRchGlosa = false;
            n1159CFERetRchGlosa = true;
         }
         else
         {
            A1159CFERetRchGlosa = AV26CFERetRchGlosa;
            n1159CFERetRchGlosa = false;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27CFERetRchDetalle)) )
         {
            A1160CFERetRchDetalle = "";
            n1160CFERetRchDetalle = false;
            n1160CFERetRchDetalle = true;
         }
         else
         {
            A1160CFERetRchDetalle = AV27CFERetRchDetalle;
            n1160CFERetRchDetalle = false;
         }
         // CFERetOrigem has no null flag, matching its non-nullable parameter in the cursor
         // definition.
         A1161CFERetOrigem = AV28CFERetOrigem;
         // The runtime values from pnuc055 are always written as non-null, whatever they contain.
         A1157CFERetUidThread = AV10CFERetUidThread;
         n1157CFERetUidThread = false;
         A1277CFERetNomMaquina = AV29CFERetNomMaquina;
         n1277CFERetNomMaquina = false;
         A1278CFERetQtdMemoria = AV30CFERetQtdMemoria;
         n1278CFERetQtdMemoria = false;
         A1279CFERetSesId = AV31CFERetSesId;
         n1279CFERetSesId = false;
         /*
            INSERT RECORD ON TABLE TCFE001RetornosDGI

         */
         /* Using cursor P000N2 */
         pr_default.execute(0, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A1150CFERetSecuencial, A1151CFERetFchHora, A1152CFERetObjeto, A1153CFERetLogTipo, n1154CFERetLogOrigem, A1154CFERetLogOrigem, n1155CFERetErrCodigo, A1155CFERetErrCodigo, n1156CFERetErrDescricao, A1156CFERetErrDescricao, n1157CFERetUidThread, A1157CFERetUidThread, n1158CFERetRchMotivo, A1158CFERetRchMotivo, n1159CFERetRchGlosa, A1159CFERetRchGlosa, n1160CFERetRchDetalle, A1160CFERetRchDetalle, A1161CFERetOrigem, n1277CFERetNomMaquina, A1277CFERetNomMaquina, n1278CFERetQtdMemoria, A1278CFERetQtdMemoria, n1279CFERetSesId, A1279CFERetSesId});
         pr_default.close(0);
         // Marks the table as changed in the smart cache, so cached reads of TCFE001RetornosDGI
         // are not reused after this insert.
         pr_default.SmartCacheProvider.SetUpdated("TCFE001RetornosDGI") ;
         // A status of 1 from the insert is handled as a failure. It sets Gx_err and the
         // GXM_noupdate message, then runs the whole routine again, which requests a sequential
         // from pnuc095 and inserts anew.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            S111 ();
            if ( returnInSub )
            {
               returnInSub = true;
               return  ;
            }
         }
         else
         {
            // On success the error state is cleared.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits the data stores under the name "pcfe005" before closing cursors. Connections are
      /// closed only in a standalone run, and ExitApp ends the procedure.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcfe005",pr_default);
         CloseCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the string and date fields and creates pr_default over pcfe005__default, whose
      /// cursor 0 is the insert. This must run before ExecutePrivate touches pr_default.
      /// </summary>
      public override void initialize( )
      {
         AV29CFERetNomMaquina = "";
         AV31CFERetSesId = "";
         A27CFESerie = "";
         A1151CFERetFchHora = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         A1152CFERetObjeto = "";
         A1156CFERetErrDescricao = "";
         A1158CFERetRchMotivo = "";
         A1159CFERetRchGlosa = "";
         A1160CFERetRchDetalle = "";
         A1277CFERetNomMaquina = "";
         A1279CFERetSesId = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pcfe005__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
      }

      private short AV11CFETipo ;
      private short AV19CFERetLogOrigem ;
      private short AV28CFERetOrigem ;
      private short AV22ErrorCode ;
      private short AV13CFERetLogTipo ;
      private short A26CFEtipo ;
      private short A1153CFERetLogTipo ;
      private short A1154CFERetLogOrigem ;
      private short A1155CFERetErrCodigo ;
      private short A1161CFERetOrigem ;
      private int AV14CFENumero ;
      private int GX_INS164 ;
      private int A28CFENumero ;
      private long AV8EmpCodigo ;
      private long AV10CFERetUidThread ;
      private long AV30CFERetQtdMemoria ;
      private long AV9CFERetSecuencial ;
      private long GXt_int1 ;
      private long A1EmpCodigo ;
      private long A1150CFERetSecuencial ;
      private long A1157CFERetUidThread ;
      private long A1278CFERetQtdMemoria ;
      private DateTime GXt_dtime2 ;
      private string Gx_emsg ;
      private DateTime A1151CFERetFchHora ;
      private bool returnInSub ;
      private bool n1154CFERetLogOrigem ;
      private bool n1155CFERetErrCodigo ;
      private bool n1156CFERetErrDescricao ;
      private bool n1158CFERetRchMotivo ;
      private bool n1159CFERetRchGlosa ;
      private bool n1160CFERetRchDetalle ;
      private bool n1157CFERetUidThread ;
      private bool n1277CFERetNomMaquina ;
      private bool n1278CFERetQtdMemoria ;
      private bool n1279CFERetSesId ;
      private string AV12CFESerie ;
      private string AV25CFERetRchMotivo ;
      private string AV26CFERetRchGlosa ;
      private string AV27CFERetRchDetalle ;
      private string AV18CFERetObjeto ;
      private string AV23ErrorDsc ;
      private string AV29CFERetNomMaquina ;
      private string AV31CFERetSesId ;
      private string A27CFESerie ;
      private string A1152CFERetObjeto ;
      private string A1156CFERetErrDescricao ;
      private string A1158CFERetRchMotivo ;
      private string A1159CFERetRchGlosa ;
      private string A1160CFERetRchDetalle ;
      private string A1277CFERetNomMaquina ;
      private string A1279CFERetSesId ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Cursor helper holding one update cursor for the parameterized INSERT; it produces no result
   /// rows.
   /// </summary>
   public class pcfe005__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[ ] {
          new UpdateCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// def is static and is built only on first use, so every instance shares the same cursor
      /// definitions.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
             Object[] prmP000N2;
             // The lengths here bound the stored values, for example 2 characters for CFESerie, 3
             // for CFERetRchMotivo and 5000 for CFERetErrDescricao. Only the entries marked
             // Nullable accept the null flags that S111 sends.
             prmP000N2 = new Object[] {
             new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
             new ParDef("@CFEtipo",GXType.Int16,3,0) ,
             new ParDef("@CFESerie",GXType.VarChar,2,0) ,
             new ParDef("@CFENumero",GXType.Int32,7,0) ,
             new ParDef("@CFERetSecuencial",GXType.Decimal,10,0) ,
             new ParDef("@CFERetFchHora",GXType.DateTime,8,8) ,
             new ParDef("@CFERetObjeto",GXType.VarChar,100,0) ,
             new ParDef("@CFERetLogTipo",GXType.Int16,1,0) ,
             new ParDef("@CFERetLogOrigem",GXType.Int16,2,0){Nullable=true} ,
             new ParDef("@CFERetErrCodigo",GXType.Int16,3,0){Nullable=true} ,
             new ParDef("@CFERetErrDescricao",GXType.VarChar,5000,0){Nullable=true} ,
             new ParDef("@CFERetUidThread",GXType.Decimal,10,0){Nullable=true} ,
             new ParDef("@CFERetRchMotivo",GXType.VarChar,3,0){Nullable=true} ,
             new ParDef("@CFERetRchGlosa",GXType.VarChar,50,0){Nullable=true} ,
             new ParDef("@CFERetRchDetalle",GXType.VarChar,500,0){Nullable=true} ,
             new ParDef("@CFERetOrigem",GXType.Int16,1,0) ,
             new ParDef("@CFERetNomMaquina",GXType.VarChar,200,0){Nullable=true} ,
             new ParDef("@CFERetQtdMemoria",GXType.Decimal,18,0){Nullable=true} ,
             new ParDef("@CFERetSesId",GXType.VarChar,40,0){Nullable=true}
             } ;
             def= new CursorDef[] {
                new CursorDef("P000N2", "INSERT INTO [TCFE001RetornosDGI]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERetSecuencial], [CFERetFchHora], [CFERetObjeto], [CFERetLogTipo], [CFERetLogOrigem], [CFERetErrCodigo], [CFERetErrDescricao], [CFERetUidThread], [CFERetRchMotivo], [CFERetRchGlosa], [CFERetRchDetalle], [CFERetOrigem], [CFERetNomMaquina], [CFERetQtdMemoria], [CFERetSesId]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFERetSecuencial, @CFERetFchHora, @CFERetObjeto, @CFERetLogTipo, @CFERetLogOrigem, @CFERetErrCodigo, @CFERetErrDescricao, @CFERetUidThread, @CFERetRchMotivo, @CFERetRchGlosa, @CFERetRchDetalle, @CFERetOrigem, @CFERetNomMaquina, @CFERetQtdMemoria, @CFERetSesId)", GxErrorMask.GX_NOMASK,prmP000N2)
             };
          }
      }

      /// <summary>
      /// The switch is empty because cursor 0 is an insert and returns no rows to read.
      /// </summary>
      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

   }

}

namespace GeneXus.Programs {
   /// <summary>
   /// Forwards a log entry to plog001, filling the CFE-specific arguments with fixed blanks and
   /// zeros.
   /// </summary>
   public class plog004 : GXProcedure
   {
      public plog004( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context; unlike pcfe005, it loads no data stores of its own.
      /// </summary>
      public plog004( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_LogOrigem ,
                           short aP2_LogErrCodigo ,
                           string aP3_LogErrDescricao ,
                           string aP4_LogObj ,
                           short aP5_LogTipo )
      {
         this.AV20EmpCodigo = aP0_EmpCodigo;
         this.AV14LogOrigem = aP1_LogOrigem;
         this.AV15LogErrCodigo = aP2_LogErrCodigo;
         this.AV16LogErrDescricao = aP3_LogErrDescricao;
         this.AV17LogObj = aP4_LogObj;
         this.AV19LogTipo = aP5_LogTipo;
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_LogOrigem ,
                                 short aP2_LogErrCodigo ,
                                 string aP3_LogErrDescricao ,
                                 string aP4_LogObj ,
                                 short aP5_LogTipo )
      {
         this.AV20EmpCodigo = aP0_EmpCodigo;
         this.AV14LogOrigem = aP1_LogOrigem;
         this.AV15LogErrCodigo = aP2_LogErrCodigo;
         this.AV16LogErrDescricao = aP3_LogErrDescricao;
         this.AV17LogObj = aP4_LogObj;
         this.AV19LogTipo = aP5_LogTipo;
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         // The six fixed values fill plog001's second through seventh arguments; only the company
         // code, origin, error code, description, object and type come from the caller.
         new plog001(context ).execute(  AV20EmpCodigo,  "",  (int)(0),  (int)(0),  "",  (long)(0),  (long)(0),  AV14LogOrigem,  AV15LogErrCodigo,  AV16LogErrDescricao,  AV17LogObj,  AV19LogTipo) ;
         cleanup();
      }

      /// <summary>
      /// Commits nothing itself, unlike pcfe005.cleanup; connections are closed only in a
      /// standalone run.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
      }

      private short AV14LogOrigem ;
      private short AV15LogErrCodigo ;
      private short AV19LogTipo ;
      private long AV20EmpCodigo ;
      private string AV16LogErrDescricao ;
      private string AV17LogObj ;
   }

}
