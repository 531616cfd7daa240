/*
 * Runs a GeneXus procedure that takes a filled SdtSDTTRPT001 structure and XML text and stores
 * them. It writes one header row, then one row per Resumo item, and below each item one row per
 * Totais, Utilizados and Anulados entry. After the rows it calls pnuc402 with the current year and
 * month and logs an entry with code 410. It then passes the XML through pnuc098 and pcfe001, and
 * stores the returned repository code on the header row. Last, it calls pcfe129 when pnuc255
 * reports status 1. All writes use the pr_default cursors and are committed together in cleanup.
 */
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using System;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pnuc206 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores. IsMain true makes
		/// cleanup close those connections when the run ends.
		/// </summary>
		public pnuc206( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, so the writes fall into the caller's commit
		/// scope. IsMain false keeps cleanup from closing the caller's connections.
		/// </summary>
		public pnuc206( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous call. The structure and XML are stored in fields and initialize resets the
		/// working state. ExecutePrivate does the work, and AV17Xml is copied back through the ref
		/// parameter, since pnuc098 in S111 receives it by ref.
		/// </summary>
		public void execute( SdtSDTTRPT001 aP0_SDTTRPT001 ,
							 ref string aP1_Xml )
		{
			this.AV26SDTTRPT001 = aP0_SDTTRPT001;
			this.AV17Xml = aP1_Xml;
			initialize();
			ExecutePrivate();
			aP1_Xml=this.AV17Xml;
		}

		/// <summary>
		/// Function-style form of execute. It passes the class field aP1_Xml as the in/out XML and
		/// returns the resulting AV17Xml.
		/// </summary>
		public string executeUdp( SdtSDTTRPT001 aP0_SDTTRPT001 )
		{
			execute(aP0_SDTTRPT001, ref aP1_Xml);
			return AV17Xml ;
		}

		/// <summary>
		/// Sets the same inputs as execute and hands the run to SubmitImpl. It copies AV17Xml back
		/// when SubmitImpl returns. Unlike execute, this method does not call initialize itself.
		/// </summary>
		public void executeSubmit( SdtSDTTRPT001 aP0_SDTTRPT001 ,
								   ref string aP1_Xml )
		{
			this.AV26SDTTRPT001 = aP0_SDTTRPT001;
			this.AV17Xml = aP1_Xml;
			SubmitImpl();
			aP1_Xml=this.AV17Xml;
		}

		/// <summary>
		/// Main flow: write the header, then the nested rows, then the pnuc402 call and the code
		/// 410 log, then the S111 file step, then the optional pcfe129 call, and finally cleanup,
		/// which commits.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas */
			GXt_dtime1 = AV40AuxDataHoje;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV40AuxDataHoje = GXt_dtime1;
			A388RptRucEmi = AV26SDTTRPT001.gxTpr_Rptrucemi;
			A389RptDtaAssinatura = AV26SDTTRPT001.gxTpr_Rptdtaassinatura;
			A390RptSeq = AV26SDTTRPT001.gxTpr_Rptseq;
			A392RptTmstAssReporte = AV26SDTTRPT001.gxTpr_Rpttmstassreporte;
			// The header row is always written with status 7, whatever status the input structure
			// holds.
			A393RptStatus = 7;
			A1762RptDtaGenerImpor = AV40AuxDataHoje;
			// A false n-flag tells the cursor to write the value rather than a database null.
			n1762RptDtaGenerImpor = false;
			/* Using cursor P00LV2 */
			pr_default.execute(0, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A392RptTmstAssReporte, A393RptStatus, n1762RptDtaGenerImpor, A1762RptDtaGenerImpor});
			pr_default.close(0);
			// Marks TRPT001 as changed for the smart cache, so cached reads of that table are not
			// reused after this write.
			pr_default.SmartCacheProvider.SetUpdated("TRPT001") ;
			// A status of 1 from the cursor sets Gx_err to 1 with the GXM_noupdate message. Any
			// other status clears both. Execution continues either way, so only the last cursor
			// run decides what Gx_err holds when the procedure ends.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// The header keys are kept in AV variables because every child row below sets its
			// A388/A389/A390 key columns again from these copies.
			AV13RptRucEmi = AV26SDTTRPT001.gxTpr_Rptrucemi;
			AV14RptDtaAssinatura = AV26SDTTRPT001.gxTpr_Rptdtaassinatura;
			AV15RptSeq = AV26SDTTRPT001.gxTpr_Rptseq;
			// GeneXus collections are 1-based here: the index runs from 1 to Count inclusive, and
			// an empty Resumo list skips straight to the month step.
			AV41GXV1 = 1;
			while ( AV41GXV1 <= AV26SDTTRPT001.gxTpr_Resumo.Count )
			{
				AV12SDTTRPT001_Resumo = ((SdtSDTTRPT001_ResumoItem)AV26SDTTRPT001.gxTpr_Resumo.Item(AV41GXV1));
				A388RptRucEmi = AV13RptRucEmi;
				A389RptDtaAssinatura = AV14RptDtaAssinatura;
				A390RptSeq = AV15RptSeq;
				A394ResTipCFE = AV12SDTTRPT001_Resumo.gxTpr_Restipcfe;
				A395ResCantDocsUtil = AV12SDTTRPT001_Resumo.gxTpr_Rescantdocsutil;
				A396ResCantDocsMay_topeUI = AV12SDTTRPT001_Resumo.gxTpr_Rescantdocsmay_topeui;
				A397ResCantDocsAnulados = AV12SDTTRPT001_Resumo.gxTpr_Rescantdocsanulados;
				A398ResCantDocsEmi = AV12SDTTRPT001_Resumo.gxTpr_Rescantdocsemi;
				A902ResXmlOrden = AV12SDTTRPT001_Resumo.gxTpr_Resxmlorden;
				n902ResXmlOrden = false;
				/* Using cursor P00LV3 */
				pr_default.execute(1, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A395ResCantDocsUtil, A396ResCantDocsMay_topeUI, A397ResCantDocsAnulados, A398ResCantDocsEmi, n902ResXmlOrden, A902ResXmlOrden});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("TRPT001Resumo") ;
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// The item's ResTipCFE is kept so each Totais, Utilizados and Anulados row written
				// below carries its parent item's type as part of its key.
				AV16ResTipCFE = AV12SDTTRPT001_Resumo.gxTpr_Restipcfe;
				AV42GXV2 = 1;
				while ( AV42GXV2 <= AV12SDTTRPT001_Resumo.gxTpr_Totais.Count )
				{
					AV10SDTTRPT001_Resumo_Total = ((SdtSDTTRPT001_ResumoItem_TotaisItem)AV12SDTTRPT001_Resumo.gxTpr_Totais.Item(AV42GXV2));
					// Entries with Restotseq 0 are skipped without writing. With three Totais
					// entries whose second has seq 0, cursor 2 runs for entries 1 and 3 only. The
					// index must still be advanced before continue, or the loop would never end.
					if ( (0==AV10SDTTRPT001_Resumo_Total.gxTpr_Restotseq) )
					{
						AV42GXV2 = (int)(AV42GXV2+1);
						continue;
					}
					A388RptRucEmi = AV13RptRucEmi;
					A389RptDtaAssinatura = AV14RptDtaAssinatura;
					A390RptSeq = AV15RptSeq;
					A394ResTipCFE = AV16ResTipCFE;
					A399ResTotSeq = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotseq;
					A400ResTotDtaEmissao = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotdtaemissao;
					A401ResTotCodDGISucur = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotcoddgisucur;
					A402ResTotMntNoGrv = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntnogrv;
					A403ResTotMntExpyAsim = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntexpyasim;
					A404ResTotMntImpPerc = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntimpperc;
					A405ResTotMntIVAenSusp = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntivaensusp;
					A406ResTotMntIVATasaMin = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntivatasamin;
					A407ResTotMntIVATasaBas = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntivatasabas;
					A408ResTotMntIVAOtra = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntivaotra;
					A409ResMntIVATasaMin = AV10SDTTRPT001_Resumo_Total.gxTpr_Resmntivatasamin;
					A410ResMntIVATasaBas = AV10SDTTRPT001_Resumo_Total.gxTpr_Resmntivatasabas;
					A411ResMntIVAOtra = AV10SDTTRPT001_Resumo_Total.gxTpr_Resmntivaotra;
					A412ResIVATasaMin = AV10SDTTRPT001_Resumo_Total.gxTpr_Resivatasamin;
					A413ResIVATasaBas = AV10SDTTRPT001_Resumo_Total.gxTpr_Resivatasabas;
					A414ResTotMntTotal = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmnttotal;
					A415ResTotMntRetenido = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntretenido;
					A1200ResTotMntCreditoFiscal = AV10SDTTRPT001_Resumo_Total.gxTpr_Restotmntcreditofiscal;
					// ResPagosCtaTerceros is always written as 0; the structure supplies no value
					// for it.
					A1635ResPagosCtaTerceros = 0;
					/* Using cursor P00LV4 */
					pr_default.execute(2, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A399ResTotSeq, A400ResTotDtaEmissao, A401ResTotCodDGISucur, A402ResTotMntNoGrv, A403ResTotMntExpyAsim, A404ResTotMntImpPerc, A405ResTotMntIVAenSusp, A406ResTotMntIVATasaMin, A407ResTotMntIVATasaBas, A408ResTotMntIVAOtra, A409ResMntIVATasaMin, A410ResMntIVATasaBas, A411ResMntIVAOtra, A412ResIVATasaMin, A413ResIVATasaBas, A414ResTotMntTotal, A415ResTotMntRetenido, A1200ResTotMntCreditoFiscal, A1635ResPagosCtaTerceros});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoTotais") ;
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
					AV42GXV2 = (int)(AV42GXV2+1);
				}
				AV43GXV3 = 1;
				while ( AV43GXV3 <= AV12SDTTRPT001_Resumo.gxTpr_Utilizados.Count )
				{
					AV11SDTTRPT001_Resumo_Utilizados = ((SdtSDTTRPT001_ResumoItem_UtilizadosItem)AV12SDTTRPT001_Resumo.gxTpr_Utilizados.Item(AV43GXV3));
					// Same skip rule as Totais: a Utilizados entry with Resutiseq 0 is not
					// written.
					if ( (0==AV11SDTTRPT001_Resumo_Utilizados.gxTpr_Resutiseq) )
					{
						AV43GXV3 = (int)(AV43GXV3+1);
						continue;
					}
					A388RptRucEmi = AV13RptRucEmi;
					A389RptDtaAssinatura = AV14RptDtaAssinatura;
					A390RptSeq = AV15RptSeq;
					A394ResTipCFE = AV16ResTipCFE;
					A416ResUtiSeq = AV11SDTTRPT001_Resumo_Utilizados.gxTpr_Resutiseq;
					A417ResUtiSerie = AV11SDTTRPT001_Resumo_Utilizados.gxTpr_Resutiserie;
					A418ResUtiNroDe = AV11SDTTRPT001_Resumo_Utilizados.gxTpr_Resutinrode;
					A419ResUtiNroAte = AV11SDTTRPT001_Resumo_Utilizados.gxTpr_Resutinroate;
					/* Using cursor P00LV5 */
					pr_default.execute(3, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A416ResUtiSeq, A417ResUtiSerie, A418ResUtiNroDe, A419ResUtiNroAte});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados") ;
					if ( (pr_default.getStatus(3) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV43GXV3 = (int)(AV43GXV3+1);
				}
				AV44GXV4 = 1;
				while ( AV44GXV4 <= AV12SDTTRPT001_Resumo.gxTpr_Anulados.Count )
				{
					AV9SDTTRPT001_Resumo_Anulados = ((SdtSDTTRPT001_ResumoItem_AnuladosItem)AV12SDTTRPT001_Resumo.gxTpr_Anulados.Item(AV44GXV4));
					// Same skip rule again: an Anulados entry with Resanuseq 0 is not written.
					if ( (0==AV9SDTTRPT001_Resumo_Anulados.gxTpr_Resanuseq) )
					{
						AV44GXV4 = (int)(AV44GXV4+1);
						continue;
					}
					A388RptRucEmi = AV13RptRucEmi;
					A389RptDtaAssinatura = AV14RptDtaAssinatura;
					A390RptSeq = AV15RptSeq;
					A394ResTipCFE = AV16ResTipCFE;
					A420ResAnuSeq = AV9SDTTRPT001_Resumo_Anulados.gxTpr_Resanuseq;
					A421ResAnuSerie = AV9SDTTRPT001_Resumo_Anulados.gxTpr_Resanuserie;
					A422ResAnuNroDe = AV9SDTTRPT001_Resumo_Anulados.gxTpr_Resanunrode;
					A423ResAnuNroAte = AV9SDTTRPT001_Resumo_Anulados.gxTpr_Resanunroate;
					/* Using cursor P00LV6 */
					pr_default.execute(4, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE, A420ResAnuSeq, A421ResAnuSerie, A422ResAnuNroDe, A423ResAnuNroAte});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados") ;
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					AV44GXV4 = (int)(AV44GXV4+1);
				}
				AV41GXV1 = (int)(AV41GXV1+1);
			}
			// The second pnuc140 result has its time part cleared, so only its year and month feed
			// pnuc402.
			GXt_dtime1 = DateTimeUtil.ResetTime( AV37DataHoje ) ;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV37DataHoje = DateTimeUtil.ResetTime( GXt_dtime1 );
			AV38Month = (short)(DateTimeUtil.Month( AV37DataHoje));
			AV39TpComprovante = 0;
			// pnuc402 gets the year and month of that date, the emitter RptRucEmi, the literal "P"
			// and the fixed values 0, 0 and 1.
			new pnuc402(context ).execute(  (short)(DateTimeUtil.Year( AV37DataHoje)),  AV38Month,  AV13RptRucEmi,  0,  "P",  AV39TpComprovante,  1) ;
			// Code 410 is turned into message text by pcfe025 and recorded through S121 with log
			// type 3 before the file step runs.
			AV23ErrorCode = 410;
			GXt_char2 = AV24ErrorMessage;
			new pcfe025(context ).execute(  AV23ErrorCode,  0L, out  GXt_char2) ;
			AV24ErrorMessage = GXt_char2;
			AV21TipoLog = 3;
			S121( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// S111 runs after the log entry and after all rows are written, so the repository code
			// it stores is attached to a header row that already exists.
			S111( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// pcfe129 is called with the three header keys only when pnuc255 returns 1; any other
			// value skips it.
			GXt_int3 = AV35StatusDGI;
			new pnuc255(context ).execute( out  GXt_int3) ;
			AV35StatusDGI = GXt_int3;
			if ( AV35StatusDGI == 1 )
			{
				new pcfe129(context ).execute(  AV13RptRucEmi,  AV14RptDtaAssinatura,  AV15RptSeq) ;
			}
			this.cleanup();
		}

		/// <summary>
		/// Stores the XML as a file and links the header row to the stored item.
		/// </summary>
		protected void S111( )
		{
			/* 'CRIAARQUIVO' Routine */
			returnInSub = false;
			GXt_char2 = AV22NomArquivo;
			new prpt007(context ).execute(  AV14RptDtaAssinatura,  AV15RptSeq, out  GXt_char2) ;
			AV22NomArquivo = GXt_char2;
			// The name from prpt007 (built from RptDtaAssinatura and RptSeq) gets ".xml" appended;
			// a name "R1" becomes "R1.xml".
			AV22NomArquivo = AV22NomArquivo + ".xml";
			try
			{
				AV27EmptyCaminhoArquivo = "";
				AV28EmptyRepCAESeq = 0;
				AV29EmptyRepTipCFE = 0;
				AV30EmptyRepCFESerie = "";
				AV31EmptyRepCFENumero = 0;
				AV32EmptyEmpCodigo = 0;
				AV33EmptyRepIdLote = 0;
				// pnuc098 is passed an empty first argument plus AV17Xml and AV34Base64 by ref.
				// Only the AV34Base64 it produces is handed on to pcfe001.
				new pnuc098(context ).execute(  "", ref  AV17Xml, ref  AV34Base64) ;
				GXt_int4 = AV18RepCodigo;
				// pcfe001 receives fixed value 7, the Base64 text, the file name and the emitter,
				// with empty or zero values in the other slots. The code it returns through
				// GXt_int4 ends in AV18RepCodigo.
				new pcfe001(context ).execute(  7,  AV27EmptyCaminhoArquivo,  AV34Base64,  AV22NomArquivo,  AV28EmptyRepCAESeq,  AV29EmptyRepTipCFE,  AV30EmptyRepCFESerie,  AV31EmptyRepCFENumero,  AV32EmptyEmpCodigo,  AV13RptRucEmi,  AV33EmptyRepIdLote,  AV36EmptyRepEmiRuc,  "", out  GXt_int4) ;
				AV18RepCodigo = GXt_int4;
			}
			catch ( Exception e )
			{
				// Any exception from the two calls is logged through S121 with code 405 and log
				// type 1, and the message is prefixed with the repository failure text. The
				// routine then goes on to the code check below.
				AV24ErrorMessage = e.ToString();
				AV23ErrorCode = 405;
				AV24ErrorMessage = "Falla al guardar en lo repositorio: " + AV24ErrorMessage;
				AV21TipoLog = 1;
				S121( ) ;
				if (returnInSub) return;
			}
			// Zero means no repository code was obtained, so the header row is left without a
			// link. After an exception AV18RepCodigo keeps whatever value it held before the try.
			if ( 0 != AV18RepCodigo )
			{
				/* Using cursor P00LV7 */
				pr_default.execute(5, new Object[] {AV13RptRucEmi, AV14RptDtaAssinatura, AV15RptSeq});
				// Cursor 5 reads header rows matching the three keys into the P00LV7 buffers. The
				// break at the end of the body means at most one row is updated.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A390RptSeq = P00LV7_A390RptSeq[0];
					A389RptDtaAssinatura = P00LV7_A389RptDtaAssinatura[0];
					A388RptRucEmi = P00LV7_A388RptRucEmi[0];
					A439RptRepCodigo = P00LV7_A439RptRepCodigo[0];
					n439RptRepCodigo = P00LV7_n439RptRepCodigo[0];
					// The fetched RptRepCodigo is replaced by the new code and marked non-null
					// before cursor 6 writes it back for the same keys.
					A439RptRepCodigo = AV18RepCodigo;
					n439RptRepCodigo = false;
					/* Using cursor P00LV8 */
					pr_default.execute(6, new Object[] {n439RptRepCodigo, A439RptRepCodigo, A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
					pr_default.close(6);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001") ;
					if (true) break;
				}
				pr_default.close(5);
			}
		}

		/// <summary>
		/// Writes a log entry through prpt012. It uses the header keys, the program name, and
		/// whatever AV21TipoLog, AV23ErrorCode and AV24ErrorMessage the caller set just before.
		/// </summary>
		protected void S121( )
		{
			/* 'CRIARLOGINTERNO' Routine */
			returnInSub = false;
			// Every log entry from this procedure carries origin 32.
			AV20Origem = 32;
			new prpt012(context ).execute(  AV13RptRucEmi,  AV14RptDtaAssinatura,  AV15RptSeq,  AV46Pgmname,  AV21TipoLog,  AV20Origem,  AV23ErrorCode,  AV24ErrorMessage,  "",  "",  "",  1) ;
		}

		/// <summary>
		/// Commits all pending writes on pr_default as one unit before closing cursors. Connections
		/// are closed only for a standalone run, and ExitApp ends the run in both cases.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc206", pr_default);
			CloseCursors();
			// Only the parameterless constructor sets IsMain, so a nested call leaves the shared
			// context's connections open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets working variables to empty strings, DateTime.MinValue or new structure items. It
		/// then builds the cursor provider and sets the program name used in log entries.
		/// </summary>
		public override void initialize( )
		{
			AV40AuxDataHoje = (DateTime)(DateTime.MinValue);
			A388RptRucEmi = "";
			A389RptDtaAssinatura = (DateTime)(DateTime.MinValue);
			A392RptTmstAssReporte = (DateTime)(DateTime.MinValue);
			A1762RptDtaGenerImpor = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV13RptRucEmi = "";
			AV14RptDtaAssinatura = (DateTime)(DateTime.MinValue);
			AV12SDTTRPT001_Resumo = new SdtSDTTRPT001_ResumoItem(context);
			AV10SDTTRPT001_Resumo_Total = new SdtSDTTRPT001_ResumoItem_TotaisItem(context);
			A400ResTotDtaEmissao = (DateTime)(DateTime.MinValue);
			AV11SDTTRPT001_Resumo_Utilizados = new SdtSDTTRPT001_ResumoItem_UtilizadosItem(context);
			A417ResUtiSerie = "";
			AV9SDTTRPT001_Resumo_Anulados = new SdtSDTTRPT001_ResumoItem_AnuladosItem(context);
			A421ResAnuSerie = "";
			AV37DataHoje = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV24ErrorMessage = "";
			AV22NomArquivo = "";
			GXt_char2 = "";
			AV27EmptyCaminhoArquivo = "";
			AV30EmptyRepCFESerie = "";
			AV34Base64 = "";
			AV36EmptyRepEmiRuc = "";
			// One-element arrays act as the fetch buffers for cursor 5: each read overwrites
			// element 0, which S111 copies into the A fields.
			P00LV7_A390RptSeq = new int[1] ;
			P00LV7_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00LV7_A388RptRucEmi = new string[] {""} ;
			P00LV7_A439RptRepCodigo = new long[1] ;
			P00LV7_n439RptRepCodigo = new bool[] {false} ;
			AV46Pgmname = "";
			// The provider holds eight cursor slots, 0 through 7, in the order pnuc206__default
			// defines them. Only slot 5 has output buffers, because it is the only cursor whose
			// rows are read.
			pr_default = new DataStoreProvider(context, new pnuc206__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00LV7_A390RptSeq, P00LV7_A389RptDtaAssinatura, P00LV7_A388RptRucEmi, P00LV7_A439RptRepCodigo, P00LV7_n439RptRepCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV46Pgmname = "PNUC206";
		}

		private short A393RptStatus ;
		private short A394ResTipCFE ;
		private short A902ResXmlOrden ;
		private short AV16ResTipCFE ;
		private short A399ResTotSeq ;
		private short A401ResTotCodDGISucur ;
		private short A412ResIVATasaMin ;
		private short A413ResIVATasaBas ;
		private short A1635ResPagosCtaTerceros ;
		private short A416ResUtiSeq ;
		private short A420ResAnuSeq ;
		private short AV38Month ;
		private short AV39TpComprovante ;
		private short AV23ErrorCode ;
		private short AV21TipoLog ;
		private short AV35StatusDGI ;
		private short GXt_int3 ;
		private short AV29EmptyRepTipCFE ;
		private short AV20Origem ;
		private int GX_INS55 ;
		private int A390RptSeq ;
		private int AV15RptSeq ;
		private int AV41GXV1 ;
		private int GX_INS56 ;
		private int AV42GXV2 ;
		private int GX_INS57 ;
		private int AV43GXV3 ;
		private int GX_INS58 ;
		private int A418ResUtiNroDe ;
		private int A419ResUtiNroAte ;
		private int AV44GXV4 ;
		private int GX_INS59 ;
		private int A422ResAnuNroDe ;
		private int A423ResAnuNroAte ;
		private int AV28EmptyRepCAESeq ;
		private int AV31EmptyRepCFENumero ;
		private long A395ResCantDocsUtil ;
		private long A396ResCantDocsMay_topeUI ;
		private long A397ResCantDocsAnulados ;
		private long A398ResCantDocsEmi ;
		private long AV32EmptyEmpCodigo ;
		private long AV33EmptyRepIdLote ;
		private long AV18RepCodigo ;
		private long GXt_int4 ;
		private long A439RptRepCodigo ;
		private decimal A402ResTotMntNoGrv ;
		private decimal A403ResTotMntExpyAsim ;
		private decimal A404ResTotMntImpPerc ;
		private decimal A405ResTotMntIVAenSusp ;
		private decimal A406ResTotMntIVATasaMin ;
		private decimal A407ResTotMntIVATasaBas ;
		private decimal A408ResTotMntIVAOtra ;
		private decimal A409ResMntIVATasaMin ;
		private decimal A410ResMntIVATasaBas ;
		private decimal A411ResMntIVAOtra ;
		private decimal A414ResTotMntTotal ;
		private decimal A415ResTotMntRetenido ;
		private decimal A1200ResTotMntCreditoFiscal ;
		private string A388RptRucEmi ;
		private string Gx_emsg ;
		private string AV13RptRucEmi ;
		private string GXt_char2 ;
		private string AV36EmptyRepEmiRuc ;
		private string AV46Pgmname ;
		private DateTime AV40AuxDataHoje ;
		private DateTime A392RptTmstAssReporte ;
		private DateTime A1762RptDtaGenerImpor ;
		private DateTime GXt_dtime1 ;
		private DateTime A389RptDtaAssinatura ;
		private DateTime AV14RptDtaAssinatura ;
		private DateTime A400ResTotDtaEmissao ;
		private DateTime AV37DataHoje ;
		private bool n1762RptDtaGenerImpor ;
		private bool n902ResXmlOrden ;
		/// <summary>
		/// Cleared at the start of S111 and S121 and checked after each call to decide whether to
		/// stop the run early.
		/// </summary>
		private bool returnInSub ;
		private bool n439RptRepCodigo ;
		/// <summary>
		/// The XML text that flows in through execute and out through its ref parameter and
		/// executeUdp's return value.
		/// </summary>
		private string AV17Xml ;
		private string AV34Base64 ;
		private string A417ResUtiSerie ;
		private string A421ResAnuSerie ;
		private string AV24ErrorMessage ;
		private string AV22NomArquivo ;
		private string AV27EmptyCaminhoArquivo ;
		private string AV30EmptyRepCFESerie ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTTRPT001 AV26SDTTRPT001 ;
		/// <summary>
		/// Field passed by ref from executeUdp, so execute always has a string variable to copy its
		/// result into.
		/// </summary>
		private string aP1_Xml ;
		private IDataStoreProvider pr_default ;
		private SdtSDTTRPT001_ResumoItem AV12SDTTRPT001_Resumo ;
		private SdtSDTTRPT001_ResumoItem_TotaisItem AV10SDTTRPT001_Resumo_Total ;
		private SdtSDTTRPT001_ResumoItem_UtilizadosItem AV11SDTTRPT001_Resumo_Utilizados ;
		private SdtSDTTRPT001_ResumoItem_AnuladosItem AV9SDTTRPT001_Resumo_Anulados ;
		private int[] P00LV7_A390RptSeq ;
		private DateTime[] P00LV7_A389RptDtaAssinatura ;
		private string[] P00LV7_A388RptRucEmi ;
		private long[] P00LV7_A439RptRepCodigo ;
		private bool[] P00LV7_n439RptRepCodigo ;
	}

}
