/*
 * Resolves a company RUC, checks an XML submission through pcfe049 and, when the returned
 * structure flag is "V", hands the parsed reply and the XML to pcfe050; otherwise, for WSEmail 2,
 * it logs error 800 through S111. A second branch logs error 502. Then, for WSEmail 1, it raises
 * the acknowledgement status to 5 on the first matching TCFE001 and TCBD001 rows and sets
 * FilStatus "N" on the first matching TNUC021 row. initialize must run before ExecutePrivate
 * because it allocates the row buffers and binds them to the pcfe054__default cursor provider.
 * Database changes are committed in cleanup, which each exit from ExecutePrivate calls.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure whose inputs, cursor buffers and working values are all fields, with the buffers
	/// and working values reallocated by initialize on each execute call.
	/// </summary>
	public class pcfe054 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and loads the data stores, and sets
		/// IsMain so cleanup also closes the connections it opened.
		/// </summary>
		public pcfe054( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			dsLogs = this.context.GetDataStore("Logs");
			dsDefault = this.context.GetDataStore("Default");
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested-call constructor: reuses the caller's context, so IsMain is false and cleanup
		/// leaves the shared connections open.
		/// </summary>
		public pcfe054( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Copies the arguments into fields, runs initialize then ExecutePrivate synchronously, and
		/// returns aP3_XMLEnvio, which pcfe050 may have rewritten by reference.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_pEmpRuc ,
							 short aP2_WSEmail ,
							 ref string aP3_XMLEnvio ,
							 string aP4_Arquivo ,
							 string aP5_NomeArquivo ,
							 string aP6_Extensao ,
							 int aP7_CFENumero ,
							 string aP8_CFESerie ,
							 short aP9_CFETipo ,
							 Guid aP10_MailID )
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
			this.AV29MailID = aP10_MailID;
			initialize();
			ExecutePrivate();
			aP3_XMLEnvio=this.AV9XMLEnvio;
		}

		/// <summary>
		/// Same argument copy as execute, but hands the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_pEmpRuc ,
								   short aP2_WSEmail ,
								   ref string aP3_XMLEnvio ,
								   string aP4_Arquivo ,
								   string aP5_NomeArquivo ,
								   string aP6_Extensao ,
								   int aP7_CFENumero ,
								   string aP8_CFESerie ,
								   short aP9_CFETipo ,
								   Guid aP10_MailID )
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
			this.AV29MailID = aP10_MailID;
			SubmitImpl();
			aP3_XMLEnvio=this.AV9XMLEnvio;
		}

		protected override void ExecutePrivate( )
		{
            // The RUC comes from the argument when it has non-blank text; otherwise it is read
            // from the company row. With a blank argument and EmpCodigo 0, AV27EmpRuc keeps the
            // empty value set in initialize.
            if (String.IsNullOrEmpty(StringUtil.RTrim(AV28pEmpRuc)))
			{
                if (AV8EmpCodigo != 0)
                {
                    /* Using cursor P004A2 */
                    pr_default.execute(0, new Object[] { AV8EmpCodigo });
                    // Status 101 means no more rows; the loop takes only the first row that cursor
                    // 0 returns for the company code.
                    while ((pr_default.getStatus(0) != 101))
                    {
                        A1EmpCodigo = P004A2_A1EmpCodigo[0];
                        A156EmpRuc = P004A2_A156EmpRuc[0];
                        AV27EmpRuc = A156EmpRuc;
                        /* Exiting from a For First loop. */
                        if (true) break;
                    }
                    pr_default.close(0);
                }
			}
			else
			{
				AV27EmpRuc = AV28pEmpRuc;
			}
			AV22if = true;
			if ( AV22if )
			{
				// pcfe049 receives the resolved RUC and the XML and returns a structure flag plus
				// a parsed reply object, which pcfe050 consumes on the "V" path.
				new pcfe049(context ).execute(  AV27EmpRuc,  AV9XMLEnvio, out  AV10Estrutura, out  AV14SDTRecebimento_Retorno) ;
				if ( StringUtil.StrCmp(AV10Estrutura, "V") == 0 )
				{
					new pcfe050(context ).execute(  AV14SDTRecebimento_Retorno, ref  AV9XMLEnvio,  AV16NomeArquivo,  AV20Extensao,  AV19Arquivo,  AV21WSEmail,  AV29MailID) ;
				}
				else
				{
					// Error 800 is logged only for WSEmail 2; any other WSEmail value with a
					// non-"V" flag finishes without a log entry.
					if ( AV21WSEmail == 2 )
					{
						AV17LogErrCode = 800;
						// GXt_char2 is a scratch out-parameter: pcfe025 writes the description
						// text for the code into it, and that text is then copied to the log
						// description.
						GXt_char2 = AV15LogErrDescricao;
						new pcfe025(context ).execute(  AV17LogErrCode,  0, out  GXt_char2) ;
						AV15LogErrDescricao = GXt_char2;
						/* Execute user subroutine: 'GRAVARLOG' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
				}
			}
			else
			{
				// This branch prefixes the pcfe025 text for code 502 with "Acuse de recibo: "
				// before logging it.
				AV17LogErrCode = 502;
				GXt_char2 = AV15LogErrDescricao;
				new pcfe025(context ).execute(  AV17LogErrCode,  0, out  GXt_char2) ;
				AV15LogErrDescricao = "Acuse de recibo: " + GXt_char2;
				/* Execute user subroutine: 'GRAVARLOG' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				if ( AV21WSEmail == 1 )
				{
					// Target acknowledgement status applied to the TCFE001 and TCBD001 rows below.
					AV26StatusAcuse = 5;
					/* Using cursor P004A3 */
					pr_default.execute(1, new Object[] {AV8EmpCodigo, AV24CFETipo, AV23CFESerie, AV25CFENumero});
					while ((pr_default.getStatus(1) != 101))
					{
						A26CFEtipo = P004A3_A26CFEtipo[0];
						n26CFEtipo = P004A3_n26CFEtipo[0];
						A27CFESerie = P004A3_A27CFESerie[0];
						n27CFESerie = P004A3_n27CFESerie[0];
						A28CFENumero = P004A3_A28CFENumero[0];
						n28CFENumero = P004A3_n28CFENumero[0];
						A1EmpCodigo = P004A3_A1EmpCodigo[0];
						A453CFEStatusAcuse = P004A3_A453CFEStatusAcuse[0];
						// The stored status is replaced with 5 when lower (3 becomes 5) and kept
						// when higher (7 stays 7). The update below runs either way, possibly
						// writing back the unchanged value.
						if ( ( AV26StatusAcuse > A453CFEStatusAcuse ) || ( A453CFEStatusAcuse == 5 ) )
						{
							A453CFEStatusAcuse = AV26StatusAcuse;
						}
						/*
							UPDATE RECORD ON TABLE TCFE001

						*/
						/* Using cursor P004A4 */
						pr_default.execute(2, new Object[] {A453CFEStatusAcuse, A1EmpCodigo, n26CFEtipo, A26CFEtipo, n27CFESerie, A27CFESerie, n28CFENumero, A28CFENumero});
						pr_default.close(2);
						// Tells the smart cache provider that TCFE001 changed, so query results
						// cached for that table are not served after this write.
						pr_default.SmartCacheProvider.SetUpdated("TCFE001") ;
						// Leaves after the first row, so at most one TCFE001 row is updated even
						// if several match the key.
						if (true) break;
					}
					pr_default.close(1);
					/* Using cursor P004A6 */
					pr_default.execute(4, new Object[] {AV8EmpCodigo, AV24CFETipo, AV23CFESerie, AV25CFENumero});
					while ((pr_default.getStatus(4) != 101))
					{
						A576CBDCFEtipo = P004A6_A576CBDCFEtipo[0];
						A577CBDCFESerie = P004A6_A577CBDCFESerie[0];
						A578CBDCFENumero = P004A6_A578CBDCFENumero[0];
						A575CBDEmpCodigo = P004A6_A575CBDEmpCodigo[0];
						A638CBDCFEStatusAcuse = P004A6_A638CBDCFEStatusAcuse[0];
						n638CBDCFEStatusAcuse = P004A6_n638CBDCFEStatusAcuse[0];
						// Same raise-to-5 rule as for TCFE001. Assigning a value also clears the
						// null flag n638, which is passed to the update together with the value.
						if ( ( (AV26StatusAcuse > A638CBDCFEStatusAcuse ) ) || ( (A638CBDCFEStatusAcuse==5) ) )
						{
							A638CBDCFEStatusAcuse = AV26StatusAcuse;
							n638CBDCFEStatusAcuse = false ;
						}
						/*
							UPDATE RECORD ON TABLE TCBD001

						*/
						/* Using cursor P004A7 */
						pr_default.execute(5, new Object[] {n638CBDCFEStatusAcuse, A638CBDCFEStatusAcuse, A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
						pr_default.close(5);
						pr_default.SmartCacheProvider.SetUpdated("TCBD001") ;
						if (true) break;
					}
					pr_default.close(4);
					/* Using cursor P004A9 */
					pr_default.execute(7, new Object[] {AV8EmpCodigo, AV24CFETipo, AV23CFESerie, AV25CFENumero});
					// Sets FilStatus to "N" on the first TNUC021 row found for the document key.
					// The update then locates that row by company code and FilSequencial.
					while ((pr_default.getStatus(7) != 101))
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
						/*
							UPDATE RECORD ON TABLE TNUC021

						*/
						/* Using cursor P004A10 */
						pr_default.execute(8, new Object[] {A848FilStatus, A1EmpCodigo, A846FilSequencial});
						pr_default.close(8);
						pr_default.SmartCacheProvider.SetUpdated("TNUC021") ;
						if (true) break;
					}
					pr_default.close(7);
				}
			}
			cleanup();
		}

		/// <summary>
		/// 'GRAVARLOG' subroutine: resets returnInSub and writes the current error code and
		/// description, with the company code, resolved RUC and program name, through plog005.
		/// </summary>
		protected void S111( )
		{
			/* 'GRAVARLOG' Routine */
			returnInSub = false;
			new plog005(context ).execute(  AV8EmpCodigo,  AV27EmpRuc,  7,  AV17LogErrCode,  AV15LogErrDescricao,  AV34Pgmname,  3) ;
		}

		/// <summary>
		/// Commits the "pcfe054" data stores before closing cursors, so the status updates made in
		/// ExecutePrivate are persisted here. Connections are closed only for a standalone run.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pcfe054",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates one-element buffers for each selected column and registers them with the
		/// provider. Position i of the outer array holds the buffers that cursor i fills; positions
		/// with no buffers, such as 2, 5 and 8 used by the updates, receive no row data.
		/// </summary>
		public override void initialize( )
		{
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
			AV34Pgmname = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pcfe054__default(),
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
			/* GeneXus formulas. */
			AV34Pgmname = "PCFE054";
		}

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
		private string A156EmpRuc ;
		private string AV27EmpRuc ;
		private string GXt_char2 ;
		/// <summary>
		/// Program name "PCFE054", assigned at the end of initialize and passed to the log call.
		/// </summary>
		private string AV34Pgmname ;
		private bool AV22if ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// Cleared by S111; ExecutePrivate checks it after each subroutine call to decide whether
		/// to stop.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Null indicators read together with the key columns and passed beside them to the update
		/// cursors.
		/// </summary>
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
		private Guid AV29MailID ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private string aP3_XMLEnvio ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element arrays that the provider overwrites with each fetched row; the code reads
		/// element 0 after every fetch.
		/// </summary>
		private long[] P004A2_A1EmpCodigo ;
		private string[] P004A2_A156EmpRuc ;
		private SdtSDTRecebimento_Retorno AV14SDTRecebimento_Retorno ;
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
	}

}
