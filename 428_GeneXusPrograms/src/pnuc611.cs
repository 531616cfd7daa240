/*
 * Adds a user's new password hash to TNUC002Historico, first refusing it when the same hash is in
 * that user's history within a limit of days. execute copies its arguments into fields and calls
 * initialize, which binds the cursor buffers. It then calls executePrivate, which runs fixed steps
 * in order: fill in a missing user code or salt from TNUC002 (S111), decide whether the user is
 * the logged-in one, and hash the password with pnuc408. It then optionally scans the history
 * (S121) and, if nothing matched, inserts the new row (S131). cleanup commits whatever was
 * written, and AV16ErrorDsc carries the refusal message back to the caller.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.Threading;


namespace GeneXus.Programs {
   public class pnuc611 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain = true
      /// makes cleanup close the connections as well.
      /// </summary>
      public pnuc611( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         this.IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested call: reuses the caller's context, so cleanup commits on it but leaves its
      /// connections open.
      /// </summary>
      public pnuc611( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. AV16ErrorDsc starts empty and is only set by S121 when a reused
      /// password is found, so an empty aP7_ErrorDsc means no history match stopped the insert.
      /// </summary>
      public void execute( long aP0_pUsrCodigo ,
                           string aP1_UsrEmail ,
                           System.Guid aP2_pUsrSal ,
                           string aP3_UsrSenha ,
                           bool aP4_isUsrNovo ,
                           System.Guid aP5_GUID ,
                           bool aP6_isSempreValidar ,
                           out string aP7_ErrorDsc )
      {
         this.AV24pUsrCodigo = aP0_pUsrCodigo;
         this.AV23UsrEmail = aP1_UsrEmail;
         this.AV25pUsrSal = aP2_pUsrSal;
         this.AV15UsrSenha = aP3_UsrSenha;
         this.AV22isUsrNovo = aP4_isUsrNovo;
         this.AV31GUID = aP5_GUID;
         this.AV32isSempreValidar = aP6_isSempreValidar;
         this.AV16ErrorDsc = "" ;
         // initialize must run before executePrivate: it creates pr_default with the result
         // buffers and sets Gx_date, which S121 measures history ages from.
         initialize();
         executePrivate();
         aP7_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Same as execute but returns the error text; the out target is the aP7_ErrorDsc field.
      /// </summary>
      public string executeUdp( long aP0_pUsrCodigo ,
                                string aP1_UsrEmail ,
                                System.Guid aP2_pUsrSal ,
                                string aP3_UsrSenha ,
                                bool aP4_isUsrNovo ,
                                System.Guid aP5_GUID ,
                                bool aP6_isSempreValidar )
      {
         execute(aP0_pUsrCodigo, aP1_UsrEmail, aP2_pUsrSal, aP3_UsrSenha, aP4_isUsrNovo, aP5_GUID, aP6_isSempreValidar, out aP7_ErrorDsc);
         return AV16ErrorDsc ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread using a fresh instance whose fields are filled
      /// here, so this call returns without waiting for that run to finish.
      /// </summary>
      public void executeSubmit( long aP0_pUsrCodigo ,
                                 string aP1_UsrEmail ,
                                 System.Guid aP2_pUsrSal ,
                                 string aP3_UsrSenha ,
                                 bool aP4_isUsrNovo ,
                                 System.Guid aP5_GUID ,
                                 bool aP6_isSempreValidar ,
                                 out string aP7_ErrorDsc )
      {
         pnuc611 objpnuc611;
         objpnuc611 = new pnuc611();
         objpnuc611.AV24pUsrCodigo = aP0_pUsrCodigo;
         objpnuc611.AV23UsrEmail = aP1_UsrEmail;
         objpnuc611.AV25pUsrSal = aP2_pUsrSal;
         objpnuc611.AV15UsrSenha = aP3_UsrSenha;
         objpnuc611.AV22isUsrNovo = aP4_isUsrNovo;
         objpnuc611.AV31GUID = aP5_GUID;
         objpnuc611.AV32isSempreValidar = aP6_isSempreValidar;
         objpnuc611.AV16ErrorDsc = "" ;
         objpnuc611.context.SetSubmitInitialConfig(context);
         objpnuc611.initialize();
         // The new instance is handed to executePrivateCatch as its state object.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc611);
         aP7_ErrorDsc=this.AV16ErrorDsc;
      }

      /// <summary>
      /// Worker-thread body: writes any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc611)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
             GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // pnuc004 fills AV26VariaveisGlobais by reference; its Usuariologado value is read below.
         new pnuc004(context ).execute(  2, ref  AV26VariaveisGlobais) ;
         AV14UsrCodigo = AV24pUsrCodigo;
         AV18Usrsal = AV25pUsrSal;
         // A zero code or empty salt makes S111 read the missing values from TNUC002 using
         // whichever of code and email is known. If no row matches, the code stays 0 and the salt
         // stays empty.
         if ( (0==AV14UsrCodigo) || ( AV18Usrsal==Guid.Empty ) )
         {
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Decides whether the user whose password is changing is the logged-in one. The globals
         // are checked first, and only when their value is zero is the session value stored under
         // "UC-" plus the GUID used.
         if ( ! (0==AV26VariaveisGlobais.gxTpr_Usuariologado) )
         {
            if ( AV26VariaveisGlobais.gxTpr_Usuariologado == AV14UsrCodigo )
            {
               AV28isHistoricoUsuarioAtual = true;
            }
         }
         else
         {
            // The session text is parsed as a number with "." as decimal point and cast to long;
            // zero is treated as no logged user.
            AV29UsrLogado = (long)(NumberUtil.Val( AV30WebSession.Get("UC-"+AV31GUID.ToString()), "."));
            if ( ! (0==AV29UsrLogado) )
            {
               if ( AV29UsrLogado == AV14UsrCodigo )
               {
                  AV28isHistoricoUsuarioAtual = true;
               }
            }
         }
         GXt_char1 = AV19UsrSenhaMD5;
         GXt_guid2 = AV18Usrsal;
         // pnuc408 turns the plain password and salt into the stored hash. The salt is passed by
         // reference, so AV18Usrsal takes whatever pnuc408 leaves in it, and the GXt_ temporaries
         // carry the values in and out.
         new pnuc408(context ).execute(  AV15UsrSenha, ref  GXt_guid2, out  GXt_char1) ;
         AV18Usrsal = GXt_guid2;
         AV19UsrSenhaMD5 = GXt_char1;
         // && binds tighter than ||, so this reads (not a new user and is the logged-in user) or
         // always-validate. Example: new user with isSempreValidar false skips the check;
         // isSempreValidar true checks regardless.
         if ( ! AV22isUsrNovo && AV28isHistoricoUsuarioAtual || AV32isSempreValidar )
         {
            // pnuc612 gives the window in days for this user; a result of zero skips S121 and the
            // hash is inserted directly.
            new pnuc612(context ).execute(  AV14UsrCodigo, out  AV12LimiteDias) ;
            if ( ! (0==AV12LimiteDias) )
            {
               // When S121 finds a match it sets the error text and returnInSub, and cleanup runs
               // without S131, so no history row is added.
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
         }
         // Reached when no check ran or no match was found: stores the new hash as a history row.
         S131 ();
         cleanup();
      }

      /// <summary>
      /// Runs dynamic cursor P01BR2 and copies code and salt from the first row only into whichever
      /// of AV14UsrCodigo and AV18Usrsal is still unset. The break limits it to at most one row.
      /// dynParam lists the constraint values in the order getDynamicStatement reads them.
      /// </summary>
      protected void S111( )
      {
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV14UsrCodigo ,
                                              AV23UsrEmail ,
                                              A491UsrCodigo ,
                                              A486UsrEmail } ,
                                              new int[]{
                                              4, 7, 4, 7
                                              }
         });
         /* Using cursor P01BR2 */
         pr_default.execute(0, new Object[] {AV14UsrCodigo, AV23UsrEmail});
         // The loop ends when the cursor status is 101, which this code treats as no more rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A486UsrEmail = P01BR2_A486UsrEmail[0];
            A491UsrCodigo = P01BR2_A491UsrCodigo[0];
            A1711UsrSal = P01BR2_A1711UsrSal[0];
            n1711UsrSal = P01BR2_n1711UsrSal[0];
            if ( (0==AV14UsrCodigo) )
            {
               AV14UsrCodigo = A491UsrCodigo;
            }
            if ( AV18Usrsal == Guid.Empty )
            {
               AV18Usrsal = A1711UsrSal;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Walks this user's history rows newest first. It stops at the first row whose stored hash
      /// equals the new one, provided pnuc107's value for today (time reset) and the row date is
      /// within AV12LimiteDias. Rows outside the window are skipped, not treated as the end of the
      /// scan.
      /// </summary>
      protected void S121( )
      {
         AV36GXLvl62 = 0;
         /* Using cursor P01BR3 */
         pr_default.execute(1, new Object[] {AV14UsrCodigo});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A491UsrCodigo = P01BR3_A491UsrCodigo[0];
            A2063UsrHistSenha = P01BR3_A2063UsrHistSenha[0];
            A2062UsrHistData = P01BR3_A2062UsrHistData[0];
            n2062UsrHistData = P01BR3_n2062UsrHistData[0];
            A2061UsrHistSeq = P01BR3_A2061UsrHistSeq[0];
            AV36GXLvl62 = 1;
            GXt_dtime3 = DateTimeUtil.ResetTime( Gx_date ) ;
            // The non-zero test on AV12LimiteDias repeats the caller's guard.
            if ( ( new pnuc107(context).executeUdp( GXt_dtime3,  A2062UsrHistData) <= AV12LimiteDias ) && ! (0==AV12LimiteDias) )
            {
               if ( StringUtil.StrCmp(A2063UsrHistSenha, AV19UsrSenhaMD5) == 0 )
               {
                  GXt_char1 = AV16ErrorDsc;
                  new pcfe025(context ).execute(  953, 0, out  GXt_char1) ;
                  AV16ErrorDsc = GXt_char1;
                  // The pcfe025 message 953 is used as a format string with the day limit as its
                  // first argument, formatted to 4 digits and trimmed, e.g. 90 becomes "90".
                  AV16ErrorDsc = StringUtil.Format( AV16ErrorDsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV12LimiteDias), 4, 0)), "", "", "", "", "", "", "", "");
                  // Cursor 1 is closed here because the early return skips the close after the
                  // loop.
                  pr_default.close(1);
                  returnInSub = true;
                  if (true) return;
               }
            }
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Builds the history row in the A-fields and inserts it through P01BR4. The sequence comes
      /// from pnuc019 for TNUC002Historico and the date from pnuc140. n2062UsrHistData is false, so
      /// the date is sent rather than NULL.
      /// </summary>
      protected void S131( )
      {
         /* Optimized group. */
         A491UsrCodigo = AV14UsrCodigo;
         GXt_int4 = A2061UsrHistSeq;
         new pnuc019(context ).execute(  "TNUC002Historico", out  GXt_int4) ;
         A2061UsrHistSeq = GXt_int4;
         A2063UsrHistSenha = AV19UsrSenhaMD5;
         GXt_dtime3 = A2062UsrHistData;
         GXt_dtime5 = GXt_dtime3;
         new pnuc140(context ).execute(  out  GXt_dtime5) ;
         GXt_dtime3 = GXt_dtime5;
         A2062UsrHistData = GXt_dtime3;
         n2062UsrHistData = false;
         /* Using cursor P01BR4 */
         pr_default.execute(2, new Object[] {A491UsrCodigo, A2061UsrHistSeq, A2063UsrHistSenha, n2062UsrHistData, A2062UsrHistData});
         pr_default.close(2);
         // Marks TNUC002Historico as changed in the smart cache after the insert.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC002Historico") ;
         // Status 1 after the insert becomes Gx_err = 1 with the GXM_noupdate message;
         // AV16ErrorDsc is not touched.
         if ( (pr_default.getStatus(2) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* End optimized group. */
      }

      /// <summary>
      /// Commits the data stores under this procedure's name, so S131's insert is committed here;
      /// connections close only for a standalone instance.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores("pnuc611",pr_default);
         CloseOpenCursors();
         if (IsMain)
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The one-element P01BR2 and P01BR3 arrays are the buffers getResults writes each fetched
      /// row into. Their order in each inner array must match the buf indices there, and the outer
      /// array order must match cursor numbers 0, 1, 2.
      /// </summary>
      public override void initialize( )
      {
         AV26VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV18Usrsal = Guid.Empty;
         AV30WebSession = context.GetSession();
         AV19UsrSenhaMD5 = "";
         GXt_guid2 = Guid.Empty;
         scmdbuf = "";
         A486UsrEmail = "";
         P01BR2_A486UsrEmail = new string[] {""} ;
         P01BR2_A491UsrCodigo = new long[1] ;
         P01BR2_A1711UsrSal = new Guid[] {Guid.Empty} ;
         P01BR2_n1711UsrSal = new bool[] {false} ;
         A1711UsrSal = Guid.Empty;
         P01BR3_A491UsrCodigo = new long[1] ;
         P01BR3_A2063UsrHistSenha = new string[] {""} ;
         P01BR3_A2062UsrHistData = new DateTime[] {DateTime.MinValue} ;
         P01BR3_n2062UsrHistData = new bool[] {false} ;
         P01BR3_A2061UsrHistSeq = new long[1] ;
         A2063UsrHistSenha = "";
         A2062UsrHistData = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         GXt_char1 = "";
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         GXt_dtime5 = (DateTime)(DateTime.MinValue);
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pnuc611__default(),
            new Object[][] {
                new Object[] {
               P01BR2_A486UsrEmail, P01BR2_A491UsrCodigo, P01BR2_A1711UsrSal, P01BR2_n1711UsrSal
               }
               , new Object[] {
               P01BR3_A491UsrCodigo, P01BR3_A2063UsrHistSenha, P01BR3_A2062UsrHistData, P01BR3_n2062UsrHistData, P01BR3_A2061UsrHistSeq
               }
               , new Object[] {
               }
            }
         );
         // Gx_date holds today's date from the context.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Day window from pnuc612; 0 means no reuse check.
      /// </summary>
      private short AV12LimiteDias ;
      private short AV36GXLvl62 ;
      private int GX_INS266 ;
      private long AV24pUsrCodigo ;
      private long AV14UsrCodigo ;
      private long AV29UsrLogado ;
      private long A491UsrCodigo ;
      private long A2061UsrHistSeq ;
      private long GXt_int4 ;
      private string scmdbuf ;
      private string GXt_char1 ;
      private string Gx_emsg ;
      private DateTime A2062UsrHistData ;
      private DateTime GXt_dtime3 ;
      private DateTime GXt_dtime5 ;
      private DateTime Gx_date ;
      private bool AV22isUsrNovo ;
      private bool AV32isSempreValidar ;
      private bool returnInSub ;
      /// <summary>
      /// True when the user code equals the logged-in user taken from the globals or the session.
      /// </summary>
      private bool AV28isHistoricoUsuarioAtual ;
      private bool n1711UsrSal ;
      private bool n2062UsrHistData ;
      private string AV23UsrEmail ;
      private string AV15UsrSenha ;
      private string AV16ErrorDsc ;
      /// <summary>
      /// Hash from pnuc408; compared with history rows in S121 and stored as the new row in S131.
      /// </summary>
      private string AV19UsrSenhaMD5 ;
      private string A486UsrEmail ;
      private string A2063UsrHistSenha ;
      private Guid AV25pUsrSal ;
      private Guid AV31GUID ;
      private Guid AV18Usrsal ;
      private Guid GXt_guid2 ;
      private Guid A1711UsrSal ;
      private GeneXus.Http.IGxSession AV30WebSession ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01BR2_A486UsrEmail ;
      private long[] P01BR2_A491UsrCodigo ;
      private Guid[] P01BR2_A1711UsrSal ;
      private bool[] P01BR2_n1711UsrSal ;
      private long[] P01BR3_A491UsrCodigo ;
      private string[] P01BR3_A2063UsrHistSenha ;
      private DateTime[] P01BR3_A2062UsrHistData ;
      private bool[] P01BR3_n2062UsrHistData ;
      private long[] P01BR3_A2061UsrHistSeq ;
      private string aP7_ErrorDsc ;
      private SdtVariaveisGlobais AV26VariaveisGlobais ;
   }

}
