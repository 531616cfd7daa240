/*
 * Sends one company, identified by its RUC, a daily e-mail report of receipts that pnuc327 returns
 * when filtered with the "S" receiver-e-mail value, then records that the report was produced.
 * ExecutePrivate loads the company's active branches and decides which past days to report from
 * the last generation date. For each day, S111 queries every branch, keeps at most 50 receipts,
 * and has S121 build the e-mail body. S121 serializes the body to JSON and S141 hands it to
 * pnuc076. S131 then stamps the current date on the company's report row. All steps share state
 * through instance fields, so initialize must run before ExecutePrivate.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using System;
using System.Data;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure that works entirely through protected fields: execute fills the input fields, and
	/// the subroutines S111, S121, S131 and S141 read and overwrite the same fields in turn.
	/// </summary>
	public class pnuc593 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and loads data stores, and IsMain true
		/// makes cleanup close the connections too.
		/// </summary>
		public pnuc593( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program: it reuses the caller's context, and IsMain
		/// false leaves connection closing to that caller.
		/// </summary>
		public pnuc593( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
		}

		/// <summary>
		/// Copies the four inputs into fields, then runs initialize before ExecutePrivate, because
		/// initialize creates the collections, the cursor buffers and pr_default that
		/// ExecutePrivate uses.
		/// </summary>
		public void execute( string aP0_EmpRUC ,
							 string aP1_EmpEmailResponsavelRUT ,
							 string aP2_EmpRazSocial ,
							 DateTime aP3_dataUltimaGeracaoInforme )
		{
			this.AV8EmpRUC = aP0_EmpRUC;
			this.AV40EmpEmailResponsavelRUT = aP1_EmpEmailResponsavelRUT;
			this.AV38EmpRazSocial = aP2_EmpRazSocial;
			this.AV11dataUltimaGeracaoInforme = aP3_dataUltimaGeracaoInforme;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the inputs and passes control to SubmitImpl from the GXProcedure base; initialize
		/// is not called here.
		/// </summary>
		public void executeSubmit( string aP0_EmpRUC ,
								   string aP1_EmpEmailResponsavelRUT ,
								   string aP2_EmpRazSocial ,
								   DateTime aP3_dataUltimaGeracaoInforme )
		{
			this.AV8EmpRUC = aP0_EmpRUC;
			this.AV40EmpEmailResponsavelRUT = aP1_EmpEmailResponsavelRUT;
			this.AV38EmpRazSocial = aP2_EmpRazSocial;
			this.AV11dataUltimaGeracaoInforme = aP3_dataUltimaGeracaoInforme;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The value passed in is overwritten because the argument is an out parameter; pnuc140
			// supplies the current date, and its time part is cleared on the next line.
			GXt_dtime1 = DateTimeUtil.ResetTime( AV58DataAtual ) ;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV58DataAtual = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
			// Builds the reference days from today's date: if today is the 10th, yesterday is the
			// 9th and the seven-day limit is the 3rd.
			AV14Ontem = DateTimeUtil.DAdd( AV58DataAtual, -1);
			AV15SeteDias = DateTimeUtil.DAdd( AV58DataAtual, -7);
			AV30SDTSucursales = new GXBaseCollection<SdtSDTSucursales_SDTSucursalesItem>( context, "SDTSucursalesItem", "");
			AV25SDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
			/* Using cursor P019P2 */
			pr_default.execute(0, new Object[] {AV8EmpRUC});
			// Reads rows from cursor 0 until the status is 101, the end-of-rows signal this loop
			// checks; each row becomes one branch entry holding only EmpCodigo.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1285EmpSucStatus = P019P2_A1285EmpSucStatus[0];
				A156EmpRuc = P019P2_A156EmpRuc[0];
				A1EmpCodigo = P019P2_A1EmpCodigo[0];
				AV31Sucursal = new SdtSDTSucursales_SDTSucursalesItem(context);
				AV31Sucursal.gxTpr_Empcodigo = A1EmpCodigo;
				AV30SDTSucursales.Add(AV31Sucursal, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// No previous generation date, so only yesterday is reported.
			if ( DateTime.MinValue == AV11dataUltimaGeracaoInforme )
			{
				AV13dataInforme = AV14Ontem;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( DateTimeUtil.ResetTime ( AV11dataUltimaGeracaoInforme ) == DateTimeUtil.ResetTime ( AV14Ontem ) )
			{
				// Last report was made yesterday, so that day is reported again; S111 clears the
				// time part of the date.
				AV13dataInforme = AV11dataUltimaGeracaoInforme;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( DateTimeUtil.ResetTime ( AV11dataUltimaGeracaoInforme ) >= DateTimeUtil.ResetTime ( AV15SeteDias ) )
			{
				// Last report falls within the seven-day limit, so every day from it through
				// yesterday is reported. With today on the 10th and a last date of the 5th, the
				// loop runs for the 5th to the 9th (five reports). If the last date is today or
				// later, the loop runs zero times and S131 does not run.
				AV13dataInforme = AV11dataUltimaGeracaoInforme;
				while ( DateTimeUtil.ResetTime ( AV13dataInforme ) <= DateTimeUtil.ResetTime ( AV14Ontem ) )
				{
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					AV13dataInforme = DateTimeUtil.DAdd( AV13dataInforme, 1);
				}
			}
			else if ( DateTimeUtil.ResetTime ( AV11dataUltimaGeracaoInforme ) < DateTimeUtil.ResetTime ( AV15SeteDias ) )
			{
				// Last report is older than seven days, so only yesterday is reported and the days
				// in between are skipped.
				AV13dataInforme = AV14Ontem;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
			}
			// Reached after the branches above and commits whatever S131 updated.
			cleanup();
		}

		/// <summary>
		/// Builds one day's report for AV13dataInforme: it gathers receipts from every branch,
		/// sends the e-mail only when at least one was found, and always runs S131.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			// Empty collections and the MinValue date are passed to pnuc327 below, so those filter
			// arguments are left blank.
			AV17EmptyColCfeTipo.Clear();
			AV18collectionCfeStatus.Clear();
			AV19EmptyColCFEStatusAcuse.Clear();
			AV20EmptyColCFEOrigem.Clear();
			AV21EmpyDateTime = DateTime.MinValue;
			AV23CFERcpIsEmailInvalido = "S";
			AV25SDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
			AV33countCfe = 0;
			AV61TotalCFEComProblema = 0;
			AV59AuxCountCFE = 0;
			// The window covers the whole day: 82800 + 3540 + 59 = 86399 seconds after midnight,
			// which gives 00:00:00 to 23:59:59.
			AV56IniCFEDatInclusao = DateTimeUtil.ResetTime(AV13dataInforme);
			AV57FimCFEDatInclusao = DateTimeUtil.ResetTime(AV13dataInforme);
			AV57FimCFEDatInclusao = DateTimeUtil.TAdd(AV57FimCFEDatInclusao, 82800);
			AV57FimCFEDatInclusao = DateTimeUtil.TAdd(AV57FimCFEDatInclusao, 3540);
			AV57FimCFEDatInclusao = DateTimeUtil.TAdd(AV57FimCFEDatInclusao, 59);
			AV66GXV1 = 1;
			while ( AV66GXV1 <= AV30SDTSucursales.Count )
			{
				AV31Sucursal = ((SdtSDTSucursales_SDTSucursalesItem)AV30SDTSucursales.Item(AV66GXV1));
				// First query per branch, with the first trailing flag set to true; only its count
				// output is used, and it adds to the total shown in the e-mail.
				new pnuc327(context ).execute(  AV31Sucursal.gxTpr_Empcodigo,  "",  AV17EmptyColCfeTipo,  "",  0,  0,  0,  DateTimeUtil.ResetTime(AV21EmpyDateTime),  DateTimeUtil.ResetTime(AV21EmpyDateTime),  DateTimeUtil.ResetTime(AV21EmpyDateTime),  DateTimeUtil.ResetTime(AV21EmpyDateTime),  AV56IniCFEDatInclusao,  AV57FimCFEDatInclusao,  AV18collectionCfeStatus,  "",  "",  AV23CFERcpIsEmailInvalido,  AV19EmptyColCFEStatusAcuse,  AV20EmptyColCFEOrigem,  false,  "",  0,  0,  0,  AV28auxUsrCodigo,  1,  50, true, false, false, false, out  AV59AuxCountCFE, out  AV55SQLFinal, out  AV60EmptySDT_CFE_Emitidos, out  AV10ErrorDsc, out  AV27Exception) ;
				AV61TotalCFEComProblema = (long)(AV61TotalCFEComProblema+AV59AuxCountCFE);
				GXt_int2 = 0;
				// Same query with that flag set to false; its list output fills
				// AV26AuxSDT_CFE_Emitidos, and its count goes into a scratch variable.
				new pnuc327(context ).execute(  AV31Sucursal.gxTpr_Empcodigo,  "",  AV17EmptyColCfeTipo,  "",  0,  0,  0,  DateTimeUtil.ResetTime(AV21EmpyDateTime),  DateTimeUtil.ResetTime(AV21EmpyDateTime),  DateTimeUtil.ResetTime(AV21EmpyDateTime),  DateTimeUtil.ResetTime(AV21EmpyDateTime),  AV56IniCFEDatInclusao,  AV57FimCFEDatInclusao,  AV18collectionCfeStatus,  "",  "",  AV23CFERcpIsEmailInvalido,  AV19EmptyColCFEStatusAcuse,  AV20EmptyColCFEOrigem,  false,  "",  0,  0,  0,  AV28auxUsrCodigo,  1,  50, false, false, false, false, out  GXt_int2, out  AV55SQLFinal, out  AV26AuxSDT_CFE_Emitidos, out  AV10ErrorDsc, out  AV27Exception) ;
				AV67GXV2 = 1;
				while ( AV67GXV2 <= AV26AuxSDT_CFE_Emitidos.Count )
				{
					AV32CfeEmitido = ((SdtSDT_CFE_EMITIDOS_CFE)AV26AuxSDT_CFE_Emitidos.Item(AV67GXV2));
					// Receipts from all branches are collected in one list for the day.
					AV25SDT_CFE_Emitidos.Add(AV32CfeEmitido, 0);
					AV67GXV2 = (int)(AV67GXV2+1);
				}
				// Emptied after copying so the next branch starts from an empty auxiliary list.
				AV26AuxSDT_CFE_Emitidos.Clear();
				AV66GXV1 = (int)(AV66GXV1+1);
			}
			AV33countCfe = (short)(AV25SDT_CFE_Emitidos.Count);
			if ( AV33countCfe > 0 )
			{
				if ( AV33countCfe > 50 )
				{
					// Collections are 1-based, so removing item Count drops the last receipt. With
					// 120 receipts, items 120 down to 51 are removed and the first 50 remain.
					while ( AV25SDT_CFE_Emitidos.Count > 50 )
					{
						AV34Index = (short)(AV25SDT_CFE_Emitidos.Count);
						AV25SDT_CFE_Emitidos.RemoveItem((int)(AV34Index));
					}
				}
				// The e-mail goes out only when receipts exist. AV33countCfe still holds the count
				// from before trimming.
				S121 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			// Runs even when no receipts were found, so the last-generation date still advances.
			S131 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Clears the list so the next day's report starts empty.
			AV25SDT_CFE_Emitidos.Clear();
		}

		protected void S121( )
		{
			/* 'NOTIFYADMIN' Routine */
			returnInSub = false;
			// The first entry of the text collection that pcfe027 returns for the company name and
			// 20 is used in the title; collection indexes start at 1.
			new pcfe027(context ).execute(  AV38EmpRazSocial,  20, out  AV63qtLinhas, out  AV64textos) ;
			AV62auxEmpRazSocial = AV64textos.Item(1);
			AV35Titulo = "CFE con e-mail receptor no válido - %1 - %2 (%3)";
			// Fills %1 with the report date, %2 with the name text and %3 with the RUC.
			AV35Titulo = StringUtil.Format( AV35Titulo, StringUtil.Trim( context.localUtil.DToC( AV13dataInforme, 2, "/")), StringUtil.Trim( AV62auxEmpRazSocial), StringUtil.Trim( AV8EmpRUC), "", "", "", "", "", "");
			AV36SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
			AV37Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			// Items use type 1 for text; the type 4 items below are given no content, and type 5
			// carries the table.
			AV37Item.gxTpr_Tipodado = 1;
			AV37Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a)";
			AV36SDTDadosEmail.Add(AV37Item, 0);
			AV37Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV37Item.gxTpr_Tipodado = 4;
			AV36SDTDadosEmail.Add(AV37Item, 0);
			AV37Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV37Item.gxTpr_Tipodado = 4;
			AV36SDTDadosEmail.Add(AV37Item, 0);
			AV37Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV37Item.gxTpr_Tipodado = 1;
			AV37Item.gxTpr_Texto.gxTpr_Texto = "A continuación tenemos el resumen de los comprobantes emitidos el <strong>" + StringUtil.Trim( context.localUtil.DToC( AV13dataInforme, 2, "/")) + "</strong> que tienen el e-mail del receptor no válido, o sea, en la emisión del comprobante fue informado un e-mail incorrecto. Recomendamos revisar la integración y/o los datos del receptor para que los próximos comprobantes sean enviados correctamente.";
			AV36SDTDadosEmail.Add(AV37Item, 0);
			AV37Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV37Item.gxTpr_Tipodado = 4;
			AV36SDTDadosEmail.Add(AV37Item, 0);
			AV37Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV37Item.gxTpr_Tipodado = 4;
			AV36SDTDadosEmail.Add(AV37Item, 0);
			AV37Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV37Item.gxTpr_Tipodado = 1;
			AV37Item.gxTpr_Texto.gxTpr_Texto = "La cantidad total de comprobantes con este estado en ese periodo es de <strong>" + StringUtil.Trim( StringUtil.Str( (decimal)(AV61TotalCFEComProblema), 18, 0)) + " CFE</strong>.";
			AV36SDTDadosEmail.Add(AV37Item, 0);
			// Compares the count taken before trimming, so exactly 50 receipts also adds this
			// notice, even though none were removed.
			if ( AV33countCfe >= 50 )
			{
				AV37Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
				AV37Item.gxTpr_Tipodado = 4;
				AV36SDTDadosEmail.Add(AV37Item, 0);
				AV37Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
				AV37Item.gxTpr_Tipodado = 4;
				AV36SDTDadosEmail.Add(AV37Item, 0);
				AV37Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
				AV37Item.gxTpr_Tipodado = 1;
				AV37Item.gxTpr_Texto.gxTpr_Isbold = true;
				AV37Item.gxTpr_Texto.gxTpr_Texto = "IMPORTANTE: En este informe hay solamente 50 comprobantes.";
				AV36SDTDadosEmail.Add(AV37Item, 0);
			}
			// Table item: it has six column headers, and each receipt adds six cells to one flat
			// Linhas list in the same column order, so 3 receipts give 18 cells.
			AV37Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV37Item.gxTpr_Tipodado = 5;
			AV39ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV39ItemTabelaColuna.gxTpr_Nomecoluna = "Cod. Integración";
			AV37Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV39ItemTabelaColuna, 0);
			AV39ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV39ItemTabelaColuna.gxTpr_Nomecoluna = "Tipo";
			AV37Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV39ItemTabelaColuna, 0);
			AV39ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV39ItemTabelaColuna.gxTpr_Nomecoluna = "Serie";
			AV37Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV39ItemTabelaColuna, 0);
			AV39ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV39ItemTabelaColuna.gxTpr_Nomecoluna = "Nro.";
			AV37Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV39ItemTabelaColuna, 0);
			AV39ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV39ItemTabelaColuna.gxTpr_Nomecoluna = "Receptor";
			AV37Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV39ItemTabelaColuna, 0);
			AV39ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV39ItemTabelaColuna.gxTpr_Nomecoluna = "E-mail no válido informado";
			AV37Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV39ItemTabelaColuna, 0);
			AV68GXV3 = 1;
			while ( AV68GXV3 <= AV25SDT_CFE_Emitidos.Count )
			{
				AV32CfeEmitido = ((SdtSDT_CFE_EMITIDOS_CFE)AV25SDT_CFE_Emitidos.Item(AV68GXV3));
				AV53ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV53ItemTabelaLinha.gxTpr_Conteudolinha = StringUtil.Trim( StringUtil.Str( (decimal)(AV32CfeEmitido.gxTpr_Empcodigo), 10, 0));
				AV37Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV53ItemTabelaLinha, 0);
				AV53ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				// The receipt type code is shown through its domain description, not as the raw
				// number.
				AV53ItemTabelaLinha.gxTpr_Conteudolinha = gxdomaintpcomprovante.getDescription(context,AV32CfeEmitido.gxTpr_Cfetipo);
				AV37Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV53ItemTabelaLinha, 0);
				AV53ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV53ItemTabelaLinha.gxTpr_Conteudolinha = AV32CfeEmitido.gxTpr_Cfeserie;
				AV37Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV53ItemTabelaLinha, 0);
				AV53ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV53ItemTabelaLinha.gxTpr_Conteudolinha = StringUtil.Trim( StringUtil.Str( (decimal)(AV32CfeEmitido.gxTpr_Cfenumero), 7, 0));
				AV37Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV53ItemTabelaLinha, 0);
				AV53ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV53ItemTabelaLinha.gxTpr_Conteudolinha = AV32CfeEmitido.gxTpr_Cfercprazsocial;
				AV37Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV53ItemTabelaLinha, 0);
				AV53ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV53ItemTabelaLinha.gxTpr_Conteudolinha = AV32CfeEmitido.gxTpr_Cfercpemail;
				AV37Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV53ItemTabelaLinha, 0);
				AV68GXV3 = (int)(AV68GXV3+1);
			}
			// The table item is added only after all receipts have filled its cells.
			AV36SDTDadosEmail.Add(AV37Item, 0);
			AV37Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV37Item.gxTpr_Tipodado = 4;
			AV36SDTDadosEmail.Add(AV37Item, 0);
			AV37Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV37Item.gxTpr_Tipodado = 1;
			AV37Item.gxTpr_Texto.gxTpr_Texto = "Empresa " + StringUtil.Trim( AV38EmpRazSocial) + " (" + StringUtil.Trim( AV8EmpRUC) + ")";
			AV36SDTDadosEmail.Add(AV37Item, 0);
			AV37Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV37Item.gxTpr_Tipodado = 4;
			AV36SDTDadosEmail.Add(AV37Item, 0);
			// Combines the title, the recipient (the company's responsible e-mail address) and the
			// body; the JSON of this object is what S141 sends.
			AV41SDTTituloEDadosEmail = new SdtSDTTituloEDadosEmail(context);
			AV41SDTTituloEDadosEmail.gxTpr_Titulo = AV35Titulo;
			AV41SDTTituloEDadosEmail.gxTpr_Email = AV40EmpEmailResponsavelRUT;
			AV41SDTTituloEDadosEmail.gxTpr_Sdtdadosemail = AV36SDTDadosEmail;
			AV42FilTxtEmail = AV41SDTTituloEDadosEmail.ToJSonString(false, true);
			S141 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Passes the JSON in AV42FilTxtEmail, together with the RUC and task type 15, to pnuc076;
		/// every other argument is zero or empty.
		/// </summary>
		protected void S141( )
		{
			/* 'NOTIFICAR' Routine */
			returnInSub = false;
			AV43EmptyFilRucEmisor = "";
			AV44EmptyCFETipo = 0;
			AV45EmptyCFESerie = "";
			AV46EmptyCFENumero = 0;
			AV47EmptyFilIdLote = 0;
			AV48Empty_EmailEnvio = "";
			AV49Empty_ArquivoExportacao = "";
			AV50Empty_TipoExportacao = 0;
			AV51FilTipoTarefa = 15;
			new pnuc076(context ).execute(  0,  AV8EmpRUC,  AV43EmptyFilRucEmisor,  AV46EmptyCFENumero,  AV45EmptyCFESerie,  AV44EmptyCFETipo,  AV51FilTipoTarefa,  AV42FilTxtEmail,  AV47EmptyFilIdLote,  AV52UsrCodigo,  0,  AV48Empty_EmailEnvio,  AV49Empty_ArquivoExportacao,  AV50Empty_TipoExportacao) ;
		}

		/// <summary>
		/// Sets the last generation date of the company's report row with EmpInfTipo 15 to today's
		/// date (no time part), not to the reported day.
		/// </summary>
		protected void S131( )
		{
			/* 'UPDATERUTINFORMES' Routine */
			returnInSub = false;
			/* Using cursor P019P3 */
			pr_default.execute(1, new Object[] {AV8EmpRUC});
			// Cursor 1 reads with UPDLOCK; the break means at most one row is updated. If no row
			// exists, nothing changes.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A2000EmpInfTipo = P019P3_A2000EmpInfTipo[0];
				A156EmpRuc = P019P3_A156EmpRuc[0];
				A2002EmpInfDatUltimo = P019P3_A2002EmpInfDatUltimo[0];
				n2002EmpInfDatUltimo = P019P3_n2002EmpInfDatUltimo[0];
				// Clearing the null flag makes cursor 2 write the date instead of NULL.
				A2002EmpInfDatUltimo = AV58DataAtual;
				n2002EmpInfDatUltimo = false;
				/* Using cursor P019P4 */
				pr_default.execute(2, new Object[] {n2002EmpInfDatUltimo, A2002EmpInfDatUltimo, A156EmpRuc, A2000EmpInfTipo});
				pr_default.close(2);
				// Marks the table as changed in the smart cache after the update.
				pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTInformes");
				if (true) break;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Commits before the cursors are closed. Connections are closed only when this instance
		/// created its own context.
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores( "pnuc593", pr_default);
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets every field and creates single-element buffer arrays. pr_default binds them to
		/// cursors by position: cursor 0 to the P019P2 arrays, cursor 1 to the P019P3 arrays, and
		/// the update cursors to none. That order must match getResults.
		/// </summary>
		public override void initialize( )
		{
			AV58DataAtual = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV14Ontem = DateTime.MinValue;
			AV15SeteDias = DateTime.MinValue;
			AV30SDTSucursales = new GXBaseCollection<SdtSDTSucursales_SDTSucursalesItem>( context, "SDTSucursalesItem", "");
			AV25SDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
			P019P2_A1285EmpSucStatus = new short[1] ;
			P019P2_A156EmpRuc = new string[] {""} ;
			P019P2_A1EmpCodigo = new long[1] ;
			A156EmpRuc = "";
			AV31Sucursal = new SdtSDTSucursales_SDTSucursalesItem(context);
			AV13dataInforme = DateTime.MinValue;
			AV17EmptyColCfeTipo = new GxSimpleCollection<short>();
			AV18collectionCfeStatus = new GxSimpleCollection<short>();
			AV19EmptyColCFEStatusAcuse = new GxSimpleCollection<short>();
			AV20EmptyColCFEOrigem = new GxSimpleCollection<short>();
			AV21EmpyDateTime = DateTime.MinValue;
			AV23CFERcpIsEmailInvalido = "";
			AV56IniCFEDatInclusao = DateTime.MinValue;
			AV57FimCFEDatInclusao = (DateTime)(DateTime.MinValue);
			AV55SQLFinal = "";
			AV60EmptySDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
			AV10ErrorDsc = "";
			AV27Exception = "";
			AV26AuxSDT_CFE_Emitidos = new GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE>( context, "CFE", "");
			AV32CfeEmitido = new SdtSDT_CFE_EMITIDOS_CFE(context);
			AV64textos = new GxSimpleCollection<string>();
			AV62auxEmpRazSocial = "";
			AV35Titulo = "";
			AV36SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
			AV37Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV39ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV53ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
			AV41SDTTituloEDadosEmail = new SdtSDTTituloEDadosEmail(context);
			AV42FilTxtEmail = "";
			AV43EmptyFilRucEmisor = "";
			AV45EmptyCFESerie = "";
			AV48Empty_EmailEnvio = "";
			AV49Empty_ArquivoExportacao = "";
			P019P3_A2000EmpInfTipo = new short[1] ;
			P019P3_A156EmpRuc = new string[] {""} ;
			P019P3_A2002EmpInfDatUltimo = new DateTime[] {DateTime.MinValue} ;
			P019P3_n2002EmpInfDatUltimo = new bool[] {false} ;
			A2002EmpInfDatUltimo = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new pnuc593__default(),
				new Object[][] {
					new Object[] {
					P019P2_A1285EmpSucStatus, P019P2_A156EmpRuc, P019P2_A1EmpCodigo
					}
					, new Object[] {
					P019P3_A2000EmpInfTipo, P019P3_A156EmpRuc, P019P3_A2002EmpInfDatUltimo, P019P3_n2002EmpInfDatUltimo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		protected short A1285EmpSucStatus ;
		protected short AV33countCfe ;
		protected short AV34Index ;
		protected short AV63qtLinhas ;
		protected short AV44EmptyCFETipo ;
		protected short AV50Empty_TipoExportacao ;
		protected short AV51FilTipoTarefa ;
		protected short A2000EmpInfTipo ;
		protected int AV66GXV1 ;
		protected int AV67GXV2 ;
		protected int AV68GXV3 ;
		protected int AV46EmptyCFENumero ;
		protected long A1EmpCodigo ;
		protected long AV61TotalCFEComProblema ;
		protected long AV59AuxCountCFE ;
		protected long AV28auxUsrCodigo ;
		protected long GXt_int2 ;
		protected long AV47EmptyFilIdLote ;
		protected long AV52UsrCodigo ;
		protected string AV8EmpRUC ;
		protected string A156EmpRuc ;
		protected string AV43EmptyFilRucEmisor ;
		protected DateTime GXt_dtime1 ;
		protected DateTime AV21EmpyDateTime ;
		protected DateTime AV56IniCFEDatInclusao ;
		protected DateTime AV57FimCFEDatInclusao ;
		protected DateTime A2002EmpInfDatUltimo ;
		protected DateTime AV11dataUltimaGeracaoInforme ;
		protected DateTime AV58DataAtual ;
		protected DateTime AV14Ontem ;
		protected DateTime AV15SeteDias ;
		protected DateTime AV13dataInforme ;
		/// <summary>
		/// Set to false at the start of each subroutine; after each call, S111 and S121 return with
		/// it still set, and ExecutePrivate calls cleanup and returns.
		/// </summary>
		protected bool returnInSub ;
		protected bool n2002EmpInfDatUltimo ;
		protected string AV55SQLFinal ;
		protected string AV42FilTxtEmail ;
		protected string AV40EmpEmailResponsavelRUT ;
		protected string AV38EmpRazSocial ;
		protected string AV23CFERcpIsEmailInvalido ;
		protected string AV10ErrorDsc ;
		protected string AV27Exception ;
		protected string AV62auxEmpRazSocial ;
		protected string AV35Titulo ;
		protected string AV45EmptyCFESerie ;
		protected string AV48Empty_EmailEnvio ;
		protected string AV49Empty_ArquivoExportacao ;
		protected IGxDataStore dsLogs ;
		protected IGxDataStore dsDefault ;
		protected IDataStoreProvider pr_default ;
		/// <summary>
		/// Per-row buffers: getResults overwrites element 0 on every read, and the loops copy it
		/// into the A-prefixed fields.
		/// </summary>
		protected short[] P019P2_A1285EmpSucStatus ;
		protected string[] P019P2_A156EmpRuc ;
		protected long[] P019P2_A1EmpCodigo ;
		protected short[] P019P3_A2000EmpInfTipo ;
		protected string[] P019P3_A156EmpRuc ;
		protected DateTime[] P019P3_A2002EmpInfDatUltimo ;
		protected bool[] P019P3_n2002EmpInfDatUltimo ;
		/// <summary>
		/// Branch list filled once per run in ExecutePrivate and reused for every reported day.
		/// </summary>
		protected GXBaseCollection<SdtSDTSucursales_SDTSucursalesItem> AV30SDTSucursales ;
		protected GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV25SDT_CFE_Emitidos ;
		protected SdtSDTSucursales_SDTSucursalesItem AV31Sucursal ;
		protected GxSimpleCollection<short> AV17EmptyColCfeTipo ;
		protected GxSimpleCollection<short> AV18collectionCfeStatus ;
		protected GxSimpleCollection<short> AV19EmptyColCFEStatusAcuse ;
		protected GxSimpleCollection<short> AV20EmptyColCFEOrigem ;
		protected GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV60EmptySDT_CFE_Emitidos ;
		protected GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV26AuxSDT_CFE_Emitidos ;
		protected SdtSDT_CFE_EMITIDOS_CFE AV32CfeEmitido ;
		protected GxSimpleCollection<string> AV64textos ;
		protected GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV36SDTDadosEmail ;
		protected SdtSDTDadosEmail_SDTDadosEmailItem AV37Item ;
		protected SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem AV39ItemTabelaColuna ;
		protected SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem AV53ItemTabelaLinha ;
		protected SdtSDTTituloEDadosEmail AV41SDTTituloEDadosEmail ;
	}

	/// <summary>
	/// Defines the SQL, the parameter binding and the row reading for the cursors that pnuc593 runs
	/// through pr_default.
	/// </summary>
	public class pnuc593__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array position is the cursor number used in pr_default.execute: 0 and 1 are reads, 2
		/// and 3 are updates.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Built once on first use and shared by every instance, because it is static.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP019P2 ;
				prmP019P2 = new Object[] {
				new Object[] {"@AV8EmpRUC",SqlDbType.VarChar,14,0}
				} ;
				Object[] prmP019P3 ;
				prmP019P3 = new Object[] {
				new Object[] {"@AV8EmpRUC",SqlDbType.VarChar,14,0}
				} ;
				Object[] prmP019P4 ;
				prmP019P4 = new Object[] {
				new Object[] {"@EmpInfDatUltimo",SqlDbType.DateTime,8,5} ,
				new Object[] {"@EmpRuc",SqlDbType.VarChar,14,0} ,
				new Object[] {"@EmpInfTipo",SqlDbType.SmallInt,4,0}
				} ;
				Object[] prmP019P5 ;
				prmP019P5 = new Object[] {
				new Object[] {"@EmpInfDatUltimo",SqlDbType.DateTime,8,5} ,
				new Object[] {"@EmpRuc",SqlDbType.VarChar,14,0} ,
				new Object[] {"@EmpInfTipo",SqlDbType.SmallInt,4,0}
				} ;
				// P019P2 reads branches without locking, keeping status 0 and excluding EmpCodigo
				// 1, in code order. P019P3 locks the report row of type 15. P019P4 and P019P5 hold
				// the same UPDATE text.
				def = new CursorDef[] {
					  new CursorDef("P019P2", "SELECT [EmpSucStatus], [EmpRuc], [EmpCodigo] FROM [TBLSucursales] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRUC and ([EmpSucStatus] = 0) and [EmpCodigo] <> 1 ORDER BY [EmpCodigo]  OPTION (FAST 50)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019P2,100, GxCacheFrequency.OFF ,false,false )
					 ,new CursorDef("P019P3", "SELECT [EmpInfTipo], [EmpRuc], [EmpInfDatUltimo] FROM [TNUC007RUTInformes] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRUC and [EmpInfTipo] = 15 OPTION (OPTIMIZE FOR (@AV8EmpRUC UNKNOWN))",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019P3,1, GxCacheFrequency.OFF ,false,false )
					 ,new CursorDef("P019P4", "UPDATE [TNUC007RUTInformes] SET [EmpInfDatUltimo]=@EmpInfDatUltimo  WHERE [EmpRuc] = @EmpRuc AND [EmpInfTipo] = @EmpInfTipo", GxErrorMask.GX_NOMASK,prmP019P4)
					 ,new CursorDef("P019P5", "UPDATE [TNUC007RUTInformes] SET [EmpInfDatUltimo]=@EmpInfDatUltimo  WHERE [EmpRuc] = @EmpRuc AND [EmpInfTipo] = @EmpInfTipo", GxErrorMask.GX_NOMASK,prmP019P5)
					};
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of each buffer, by column position; for cursor 1
		/// it also records whether the date column was NULL.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 14);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 14);
						((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
			}
		}

		/// <summary>
		/// Binds the parameters in the order each cursor's SQL expects; the RUC is bound as VarChar
		/// of length 14 in every case.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.setVarchar(1, (string)parms[0], 14);
						return;
					case 1 :
						stmt.setVarchar(1, (string)parms[0], 14);
						return;
					case 2 :
						// parms[0] is the null flag: when true, NULL is written and the date in
						// parms[1] is ignored.
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.DateTime );
						}
						else
						{
							stmt.setDateTime(1, (DateTime)parms[1], false);
						}
						stmt.setVarchar(2, (string)parms[2], 14);
						stmt.setShort(3, (short)parms[3]);
						return;
					case 3 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.DateTime );
						}
						else
						{
							stmt.setDateTime(1, (DateTime)parms[1], false);
						}
						stmt.setVarchar(2, (string)parms[2], 14);
						stmt.setShort(3, (short)parms[3]);
						return;
			}
		}

	}

}
