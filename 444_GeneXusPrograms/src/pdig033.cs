/*
 * Rewrites one TCFE001Itens row, found by company code, type, series, number and item sequence,
 * using the values in an SdtSDTDIG033Entrada input. S111 locks the row with the select cursor and
 * deletes its rows in TCFE001ItensCodi, TCFE001ItensSubDesc, TCFE001ItensSubAdic and
 * TCFE001ItensItensRetPerc. It then re-inserts those child rows from the input collections,
 * numbered from 1, updates the item row and commits. All database access goes through pr_default,
 * whose SQL lives in pdig033__default and whose fetch buffers initialize allocates, so initialize
 * must run before executePrivate. An exception or a missing item becomes the Retorno text and a
 * log entry.
 */
using System;
using System.Data.Common;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Metadata;
namespace GeneXus.Programs {
	public class pdig033 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain true
		/// makes cleanup close the connections at the end.
		/// </summary>
		public pdig033( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and IsMain false leaves closing the
		/// connections to whoever owns that context.
		/// </summary>
		public pdig033( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: stores the input, clears Retorno, allocates buffers, runs the work and
		/// hands back Retorno. Retorno is only assigned in the exception and not-found branches, so
		/// it comes back empty when the item was rewritten.
		/// </summary>
		public void execute( SdtSDTDIG033Entrada aP0_SDTDIG033Entrada ,
		                     out string aP1_Retorno )
		{
			this.AV19SDTDIG033Entrada = aP0_SDTDIG033Entrada;
			this.AV16Retorno = "" ;
			initialize();
			executePrivate();
			aP1_Retorno=this.AV16Retorno;
		}

		/// <summary>
		/// Same work as execute, but returns the text; the out slot it needs is the aP1_Retorno
		/// field.
		/// </summary>
		public string executeUdp( SdtSDTDIG033Entrada aP0_SDTDIG033Entrada )
		{
			execute(aP0_SDTDIG033Entrada, out aP1_Retorno);
			return AV16Retorno ;
		}

		/// <summary>
		/// Builds a fresh instance whose context takes its configuration from this one, initializes
		/// it and queues it on the thread pool; the caller does not wait for the work to finish.
		/// </summary>
		public void executeSubmit( SdtSDTDIG033Entrada aP0_SDTDIG033Entrada ,
		                           out string aP1_Retorno )
		{
			pdig033 objpdig033;
			objpdig033 = new pdig033();
			objpdig033.AV19SDTDIG033Entrada = aP0_SDTDIG033Entrada;
			objpdig033.AV16Retorno = "" ;
			objpdig033.context.SetSubmitInitialConfig(context);
			objpdig033.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpdig033);
			aP1_Retorno=this.AV16Retorno;
		}

		/// <summary>
		/// Thread-pool callback: the exception is written to the event log before it is rethrown,
		/// because nothing on the worker thread would otherwise record it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdig033)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.42.0.0 -", e);
				throw e ;
			}
		}

		/// <summary>
		/// pnuc041 runs before the try, so an exception it throws is not turned into Retorno.
		/// cleanup runs on both the early-return path and the normal path, and it commits, so
		/// statements already executed before an exception in S111 are committed as well.
		/// </summary>
		void executePrivate( )
		{
			new pnuc041(context ).execute( ) ;
			try
			{
				// The key parts are copied before S111 runs so that the log call in the catch
				// block still has them when S111 fails.
				AV12EmpCodigo = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Empcodigo;
				AV8CFENumero = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Cfenumero;
				AV10CFESerie = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Cfeserie;
				AV11CFETipo = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Cfetipo;
				/* Execute user subroutine: 'S111' */
				S111 ();
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			catch ( Exception ex )
			{
				// Only the exception message is kept; pnuc037 turns it into the Retorno text that
				// the caller receives.
				AV13ErrorDsc = ex.Message;
				GXt_char1 = AV16Retorno;
				new pnuc037(context ).execute(  AV13ErrorDsc,  3,  "", out  GXt_char1) ;
				AV16Retorno = GXt_char1;
				// The not-found branch in S111 makes the same log call, with 901 in place of 101
				// and its own message.
				new plog001(context ).execute(  AV12EmpCodigo,  "",  AV11CFETipo,  AV8CFENumero,  AV10CFESerie,  0,  0,  12,  101,  AV13ErrorDsc,  AV33Pgmname,  1) ;
			}
			// Also reached after the catch block, so the commit and exitApplication in cleanup
			// happen whether or not an exception was caught.
			this.cleanup();
		}

		protected void S111( )
		{
			/* 'S111' Routine */
			AV21CFEIteSeq = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeiteseq;
			// Stays 0 unless the select returns a row, and a 0 here selects the not-found branch
			// at the end of S111.
			AV34GXLvl49 = 0;
			/* Using cursor P007R2 */
			pr_default.execute(0, new Object[] {AV12EmpCodigo, AV11CFETipo, AV10CFESerie, AV8CFENumero, AV21CFEIteSeq});
			// Cursor 0 reads with UPDLOCK, so the row stays locked against other updaters until
			// the commit. The break at the end of the body means at most one row is processed.
			while ( (pr_default.getStatus(0) != 101) )
			{
				GXT7R2 = 0;
				// Fetched values are copied into the A fields, but every non-key column is
				// overwritten from the input before the UPDATE, so only the key columns of the
				// fetched row are written back.
				A28CFENumero = P007R2_A28CFENumero[0];
				A27CFESerie = P007R2_A27CFESerie[0];
				A26CFEtipo = P007R2_A26CFEtipo[0];
				A1EmpCodigo = P007R2_A1EmpCodigo[0];
				A78CFEIteSeq = P007R2_A78CFEIteSeq[0];
				A80CFEIteAgeResponsavel = P007R2_A80CFEIteAgeResponsavel[0];
				A82CFEIteDescricao = P007R2_A82CFEIteDescricao[0];
				A79CFEIteIndFaturacao = P007R2_A79CFEIteIndFaturacao[0];
				A88CFEItePercAdicional = P007R2_A88CFEItePercAdicional[0];
				A86CFEItePercDesconto = P007R2_A86CFEItePercDesconto[0];
				A84CFEIteUniMedida = P007R2_A84CFEIteUniMedida[0];
				A89CFEIteValAdicional = P007R2_A89CFEIteValAdicional[0];
				A87CFEIteValDesconto = P007R2_A87CFEIteValDesconto[0];
				A81CFEIteNome = P007R2_A81CFEIteNome[0];
				A90CFEIteValItem = P007R2_A90CFEIteValItem[0];
				A83CFEIteQuantidade = P007R2_A83CFEIteQuantidade[0];
				A85CFEIteValUnitario = P007R2_A85CFEIteValUnitario[0];
				n85CFEIteValUnitario = P007R2_n85CFEIteValUnitario[0];
				A573CFEIteOutTaxa = P007R2_A573CFEIteOutTaxa[0];
				A574CFEIteOutValor = P007R2_A574CFEIteOutValor[0];
				A876CFEIteIMESI = P007R2_A876CFEIteIMESI[0];
				n876CFEIteIMESI = P007R2_n876CFEIteIMESI[0];
				// W78CFEIteSeq keeps the fetched sequence so it can be restored after each child
				// insert sets A78CFEIteSeq to the requested one; the two are equal because the
				// select filtered on that sequence.
				W78CFEIteSeq = A78CFEIteSeq;
				AV34GXLvl49 = 1;
				/* Using cursor P007R3 */
				pr_default.execute(1, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
				/* Using cursor P007R4 */
				pr_default.execute(2, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
				/* Using cursor P007R5 */
				pr_default.execute(3, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
				/* Using cursor P007R6 */
				pr_default.execute(4, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
				// Set once the deletes have been issued, which enables the commit after the item
				// UPDATE.
				GXT7R2 = 1;
				// Every updatable item column takes its value from the input; none of the fetched
				// values survive.
				A80CFEIteAgeResponsavel = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeiteageresponsavel;
				A82CFEIteDescricao = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitedescricao;
				A79CFEIteIndFaturacao = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeiteindfaturacao;
				A88CFEItePercAdicional = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitepercadicional;
				A86CFEItePercDesconto = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitepercdesconto;
				A84CFEIteUniMedida = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeiteunimedida;
				A89CFEIteValAdicional = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitevaladicional;
				A87CFEIteValDesconto = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitevaldesconto;
				A81CFEIteNome = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitenome;
				A90CFEIteValItem = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitevalitem;
				A83CFEIteQuantidade = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitequantidade;
				A85CFEIteValUnitario = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeitevalunitario;
				// The null flag is cleared so the input value is written instead of NULL; in the
				// UPDATE argument array each flag sits just before its nullable value.
				n85CFEIteValUnitario = false;
				A573CFEIteOutTaxa = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeiteouttaxa;
				A574CFEIteOutValor = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeiteoutvalor;
				A876CFEIteIMESI = AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Cfeiteimesi;
				n876CFEIteIMESI = false;
				// Each child collection is numbered from 1 in input order; a Codi collection of
				// three elements inserts CFEIteCodSeq 1, 2 and 3. Item() is indexed from 1 up to
				// Count, and an empty collection inserts nothing.
				AV27CFEIteCodSeq = 0;
				AV39GXV1 = 1;
				while ( AV39GXV1 <= AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Codi.Count )
				{
					AV23SDTDIG033Entrada_Item_Codi = ((SdtSDTDIG033Entrada_Dados_Item_CodiItem)AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Codi.Item(AV39GXV1));
					AV27CFEIteCodSeq = (short)(AV27CFEIteCodSeq+1);
					W78CFEIteSeq = A78CFEIteSeq;
					A78CFEIteSeq = AV21CFEIteSeq;
					A91CFEIteCodSeq = AV27CFEIteCodSeq;
					A93CFEIteCodCodigo = AV23SDTDIG033Entrada_Item_Codi.gxTpr_Cfeitecodcodigo;
					A92CFEIteCodTpoCodigo = AV23SDTDIG033Entrada_Item_Codi.gxTpr_Cfeitecodtpocodigo;
					/* Using cursor P007R7 */
					pr_default.execute(5, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A91CFEIteCodSeq, A92CFEIteCodTpoCodigo, A93CFEIteCodCodigo});
					pr_default.close(5);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensCodi");
					// Status 1 from an insert sets Gx_err to 1 and loads the GXM_noupdate message.
					// The loop goes on with the next element either way, and neither value reaches
					// Retorno.
					if ( (pr_default.getStatus(5) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// Restored so the following insert and the item UPDATE use the fetched key.
					A78CFEIteSeq = W78CFEIteSeq;
					AV39GXV1 = (int)(AV39GXV1+1);
				}
				// Same numbering and save/restore pattern as the Codi loop, for the SubDesc
				// collection and cursor 6.
				AV28CFEIteSubDescSeq = 0;
				AV40GXV2 = 1;
				while ( AV40GXV2 <= AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Subdesc.Count )
				{
					AV24SDTDIG033Entrada_Item_SubDesc = ((SdtSDTDIG033Entrada_Dados_Item_SubDescItem)AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Subdesc.Item(AV40GXV2));
					AV28CFEIteSubDescSeq = (short)(AV28CFEIteSubDescSeq+1);
					W78CFEIteSeq = A78CFEIteSeq;
					A78CFEIteSeq = AV21CFEIteSeq;
					A94CFEIteSubDescSeq = AV28CFEIteSubDescSeq;
					A95CFEIteSubDescTipo = AV24SDTDIG033Entrada_Item_SubDesc.gxTpr_Cfeitesubdesctipo;
					A96CFEIteSubDescValor = AV24SDTDIG033Entrada_Item_SubDesc.gxTpr_Cfeitesubdescvalor;
					/* Using cursor P007R8 */
					pr_default.execute(6, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A94CFEIteSubDescSeq, A95CFEIteSubDescTipo, A96CFEIteSubDescValor});
					pr_default.close(6);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc");
					if ( (pr_default.getStatus(6) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					A78CFEIteSeq = W78CFEIteSeq;
					AV40GXV2 = (int)(AV40GXV2+1);
				}
				// Same pattern for the SubAdic collection, inserted with cursor 7.
				AV29CFEIteSubAdiSeq = 0;
				AV41GXV3 = 1;
				while ( AV41GXV3 <= AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Subadic.Count )
				{
					AV25SDTDIG033Entrada_Item_SubAdic = ((SdtSDTDIG033Entrada_Dados_Item_SubAdicItem)AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Subadic.Item(AV41GXV3));
					AV29CFEIteSubAdiSeq = (short)(AV29CFEIteSubAdiSeq+1);
					W78CFEIteSeq = A78CFEIteSeq;
					A78CFEIteSeq = AV21CFEIteSeq;
					A97CFEIteSubAdiSeq = AV29CFEIteSubAdiSeq;
					A98CFEIteSubAdiTipo = AV25SDTDIG033Entrada_Item_SubAdic.gxTpr_Cfeitesubaditipo;
					A99CFEIteSubAdiValor = AV25SDTDIG033Entrada_Item_SubAdic.gxTpr_Cfeitesubadivalor;
					/* Using cursor P007R9 */
					pr_default.execute(7, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A97CFEIteSubAdiSeq, A98CFEIteSubAdiTipo, A99CFEIteSubAdiValor});
					pr_default.close(7);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic");
					if ( (pr_default.getStatus(7) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					A78CFEIteSeq = W78CFEIteSeq;
					AV41GXV3 = (int)(AV41GXV3+1);
				}
				// Same pattern for the ItensRetPerc collection with cursor 8. Three of its columns
				// are nullable, and their flags are cleared so the input values are written.
				AV30CFEIteRetPercSeq = 0;
				AV42GXV4 = 1;
				while ( AV42GXV4 <= AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Itensretperc.Count )
				{
					AV26SDTDIG033Entrada_Item_RetPerc = ((SdtSDTDIG033Entrada_Dados_Item_ItensRetPercItem)AV19SDTDIG033Entrada.gxTpr_Dados.gxTpr_Item.gxTpr_Itensretperc.Item(AV42GXV4));
					AV30CFEIteRetPercSeq = (short)(AV30CFEIteRetPercSeq+1);
					W78CFEIteSeq = A78CFEIteSeq;
					A78CFEIteSeq = AV21CFEIteSeq;
					A100CFEIteRetPercSeq = AV30CFEIteRetPercSeq;
					A101CFEIteRetPercCodigo = AV26SDTDIG033Entrada_Item_RetPerc.gxTpr_Cfeiteretperccodigo;
					A936CFEIteRetPercDescricao = AV26SDTDIG033Entrada_Item_RetPerc.gxTpr_Cfeiteretpercdescricao;
					n936CFEIteRetPercDescricao = false;
					A102CFEIteRetPercTaxa = AV26SDTDIG033Entrada_Item_RetPerc.gxTpr_Cfeiteretperctaxa;
					A104CFEIteRetPercValRetencao = AV26SDTDIG033Entrada_Item_RetPerc.gxTpr_Cfeiteretpercvalretencao;
					A103CFEIteRetPercValSujRetencao = AV26SDTDIG033Entrada_Item_RetPerc.gxTpr_Cfeiteretpercvalsujretencao;
					A966CFEIteRetPerc = AV26SDTDIG033Entrada_Item_RetPerc.gxTpr_Cfeiteretperc;
					n966CFEIteRetPerc = false;
					A1527CFEIteRetPercInfoAdicional = AV26SDTDIG033Entrada_Item_RetPerc.gxTpr_Cfeiteretpercinfoadicional;
					n1527CFEIteRetPercInfoAdicional = false;
					/* Using cursor P007R10 */
					pr_default.execute(8, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq, A100CFEIteRetPercSeq, A101CFEIteRetPercCodigo, n936CFEIteRetPercDescricao, A936CFEIteRetPercDescricao, A102CFEIteRetPercTaxa, A103CFEIteRetPercValSujRetencao, A104CFEIteRetPercValRetencao, n966CFEIteRetPerc, A966CFEIteRetPerc, n1527CFEIteRetPercInfoAdicional, A1527CFEIteRetPercInfoAdicional});
					pr_default.close(8);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc");
					if ( (pr_default.getStatus(8) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					A78CFEIteSeq = W78CFEIteSeq;
					AV42GXV4 = (int)(AV42GXV4+1);
				}
				/* Using cursor P007R11 */
				pr_default.execute(9, new Object[] {A80CFEIteAgeResponsavel, A82CFEIteDescricao, A79CFEIteIndFaturacao, A88CFEItePercAdicional, A86CFEItePercDesconto, A84CFEIteUniMedida, A89CFEIteValAdicional, A87CFEIteValDesconto, A81CFEIteNome, A90CFEIteValItem, A83CFEIteQuantidade, n85CFEIteValUnitario, A85CFEIteValUnitario, A573CFEIteOutTaxa, A574CFEIteOutValor, n876CFEIteIMESI, A876CFEIteIMESI, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
				// Cursor 9 has just updated the item row by its full key, with the SET values
				// first and the key last, in the order pdig033__default declares.
				pr_default.close(9);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001Itens");
				A78CFEIteSeq = W78CFEIteSeq;
				// Commits right after the item UPDATE while still inside the loop; cleanup commits
				// again later.
				if ( GXT7R2 == 1 )
				{
					context.CommitDataStores("pdig033",pr_default);
				}
				/* Exiting from a For First loop. */
				break;
			}
			// Closes the select cursor whether or not a row was found, before the not-found
			// handling runs.
			pr_default.close(0);
			// No matching item: pcfe025 supplies the message for 901, pnuc037 turns it into
			// Retorno, and plog001 records it with the input key.
			if ( AV34GXLvl49 == 0 )
			{
				new pcfe025(context ).execute(  901,  0, out  AV13ErrorDsc) ;
				GXt_char1 = AV16Retorno;
				new pnuc037(context ).execute(  AV13ErrorDsc,  3,  "", out  GXt_char1) ;
				AV16Retorno = GXt_char1;
				new plog001(context ).execute(  AV12EmpCodigo,  "",  AV11CFETipo,  AV8CFENumero,  AV10CFESerie,  0,  0,  12,  901,  AV13ErrorDsc,  AV33Pgmname,  1) ;
			}
		}

		/// <summary>
		/// Commits, closes cursors, closes connections only for a standalone instance, then exits.
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores("pdig033",pr_default);
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// The first inner array passed to DataStoreProvider lists the one-element fetch buffers in
		/// the slot order that getResults in pdig033__default fills. The other nine arrays are
		/// empty because cursors 1 to 9 return no rows; there are ten entries, one per cursor.
		/// </summary>
		public override void initialize( )
		{
			AV10CFESerie = "";
			AV13ErrorDsc = "";
			AV33Pgmname = "";
			scmdbuf = "";
			P007R2_A28CFENumero = new int[1] ;
			P007R2_A27CFESerie = new string[] {""} ;
			P007R2_A26CFEtipo = new short[1] ;
			P007R2_A1EmpCodigo = new long[1] ;
			P007R2_A78CFEIteSeq = new short[1] ;
			P007R2_A80CFEIteAgeResponsavel = new string[] {""} ;
			P007R2_A82CFEIteDescricao = new string[] {""} ;
			P007R2_A79CFEIteIndFaturacao = new short[1] ;
			P007R2_A88CFEItePercAdicional = new decimal[1] ;
			P007R2_A86CFEItePercDesconto = new decimal[1] ;
			P007R2_A84CFEIteUniMedida = new string[] {""} ;
			P007R2_A89CFEIteValAdicional = new decimal[1] ;
			P007R2_A87CFEIteValDesconto = new decimal[1] ;
			P007R2_A81CFEIteNome = new string[] {""} ;
			P007R2_A90CFEIteValItem = new decimal[1] ;
			P007R2_A83CFEIteQuantidade = new decimal[1] ;
			P007R2_A85CFEIteValUnitario = new decimal[1] ;
			P007R2_n85CFEIteValUnitario = new bool[] {false} ;
			P007R2_A573CFEIteOutTaxa = new decimal[1] ;
			P007R2_A574CFEIteOutValor = new decimal[1] ;
			P007R2_A876CFEIteIMESI = new decimal[1] ;
			P007R2_n876CFEIteIMESI = new bool[] {false} ;
			A27CFESerie = "";
			A80CFEIteAgeResponsavel = "";
			A82CFEIteDescricao = "";
			A84CFEIteUniMedida = "";
			A81CFEIteNome = "";
			AV23SDTDIG033Entrada_Item_Codi = new SdtSDTDIG033Entrada_Dados_Item_CodiItem(context);
			A93CFEIteCodCodigo = "";
			A92CFEIteCodTpoCodigo = "";
			Gx_emsg = "";
			AV24SDTDIG033Entrada_Item_SubDesc = new SdtSDTDIG033Entrada_Dados_Item_SubDescItem(context);
			AV25SDTDIG033Entrada_Item_SubAdic = new SdtSDTDIG033Entrada_Dados_Item_SubAdicItem(context);
			AV26SDTDIG033Entrada_Item_RetPerc = new SdtSDTDIG033Entrada_Dados_Item_ItensRetPercItem(context);
			A101CFEIteRetPercCodigo = "";
			A936CFEIteRetPercDescricao = "";
			A966CFEIteRetPerc = "";
			A1527CFEIteRetPercInfoAdicional = "";
			GXt_char1 = "";
			pr_default = new DataStoreProvider(context, new pdig033__default(),
				new Object[][] {
					new Object[] {
					P007R2_A28CFENumero, P007R2_A27CFESerie, P007R2_A26CFEtipo, P007R2_A1EmpCodigo, P007R2_A78CFEIteSeq, P007R2_A80CFEIteAgeResponsavel, P007R2_A82CFEIteDescricao, P007R2_A79CFEIteIndFaturacao, P007R2_A88CFEItePercAdicional, P007R2_A86CFEItePercDesconto,
					P007R2_A84CFEIteUniMedida, P007R2_A89CFEIteValAdicional, P007R2_A87CFEIteValDesconto, P007R2_A81CFEIteNome, P007R2_A90CFEIteValItem, P007R2_A83CFEIteQuantidade, P007R2_A85CFEIteValUnitario, P007R2_n85CFEIteValUnitario, P007R2_A573CFEIteOutTaxa, P007R2_A574CFEIteOutValor,
					P007R2_A876CFEIteIMESI, P007R2_n876CFEIteIMESI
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
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV33Pgmname = "PDIG033";
			/* GeneXus formulas. */
			AV33Pgmname = "PDIG033";
			// Clears Gx_err so any error status comes only from this run's inserts.
			context.Gx_err = 0;
		}

		private short AV11CFETipo ;
		/// <summary>
		/// Item sequence requested by the input: it filters the select and is assigned to
		/// A78CFEIteSeq before each child insert.
		/// </summary>
		private short AV21CFEIteSeq ;
		private short AV34GXLvl49 ;
		/// <summary>
		/// 0 until the item's deletes are issued, then 1; it gates the in-loop commit.
		/// </summary>
		private short GXT7R2 ;
		private short A26CFEtipo ;
		private short A78CFEIteSeq ;
		private short A79CFEIteIndFaturacao ;
		/// <summary>
		/// Holds the fetched item sequence while A78CFEIteSeq is switched for each child insert.
		/// </summary>
		private short W78CFEIteSeq ;
		/// <summary>
		/// These per-collection counters start at 0 for the item and supply the child sequence
		/// numbers.
		/// </summary>
		private short AV27CFEIteCodSeq ;
		private short A91CFEIteCodSeq ;
		private short AV28CFEIteSubDescSeq ;
		private short A94CFEIteSubDescSeq ;
		private short A95CFEIteSubDescTipo ;
		private short AV29CFEIteSubAdiSeq ;
		private short A97CFEIteSubAdiSeq ;
		private short A98CFEIteSubAdiTipo ;
		private short AV30CFEIteRetPercSeq ;
		private short A100CFEIteRetPercSeq ;
		private int AV8CFENumero ;
		private int A28CFENumero ;
		/// <summary>
		/// 1-based indexes into the input collections, one per child loop.
		/// </summary>
		private int AV39GXV1 ;
		private int GX_INS145 ;
		private int AV40GXV2 ;
		private int GX_INS146 ;
		private int AV41GXV3 ;
		private int GX_INS147 ;
		private int AV42GXV4 ;
		private int GX_INS148 ;
		private long AV12EmpCodigo ;
		private long A1EmpCodigo ;
		private decimal A88CFEItePercAdicional ;
		private decimal A86CFEItePercDesconto ;
		private decimal A89CFEIteValAdicional ;
		private decimal A87CFEIteValDesconto ;
		private decimal A90CFEIteValItem ;
		private decimal A83CFEIteQuantidade ;
		private decimal A85CFEIteValUnitario ;
		private decimal A573CFEIteOutTaxa ;
		private decimal A574CFEIteOutValor ;
		private decimal A876CFEIteIMESI ;
		private decimal A96CFEIteSubDescValor ;
		private decimal A99CFEIteSubAdiValor ;
		private decimal A102CFEIteRetPercTaxa ;
		private decimal A104CFEIteRetPercValRetencao ;
		private decimal A103CFEIteRetPercValSujRetencao ;
		private string AV33Pgmname ;
		private string scmdbuf ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		private bool returnInSub ;
		private bool n85CFEIteValUnitario ;
		private bool n876CFEIteIMESI ;
		private bool n936CFEIteRetPercDescricao ;
		private bool n966CFEIteRetPerc ;
		private bool n1527CFEIteRetPercInfoAdicional ;
		private string AV16Retorno ;
		private string AV10CFESerie ;
		private string AV13ErrorDsc ;
		private string A27CFESerie ;
		private string A80CFEIteAgeResponsavel ;
		private string A82CFEIteDescricao ;
		private string A84CFEIteUniMedida ;
		private string A81CFEIteNome ;
		private string A93CFEIteCodCodigo ;
		private string A92CFEIteCodTpoCodigo ;
		private string A101CFEIteRetPercCodigo ;
		private string A936CFEIteRetPercDescricao ;
		private string A966CFEIteRetPerc ;
		private string A1527CFEIteRetPercInfoAdicional ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P007R2_A28CFENumero ;
		private string[] P007R2_A27CFESerie ;
		private short[] P007R2_A26CFEtipo ;
		private long[] P007R2_A1EmpCodigo ;
		private short[] P007R2_A78CFEIteSeq ;
		private string[] P007R2_A80CFEIteAgeResponsavel ;
		private string[] P007R2_A82CFEIteDescricao ;
		private short[] P007R2_A79CFEIteIndFaturacao ;
		private decimal[] P007R2_A88CFEItePercAdicional ;
		private decimal[] P007R2_A86CFEItePercDesconto ;
		private string[] P007R2_A84CFEIteUniMedida ;
		private decimal[] P007R2_A89CFEIteValAdicional ;
		private decimal[] P007R2_A87CFEIteValDesconto ;
		private string[] P007R2_A81CFEIteNome ;
		private decimal[] P007R2_A90CFEIteValItem ;
		private decimal[] P007R2_A83CFEIteQuantidade ;
		private decimal[] P007R2_A85CFEIteValUnitario ;
		private bool[] P007R2_n85CFEIteValUnitario ;
		private decimal[] P007R2_A573CFEIteOutTaxa ;
		private decimal[] P007R2_A574CFEIteOutValor ;
		private decimal[] P007R2_A876CFEIteIMESI ;
		private bool[] P007R2_n876CFEIteIMESI ;
		/// <summary>
		/// Receives the out value when executeUdp calls execute.
		/// </summary>
		private string aP1_Retorno ;
		/// <summary>
		/// Input kept for the whole run; S111 reads its item and collections directly rather than
		/// copying them.
		/// </summary>
		private SdtSDTDIG033Entrada AV19SDTDIG033Entrada ;
		private SdtSDTDIG033Entrada_Dados_Item_CodiItem AV23SDTDIG033Entrada_Item_Codi ;
		private SdtSDTDIG033Entrada_Dados_Item_SubDescItem AV24SDTDIG033Entrada_Item_SubDesc ;
		private SdtSDTDIG033Entrada_Dados_Item_SubAdicItem AV25SDTDIG033Entrada_Item_SubAdic ;
		private SdtSDTDIG033Entrada_Dados_Item_ItensRetPercItem AV26SDTDIG033Entrada_Item_RetPerc ;
	}

}
