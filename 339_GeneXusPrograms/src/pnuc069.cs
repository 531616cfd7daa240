/*
 * Counts users that match a name filter, an email filter and partner values, leaving out users
 * that have a row for the given company in the second cursor, and returns the count as a short.
 * The count is cached in the web session as XML, together with the company code and both filters.
 * A later call with the same company and filters reuses the stored total instead of querying.
 * Otherwise the S111 routine walks cursor 0 over candidate users. For each user it probes cursor 1
 * for a link to the company, then writes the new total back to the session.
 */
using GeneXus;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System;
using System.Web;
namespace GeneXus.Programs {
   public class pnuc069 : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain
      /// set to true makes cleanup close the connections this instance opened.
      /// </summary>
      public pnuc069( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
         dsDashboards =  context.GetDataStore("Dashboards");
         dsLogs =  context.GetDataStore("Logs");
         dsDefault =  context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context, so IsMain is false and cleanup leaves the shared
      /// connections open.
      /// </summary>
      public pnuc069( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards =  context.GetDataStore("Dashboards");
         dsLogs =  context.GetDataStore("Logs");
         dsDefault =  context.GetDataStore("Default");
      }

      /// <summary>
      /// Copies the inputs into fields and resets the total before initialize builds the session,
      /// the SDT and the data store provider. ExecutePrivate needs all three, so this order must
      /// hold.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_FiltroUsrNome ,
                           string aP2_FiltroUsrEmail ,
                           bool aP3_isParceiro ,
                           string aP4_ChaveParceiro ,
                           out short aP5_TotalRegistros )
      {
         this.AV12EmpCodigo = aP0_EmpCodigo;
         this.AV13FiltroUsrNome = aP1_FiltroUsrNome;
         this.AV14FiltroUsrEmail = aP2_FiltroUsrEmail;
         this.AV16isParceiro = aP3_isParceiro;
         this.AV18ChaveParceiro = aP4_ChaveParceiro;
         this.AV15TotalRegistros = 0 ;
         initialize();
         ExecutePrivate();
         aP5_TotalRegistros=this.AV15TotalRegistros;
      }

      /// <summary>
      /// Passes the aP5_TotalRegistros field as the out target and returns AV15TotalRegistros,
      /// which holds the same value after execute.
      /// </summary>
      public short executeUdp( long aP0_EmpCodigo ,
                               string aP1_FiltroUsrNome ,
                               string aP2_FiltroUsrEmail ,
                               bool aP3_isParceiro ,
                               string aP4_ChaveParceiro )
      {
         this.execute(aP0_EmpCodigo, aP1_FiltroUsrNome, aP2_FiltroUsrEmail, aP3_isParceiro, aP4_ChaveParceiro, out aP5_TotalRegistros);
         return AV15TotalRegistros ;
      }

