/*
 * Looks up a company's tax id by its company code, then fills a response with CAE authorization
 * records and certificate records tied to that tax id. Each section is filled only when its
 * request flag is "S". `execute` stores the request and response in fields, then calls
 * `initialize` to build the data store provider and its one-row buffers, then calls
 * `ExecutePrivate`. `ExecutePrivate` runs cursor 0 to get the tax id `AV18EmpRuc`, which then
 * filters cursors 1 and 2. For each special CAE row, `S111` runs cursor 3 to fetch a causal
 * description.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pcfe107 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and sets `IsMain` to
		/// true so that `cleanup` later closes this context's connections.
		/// </summary>
		public pcfe107( )
		{
			context = (IGxContext)(new GxContext( ));
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}
		/// <summary>
		/// Nested entry: reuses the caller's context and sets `IsMain` to false, so `cleanup`
		/// leaves the caller's connections open.
		/// </summary>
		public pcfe107( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}
		/// <summary>
		/// The request is read-only input and the response is passed by ref. `initialize` must run
		/// before `ExecutePrivate`, because it creates `pr_default` and the row buffers the cursors
		/// fill.
		/// </summary>
		public void execute( SdtSDTConsultaDatosGenerales aP0_SDTConsultaDatosGenerales ,
							 ref SdtSDTConsultaDatosGeneralesRetorno aP1_SDTConsultaDatosGeneralesRetorno )
		{
			this.AV24SDTConsultaDatosGenerales = aP0_SDTConsultaDatosGenerales;
			this.AV25SDTConsultaDatosGeneralesRetorno = aP1_SDTConsultaDatosGeneralesRetorno;
			initialize();
			ExecutePrivate();
			// Hands the response object held in the field back through the ref parameter.
			aP1_SDTConsultaDatosGeneralesRetorno=this.AV25SDTConsultaDatosGeneralesRetorno;
		}

		/// <summary>
		/// Creates a fresh response, keeps it in the `aP1_` field so it can be passed by ref, and
		/// returns the field `execute` filled.
		/// </summary>
		public SdtSDTConsultaDatosGeneralesRetorno executeUdp( SdtSDTConsultaDatosGenerales aP0_SDTConsultaDatosGenerales )
		{
			aP1_SDTConsultaDatosGeneralesRetorno = new SdtSDTConsultaDatosGeneralesRetorno(context);
			execute(aP0_SDTConsultaDatosGenerales, ref aP1_SDTConsultaDatosGeneralesRetorno);
			return AV25SDTConsultaDatosGeneralesRetorno ;
		}

		/// <summary>
		/// Stores the same two parameters as `execute` but hands control to `SubmitImpl` instead of
		/// calling `initialize` and `ExecutePrivate` directly.
		/// </summary>
		public void executeSubmit( SdtSDTConsultaDatosGenerales aP0_SDTConsultaDatosGenerales ,
								   ref SdtSDTConsultaDatosGeneralesRetorno aP1_SDTConsultaDatosGeneralesRetorno )
		{
			this.AV24SDTConsultaDatosGenerales = aP0_SDTConsultaDatosGenerales;
			this.AV25SDTConsultaDatosGeneralesRetorno = aP1_SDTConsultaDatosGeneralesRetorno;
			SubmitImpl();
			aP1_SDTConsultaDatosGeneralesRetorno=this.AV25SDTConsultaDatosGeneralesRetorno;
		}

		/// <summary>
		/// Runs the cursors in a fixed order. Cursor 0 must finish first, since its tax id is a
		/// parameter of cursors 1 and 2, and each cursor is closed before the next section opens
		/// its own.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* Using cursor P00HG2 */
			pr_default.execute(0, new Object[] {AV24SDTConsultaDatosGenerales.gxTpr_Encabezado.gxTpr_Empcodigo});
			// The loop runs while the status is not 101, which the code treats as no current row.
			// The `break` below means only the first matching company is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each buffer is a one-element array the provider overwrites per row, so index 0
				// is always the current row.
				A1EmpCodigo = P00HG2_A1EmpCodigo[0];
				A156EmpRuc = P00HG2_A156EmpRuc[0];
				AV18EmpRuc = A156EmpRuc;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// The header tax id is set even when neither section is requested. If cursor 0 returns
			// no row, it keeps the value given in `initialize`.
			AV25SDTConsultaDatosGeneralesRetorno.gxTpr_Encabezado.gxTpr_Emprut = AV18EmpRuc;
			// The CAE section runs only when the flag compares equal to "S". Any other value
			// leaves the CAE list untouched.
			if ( StringUtil.StrCmp(AV24SDTConsultaDatosGenerales.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caedatos, "S") == 0 )
			{
				// Hands the CAE filter values and the matching columns to cursor 1's dynamic
				// conditions before it executes. This must precede the `execute` call on cursor 1.
				pr_default.dynParam(1, new Object[]{ new Object[]{
													 AV24SDTConsultaDatosGenerales.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caetipo ,
													 AV24SDTConsultaDatosGenerales.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caefchvencimentohasta ,
													 AV24SDTConsultaDatosGenerales.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caenroautorizacion ,
													 AV24SDTConsultaDatosGenerales.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caeserie ,
													 AV24SDTConsultaDatosGenerales.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caeespecial ,
													 AV24SDTConsultaDatosGenerales.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caecodcausal ,
													 A155CAETipoCFE ,
													 A153CAEDtaVencimento ,
													 A148CAEId ,
													 A149CAESerie ,
													 A1488CAEEspecial ,
													 A1489CAECCECodigo ,
													 AV18EmpRuc ,
													 A469CAERuc } ,
													 new int[]{
													 2, 8, 4, 4, 2, 8, 4, 10, 4, 10
													 }
				});
				/* Using cursor P00HG3 */
				pr_default.execute(1, new Object[] {AV18EmpRuc, AV24SDTConsultaDatosGenerales.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caetipo, AV24SDTConsultaDatosGenerales.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caefchvencimentohasta, AV24SDTConsultaDatosGenerales.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caenroautorizacion, AV24SDTConsultaDatosGenerales.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caeserie, AV24SDTConsultaDatosGenerales.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caeespecial, AV24SDTConsultaDatosGenerales.gxTpr_Filtros.gxTpr_Datoscae.gxTpr_Caecodcausal});
				// One pass per CAE row that matches the tax id and filters. Each pass appends one
				// item to the response.
				while ( (pr_default.getStatus(1) != 101) )
				{
					// Each value has an `n`-prefixed flag beside it, which the provider fills as
					// the null indicator for that column.
					A1489CAECCECodigo = P00HG3_A1489CAECCECodigo[0];
					n1489CAECCECodigo = P00HG3_n1489CAECCECodigo[0];
					A1488CAEEspecial = P00HG3_A1488CAEEspecial[0];
					n1488CAEEspecial = P00HG3_n1488CAEEspecial[0];
					A149CAESerie = P00HG3_A149CAESerie[0];
					A148CAEId = P00HG3_A148CAEId[0];
					A153CAEDtaVencimento = P00HG3_A153CAEDtaVencimento[0];
					A155CAETipoCFE = P00HG3_A155CAETipoCFE[0];
					A469CAERuc = P00HG3_A469CAERuc[0];
					A152CAEDtaAutorizacao = P00HG3_A152CAEDtaAutorizacao[0];
					A150CAENroIni = P00HG3_A150CAENroIni[0];
					A151CAENroFim = P00HG3_A151CAENroFim[0];
					A154CAEPadrao = P00HG3_A154CAEPadrao[0];
					A30CAESeq = P00HG3_A30CAESeq[0];
					// A new item per row is required. Reusing one object would add the same
					// reference repeatedly, and every list entry would show the last row.
					AV27SDTConsultaDatosGeneralesRetorno_CAE = new SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE(context);
					AV27SDTConsultaDatosGeneralesRetorno_CAE.gxTpr_Caenroautorizacion = A148CAEId;
					AV27SDTConsultaDatosGeneralesRetorno_CAE.gxTpr_Caefchautorizacion = A152CAEDtaAutorizacao;
					AV27SDTConsultaDatosGeneralesRetorno_CAE.gxTpr_Caefchvencimiento = A153CAEDtaVencimento;
					AV27SDTConsultaDatosGeneralesRetorno_CAE.gxTpr_Caenroini = A150CAENroIni;
					AV27SDTConsultaDatosGeneralesRetorno_CAE.gxTpr_Caenrofin = A151CAENroFim;
					AV27SDTConsultaDatosGeneralesRetorno_CAE.gxTpr_Caetipo = A155CAETipoCFE;
					AV27SDTConsultaDatosGeneralesRetorno_CAE.gxTpr_Caeserie = A149CAESerie;
					AV27SDTConsultaDatosGeneralesRetorno_CAE.gxTpr_Caeserie = A149CAESerie;
					AV27SDTConsultaDatosGeneralesRetorno_CAE.gxTpr_Caeespecial = A1488CAEEspecial;
					// Only rows marked "S" as special get a causal text. Other rows leave the
					// item's causal property as constructed.
					if ( StringUtil.StrCmp(A1488CAEEspecial, "S") == 0 )
					{
						AV30CAECCECodigo = A1489CAECCECodigo;
						// Clearing the description first stops the previous row's text from
						// carrying over when `S111` finds no causal row.
						AV31CCEDescricao = "";
						S111 ();
						// If the subroutine asks for an early return, cursor 1 is closed and
						// `cleanup` runs before leaving, so the open cursor is not left behind.
						if ( returnInSub )
						{
							pr_default.close(1);
							this.cleanup();
							if (true) return;
						}
						// Formats the code with ten characters and no decimals. For example, code
						// 7 with description "X" becomes padded "7 - X", and the `Trim` below
						// yields "7 - X". With a blank description it yields just "7".
						AV32CAECausal = StringUtil.Str( (decimal)(AV30CAECCECodigo), 10, 0);
						// The description is appended only when it is non-blank after
						// right-trimming, so a code with no text has no dangling " - ".
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31CCEDescricao)) )
						{
							AV32CAECausal = AV32CAECausal + " - " + AV31CCEDescricao;
						}
						AV27SDTConsultaDatosGeneralesRetorno_CAE.gxTpr_Caecausal = StringUtil.Trim( AV32CAECausal);
					}
					AV25SDTConsultaDatosGeneralesRetorno.gxTpr_Datosgenerales.gxTpr_Datoscae.Add(AV27SDTConsultaDatosGeneralesRetorno_CAE, 0);
					// Advances cursor 1. The loop condition then checks the status for the end of
					// the rows.
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			// The certificate section is gated the same way as the CAE section, by an exact "S" in
			// its own flag.
			if ( StringUtil.StrCmp(AV24SDTConsultaDatosGenerales.gxTpr_Filtros.gxTpr_Datoscertificado.gxTpr_Cerdatos, "S") == 0 )
			{
				// Binds the certificate state filter and the tax id into cursor 2's dynamic
				// conditions before it executes.
				pr_default.dynParam(2, new Object[]{ new Object[]{
													 AV24SDTConsultaDatosGenerales.gxTpr_Filtros.gxTpr_Datoscertificado.gxTpr_Cerestado ,
													 A180CerAtivoInativo ,
													 AV18EmpRuc ,
													 A156EmpRuc } ,
													 new int[]{
													 10
													 }
				});
				/* Using cursor P00HG4 */
				pr_default.execute(2, new Object[] {AV18EmpRuc, AV24SDTConsultaDatosGenerales.gxTpr_Filtros.gxTpr_Datoscertificado.gxTpr_Cerestado});
				// One pass per certificate row of the company. Each pass appends one item to the
				// response's certificate list.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A180CerAtivoInativo = P00HG4_A180CerAtivoInativo[0];
					n180CerAtivoInativo = P00HG4_n180CerAtivoInativo[0];
					A156EmpRuc = P00HG4_A156EmpRuc[0];
					A174CerID = P00HG4_A174CerID[0];
					n174CerID = P00HG4_n174CerID[0];
					A984CerFchVencimiento = P00HG4_A984CerFchVencimiento[0];
					n984CerFchVencimiento = P00HG4_n984CerFchVencimiento[0];
					A175CerType = P00HG4_A175CerType[0];
					n175CerType = P00HG4_n175CerType[0];
					A173CerSequencial = P00HG4_A173CerSequencial[0];
					// A new item per row, for the same reason as in the CAE loop.
					AV28SDTConsultaDatosGeneralesRetorno_Certificado = new SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado(context);
					AV28SDTConsultaDatosGeneralesRetorno_Certificado.gxTpr_Cerid = A174CerID;
					AV28SDTConsultaDatosGeneralesRetorno_Certificado.gxTpr_Cerestado = A180CerAtivoInativo;
					AV28SDTConsultaDatosGeneralesRetorno_Certificado.gxTpr_Cerfchvencimiento = A984CerFchVencimiento;
					AV28SDTConsultaDatosGeneralesRetorno_Certificado.gxTpr_Cergestion = A175CerType;
					AV25SDTConsultaDatosGeneralesRetorno.gxTpr_Datosgenerales.gxTpr_Datocertificado.Add(AV28SDTConsultaDatosGeneralesRetorno_Certificado, 0);
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			// Runs after both optional sections, whether or not either one was requested.
			this.cleanup();
		}

		/// <summary>
		/// Fetches the causal description for `AV30CAECCECodigo` through cursor 3 into
		/// `AV31CCEDescricao`, reading only the first match.
		/// </summary>
		protected void S111( )
		{
			// Resets the early-return flag, which the caller checks right after this call.
			returnInSub = false;
			/* Using cursor P00HG5 */
			pr_default.execute(3, new Object[] {AV30CAECCECodigo});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1463CCECodigo = P00HG5_A1463CCECodigo[0];
				A1464CCEDescricao = P00HG5_A1464CCEDescricao[0];
				n1464CCEDescricao = P00HG5_n1464CCEDescricao[0];
				// When no row matches, the description keeps the value the caller set before the
				// call.
				AV31CCEDescricao = A1464CCEDescricao;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Cursor 3 is closed after each lookup so it can be reopened for the next special CAE
			// row.
			pr_default.close(3);
		}

		/// <summary>
		/// Closes all cursors, closes connections only for a standalone run (`IsMain`), then exits
		/// the program.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the one-element row buffers and gives the working fields starting values. It
		/// then wires the buffers into the provider.
		/// </summary>
		public override void initialize( )
		{
			P00HG2_A1EmpCodigo = new long[1] ;
			P00HG2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV18EmpRuc = "";
			A153CAEDtaVencimento = DateTime.MinValue;
			A149CAESerie = "";
			A1488CAEEspecial = "";
			A469CAERuc = "";
			P00HG3_A1489CAECCECodigo = new long[1] ;
			P00HG3_n1489CAECCECodigo = new bool[] {false} ;
			P00HG3_A1488CAEEspecial = new string[] {""} ;
			P00HG3_n1488CAEEspecial = new bool[] {false} ;
			P00HG3_A149CAESerie = new string[] {""} ;
			P00HG3_A148CAEId = new long[1] ;
			P00HG3_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P00HG3_A155CAETipoCFE = new short[1] ;
			P00HG3_A469CAERuc = new string[] {""} ;
			P00HG3_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			P00HG3_A150CAENroIni = new int[1] ;
			P00HG3_A151CAENroFim = new int[1] ;
			P00HG3_A154CAEPadrao = new string[] {""} ;
			P00HG3_A30CAESeq = new long[1] ;
			A152CAEDtaAutorizacao = DateTime.MinValue;
			A154CAEPadrao = "";
			// These item objects are replaced by a new one on every row in the loops. The
			// instances created here only matter if no row is read.
			AV27SDTConsultaDatosGeneralesRetorno_CAE = new SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE(context);
			AV31CCEDescricao = "";
			AV32CAECausal = "";
			A180CerAtivoInativo = "";
			P00HG4_A180CerAtivoInativo = new string[] {""} ;
			P00HG4_n180CerAtivoInativo = new bool[] {false} ;
			P00HG4_A156EmpRuc = new string[] {""} ;
			P00HG4_A174CerID = new string[] {""} ;
			P00HG4_n174CerID = new bool[] {false} ;
			P00HG4_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P00HG4_n984CerFchVencimiento = new bool[] {false} ;
			P00HG4_A175CerType = new short[1] ;
			P00HG4_n175CerType = new bool[] {false} ;
			P00HG4_A173CerSequencial = new long[1] ;
			A174CerID = "";
			A984CerFchVencimiento = DateTime.MinValue;
			AV28SDTConsultaDatosGeneralesRetorno_Certificado = new SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado(context);
			P00HG5_A1463CCECodigo = new long[1] ;
			P00HG5_A1464CCEDescricao = new string[] {""} ;
			P00HG5_n1464CCEDescricao = new bool[] {false} ;
			A1464CCEDescricao = "";
			// Each inner array is the buffer list for cursor numbers 0 to 3, in order, matched by
			// position. Reordering a group or its members would put column values into the wrong
			// fields.
			pr_default = new DataStoreProvider(context, new pcfe107__default(),
				new Object[][] {
					new Object[] {
					P00HG2_A1EmpCodigo, P00HG2_A156EmpRuc
					}
					, new Object[] {
					P00HG3_A1489CAECCECodigo, P00HG3_n1489CAECCECodigo, P00HG3_A1488CAEEspecial, P00HG3_n1488CAEEspecial, P00HG3_A149CAESerie, P00HG3_A148CAEId, P00HG3_A153CAEDtaVencimento, P00HG3_A155CAETipoCFE, P00HG3_A469CAERuc, P00HG3_A152CAEDtaAutorizacao,
					P00HG3_A150CAENroIni, P00HG3_A151CAENroFim, P00HG3_A154CAEPadrao, P00HG3_A30CAESeq
					}
					, new Object[] {
					P00HG4_A180CerAtivoInativo, P00HG4_n180CerAtivoInativo, P00HG4_A156EmpRuc, P00HG4_A174CerID, P00HG4_n174CerID, P00HG4_A984CerFchVencimiento, P00HG4_n984CerFchVencimiento, P00HG4_A175CerType, P00HG4_n175CerType, P00HG4_A173CerSequencial
					}
					, new Object[] {
					P00HG5_A1463CCECodigo, P00HG5_A1464CCEDescricao, P00HG5_n1464CCEDescricao
					}
				}
			);
		}

		private short AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caetipo ;
		private short A155CAETipoCFE ;
		private short A175CerType ;
		private int A150CAENroIni ;
		private int A151CAENroFim ;
		private long A1EmpCodigo ;
		private long AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caenroautorizacion ;
		private long AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caecodcausal ;
		private long A148CAEId ;
		private long A1489CAECCECodigo ;
		private long A30CAESeq ;
		private long AV30CAECCECodigo ;
		private long A173CerSequencial ;
		private long A1463CCECodigo ;
		private string A156EmpRuc ;
		/// <summary>
		/// Company tax id read by cursor 0. It is the header value and the filter parameter for the
		/// CAE and certificate cursors.
		/// </summary>
		private string AV18EmpRuc ;
		private string A469CAERuc ;
		private DateTime A984CerFchVencimiento ;
		private DateTime AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caefchvencimentohasta ;
		private DateTime A153CAEDtaVencimento ;
		private DateTime A152CAEDtaAutorizacao ;
		private bool n1489CAECCECodigo ;
		private bool n1488CAEEspecial ;
		/// <summary>
		/// Early-return signal from `S111`. `ExecutePrivate` checks it after each call.
		/// </summary>
		private bool returnInSub ;
		private bool n180CerAtivoInativo ;
		private bool n174CerID ;
		private bool n984CerFchVencimiento ;
		private bool n175CerType ;
		private bool n1464CCEDescricao ;
		private string AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caeserie ;
		private string AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caeespecial ;
		private string A149CAESerie ;
		private string A1488CAEEspecial ;
		private string A154CAEPadrao ;
		private string AV31CCEDescricao ;
		private string AV32CAECausal ;
		private string AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscertificado_gxTpr_Cerestado ;
		private string A180CerAtivoInativo ;
		private string A174CerID ;
		private string A1464CCEDescricao ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTConsultaDatosGenerales AV24SDTConsultaDatosGenerales ;
		private SdtSDTConsultaDatosGeneralesRetorno AV25SDTConsultaDatosGeneralesRetorno ;
		/// <summary>
		/// Provider that runs the numbered cursors and fills the buffers registered in
		/// `initialize`.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private long[] P00HG2_A1EmpCodigo ;
		private string[] P00HG2_A156EmpRuc ;
		private long[] P00HG3_A1489CAECCECodigo ;
		private bool[] P00HG3_n1489CAECCECodigo ;
		private string[] P00HG3_A1488CAEEspecial ;
		private bool[] P00HG3_n1488CAEEspecial ;
		private string[] P00HG3_A149CAESerie ;
		private long[] P00HG3_A148CAEId ;
		private DateTime[] P00HG3_A153CAEDtaVencimento ;
		private short[] P00HG3_A155CAETipoCFE ;
		private string[] P00HG3_A469CAERuc ;
		private DateTime[] P00HG3_A152CAEDtaAutorizacao ;
		private int[] P00HG3_A150CAENroIni ;
		private int[] P00HG3_A151CAENroFim ;
		private string[] P00HG3_A154CAEPadrao ;
		private long[] P00HG3_A30CAESeq ;
		private SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_CAE AV27SDTConsultaDatosGeneralesRetorno_CAE ;
		private string[] P00HG4_A180CerAtivoInativo ;
		private bool[] P00HG4_n180CerAtivoInativo ;
		private string[] P00HG4_A156EmpRuc ;
		private string[] P00HG4_A174CerID ;
		private bool[] P00HG4_n174CerID ;
		private DateTime[] P00HG4_A984CerFchVencimiento ;
		private bool[] P00HG4_n984CerFchVencimiento ;
		private short[] P00HG4_A175CerType ;
		private bool[] P00HG4_n175CerType ;
		private long[] P00HG4_A173CerSequencial ;
		private SdtSDTConsultaDatosGeneralesRetorno_DatosGenerales_Certificado AV28SDTConsultaDatosGeneralesRetorno_Certificado ;
		private long[] P00HG5_A1463CCECodigo ;
		private string[] P00HG5_A1464CCEDescricao ;
		private bool[] P00HG5_n1464CCEDescricao ;
		/// <summary>
		/// Holds the response `executeUdp` creates, so it can be passed by ref into `execute`.
		/// </summary>
		private SdtSDTConsultaDatosGeneralesRetorno aP1_SDTConsultaDatosGeneralesRetorno ;
	}

}
