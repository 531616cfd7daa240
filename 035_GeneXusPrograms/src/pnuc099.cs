/*
 * Synchronises a table of receivers, one row per RUC, with a collection of issuer records passed
 * in by reference. The constructor's context opens the "Default" and "Logs" data stores. execute
 * or executeSubmit copies the arguments into fields. ExecutePrivate fetches today's date and runs
 * S111, which trims each item, works out its active flag and updates every row that has the item's
 * RUC. S121 inserts a new row with a freshly obtained code when no row matched. cleanup commits
 * and releases the data stores on every path, and the results flow back through the ref and out
 * parameters.
 */
using System;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pnuc099 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and data stores, so IsMain is true and
      /// cleanup closes the connections.
      /// </summary>
      public pnuc099( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested-call entry point: reuses the caller's context and leaves closing its connections to
      /// the caller, since IsMain is false.
      /// </summary>
      public pnuc099( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Outputs are reset before running, so a caller always sees a count of 0, no error and an
      /// empty description unless ExecutePrivate changes them. On success the ref collection comes
      /// back empty, while aP2_ReceptoresCount keeps how many items it held on entry.
      /// </summary>
      public void execute( ref GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail> aP0_SDTDGIRucEmisoresTransicionMail ,
                           bool aP1_isRemoverDuplicados ,
                           out long aP2_ReceptoresCount ,
                           out bool aP3_isError ,
                           out string aP4_ErrorDsc )
      {
         this.AV31SDTDGIRucEmisoresTransicionMail = aP0_SDTDGIRucEmisoresTransicionMail;
         this.AV19isRemoverDuplicados = aP1_isRemoverDuplicados;
         this.AV22ReceptoresCount = 0 ;
         this.AV15isError = false ;
         this.AV16ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP0_SDTDGIRucEmisoresTransicionMail=this.AV31SDTDGIRucEmisoresTransicionMail;
         aP2_ReceptoresCount=this.AV22ReceptoresCount;
         aP3_isError=this.AV15isError;
         aP4_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Same work as execute, but the error description is the return value rather than an out
      /// parameter.
      /// </summary>
      public string executeUdp( ref GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail> aP0_SDTDGIRucEmisoresTransicionMail ,
                                bool aP1_isRemoverDuplicados ,
                                out long aP2_ReceptoresCount ,
                                out bool aP3_isError )
      {
         execute(ref aP0_SDTDGIRucEmisoresTransicionMail, aP1_isRemoverDuplicados, out aP2_ReceptoresCount, out aP3_isError, out aP4_ErrorDsc);
         return AV16ErrorDsc ;
      }

      /// <summary>
      /// Runs the procedure through SubmitImpl instead of calling initialize and ExecutePrivate
      /// directly, and copies the fields back to the caller in the same way as execute.
      /// </summary>
      public void executeSubmit( ref GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail> aP0_SDTDGIRucEmisoresTransicionMail ,
                                 bool aP1_isRemoverDuplicados ,
                                 out long aP2_ReceptoresCount ,
                                 out bool aP3_isError ,
                                 out string aP4_ErrorDsc )
      {
         this.AV31SDTDGIRucEmisoresTransicionMail = aP0_SDTDGIRucEmisoresTransicionMail;
         this.AV19isRemoverDuplicados = aP1_isRemoverDuplicados;
         this.AV22ReceptoresCount = 0 ;
         this.AV15isError = false ;
         this.AV16ErrorDsc = "" ;
         SubmitImpl();
         aP0_SDTDGIRucEmisoresTransicionMail=this.AV31SDTDGIRucEmisoresTransicionMail;
         aP2_ReceptoresCount=this.AV22ReceptoresCount;
         aP3_isError=this.AV15isError;
         aP4_ErrorDsc=this.AV16ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // The reference date comes from pnuc140 with its time part cleared, so the active check
         // compares whole days. This call sits outside the try, so a failure here is not turned
         // into isError.
         GXt_dtime1 = DateTimeUtil.ResetTime( AV29CurrentDate ) ;
         new GeneXus.Programs.pnuc140( context ).execute( out  GXt_dtime1) ;
         AV29CurrentDate = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
         try
         {
            this.AV15isError = false;
            // The count is captured before S111 runs and before the collection is cleared below,
            // so it reflects the input size.
            this.AV22ReceptoresCount = AV31SDTDGIRucEmisoresTransicionMail.Count;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // The collection is cleared only after every item has been written; on an exception it
            // keeps its items.
            AV31SDTDGIRucEmisoresTransicionMail.Clear();
         }
         catch ( Exception e )
         {
            // Any exception while processing items is reported as isError with the fixed message,
            // followed by the exception text in brackets when that text is not blank. cleanup
            // still commits, so rows written before the failure stay written.
            AV17auxErrorDsc = e.ToString();
            this.AV15isError = true;
            this.AV16ErrorDsc = "XML en formato inválido.";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17auxErrorDsc)) )
            {
               this.AV16ErrorDsc = this.AV16ErrorDsc + " ["+AV17auxErrorDsc+"]";
            }
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// Walks the collection with a 1-based index. For each item it optionally runs statement 0
      /// for the RUC, then updates every existing row with that RUC through cursor 1 and statement
      /// 2. It falls back to inserting through S121 only when the cursor returned no rows.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         AV34GXV1 = 1;
         while ( AV34GXV1 <= AV31SDTDGIRucEmisoresTransicionMail.Count )
         {
            AV30Item = ((SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail)AV31SDTDGIRucEmisoresTransicionMail.Item(AV34GXV1));
            // RUC, name and mail are trimmed, but the web-service URL and technical-contact mail
            // are taken as they are.
            this.AV28AuxRUC = StringUtil.Trim( AV30Item.gxTpr_Ruc);
            this.AV27AuxRazSocial = StringUtil.Trim( AV30Item.gxTpr_Denominacion);
            this.AV23AuxEmail = StringUtil.Trim( AV30Item.gxTpr_Mail);
            this.AV26AuxFechaInicio = AV30Item.gxTpr_Fecha_inicio;
            this.AV25AuxFechaFinTransicion = AV30Item.gxTpr_Fecha_fin_transicion;
            this.AV24AuxFechaFin = AV30Item.gxTpr_Fecha_fin;
            this.AV32AuxRecWsvURL = AV30Item.gxTpr_Url_webservice;
            this.AV33AuxRecRespTecnicoEmail = AV30Item.gxTpr_Mail_contacto_tecnico;
            if ( AV19isRemoverDuplicados )
            {
               // Statement 0 has no output buffers, so it is run for its effect only, keyed by the
               // trimmed RUC. Like every write here, it is followed by marking TNUC016 as changed
               // in the smart cache.
               pr_default.execute(0, new Object[] {AV28AuxRUC});
               pr_default.close(0);
               pr_default.SmartCacheProvider.SetUpdated("TNUC016") ;
            }
            // An empty end date (MinValue) means active "S". Otherwise the item is inactive "N"
            // only when its end day is strictly before today. For example, an end date of
            // yesterday gives "N", while an end date of today gives "S".
            if ( (DateTime.MinValue==AV24AuxFechaFin) )
            {
               AV21RecAtivo = "S";
            }
            else if ( DateTimeUtil.ResetTime(AV24AuxFechaFin) < DateTimeUtil.ResetTime( AV29CurrentDate ) )
            {
               AV21RecAtivo = "N";
            }
            else
            {
               AV21RecAtivo = "S";
            }
            // Set to 1 by the first row cursor 1 returns; it stays 0 if the RUC is not in the
            // table, which triggers the insert.
            AV36GXLvl80 = 0;
            pr_default.execute(1, new Object[] {AV28AuxRUC});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A258RecRUC = P00D83_A258RecRUC[0];
               A973RecRazSocial = P00D83_A973RecRazSocial[0];
               n973RecRazSocial = P00D83_n973RecRazSocial[0];
               A972RecEmail = P00D83_A972RecEmail[0];
               n972RecEmail = P00D83_n972RecEmail[0];
               A1179RecFchInicio = P00D83_A1179RecFchInicio[0];
               n1179RecFchInicio = P00D83_n1179RecFchInicio[0];
               A2065RecFchFinTransicion = P00D83_A2065RecFchFinTransicion[0];
               n2065RecFchFinTransicion = P00D83_n2065RecFchFinTransicion[0];
               A1593RecFchFin = P00D83_A1593RecFchFin[0];
               n1593RecFchFin = P00D83_n1593RecFchFin[0];
               A265RecAtivo = P00D83_A265RecAtivo[0];
               A2316RecWsvURL = P00D83_A2316RecWsvURL[0];
               n2316RecWsvURL = P00D83_n2316RecWsvURL[0];
               A2317RecRespTecEmail = P00D83_A2317RecRespTecEmail[0];
               n2317RecRespTecEmail = P00D83_n2317RecRespTecEmail[0];
               A257RecCodigo = P00D83_A257RecCodigo[0];
               AV36GXLvl80 = 1;
               // The stored name, mail, dates and active flag are always overwritten with the
               // item's values, including MinValue dates, and they are marked non-null.
               A973RecRazSocial = AV27AuxRazSocial;
               n973RecRazSocial = false;
               A972RecEmail = AV23AuxEmail;
               n972RecEmail = false;
               A1179RecFchInicio = AV26AuxFechaInicio;
               n1179RecFchInicio = false;
               A2065RecFchFinTransicion = AV25AuxFechaFinTransicion;
               n2065RecFchFinTransicion = false;
               A1593RecFchFin = AV24AuxFechaFin;
               n1593RecFchFin = false;
               A265RecAtivo = AV21RecAtivo;
               // A blank URL or technical-contact mail in the item keeps the value already stored
               // instead of erasing it.
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV32AuxRecWsvURL)) )
               {
                  A2316RecWsvURL = AV32AuxRecWsvURL;
                  n2316RecWsvURL = false;
               }
               if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV33AuxRecRespTecnicoEmail)) )
               {
                  A2317RecRespTecEmail = AV33AuxRecRespTecnicoEmail;
                  n2317RecRespTecEmail = false;
               }
               // Statement 2 writes the merged values back, identified by the row's code and RUC
               // as read from the cursor.
               pr_default.execute(2, new Object[] {n973RecRazSocial, A973RecRazSocial, n972RecEmail, A972RecEmail, n1179RecFchInicio, A1179RecFchInicio, n2065RecFchFinTransicion, A2065RecFchFinTransicion, n1593RecFchFin, A1593RecFchFin, A265RecAtivo, n2316RecWsvURL, A2316RecWsvURL, n2317RecRespTecEmail, A2317RecRespTecEmail, A257RecCodigo, A258RecRUC});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("TNUC016") ;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            if ( AV36GXLvl80 == 0 )
            {
               S121 ();
               if (returnInSub) return;
            }
            AV34GXV1 = (int)(AV34GXV1+1);
         }
      }

      /// <summary>
      /// Inserts a new row for the current item. The code comes from pnuc095 called with "TNUC016".
      /// Layout type is fixed at 1, and the URL and technical mail are stored even when blank,
      /// unlike the update path.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         GXt_int2 = AV20RecCodigo;
         new GeneXus.Programs.pnuc095( context ).execute(  "TNUC016", "", out  GXt_int2) ;
         AV20RecCodigo = GXt_int2;
         A257RecCodigo = AV20RecCodigo;
         A258RecRUC = AV28AuxRUC;
         A973RecRazSocial = AV27AuxRazSocial;
         n973RecRazSocial = false;
         A972RecEmail = AV23AuxEmail;
         n972RecEmail = false;
         A1179RecFchInicio = AV26AuxFechaInicio;
         n1179RecFchInicio = false;
         A2065RecFchFinTransicion = AV25AuxFechaFinTransicion;
         n2065RecFchFinTransicion = false;
         A1593RecFchFin = AV24AuxFechaFin;
         n1593RecFchFin = false;
         A265RecAtivo = AV21RecAtivo;
         A2316RecWsvURL = AV32AuxRecWsvURL;
         n2316RecWsvURL = false;
         A2317RecRespTecEmail = AV33AuxRecRespTecnicoEmail;
         n2317RecRespTecEmail = false;
         A264RecTipoLayout = 1;
         pr_default.execute(3, new Object[] {A257RecCodigo, A258RecRUC, A264RecTipoLayout, A265RecAtivo, n973RecRazSocial, A973RecRazSocial, n972RecEmail, A972RecEmail, n1179RecFchInicio, A1179RecFchInicio, n2065RecFchFinTransicion, A2065RecFchFinTransicion, n1593RecFchFin, A1593RecFchFin, n2316RecWsvURL, A2316RecWsvURL, n2317RecRespTecEmail, A2317RecRespTecEmail});
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("TNUC016") ;
         // When the insert reports status 1, the error and the GXM_noupdate message are set. The
         // method then calls itself, asks pnuc095 for another code and tries the insert again
         // until it gets a different status, which resets the error to 0.
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Runs on every exit of ExecutePrivate, success or exception. It commits the data stores and
      /// closes the cursors, and it closes connections only when this procedure created its own
      /// context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc099",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets all working fields before each execute. It also builds the data store provider,
      /// whose array positions 0 to 3 match the statement numbers used above.
      /// </summary>
      public override void initialize( )
      {
         AV16ErrorDsc = "";
         AV29CurrentDate = DateTime.MinValue;
         GXt_dtime1 = DateTime.MinValue;
         AV17auxErrorDsc = "";
         AV30Item = new SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail(context);
         AV28AuxRUC = "";
         AV27AuxRazSocial = "";
         AV23AuxEmail = "";
         AV26AuxFechaInicio = (DateTime)(DateTime.MinValue);
         AV25AuxFechaFinTransicion = (DateTime)(DateTime.MinValue);
         AV24AuxFechaFin = (DateTime)(DateTime.MinValue);
         AV32AuxRecWsvURL = "";
         AV33AuxRecRespTecnicoEmail = "";
         AV21RecAtivo = "";
         // One-element buffers that cursor 1 fills for each row it reads; S111 copies them out
         // through index 0.
         P00D83_A258RecRUC = new string[] {""} ;
         P00D83_A973RecRazSocial = new string[] {""} ;
         P00D83_n973RecRazSocial = new bool[] {false} ;
         P00D83_A972RecEmail = new string[] {""} ;
         P00D83_n972RecEmail = new bool[] {false} ;
         P00D83_A1179RecFchInicio = new DateTime[] {DateTime.MinValue} ;
         P00D83_n1179RecFchInicio = new bool[] {false} ;
         P00D83_A2065RecFchFinTransicion = new DateTime[] {DateTime.MinValue} ;
         P00D83_n2065RecFchFinTransicion = new bool[] {false} ;
         P00D83_A1593RecFchFin = new DateTime[] {DateTime.MinValue} ;
         P00D83_n1593RecFchFin = new bool[] {false} ;
         P00D83_A265RecAtivo = new string[] {""} ;
         P00D83_A2316RecWsvURL = new string[] {""} ;
         P00D83_n2316RecWsvURL = new bool[] {false} ;
         P00D83_A2317RecRespTecEmail = new string[] {""} ;
         P00D83_n2317RecRespTecEmail = new bool[] {false} ;
         P00D83_A257RecCodigo = new long[1] ;
         A258RecRUC = "";
         A973RecRazSocial = "";
         A972RecEmail = "";
         A1179RecFchInicio = (DateTime)(DateTime.MinValue);
         A2065RecFchFinTransicion = (DateTime)(DateTime.MinValue);
         A1593RecFchFin = (DateTime)(DateTime.MinValue);
         A265RecAtivo = "";
         A2316RecWsvURL = "";
         A2317RecRespTecEmail = "";
         Gx_emsg = "";
         // Only position 1 has output buffers, because cursor 1 is the only statement read with
         // readNext. Positions 0, 2 and 3 are run for their effect only.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc099__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00D83_A258RecRUC, P00D83_A973RecRazSocial, P00D83_n973RecRazSocial, P00D83_A972RecEmail, P00D83_n972RecEmail, P00D83_A1179RecFchInicio, P00D83_n1179RecFchInicio, P00D83_A2065RecFchFinTransicion, P00D83_n2065RecFchFinTransicion, P00D83_A1593RecFchFin,
               P00D83_n1593RecFchFin, P00D83_A265RecAtivo, P00D83_A2316RecWsvURL, P00D83_n2316RecWsvURL, P00D83_A2317RecRespTecEmail, P00D83_n2317RecRespTecEmail, P00D83_A257RecCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// Row-found flag for the current item's RUC: 0 means none matched and S121 must insert.
      /// </summary>
      private short AV36GXLvl80 ;
      private short A264RecTipoLayout ;
      /// <summary>
      /// 1-based position of the item being processed in the input collection.
      /// </summary>
      private int AV34GXV1 ;
      private int GX_INS300 ;
      private long AV22ReceptoresCount ;
      private long A257RecCodigo ;
      private long AV20RecCodigo ;
      private long GXt_int2 ;
      private string AV28AuxRUC ;
      private string A258RecRUC ;
      private string Gx_emsg ;
      private DateTime GXt_dtime1 ;
      private DateTime AV29CurrentDate ;
      private DateTime AV26AuxFechaInicio ;
      private DateTime AV25AuxFechaFinTransicion ;
      private DateTime AV24AuxFechaFin ;
      private DateTime A1179RecFchInicio ;
      private DateTime A2065RecFchFinTransicion ;
      private DateTime A1593RecFchFin ;
      private bool AV19isRemoverDuplicados ;
      private bool AV15isError ;
      /// <summary>
      /// Checked after each subroutine call to stop processing early; the subroutines shown here
      /// reset it to false on entry.
      /// </summary>
      private bool returnInSub ;
      private bool n973RecRazSocial ;
      private bool n972RecEmail ;
      private bool n1179RecFchInicio ;
      private bool n2065RecFchFinTransicion ;
      private bool n1593RecFchFin ;
      private bool n2316RecWsvURL ;
      private bool n2317RecRespTecEmail ;
      private string AV16ErrorDsc ;
      private string AV17auxErrorDsc ;
      private string AV27AuxRazSocial ;
      private string AV23AuxEmail ;
      private string AV32AuxRecWsvURL ;
      private string AV33AuxRecRespTecnicoEmail ;
      private string AV21RecAtivo ;
      private string A973RecRazSocial ;
      private string A972RecEmail ;
      private string A265RecAtivo ;
      private string A2316RecWsvURL ;
      private string A2317RecRespTecEmail ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00D83_A258RecRUC ;
      private string[] P00D83_A973RecRazSocial ;
      private bool[] P00D83_n973RecRazSocial ;
      private string[] P00D83_A972RecEmail ;
      private bool[] P00D83_n972RecEmail ;
      private DateTime[] P00D83_A1179RecFchInicio ;
      private bool[] P00D83_n1179RecFchInicio ;
      private DateTime[] P00D83_A2065RecFchFinTransicion ;
      private bool[] P00D83_n2065RecFchFinTransicion ;
      private DateTime[] P00D83_A1593RecFchFin ;
      private bool[] P00D83_n1593RecFchFin ;
      private string[] P00D83_A265RecAtivo ;
      private string[] P00D83_A2316RecWsvURL ;
      private bool[] P00D83_n2316RecWsvURL ;
      private string[] P00D83_A2317RecRespTecEmail ;
      private bool[] P00D83_n2317RecRespTecEmail ;
      private long[] P00D83_A257RecCodigo ;
      private long aP2_ReceptoresCount ;
      private bool aP3_isError ;
      private string aP4_ErrorDsc ;
      /// <summary>
      /// The caller's collection, read item by item in S111 and cleared after a successful run.
      /// </summary>
      private GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail> AV31SDTDGIRucEmisoresTransicionMail ;
      private GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail> aP0_SDTDGIRucEmisoresTransicionMail ;
      private SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail AV30Item ;
   }

}