      /// <summary>
      /// Stores the same inputs but hands the run to SubmitImpl, then copies AV15TotalRegistros to
      /// the out parameter right away.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_FiltroUsrNome ,
                                 string aP2_FiltroUsrEmail ,
                                 bool aP3_isParceiro ,
                                 string aP4_ChaveParceiro ,
                                 out short aP5_TotalRegistros )
      {
         this.AV12EmpCodigo = aP0_EmpCodigo;
         this.AV13FiltroUsrNome = aP1_FiltroUsrNome;
         this.AV14FiltroUsrEmail = aP2_FiltroUsrEmail;
         this.AV16isParceiro = aP3_isParceiro;
         this.AV18ChaveParceiro = aP4_ChaveParceiro;
         this.AV15TotalRegistros = 0 ;
         SubmitImpl();
         aP5_TotalRegistros=this.AV15TotalRegistros;
      }

      protected override void ExecutePrivate( )
      {
         // Only a stored session string longer than one character is parsed as a cached result;
         // anything shorter forces a fresh count.
         if ( StringUtil.Len( AV8WebSession.Get("PELNORA027_SDTUsuariosSistemaWizard")) > 1 )
         {
            AV11SDTUsuariosSistemaWizard.FromXml(AV8WebSession.Get("PELNORA027_SDTUsuariosSistemaWizard"), null, "", "");
            // The cache hits only when the company code and both filter strings match exactly.
            if ( ( AV11SDTUsuariosSistemaWizard.gxTpr_Empcodigo == AV12EmpCodigo ) && ( StringUtil.StrCmp(AV11SDTUsuariosSistemaWizard.gxTpr_Filtrousrnome, AV13FiltroUsrNome) == 0 ) && ( StringUtil.StrCmp(AV11SDTUsuariosSistemaWizard.gxTpr_Filtrousremail, AV14FiltroUsrEmail) == 0 ) )
            {
               // Cache hit: the stored total is returned and no cursor is opened.
               AV15TotalRegistros = AV11SDTUsuariosSistemaWizard.gxTpr_Totalusuarios;
            }
            else
            {
               /* Execute user subroutine: 'OBTER.USUARIOS' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
         }
         else
         {
            /* Execute user subroutine: 'OBTER.USUARIOS' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Recounts from zero and caches the result. Any total reaching this routine is overwritten.
      /// </summary>
      protected void S111( )
      {
         /* 'OBTER.USUARIOS' Routine */
         returnInSub = false;
         AV15TotalRegistros = 0;
         // Supplies the filter values and user columns that pnuc069__default uses to shape cursor
         // 0's statement for this run.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV13FiltroUsrNome ,
                                              AV14FiltroUsrEmail ,
                                              AV16isParceiro ,
                                              A24UsrNome ,
                                              A486UsrEmail ,
                                              A1405UsrChaveParceiro ,
                                              AV18ChaveParceiro ,
                                              A1404UsrTipo } ,
                                              new int[]{
                                              10, 10
                                              }
         });
         // Trailing blanks are removed and a "%" wildcard is added, so "Ana  " becomes "Ana%". An
         // empty filter becomes "%" and so matches every value.
         lV13FiltroUsrNome = StringUtil.Concat( StringUtil.RTrim( AV13FiltroUsrNome), "%", "");
         lV14FiltroUsrEmail = StringUtil.Concat( StringUtil.RTrim( AV14FiltroUsrEmail), "%", "");
         /* Using cursor P008K2 */
         pr_default.execute(0, new Object[] {lV13FiltroUsrNome, lV14FiltroUsrEmail, AV18ChaveParceiro});
         // Each pass copies the current row of cursor 0 out of the buffer arrays registered in
         // initialize, until the status becomes 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A491UsrCodigo = P008K2_A491UsrCodigo[0];
            A1404UsrTipo = P008K2_A1404UsrTipo[0];
            A1405UsrChaveParceiro = P008K2_A1405UsrChaveParceiro[0];
            n1405UsrChaveParceiro = P008K2_n1405UsrChaveParceiro[0];
            A486UsrEmail = P008K2_A486UsrEmail[0];
            A24UsrNome = P008K2_A24UsrNome[0];
            // Works as a found flag for the company probe and is reset for every user.
            AV20GXLvl26 = 0;
            /* Using cursor P008K3 */
            pr_default.execute(1, new Object[] {A491UsrCodigo, AV12EmpCodigo});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1EmpCodigo = P008K3_A1EmpCodigo[0];
               AV20GXLvl26 = 1;
               // One row of cursor 1 is enough to prove the link, so the loop stops at the first
               // match.
               if (true) break;
            }
            // Cursor 1 is closed before the next user so it can run again with new parameters.
            pr_default.close(1);
            if ( AV20GXLvl26 == 0 )
            {
               // Only users with no row in cursor 1 are counted. The counter is a short, so the
               // cast wraps past 32767 in an unchecked context.
               AV15TotalRegistros = (short)(AV15TotalRegistros+1);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The cache stores the company and filter values this count was built from, which the
         // check in ExecutePrivate compares on the next call.
         AV11SDTUsuariosSistemaWizard.gxTpr_Empcodigo = AV12EmpCodigo;
         AV11SDTUsuariosSistemaWizard.gxTpr_Filtrousrnome = AV13FiltroUsrNome;
         AV11SDTUsuariosSistemaWizard.gxTpr_Filtrousremail = AV14FiltroUsrEmail;
         AV11SDTUsuariosSistemaWizard.gxTpr_Totalusuarios = AV15TotalRegistros;
         AV8WebSession.Set("PELNORA027_SDTUsuariosSistemaWizard", AV11SDTUsuariosSistemaWizard.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Called on every exit path of ExecutePrivate. It closes this procedure's cursors and ends
      /// with ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// The buffer arrays hold one element each and are handed to the provider, which fills them
      /// as rows are read, so S111 reads index 0 of each.
      /// </summary>
      public override void initialize( )
      {
         AV8WebSession = context.GetSession();
         AV11SDTUsuariosSistemaWizard = new SdtSDTUsuariosSistemaWizard(context);
         lV13FiltroUsrNome = "";
         lV14FiltroUsrEmail = "";
         A24UsrNome = "";
         A486UsrEmail = "";
         A1405UsrChaveParceiro = "";
         A1404UsrTipo = "";
         P008K2_A491UsrCodigo = new long[1] ;
         P008K2_A1404UsrTipo = new string[] {""} ;
         P008K2_A1405UsrChaveParceiro = new string[] {""} ;
         P008K2_n1405UsrChaveParceiro = new bool[] {false} ;
         P008K2_A486UsrEmail = new string[] {""} ;
         P008K2_A24UsrNome = new string[] {""} ;
         P008K3_A491UsrCodigo = new long[1] ;
         P008K3_A1EmpCodigo = new long[1] ;
         // The outer array order matches the cursor numbers: entry 0 feeds cursor 0 (six user
         // columns) and entry 1 feeds cursor 1 (two columns).
         pr_default = new DataStoreProvider(context, new pnuc069__default(),
            new Object[][] {
                new Object[] {
               P008K2_A491UsrCodigo, P008K2_A1404UsrTipo, P008K2_A1405UsrChaveParceiro, P008K2_n1405UsrChaveParceiro, P008K2_A486UsrEmail, P008K2_A24UsrNome
               }
               , new Object[] {
               P008K3_A491UsrCodigo, P008K3_A1EmpCodigo
               }
            }
         );
      }

      /// <summary>
      /// Fields with the A prefix hold the current row's columns. AV fields hold parameters and
      /// working values, and lV fields hold the wildcard patterns.
      /// </summary>
      private short AV15TotalRegistros ;
      private short AV20GXLvl26 ;
      private long AV12EmpCodigo ;
      private long A491UsrCodigo ;
      private long A1EmpCodigo ;
      private bool AV16isParceiro ;
      private bool returnInSub ;
      private bool n1405UsrChaveParceiro ;
      private string AV13FiltroUsrNome ;
      private string AV14FiltroUsrEmail ;
      private string AV18ChaveParceiro ;
      private string lV13FiltroUsrNome ;
      private string lV14FiltroUsrEmail ;
      private string A24UsrNome ;
      private string A486UsrEmail ;
      private string A1405UsrChaveParceiro ;
      private string A1404UsrTipo ;
      private IGxSession AV8WebSession ;
      private IDataStoreProvider pr_default ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private long[] P008K2_A491UsrCodigo ;
      private string[] P008K2_A1404UsrTipo ;
      private string[] P008K2_A1405UsrChaveParceiro ;
      private bool[] P008K2_n1405UsrChaveParceiro ;
      private string[] P008K2_A486UsrEmail ;
      private string[] P008K2_A24UsrNome ;
      private long[] P008K3_A491UsrCodigo ;
      private long[] P008K3_A1EmpCodigo ;
      private short aP5_TotalRegistros ;
      private SdtSDTUsuariosSistemaWizard AV11SDTUsuariosSistemaWizard ;
   }

}
