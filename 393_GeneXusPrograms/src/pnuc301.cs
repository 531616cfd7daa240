/*
 * Refreshes the stored e-mail and related registration data of one receptor, identified by the RUC
 * passed to execute, from a list returned by pnuc264, and reports whether the e-mail changed.
 * ExecutePrivate runs a chain of gates before it writes anything. pnuc255 must return 1, the row
 * read by S111 must enable updates, and S121 must find the receptor. The receptor's last update
 * stamp must also be older than the configured number of hours before the time returned by
 * pnuc140. Only then does S131 fetch the list and S141 rewrite the receptor row from the list's
 * first item. The subroutines share their data through instance fields rather than parameters, so
 * initialize must run before ExecutePrivate.
 */
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc301 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and loads the data stores, and IsMain =
      /// true makes cleanup close the connections when the run is done.
      /// </summary>
      public pnuc301( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context, and IsMain = false leaves the
      /// connections open for the caller to close.
      /// </summary>
      public pnuc301( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs initialize before ExecutePrivate because the subroutines depend on the fields it
      /// resets. The flag returned here is true only when S141 replaced the stored e-mail.
      /// </summary>
      public void execute( string aP0_RecRuc ,
                           out bool aP1_isEmailAlterado )
      {
         this.AV8RecRuc = aP0_RecRuc;
         this.AV10isEmailAlterado = false ;
         initialize();
         ExecutePrivate();
         aP1_isEmailAlterado=this.AV10isEmailAlterado;
      }

      /// <summary>
      /// Function-style form: it routes the out value into the aP1_isEmailAlterado field and
      /// returns the same flag.
      /// </summary>
      public bool executeUdp( string aP0_RecRuc )
      {
         execute(aP0_RecRuc, out aP1_isEmailAlterado);
         return AV10isEmailAlterado ;
      }

      /// <summary>
      /// Assigns the input and hands over to SubmitImpl without calling initialize here. The out
      /// value is read from the field as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_RecRuc ,
                                 out bool aP1_isEmailAlterado )
      {
         this.AV8RecRuc = aP0_RecRuc;
         this.AV10isEmailAlterado = false ;
         SubmitImpl();
         aP1_isEmailAlterado=this.AV10isEmailAlterado;
      }

      protected override void ExecutePrivate( )
      {
         AV10isEmailAlterado = false;
         try
         {
            // First gate: only a status of exactly 1 from pnuc255 lets the run continue. Any other
            // value goes straight to cleanup with the flag still false.
            GXt_int1 = AV29StatusDGI;
            new pnuc255(context ).execute( out  GXt_int1) ;
            AV29StatusDGI = GXt_int1;
            if ( ( AV29StatusDGI == 1 ) )
            {
               /* Execute user subroutine: 'PODE ATUALIZAR' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               if ( AV26isPodeAtualizar )
               {
                  /* Execute user subroutine: 'RECEPTOR ELETRONICO' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // The time from pnuc140 is fetched once and used twice: for the interval check
                  // and as the new update stamp that S141 writes.
                  GXt_dtime2 = AV28DateTimeAtual;
                  new pnuc140(context ).execute( out  GXt_dtime2) ;
                  AV28DateTimeAtual = GXt_dtime2;
                  if ( AV31isReceptorElectronico )
                  {
                     // The stamp must be strictly older than IntervaloHoras hours before now, and
                     // TAdd receives the offset in seconds. With 24 hours the offset is -86400, so
                     // a row updated 23 hours ago is skipped and one updated 25 hours ago is
                     // refreshed. With an interval of 0, any stamp earlier than now passes.
                     if ( AV25DateTimeUltimaAtualizacao < DateTimeUtil.TAdd( AV28DateTimeAtual, -( 3600*AV27IntervaloHoras)) )
                     {
                        /* Execute user subroutine: 'CHAMA SDT' */
                        S131 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                        // A non-zero error code from pnuc264 ends the run without touching the
                        // database.
                        if ( 0 == AV15ErrorCode )
                        {
                           // Only the first item is used, because the loop body ends with an
                           // unconditional break. With an empty list the New fields keep their
                           // initialize values, the e-mail stays empty and S141 is not called.
                           AV43GXV1 = 1;
                           while ( AV43GXV1 <= AV39SDTDGIRucEmisoresTransicionMail.Count )
                           {
                              AV36Item = ((SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail)AV39SDTDGIRucEmisoresTransicionMail.Item(AV43GXV1));
                              AV19NewRecEmail = StringUtil.Trim( AV36Item.gxTpr_Mail);
                              AV32NewRecRazSocial = StringUtil.Trim( AV36Item.gxTpr_Denominacion);
                              AV40NewRecFchInicio = AV36Item.gxTpr_Fecha_inicio;
                              AV33NewRecFchFin = AV36Item.gxTpr_Fecha_fin;
                              AV37NewRecFchFinTransicion = AV36Item.gxTpr_Fecha_fin_transicion;
                              if (true) break;
                           }
                           // An empty e-mail in the first item skips the whole update, even when
                           // the name or the dates differ.
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19NewRecEmail)) )
                           {
                              /* Execute user subroutine: 'ATUALIZADOR' */
                              S141 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 if (true) return;
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         catch ( Exception )
         {
            // Any exception in the gated flow lands here. The description is the pcfe025 text for
            // this code with the RUC filled into its first placeholder, followed by the text left
            // in AV16ErrorDsc by pnuc264. That text is still empty if the failure happened before
            // S131.
            AV21AuxErrorCode = 828;
            GXt_char3 = AV22AuxErrorDsc;
            new pcfe025(context ).execute( AV21AuxErrorCode, 0, out  GXt_char3) ;
            AV22AuxErrorDsc = GXt_char3;
            AV22AuxErrorDsc = StringUtil.Format( AV22AuxErrorDsc, StringUtil.Trim( AV8RecRuc), "", "", "", "", "", "", "", "");
            AV22AuxErrorDsc = AV22AuxErrorDsc + ": " + StringUtil.Trim( AV16ErrorDsc);
            /* Execute user subroutine: 'DADOS DO LOG' */
            S151 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // Reached when the try block completes or after the catch block has logged. cleanup
         // commits the data stores, so rows written before an exception are committed too.
         cleanup();
      }

      /// <summary>
      /// Reads the first row of cursor 0 and enables updates only when its flag equals "S" exactly,
      /// taking the interval in hours from the same row. With no row the flag stays false and the
      /// run ends without changes.
      /// </summary>
      protected void S111( )
      {
         /* 'PODE ATUALIZAR' Routine */
         returnInSub = false;
         AV26isPodeAtualizar = false;
         /* Using cursor P00SU2 */
         pr_default.execute(0);
         // Status 101 from the provider means there are no more rows. The loop breaks after one
         // row anyway, so it acts as a single if.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1594ParActualizarCorreoReceptor = P00SU2_A1594ParActualizarCorreoReceptor[0];
            A1595ParActualizarCorreoIntervalo = P00SU2_A1595ParActualizarCorreoIntervalo[0];
            A224ParCodigo = P00SU2_A224ParCodigo[0];
            if ( StringUtil.StrCmp(A1594ParActualizarCorreoReceptor, "S") == 0 )
            {
               AV26isPodeAtualizar = true;
               AV27IntervaloHoras = A1595ParActualizarCorreoIntervalo;
            }
            if (true) break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Looks up the receptor by AV8RecRuc through cursor 1. Finding a row is what marks it as
      /// known, and its stored update stamp is copied for the interval check. The stamp's null
      /// indicator is fetched but not consulted, so a null stamp is compared as whatever value the
      /// cursor delivered.
      /// </summary>
      protected void S121( )
      {
         /* 'RECEPTOR ELETRONICO' Routine */
         returnInSub = false;
         AV31isReceptorElectronico = false;
         /* Using cursor P00SU3 */
         pr_default.execute(1, new Object[] {AV8RecRuc});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A258RecRUC = P00SU3_A258RecRUC[0];
            A1596RecDatHorActualizacionCorreo = P00SU3_A1596RecDatHorActualizacionCorreo[0];
            n1596RecDatHorActualizacionCorreo = P00SU3_n1596RecDatHorActualizacionCorreo[0];
            A257RecCodigo = P00SU3_A257RecCodigo[0];
            AV31isReceptorElectronico = true;
            AV25DateTimeUltimaAtualizacao = A1596RecDatHorActualizacionCorreo;
            if (true) break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Clears the collection first so items from an earlier call on the same instance cannot
      /// carry over into this run. It then calls pnuc264 with an empty RUC, the receptor RUC, an
      /// empty name and DateTime.MinValue. The string output in GXt_char3 is discarded; only the
      /// list, error code and description are kept.
      /// </summary>
      protected void S131( )
      {
         /* 'CHAMA SDT' Routine */
         returnInSub = false;
         AV11EmptyRuc = "";
         AV12EmptyRazSocial = "";
         AV13EmptyDateTime = (DateTime)(DateTime.MinValue);
         AV39SDTDGIRucEmisoresTransicionMail.Clear();
         GXt_char3 = "";
         new pnuc264(context ).execute( AV11EmptyRuc, AV8RecRuc, AV12EmptyRazSocial, AV13EmptyDateTime, out  GXt_char3, out  AV39SDTDGIRucEmisoresTransicionMail, out  AV15ErrorCode, out  AV16ErrorDsc) ;
      }

      /// <summary>
      /// Re-reads the receptor row for AV8RecRuc through cursor 2 and rewrites at most one row
      /// through cursor 3. Each column is replaced only when the new value differs from the stored
      /// one and is not blank. Text is compared after trimming, dates are compared by their date
      /// part, and a new date equal to DateTime.MinValue counts as absent.
      /// </summary>
      protected void S141( )
      {
         /* 'ATUALIZADOR' Routine */
         returnInSub = false;
         /* Using cursor P00SU4 */
         pr_default.execute(2, new Object[] {AV8RecRuc});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A258RecRUC = P00SU4_A258RecRUC[0];
            A972RecEmail = P00SU4_A972RecEmail[0];
            n972RecEmail = P00SU4_n972RecEmail[0];
            A973RecRazSocial = P00SU4_A973RecRazSocial[0];
            n973RecRazSocial = P00SU4_n973RecRazSocial[0];
            A1179RecFchInicio = P00SU4_A1179RecFchInicio[0];
            n1179RecFchInicio = P00SU4_n1179RecFchInicio[0];
            A1593RecFchFin = P00SU4_A1593RecFchFin[0];
            n1593RecFchFin = P00SU4_n1593RecFchFin[0];
            A2065RecFchFinTransicion = P00SU4_A2065RecFchFinTransicion[0];
            n2065RecFchFinTransicion = P00SU4_n2065RecFchFinTransicion[0];
            A265RecAtivo = P00SU4_A265RecAtivo[0];
            A1596RecDatHorActualizacionCorreo = P00SU4_A1596RecDatHorActualizacionCorreo[0];
            n1596RecDatHorActualizacionCorreo = P00SU4_n1596RecDatHorActualizacionCorreo[0];
            A257RecCodigo = P00SU4_A257RecCodigo[0];
            AV24OldRecEmail = StringUtil.Trim( A972RecEmail);
            AV34OldRecRazSocial = StringUtil.Trim( A973RecRazSocial);
            AV42OldRecFchInicio = A1179RecFchInicio;
            AV35OldRecFchFin = A1593RecFchFin;
            AV38OldRecFchFinTransicion = A2065RecFchFinTransicion;
            // Only this branch sets the output flag. Clearing n972RecEmail marks the column as
            // holding a value in the update.
            if ( ( StringUtil.StrCmp(AV24OldRecEmail, AV19NewRecEmail) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV19NewRecEmail)) )
            {
               A972RecEmail = AV19NewRecEmail;
               n972RecEmail = false;
               AV10isEmailAlterado = true;
            }
            if ( ( StringUtil.StrCmp(AV34OldRecRazSocial, AV32NewRecRazSocial) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV32NewRecRazSocial)) )
            {
               A973RecRazSocial = AV32NewRecRazSocial;
               n973RecRazSocial = false;
            }
            if ( ( DateTimeUtil.ResetTime(AV42OldRecFchInicio) != DateTimeUtil.ResetTime(AV40NewRecFchInicio) ) && ! ( DateTimeUtil.ResetTime(DateTime.MinValue) == AV40NewRecFchInicio ) )
            {
               A1179RecFchInicio = AV40NewRecFchInicio;
               n1179RecFchInicio = false;
            }
            // A changed end date also recomputes RecAtivo against today's date from a fresh
            // pnuc140 call. An end date before today gives "N", so an end date of yesterday yields
            // "N"; today or later gives "S". When the end date is unchanged, RecAtivo keeps its
            // stored value.
            if ( ( DateTimeUtil.ResetTime(AV35OldRecFchFin) != DateTimeUtil.ResetTime(AV33NewRecFchFin) ) && ! ( DateTimeUtil.ResetTime(DateTime.MinValue) == AV33NewRecFchFin ) )
            {
               A1593RecFchFin = AV33NewRecFchFin;
               n1593RecFchFin = false;
               if ( DateTimeUtil.ResetTime( AV33NewRecFchFin) < DateTimeUtil.ResetTime( DateTimeUtil.ResetTime( new pnuc140(context).executeUdp( )) ) )
               {
                  A265RecAtivo = "N";
               }
               else
               {
                  A265RecAtivo = "S";
               }
            }
            if ( ( DateTimeUtil.ResetTime(AV38OldRecFchFinTransicion) != DateTimeUtil.ResetTime(AV37NewRecFchFinTransicion) ) && ! ( DateTimeUtil.ResetTime(DateTime.MinValue) == AV37NewRecFchFinTransicion ) )
            {
               A2065RecFchFinTransicion = AV37NewRecFchFinTransicion;
               n2065RecFchFinTransicion = false;
            }
            // Always stamped with the run's time from pnuc140, even when no other column changed,
            // so the interval gate in ExecutePrivate restarts from this run.
            A1596RecDatHorActualizacionCorreo = AV28DateTimeAtual;
            n1596RecDatHorActualizacionCorreo = false;
            /* Using cursor P00SU5 */
            pr_default.execute(3, new Object[] {n972RecEmail, A972RecEmail, n973RecRazSocial, A973RecRazSocial, n1179RecFchInicio, A1179RecFchInicio, n1593RecFchFin, A1593RecFchFin, n2065RecFchFinTransicion, A2065RecFchFinTransicion, A265RecAtivo, n1596RecDatHorActualizacionCorreo, A1596RecDatHorActualizacionCorreo, A257RecCodigo, A258RecRUC});
            pr_default.close(3);
            // Marks TNUC016 as modified in the smart cache so later cached reads of it reflect
            // this update.
            pr_default.SmartCacheProvider.SetUpdated("TNUC016") ;
            if (true) break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Writes the prepared error code and description to the log through plog004, tagged with
      /// AV47Pgmname. AV23EmptyEmpCodigo is never assigned, so it passes the default 0.
      /// </summary>
      protected void S151( )
      {
         /* 'DADOS DO LOG' Routine */
         returnInSub = false;
         new plog004(context ).execute( AV23EmptyEmpCodigo, 13, AV21AuxErrorCode, AV22AuxErrorDsc, AV47Pgmname, 1) ;
      }

      /// <summary>
      /// Commits the data stores under the name pnuc301 and closes the cursors. It closes the
      /// connections only when this instance created its own context (IsMain), then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pnuc301",pr_default);
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working fields so repeated execute calls on one instance start from the same
      /// state, and binds the cursor buffers to the data provider. AV8RecRuc is not touched here
      /// because execute assigns it first.
      /// </summary>
      public override void initialize( )
      {
         AV28DateTimeAtual = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV25DateTimeUltimaAtualizacao = (DateTime)(DateTime.MinValue);
         AV39SDTDGIRucEmisoresTransicionMail = new GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail>( context, "RucEmisoresTransicionMail.RucEmisoresTransicionMailItem", "");
         AV36Item = new SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail(context);
         AV19NewRecEmail = "";
         AV32NewRecRazSocial = "";
         AV40NewRecFchInicio = DateTime.MinValue;
         AV33NewRecFchFin = DateTime.MinValue;
         AV37NewRecFchFinTransicion = DateTime.MinValue;
         AV22AuxErrorDsc = "";
         AV16ErrorDsc = "";
         P00SU2_A1594ParActualizarCorreoReceptor = new string[] {""} ;
         P00SU2_A1595ParActualizarCorreoIntervalo = new short[1] ;
         P00SU2_A224ParCodigo = new long[1] ;
         A1594ParActualizarCorreoReceptor = "";
         P00SU3_A258RecRUC = new string[] {""} ;
         P00SU3_A1596RecDatHorActualizacionCorreo = new DateTime[] {DateTime.MinValue} ;
         P00SU3_n1596RecDatHorActualizacionCorreo = new bool[] {false} ;
         P00SU3_A257RecCodigo = new long[1] ;
         A258RecRUC = "";
         A1596RecDatHorActualizacionCorreo = (DateTime)(DateTime.MinValue);
         AV11EmptyRuc = "";
         AV12EmptyRazSocial = "";
         AV13EmptyDateTime = (DateTime)(DateTime.MinValue);
         GXt_char3 = "";
         P00SU4_A258RecRUC = new string[] {""} ;
         P00SU4_A972RecEmail = new string[] {""} ;
         P00SU4_n972RecEmail = new bool[] {false} ;
         P00SU4_A973RecRazSocial = new string[] {""} ;
         P00SU4_n973RecRazSocial = new bool[] {false} ;
         P00SU4_A1179RecFchInicio = new DateTime[] {DateTime.MinValue} ;
         P00SU4_n1179RecFchInicio = new bool[] {false} ;
         P00SU4_A1593RecFchFin = new DateTime[] {DateTime.MinValue} ;
         P00SU4_n1593RecFchFin = new bool[] {false} ;
         P00SU4_A2065RecFchFinTransicion = new DateTime[] {DateTime.MinValue} ;
         P00SU4_n2065RecFchFinTransicion = new bool[] {false} ;
         P00SU4_A265RecAtivo = new string[] {""} ;
         P00SU4_A1596RecDatHorActualizacionCorreo = new DateTime[] {DateTime.MinValue} ;
         P00SU4_n1596RecDatHorActualizacionCorreo = new bool[] {false} ;
         P00SU4_A257RecCodigo = new long[1] ;
         A972RecEmail = "";
         A973RecRazSocial = "";
         A1179RecFchInicio = DateTime.MinValue;
         A1593RecFchFin = DateTime.MinValue;
         A2065RecFchFinTransicion = DateTime.MinValue;
         A265RecAtivo = "";
         AV24OldRecEmail = "";
         AV34OldRecRazSocial = "";
         AV42OldRecFchInicio = DateTime.MinValue;
         AV35OldRecFchFin = DateTime.MinValue;
         AV38OldRecFchFinTransicion = DateTime.MinValue;
         AV47Pgmname = "";
         // The position of each inner array matches the cursor number passed to
         // pr_default.execute. Position 0 fills the P00SU2 buffers, 1 the P00SU3 buffers and 2 the
         // P00SU4 buffers, while 3 (the update) and 4 return nothing.
         pr_default = new DataStoreProvider(context, new pnuc301__default(),
            new Object[][] {
                new Object[] {
               P00SU2_A1594ParActualizarCorreoReceptor, P00SU2_A1595ParActualizarCorreoIntervalo, P00SU2_A224ParCodigo
               }
               , new Object[] {
               P00SU3_A258RecRUC, P00SU3_A1596RecDatHorActualizacionCorreo, P00SU3_n1596RecDatHorActualizacionCorreo, P00SU3_A257RecCodigo
               }
               , new Object[] {
               P00SU4_A258RecRUC, P00SU4_A972RecEmail, P00SU4_n972RecEmail, P00SU4_A973RecRazSocial, P00SU4_n973RecRazSocial, P00SU4_A1179RecFchInicio, P00SU4_n1179RecFchInicio, P00SU4_A1593RecFchFin, P00SU4_n1593RecFchFin, P00SU4_A2065RecFchFinTransicion,
               P00SU4_n2065RecFchFinTransicion, P00SU4_A265RecAtivo, P00SU4_A1596RecDatHorActualizacionCorreo, P00SU4_n1596RecDatHorActualizacionCorreo, P00SU4_A257RecCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         AV47Pgmname = "PNUC301";
         AV47Pgmname = "PNUC301";
      }

      /// <summary>
      /// Status returned by pnuc255; the run proceeds only when it is 1.
      /// </summary>
      private short AV29StatusDGI ;
      private short GXt_int1 ;
      /// <summary>
      /// Hours between refreshes, taken from the row read in S111 and converted to seconds in
      /// ExecutePrivate.
      /// </summary>
      private short AV27IntervaloHoras ;
      private short AV15ErrorCode ;
      private short AV21AuxErrorCode ;
      private short A1595ParActualizarCorreoIntervalo ;
      private int AV43GXV1 ;
      private long A224ParCodigo ;
      private long A257RecCodigo ;
      /// <summary>
      /// Never assigned, so it holds 0 when passed to plog004.
      /// </summary>
      private long AV23EmptyEmpCodigo ;
      private string AV8RecRuc ;
      private string A258RecRUC ;
      private string AV11EmptyRuc ;
      private string GXt_char3 ;
      private string AV47Pgmname ;
      private DateTime AV28DateTimeAtual ;
      private DateTime GXt_dtime2 ;
      private DateTime AV25DateTimeUltimaAtualizacao ;
      private DateTime A1596RecDatHorActualizacionCorreo ;
      private DateTime AV13EmptyDateTime ;
      private DateTime AV40NewRecFchInicio ;
      private DateTime AV33NewRecFchFin ;
      private DateTime AV37NewRecFchFinTransicion ;
      private DateTime A1179RecFchInicio ;
      private DateTime A1593RecFchFin ;
      private DateTime A2065RecFchFinTransicion ;
      private DateTime AV42OldRecFchInicio ;
      private DateTime AV35OldRecFchFin ;
      private DateTime AV38OldRecFchFinTransicion ;
      /// <summary>
      /// Output flag; true only when S141 replaced the stored e-mail with a different, non-blank
      /// one.
      /// </summary>
      private bool AV10isEmailAlterado ;
      /// <summary>
      /// Each subroutine clears it on entry. ExecutePrivate checks it after every subroutine call
      /// and ends through cleanup when it is set.
      /// </summary>
      private bool returnInSub ;
      private bool AV26isPodeAtualizar ;
      private bool AV31isReceptorElectronico ;
      /// <summary>
      /// The n-prefixed flags are the null indicators of the matching A fields. Each is passed next
      /// to its value in the update, and false means the column holds a value.
      /// </summary>
      private bool n1596RecDatHorActualizacionCorreo ;
      private bool n972RecEmail ;
      private bool n973RecRazSocial ;
      private bool n1179RecFchInicio ;
      private bool n1593RecFchFin ;
      private bool n2065RecFchFinTransicion ;
      private string AV19NewRecEmail ;
      private string AV32NewRecRazSocial ;
      private string AV22AuxErrorDsc ;
      private string AV16ErrorDsc ;
      private string A1594ParActualizarCorreoReceptor ;
      private string AV12EmptyRazSocial ;
      private string A972RecEmail ;
      private string A973RecRazSocial ;
      private string A265RecAtivo ;
      private string AV24OldRecEmail ;
      private string AV34OldRecRazSocial ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private GXBaseCollection<SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail> AV39SDTDGIRucEmisoresTransicionMail ;
      private SdtDGIRucEmisoresTransicionMail_RucEmisoresTransicionMail AV36Item ;
      /// <summary>
      /// Data provider for the Default store; cursor numbers 0 to 4 index the buffer arrays bound
      /// in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that the provider fills with the current row; the code always reads
      /// index 0.
      /// </summary>
      private string[] P00SU2_A1594ParActualizarCorreoReceptor ;
      private short[] P00SU2_A1595ParActualizarCorreoIntervalo ;
      private long[] P00SU2_A224ParCodigo ;
      private string[] P00SU3_A258RecRUC ;
      private DateTime[] P00SU3_A1596RecDatHorActualizacionCorreo ;
      private bool[] P00SU3_n1596RecDatHorActualizacionCorreo ;
      private long[] P00SU3_A257RecCodigo ;
      private string[] P00SU4_A258RecRUC ;
      private string[] P00SU4_A972RecEmail ;
      private bool[] P00SU4_n972RecEmail ;
      private string[] P00SU4_A973RecRazSocial ;
      private bool[] P00SU4_n973RecRazSocial ;
      private DateTime[] P00SU4_A1179RecFchInicio ;
      private bool[] P00SU4_n1179RecFchInicio ;
      private DateTime[] P00SU4_A1593RecFchFin ;
      private bool[] P00SU4_n1593RecFchFin ;
      private DateTime[] P00SU4_A2065RecFchFinTransicion ;
      private bool[] P00SU4_n2065RecFchFinTransicion ;
      private string[] P00SU4_A265RecAtivo ;
      private DateTime[] P00SU4_A1596RecDatHorActualizacionCorreo ;
      private bool[] P00SU4_n1596RecDatHorActualizacionCorreo ;
      private long[] P00SU4_A257RecCodigo ;
      /// <summary>
      /// Out target used only by executeUdp, which returns the value instead of passing it back
      /// through a parameter.
      /// </summary>
      private bool aP1_isEmailAlterado ;
   }

}
