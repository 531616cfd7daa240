/*
 * Runs three passes over company data in the Default data store, each reading rows through a
 * cursor and running result-less statements on related tables for each row. The company code and
 * RUC used as filters come from AV8VariaveisGlobais, which is filled at the start of
 * ExecutePrivate. execute stores the arguments, calls initialize to build the cursor buffers and
 * provider, then runs ExecutePrivate, which ends in cleanup to commit and close. Values copied
 * from the one-element buffers into the A fields after each read become the parameters of the
 * statements that follow, so each copy must happen before the statements that use it.
 */
using System;
using GeneXus;
using GeneXus.Attributes;
using GeneXus.Utils;
using GeneXus.Geolocation;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Server;
using GeneXus.Server.Client;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	/// <summary>
	/// After each write statement, the table it touched is marked as updated in the smart cache, so
	/// cached reads of that table are not reused.
	/// </summary>
	public class pnuc379 : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry point: builds its own context and loads the data stores itself, and
		/// sets IsMain so cleanup also closes the connections it opened.
		/// </summary>
		public pnuc379( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore( "Logs");
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup commits but leaves the
		/// shared connections open for the caller.
		/// </summary>
		public pnuc379( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore( "Logs");
			dsDefault = context.GetDataStore( "Default");
		}

		/// <summary>
		/// Stores both arguments, then initialize must run before ExecutePrivate because the cursor
		/// buffers and pr_default are created there.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
							 string aP1_EmpRuc )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV10EmpRuc = aP1_EmpRuc;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same arguments but hands control to SubmitImpl instead of calling initialize
		/// and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
									 string aP1_EmpRuc )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV10EmpRuc = aP1_EmpRuc;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// Fills AV8VariaveisGlobais through the ref argument; its company code and RUC are the
			// filters for every cursor and statement below.
			new pnuc004(context ).execute(  2, ref  AV8VariaveisGlobais) ;
			// GXt_boolean1 carries pnuc308's out value, which is then copied into AV11isNuvem.
			GXt_boolean1 = AV11isNuvem;
			new pnuc308(context ).execute( out  GXt_boolean1) ;
			AV11isNuvem = GXt_boolean1;
			/* Using cursor P00Y42 */
			pr_default.execute(0, new Object[] {AV8VariaveisGlobais.gxTpr_Codigoempresa});
			// A cursor status of 101 marks the end of its result set; readNext at the bottom of
			// each loop advances to the next row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A133LotCodigo = P00Y42_A133LotCodigo[0];
				A1EmpCodigo = P00Y42_A1EmpCodigo[0];
				A135LotIDReceptor = P00Y42_A135LotIDReceptor[0];
				A134LotIDRespuesta = P00Y42_A134LotIDRespuesta[0];
				// For each lot row, statement 1 runs on TCFE002CFEs before statement 2 on TCFE002,
				// both keyed by the lot code just read.
				pr_default.execute(1, new Object[] {AV8VariaveisGlobais.gxTpr_Codigoempresa, A133LotCodigo});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("TCFE002CFEs") ;
				// The TCFE002 statement keys by A1EmpCodigo from the row rather than the global
				// company code.
				pr_default.execute(2, new Object[] {A1EmpCodigo, A133LotCodigo});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("TCFE002") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			/* Using cursor P00Y45 */
			pr_default.execute(3, new Object[] {AV8VariaveisGlobais.gxTpr_Codigoempresa});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A28CFENumero = P00Y45_A28CFENumero[0];
				A27CFESerie = P00Y45_A27CFESerie[0];
				A26CFEtipo = P00Y45_A26CFEtipo[0];
				A1EmpCodigo = P00Y45_A1EmpCodigo[0];
				// Per document row, statement 4 runs on TCFE001RetPerc with type, series and
				// number before the item loop opens cursor 5 on the same key.
				pr_default.execute(4, new Object[] {AV8VariaveisGlobais.gxTpr_Codigoempresa, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001RetPerc") ;
				/* Using cursor P00Y47 */
				pr_default.execute(5, new Object[] {AV8VariaveisGlobais.gxTpr_Codigoempresa, A26CFEtipo, A27CFESerie, A28CFENumero});
				// Item loop: for each item sequence, statements 6 to 9 run on the item sub-tables
				// before statement 10 on TCFE001Itens, so a document with two items runs
				// statements 6 to 10 twice.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A78CFEIteSeq = P00Y47_A78CFEIteSeq[0];
					A1EmpCodigo = P00Y47_A1EmpCodigo[0];
					A80CFEIteAgeResponsavel = P00Y47_A80CFEIteAgeResponsavel[0];
					A79CFEIteIndFaturacao = P00Y47_A79CFEIteIndFaturacao[0];
					pr_default.execute(6, new Object[] {AV8VariaveisGlobais.gxTpr_Codigoempresa, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
					pr_default.close(6);
					pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensCodi") ;
					pr_default.execute(7, new Object[] {AV8VariaveisGlobais.gxTpr_Codigoempresa, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
					pr_default.close(7);
					pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc") ;
					pr_default.execute(8, new Object[] {AV8VariaveisGlobais.gxTpr_Codigoempresa, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
					pr_default.close(8);
					pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic") ;
					pr_default.execute(9, new Object[] {AV8VariaveisGlobais.gxTpr_Codigoempresa, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
					pr_default.close(9);
					pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc") ;
					// Keyed by A1EmpCodigo from the item row, not the global company code.
					pr_default.execute(10, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
					pr_default.close(10);
					pr_default.SmartCacheProvider.SetUpdated("TCFE001Itens") ;
					pr_default.readNext(5);
				}
				// Cursor 5 is closed before the document-level statements 11 to 16 run for the
				// same type, series and number.
				pr_default.close(5);
				pr_default.execute(11, new Object[] {AV8VariaveisGlobais.gxTpr_Codigoempresa, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(11);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001SubTot") ;
				pr_default.execute(12, new Object[] {AV8VariaveisGlobais.gxTpr_Codigoempresa, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(12);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001DescAdi") ;
				pr_default.execute(13, new Object[] {AV8VariaveisGlobais.gxTpr_Codigoempresa, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(13);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001MeioPag") ;
				pr_default.execute(14, new Object[] {AV8VariaveisGlobais.gxTpr_Codigoempresa, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(14);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer") ;
				pr_default.execute(15, new Object[] {AV8VariaveisGlobais.gxTpr_Codigoempresa, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(15);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001RetornosDGI") ;
				// Runs last for the document, after every table sharing its key, and uses the
				// document row's A1EmpCodigo.
				pr_default.execute(16, new Object[] {A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(16);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001") ;
				pr_default.readNext(3);
			}
			pr_default.close(3);
			/* Using cursor P00Y422 */
			pr_default.execute(17, new Object[] {AV8VariaveisGlobais.gxTpr_Rucempresa});
			while ( (pr_default.getStatus(17) != 101) )
			{
				A390RptSeq = P00Y422_A390RptSeq[0];
				A389RptDtaAssinatura = P00Y422_A389RptDtaAssinatura[0];
				A388RptRucEmi = P00Y422_A388RptRucEmi[0];
				A391RptQtdComprovantes = P00Y422_A391RptQtdComprovantes[0];
				// n391RptQtdComprovantes is the null flag read alongside A391RptQtdComprovantes.
				n391RptQtdComprovantes = P00Y422_n391RptQtdComprovantes[0];
				A391RptQtdComprovantes = P00Y422_A391RptQtdComprovantes[0];
				n391RptQtdComprovantes = P00Y422_n391RptQtdComprovantes[0];
				/* Using cursor P00Y423 */
				pr_default.execute(18, new Object[] {AV8VariaveisGlobais.gxTpr_Rucempresa, A389RptDtaAssinatura, A390RptSeq});
				while ( (pr_default.getStatus(18) != 101) )
				{
					A394ResTipCFE = P00Y423_A394ResTipCFE[0];
					A388RptRucEmi = P00Y423_A388RptRucEmi[0];
					A396ResCantDocsMay_topeUI = P00Y423_A396ResCantDocsMay_topeUI[0];
					A395ResCantDocsUtil = P00Y423_A395ResCantDocsUtil[0];
					// For each CFE type in the summary, statements 19 to 21 run on the totals,
					// used and voided summary tables.
					pr_default.execute(19, new Object[] {AV8VariaveisGlobais.gxTpr_Rucempresa, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
					pr_default.close(19);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoTotais") ;
					pr_default.execute(20, new Object[] {AV8VariaveisGlobais.gxTpr_Rucempresa, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
					pr_default.close(20);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados") ;
					pr_default.execute(21, new Object[] {AV8VariaveisGlobais.gxTpr_Rucempresa, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
					pr_default.close(21);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados") ;
					pr_default.readNext(18);
				}
				pr_default.close(18);
				pr_default.execute(22, new Object[] {AV8VariaveisGlobais.gxTpr_Rucempresa, A389RptDtaAssinatura, A390RptSeq});
				pr_default.close(22);
				pr_default.SmartCacheProvider.SetUpdated("TRPT001Retornos") ;
				// The TRPT001 statement runs after its summary and return tables and keys by
				// A388RptRucEmi read from the row.
				pr_default.execute(23, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
				pr_default.close(23);
				pr_default.SmartCacheProvider.SetUpdated("TRPT001") ;
				pr_default.readNext(17);
			}
			pr_default.close(17);
			// Reached only after all three cursors close, so every statement run above is
			// committed together in cleanup.
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits before CloseCursors so nothing run through pr_default is left uncommitted
			// when cursors close.
			context.CommitDataStores("pnuc379",pr_default);
			CloseCursors();
			// Only the stand-alone constructor sets IsMain, so connections borrowed from a
			// caller's context stay open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// Each buffer has one slot because the provider writes the current row into slot 0 on
			// every execute and readNext.
			AV8VariaveisGlobais = new SdtVariaveisGlobais(context);
			P00Y42_A133LotCodigo = new long[1] ;
			P00Y42_A1EmpCodigo = new long[1] ;
			P00Y42_A135LotIDReceptor = new long[1] ;
			P00Y42_A134LotIDRespuesta = new long[1] ;
			P00Y45_A28CFENumero = new int[1] ;
			P00Y45_A27CFESerie = new string[] {""} ;
			P00Y45_A26CFEtipo = new short[1] ;
			P00Y45_A1EmpCodigo = new long[1] ;
			A27CFESerie = "";
			P00Y47_A26CFEtipo = new short[1] ;
			P00Y47_A27CFESerie = new string[] {""} ;
			P00Y47_A28CFENumero = new int[1] ;
			P00Y47_A78CFEIteSeq = new short[1] ;
			P00Y47_A1EmpCodigo = new long[1] ;
			P00Y47_A80CFEIteAgeResponsavel = new string[] {""} ;
			P00Y47_A79CFEIteIndFaturacao = new short[1] ;
			A80CFEIteAgeResponsavel = "";
			P00Y422_A390RptSeq = new int[1] ;
			P00Y422_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00Y422_A388RptRucEmi = new string[] {""} ;
			P00Y422_A391RptQtdComprovantes = new long[1] ;
			P00Y422_n391RptQtdComprovantes = new bool[] {false} ;
			A389RptDtaAssinatura = DateTime.MinValue;
			A388RptRucEmi = "";
			P00Y423_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P00Y423_A390RptSeq = new int[1] ;
			P00Y423_A394ResTipCFE = new short[1] ;
			P00Y423_A388RptRucEmi = new string[] {""} ;
			P00Y423_A396ResCantDocsMay_topeUI = new long[1] ;
			P00Y423_A395ResCantDocsUtil = new long[1] ;
			// The position of each inner array is the cursor number passed to execute: index 0
			// holds the P00Y42 buffers, 3 the P00Y45, 5 the P00Y47, 17 the P00Y422 and 18 the
			// P00Y423; the empty arrays belong to statements that return no columns.
			pr_default = new DataStoreProvider(context, new pnuc379__default(),
				new Object[][] {
					new Object[] {
					P00Y42_A133LotCodigo, P00Y42_A1EmpCodigo, P00Y42_A135LotIDReceptor, P00Y42_A134LotIDRespuesta
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00Y45_A28CFENumero, P00Y45_A27CFESerie, P00Y45_A26CFEtipo, P00Y45_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P00Y47_A26CFEtipo, P00Y47_A27CFESerie, P00Y47_A28CFENumero, P00Y47_A78CFEIteSeq, P00Y47_A1EmpCodigo, P00Y47_A80CFEIteAgeResponsavel, P00Y47_A79CFEIteIndFaturacao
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
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00Y422_A390RptSeq, P00Y422_A389RptDtaAssinatura, P00Y422_A388RptRucEmi, P00Y422_A391RptQtdComprovantes, P00Y422_n391RptQtdComprovantes
					}
					, new Object[] {
					P00Y423_A389RptDtaAssinatura, P00Y423_A390RptSeq, P00Y423_A394ResTipCFE, P00Y423_A388RptRucEmi, P00Y423_A396ResCantDocsMay_topeUI, P00Y423_A395ResCantDocsUtil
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
		}

		/// <summary>
		/// A fields hold the current row's columns and are reused as statement parameters;
		/// A26CFEtipo, A27CFESerie and A28CFENumero together key every document-level statement.
		/// </summary>
		private short A26CFEtipo ;
		private short A78CFEIteSeq ;
		private short A79CFEIteIndFaturacao ;
		private short A394ResTipCFE ;
		private int A28CFENumero ;
		private int A390RptSeq ;
		private long AV9EmpCodigo ;
		private long A133LotCodigo ;
		private long A1EmpCodigo ;
		private long A135LotIDReceptor ;
		private long A134LotIDRespuesta ;
		private long A391RptQtdComprovantes ;
		private long A396ResCantDocsMay_topeUI ;
		private long A395ResCantDocsUtil ;
		/// <summary>
		/// AV9EmpCodigo and AV10EmpRuc hold the arguments given to execute or executeSubmit.
		/// </summary>
		private string AV10EmpRuc ;
		private string A388RptRucEmi ;
		private DateTime A389RptDtaAssinatura ;
		private bool AV11isNuvem ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// True when the last row read had no value for A391RptQtdComprovantes.
		/// </summary>
		private bool n391RptQtdComprovantes ;
		private string A27CFESerie ;
		private string A80CFEIteAgeResponsavel ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Filled by pnuc004; its Codigoempresa and Rucempresa properties filter every cursor in
		/// ExecutePrivate.
		/// </summary>
		private SdtVariaveisGlobais AV8VariaveisGlobais ;
		/// <summary>
		/// Created in initialize, committed and closed in cleanup.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Row buffers the provider fills in place; each prefix matches the cursor it belongs to.
		/// </summary>
		private long[] P00Y42_A133LotCodigo ;
		private long[] P00Y42_A1EmpCodigo ;
		private long[] P00Y42_A135LotIDReceptor ;
		private long[] P00Y42_A134LotIDRespuesta ;
		private int[] P00Y45_A28CFENumero ;
		private string[] P00Y45_A27CFESerie ;
		private short[] P00Y45_A26CFEtipo ;
		private long[] P00Y45_A1EmpCodigo ;
		private short[] P00Y47_A26CFEtipo ;
		private string[] P00Y47_A27CFESerie ;
		private int[] P00Y47_A28CFENumero ;
		private short[] P00Y47_A78CFEIteSeq ;
		private long[] P00Y47_A1EmpCodigo ;
		private string[] P00Y47_A80CFEIteAgeResponsavel ;
		private short[] P00Y47_A79CFEIteIndFaturacao ;
		private int[] P00Y422_A390RptSeq ;
		private DateTime[] P00Y422_A389RptDtaAssinatura ;
		private string[] P00Y422_A388RptRucEmi ;
		private long[] P00Y422_A391RptQtdComprovantes ;
		private bool[] P00Y422_n391RptQtdComprovantes ;
		private DateTime[] P00Y423_A389RptDtaAssinatura ;
		private int[] P00Y423_A390RptSeq ;
		private short[] P00Y423_A394ResTipCFE ;
		private string[] P00Y423_A388RptRucEmi ;
		private long[] P00Y423_A396ResCantDocsMay_topeUI ;
		private long[] P00Y423_A395ResCantDocsUtil ;
	}
}
