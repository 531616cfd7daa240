/*
 * Records one return entry for a document identified by company code, type, series and number, as
 * a new row of TCFE001RetornosDGI. ExecutePrivate checks that the key is complete and collects
 * four process values through pnuc055. S111 then gets the next sequential number for that document
 * from pnuc095 and a timestamp from pnuc140. It fills the row fields and runs the single INSERT
 * cursor defined in pcfe005__default. Blank or zero optional inputs are sent with their null flag
 * set, a duplicate-key result makes S111 try again with a fresh sequential, and cleanup commits
 * and closes.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pcfe005 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and loads the Logs and Default data stores;
      /// IsMain true makes cleanup close the connections at the end.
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
      /// Nested use: runs inside the caller's context, so IsMain is false and cleanup leaves the
      /// shared connections open for the caller.
      /// </summary>
      public pcfe005( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous run: the thirteen arguments are copied into AV fields, initialize resets the
      /// row buffers and builds the data store provider, then ExecutePrivate does the work. Nothing
      /// is returned; when the insert runs, its outcome is left in context.Gx_err.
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
      /// Same argument copying as execute, but the run is handed to the base class SubmitImpl
      /// instead of calling initialize and ExecutePrivate here.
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
         // All four key parts must be set. A zero company, type or number, or a series that is
         // empty after right-trimming, skips both the process-data call and the insert, and only
         // cleanup runs.
         if ( ( AV8EmpCodigo != 0 ) && ( AV11CFETipo != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV12CFESerie)) && ( AV14CFENumero != 0 ) )
         {
            // Fills the four values that S111 later writes into the CFERetUidThread,
            // CFERetNomMaquina, CFERetQtdMemoria and CFERetSesId columns.
            new pnuc055(context ).execute( out  AV10CFERetUidThread, out  AV29CFERetNomMaquina, out  AV30CFERetQtdMemoria, out  AV31CFERetSesId) ;
            /* Execute user subroutine: 'ATUALIZARRET' */
            S111 ();
            // returnInSub is the subroutine's early-exit flag; cleanup runs on both paths.
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Builds and inserts one row: AV input fields are copied into A row fields, and the n flags
      /// beside them decide which nullable columns are sent as null.
      /// </summary>
      protected void S111( )
      {
         /* 'ATUALIZARRET' Routine */
         returnInSub = false;
         GXt_int1 = AV9CFERetSecuencial;
         // The counter key joins the trimmed company, type, series and number with underscores.
         // For example, company 15, type 101, series 'A ' and number 1234 give '15_101_A_1234'.
         // pnuc095 returns the next value for the pair (TCFE001RetornosDGI, key), so each document
         // has its own 1, 2, 3 sequence.
         new pnuc095(context ).execute(  "TCFE001RetornosDGI",  StringUtil.Trim( StringUtil.Str( (decimal)(AV8EmpCodigo), 10, 0))+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFETipo), 3, 0))+"_"+StringUtil.Trim( AV12CFESerie)+"_"+StringUtil.Trim( StringUtil.Str( (decimal)(AV14CFENumero), 7, 0)), out  GXt_int1) ;
         AV9CFERetSecuencial = GXt_int1;
         A1EmpCodigo = AV8EmpCodigo;
         A26CFEtipo = AV11CFETipo;
         A27CFESerie = AV12CFESerie;
         A28CFENumero = AV14CFENumero;
         A1150CFERetSecuencial = AV9CFERetSecuencial;
         GXt_dtime2 = A1151CFERetFchHora;
         // The row timestamp comes from pnuc140, not from a local clock read.
         new pnuc140(context ).execute( out  GXt_dtime2) ;
         A1151CFERetFchHora = GXt_dtime2;
         A1152CFERetObjeto = AV18CFERetObjeto;
         A1153CFERetLogTipo = AV13CFERetLogTipo;
         A1154CFERetLogOrigem = AV19CFERetLogOrigem;
         n1154CFERetLogOrigem = false;
         // A zero error code means no error: the flag ends true, so the column goes out as null.
         // Any other code is stored with the flag false.
         if ( AV22ErrorCode == 0 )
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
         // The same rule applies to the error description and to the three Rch texts below. Empty
         // or all-blank input (after RTrim) becomes a null column; anything else is stored as
         // passed, without trimming.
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
         // CFERetOrigem has no null flag and is written as passed. The four process values are
         // always flagged non-null, even when they are empty strings.
         A1161CFERetOrigem = AV28CFERetOrigem;
         A1157CFERetUidThread = AV10CFERetUidThread;
         n1157CFERetUidThread = false;
         A1277CFERetNomMaquina = AV29CFERetNomMaquina;
         n1277CFERetNomMaquina = false;
         A1278CFERetQtdMemoria = AV30CFERetQtdMemoria;
         n1278CFERetQtdMemoria = false;
         A1279CFERetSesId = AV31CFERetSesId;
         n1279CFERetSesId = false;
         /* Using cursor P000N2 */
         pr_default.execute(0, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A1150CFERetSecuencial, A1151CFERetFchHora, A1152CFERetObjeto, A1153CFERetLogTipo, n1154CFERetLogOrigem, A1154CFERetLogOrigem, n1155CFERetErrCodigo, A1155CFERetErrCodigo, n1156CFERetErrDescricao, A1156CFERetErrDescricao, n1157CFERetUidThread, A1157CFERetUidThread, n1158CFERetRchMotivo, A1158CFERetRchMotivo, n1159CFERetRchGlosa, A1159CFERetRchGlosa, n1160CFERetRchDetalle, A1160CFERetRchDetalle, A1161CFERetOrigem, n1277CFERetNomMaquina, A1277CFERetNomMaquina, n1278CFERetQtdMemoria, A1278CFERetQtdMemoria, n1279CFERetSesId, A1279CFERetSesId});
         // The insert on cursor 0 binds its values in the ParDef order of pcfe005__default, with
         // each nullable value preceded by its flag. Its status is read after the close.
         pr_default.close(0);
         // Tells the smart cache that TCFE001RetornosDGI was modified.
         pr_default.SmartCacheProvider.SetUpdated("TCFE001RetornosDGI") ;
         // Status 1 is the duplicate-key result, meaning a row already holds this sequential.
         // Gx_err is set and S111 calls itself, which fetches a new sequential and timestamp and
         // inserts again until the insert stops reporting status 1.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            /* Execute user subroutine: 'ATUALIZARRET' */
            S111 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else
         {
            // On success, the error state the caller can read from the context is cleared.
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Commits the data stores under the name pcfe005 and closes cursors. Connections are closed
      /// only for a standalone run, and the run ends through ExitApp; ExecutePrivate reaches this
      /// on every path.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pcfe005", pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the string and date buffers so each run starts from empty values, then builds the
      /// provider over pcfe005__default. The single empty inner array means the insert cursor has
      /// no result buffers.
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
         /* GeneXus formulas. */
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
      private String Gx_emsg ;
      private DateTime A1151CFERetFchHora ;
      private DateTime GXt_dtime2 ;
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
      private String AV12CFESerie ;
      private String AV25CFERetRchMotivo ;
      private String AV26CFERetRchGlosa ;
      private String AV27CFERetRchDetalle ;
      private String AV18CFERetObjeto ;
      private String AV23ErrorDsc ;
      private String AV29CFERetNomMaquina ;
      private String AV31CFERetSesId ;
      private String A27CFESerie ;
      private String A1152CFERetObjeto ;
      private String A1156CFERetErrDescricao ;
      private String A1158CFERetRchMotivo ;
      private String A1159CFERetRchGlosa ;
      private String A1160CFERetRchDetalle ;
      private String A1277CFERetNomMaquina ;
      private String A1279CFERetSesId ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Cursor metadata for pcfe005: a single update cursor at index 0 that holds the INSERT used by
   /// S111.
   /// </summary>
   public class pcfe005__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000N2;
            // Parameter order and sizes must match the value array passed in S111. For example,
            // the series is bound as a two-character NChar and the error description as up to
            // 5000. Entries marked Nullable are the ones preceded by a null flag in that array.
            prmP000N2 = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0) ,
            new ParDef("@CFERetSecuencial",GXType.Decimal,10,0) ,
            new ParDef("@CFERetFchHora",GXType.DateTime,8,8) ,
            new ParDef("@CFERetObjeto",GXType.NChar,100,0) ,
            new ParDef("@CFERetLogTipo",GXType.Int16,1,0) ,
            new ParDef("@CFERetLogOrigem",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@CFERetErrCodigo",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@CFERetErrDescricao",GXType.NChar,5000,0){Nullable=true} ,
            new ParDef("@CFERetUidThread",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@CFERetRchMotivo",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@CFERetRchGlosa",GXType.NChar,50,0){Nullable=true} ,
            new ParDef("@CFERetRchDetalle",GXType.NChar,500,0){Nullable=true} ,
            new ParDef("@CFERetOrigem",GXType.Int16,1,0) ,
            new ParDef("@CFERetNomMaquina",GXType.NChar,200,0){Nullable=true} ,
            new ParDef("@CFERetQtdMemoria",GXType.Decimal,18,0){Nullable=true} ,
            new ParDef("@CFERetSesId",GXType.NChar,40,0){Nullable=true}
            };
            def= new CursorDef[] {
                new CursorDef("P000N2", "INSERT INTO [TCFE001RetornosDGI]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERetSecuencial], [CFERetFchHora], [CFERetObjeto], [CFERetLogTipo], [CFERetLogOrigem], [CFERetErrCodigo], [CFERetErrDescricao], [CFERetUidThread], [CFERetRchMotivo], [CFERetRchGlosa], [CFERetRchDetalle], [CFERetOrigem], [CFERetNomMaquina], [CFERetQtdMemoria], [CFERetSesId]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFERetSecuencial, @CFERetFchHora, @CFERetObjeto, @CFERetLogTipo, @CFERetLogOrigem, @CFERetErrCodigo, @CFERetErrDescricao, @CFERetUidThread, @CFERetRchMotivo, @CFERetRchGlosa, @CFERetRchDetalle, @CFERetOrigem, @CFERetNomMaquina, @CFERetQtdMemoria, @CFERetSesId)", GxErrorMask.GX_NOMASK,prmP000N2)
             };
         }
      }

      /// <summary>
      /// The insert returns no rows, so cursor 0 reads nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  return;
         }
      }

   }

}
