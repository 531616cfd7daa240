/*
 * Builds and queues an alert email listing installations whose last synchronization falls on the
 * far side of a cutoff three days before a reference date, but only when pnuc308 reports true into
 * AV16isNuvem. S141 first collects the validated recipient addresses. S111 then builds the ordered
 * content blocks, including a table with one row set per installation, using S122 and S133 to look
 * up company and partner names. The content is rendered by pnuc523 with up to three attempts,
 * queued through pnuc372, and the outcome is logged through S151. The subroutines pass data
 * through shared AV fields and the returnInSub flag, and initialize must run before ExecutePrivate
 * because it creates pr_default and its cursor buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc411 : GXProcedure
	{
		/// <summary>
		/// Day limit, set to 3 in ExecutePrivate. It is used both for the intro sentence and for
		/// the cutoff date, so the text and the query stay in step.
		/// </summary>
		private short AV33LimiteDias;
		/// <summary>
		/// Counts rendering attempts in ExecutePrivate. A success jumps it to 3 so the loop ends.
		/// </summary>
		private short AV29AuxTentativas;
		private short AV24LogErrCodigo;
		private short AV26TipoLog;
		private short A1745InsSucAmbiente;
		private int GXt_int2;
		private int AV42GXV1;
		private long A1735InsSucEmpCodigo;
		private long A1574SocSequencial;
		private string GXt_char3;
		private string AV20InsEmpRUC;
		private string A1726InsEmpRUC;
		private string AV43Pgmname;
		/// <summary>
		/// Cutoff date passed to cursor P00ZR2, equal to the pnuc140 date minus AV33LimiteDias
		/// days.
		/// </summary>
		private DateTime AV10DataFiltro;
		private DateTime GXt_dtime4;
		private DateTime A1717InsFchHorUltimaSincronizacion;
		private DateTime AV22InsFchHorUltimaSincronizacion;
		/// <summary>
		/// Each subroutine clears this on entry, and callers check it after each call to abort
		/// through cleanup.
		/// </summary>
		private bool returnInSub;
		private bool AV16isNuvem;
		private bool GXt_boolean1;
		/// <summary>
		/// Set true once P00ZR2 yields at least one row. Only then is an email rendered and queued.
		/// </summary>
		private bool AV12EncontrouInstalacao;
		private bool AV15isErro;
		private bool n1731InsEmpRazSocial;
		private bool n1745InsSucAmbiente;
		private bool n1743InsSucClaveSocio;
		private string AV9ConteudoEmail;
		private string AV8AssuntoEmail;
		private string AV13ErrorDsc;
		private string AV25LogErrDescricao;
		/// <summary>
		/// Recipient list of validated addresses joined with ';', built by S141.
		/// </summary>
		private string AV11EmailRecebedor;
		private string A1715InsStatus;
		/// <summary>
		/// Partner label for the current table row. It falls back from the partner name to the
		/// partner key, then to "-".
		/// </summary>
		private string AV28AuxSocio;
		private string AV19InsEmpRazSocial;
		private string AV23InsSucClaveSocio;
		private string AV17Socio;
		private string A1731InsEmpRazSocial;
		private string A1743InsSucClaveSocio;
		private string A1575SocClaveSocio;
		private string A1577SocRazaoSocial;
		private Guid A1714InsId;
		private Guid AV18InsId;
		private IGxDataStore dsDashboards;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private SdtSDTFila_Email AV34SDTFila_Email;
		private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV27SDTDadosEmail;
		private SdtSDTFila_Email_SendItem AV35SDTFila_Email_Sending;
		private SdtSDTDadosEmail_SDTDadosEmailItem AV30Item;
		private SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem AV31ItemTabelaColuna;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// Single-element buffers that pr_default refills on each fetch. They are bound to cursors
		/// by position in initialize.
		/// </summary>
		private DateTime[] P00ZR2_A1717InsFchHorUltimaSincronizacion;
		private string[] P00ZR2_A1715InsStatus;
		private Guid[] P00ZR2_A1714InsId;
		private SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem AV32ItemTabelaLinha;
		private Guid[] P00ZR3_A1714InsId;
		private string[] P00ZR3_A1731InsEmpRazSocial;
		private bool[] P00ZR3_n1731InsEmpRazSocial;
		private string[] P00ZR3_A1726InsEmpRUC;
		private short[] P00ZR3_A1745InsSucAmbiente;
		private bool[] P00ZR3_n1745InsSucAmbiente;
		private string[] P00ZR3_A1743InsSucClaveSocio;
		private bool[] P00ZR3_n1743InsSucClaveSocio;
		private long[] P00ZR3_A1735InsSucEmpCodigo;
		private string[] P00ZR4_A1575SocClaveSocio;
		private string[] P00ZR4_A1577SocRazaoSocial;
		private long[] P00ZR4_A1574SocSequencial;
		private GXBaseCollection<SdtSDTEmailsAlerta_Item> AV36SDTEmailsAlerta;
		private SdtSDTEmailsAlerta_Item AV37ItemEmail;
		private SdtSDTBlkEmailValidacao AV38SDTBlkEmailValidacao;

		/// <summary>
		/// Runs inside a caller's context, so IsMain false keeps cleanup from closing connections
		/// the caller owns.
		/// </summary>
		public pnuc411( IGxContext context )
		{
			this.context = context;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = false;
		}

		/// <summary>
		/// Standalone entry: creates its own context and loads the data stores, so cleanup closes
		/// the connections here.
		/// </summary>
		public pnuc411()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public void execute( )
		{
			// initialize must come first because it creates pr_default and the buffers the
			// subroutines read.
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( )
		{
			SubmitImpl();
		}

		protected override void ExecutePrivate()
		{
			AV34SDTFila_Email = new SdtSDTFila_Email(context);
			AV8AssuntoEmail = "Sincronización InHouse X Nube Corvanta";
			AV33LimiteDias = 3;
			// Recipients are gathered before any query so AV11EmailRecebedor is ready when the
			// send item is built.
			S141();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			GXt_boolean1 = AV16isNuvem;
			new pnuc308(context ).execute( out  GXt_boolean1) ;
			AV16isNuvem = GXt_boolean1;
			if ( AV16isNuvem )
			{
				S111();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				if ( AV12EncontrouInstalacao )
				{
					AV29AuxTentativas = 0;
					// Up to three render attempts. For example, fail, fail, succeed makes three
					// calls and leaves AV15isErro false; three failures leave it true and log code
					// 101 with the last error text.
					while ( AV29AuxTentativas < 3 )
					{
						// pnuc523 returns its error flag as an int through GXt_int2, which is
						// converted back to bool below; nonzero means error.
						GXt_int2 = (int)(Convert.ToInt16(AV15isErro ? (short)1 : (short)0));
						// The subject is passed by ref, so pnuc523 may change it, and the rendered
						// body arrives in AV9ConteudoEmail.
						new pnuc523(context ).execute(  "",  0L, ref  AV8AssuntoEmail, AV27SDTDadosEmail, "", false, true, out  AV9ConteudoEmail, out  GXt_int2, out  AV13ErrorDsc) ;
						AV15isErro = Convert.ToBoolean(GXt_int2);
						if ( AV15isErro )
						{
							AV29AuxTentativas = (short)(AV29AuxTentativas + 1);
						}
						else
						{
							AV29AuxTentativas = 3;
						}
					}
					if ( AV15isErro )
					{
						AV24LogErrCodigo = 101;
						AV25LogErrDescricao = AV13ErrorDsc;
						AV26TipoLog = 1;
						S151();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
					else
					{
						// One send item carries the whole joined recipient list, the subject and
						// the rendered body.
						AV35SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
						AV35SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV11EmailRecebedor;
						AV35SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV8AssuntoEmail;
						AV35SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV9ConteudoEmail;
						AV34SDTFila_Email.gxTpr_Sending.Add(AV35SDTFila_Email_Sending, 0);
						// pnuc372 processes the queue built above and reports failure through
						// AV15isErro and AV13ErrorDsc.
						new pnuc372(context ).execute( ref  AV34SDTFila_Email, 4, 0L, "", false, 0L, false, true, out  AV15isErro, out  AV13ErrorDsc) ;
						if ( AV15isErro )
						{
							AV24LogErrCodigo = 101;
							AV25LogErrDescricao = AV13ErrorDsc;
							AV26TipoLog = 1;
							S151();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						else
						{
							// On success, code 925 is logged with the description pcfe025 returns
							// for it, as log type 3; failures use type 1.
							AV24LogErrCodigo = 925;
							GXt_char3 = AV25LogErrDescricao;
							new pcfe025(context ).execute( AV24LogErrCodigo, 0L, out  GXt_char3) ;
							AV25LogErrDescricao = GXt_char3;
							AV26TipoLog = 3;
							S151();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
					}
				}
			}
			// Reached both after sending and when not in the cloud or when no installation was
			// found.
			AV27SDTDadosEmail.Clear();
			cleanup();
		}

		/// <summary>
		/// Builds the email content in fixed order: greeting text, two type 4 blocks, intro text,
		/// the type 5 table, closing text and a final type 4 block.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV27SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
			AV30Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV30Item.gxTpr_Tipodado = 1;
			AV30Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a)";
			AV27SDTDadosEmail.Add(AV30Item, 0);
			AV30Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV30Item.gxTpr_Tipodado = 4;
			AV27SDTDadosEmail.Add(AV30Item, 0);
			AV30Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV30Item.gxTpr_Tipodado = 4;
			AV27SDTDadosEmail.Add(AV30Item, 0);
			AV30Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV30Item.gxTpr_Tipodado = 1;
			// The limit is formatted with Str to width 4 and then trimmed, so a limit of 3 yields
			// "3" in the sentence.
			AV30Item.gxTpr_Texto.gxTpr_Texto = "Hemos identificado una o más instalaciones InHouse que están a más de " + StringUtil.Trim( StringUtil.Str( (decimal)(AV33LimiteDias), 4, 0)) + " días sin comunicar con la Nube Corvanta. Recomendamos que sea contactado el responsable de cada empresa para solucionar el inconveniente.";
			AV27SDTDadosEmail.Add(AV30Item, 0);
			AV30Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV30Item.gxTpr_Tipodado = 5;
			AV31ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			// Column headers are added in the same order as the five cells appended per
			// installation below.
			AV31ItemTabelaColuna.gxTpr_Nomecoluna = "Socio";
			AV30Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV31ItemTabelaColuna, 0);
			AV31ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV31ItemTabelaColuna.gxTpr_Nomecoluna = "ID Instalación";
			AV30Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV31ItemTabelaColuna, 0);
			AV31ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV31ItemTabelaColuna.gxTpr_Nomecoluna = "Razón Social";
			AV30Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV31ItemTabelaColuna, 0);
			AV31ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV31ItemTabelaColuna.gxTpr_Nomecoluna = "RUT";
			AV30Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV31ItemTabelaColuna, 0);
			AV31ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV31ItemTabelaColuna.gxTpr_Nomecoluna = "Última Sincronización";
			AV30Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV31ItemTabelaColuna, 0);
			GXt_dtime4 = AV10DataFiltro;
			new pnuc140(context ).execute( out  GXt_dtime4) ;
			AV10DataFiltro = GXt_dtime4;
			// Subtracts 86400 seconds per day. With a limit of 3 that is 259200 seconds, three
			// days before the pnuc140 date.
			AV10DataFiltro = DateTimeUtil.TAdd(AV10DataFiltro, 86400*(-(AV33LimiteDias)));
			/* Using cursor P00ZR2 */
			pr_default.execute(0, new Object[] {AV10DataFiltro});
			// Reads until the provider reports status 101 after the last row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1717InsFchHorUltimaSincronizacion = P00ZR2_A1717InsFchHorUltimaSincronizacion[0];
				A1715InsStatus = P00ZR2_A1715InsStatus[0];
				A1714InsId = P00ZR2_A1714InsId[0];
				AV18InsId = A1714InsId;
				AV22InsFchHorUltimaSincronizacion = A1717InsFchHorUltimaSincronizacion;
				AV12EncontrouInstalacao = true;
				// Fills the company, RUC and partner fields for AV18InsId before the row is
				// written.
				S122();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				// Cells go into one flat list, five per installation, matching the five columns.
				// Two installations give ten entries.
				AV32ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV32ItemTabelaLinha.gxTpr_Conteudolinha = StringUtil.Trim( AV28AuxSocio);
				AV30Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV32ItemTabelaLinha, 0);
				AV32ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV32ItemTabelaLinha.gxTpr_Conteudolinha = StringUtil.Trim( AV18InsId.ToString());
				AV30Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV32ItemTabelaLinha, 0);
				AV32ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV32ItemTabelaLinha.gxTpr_Conteudolinha = StringUtil.Trim( AV19InsEmpRazSocial);
				AV30Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV32ItemTabelaLinha, 0);
				AV32ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV32ItemTabelaLinha.gxTpr_Conteudolinha = StringUtil.Trim( AV20InsEmpRUC);
				AV30Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV32ItemTabelaLinha, 0);
				AV32ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				// The last synchronization is formatted with picture "99/99/99 99:99".
				AV32ItemTabelaLinha.gxTpr_Conteudolinha = context.localUtil.Format( AV22InsFchHorUltimaSincronizacion, "99/99/99 99:99");
				AV30Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV32ItemTabelaLinha, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The table block is added even when it has no rows, but ExecutePrivate only sends
			// when AV12EncontrouInstalacao is true.
			AV27SDTDadosEmail.Add(AV30Item, 0);
			AV30Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV30Item.gxTpr_Tipodado = 1;
			AV30Item.gxTpr_Texto.gxTpr_Texto = "Caso tenga alguna instalación InHouse que no es más utilizada, recomendamos que la instalación sea desactivada en DorraVia de la Nube Corvanta.";
			AV27SDTDadosEmail.Add(AV30Item, 0);
			AV30Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV30Item.gxTpr_Tipodado = 4;
			AV27SDTDadosEmail.Add(AV30Item, 0);
		}

		/// <summary>
		/// Looks up the company and partner key for one installation. It resets them first so
		/// values from the previous installation cannot leak into this row.
		/// </summary>
		protected void S122( )
		{
			returnInSub = false;
			AV19InsEmpRazSocial = "";
			AV20InsEmpRUC = "";
			AV23InsSucClaveSocio = "";
			AV17Socio = "";
			/* Using cursor P00ZR3 */
			pr_default.execute(1, new Object[] {AV18InsId});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1714InsId = P00ZR3_A1714InsId[0];
				A1731InsEmpRazSocial = P00ZR3_A1731InsEmpRazSocial[0];
				n1731InsEmpRazSocial = P00ZR3_n1731InsEmpRazSocial[0];
				A1726InsEmpRUC = P00ZR3_A1726InsEmpRUC[0];
				A1745InsSucAmbiente = P00ZR3_A1745InsSucAmbiente[0];
				n1745InsSucAmbiente = P00ZR3_n1745InsSucAmbiente[0];
				A1743InsSucClaveSocio = P00ZR3_A1743InsSucClaveSocio[0];
				n1743InsSucClaveSocio = P00ZR3_n1743InsSucClaveSocio[0];
				// Only the first matching row is used; the loop breaks after one pass.
				A1735InsSucEmpCodigo = P00ZR3_A1735InsSucEmpCodigo[0];
				A1731InsEmpRazSocial = P00ZR3_A1731InsEmpRazSocial[0];
				n1731InsEmpRazSocial = P00ZR3_n1731InsEmpRazSocial[0];
				AV19InsEmpRazSocial = A1731InsEmpRazSocial;
				AV20InsEmpRUC = A1726InsEmpRUC;
				AV23InsSucClaveSocio = A1743InsSucClaveSocio;
				S133();
				if ( returnInSub )
				{
					pr_default.close(1);
					returnInSub = true;
					if (true) return;
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(1);
			// Blank values become "-" so the table never shows an empty cell.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19InsEmpRazSocial)) )
			{
				AV19InsEmpRazSocial = "-";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV20InsEmpRUC)) )
			{
				AV20InsEmpRUC = "-";
			}
			// Decides the partner label. A found partner name wins. Otherwise the key is used, for
			// example "X1". If both are blank, the label is "-".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17Socio)) && String.IsNullOrEmpty(StringUtil.RTrim( AV23InsSucClaveSocio)) )
			{
				AV23InsSucClaveSocio = "-";
			}
			// AV17Socio is reset at the start of this method, so when P00ZR3 returns no row and
			// S133 never runs, the key or "-" is used.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17Socio)) )
			{
				AV28AuxSocio = AV23InsSucClaveSocio;
			}
			else
			{
				AV28AuxSocio = AV17Socio;
			}
		}

		/// <summary>
		/// Looks up the partner name for AV23InsSucClaveSocio and keeps only the first row.
		/// AV17Socio stays empty when nothing matches.
		/// </summary>
		protected void S133( )
		{
			returnInSub = false;
			AV17Socio = "";
			/* Using cursor P00ZR4 */
			pr_default.execute(2, new Object[] {AV23InsSucClaveSocio});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1575SocClaveSocio = P00ZR4_A1575SocClaveSocio[0];
				A1577SocRazaoSocial = P00ZR4_A1577SocRazaoSocial[0];
				A1574SocSequencial = P00ZR4_A1574SocSequencial[0];
				AV17Socio = A1577SocRazaoSocial;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Collects every alert address from pnuc620 and validates each one with pblk002 then
		/// pblk001. An empty Errordsc means the address is accepted.
		/// </summary>
		protected void S141( )
		{
			returnInSub = false;
			new pnuc620(context ).gxep_buscatodosemails( out  AV36SDTEmailsAlerta) ;
			AV11EmailRecebedor = "";
			AV42GXV1 = 1;
			// The collection is 1-based, so the index runs from 1 to Count.
			while ( AV42GXV1 <= AV36SDTEmailsAlerta.Count )
			{
				AV37ItemEmail = ((SdtSDTEmailsAlerta_Item)AV36SDTEmailsAlerta.Item(AV42GXV1));
				AV38SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
				new pblk002(context ).execute(  AV37ItemEmail.gxTpr_Email, out  AV38SDTBlkEmailValidacao) ;
				new pblk001(context ).execute( ref  AV38SDTBlkEmailValidacao) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38SDTBlkEmailValidacao.gxTpr_Errordsc)) )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11EmailRecebedor)) )
					{
						AV11EmailRecebedor = StringUtil.Trim( AV37ItemEmail.gxTpr_Email);
					}
					else
					{
						// Accepted addresses are joined with ';'. For a valid, b invalid and c
						// valid, the result is "a;c".
						AV11EmailRecebedor = AV11EmailRecebedor + ";" + StringUtil.Trim( AV37ItemEmail.gxTpr_Email);
					}
				}
				AV42GXV1 = (int)(AV42GXV1+1);
			}
			// The source list is cleared once the joined string is built.
			AV36SDTEmailsAlerta.Clear();
		}

		/// <summary>
		/// Writes one log entry through plog005 with the fixed value 42, the current code, the
		/// description, AV43Pgmname and AV26TipoLog, which ExecutePrivate sets before each call.
		/// </summary>
		protected void S151( )
		{
			returnInSub = false;
			new plog005(context ).execute(  0L,  "",  42,  AV24LogErrCodigo,  AV25LogErrDescricao,  AV43Pgmname,  AV26TipoLog) ;
		}

		/// <summary>
		/// Cursors are always closed, but connections only when this instance created its own
		/// context.
		/// </summary>
		public override void cleanup()
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize()
		{
			AV34SDTFila_Email = new SdtSDTFila_Email(context);
			AV8AssuntoEmail = "";
			AV27SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
			AV9ConteudoEmail = "";
			AV13ErrorDsc = "";
			AV25LogErrDescricao = "";
			AV35SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
			AV11EmailRecebedor = "";
			GXt_char3 = "";
			AV30Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV31ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV10DataFiltro = DateTime.MinValue;
			GXt_dtime4 = DateTime.MinValue;
			P00ZR2_A1717InsFchHorUltimaSincronizacion = new DateTime[] {DateTime.MinValue} ;
			P00ZR2_A1715InsStatus = new string[] {""} ;
			P00ZR2_A1714InsId = new Guid[] {Guid.Empty} ;
			A1717InsFchHorUltimaSincronizacion = (DateTime)(DateTime.MinValue);
			A1715InsStatus = "";
			A1714InsId = Guid.Empty;
			AV18InsId = Guid.Empty;
			AV22InsFchHorUltimaSincronizacion = DateTime.MinValue;
			AV32ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
			AV28AuxSocio = "";
			AV19InsEmpRazSocial = "";
			AV20InsEmpRUC = "";
			AV23InsSucClaveSocio = "";
			AV17Socio = "";
			P00ZR3_A1714InsId = new Guid[] {Guid.Empty} ;
			P00ZR3_A1731InsEmpRazSocial = new string[] {""} ;
			P00ZR3_n1731InsEmpRazSocial = new bool[] {false} ;
			P00ZR3_A1726InsEmpRUC = new string[] {""} ;
			P00ZR3_A1745InsSucAmbiente = new short[] {0} ;
			P00ZR3_n1745InsSucAmbiente = new bool[] {false} ;
			P00ZR3_A1743InsSucClaveSocio = new string[] {""} ;
			P00ZR3_n1743InsSucClaveSocio = new bool[] {false} ;
			P00ZR3_A1735InsSucEmpCodigo = new long[] {0} ;
			A1731InsEmpRazSocial = "";
			A1726InsEmpRUC = "";
			A1743InsSucClaveSocio = "";
			P00ZR4_A1575SocClaveSocio = new string[] {""} ;
			P00ZR4_A1577SocRazaoSocial = new string[] {""} ;
			P00ZR4_A1574SocSequencial = new long[] {0} ;
			A1575SocClaveSocio = "";
			A1577SocRazaoSocial = "";
			AV36SDTEmailsAlerta = new GXBaseCollection<SdtSDTEmailsAlerta_Item>( context, "Item", "");
			AV37ItemEmail = new SdtSDTEmailsAlerta_Item(context);
			AV38SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
			AV43Pgmname = "";
			// Binds buffers to cursors 0, 1 and 2 by array position. The order must match the
			// cursor indexes used in execute, readNext and close, and the column order of each
			// fetch.
			pr_default = new DataStoreProvider(context, new pnuc411__default(),
				new Object[][] {
					new Object[] {
						P00ZR2_A1717InsFchHorUltimaSincronizacion, P00ZR2_A1715InsStatus, P00ZR2_A1714InsId
					}
					, new Object[] {
						P00ZR3_A1714InsId, P00ZR3_A1731InsEmpRazSocial, P00ZR3_n1731InsEmpRazSocial, P00ZR3_A1726InsEmpRUC, P00ZR3_A1745InsSucAmbiente, P00ZR3_n1745InsSucAmbiente, P00ZR3_A1743InsSucClaveSocio, P00ZR3_n1743InsSucClaveSocio, P00ZR3_A1735InsSucEmpCodigo
					}
					, new Object[] {
						P00ZR4_A1575SocClaveSocio, P00ZR4_A1577SocRazaoSocial, P00ZR4_A1574SocSequencial
					}
				}
			);
			// Program name passed to plog005 in every log entry.
			AV43Pgmname = "PNUC411";
			/* GeneXus formulas. */
			AV43Pgmname = "PNUC411";
		}

	}

}
