/*
 * Parses an XML list of RUC emisor entries and writes each one into table TNUC016, reporting how
 * many entries the XML held and whether parsing failed. execute copies the arguments into fields,
 * initialize builds the item collection and a data store provider backed by pnuc271__default, and
 * executePrivate walks the items. For each item it runs an optional DELETE, then an UPDATE keyed
 * by RUC, and an INSERT only when that UPDATE returns status 101. pnuc271__default holds the three
 * SQL statements and binds their positional parameters, reading a null flag before each nullable
 * value. cleanup commits and, for a top-level instance, closes connections.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using System;
using System.Data;
using System.Threading;
using GeneXus.Cache;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class pnuc271 : GXProcedure
   {
      /// <summary>
      /// Top-level constructor: builds its own context and loads the data stores, and IsMain is set
      /// true so cleanup also closes the connections it opened.
      /// </summary>
      public pnuc271( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: shares the caller's context, and IsMain false leaves the caller's
      /// connections open after cleanup.
      /// </summary>
      public pnuc271( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: outputs start as 0, false and empty, and initialize must run
      /// before executePrivate because it creates the collection, the item holder and pr_default
      /// that executePrivate uses.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_XML ,
                           bool aP2_isRemoverDuplicados ,
                           out long aP3_ReceptoresCount ,
                           out bool aP4_isError ,
                           out string aP5_ErrorDsc )
      {
         this.AV8EmpRuc = aP0_EmpRuc;
         this.AV11XML = aP1_XML;
         this.AV15isRemoverDuplicados = aP2_isRemoverDuplicados;
         this.AV18ReceptoresCount = 0 ;
         this.AV12isError = false ;
         this.AV13ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP3_ReceptoresCount=this.AV18ReceptoresCount;
         aP4_isError=this.AV12isError;
         aP5_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Same as execute but hands the error description back as the return value; the other
      /// outputs still come through out parameters.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                string aP1_XML ,
                                bool aP2_isRemoverDuplicados ,
                                out long aP3_ReceptoresCount ,
                                out bool aP4_isError )
      {
         execute(aP0_EmpRuc, aP1_XML, aP2_isRemoverDuplicados, out aP3_ReceptoresCount, out aP4_isError, out aP5_ErrorDsc );
         return AV13ErrorDsc ;
      }

      /// <summary>
      /// Prepares a separate instance with copies of the arguments and runs its executePrivate on a
      /// thread-pool thread through executePrivateCatch, so the call returns without waiting for
      /// the database work.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_XML ,
                                 bool aP2_isRemoverDuplicados ,
                                 out long aP3_ReceptoresCount ,
                                 out bool aP4_isError ,
                                 out string aP5_ErrorDsc )
      {
         pnuc271 objpnuc271;
         objpnuc271 = new pnuc271();
         objpnuc271.AV8EmpRuc = aP0_EmpRuc;
         objpnuc271.AV11XML = aP1_XML;
         objpnuc271.AV15isRemoverDuplicados = aP2_isRemoverDuplicados;
         objpnuc271.AV18ReceptoresCount = 0 ;
         objpnuc271.AV12isError = false ;
         objpnuc271.AV13ErrorDsc = "" ;
         // Lets the new instance, which built its own context, take its starting configuration
         // from this caller's context before it is queued.
         objpnuc271.context.SetSubmitInitialConfig(context);
         objpnuc271.initialize();
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objpnuc271);
         aP3_ReceptoresCount=this.AV18ReceptoresCount;
         aP4_isError=this.AV12isError;
         aP5_ErrorDsc=this.AV13ErrorDsc;
      }

      /// <summary>
      /// Thread-pool callback: stateInfo must be a pnuc271 instance; any exception is written to
      /// the event log and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc271)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.56.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Every item is processed in order, and a failure on one row's INSERT does not stop the
      /// loop; only an XML parse failure ends the run early.
      /// </summary>
      void executePrivate( )
      {
         try
         {
            // If the XML can't be parsed, control jumps to the catch block before the count is
            // read, so ReceptoresCount stays 0.
            AV26RucEmisoresTransicionMail.FromXml(AV11XML, null, "RucEmisoresTransicionMail", "http://dgi.gub.uy");
            AV18ReceptoresCount = AV26RucEmisoresTransicionMail.Count;
            AV12isError = false ;
         }
         catch ( Exception e )
         {
            // The exception text is appended in brackets to the fixed message, so the caller sees
            // both a short reason and the detail; for example a parse error becomes the fixed text
            // followed by " [" plus the exception string and "]".
            AV14auxErrorDsc = e.ToString() ;
            AV12isError = true ;
            AV13ErrorDsc = "XML en formato inválido." ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14auxErrorDsc)) )
            {
               AV13ErrorDsc = AV13ErrorDsc + " [" + AV14auxErrorDsc + "]" ;
            }
            // cleanup still runs here, so the data stores are committed and, for a top-level
            // instance, connections are closed even though no rows were touched.
            cleanup();
            return  ;
         }
         // The collection is indexed from 1, so the loop runs from 1 through Count inclusive.
         AV34GXV1 = 1;
         while ( AV34GXV1 <= AV26RucEmisoresTransicionMail.Count )
         {
            AV31RucEmisoresTransicionMailItem = ((SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem)AV26RucEmisoresTransicionMail.Item(AV34GXV1));
            // When duplicate removal is on, rows with this RUC that carry a non-empty EmpRuc are
            // deleted first; rows with an empty or null EmpRuc are left for the UPDATE below.
            if ( AV15isRemoverDuplicados )
            {
               /* Using cursor P00Q72 */
               pr_default.execute(0, new Object[] {AV31RucEmisoresTransicionMailItem.gxTpr_Ruc});
               pr_default.close(0);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC016") ;
            }
            // An unset end date (DateTime.MinValue) means the entry has no end and counts as
            // active.
            if ( DateTime.MinValue == AV31RucEmisoresTransicionMailItem.gxTpr_Fecha_fin )
            {
               AV17RecAtivo = "S";
            }
            else
            {
               // The end date is compared with the date returned by pnuc140 after its time part is
               // cleared: an end date of yesterday gives "N", while an end date of today is not
               // earlier than today's midnight and gives "S".
               if ( AV31RucEmisoresTransicionMailItem.gxTpr_Fecha_fin < DateTimeUtil.ResetTime( new GeneXus.Programs.pnuc140(context).executeUdp( )) )
               {
                  AV17RecAtivo = "N";
               }
               else
               {
                  AV17RecAtivo = "S";
               }
            }
            // AV36GXLvl58 records whether the UPDATE matched: it stays 0 for status 101 and
            // becomes 1 for any other status, and 0 leads to the INSERT.
            AV36GXLvl58 = 0;
            /* Using cursor P00Q73 */
            pr_default.execute(1, new Object[] {AV17RecAtivo, n1593RecFchFin, AV31RucEmisoresTransicionMailItem.gxTpr_Fecha_fin, n1179RecFchInicio, AV31RucEmisoresTransicionMailItem.gxTpr_Fecha_inicio, AV31RucEmisoresTransicionMailItem.gxTpr_Mail, AV31RucEmisoresTransicionMailItem.gxTpr_Denominacion, AV31RucEmisoresTransicionMailItem.gxTpr_Ruc});
            if ( (pr_default.getStatus(1) != 101) )
            {
               AV36GXLvl58 = 1;
            }
            pr_default.close(1);
            // Each statement on TNUC016 is followed by marking that table as updated in the smart
            // cache.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC016") ;
            if ( AV36GXLvl58 == 0 )
            {
               AV16RecCodigo = 0;
               // The row is inserted with an empty EmpRuc, which matches the UPDATE's WHERE
               // clause, so a later run with the same RUC updates this row instead of inserting
               // another.
               A156EmpRuc = "";
               GXt_int1 = A257RecCodigo;
               // pnuc095 is called with the table name and its out value becomes the new row's
               // RecCodigo.
               new GeneXus.Programs.pnuc095(context ).execute(  "TNUC016",  "",  out GXt_int1) ;
               A257RecCodigo = GXt_int1;
               // Values are trimmed here before insertion, matching the RTRIM(LTRIM()) the UPDATE
               // applies to the same fields in SQL.
               A258RecRUC = StringUtil.Trim( AV31RucEmisoresTransicionMailItem.gxTpr_Ruc);
               A973RecRazSocial = StringUtil.Trim( AV31RucEmisoresTransicionMailItem.gxTpr_Denominacion);
               n973RecRazSocial = false;
               A972RecEmail = StringUtil.Trim( AV31RucEmisoresTransicionMailItem.gxTpr_Mail);
               n972RecEmail = false;
               A1179RecFchInicio = AV31RucEmisoresTransicionMailItem.gxTpr_Fecha_inicio;
               n1179RecFchInicio = false;
               A1593RecFchFin = AV31RucEmisoresTransicionMailItem.gxTpr_Fecha_fin;
               n1593RecFchFin = false;
               A265RecAtivo = AV17RecAtivo;
               A264RecTipoLayout = 1;
               /* Using cursor P00Q74 */
               pr_default.execute(2, new Object[] {A156EmpRuc, A257RecCodigo, A258RecRUC, A264RecTipoLayout, A265RecAtivo, n972RecEmail, A972RecEmail, n973RecRazSocial, A973RecRazSocial, n1179RecFchInicio, A1179RecFchInicio, n1593RecFchFin, A1593RecFchFin});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC016") ;
               // Status 1 after the INSERT sets context.Gx_err to 1 with the GXM_noupdate message;
               // otherwise both are reset, and in either case the loop moves on to the next item.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "" ;
               }
            }
            AV34GXV1 = (int)(AV34GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Called on both the success path and the parse-error path; the commit covers every DELETE,
      /// UPDATE and INSERT made in the loop.
      /// </summary>
      public override void cleanup()
      {
         context.CommitDataStores( "pnuc271", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// The three empty inner arrays give one result-buffer slot for each cursor; none is filled
      /// because none of the three statements returns rows.
      /// </summary>
      public override void initialize( )
      {
         AV26RucEmisoresTransicionMail = new GXBaseCollection<SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem>( context, "RucEmisoresTransicionMail.RucEmisoresTransicionMailItem", "http://dgi.gub.uy");
         AV14auxErrorDsc = "";
         AV31RucEmisoresTransicionMailItem = new SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem(context);
         AV17RecAtivo = "";
         A265RecAtivo = "";
         A1593RecFchFin = DateTime.MinValue;
         A1179RecFchInicio = DateTime.MinValue;
         A156EmpRuc = "";
         A258RecRUC = "";
         A973RecRazSocial = "";
         A972RecEmail = "";
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc271__default(),
            new Object[][] {
                new Object[] {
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

      /// <summary>
      /// Flag set from the UPDATE status for the current item; see its use in executePrivate.
      /// </summary>
      private short AV36GXLvl58 ;
      private short A264RecTipoLayout ;
      /// <summary>
      /// Current 1-based position in the parsed collection.
      /// </summary>
      private int AV34GXV1 ;
      private int GX_INS122 ;
      private long AV18ReceptoresCount ;
      private long AV16RecCodigo ;
      private long A257RecCodigo ;
      private long GXt_int1 ;
      private string AV8EmpRuc ;
      private string A156EmpRuc ;
      private string A258RecRUC ;
      private string Gx_emsg ;
      private DateTime A1593RecFchFin ;
      private DateTime A1179RecFchInicio ;
      private bool AV15isRemoverDuplicados ;
      private bool AV12isError ;
      /// <summary>
      /// The n-prefixed flags tell setParameters whether to bind SQL NULL instead of the matching
      /// value.
      /// </summary>
      private bool n1593RecFchFin ;
      private bool n1179RecFchInicio ;
      private bool n973RecRazSocial ;
      private bool n972RecEmail ;
      private string AV11XML ;
      private string AV13ErrorDsc ;
      private string AV14auxErrorDsc ;
      private string AV17RecAtivo ;
      private string A265RecAtivo ;
      private string A973RecRazSocial ;
      private string A972RecEmail ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Runs cursors 0 to 2 defined in pnuc271__default; the cursor number passed to execute
      /// selects the statement.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long aP3_ReceptoresCount ;
      private bool aP4_isError ;
      private string aP5_ErrorDsc ;
      private GXBaseCollection<SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem> AV26RucEmisoresTransicionMail ;
      private SdtSDTDGIRucEmisoresTransicionMail_RucEmisoresTransicionMailItem AV31RucEmisoresTransicionMailItem ;
   }

   /// <summary>
   /// Supplies the SQL text and parameter binding for the three cursors used by pnuc271: 0 deletes,
   /// 1 updates and 2 inserts.
   /// </summary>
   public class pnuc271__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Every cursor is wrapped as an UpdateCursor because each one changes rows and none reads
      /// them.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
   }

   /// <summary>
   /// Static and built once on the first call, then shared by every instance.
   /// </summary>
   private static CursorDef[] def;

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00Q72;
         prmP00Q72 = new Object[] {
         new Object[] {"@AV31RucE_1Ruc",SqlDbType.Char,12,0}
         };
         Object[] prmP00Q73;
         prmP00Q73 = new Object[] {
         new Object[] {"@RecAtivo",SqlDbType.VarChar,1,0} ,
         new Object[] {"@RecFchFin",SqlDbType.DateTime,8,0} ,
         new Object[] {"@RecFchInicio",SqlDbType.DateTime,8,0} ,
         new Object[] {"@AV31RucE_3Mail",SqlDbType.VarChar,300,0} ,
         new Object[] {"@AV31RucE_2Denominacion",SqlDbType.VarChar,150,0} ,
         new Object[] {"@AV31RucE_1Ruc",SqlDbType.Char,12,0}
         };
         Object[] prmP00Q74;
         prmP00Q74 = new Object[] {
         new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
         new Object[] {"@RecCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@RecRUC",SqlDbType.Char,12,0} ,
         new Object[] {"@RecTipoLayout",SqlDbType.SmallInt,2,0} ,
         new Object[] {"@RecAtivo",SqlDbType.VarChar,1,0} ,
         new Object[] {"@RecEmail",SqlDbType.VarChar,300,0} ,
         new Object[] {"@RecRazSocial",SqlDbType.VarChar,150,0} ,
         new Object[] {"@RecFchInicio",SqlDbType.DateTime,8,0} ,
         new Object[] {"@RecFchFin",SqlDbType.DateTime,8,0}
         };
         // The DELETE and the UPDATE split rows by EmpRuc: the DELETE only removes rows with a
         // non-empty EmpRuc, and the UPDATE only touches rows where it is null or empty.
         def= new CursorDef[] {
             new CursorDef("P00Q72", "DELETE FROM [TNUC016]  WHERE (Not [EmpRuc] IS NULL and Not ([EmpRuc] = '')) AND ([RecRUC] = RTRIM(LTRIM(@AV31RucE_1Ruc)))", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00Q72)
            ,new CursorDef("P00Q73", "UPDATE [TNUC016] SET [RecAtivo]=@RecAtivo, [RecFchFin]=@RecFchFin, [RecFchInicio]=@RecFchInicio, [RecEmail]=RTRIM(LTRIM(@AV31RucE_3Mail)), [RecRazSocial]=RTRIM(LTRIM(@AV31RucE_2Denominacion))  WHERE ([EmpRuc] IS NULL or ([EmpRuc] = '')) AND ([RecRUC] = RTRIM(LTRIM(@AV31RucE_1Ruc)))", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00Q73)
            ,new CursorDef("P00Q74", "INSERT INTO [TNUC016]([EmpRuc], [RecCodigo], [RecRUC], [RecTipoLayout], [RecAtivo], [RecEmail], [RecRazSocial], [RecFchInicio], [RecFchFin], [WsvAcuseEnvio], [WsvAcuseEnvioMetodo], [WsvAceitacaoCFE], [WsvAceitacaoCFEMetodo], [RecVerAcuse], [RecVerAceptacion], [RecVerAcuseAnulacao], [RecDatHorActualizacionCorreo]) VALUES(@EmpRuc, @RecCodigo, @RecRUC, @RecTipoLayout, @RecAtivo, @RecEmail, @RecRazSocial, @RecFchInicio, @RecFchFin, convert(int, 0), '', convert(int, 0), '', convert(int, 0), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP00Q74)
         };
      }
   }

   /// <summary>
   /// Left empty because no cursor here produces a result set.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   /// <summary>
   /// parms arrives in the order executePrivate built it, with each null flag placed directly
   /// before its value, so array positions run ahead of SQL parameter numbers.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               stmt.SetParameter(1, (string)parms[0]);
               break;
            // Eight array entries fill six parameters: parms[1] and parms[3] are only flags
            // choosing between NULL and the dates in parms[2] and parms[4].
            case 1 :
               stmt.SetParameter(1, (string)parms[0]);
               if ( (bool)parms[1] )
               {
                  stmt.setNull( 2 , SqlDbType.DateTime );
               }
               else
               {
                  stmt.SetParameter(2, (DateTime)parms[2]);
               }
               if ( (bool)parms[3] )
               {
                  stmt.setNull( 3 , SqlDbType.DateTime );
               }
               else
               {
                  stmt.SetParameter(3, (DateTime)parms[4]);
               }
               stmt.SetParameter(4, (string)parms[5]);
               stmt.SetParameter(5, (string)parms[6]);
               stmt.SetParameter(6, (string)parms[7]);
               break;
            // Thirteen array entries fill nine parameters; for example parameter 6, RecEmail,
            // reads flag parms[5] and takes parms[6] only when that flag is false.
            case 2 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (long)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               stmt.SetParameter(4, (short)parms[3]);
               stmt.SetParameter(5, (string)parms[4]);
               if ( (bool)parms[5] )
               {
                  stmt.setNull( 6 , SqlDbType.VarChar );
               }
               else
               {
                  stmt.SetParameter(6, (string)parms[6]);
               }
               if ( (bool)parms[7] )
               {
                  stmt.setNull( 7 , SqlDbType.VarChar );
               }
               else
               {
                  stmt.SetParameter(7, (string)parms[8]);
               }
               if ( (bool)parms[9] )
               {
                  stmt.setNull( 8 , SqlDbType.DateTime );
               }
               else
               {
                  stmt.SetParameter(8, (DateTime)parms[10]);
               }
               if ( (bool)parms[11] )
               {
                  stmt.setNull( 9 , SqlDbType.DateTime );
               }
               else
               {
                  stmt.SetParameter(9, (DateTime)parms[12]);
               }
               break;
      }
   }

}

}
