/*
 * Works out a company's RUC and passes it, with an XML payload, to pcfe049, then branches on the
 * structure code that pcfe049 returns. If the code is "V", pcfe050 receives the returned data
 * along with the XML, file name, extension, file content and the WSEmail flag. Otherwise, when
 * WSEmail is 2, pcfe025 supplies the text for error code 800 and S111 records it through plog005.
 * The work runs through execute on the caller's thread, or through executeSubmit on a thread-pool
 * thread with a separate instance. Each path calls initialize before executePrivate, because
 * initialize builds the data store provider and the row buffers that the cursors fill.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Mail;
using GeneXus.Programs;
namespace GeneXus.Programs {

   public class pcfe054 : GeneXus.Windows.GXWinProcedure
   {
      /// <summary>
      /// Standalone constructor that creates its own context and loads the data stores; IsMain is
      /// true, so cleanup closes the connections this instance opened.
      /// </summary>
      public pcfe054( int hnd ,com.genexus.ModelContext jContext ) : base( hnd ,jContext )
      {
         IsMain = true;
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Same standalone setup as the handle-taking constructor, without a window handle or Java
      /// model context.
      /// </summary>
      public pcfe054( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded constructor that shares the caller's context; IsMain is false, so cleanup commits
      /// but leaves the caller's connections open.
      /// </summary>
      public pcfe054( IGxContext context )
         : base( -1 ,( com.genexus.ModelContext) null )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Embedded variant that also forwards a handle and model context to the base class, with the
      /// same shared-context and connection rules.
      /// </summary>
      public pcfe054( IGxContext context ,
                      int hnd ,com.genexus.ModelContext jContext ) : base( hnd ,jContext )
      {
         this.context = context;
         IsMain = false ;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has an empty body, so instances hold nothing that needs explicit release beyond what
      /// cleanup does.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Copies the parameters into fields before calling initialize. This order is safe because
      /// initialize resets only buffers and working values, never these input fields. The work then
      /// runs synchronously on the calling thread.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_pEmpRuc ,
                           short aP2_WSEmail ,
                           string aP3_XMLEnvio ,
                           string aP4_Arquivo ,
                           string aP5_NomeArquivo ,
                           string aP6_Extensao ,
                           int aP7_CFENumero ,
                           string aP8_CFESerie ,
                           short aP9_CFETipo )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV28pEmpRuc = aP1_pEmpRuc;
         this.AV21WSEmail = aP2_WSEmail;
         this.AV9XMLEnvio = aP3_XMLEnvio;
         this.AV19Arquivo = aP4_Arquivo;
         this.AV16NomeArquivo = aP5_NomeArquivo;
         this.AV20Extensao = aP6_Extensao;
         this.AV25CFENumero = aP7_CFENumero;
         this.AV23CFESerie = aP8_CFESerie;
         this.AV24CFETipo = aP9_CFETipo;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Fills a fresh instance rather than this one, so the caller's fields stay untouched.
      /// SetSubmitInitialConfig carries the caller's context settings over to the new instance. The
      /// method queues the work and returns at once, without waiting for it or reporting its
      /// outcome.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_pEmpRuc ,
                                 short aP2_WSEmail ,
                                 string aP3_XMLEnvio ,
                                 string aP4_Arquivo ,
                                 string aP5_NomeArquivo ,
                                 string aP6_Extensao ,
                                 int aP7_CFENumero ,
                                 string aP8_CFESerie ,
                                 short aP9_CFETipo )
      {
         pcfe054 objpcfe054;
         objpcfe054 = new pcfe054();
         objpcfe054.AV8EmpCodigo = aP0_EmpCodigo;
         objpcfe054.AV28pEmpRuc = aP1_pEmpRuc;
         objpcfe054.AV21WSEmail = aP2_WSEmail;
         objpcfe054.AV9XMLEnvio = aP3_XMLEnvio;
         objpcfe054.AV19Arquivo = aP4_Arquivo;
         objpcfe054.AV16NomeArquivo = aP5_NomeArquivo;
         objpcfe054.AV20Extensao = aP6_Extensao;
         objpcfe054.AV25CFENumero = aP7_CFENumero;
         objpcfe054.AV23CFESerie = aP8_CFESerie;
         objpcfe054.AV24CFETipo = aP9_CFETipo;
         objpcfe054.context.SetSubmitInitialConfig(context);
         objpcfe054.initialize();
         // The new instance travels as the WaitCallback state, and PropagateCulture wraps the
         // callback so the worker thread uses the caller's culture settings.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpcfe054);
      }

      /// <summary>
      /// Entry point on the thread-pool thread; the state object is the pcfe054 instance built by
      /// executeSubmit.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pcfe054)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Writes the exception to the event log before rethrowing it, so a failure on the
            // background thread leaves a record.
            GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
            throw e;
         }
      }

      /// <summary>
      /// Resolves the RUC, calls pcfe049, acts on its result, and finishes with cleanup, which
      /// commits and exits.
      /// </summary>
      private void executePrivate( )
      {
         // RTrim runs before the emptiness test, so a RUC made only of spaces, such as "   ",
         // counts as missing and triggers the lookup by company code.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28pEmpRuc)) )
         {
            // A company code of 0 skips the lookup, leaving AV27EmpRuc as the empty string that
            // initialize set.
            if ( ! ( 0 == AV8EmpCodigo ) )
            {
               /* Using cursor P004A2 */
               pr_default.execute(0, new Object[] {AV8EmpCodigo});
               // Status 101 means the cursor has no more rows; the break below stops after the
               // first row, so at most one RUC is taken.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1EmpCodigo = P004A2_A1EmpCodigo[0];
                  A156EmpRuc = P004A2_A156EmpRuc[0];
                  // Only the RUC is kept from the row; A1EmpCodigo is read into the row field but
                  // not used afterwards.
                  AV27EmpRuc = A156EmpRuc;
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               // Closes cursor 0 whether or not a row was found.
               pr_default.close(0);
            }
         }
         else
         {
            // The parameter is used exactly as given; RTrim served only the emptiness test, so any
            // trailing spaces stay in the value.
            AV27EmpRuc = AV28pEmpRuc;
         }
         AV22if = true;
         if ( AV22if == true )
         {
            // pcfe049 fills AV10Estrutura and AV14SDTRecebimento_Retorno through out parameters,
            // replacing the values that initialize set.
            new pcfe049(context, remoteHandle, jContext ).execute(  AV27EmpRuc,  AV9XMLEnvio, out  AV10Estrutura, out  AV14SDTRecebimento_Retorno) ;
            // The comparison is against exactly "V"; any other value, including an empty string,
            // goes to the else branch.
            if ( StringUtil.StrCmp(AV10Estrutura, "V") == 0 )
            {
               // Hands on the data returned by pcfe049 together with the original XML and the file
               // fields from the caller, so pcfe050 works with the same payload that was checked.
               new pcfe050(context, remoteHandle, jContext ).execute(  AV14SDTRecebimento_Retorno,  AV9XMLEnvio,  AV16NomeArquivo,  AV20Extensao,  AV19Arquivo,  AV21WSEmail) ;
            }
            else
            {
               // Only WSEmail 2 causes a log entry here; any other value ends the run without
               // recording anything.
               if ( AV21WSEmail == 2 )
               {
                  AV17LogErrCode = 800;
                  // GXt_char2 serves as a temporary for the out parameter, and the result is
                  // copied into AV15LogErrDescricao once the call returns.
                  GXt_char2 = AV15LogErrDescricao;
                  // Asks pcfe025 for the description of code 800, passing 0 as its second
                  // argument.
                  new pcfe025(context, remoteHandle, jContext ).execute(  AV17LogErrCode,  0, out  GXt_char2) ;
                  AV15LogErrDescricao = GXt_char2;
                  // S111 reads AV17LogErrCode and AV15LogErrDescricao, so both must be set before
                  // it is called.
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     return;
                  }
               }
            }
         }
         else
         {
            AV17LogErrCode = 502;
            GXt_char2 = AV15LogErrDescricao;
            new pcfe025(context, remoteHandle, jContext ).execute(  AV17LogErrCode,  0, out  GXt_char2) ;
            AV15LogErrDescricao = "Acuse de recibo: " + GXt_char2;
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
            if ( AV21WSEmail == 1 )
            {
               AV26StatusAcuse = 5;
               /* Using cursor P004A3 */
               pr_default.execute(1, new Object[] {AV8EmpCodigo, AV24CFETipo, AV23CFESerie, AV25CFENumero});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A26CFEtipo = P004A3_A26CFEtipo[0];
                  n26CFEtipo = P004A3_n26CFEtipo[0];
                  A27CFESerie = P004A3_A27CFESerie[0];
                  n27CFESerie = P004A3_n27CFESerie[0];
                  A28CFENumero = P004A3_A28CFENumero[0];
                  n28CFENumero = P004A3_n28CFENumero[0];
                  A1EmpCodigo = P004A3_A1EmpCodigo[0];
                  A453CFEStatusAcuse = P004A3_A453CFEStatusAcuse[0];
                  if ( ( AV26StatusAcuse > A453CFEStatusAcuse ) || ( A453CFEStatusAcuse == 5 ) )
                  {
                     A453CFEStatusAcuse = AV26StatusAcuse;
                  }
                  pr_default.execute(2, new Object[] {A453CFEStatusAcuse, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
                  pr_default.close(2);
                  dsDefault.SmartCacheProvider.SetUpdated("TCFE001");
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(1);
               /* Using cursor P004A6 */
               pr_default.execute(4, new Object[] {AV8EmpCodigo, AV24CFETipo, AV23CFESerie, AV25CFENumero});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A576CBDCFEtipo = P004A6_A576CBDCFEtipo[0];
                  A577CBDCFESerie = P004A6_A577CBDCFESerie[0];
                  A578CBDCFENumero = P004A6_A578CBDCFENumero[0];
                  A575CBDEmpCodigo = P004A6_A575CBDEmpCodigo[0];
                  A638CBDCFEStatusAcuse = P004A6_A638CBDCFEStatusAcuse[0];
                  n638CBDCFEStatusAcuse = P004A6_n638CBDCFEStatusAcuse[0];
                  if ( ( AV26StatusAcuse > A638CBDCFEStatusAcuse ) || ( A638CBDCFEStatusAcuse == 5 ) )
                  {
                     A638CBDCFEStatusAcuse = AV26StatusAcuse;
                     n638CBDCFEStatusAcuse = false;
                  }
                  pr_default.execute(5, new Object[] {n638CBDCFEStatusAcuse, A638CBDCFEStatusAcuse, A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
                  pr_default.close(5);
                  dsDefault.SmartCacheProvider.SetUpdated("TCBD001");
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(4);
               /* Using cursor P004A9 */
               pr_default.execute(7, new Object[] {AV8EmpCodigo, AV24CFETipo, AV23CFESerie, AV25CFENumero});
               while ( (pr_default.getStatus(7) != 101) )
               {
                  A847FilTipoTarefa = P004A9_A847FilTipoTarefa[0];
                  A26CFEtipo = P004A9_A26CFEtipo[0];
                  n26CFEtipo = P004A9_n26CFEtipo[0];
                  A27CFESerie = P004A9_A27CFESerie[0];
                  n27CFESerie = P004A9_n27CFESerie[0];
                  A28CFENumero = P004A9_A28CFENumero[0];
                  n28CFENumero = P004A9_n28CFENumero[0];
                  A1EmpCodigo = P004A9_A1EmpCodigo[0];
                  A848FilStatus = P004A9_A848FilStatus[0];
                  A846FilSequencial = P004A9_A846FilSequencial[0];
                  A848FilStatus = "N";
                  pr_default.execute(8, new Object[] {A848FilStatus, A1EmpCodigo, A846FilSequencial});
                  pr_default.close(8);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC021");
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  if (true) break;
               }
               pr_default.close(7);
            }
         }
         // Normal exit: cleanup commits the data stores and ends the procedure.
         cleanup();
      }

      /// <summary>
      /// Passes the company code, the resolved RUC, the constant 7, the error code, its
      /// description, the program name and the constant 3 to plog005.
      /// </summary>
      protected void S111( )
      {
         new plog005(context, remoteHandle, jContext ).execute(  AV8EmpCodigo,  AV27EmpRuc,  7,  AV17LogErrCode,  AV15LogErrDescricao,  AV35Pgmname,  3) ;
      }

      public override int getOutputType( )
      {
         // Returns the report utility's RVIEWER DLL output type.
         return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Commits before closing cursors, so the commit under the name "PCFE054" covers everything
      /// done in this run. Connections close only when IsMain is true, which protects a context
      /// shared with a caller.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("PCFE054");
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
      /// Gives every working value and one-element row buffer a non-null starting value. It then
      /// builds the data store provider from pcfe054__default.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P004A2_A1EmpCodigo = new long[1] ;
         P004A2_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV27EmpRuc = "";
         AV10Estrutura = "";
         AV14SDTRecebimento_Retorno = new SdtSDTRecebimento_Retorno(context);
         AV15LogErrDescricao = "";
         GXt_char2 = "";
         P004A3_A26CFEtipo = new short[1] ;
         P004A3_n26CFEtipo = new bool[] {false} ;
         P004A3_A27CFESerie = new string[] {""} ;
         P004A3_n27CFESerie = new bool[] {false} ;
         P004A3_A28CFENumero = new int[1] ;
         P004A3_n28CFENumero = new bool[] {false} ;
         P004A3_A1EmpCodigo = new long[1] ;
         P004A3_A453CFEStatusAcuse = new short[1] ;
         A27CFESerie = "";
         P004A6_A576CBDCFEtipo = new short[1] ;
         P004A6_A577CBDCFESerie = new string[] {""} ;
         P004A6_A578CBDCFENumero = new int[1] ;
         P004A6_A575CBDEmpCodigo = new long[1] ;
         P004A6_A638CBDCFEStatusAcuse = new short[1] ;
         P004A6_n638CBDCFEStatusAcuse = new bool[] {false} ;
         A577CBDCFESerie = "";
         P004A9_A847FilTipoTarefa = new short[1] ;
         P004A9_A26CFEtipo = new short[1] ;
         P004A9_n26CFEtipo = new bool[] {false} ;
         P004A9_A27CFESerie = new string[] {""} ;
         P004A9_n27CFESerie = new bool[] {false} ;
         P004A9_A28CFENumero = new int[1] ;
         P004A9_n28CFENumero = new bool[] {false} ;
         P004A9_A1EmpCodigo = new long[1] ;
         P004A9_A848FilStatus = new string[] {""} ;
         P004A9_A846FilSequencial = new long[1] ;
         A848FilStatus = "";
         AV35Pgmname = "";
         // Each inner array lines up by position with a cursor index passed to pr_default.execute.
         // Positions 0, 1, 4 and 7 carry the buffers read by the loops, and the rest have none.
         pr_default = new DataStoreProvider(context, new pcfe054__default(),
            new Object[][] {
                new Object[] {
               P004A2_A1EmpCodigo, P004A2_A156EmpRuc
               }
               , new Object[] {
               P004A3_A26CFEtipo, P004A3_A27CFESerie, P004A3_A28CFENumero, P004A3_A1EmpCodigo, P004A3_A453CFEStatusAcuse
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004A6_A576CBDCFEtipo, P004A6_A577CBDCFESerie, P004A6_A578CBDCFENumero, P004A6_A575CBDEmpCodigo, P004A6_A638CBDCFEStatusAcuse, P004A6_n638CBDCFEStatusAcuse
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004A9_A847FilTipoTarefa, P004A9_A26CFEtipo, P004A9_n26CFEtipo, P004A9_A27CFESerie, P004A9_n27CFESerie, P004A9_A28CFENumero, P004A9_n28CFENumero, P004A9_A1EmpCodigo, P004A9_A848FilStatus, P004A9_A846FilSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // S111 passes this program name to plog005.
         AV35Pgmname = "PCFE054";
         /* GeneXus formulas. */
         AV35Pgmname = "PCFE054";
         // Resets the context's error code to 0 at the start of each run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Fields starting with AV hold parameters and working values. Those starting with A hold the
      /// current cursor row, and those starting with n record whether the matching column was null.
      /// </summary>
      private short AV21WSEmail ;
      private short AV24CFETipo ;
      private short AV17LogErrCode ;
      private short AV26StatusAcuse ;
      private short A26CFEtipo ;
      private short A453CFEStatusAcuse ;
      private short A576CBDCFEtipo ;
      private short A638CBDCFEStatusAcuse ;
      private short A847FilTipoTarefa ;
      private int AV25CFENumero ;
      private int A28CFENumero ;
      private int A578CBDCFENumero ;
      private long AV8EmpCodigo ;
      private long A1EmpCodigo ;
      private long A575CBDEmpCodigo ;
      private long A846FilSequencial ;
      private string AV28pEmpRuc ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string AV27EmpRuc ;
      private string GXt_char2 ;
      private string AV35Pgmname ;
      private bool AV22if ;
      private bool GXt_boolean1 ;
      private bool returnInSub ;
      private bool n26CFEtipo ;
      private bool n27CFESerie ;
      private bool n28CFENumero ;
      private bool n638CBDCFEStatusAcuse ;
      private string AV9XMLEnvio ;
      private string AV19Arquivo ;
      private string AV16NomeArquivo ;
      private string AV20Extensao ;
      private string AV23CFESerie ;
      private string AV10Estrutura ;
      private string AV15LogErrDescricao ;
      private string A27CFESerie ;
      private string A577CBDCFESerie ;
      private string A848FilStatus ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element arrays that the data store provider fills with the current row of each cursor;
      /// the loops copy them into the A fields.
      /// </summary>
      private long[] P004A2_A1EmpCodigo ;
      private string[] P004A2_A156EmpRuc ;
      private short[] P004A3_A26CFEtipo ;
      private bool[] P004A3_n26CFEtipo ;
      private string[] P004A3_A27CFESerie ;
      private bool[] P004A3_n27CFESerie ;
      private int[] P004A3_A28CFENumero ;
      private bool[] P004A3_n28CFENumero ;
      private long[] P004A3_A1EmpCodigo ;
      private short[] P004A3_A453CFEStatusAcuse ;
      private short[] P004A6_A576CBDCFEtipo ;
      private string[] P004A6_A577CBDCFESerie ;
      private int[] P004A6_A578CBDCFENumero ;
      private long[] P004A6_A575CBDEmpCodigo ;
      private short[] P004A6_A638CBDCFEStatusAcuse ;
      private bool[] P004A6_n638CBDCFEStatusAcuse ;
      private short[] P004A9_A847FilTipoTarefa ;
      private short[] P004A9_A26CFEtipo ;
      private bool[] P004A9_n26CFEtipo ;
      private string[] P004A9_A27CFESerie ;
      private bool[] P004A9_n27CFESerie ;
      private int[] P004A9_A28CFENumero ;
      private bool[] P004A9_n28CFENumero ;
      private long[] P004A9_A1EmpCodigo ;
      private string[] P004A9_A848FilStatus ;
      private long[] P004A9_A846FilSequencial ;
      /// <summary>
      /// Structured result filled by pcfe049 and passed unchanged to pcfe050.
      /// </summary>
      private SdtSDTRecebimento_Retorno AV14SDTRecebimento_Retorno ;
   }

}
