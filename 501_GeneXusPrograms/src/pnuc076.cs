/*
 * Queues a notification or export task as a row in table TNUC021. For most task types it first
 * looks for matching rows and puts each one back to status "N" with the current time and user; it
 * inserts a new row only when none was found. For types 1, 6, 8, 9, 10, 11, 12, 13, 15 and 16 it
 * skips that search and always inserts. Before the insert, the recipient address can come from the
 * XML or JSON payload for the given type, and the next key comes from pnuc001. Every change is
 * committed in cleanup, which ExecutePrivate calls at its end.
 */
using System;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Http.Client;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	public class pnuc076 : GXProcedure
	{
		public pnuc076()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// The caller's context is reused, and IsMain is false, so cleanup commits but does not
		/// close the caller's connections.
		/// </summary>
		public pnuc076( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores every argument in a field before initialize resets working state; ExecutePrivate
		/// reads only these fields.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_EmpRuc ,
							 string aP2_FilRucEmisor ,
							 int aP3_CFENumero ,
							 string aP4_CFESerie ,
							 short aP5_CFEtipo ,
							 short aP6_FilTipoTarefa ,
							 string aP7_FilTxtEmail ,
							 long aP8_FilIdLote ,
							 long aP9_FilUsrCodigo ,
							 long aP10_NotSequencial ,
							 string aP11_pEmailEnvio ,
							 string aP12_ArquivoExportacao ,
							 short aP13_TipoExportacao )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV19EmpRuc = aP1_EmpRuc;
			this.AV21FilRucEmisor = aP2_FilRucEmisor;
			this.AV10CFENumero = aP3_CFENumero;
			this.AV11CFESerie = aP4_CFESerie;
			this.AV12CFEtipo = aP5_CFEtipo;
			this.AV13FilTipoTarefa = aP6_FilTipoTarefa;
			this.AV15FilTxtEmail = aP7_FilTxtEmail;
			this.AV22FilIdLote = aP8_FilIdLote;
			this.AV23FilUsrCodigo = aP9_FilUsrCodigo;
			this.AV24NotSequencial = aP10_NotSequencial;
			this.AV34pEmailEnvio = aP11_pEmailEnvio;
			this.AV26ArquivoExportacao = aP12_ArquivoExportacao;
			this.AV27TipoExportacao = aP13_TipoExportacao;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( long aP0_EmpCodigo ,
								   string aP1_EmpRuc ,
								   string aP2_FilRucEmisor ,
								   int aP3_CFENumero ,
								   string aP4_CFESerie ,
								   short aP5_CFEtipo ,
								   short aP6_FilTipoTarefa ,
								   string aP7_FilTxtEmail ,
								   long aP8_FilIdLote ,
								   long aP9_FilUsrCodigo ,
								   long aP10_NotSequencial ,
								   string aP11_pEmailEnvio ,
								   string aP12_ArquivoExportacao ,
								   short aP13_TipoExportacao )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV19EmpRuc = aP1_EmpRuc;
			this.AV21FilRucEmisor = aP2_FilRucEmisor;
			this.AV10CFENumero = aP3_CFENumero;
			this.AV11CFESerie = aP4_CFESerie;
			this.AV12CFEtipo = aP5_CFEtipo;
			this.AV13FilTipoTarefa = aP6_FilTipoTarefa;
			this.AV15FilTxtEmail = aP7_FilTxtEmail;
			this.AV22FilIdLote = aP8_FilIdLote;
			this.AV23FilUsrCodigo = aP9_FilUsrCodigo;
			this.AV24NotSequencial = aP10_NotSequencial;
			this.AV34pEmailEnvio = aP11_pEmailEnvio;
			this.AV26ArquivoExportacao = aP12_ArquivoExportacao;
			this.AV27TipoExportacao = aP13_TipoExportacao;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The timestamp comes from pnuc140 and is reused for every status update and for the
			// insert, so all rows written in one call share one time.
			GXt_dtime1 = AV20Now;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV20Now = GXt_dtime1;
			AV28EmailEnvio = AV34pEmailEnvio;
			AV18isEncontrou = false;
			// Listed task types are never matched against existing rows, so each call with one of
			// them inserts a new row.
			if ( ( AV13FilTipoTarefa != 1 ) && ( AV13FilTipoTarefa != 6 ) && ( AV13FilTipoTarefa != 8 ) && ( AV13FilTipoTarefa != 9 ) && ( AV13FilTipoTarefa != 10 ) && ( AV13FilTipoTarefa != 11 ) && ( AV13FilTipoTarefa != 12 ) && ( AV13FilTipoTarefa != 13 ) && ( AV13FilTipoTarefa != 15 ) && ( AV13FilTipoTarefa != 16 ) )
			{
				// Passes the current filter values and the row fields to the provider before the
				// query runs. Cursor 0's dynamic condition is built from them.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 AV9EmpCodigo ,
													 AV21FilRucEmisor ,
													 AV10CFENumero ,
													 AV11CFESerie ,
													 AV12CFEtipo ,
													 AV22FilIdLote ,
													 A948FilRuc ,
													 AV19EmpRuc ,
													 A1367FilRucEmisor ,
													 A28CFENumero ,
													 A27CFESerie ,
													 A26CFEtipo ,
													 A1374FilIdLote ,
													 A847FilTipoTarefa ,
													 AV13FilTipoTarefa ,
													 A1EmpCodigo } ,
													 new int[]{
													 4, 3, 2, 4, 10, 10, 3, 10, 10, 2, 10, 4, 10, 2, 2, 4
													 }
				});
				/* Using cursor P00932 */
				pr_default.execute(0, new Object[] {AV9EmpCodigo, AV13FilTipoTarefa, AV19EmpRuc, AV21FilRucEmisor, AV10CFENumero, AV11CFESerie, AV12CFEtipo, AV22FilIdLote});
				// Each matching row is updated in place. If the cursor returns no rows,
				// AV18isEncontrou stays false and the insert branch below runs.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1374FilIdLote = P00932_A1374FilIdLote[0];
					n1374FilIdLote = P00932_n1374FilIdLote[0];
					A847FilTipoTarefa = P00932_A847FilTipoTarefa[0];
					A26CFEtipo = P00932_A26CFEtipo[0];
					n26CFEtipo = P00932_n26CFEtipo[0];
					A27CFESerie = P00932_A27CFESerie[0];
					n27CFESerie = P00932_n27CFESerie[0];
					A28CFENumero = P00932_A28CFENumero[0];
					n28CFENumero = P00932_n28CFENumero[0];
					A1367FilRucEmisor = P00932_A1367FilRucEmisor[0];
					n1367FilRucEmisor = P00932_n1367FilRucEmisor[0];
					A948FilRuc = P00932_A948FilRuc[0];
					n948FilRuc = P00932_n948FilRuc[0];
					A1EmpCodigo = P00932_A1EmpCodigo[0];
					A848FilStatus = P00932_A848FilStatus[0];
					A1325FilFchHorCreacion = P00932_A1325FilFchHorCreacion[0];
					n1325FilFchHorCreacion = P00932_n1325FilFchHorCreacion[0];
					A1399FilUsrCodigo = P00932_A1399FilUsrCodigo[0];
					n1399FilUsrCodigo = P00932_n1399FilUsrCodigo[0];
					A846FilSequencial = P00932_A846FilSequencial[0];
					// Resets the row to "N" with the new time and user. These fields are the ones
					// cursor 1 writes; the other fields read above are left as they were.
					A848FilStatus = "N";
					A1325FilFchHorCreacion = AV20Now;
					n1325FilFchHorCreacion = false;
					A1399FilUsrCodigo = AV23FilUsrCodigo;
					n1399FilUsrCodigo = false;
					AV18isEncontrou = true;
					/* Using cursor P00933 */
					pr_default.execute(1, new Object[] {A848FilStatus, n1325FilFchHorCreacion, A1325FilFchHorCreacion, n1399FilUsrCodigo, A1399FilUsrCodigo, A1EmpCodigo, A846FilSequencial});
					pr_default.close(1);
					// Marks TNUC021 as changed in the smart cache after each write.
					pr_default.SmartCacheProvider.SetUpdated("TNUC021");
					pr_default.readNext(0);
				}
				pr_default.close(0);
			}
			// Runs when no existing row was reset, either because the search found nothing or
			// because the task type skips the search.
			if ( ! AV18isEncontrou )
			{
				// The payload format depends on the type: types 1, 6, 11 and 9 carry XML, while 8,
				// 10, 12, 13 and 15 carry JSON. For any other type, AV28EmailEnvio keeps the
				// address passed in aP11_pEmailEnvio. Only type 6 also supplies a description.
				if ( AV13FilTipoTarefa == 1 )
				{
					AV29SDTFila_Email_Sending.FromXml(AV15FilTxtEmail, null, "", "");
					AV28EmailEnvio = AV29SDTFila_Email_Sending.gxTpr_Emailrecebedor;
				}
				else if ( AV13FilTipoTarefa == 6 )
				{
					AV31SDTCFEExportacao.FromXml(AV15FilTxtEmail, null, "", "");
					AV28EmailEnvio = AV31SDTCFEExportacao.gxTpr_Email;
					AV38EmailDescricao = AV31SDTCFEExportacao.gxTpr_Emaildescricao;
				}
				else if ( AV13FilTipoTarefa == 11 )
				{
					AV32SDTExpCFERecebido.FromXml(AV15FilTxtEmail, null, "", "");
					AV28EmailEnvio = AV32SDTExpCFERecebido.gxTpr_Email;
				}
				else if ( AV13FilTipoTarefa == 9 )
				{
					AV33SDTExpReporteDiario.FromXml(AV15FilTxtEmail, null, "", "");
					AV28EmailEnvio = AV33SDTExpReporteDiario.gxTpr_Email;
				}
				else if ( ( AV13FilTipoTarefa == 8 ) || ( AV13FilTipoTarefa == 12 ) || ( AV13FilTipoTarefa == 10 ) )
				{
					AV30SDTCFEImportacao.FromJSonString(AV15FilTxtEmail, null);
					AV28EmailEnvio = AV30SDTCFEImportacao.gxTpr_Email;
				}
				else if ( AV13FilTipoTarefa == 13 )
				{
					AV37SDTTituloEDadosEmail.FromJSonString(AV15FilTxtEmail, null);
					AV28EmailEnvio = AV37SDTTituloEDadosEmail.gxTpr_Email;
				}
				else if ( AV13FilTipoTarefa == 15 )
				{
					AV37SDTTituloEDadosEmail.FromJSonString(AV15FilTxtEmail, null);
					AV28EmailEnvio = AV37SDTTituloEDadosEmail.gxTpr_Email;
				}
				// The host name is stored only for types 8, 12, 10, 9, 11 and 6, in lower case;
				// other types store an empty string.
				AV35FilHostApp = "";
				if ( ( AV13FilTipoTarefa == 8 ) || ( AV13FilTipoTarefa == 12 ) || ( AV13FilTipoTarefa == 10 ) || ( AV13FilTipoTarefa == 9 ) || ( AV13FilTipoTarefa == 11 ) || ( AV13FilTipoTarefa == 6 ) )
				{
					AV35FilHostApp = StringUtil.Lower( AV36HttpRequest.ServerHost);
				}
				A1EmpCodigo = AV9EmpCodigo;
				// A company code of 0 stores the supplied RUC in FilRuc; any other code stores an
				// empty FilRuc.
				if ( (0==AV9EmpCodigo) )
				{
					A948FilRuc = AV19EmpRuc;
					n948FilRuc = false;
				}
				else
				{
					A948FilRuc = "";
					n948FilRuc = false;
				}
				GXt_int2 = A846FilSequencial;
				// Gets the next sequence number for this company from pnuc001, keyed by the table
				// name, and uses it as the new row's key.
				new pnuc001(context ).execute(  AV9EmpCodigo,  "TNUC021", out  GXt_int2) ;
				A846FilSequencial = GXt_int2;
				A1367FilRucEmisor = AV21FilRucEmisor;
				n1367FilRucEmisor = false;
				A28CFENumero = AV10CFENumero;
				n28CFENumero = false;
				A27CFESerie = AV11CFESerie;
				n27CFESerie = false;
				A26CFEtipo = AV12CFEtipo;
				n26CFEtipo = false;
				A847FilTipoTarefa = AV13FilTipoTarefa;
				A848FilStatus = "N";
				A1325FilFchHorCreacion = AV20Now;
				n1325FilFchHorCreacion = false;
				A849FilTxtEmail = AV15FilTxtEmail;
				n849FilTxtEmail = false;
				A1374FilIdLote = AV22FilIdLote;
				n1374FilIdLote = false;
				A1399FilUsrCodigo = AV23FilUsrCodigo;
				n1399FilUsrCodigo = false;
				// A value of 0 here, and an empty export file name or export type 0 below, are
				// inserted as NULL: the n flag ends up true.
				if ( ! (0==AV24NotSequencial) )
				{
					A1089NotSequencial = AV24NotSequencial;
					n1089NotSequencial = false;
				}
				else
				{
					A1089NotSequencial = 0;
					n1089NotSequencial = false;
					n1089NotSequencial = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26ArquivoExportacao)) )
				{
					A1604FilArquivoExportacao = AV26ArquivoExportacao;
					n1604FilArquivoExportacao = false;
				}
				else
				{
					A1604FilArquivoExportacao = "";
					n1604FilArquivoExportacao = false;
					n1604FilArquivoExportacao = true;
				}
				if ( ! (0==AV27TipoExportacao) )
				{
					A1606FilTipoExportacao = AV27TipoExportacao;
					n1606FilTipoExportacao = false;
				}
				else
				{
					A1606FilTipoExportacao = 0;
					n1606FilTipoExportacao = false;
					n1606FilTipoExportacao = true;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV28EmailEnvio)) )
				{
					A1605FilEmailEnvio = AV28EmailEnvio;
					n1605FilEmailEnvio = false;
				}
				else
				{
					A1605FilEmailEnvio = "";
					n1605FilEmailEnvio = false;
					n1605FilEmailEnvio = true;
				}
				// An empty description is stored as an empty string, not NULL, because its n flag
				// stays false.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV38EmailDescricao)) )
				{
					A2183FilDescricaoEmail = AV38EmailDescricao;
					n2183FilDescricaoEmail = false;
				}
				else
				{
					A2183FilDescricaoEmail = "";
					n2183FilDescricaoEmail = false;
				}
				A1986FilHostApp = AV35FilHostApp;
				n1986FilHostApp = false;
				// Each new row starts with zero send attempts.
				A1567FilEnvIntentos = 0;
				n1567FilEnvIntentos = false;
				/*
					INSERT RECORD ON TABLE TNUC021

				*/
				/* Using cursor P00934 */
				pr_default.execute(2, new Object[] {A1EmpCodigo, A846FilSequencial, n1399FilUsrCodigo, A1399FilUsrCodigo, n28CFENumero, A28CFENumero, n27CFESerie, A27CFESerie, n26CFEtipo, A26CFEtipo, A847FilTipoTarefa, A848FilStatus, n849FilTxtEmail, A849FilTxtEmail, n948FilRuc, A948FilRuc, n1367FilRucEmisor, A1367FilRucEmisor, n1325FilFchHorCreacion, A1325FilFchHorCreacion, n1374FilIdLote, A1374FilIdLote, n1567FilEnvIntentos, A1567FilEnvIntentos, n1089NotSequencial, A1089NotSequencial, n1604FilArquivoExportacao, A1604FilArquivoExportacao, n1605FilEmailEnvio, A1605FilEmailEnvio, n1606FilTipoExportacao, A1606FilTipoExportacao, n1986FilHostApp, A1986FilHostApp, n2183FilDescricaoEmail, A2183FilDescricaoEmail});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("TNUC021");
				// Status 1 from the insert cursor sets error 1 with the "GXM_noupdate" message;
				// otherwise the error state is cleared.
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
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits the default data store before the cursors and connections close, so the
			// updates and the insert made in ExecutePrivate are saved together.
			context.CommitDataStores( "pnuc076",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// initialize resets every working field and result buffer, so each execution starts
			// from empty values.
			AV20Now = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV28EmailEnvio = "";
			A948FilRuc = "";
			A1367FilRucEmisor = "";
			A27CFESerie = "";
			P00932_A1374FilIdLote = new long[1] ;
			P00932_n1374FilIdLote = new bool[] {false} ;
			P00932_A847FilTipoTarefa = new short[1] ;
			P00932_A26CFEtipo = new short[1] ;
			P00932_n26CFEtipo = new bool[] {false} ;
			P00932_A27CFESerie = new string[] {""} ;
			P00932_n27CFESerie = new bool[] {false} ;
			P00932_A28CFENumero = new int[1] ;
			P00932_n28CFENumero = new bool[] {false} ;
			P00932_A1367FilRucEmisor = new string[] {""} ;
			P00932_n1367FilRucEmisor = new bool[] {false} ;
			P00932_A948FilRuc = new string[] {""} ;
			P00932_n948FilRuc = new bool[] {false} ;
			P00932_A1EmpCodigo = new long[1] ;
			P00932_A848FilStatus = new string[] {""} ;
			P00932_A1325FilFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
			P00932_n1325FilFchHorCreacion = new bool[] {false} ;
			P00932_A1399FilUsrCodigo = new long[1] ;
			P00932_n1399FilUsrCodigo = new bool[] {false} ;
			P00932_A846FilSequencial = new long[1] ;
			A848FilStatus = "";
			A1325FilFchHorCreacion = (DateTime)(DateTime.MinValue);
			AV29SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			AV31SDTCFEExportacao = new SdtSDTCFEExportacao(context);
			AV38EmailDescricao = "";
			AV32SDTExpCFERecebido = new SdtSDTExpCFERecebido(context);
			AV33SDTExpReporteDiario = new SdtSDTExpReporteDiario(context);
			AV30SDTCFEImportacao = new SdtSDTCFEImportacao(context);
			AV37SDTTituloEDadosEmail = new SdtSDTTituloEDadosEmail(context);
			AV35FilHostApp = "";
			AV36HttpRequest = new GxHttpRequest( context);
			A849FilTxtEmail = "";
			A1604FilArquivoExportacao = "";
			A1605FilEmailEnvio = "";
			A2183FilDescricaoEmail = "";
			A1986FilHostApp = "";
			Gx_emsg = "";
			// Registers the buffers that cursor 0 fills, in column order. Cursors 1 and 2 only
			// write, so their buffer lists are empty.
			pr_default = new DataStoreProvider(context, new pnuc076__default(),
				new Object[][] {
					new Object[] {
					P00932_A1374FilIdLote, P00932_n1374FilIdLote, P00932_A847FilTipoTarefa, P00932_A26CFEtipo, P00932_n26CFEtipo, P00932_A27CFESerie, P00932_n27CFESerie, P00932_A28CFENumero, P00932_n28CFENumero, P00932_A1367FilRucEmisor,
					P00932_n1367FilRucEmisor, P00932_A948FilRuc, P00932_n948FilRuc, P00932_A1EmpCodigo, P00932_A848FilStatus, P00932_A1325FilFchHorCreacion, P00932_n1325FilFchHorCreacion, P00932_A1399FilUsrCodigo, P00932_n1399FilUsrCodigo, P00932_A846FilSequencial
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private long AV9EmpCodigo ;
		private long AV22FilIdLote ;
		private long AV23FilUsrCodigo ;
		private long AV24NotSequencial ;
		private long A1374FilIdLote ;
		private long A1EmpCodigo ;
		private long A1399FilUsrCodigo ;
		private long A846FilSequencial ;
		private long GXt_int2 ;
		private long A1089NotSequencial ;
		private long A1567FilEnvIntentos ;
		private short AV12CFEtipo ;
		private short AV13FilTipoTarefa ;
		private short AV27TipoExportacao ;
		private short A26CFEtipo ;
		private short A847FilTipoTarefa ;
		private short A1606FilTipoExportacao ;
		private int AV10CFENumero ;
		private int A28CFENumero ;
		private int GX_INS199 ;
		private string AV19EmpRuc ;
		private string AV21FilRucEmisor ;
		private string AV11CFESerie ;
		private string AV34pEmailEnvio ;
		private string AV26ArquivoExportacao ;
		private string AV28EmailEnvio ;
		private string A948FilRuc ;
		private string A1367FilRucEmisor ;
		private string A27CFESerie ;
		private string A848FilStatus ;
		private string A1604FilArquivoExportacao ;
		private string A1605FilEmailEnvio ;
		private string Gx_emsg ;
		private DateTime AV20Now ;
		private DateTime GXt_dtime1 ;
		private DateTime A1325FilFchHorCreacion ;
		private bool AV18isEncontrou ;
		private bool n1374FilIdLote ;
		private bool n26CFEtipo ;
		private bool n27CFESerie ;
		private bool n28CFENumero ;
		private bool n1367FilRucEmisor ;
		private bool n948FilRuc ;
		private bool n1325FilFchHorCreacion ;
		private bool n1399FilUsrCodigo ;
		private bool n849FilTxtEmail ;
		private bool n1089NotSequencial ;
		private bool n1604FilArquivoExportacao ;
		private bool n1606FilTipoExportacao ;
		private bool n1605FilEmailEnvio ;
		private bool n2183FilDescricaoEmail ;
		private bool n1986FilHostApp ;
		private bool n1567FilEnvIntentos ;
		private string AV15FilTxtEmail ;
		private string A849FilTxtEmail ;
		private string AV38EmailDescricao ;
		private string AV35FilHostApp ;
		private string A2183FilDescricaoEmail ;
		private string A1986FilHostApp ;
		private GxHttpRequest AV36HttpRequest ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00932_A1374FilIdLote ;
		private bool[] P00932_n1374FilIdLote ;
		private short[] P00932_A847FilTipoTarefa ;
		private short[] P00932_A26CFEtipo ;
		private bool[] P00932_n26CFEtipo ;
		private string[] P00932_A27CFESerie ;
		private bool[] P00932_n27CFESerie ;
		private int[] P00932_A28CFENumero ;
		private bool[] P00932_n28CFENumero ;
		private string[] P00932_A1367FilRucEmisor ;
		private bool[] P00932_n1367FilRucEmisor ;
		private string[] P00932_A948FilRuc ;
		private bool[] P00932_n948FilRuc ;
		private long[] P00932_A1EmpCodigo ;
		private string[] P00932_A848FilStatus ;
		private DateTime[] P00932_A1325FilFchHorCreacion ;
		private bool[] P00932_n1325FilFchHorCreacion ;
		private long[] P00932_A1399FilUsrCodigo ;
		private bool[] P00932_n1399FilUsrCodigo ;
		private long[] P00932_A846FilSequencial ;
		private SdtSDTFila_Email_SendItem AV29SDTFila_Email_Sending ;
		private SdtSDTCFEExportacao AV31SDTCFEExportacao ;
		private SdtSDTExpCFERecebido AV32SDTExpCFERecebido ;
		private SdtSDTExpReporteDiario AV33SDTExpReporteDiario ;
		private SdtSDTCFEImportacao AV30SDTCFEImportacao ;
		private SdtSDTTituloEDadosEmail AV37SDTTituloEDadosEmail ;
	}

}
