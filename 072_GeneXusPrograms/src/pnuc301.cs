/*
 * Refreshes a receptor row's email, business name and end date for one RUC from data fetched
 * through pnuc264, and reports whether the email was changed. Control runs from execute or
 * executeUdp through initialize, which builds the cursor buffers in pr_default, into
 * executePrivate. Before anything is written, pnuc255 must report status 1, S111 must find the
 * update flag set to "S", and S121 must find a receptor row for the RUC whose last update is older
 * than the configured interval in hours; only then does S131 fetch and S141 write. The steps share
 * state through instance fields. Any exception becomes a logged message through pcfe025 and S151,
 * and cleanup commits the work.
 */
using System.Threading;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web;
using System.Web.Caching;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds all per-call state in instance fields, which initialize resets before the work begins;
   /// the boolean flags AV26isPodeAtualizar and AV31isReceptorElectronico are reset instead by the
   /// subroutines that set them.
   /// </summary>
   public class pnuc301 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates its own context, loads the data stores and marks itself
      /// main, so cleanup will also close the connections.
      /// </summary>
      public pnuc301( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor for calls from another program: shares the caller's context and is not main,
      /// so cleanup leaves the caller's connections open.
      /// </summary>
      public pnuc301( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The out flag stays false unless S141 finds the receptor row and writes a trimmed email
      /// that is non-empty and differs from the stored one.
      /// </summary>
      public void execute( string aP0_RecRuc ,
                           out bool aP1_isEmailAlterado )
      {
         this.AV8RecRuc = aP0_RecRuc;
         this.AV10isEmailAlterado = false ;
         initialize();
         executePrivate();
         aP1_isEmailAlterado=this.AV10isEmailAlterado;
      }

      /// <summary>
      /// Same run as execute, but the email-changed flag comes back as the return value instead of
      /// through an out parameter.
      /// </summary>
      public bool executeUdp( string aP0_RecRuc )
      {
         this.AV8RecRuc = aP0_RecRuc;
         this.AV10isEmailAlterado = false ;
         initialize();
         executePrivate();
         aP1_isEmailAlterado=this.AV10isEmailAlterado;
         return AV10isEmailAlterado ;
      }

      /// <summary>
      /// Builds a fresh instance with the caller's RUC and a submit configuration taken from this
      /// context, then queues its executePrivate on a thread-pool thread; the call returns without
      /// waiting for that work.
      /// </summary>
      public void executeSubmit( string aP0_RecRuc ,
                                 out bool aP1_isEmailAlterado )
      {
         pnuc301 objpnuc301;
         objpnuc301 = new pnuc301();
         objpnuc301.AV8RecRuc = aP0_RecRuc;
         objpnuc301.AV10isEmailAlterado = false ;
         objpnuc301.context.SetSubmitInitialConfig(context);
         objpnuc301.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc301);
         aP1_isEmailAlterado=this.AV10isEmailAlterado;
      }

      /// <summary>
      /// Thread-pool entry point: runs the queued instance, writes any exception to the event log,
      /// then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc301)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
            throw ;
         }
      }

      void executePrivate( )
      {
         AV10isEmailAlterado = false ;
         try
         {
            GXt_int1 = AV29StatusDGI;
            new pnuc255(context ).execute( out  GXt_int1) ;
            AV29StatusDGI = GXt_int1;
            // Nothing below runs unless pnuc255 reports status 1; any other value goes straight to
            // cleanup with the flag still false.
            if ( AV29StatusDGI == 1 )
            {
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
               if ( AV26isPodeAtualizar )
               {
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
                  // The current time from pnuc140 serves both as the base for the interval cut-off
                  // and as the new update stamp that S141 writes.
                  GXt_dtime2 = AV28DateTimeAtual;
                  new pnuc140(context ).execute( out  GXt_dtime2) ;
                  AV28DateTimeAtual = GXt_dtime2;
                  if ( AV31isReceptorElectronico )
                  {
                     // Refreshes only when the last update is older than now minus the interval in
                     // hours. Example: interval 24 and now 10:00 on day 5 give a cut-off of 10:00
                     // on day 4; a stamp of 09:00 on day 4 passes, 11:00 does not. With interval 0
                     // the cut-off is now itself.
                     if ( AV25DateTimeUltimaAtualizacao < DateTimeUtil.TAdd( AV28DateTimeAtual, ( -(AV27IntervaloHoras) * 3600 )) )
                     {
                        S131 ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           return;
                        }
                        // Only a zero error code from pnuc264 lets the list be read; otherwise
                        // nothing is written and no error is logged.
                        if ( 0 == AV15ErrorCode )
                        {
                           // Takes only the first list item, because the loop breaks after one
                           // pass; an empty list leaves the new email empty, so S141 is skipped.
                           AV38GXV1 = 1;
                           while ( AV38GXV1 <= AV17SDTDGIRucEmisoresMail.Count )
                           {
                              AV18SDTDGIRucEmisoresMailItem = ((SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem)AV17SDTDGIRucEmisoresMail.Item(AV38GXV1));
                              AV19NewRecEmail = StringUtil.Trim( AV18SDTDGIRucEmisoresMailItem.gxTpr_Mail);
                              AV32NewRecRazSocial = StringUtil.Trim( AV18SDTDGIRucEmisoresMailItem.gxTpr_Denominacion);
                              AV33NewRecFchFin = AV18SDTDGIRucEmisoresMailItem.gxTpr_Fecha_fin;
                              break;
                           }
                           // S141 runs only when the first item has a non-blank email; a new name
                           // or end date alone never triggers a write.
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19NewRecEmail)) )
                           {
                              S141 ();
                              if ( returnInSub )
                              {
                                 this.cleanup();
                                 return;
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
            // An exception from any step above becomes message 828 from pcfe025, formatted with
            // the trimmed RUC as its first argument and followed by AV16ErrorDsc, which is empty
            // unless S131 ran. S151 then logs it, and the exception is not rethrown.
            AV21AuxErrorCode = 828;
            GXt_char3 = AV22AuxErrorDsc;
            new pcfe025(context ).execute(  AV21AuxErrorCode,  0, out  GXt_char3) ;
            AV22AuxErrorDsc = GXt_char3;
            AV22AuxErrorDsc = StringUtil.Format( AV22AuxErrorDsc, StringUtil.Trim( AV8RecRuc), "", "", "", "", "", "", "", "");
            AV22AuxErrorDsc = AV22AuxErrorDsc + ": " + StringUtil.Trim( AV16ErrorDsc);
            S151 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         this.cleanup();
      }

      /// <summary>
      /// Reads only the first row of cursor 0, since the loop always breaks. Updating is allowed
      /// only when its flag equals "S", and the interval in hours is taken from that same row;
      /// finding no row leaves updating off.
      /// </summary>
      protected void S111( )
      {
         AV26isPodeAtualizar = false;
         /* Using cursor P00SU2 */
         pr_default.execute(0);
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
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Looks up the first receptor row for AV8RecRuc through cursor 1; finding one marks the RUC
      /// as an electronic receptor and records its last email-update stamp for the interval check.
      /// </summary>
      protected void S121( )
      {
         AV31isReceptorElectronico = false;
         /* Using cursor P00SU3 */
         pr_default.execute(1, new Object[] {AV8RecRuc});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A258RecRUC = P00SU3_A258RecRUC[0];
            A156EmpRuc = P00SU3_A156EmpRuc[0];
            A1596RecDatHorActualizacionCorreo = P00SU3_A1596RecDatHorActualizacionCorreo[0];
            n1596RecDatHorActualizacionCorreo = P00SU3_n1596RecDatHorActualizacionCorreo[0];
            A257RecCodigo = P00SU3_A257RecCodigo[0];
            AV31isReceptorElectronico = true;
            AV25DateTimeUltimaAtualizacao = A1596RecDatHorActualizacionCorreo;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Calls pnuc264 with only the receptor RUC filled in, passing an empty RUC, an empty name
      /// and DateTime.MinValue as the other inputs, then loads the returned XML into the list under
      /// the Rucemisoresmail element. The list is parsed even when an error code comes back;
      /// executePrivate checks the code before reading the list.
      /// </summary>
      protected void S131( )
      {
         AV11EmptyRuc = "";
         AV12EmptyRazSocial = "";
         AV13EmptyDateTime = DateTime.MinValue;
         new pnuc264(context ).execute(  AV11EmptyRuc,  AV8RecRuc,  AV12EmptyRazSocial,  AV13EmptyDateTime, out  AV14XMLRetorno, out  AV15ErrorCode, out  AV16ErrorDsc) ;
         AV17SDTDGIRucEmisoresMail.FromXml(AV14XMLRetorno, null, "Rucemisoresmail", "");
      }

      /// <summary>
      /// Reads the first receptor row for the RUC through cursor 2, replaces each stored field only
      /// where the new value differs and is non-empty, stamps the current time, and writes
      /// everything back through cursor 3 in a single statement.
      /// </summary>
      protected void S141( )
      {
         /* Using cursor P00SU4 */
         pr_default.execute(2, new Object[] {AV8RecRuc});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A258RecRUC = P00SU4_A258RecRUC[0];
            A156EmpRuc = P00SU4_A156EmpRuc[0];
            A972RecEmail = P00SU4_A972RecEmail[0];
            n972RecEmail = P00SU4_n972RecEmail[0];
            A973RecRazSocial = P00SU4_A973RecRazSocial[0];
            n973RecRazSocial = P00SU4_n973RecRazSocial[0];
            A1593RecFchFin = P00SU4_A1593RecFchFin[0];
            n1593RecFchFin = P00SU4_n1593RecFchFin[0];
            A265RecAtivo = P00SU4_A265RecAtivo[0];
            A1596RecDatHorActualizacionCorreo = P00SU4_A1596RecDatHorActualizacionCorreo[0];
            n1596RecDatHorActualizacionCorreo = P00SU4_n1596RecDatHorActualizacionCorreo[0];
            A257RecCodigo = P00SU4_A257RecCodigo[0];
            AV24OldRecEmail = StringUtil.Trim( A972RecEmail);
            AV34OldRecRazSocial = StringUtil.Trim( A973RecRazSocial);
            AV35OldRecFchFin = A1593RecFchFin;
            // Compares trimmed values; a change sets the return flag and clears the null indicator
            // so that the new email is written instead of a null.
            if ( ( StringUtil.StrCmp(AV24OldRecEmail, AV19NewRecEmail) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV19NewRecEmail)) )
            {
               A972RecEmail = AV19NewRecEmail;
               n972RecEmail = false;
               AV10isEmailAlterado = true;
            }
            // The business name follows the same rule as the email, but a change to it does not
            // affect the returned flag.
            if ( ( StringUtil.StrCmp(AV34OldRecRazSocial, AV32NewRecRazSocial) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV32NewRecRazSocial)) )
            {
               A973RecRazSocial = AV32NewRecRazSocial;
               n973RecRazSocial = false;
            }
            // A new end date equal to DateTime.MinValue counts as absent and never overwrites the
            // stored one.
            if ( ( AV35OldRecFchFin != AV33NewRecFchFin ) && ! (DateTime.MinValue==AV33NewRecFchFin) )
            {
               A1593RecFchFin = AV33NewRecFchFin;
               n1593RecFchFin = false;
               // An end date before today's midnight, as given by pnuc140, sets the receptor
               // inactive with "N". Example: an end date of yesterday 00:00 against today 00:00
               // deactivates it, while an end date of today does not. The active flag is never set
               // back here.
               if ( AV33NewRecFchFin < DateTimeUtil.ResetTime( new pnuc140(context ).executeUdp( ) ) )
               {
                  A265RecAtivo = "N";
               }
            }
            // The stamp is written even when no field changed, so the next run waits another full
            // interval before fetching again.
            A1596RecDatHorActualizacionCorreo = AV28DateTimeAtual;
            n1596RecDatHorActualizacionCorreo = false;
            /* Using cursor P00SU5 */
            pr_default.execute(3, new Object[] {n972RecEmail, A972RecEmail, n973RecRazSocial, A973RecRazSocial, n1593RecFchFin, A1593RecFchFin, A265RecAtivo, n1596RecDatHorActualizacionCorreo, A1596RecDatHorActualizacionCorreo, A156EmpRuc, A257RecCodigo, A258RecRUC});
            pr_default.close(3);
            // Marks table TNUC016 as updated in the smart cache, so cached query results for it
            // are not reused after this write.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC016") ;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Writes the prepared error code and message to the log through plog004, tagged with this
      /// program's name from AV42Pgmname.
      /// </summary>
      protected void S151( )
      {
         new plog004(context ).execute(  AV23EmptyEmpCodigo,  13,  AV21AuxErrorCode,  AV22AuxErrorDsc,  AV42Pgmname,  1) ;
      }

      /// <summary>
      /// Every path out of executePrivate ends here, including the catch path. It commits pending
      /// writes, closes the connections only when this instance created its own context, and then
      /// exits.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pnuc301",pr_default);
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
      /// Must run before executePrivate: it clears the work fields and creates the one-slot result
      /// buffers that the cursors fill, binding them into pr_default in cursor order. The last two
      /// entries have no result buffers.
      /// </summary>
      public override void initialize( )
      {
         AV28DateTimeAtual = (DateTime)(DateTime.MinValue);
         GXt_dtime2 = (DateTime)(DateTime.MinValue);
         AV25DateTimeUltimaAtualizacao = (DateTime)(DateTime.MinValue);
         AV17SDTDGIRucEmisoresMail = new GXBaseCollection<SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem>( context, "RucEmisoresMailItem", "");
         AV18SDTDGIRucEmisoresMailItem = new SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem(context);
         AV19NewRecEmail = "";
         AV32NewRecRazSocial = "";
         AV33NewRecFchFin = DateTime.MinValue;
         AV22AuxErrorDsc = "";
         GXt_char3 = "";
         AV16ErrorDsc = "";
         scmdbuf = "";
         P00SU2_A1594ParActualizarCorreoReceptor = new string[] {""} ;
         P00SU2_A1595ParActualizarCorreoIntervalo = new short[1] ;
         P00SU2_A224ParCodigo = new long[1] ;
         A1594ParActualizarCorreoReceptor = "";
         P00SU3_A258RecRUC = new string[] {""} ;
         P00SU3_A156EmpRuc = new string[] {""} ;
         P00SU3_A1596RecDatHorActualizacionCorreo = new DateTime[] {DateTime.MinValue} ;
         P00SU3_n1596RecDatHorActualizacionCorreo = new bool[] {false} ;
         P00SU3_A257RecCodigo = new long[1] ;
         A258RecRUC = "";
         A156EmpRuc = "";
         A1596RecDatHorActualizacionCorreo = (DateTime)(DateTime.MinValue);
         AV11EmptyRuc = "";
         AV12EmptyRazSocial = "";
         AV13EmptyDateTime = (DateTime)(DateTime.MinValue);
         AV14XMLRetorno = "";
         P00SU4_A258RecRUC = new string[] {""} ;
         P00SU4_A156EmpRuc = new string[] {""} ;
         P00SU4_A972RecEmail = new string[] {""} ;
         P00SU4_n972RecEmail = new bool[] {false} ;
         P00SU4_A973RecRazSocial = new string[] {""} ;
         P00SU4_n973RecRazSocial = new bool[] {false} ;
         P00SU4_A1593RecFchFin = new DateTime[] {DateTime.MinValue} ;
         P00SU4_n1593RecFchFin = new bool[] {false} ;
         P00SU4_A265RecAtivo = new string[] {""} ;
         P00SU4_A1596RecDatHorActualizacionCorreo = new DateTime[] {DateTime.MinValue} ;
         P00SU4_n1596RecDatHorActualizacionCorreo = new bool[] {false} ;
         P00SU4_A257RecCodigo = new long[1] ;
         A972RecEmail = "";
         A973RecRazSocial = "";
         A1593RecFchFin = DateTime.MinValue;
         A265RecAtivo = "";
         AV24OldRecEmail = "";
         AV34OldRecRazSocial = "";
         AV35OldRecFchFin = DateTime.MinValue;
         AV42Pgmname = "";
         // Each subroutine reads slot 0 of these buffers after a fetch, which matches their
         // first-row-only loops.
         pr_default = new DataStoreProvider(context, new pnuc301__default(),
            new Object[][] {
                new Object[] {
               P00SU2_A1594ParActualizarCorreoReceptor, P00SU2_A1595ParActualizarCorreoIntervalo, P00SU2_A224ParCodigo
               }
               , new Object[] {
               P00SU3_A258RecRUC, P00SU3_A156EmpRuc, P00SU3_A1596RecDatHorActualizacionCorreo, P00SU3_n1596RecDatHorActualizacionCorreo, P00SU3_A257RecCodigo
               }
               , new Object[] {
               P00SU4_A258RecRUC, P00SU4_A156EmpRuc, P00SU4_A972RecEmail, P00SU4_n972RecEmail, P00SU4_A973RecRazSocial, P00SU4_n973RecRazSocial, P00SU4_A1593RecFchFin, P00SU4_n1593RecFchFin, P00SU4_A265RecAtivo, P00SU4_A1596RecDatHorActualizacionCorreo,
               P00SU4_n1596RecDatHorActualizacionCorreo, P00SU4_A257RecCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // This is the program name that S151 passes to the log.
         AV42Pgmname = "PNUC301";
         /* GeneXus formulas. */
         AV42Pgmname = "PNUC301";
         context.Gx_err = 0;
      }

      private short AV29StatusDGI ;
      private short GXt_int1 ;
      /// <summary>
      /// Interval in hours from S111; it is only set and used when AV26isPodeAtualizar is true.
      /// </summary>
      private short AV27IntervaloHoras ;
      private short AV15ErrorCode ;
      private short AV21AuxErrorCode ;
      private short A1595ParActualizarCorreoIntervalo ;
      private int AV38GXV1 ;
      private long A224ParCodigo ;
      private long A257RecCodigo ;
      private long AV23EmptyEmpCodigo ;
      private string AV8RecRuc ;
      private string GXt_char3 ;
      private string scmdbuf ;
      private string A258RecRUC ;
      private string A156EmpRuc ;
      private string AV11EmptyRuc ;
      private string AV42Pgmname ;
      /// <summary>
      /// Current time from pnuc140, used for the interval cut-off and written as the new update
      /// stamp.
      /// </summary>
      private DateTime AV28DateTimeAtual ;
      private DateTime GXt_dtime2 ;
      private DateTime AV25DateTimeUltimaAtualizacao ;
      private DateTime A1596RecDatHorActualizacionCorreo ;
      private DateTime AV13EmptyDateTime ;
      private DateTime AV33NewRecFchFin ;
      private DateTime A1593RecFchFin ;
      private DateTime AV35OldRecFchFin ;
      private bool AV10isEmailAlterado ;
      private bool returnInSub ;
      private bool AV26isPodeAtualizar ;
      private bool AV31isReceptorElectronico ;
      /// <summary>
      /// The n-prefixed flags mirror the null state of the matching A columns; S141 sets them false
      /// whenever it assigns a value to be written.
      /// </summary>
      private bool n1596RecDatHorActualizacionCorreo ;
      private bool n972RecEmail ;
      private bool n973RecRazSocial ;
      private bool n1593RecFchFin ;
      private string AV14XMLRetorno ;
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
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00SU2_A1594ParActualizarCorreoReceptor ;
      private short[] P00SU2_A1595ParActualizarCorreoIntervalo ;
      private long[] P00SU2_A224ParCodigo ;
      private string[] P00SU3_A258RecRUC ;
      private string[] P00SU3_A156EmpRuc ;
      private DateTime[] P00SU3_A1596RecDatHorActualizacionCorreo ;
      private bool[] P00SU3_n1596RecDatHorActualizacionCorreo ;
      private long[] P00SU3_A257RecCodigo ;
      private string[] P00SU4_A258RecRUC ;
      private string[] P00SU4_A156EmpRuc ;
      private string[] P00SU4_A972RecEmail ;
      private bool[] P00SU4_n972RecEmail ;
      private string[] P00SU4_A973RecRazSocial ;
      private bool[] P00SU4_n973RecRazSocial ;
      private DateTime[] P00SU4_A1593RecFchFin ;
      private bool[] P00SU4_n1593RecFchFin ;
      private string[] P00SU4_A265RecAtivo ;
      private DateTime[] P00SU4_A1596RecDatHorActualizacionCorreo ;
      private bool[] P00SU4_n1596RecDatHorActualizacionCorreo ;
      private long[] P00SU4_A257RecCodigo ;
      private bool aP1_isEmailAlterado ;
      /// <summary>
      /// List parsed from the pnuc264 XML; only its first item is ever read.
      /// </summary>
      private GXBaseCollection<SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem> AV17SDTDGIRucEmisoresMail ;
      private SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem AV18SDTDGIRucEmisoresMailItem ;
   }

}
