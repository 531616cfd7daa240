/*
 * Marks as read the notifications that cursor 0 selects from the given company, CFE, PDE code,
 * signing date and notification codes, then reports each one. execute or executeSubmit copy the
 * arguments into AV fields, initialize builds the row buffers and data store provider, and
 * executePrivate walks cursor 0. For each row, S111 sets that notification's status to 2 and S121
 * queues its sequence, action, company code and description. After the cursor closes, each queued
 * entry with a nonzero sequence goes to pnuc280 and, when a user is logged in, to a log line
 * written through pnuc052. cleanup then commits and ends the program.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	public class pcfe120 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates and owns its own context and data stores, so IsMain
		/// is true and cleanup will close the connections.
		/// </summary>
		public pcfe120( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside a caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pcfe120( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// remoteHandle and jContext are accepted but not used; only the context is passed on.
		/// </summary>
		public pcfe120( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run. initialize must come after the arguments are stored and before
		/// executePrivate, because it creates pr_default and the notification list that
		/// executePrivate uses.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
                           long aP1_EmpCodigo ,
                           short aP2_CFETipo ,
                           string aP3_CFESerie ,
                           int aP4_CFENumero ,
                           short aP5_NotAcao ,
                           long aP6_PDECodigo ,
                           GxSimpleCollection<short> aP7_CollectionNotCodigo ,
                           DateTime aP8_NotRptFchFirma )
      {
         this.AV14EmpRuc = aP0_EmpRuc;
         this.AV8EmpCodigo = aP1_EmpCodigo;
         this.AV10CFETipo = aP2_CFETipo;
         this.AV9CFESerie = aP3_CFESerie;
         this.AV11CFENumero = aP4_CFENumero;
         this.AV12NotAcao = aP5_NotAcao;
         this.AV15PDECodigo = aP6_PDECodigo;
         this.AV13CollectionNotCodigo = aP7_CollectionNotCodigo;
         this.AV18NotRptFchFirma = aP8_NotRptFchFirma;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous run on a separate instance. The parameterless constructor gives that instance
      /// its own context, which then takes its submit settings from this one. The call returns once
      /// the work item is queued.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 long aP1_EmpCodigo ,
                                 short aP2_CFETipo ,
                                 string aP3_CFESerie ,
                                 int aP4_CFENumero ,
                                 short aP5_NotAcao ,
                                 long aP6_PDECodigo ,
                                 GxSimpleCollection<short> aP7_CollectionNotCodigo ,
                                 DateTime aP8_NotRptFchFirma )
      {
         pcfe120 objpcfe120;
         objpcfe120 = new pcfe120();
         objpcfe120.AV14EmpRuc = aP0_EmpRuc;
         objpcfe120.AV8EmpCodigo = aP1_EmpCodigo;
         objpcfe120.AV10CFETipo = aP2_CFETipo;
         objpcfe120.AV9CFESerie = aP3_CFESerie;
         objpcfe120.AV11CFENumero = aP4_CFENumero;
         objpcfe120.AV12NotAcao = aP5_NotAcao;
         objpcfe120.AV15PDECodigo = aP6_PDECodigo;
         objpcfe120.AV13CollectionNotCodigo = aP7_CollectionNotCodigo;
         objpcfe120.AV18NotRptFchFirma = aP8_NotRptFchFirma;
         objpcfe120.context.SetSubmitInitialConfig(context);
         objpcfe120.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcfe120);
      }

      /// <summary>
      /// Records any failure of the background run in the event log and rethrows it, because the
      /// thread pool offers no caller to receive it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe120)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      /// <summary>
      /// The read loop and the reporting loop are kept apart: every status update is issued while
      /// cursor 0 is open, and pnuc280 and pnuc052 run only after it is closed.
      /// </summary>
      private void executePrivate( )
      {
         AV22SDTNotificacoes.Clear();
         // Passes the filter arguments, the code list and its Count, the row fields and an int
         // array to the provider for cursor 0 before it runs, so the query can be built from these
         // values.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A426NotCodigo ,
                                              AV13CollectionNotCodigo ,
                                              AV14EmpRuc ,
                                              AV8EmpCodigo ,
                                              AV10CFETipo ,
                                              AV9CFESerie ,
                                              AV11CFENumero ,
                                              AV13CollectionNotCodigo.Count ,
                                              AV15PDECodigo ,
                                              AV18NotRptFchFirma ,
                                              A444NotEmpRuc ,
                                              A449NotEmpCodigo ,
                                              A1095NotCFEtipo ,
                                              A1096NotCFESerie ,
                                              A1097NotCFENumero ,
                                              A1100NotPdeCodigo ,
                                              A1098NotRptFchFirma ,
                                              AV12NotAcao ,
                                              A428NotStatus ,
                                              A427NotAcao } ,
                                              new int[]{
                                              2, 7, 4, 2, 7, 3, 3, 4, 8, 7, 10, 4, 10, 2, 10, 7, 10, 3, 10, 4, 10, 8, 10, 2, 2, 2
                                              }
         });
         /* Using cursor P00J22 */
         pr_default.execute(0, new Object[] {AV12NotAcao, AV14EmpRuc, AV8EmpCodigo, AV10CFETipo, AV9CFESerie, AV11CFENumero, AV15PDECodigo, AV18NotRptFchFirma});
         // Status 101 from the provider ends the read; readNext at the bottom of the body fetches
         // the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The provider writes each row into the one-element P00J22 arrays, so element 0 always
            // holds the current row; each n flag is read together with its value.
            A1098NotRptFchFirma = P00J22_A1098NotRptFchFirma[0];
            n1098NotRptFchFirma = P00J22_n1098NotRptFchFirma[0];
            A1100NotPdeCodigo = P00J22_A1100NotPdeCodigo[0];
            n1100NotPdeCodigo = P00J22_n1100NotPdeCodigo[0];
            A426NotCodigo = P00J22_A426NotCodigo[0];
            A1097NotCFENumero = P00J22_A1097NotCFENumero[0];
            n1097NotCFENumero = P00J22_n1097NotCFENumero[0];
            A1096NotCFESerie = P00J22_A1096NotCFESerie[0];
            n1096NotCFESerie = P00J22_n1096NotCFESerie[0];
            A1095NotCFEtipo = P00J22_A1095NotCFEtipo[0];
            n1095NotCFEtipo = P00J22_n1095NotCFEtipo[0];
            A449NotEmpCodigo = P00J22_A449NotEmpCodigo[0];
            n449NotEmpCodigo = P00J22_n449NotEmpCodigo[0];
            A444NotEmpRuc = P00J22_A444NotEmpRuc[0];
            n444NotEmpRuc = P00J22_n444NotEmpRuc[0];
            A427NotAcao = P00J22_A427NotAcao[0];
            A428NotStatus = P00J22_A428NotStatus[0];
            A1089NotSequencial = P00J22_A1089NotSequencial[0];
            A429NotDescricao = P00J22_A429NotDescricao[0];
            n429NotDescricao = P00J22_n429NotDescricao[0];
            // The Aux copies are the inputs that S111 and S121 read; both routines use them and
            // not the cursor fields directly.
            AV26AuxNotSequencial = A1089NotSequencial;
            AV25AuxNotAcao = A427NotAcao;
            AV27AuxNotEmpCodigo = A449NotEmpCodigo;
            AV28AuxNotDescricao = A429NotDescricao;
            // Checked after each routine; when returnInSub is set, cursor 0 is closed and cleanup
            // runs before leaving.
            S111();
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               return;
            }
            S121();
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               return;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         GXt_SdtVariaveisGlobais1 = AV21VariaveisGlobais;
         // Asks pnuc004 to fill the global variables, using the argument 2, through a temporary
         // that is copied back afterward. The logged-in user read below comes from here.
         new pnuc004(context ).execute(  2, ref  GXt_SdtVariaveisGlobais1) ;
         AV21VariaveisGlobais = GXt_SdtVariaveisGlobais1;
         AV32GXV1 = 1;
         // Item is indexed from 1 here, so for three queued notifications the counter takes 1, 2
         // and 3 and the loop stops at 4.
         while ( AV32GXV1 <= AV22SDTNotificacoes.Count )
         {
            AV23Notificacao = ((SdtSDTNotificacoes_SDTNotificacoesItem)AV22SDTNotificacoes.Item(AV32GXV1));
            // Rows whose sequence is 0 were queued but never updated by S111, and they are skipped
            // here as well.
            if ( ! ( AV23Notificacao.gxTpr_Notsequencial == 0 ) )
            {
               new pnuc280(context ).execute(  AV23Notificacao.gxTpr_Notsequencial) ;
               if ( ! ( AV21VariaveisGlobais.gxTpr_Usuariologado == 0 ) )
               {
                  AV25AuxNotAcao = AV23Notificacao.gxTpr_Notacao;
                  // For sequence 42 with description "Aviso", this builds "La notificación [42 -
                  // Aviso (Tipo: <action description>)] fue leída.". Str formats to width 10 with
                  // no decimals, and Trim removes the padding.
                  AV24DescLog = "La notificación [" + StringUtil.Trim( StringUtil.Str( (decimal)(AV23Notificacao.gxTpr_Notsequencial), 10, 0)) + " - " + AV23Notificacao.gxTpr_Notdescricao;
                  AV24DescLog = AV24DescLog + " (Tipo: " + gxdomainacaonotificacao.getDescription(context,AV25AuxNotAcao) + ")";
                  AV24DescLog = AV24DescLog + "] fue leída.";
                  new pnuc052(context ).execute(  AV21VariaveisGlobais.gxTpr_Usuariologado,  AV24DescLog,  AV33Pgmname,  AV23Notificacao.gxTpr_Notempcodigo) ;
               }
            }
            AV32GXV1 = (int)(AV32GXV1+1);
         }
         cleanup();
      }

      /// <summary>
      /// Sets status 2 on the notification whose sequence is in AV26AuxNotSequencial. Cursor 1
      /// finds it, cursor 2 writes the new status, and the unconditional break stops after the
      /// first matching row.
      /// </summary>
      protected void S111( )
      {
         /* 'MARCARLEIDA' Routine */
         if ( ! ( AV26AuxNotSequencial == 0 ) )
         {
            /* Using cursor P00J23 */
            pr_default.execute(1, new Object[] {AV26AuxNotSequencial});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1089NotSequencial = P00J23_A1089NotSequencial[0];
               A428NotStatus = P00J23_A428NotStatus[0];
               A428NotStatus = 2;
               /* Using cursor P00J24 */
               pr_default.execute(2, new Object[] {A428NotStatus, A1089NotSequencial});
               pr_default.close(2);
               // Marks the TNUC017 entries in the smart cache as changed, so cached reads of that
               // table are not reused after the update.
               dsDefault.SmartCacheProvider.SetUpdated("TNUC017") ;
               if (true) break;
            }
            pr_default.close(1);
         }
      }

      /// <summary>
      /// Creates a new item on each call, so every row of cursor 0 adds its own entry to the list
      /// instead of changing one shared object.
      /// </summary>
      protected void S121( )
      {
         /* 'MONTARLISTRATAMIENTO' Routine */
         AV23Notificacao = new SdtSDTNotificacoes_SDTNotificacoesItem(context);
         AV23Notificacao.gxTpr_Notsequencial = AV26AuxNotSequencial;
         AV23Notificacao.gxTpr_Notacao = AV25AuxNotAcao;
         AV23Notificacao.gxTpr_Notempcodigo = AV27AuxNotEmpCodigo;
         AV23Notificacao.gxTpr_Notdescricao = AV28AuxNotDescricao;
         AV22SDTNotificacoes.Add(AV23Notificacao, 0);
      }

      /// <summary>
      /// Commits all status updates made in S111 in one step, closes connections only for a
      /// standalone run and then exits. An early return in executePrivate also passes through here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pcfe120",pr_default);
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
      /// Sets up the working state before each run: an empty notification list, empty strings,
      /// one-element row buffers and the provider that binds them.
      /// </summary>
      public override void initialize( )
      {
         AV22SDTNotificacoes = new GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem>( context, "SDTNotificacoesItem", "");
         scmdbuf = "";
         A444NotEmpRuc = "";
         A1096NotCFESerie = "";
         A1098NotRptFchFirma = DateTime.MinValue;
         P00J22_A1098NotRptFchFirma = new DateTime[] {DateTime.MinValue} ;
         P00J22_n1098NotRptFchFirma = new bool[] {false} ;
         P00J22_A1100NotPdeCodigo = new long[1] ;
         P00J22_n1100NotPdeCodigo = new bool[] {false} ;
         P00J22_A426NotCodigo = new short[1] ;
         P00J22_A1097NotCFENumero = new int[1] ;
         P00J22_n1097NotCFENumero = new bool[] {false} ;
         P00J22_A1096NotCFESerie = new string[] {""} ;
         P00J22_n1096NotCFESerie = new bool[] {false} ;
         P00J22_A1095NotCFEtipo = new short[1] ;
         P00J22_n1095NotCFEtipo = new bool[] {false} ;
         P00J22_A449NotEmpCodigo = new long[1] ;
         P00J22_n449NotEmpCodigo = new bool[] {false} ;
         P00J22_A444NotEmpRuc = new string[] {""} ;
         P00J22_n444NotEmpRuc = new bool[] {false} ;
         P00J22_A427NotAcao = new short[1] ;
         P00J22_A428NotStatus = new short[1] ;
         P00J22_A1089NotSequencial = new long[1] ;
         P00J22_A429NotDescricao = new string[] {""} ;
         P00J22_n429NotDescricao = new bool[] {false} ;
         A429NotDescricao = "";
         AV28AuxNotDescricao = "";
         AV21VariaveisGlobais = new SdtVariaveisGlobais(context);
         GXt_SdtVariaveisGlobais1 = new SdtVariaveisGlobais(context);
         AV23Notificacao = new SdtSDTNotificacoes_SDTNotificacoesItem(context);
         AV24DescLog = "";
         AV33Pgmname = "";
         P00J23_A1089NotSequencial = new long[1] ;
         P00J23_A428NotStatus = new short[1] ;
         // The inner arrays bind to cursor indexes 0, 1, 2 and so on. Within each, the buffers
         // must stay in the order the cursor returns its columns. Cursor 2 performs the update and
         // has no output buffers.
         pr_default = new DataStoreProvider(context, new pcfe120__default(),
            new Object[][] {
                new Object[] {
               P00J22_A1098NotRptFchFirma, P00J22_n1098NotRptFchFirma, P00J22_A1100NotPdeCodigo, P00J22_n1100NotPdeCodigo, P00J22_A426NotCodigo, P00J22_A1097NotCFENumero, P00J22_n1097NotCFENumero, P00J22_A1096NotCFESerie, P00J22_n1096NotCFESerie, P00J22_A1095NotCFEtipo,
               P00J22_n1095NotCFEtipo, P00J22_A449NotEmpCodigo, P00J22_n449NotEmpCodigo, P00J22_A444NotEmpRuc, P00J22_n444NotEmpRuc, P00J22_A427NotAcao, P00J22_A428NotStatus, P00J22_A1089NotSequencial, P00J22_A429NotDescricao, P00J22_n429NotDescricao
               }
               , new Object[] {
               P00J23_A1089NotSequencial, P00J23_A428NotStatus
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         AV33Pgmname = "PCFE120";
         /* GeneXus formulas. */
         AV33Pgmname = "PCFE120";
         // Clears the context error code so that a new run starts with no error.
         context.Gx_err = 0;
      }

      private short AV10CFETipo ;
      private short AV12NotAcao ;
      private short A426NotCodigo ;
      private short A1095NotCFEtipo ;
      private short A428NotStatus ;
      private short A427NotAcao ;
      private short AV25AuxNotAcao ;
      private int AV11CFENumero ;
      private int AV13CollectionNotCodigo_Count ;
      private int A1097NotCFENumero ;
      private int AV32GXV1 ;
      private long AV8EmpCodigo ;
      private long AV15PDECodigo ;
      private long A449NotEmpCodigo ;
      private long A1100NotPdeCodigo ;
      private long A1089NotSequencial ;
      private long AV26AuxNotSequencial ;
      private long AV27AuxNotEmpCodigo ;
      private string AV14EmpRuc ;
      private string scmdbuf ;
      private string A444NotEmpRuc ;
      private string AV33Pgmname ;
      private DateTime AV18NotRptFchFirma ;
      private DateTime A1098NotRptFchFirma ;
      private bool n1098NotRptFchFirma ;
      private bool n1100NotPdeCodigo ;
      private bool n1097NotCFENumero ;
      private bool n1096NotCFESerie ;
      private bool n1095NotCFEtipo ;
      private bool n449NotEmpCodigo ;
      private bool n444NotEmpRuc ;
      private bool n429NotDescricao ;
      /// <summary>
      /// When true, executePrivate stops the row loop after the current routine and runs cleanup.
      /// </summary>
      private bool returnInSub ;
      private string AV9CFESerie ;
      private string A1096NotCFESerie ;
      private string A429NotDescricao ;
      private string AV28AuxNotDescricao ;
      private string AV24DescLog ;
      private GxSimpleCollection<short> AV13CollectionNotCodigo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private DateTime[] P00J22_A1098NotRptFchFirma ;
      private bool[] P00J22_n1098NotRptFchFirma ;
      private long[] P00J22_A1100NotPdeCodigo ;
      private bool[] P00J22_n1100NotPdeCodigo ;
      private short[] P00J22_A426NotCodigo ;
      private int[] P00J22_A1097NotCFENumero ;
      private bool[] P00J22_n1097NotCFENumero ;
      private string[] P00J22_A1096NotCFESerie ;
      private bool[] P00J22_n1096NotCFESerie ;
      private short[] P00J22_A1095NotCFEtipo ;
      private bool[] P00J22_n1095NotCFEtipo ;
      private long[] P00J22_A449NotEmpCodigo ;
      private bool[] P00J22_n449NotEmpCodigo ;
      private string[] P00J22_A444NotEmpRuc ;
      private bool[] P00J22_n444NotEmpRuc ;
      private short[] P00J22_A427NotAcao ;
      private short[] P00J22_A428NotStatus ;
      private long[] P00J22_A1089NotSequencial ;
      private string[] P00J22_A429NotDescricao ;
      private bool[] P00J22_n429NotDescricao ;
      private long[] P00J23_A1089NotSequencial ;
      private short[] P00J23_A428NotStatus ;
      /// <summary>
      /// Holds one entry per row read from cursor 0; it is cleared at the start of executePrivate
      /// and read after the cursor closes.
      /// </summary>
      private GXBaseCollection<SdtSDTNotificacoes_SDTNotificacoesItem> AV22SDTNotificacoes ;
      private SdtVariaveisGlobais AV21VariaveisGlobais ;
      private SdtVariaveisGlobais GXt_SdtVariaveisGlobais1 ;
      /// <summary>
      /// Shared between S121, which fills a new item for each row, and the reporting loop, which
      /// reuses it for each entry it reads.
      /// </summary>
      private SdtSDTNotificacoes_SDTNotificacoesItem AV23Notificacao ;
   }

}
