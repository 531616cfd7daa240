/*
 * Purges the records tied to one company, identified by a numeric code and a RUC string, from a
 * SQL Server database, and deletes the storage files referenced by its TNUC009 rows. pnuc072 first
 * resolves the RUC from TNUC010 when the caller leaves it blank. It then walks a fixed sequence of
 * parent tables with update-locked SELECT cursors and, for each parent row, runs DELETE cursors
 * from the deepest detail tables up to the parent itself. pnuc072__default holds the SQL text,
 * parameter layouts and result-column mappings, addressed by the same slot numbers that
 * ExecutePrivate and S111 pass to pr_default. Each DELETE is followed by a smart-cache SetUpdated
 * call for its table, and cleanup commits the work at the end.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Mail.Message;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Web.Services;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Db;
using GeneXus.Storage;


namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object that carries the whole purge: the two inputs, the per-row column copies
	/// named A followed by a number, the one-element result buffers named P008X, and the data-store
	/// provider that runs the cursors. ExecutePrivate works on fields rather than locals, so S111
	/// sees the values that the calling loop copied into the AV fields just before the call.
	/// </summary>
	public class pnuc072 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context, loads the data stores into it and
		/// marks the instance as main, which makes cleanup close the connections when the procedure
		/// ends.
		/// </summary>
		public pnuc072( )
		{
			context = (IGxContext) new GxContext() ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards =  context.GetDataStore("Dashboards");
			dsLogs =  context.GetDataStore("Logs");
			dsDefault =  context.GetDataStore("Default");
			// IsMain is true only here, where this instance created the context, so only this path
			// closes connections in cleanup.
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for use inside another program: it shares the caller's context, and with
		/// IsMain false cleanup commits but leaves the caller's connections open for further work.
		/// </summary>
		public pnuc072( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards =  context.GetDataStore("Dashboards");
			dsLogs =  context.GetDataStore("Logs");
			dsDefault =  context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point. The RUC is both input and output: a value that is not blank is
		/// used as is by every RUC-keyed cursor, a blank one is replaced by the RUC stored in
		/// TNUC010 for the code, and the value that was used is written back to the caller.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
                           ref string aP1_EmpRuc )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9EmpRuc = aP1_EmpRuc;
			// initialize must run before ExecutePrivate because it allocates the result buffers
			// and creates pr_default, which every cursor call goes through.
			initialize();
			ExecutePrivate();
			// Copies back the RUC, which differs from the input only when the caller passed a
			// blank value and TNUC010 had a row for the code.
			aP1_EmpRuc=this.AV9EmpRuc;
		}

		/// <summary>
		/// Function-style wrapper returning the RUC used. It passes the aP1_EmpRuc field as the ref
		/// argument, so the input RUC is whatever that field holds; the write-back in execute
		/// stores the result in that field, and a second call on the same instance starts from the
		/// previous result.
		/// </summary>
		public string executeUdp( long aP0_EmpCodigo )
		{
			execute(aP0_EmpCodigo, ref aP1_EmpRuc);
			return AV9EmpRuc ;
		}

		/// <summary>
		/// Submit variant: it stores both inputs and hands control to SubmitImpl from the base
		/// class without calling initialize or ExecutePrivate itself; the write-back then copies
		/// whatever AV9EmpRuc holds when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
                                 ref string aP1_EmpRuc )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9EmpRuc = aP1_EmpRuc;
			SubmitImpl();
			aP1_EmpRuc=this.AV9EmpRuc;
		}

		/// <summary>
		/// Runs the purge in a fixed order: resolve the RUC, clear TNUC029 and TNUC039 by RUC, then
		/// each parent family in turn (TCFE001, TCBD001 with TCBD003, TENT001, TCFE002, TRPT001,
		/// TCAE001) from detail rows up, then the company rows in TNUC010 and TNUC017, the TNUC009
		/// entries with their stored files, and TNUC021. Each SELECT loop ends when getStatus
		/// returns 101, and every inner cursor is closed before its outer cursor's readNext.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			 // pnuc308 returns its value through an out argument, so it goes through the
			 // GXt_boolean1 temporary and is then copied into AV20isNuvem.
			 GXt_boolean1 = AV20isNuvem;
			 new pnuc308(context ).execute( out  GXt_boolean1) ;
			 AV20isNuvem = GXt_boolean1;
			/* Using cursor P008X2 */
			pr_default.execute(0, new Object[] {AV8EmpCodigo});
			// Only the first TNUC010 row for the code is used, because the loop breaks after one
			// pass; when no row exists the body never runs and the RUC stays exactly as the caller
			// passed it.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P008X2_A1EmpCodigo[0] ;
				n1EmpCodigo = P008X2_n1EmpCodigo[0] ;
				A156EmpRuc = P008X2_A156EmpRuc[0] ;
				// RTrim makes a RUC of only spaces count as blank: a caller value of three spaces
				// is replaced by the stored RUC, while any other non-blank value takes precedence
				// over the table.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9EmpRuc)) )
				{
					AV9EmpRuc = A156EmpRuc;
				}
				break;
			}
			// Cursor 0 is closed before the deletions, which all depend on the RUC resolved in the
			// loop above.
			pr_default.close(0);
			// pnuc245 runs with the arguments 2, an empty string and the company code, after the
			// RUC is resolved and before any table is cleared.
			new pnuc245(context ).execute(  2, "",  AV8EmpCodigo) ;
			/* Using cursor P008X5 */
			pr_default.execute(1, new Object[] {AV9EmpRuc});
			// Slots 1 and 2 are plain DELETE statements keyed by the RUC, so each runs once and is
			// closed straight away with no row loop.
			pr_default.close(1);
			// SetUpdated marks TNUC029 as changed in the smart cache after the delete; each DELETE
			// and UPDATE below is followed by the same call naming its own table.
			pr_default.SmartCacheProvider.SetUpdated("TNUC029") ;
			/* Using cursor P008X7 */
			pr_default.execute(2, new Object[] {AV9EmpRuc});
			pr_default.close(2);
			// TNUC039 is cleared in the same way, matched on its own RUC column IucEmpRucEmi
			// rather than on the company code.
			pr_default.SmartCacheProvider.SetUpdated("TNUC039") ;
			/* Using cursor P008X20 */
			pr_default.execute(3, new Object[] {AV8EmpCodigo});
			// Cursor 3 walks the TCFE001 documents of the company in key order. Its columns arrive
			// in the P008X5 arrays because initialize binds those arrays to slot 3; the array
			// prefix does not match the cursor name in the comment above, and the same offset
			// holds for the other SELECT slots.
			while ( (pr_default.getStatus(3) != 101) )
			{
				// The type, series and number copied here, with the company code, form the
				// four-part key that every TCFE001 child delete below filters on.
				A499CFENumReferencia = P008X5_A499CFENumReferencia[0] ;
				A446CFEEmpRuc = P008X5_A446CFEEmpRuc[0] ;
				A28CFENumero = P008X5_A28CFENumero[0] ;
				A27CFESerie = P008X5_A27CFESerie[0] ;
				A26CFEtipo = P008X5_A26CFEtipo[0] ;
				A1EmpCodigo = P008X5_A1EmpCodigo[0] ;
				// n1EmpCodigo comes from P008X5_n1EmpCodigo, which is not among slot 3's bound
				// buffers, so it keeps the false set in initialize. The DELETE calls pass it first
				// because @EmpCodigo is declared Nullable for these slots, and it pairs with that
				// parameter ahead of the code value.
				n1EmpCodigo = P008X5_n1EmpCodigo[0] ;
				A29CFEStatus = P008X5_A29CFEStatus[0] ;
				/* Using cursor P008X22 */
				pr_default.execute(4, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001RetPerc") ;
				/* Using cursor P008X36 */
				pr_default.execute(5, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				// Cursor 5 lists the items of the current document. For each item the four
				// item-level detail tables are cleared before the TCFE001Itens row itself, which
				// is deleted while cursor 5 is still positioned on it.
				while ( (pr_default.getStatus(5) != 101) )
				{
					// Only the item sequence is copied; the other key parts still hold the values
					// of the current document taken from cursor 3.
					A78CFEIteSeq = P008X7_A78CFEIteSeq[0] ;
					/* Using cursor P008X38 */
					pr_default.execute(6, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
					pr_default.close(6);
					pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensCodi") ;
					/* Using cursor P008X50 */
					pr_default.execute(7, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
					pr_default.close(7);
					pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubDesc") ;
					/* Using cursor P008X54 */
					pr_default.execute(8, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
					pr_default.close(8);
					pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensSubAdic") ;
					/* Using cursor P008X55 */
					pr_default.execute(9, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
					pr_default.close(9);
					pr_default.SmartCacheProvider.SetUpdated("TCFE001ItensItensRetPerc") ;
					/* Using cursor P008X62 */
					pr_default.execute(10, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero, A78CFEIteSeq});
					pr_default.close(10);
					pr_default.SmartCacheProvider.SetUpdated("TCFE001Itens") ;
					// The item cursor advances only after all five deletes for the current item
					// have run, so each item gets the complete set.
					pr_default.readNext(5);
				}
				// The item cursor is closed before the document-level deletes and before cursor 3
				// advances, so slot 5 can be executed afresh for the next document.
				pr_default.close(5);
				/* Using cursor P008X63 */
				pr_default.execute(11, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(11);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001SubTot") ;
				/* Using cursor P008X69 */
				pr_default.execute(12, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(12);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001DescAdi") ;
				/* Using cursor P008X70 */
				pr_default.execute(13, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(13);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001MeioPag") ;
				/* Using cursor P008X73 */
				pr_default.execute(14, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(14);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001Refer") ;
				/* Using cursor P008X75 */
				pr_default.execute(15, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(15);
				pr_default.SmartCacheProvider.SetUpdated("TCFE001RetornosDGI") ;
				// When CFENumReferencia is non-zero, TCFE005 rows with that value as CFENumero,
				// with the document's CFEEmpRuc and with CFEStatus 2 get CFEStatus 0 before the
				// document is removed; zero skips the update. For example, reference 57 on a
				// document whose CFEEmpRuc is R resets only the TCFE005 rows of R, number 57 and
				// status 2.
				if ( ! (0==A499CFENumReferencia) )
				{
					/* Using cursor P008X77 */
					pr_default.execute(16, new Object[] {A446CFEEmpRuc, A499CFENumReferencia});
					pr_default.close(16);
					pr_default.SmartCacheProvider.SetUpdated("TCFE005") ;
				}
				/* Using cursor P008X79 */
				pr_default.execute(17, new Object[] {n1EmpCodigo, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
				pr_default.close(17);
				// The TCFE001 row goes last, after every table that shares its four-part key has
				// been cleared for this document.
				pr_default.SmartCacheProvider.SetUpdated("TCFE001") ;
				// readNext moves cursor 3 past the row that was just deleted to the next document
				// of the company.
				pr_default.readNext(3);
			}
			pr_default.close(3);
			/* Using cursor P008X81 */
			pr_default.execute(18, new Object[] {AV8EmpCodigo});
			// Cursor 18 repeats the TCFE001 pattern for TCBD001, keyed by CBDEmpCodigo and the
			// CBD-prefixed document key. Its parameters are not nullable, so no null flag precedes
			// the code in these argument arrays.
			while ( (pr_default.getStatus(18) != 101) )
			{
				// The status and its null flag are read from the row; the flag comes from wasNull
				// in getResults case 18.
				A578CBDCFENumero = P008X20_A578CBDCFENumero[0] ;
				A577CBDCFESerie = P008X20_A577CBDCFESerie[0] ;
				A576CBDCFEtipo = P008X20_A576CBDCFEtipo[0] ;
				A575CBDEmpCodigo = P008X20_A575CBDEmpCodigo[0] ;
				A581CBDCFEStatus = P008X20_A581CBDCFEStatus[0] ;
				n581CBDCFEStatus = P008X20_n581CBDCFEStatus[0] ;
				/* Using cursor P008X83 */
				pr_default.execute(19, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(19);
				pr_default.SmartCacheProvider.SetUpdated("TCBD001RetPerc") ;
				/* Using cursor P008X85 */
				pr_default.execute(20, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				// Cursor 20 walks the TCBD001Itens rows of the current document; as with TCFE001,
				// four item detail tables are cleared before each item row is deleted under the
				// open cursor.
				while ( (pr_default.getStatus(20) != 101) )
				{
					// Only the item sequence changes per pass; the document key stays the one
					// copied from cursor 18.
					A643CBDCFEIteSeq = P008X22_A643CBDCFEIteSeq[0] ;
					/* Using cursor P008X87 */
					pr_default.execute(21, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A643CBDCFEIteSeq});
					pr_default.close(21);
					pr_default.SmartCacheProvider.SetUpdated("TCBD001ItensCodi") ;
					/* Using cursor P008X89 */
					pr_default.execute(22, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A643CBDCFEIteSeq});
					pr_default.close(22);
					pr_default.SmartCacheProvider.SetUpdated("TCBD001ItensSubDesc") ;
					/* Using cursor P008X91 */
					pr_default.execute(23, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A643CBDCFEIteSeq});
					pr_default.close(23);
					pr_default.SmartCacheProvider.SetUpdated("TCBD001ItensSubAdic") ;
					/* Using cursor P008X93 */
					pr_default.execute(24, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A643CBDCFEIteSeq});
					pr_default.close(24);
					pr_default.SmartCacheProvider.SetUpdated("TCBD001ItensItensRetPerc") ;
					/* Using cursor P008X95 */
					pr_default.execute(25, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero, A643CBDCFEIteSeq});
					pr_default.close(25);
					pr_default.SmartCacheProvider.SetUpdated("TCBD001Itens") ;
					pr_default.readNext(20);
				}
				// The item cursor is closed before the document-level deletes so slot 20 can be
				// reopened for the next document.
				pr_default.close(20);
				/* Using cursor P008X97 */
				pr_default.execute(26, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(26);
				pr_default.SmartCacheProvider.SetUpdated("TCBD001SubTot") ;
				/* Using cursor P008X99 */
				pr_default.execute(27, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(27);
				pr_default.SmartCacheProvider.SetUpdated("TCBD001DescAdi") ;
				/* Using cursor P008X101 */
				pr_default.execute(28, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(28);
				pr_default.SmartCacheProvider.SetUpdated("TCBD001MeioPag") ;
				/* Using cursor P008X103 */
				pr_default.execute(29, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(29);
				pr_default.SmartCacheProvider.SetUpdated("TCBD001Refer") ;
				/* Using cursor P008X105 */
				pr_default.execute(30, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(30);
				pr_default.SmartCacheProvider.SetUpdated("TCBD001MensajesDGI") ;
				/* Using cursor P008X107 */
				pr_default.execute(31, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(31);
				pr_default.SmartCacheProvider.SetUpdated("TCBD001MensajesDorraVia") ;
				/* Using cursor P008X109 */
				pr_default.execute(32, new Object[] {A575CBDEmpCodigo, A576CBDCFEtipo, A577CBDCFESerie, A578CBDCFENumero});
				pr_default.close(32);
				// Besides the detail tables shared with TCFE001, TCBD001 also has MensajesDGI and
				// MensajesDorraVia children; both are removed before this final delete of the
				// TCBD001 row.
				pr_default.SmartCacheProvider.SetUpdated("TCBD001") ;
				pr_default.readNext(18);
			}
			pr_default.close(18);
			/* Using cursor P008X111 */
			pr_default.execute(33, new Object[] {AV8EmpCodigo});
			// TCBD003 is cleared in one statement by company code, after the TCBD001 loop has
			// finished.
			pr_default.close(33);
			pr_default.SmartCacheProvider.SetUpdated("TCBD003") ;
			/* Using cursor P008X113 */
			pr_default.execute(34, new Object[] {AV9EmpRuc});
			// Cursor 34 switches the key to the RUC: TENT001 rows are found by EmpRuc, and their
			// five-part key of EmpRuc, EntRutEmi, EntTipo, EntSerie and EntNumero drives every
			// child delete in this loop.
			while ( (pr_default.getStatus(34) != 101) )
			{
				A286EntNumero = P008X36_A286EntNumero[0] ;
				A285EntSerie = P008X36_A285EntSerie[0] ;
				A284EntTipo = P008X36_A284EntTipo[0] ;
				A282EntRutEmi = P008X36_A282EntRutEmi[0] ;
				// A156EmpRuc is overwritten here with the row's EmpRuc; it held the TNUC010 RUC
				// earlier, but that value has already been copied into AV9EmpRuc where needed.
				A156EmpRuc = P008X36_A156EmpRuc[0] ;
				A932EntEstRespuesta = P008X36_A932EntEstRespuesta[0] ;
				// The response-state null flag is filled from wasNull in getResults case 34.
				n932EntEstRespuesta = P008X36_n932EntEstRespuesta[0] ;
				/* Using cursor P008X115 */
				pr_default.execute(35, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(35);
				pr_default.SmartCacheProvider.SetUpdated("TENT001RetencionesPercepciones") ;
				/* Using cursor P008X117 */
				pr_default.execute(36, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				// Cursor 36 walks TENT001Items for the current document; each item's four detail
				// tables are removed before the item row, which is deleted under the open cursor.
				while ( (pr_default.getStatus(36) != 101) )
				{
					A342EntIteSecuencial = P008X38_A342EntIteSecuencial[0] ;
					/* Using cursor P008X119 */
					pr_default.execute(37, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					pr_default.close(37);
					pr_default.SmartCacheProvider.SetUpdated("TENT001ItemsCodigos") ;
					/* Using cursor P008X121 */
					pr_default.execute(38, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					pr_default.close(38);
					pr_default.SmartCacheProvider.SetUpdated("TENT001ItemsSubDescuentos") ;
					/* Using cursor P008X123 */
					pr_default.execute(39, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					pr_default.close(39);
					pr_default.SmartCacheProvider.SetUpdated("TENT001ItemsSubRecargos") ;
					/* Using cursor P008X125 */
					pr_default.execute(40, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					pr_default.close(40);
					pr_default.SmartCacheProvider.SetUpdated("TENT001ItemsRetencionesPercepc") ;
					/* Using cursor P008X127 */
					pr_default.execute(41, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero, A342EntIteSecuencial});
					pr_default.close(41);
					pr_default.SmartCacheProvider.SetUpdated("TENT001Items") ;
					pr_default.readNext(36);
				}
				// The item cursor is closed before the document-level deletes so it can be
				// reopened with the next document's key.
				pr_default.close(36);
				/* Using cursor P008X129 */
				pr_default.execute(42, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(42);
				pr_default.SmartCacheProvider.SetUpdated("TENT001Subtotales") ;
				/* Using cursor P008X131 */
				pr_default.execute(43, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(43);
				pr_default.SmartCacheProvider.SetUpdated("TENT001DescuentosRecargos") ;
				/* Using cursor P008X133 */
				pr_default.execute(44, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(44);
				pr_default.SmartCacheProvider.SetUpdated("TENT001MediosPago") ;
				/* Using cursor P008X135 */
				pr_default.execute(45, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(45);
				pr_default.SmartCacheProvider.SetUpdated("TENT001Referencias") ;
				/* Using cursor P008X137 */
				pr_default.execute(46, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(46);
				pr_default.SmartCacheProvider.SetUpdated("TENT001Retornos") ;
				/* Using cursor P008X139 */
				pr_default.execute(47, new Object[] {A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(47);
				// The TENT001 row is deleted only after its subtotal, discount, payment, reference
				// and return tables are cleared for the same five-part key.
				pr_default.SmartCacheProvider.SetUpdated("TENT001") ;
				pr_default.readNext(34);
			}
			pr_default.close(34);
			/* Using cursor P008X141 */
			pr_default.execute(48, new Object[] {AV8EmpCodigo});
			// Cursor 48 walks the TCFE002 rows of the company; each LotCodigo loses its CFEs and
			// Retornos rows before the TCFE002 row itself.
			while ( (pr_default.getStatus(48) != 101) )
			{
				A133LotCodigo = P008X50_A133LotCodigo[0] ;
				A1EmpCodigo = P008X50_A1EmpCodigo[0] ;
				// As with cursor 3, slot 48 binds only two arrays, so this null flag keeps its
				// initial false and the code is sent as non-null to the Nullable @EmpCodigo
				// parameter.
				n1EmpCodigo = P008X50_n1EmpCodigo[0] ;
				/* Using cursor P008X143 */
				pr_default.execute(49, new Object[] {n1EmpCodigo, A1EmpCodigo, A133LotCodigo});
				pr_default.close(49);
				pr_default.SmartCacheProvider.SetUpdated("TCFE002CFEs") ;
				/* Using cursor P008X145 */
				pr_default.execute(50, new Object[] {n1EmpCodigo, A1EmpCodigo, A133LotCodigo});
				pr_default.close(50);
				pr_default.SmartCacheProvider.SetUpdated("TCFE002Retornos") ;
				/* Using cursor P008X147 */
				pr_default.execute(51, new Object[] {n1EmpCodigo, A1EmpCodigo, A133LotCodigo});
				pr_default.close(51);
				// The TCFE002 row is removed last, after both of its child tables for the same
				// code and batch.
				pr_default.SmartCacheProvider.SetUpdated("TCFE002") ;
				pr_default.readNext(48);
			}
			pr_default.close(48);
			/* Using cursor P008X149 */
			pr_default.execute(52, new Object[] {AV9EmpRuc});
			// Cursor 52 walks TRPT001 rows whose RptRucEmi equals the RUC; the three-part key of
			// RptRucEmi, RptDtaAssinatura and RptSeq drives the deletes below.
			while ( (pr_default.getStatus(52) != 101) )
			{
				// The key values are sent back unchanged as parameters, with RptDtaAssinatura read
				// by getGXDateTime and bound as a DateTime parameter.
				A390RptSeq = P008X54_A390RptSeq[0] ;
				A389RptDtaAssinatura = P008X54_A389RptDtaAssinatura[0] ;
				A388RptRucEmi = P008X54_A388RptRucEmi[0] ;
				A393RptStatus = P008X54_A393RptStatus[0] ;
				/* Using cursor P008X151 */
				pr_default.execute(53, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
				// The four summary tables are cleared per ResTipCFE. The TRPT001Resumo row
				// itself is deleted while this cursor reads that table.
				while ( (pr_default.getStatus(53) != 101) )
				{
					// ResTipCFE completes the four-part key used by the summary deletes for this
					// TRPT001 row.
					A394ResTipCFE = P008X55_A394ResTipCFE[0] ;
					/* Using cursor P008X153 */
					pr_default.execute(54, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
					pr_default.close(54);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoTotais") ;
					/* Using cursor P008X155 */
					pr_default.execute(55, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
					pr_default.close(55);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoUtilizados") ;
					/* Using cursor P008X157 */
					pr_default.execute(56, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
					pr_default.close(56);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001ResumoAnulados") ;
					/* Using cursor P008X159 */
					pr_default.execute(57, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq, A394ResTipCFE});
					pr_default.close(57);
					pr_default.SmartCacheProvider.SetUpdated("TRPT001Resumo") ;
					pr_default.readNext(53);
				}
				// With all summary rows for this key gone, the Retornos rows and the TRPT001 row
				// are deleted using the three-part key.
				pr_default.close(53);
				/* Using cursor P008X161 */
				pr_default.execute(58, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
				pr_default.close(58);
				pr_default.SmartCacheProvider.SetUpdated("TRPT001Retornos") ;
				/* Using cursor P008X163 */
				pr_default.execute(59, new Object[] {A388RptRucEmi, A389RptDtaAssinatura, A390RptSeq});
				pr_default.close(59);
				pr_default.SmartCacheProvider.SetUpdated("TRPT001") ;
				pr_default.readNext(52);
			}
			pr_default.close(52);
			/* Using cursor P008X165 */
			pr_default.execute(60, new Object[] {AV9EmpRuc});
			// Cursor 60 walks TCAE001 rows whose CAERuc is the RUC; their single CAESeq key drives
			// the child deletes.
			while ( (pr_default.getStatus(60) != 101) )
			{
				A30CAESeq = P008X62_A30CAESeq[0] ;
				A469CAERuc = P008X62_A469CAERuc[0] ;
				A149CAESerie = P008X62_A149CAESerie[0] ;
				A148CAEId = P008X62_A148CAEId[0] ;
				/* Using cursor P008X167 */
				pr_default.execute(61, new Object[] {A30CAESeq});
				// Cursor 61 lists the TCAE001RangosSucursales rows of the CAESeq. For each
				// FxaCodigo, both that range row and the TCAE001Empresas rows with the same CAESeq
				// and FxaCodigo are deleted, so TCAE001Empresas rows whose FxaCodigo has no range
				// row are not removed by this loop.
				while ( (pr_default.getStatus(61) != 101) )
				{
					// FxaCodigo is the second key part for the two deletes below; the other two
					// columns are copied from the row as well.
					A523FxaCodigo = P008X63_A523FxaCodigo[0] ;
					A904EmpCAEProxNumUtilizar = P008X63_A904EmpCAEProxNumUtilizar[0] ;
					A525FxaApelido = P008X63_A525FxaApelido[0] ;
					/* Using cursor P008X169 */
					pr_default.execute(62, new Object[] {A30CAESeq, A523FxaCodigo});
					pr_default.close(62);
					pr_default.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales") ;
					/* Using cursor P008X171 */
					pr_default.execute(63, new Object[] {A30CAESeq, A523FxaCodigo});
					pr_default.close(63);
					pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
					pr_default.readNext(61);
				}
				// The ranges cursor is closed before the TCAE001 delete and before cursor 60
				// advances to the next CAESeq.
				pr_default.close(61);
				/* Using cursor P008X173 */
				pr_default.execute(64, new Object[] {A30CAESeq});
				pr_default.close(64);
				// TCAE001 is deleted by CAESeq alone once its ranges have been processed.
				pr_default.SmartCacheProvider.SetUpdated("TCAE001") ;
				pr_default.readNext(60);
			}
			pr_default.close(60);
			/* Using cursor P008X175 */
			pr_default.execute(65, new Object[] {AV8EmpCodigo, AV9EmpRuc});
			// TNUC010 and TNUC017 rows are deleted when they match either the code or the RUC. For
			// example, code 10 with RUC R also removes a TNUC010 row that has code 11 and RUC R.
			pr_default.close(65);
			pr_default.SmartCacheProvider.SetUpdated("TNUC010") ;
			/* Using cursor P008X177 */
			pr_default.execute(66, new Object[] {AV8EmpCodigo, AV9EmpRuc});
			pr_default.close(66);
			pr_default.SmartCacheProvider.SetUpdated("TNUC017") ;
			/* Using cursor P008X179 */
			pr_default.execute(67, new Object[] {AV8EmpCodigo});
			// Cursor 67 walks TNUC009 rows of the company code. Each row's code and storage
			// location are copied into AV fields, the hand-off to S111, which deletes the stored
			// file and database rows for that code while this cursor stays open on the same table.
			while ( (pr_default.getStatus(67) != 101) )
			{
				A194RepTipo = P008X69_A194RepTipo[0] ;
				A1EmpCodigo = P008X69_A1EmpCodigo[0] ;
				n1EmpCodigo = P008X69_n1EmpCodigo[0] ;
				A193RepCodigo = P008X69_A193RepCodigo[0] ;
				A1870RepBucketName = P008X69_A1870RepBucketName[0] ;
				n1870RepBucketName = P008X69_n1870RepBucketName[0] ;
				A1872RepFilenameStorage = P008X69_A1872RepFilenameStorage[0] ;
				n1872RepFilenameStorage = P008X69_n1872RepFilenameStorage[0] ;
				A1871RepPathNameStorage = P008X69_A1871RepPathNameStorage[0] ;
				n1871RepPathNameStorage = P008X69_n1871RepPathNameStorage[0] ;
				// AV19AuxRepCodigo is the key S111 uses for both of its cursors; the bucket and
				// filename decide whether it calls the storage deletion, and the path is passed
				// along.
				AV19AuxRepCodigo = A193RepCodigo;
				AV14RepBucketName = A1870RepBucketName;
				AV15RepFilenameStorage = A1872RepFilenameStorage;
				AV16RepPathNameStorage = A1871RepPathNameStorage;
				S111 ();
				// If S111 leaves returnInSub set, the cursor is closed and cleanup runs before the
				// early return, so the commit and connection handling still take place.
				if ( returnInSub )
				{
					pr_default.close(67);
					this.cleanup();
					return;
				}
				pr_default.readNext(67);
			}
			pr_default.close(67);
			/* Using cursor P008X181 */
			pr_default.execute(68, new Object[] {AV9EmpRuc});
			// Cursor 68 repeats the pass for TNUC009 rows linked by RepEmpRuc instead of the code.
			// A row matching both keys that survived the first pass is visited again here, and
			// S111 runs for it a second time.
			while ( (pr_default.getStatus(68) != 101) )
			{
				A194RepTipo = P008X70_A194RepTipo[0] ;
				A933RepEmpRuc = P008X70_A933RepEmpRuc[0] ;
				n933RepEmpRuc = P008X70_n933RepEmpRuc[0] ;
				A193RepCodigo = P008X70_A193RepCodigo[0] ;
				A1870RepBucketName = P008X70_A1870RepBucketName[0] ;
				n1870RepBucketName = P008X70_n1870RepBucketName[0] ;
				A1872RepFilenameStorage = P008X70_A1872RepFilenameStorage[0] ;
				n1872RepFilenameStorage = P008X70_n1872RepFilenameStorage[0] ;
				A1871RepPathNameStorage = P008X70_A1871RepPathNameStorage[0] ;
				n1871RepPathNameStorage = P008X70_n1871RepPathNameStorage[0] ;
				AV19AuxRepCodigo = A193RepCodigo;
				AV14RepBucketName = A1870RepBucketName;
				AV15RepFilenameStorage = A1872RepFilenameStorage;
				AV16RepPathNameStorage = A1871RepPathNameStorage;
				// S111 is called with the AV fields just set from this row, exactly as in the pass
				// over cursor 67.
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(68);
					this.cleanup();
					return;
				}
				pr_default.readNext(68);
			}
			pr_default.close(68);
			/* Using cursor P008X183 */
			pr_default.execute(69, new Object[] {AV8EmpCodigo});
			// TNUC021 is cleared twice, once by EmpCodigo and once by RepEmpRuc, and both deletes
			// report the same table name to the smart cache.
			pr_default.close(69);
			pr_default.SmartCacheProvider.SetUpdated("TNUC021") ;
			/* Using cursor P008X185 */
			pr_default.execute(70, new Object[] {AV9EmpRuc});
			pr_default.close(70);
			pr_default.SmartCacheProvider.SetUpdated("TNUC021") ;
			// cleanup commits all the deletions made above, closes the cursors and ends the
			// procedure.
			this.cleanup();
		}

		/// <summary>
		/// Deletes the stored file and the database entries for the TNUC009 code in
		/// AV19AuxRepCodigo. It takes no parameters and reads only the AV fields set by the
		/// caller's loop, so those must be assigned before each call.
		/// </summary>
		protected void S111( )
		{
			/* 'REMOVER DADO ARMAZENADO' Routine */
			returnInSub = false;
			// The storage call needs both a bucket and a filename that are non-blank after
			// right-trimming; the path may be empty. Rows without both skip straight to the
			// database deletes.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14RepBucketName)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV15RepFilenameStorage)) )
			{
				// The outcome lands in AV17RepErrorCode and AV18RepErrorDsc; the database deletes
				// below run whatever these hold.
				new pstor010(context ).gxep_excluiarquivo( AV14RepBucketName,  AV16RepPathNameStorage,  AV15RepFilenameStorage, out  AV17RepErrorCode, out  AV18RepErrorDsc) ;
			}
			/* Using cursor P008X187 */
			pr_default.execute(71, new Object[] {AV19AuxRepCodigo});
			// Because the loop breaks after one pass, at most one TNUC009Arquivos row is deleted
			// per call: the first row the database returns, as the query has no ORDER BY. A code
			// with three such rows has one removed by each call.
			while ( (pr_default.getStatus(71) != 101) )
			{
				A193RepCodigo = P008X73_A193RepCodigo[0] ;
				A1916RepArqCodigo = P008X73_A1916RepArqCodigo[0] ;
				/* Using cursor P008X189 */
				pr_default.execute(72, new Object[] {A1916RepArqCodigo});
				pr_default.close(72);
				pr_default.SmartCacheProvider.SetUpdated("TNUC009Arquivos") ;
				break;
			}
			// Cursor 71 is closed before cursor 73 runs its query against TNUC009.
			pr_default.close(71);
			/* Using cursor P008X191 */
			pr_default.execute(73, new Object[] {AV19AuxRepCodigo});
			// Only a TNUC009 row of type 3 or 4 for the code is deleted, and only the first one
			// found; rows of other types keep their database entry even when the storage call
			// above ran for their file.
			while ( (pr_default.getStatus(73) != 101) )
			{
				A193RepCodigo = P008X75_A193RepCodigo[0] ;
				A194RepTipo = P008X75_A194RepTipo[0] ;
				/* Using cursor P008X193 */
				pr_default.execute(74, new Object[] {A193RepCodigo, A194RepTipo});
				pr_default.close(74);
				pr_default.SmartCacheProvider.SetUpdated("TNUC009") ;
				break;
			}
			pr_default.close(73);
		}

		/// <summary>
		/// Commits the data stores under this procedure's name, closes the cursors, closes
		/// connections only when this instance created its context, then calls ExitApp.
		/// ExecutePrivate calls it on each of its exit paths, so deletions are committed in every
		/// case it returns from.
		/// </summary>
		public override void cleanup( )
		{
			// The only commit issued by this class, so the deletions made since the procedure
			// started are committed here together.
			context.CommitDataStores("pnuc072",pr_default);
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates the one-element buffers each SELECT slot writes into and builds pr_default.
		/// The Object[][] passed to DataStoreProvider is indexed by cursor slot: slot n lists the
		/// arrays that getResults case n fills as buf[0], buf[1] and so on, and slots of DELETE or
		/// UPDATE cursors get an empty array. Adding a column to a SELECT means changing the SQL,
		/// the getResults case and this list together.
		/// </summary>
		public override void initialize( )
		{
			// Null-flag arrays start as false, so a flag array left out of every slot's list keeps
			// false for the whole run.
			P008X2_A1EmpCodigo = new long[1] ;
			P008X2_n1EmpCodigo = new bool[] {false} ;
			P008X2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			P008X5_A499CFENumReferencia = new long[1] ;
			P008X5_A446CFEEmpRuc = new string[] {""} ;
			P008X5_A28CFENumero = new int[1] ;
			P008X5_A27CFESerie = new string[] {""} ;
			P008X5_A26CFEtipo = new short[1] ;
			P008X5_A1EmpCodigo = new long[1] ;
			P008X5_n1EmpCodigo = new bool[] {false} ;
			P008X5_A29CFEStatus = new short[1] ;
			A446CFEEmpRuc = "";
			A27CFESerie = "";
			P008X7_A1EmpCodigo = new long[1] ;
			P008X7_n1EmpCodigo = new bool[] {false} ;
			P008X7_A26CFEtipo = new short[1] ;
			P008X7_A27CFESerie = new string[] {""} ;
			P008X7_A28CFENumero = new int[1] ;
			P008X7_A78CFEIteSeq = new short[1] ;
			P008X20_A578CBDCFENumero = new int[1] ;
			P008X20_A577CBDCFESerie = new string[] {""} ;
			P008X20_A576CBDCFEtipo = new short[1] ;
			P008X20_A575CBDEmpCodigo = new long[1] ;
			P008X20_A581CBDCFEStatus = new short[1] ;
			P008X20_n581CBDCFEStatus = new bool[] {false} ;
			A577CBDCFESerie = "";
			P008X22_A575CBDEmpCodigo = new long[1] ;
			P008X22_A576CBDCFEtipo = new short[1] ;
			P008X22_A577CBDCFESerie = new string[] {""} ;
			P008X22_A578CBDCFENumero = new int[1] ;
			P008X22_A643CBDCFEIteSeq = new short[1] ;
			P008X36_A286EntNumero = new int[1] ;
			P008X36_A285EntSerie = new string[] {""} ;
			P008X36_A284EntTipo = new short[1] ;
			P008X36_A282EntRutEmi = new string[] {""} ;
			P008X36_A156EmpRuc = new string[] {""} ;
			P008X36_A932EntEstRespuesta = new short[1] ;
			P008X36_n932EntEstRespuesta = new bool[] {false} ;
			A285EntSerie = "";
			A282EntRutEmi = "";
			P008X38_A156EmpRuc = new string[] {""} ;
			P008X38_A282EntRutEmi = new string[] {""} ;
			P008X38_A284EntTipo = new short[1] ;
			P008X38_A285EntSerie = new string[] {""} ;
			P008X38_A286EntNumero = new int[1] ;
			P008X38_A342EntIteSecuencial = new short[1] ;
			P008X50_A133LotCodigo = new long[1] ;
			P008X50_A1EmpCodigo = new long[1] ;
			P008X50_n1EmpCodigo = new bool[] {false} ;
			P008X54_A390RptSeq = new int[1] ;
			P008X54_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P008X54_A388RptRucEmi = new string[] {""} ;
			P008X54_A393RptStatus = new short[1] ;
			A389RptDtaAssinatura = DateTime.MinValue;
			A388RptRucEmi = "";
			P008X55_A388RptRucEmi = new string[] {""} ;
			P008X55_A389RptDtaAssinatura = new DateTime[] {DateTime.MinValue} ;
			P008X55_A390RptSeq = new int[1] ;
			P008X55_A394ResTipCFE = new short[1] ;
			P008X62_A30CAESeq = new long[1] ;
			P008X62_A469CAERuc = new string[] {""} ;
			P008X62_A149CAESerie = new string[] {""} ;
			P008X62_A148CAEId = new long[1] ;
			A469CAERuc = "";
			A149CAESerie = "";
			P008X63_A30CAESeq = new long[1] ;
			P008X63_A523FxaCodigo = new long[1] ;
			P008X63_A904EmpCAEProxNumUtilizar = new int[1] ;
			P008X63_A525FxaApelido = new string[] {""} ;
			A525FxaApelido = "";
			P008X69_A194RepTipo = new short[1] ;
			P008X69_A1EmpCodigo = new long[1] ;
			P008X69_n1EmpCodigo = new bool[] {false} ;
			P008X69_A193RepCodigo = new long[1] ;
			P008X69_A1870RepBucketName = new string[] {""} ;
			P008X69_n1870RepBucketName = new bool[] {false} ;
			P008X69_A1872RepFilenameStorage = new string[] {""} ;
			P008X69_n1872RepFilenameStorage = new bool[] {false} ;
			P008X69_A1871RepPathNameStorage = new string[] {""} ;
			P008X69_n1871RepPathNameStorage = new bool[] {false} ;
			A1870RepBucketName = "";
			A1872RepFilenameStorage = "";
			A1871RepPathNameStorage = "";
			AV14RepBucketName = "";
			AV15RepFilenameStorage = "";
			AV16RepPathNameStorage = "";
			P008X70_A194RepTipo = new short[1] ;
			P008X70_A933RepEmpRuc = new string[] {""} ;
			P008X70_n933RepEmpRuc = new bool[] {false} ;
			P008X70_A193RepCodigo = new long[1] ;
			P008X70_A1870RepBucketName = new string[] {""} ;
			P008X70_n1870RepBucketName = new bool[] {false} ;
			P008X70_A1872RepFilenameStorage = new string[] {""} ;
			P008X70_n1872RepFilenameStorage = new bool[] {false} ;
			P008X70_A1871RepPathNameStorage = new string[] {""} ;
			P008X70_n1871RepPathNameStorage = new bool[] {false} ;
			A933RepEmpRuc = "";
			AV18RepErrorDsc = "";
			P008X73_A193RepCodigo = new long[1] ;
			P008X73_A1916RepArqCodigo = new long[1] ;
			P008X75_A193RepCodigo = new long[1] ;
			P008X75_A194RepTipo = new short[1] ;
			// pnuc072__default supplies the SQL, parameters and column mapping; the nested arrays
			// that follow must stay in slot order, 0 through 74.
			pr_default = new DataStoreProvider(context, new pnuc072__default(),
				new Object[][] {
					new Object[] {
					P008X2_A1EmpCodigo, P008X2_A156EmpRuc
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P008X5_A499CFENumReferencia, P008X5_A446CFEEmpRuc, P008X5_A28CFENumero, P008X5_A27CFESerie, P008X5_A26CFEtipo, P008X5_A1EmpCodigo, P008X5_A29CFEStatus
					}
					, new Object[] {
					}
					, new Object[] {
					P008X7_A1EmpCodigo, P008X7_A26CFEtipo, P008X7_A27CFESerie, P008X7_A28CFENumero, P008X7_A78CFEIteSeq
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
					}
					, new Object[] {
					P008X20_A578CBDCFENumero, P008X20_A577CBDCFESerie, P008X20_A576CBDCFEtipo, P008X20_A575CBDEmpCodigo, P008X20_A581CBDCFEStatus, P008X20_n581CBDCFEStatus
					}
					, new Object[] {
					}
					, new Object[] {
					P008X22_A575CBDEmpCodigo, P008X22_A576CBDCFEtipo, P008X22_A577CBDCFESerie, P008X22_A578CBDCFENumero, P008X22_A643CBDCFEIteSeq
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
					}
					, new Object[] {
					}
					, new Object[] {
					P008X36_A286EntNumero, P008X36_A285EntSerie, P008X36_A284EntTipo, P008X36_A282EntRutEmi, P008X36_A156EmpRuc, P008X36_A932EntEstRespuesta, P008X36_n932EntEstRespuesta
					}
					, new Object[] {
					}
					, new Object[] {
					P008X38_A156EmpRuc, P008X38_A282EntRutEmi, P008X38_A284EntTipo, P008X38_A285EntSerie, P008X38_A286EntNumero, P008X38_A342EntIteSecuencial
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
					P008X50_A133LotCodigo, P008X50_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P008X54_A390RptSeq, P008X54_A389RptDtaAssinatura, P008X54_A388RptRucEmi, P008X54_A393RptStatus
					}
					, new Object[] {
					P008X55_A388RptRucEmi, P008X55_A389RptDtaAssinatura, P008X55_A390RptSeq, P008X55_A394ResTipCFE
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
					P008X62_A30CAESeq, P008X62_A469CAERuc, P008X62_A149CAESerie, P008X62_A148CAEId
					}
					, new Object[] {
					P008X63_A30CAESeq, P008X63_A523FxaCodigo, P008X63_A904EmpCAEProxNumUtilizar, P008X63_A525FxaApelido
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
					P008X69_A194RepTipo, P008X69_A1EmpCodigo, P008X69_n1EmpCodigo, P008X69_A193RepCodigo, P008X69_A1870RepBucketName, P008X69_n1870RepBucketName, P008X69_A1872RepFilenameStorage, P008X69_n1872RepFilenameStorage, P008X69_A1871RepPathNameStorage, P008X69_n1871RepPathNameStorage
					}
					, new Object[] {
					P008X70_A194RepTipo, P008X70_A933RepEmpRuc, P008X70_n933RepEmpRuc, P008X70_A193RepCodigo, P008X70_A1870RepBucketName, P008X70_n1870RepBucketName, P008X70_A1872RepFilenameStorage, P008X70_n1872RepFilenameStorage, P008X70_A1871RepPathNameStorage, P008X70_n1871RepPathNameStorage
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P008X73_A193RepCodigo, P008X73_A1916RepArqCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P008X75_A193RepCodigo, P008X75_A194RepTipo
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Column copies named A plus a number hold the current row of whichever cursor last filled
		/// them. Several, such as A1EmpCodigo, A156EmpRuc and A193RepCodigo, are reused by more
		/// than one loop, so their value depends on which section ran last.
		/// </summary>
		private short A26CFEtipo ;
		private short A29CFEStatus ;
		private short A78CFEIteSeq ;
		private short A576CBDCFEtipo ;
		private short A581CBDCFEStatus ;
		private short A643CBDCFEIteSeq ;
		private short A284EntTipo ;
		private short A932EntEstRespuesta ;
		private short A342EntIteSecuencial ;
		private short A393RptStatus ;
		private short A394ResTipCFE ;
		private short A194RepTipo ;
		/// <summary>
		/// Receives the error code of the storage deletion in S111, together with AV18RepErrorDsc.
		/// </summary>
		private short AV17RepErrorCode ;
		private int A28CFENumero ;
		private int A578CBDCFENumero ;
		private int A286EntNumero ;
		private int A390RptSeq ;
		private int A904EmpCAEProxNumUtilizar ;
		/// <summary>
		/// Company code input, set by execute or executeSubmit and then only read.
		/// </summary>
		private long AV8EmpCodigo ;
		private long A1EmpCodigo ;
		private long A499CFENumReferencia ;
		private long A575CBDEmpCodigo ;
		private long A133LotCodigo ;
		private long A30CAESeq ;
		private long A148CAEId ;
		private long A523FxaCodigo ;
		private long A193RepCodigo ;
		/// <summary>
		/// Code handed from the TNUC009 loops to S111, where it keys both of its cursors.
		/// </summary>
		private long AV19AuxRepCodigo ;
		private long A1916RepArqCodigo ;
		/// <summary>
		/// RUC in and out; after the TNUC010 lookup it keys every RUC-based cursor and is written
		/// back to the caller.
		/// </summary>
		private string AV9EmpRuc ;
		private string A156EmpRuc ;
		private string A446CFEEmpRuc ;
		private string A282EntRutEmi ;
		private string A388RptRucEmi ;
		private string A469CAERuc ;
		private string A933RepEmpRuc ;
		private DateTime A389RptDtaAssinatura ;
		private bool AV20isNuvem ;
		/// <summary>
		/// Temporary that carries pnuc308's out value into AV20isNuvem.
		/// </summary>
		private bool GXt_boolean1 ;
		/// <summary>
		/// Fields named n plus a number are null flags paired with the column copy of the same
		/// number.
		/// </summary>
		private bool n1EmpCodigo ;
		private bool n581CBDCFEStatus ;
		private bool n932EntEstRespuesta ;
		private bool n1870RepBucketName ;
		private bool n1872RepFilenameStorage ;
		private bool n1871RepPathNameStorage ;
		/// <summary>
		/// Flag that S111 resets at its start and that both TNUC009 loops test after each call to
		/// decide on an early return.
		/// </summary>
		private bool returnInSub ;
		private bool n933RepEmpRuc ;
		private string A27CFESerie ;
		private string A577CBDCFESerie ;
		private string A285EntSerie ;
		private string A149CAESerie ;
		private string A525FxaApelido ;
		private string A1870RepBucketName ;
		private string A1872RepFilenameStorage ;
		private string A1871RepPathNameStorage ;
		/// <summary>
		/// These three carry the bucket, filename and path of the current TNUC009 row into S111.
		/// </summary>
		private string AV14RepBucketName ;
		private string AV15RepFilenameStorage ;
		private string AV16RepPathNameStorage ;
		private string AV18RepErrorDsc ;
		/// <summary>
		/// The three data stores are fetched in both constructors; the cursors of this class run
		/// through pr_default.
		/// </summary>
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Target of the ref argument in executeUdp; the write-back in execute stores the resulting
		/// RUC in it.
		/// </summary>
		private string aP1_EmpRuc ;
		/// <summary>
		/// Runs every cursor by slot number, using the SQL, parameter and result layouts from
		/// pnuc072__default.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers: each is a one-element array that getResults overwrites on every fetch of
		/// its slot, and the loops copy element 0 into the matching A field.
		/// </summary>
		private long[] P008X2_A1EmpCodigo ;
		private bool[] P008X2_n1EmpCodigo ;
		private string[] P008X2_A156EmpRuc ;
		private long[] P008X5_A499CFENumReferencia ;
		private string[] P008X5_A446CFEEmpRuc ;
		private int[] P008X5_A28CFENumero ;
		private string[] P008X5_A27CFESerie ;
		private short[] P008X5_A26CFEtipo ;
		private long[] P008X5_A1EmpCodigo ;
		private bool[] P008X5_n1EmpCodigo ;
		private short[] P008X5_A29CFEStatus ;
		private long[] P008X7_A1EmpCodigo ;
		private bool[] P008X7_n1EmpCodigo ;
		private short[] P008X7_A26CFEtipo ;
		private string[] P008X7_A27CFESerie ;
		private int[] P008X7_A28CFENumero ;
		private short[] P008X7_A78CFEIteSeq ;
		private int[] P008X20_A578CBDCFENumero ;
		private string[] P008X20_A577CBDCFESerie ;
		private short[] P008X20_A576CBDCFEtipo ;
		private long[] P008X20_A575CBDEmpCodigo ;
		private short[] P008X20_A581CBDCFEStatus ;
		private bool[] P008X20_n581CBDCFEStatus ;
		private long[] P008X22_A575CBDEmpCodigo ;
		private short[] P008X22_A576CBDCFEtipo ;
		private string[] P008X22_A577CBDCFESerie ;
		private int[] P008X22_A578CBDCFENumero ;
		private short[] P008X22_A643CBDCFEIteSeq ;
		private int[] P008X36_A286EntNumero ;
		private string[] P008X36_A285EntSerie ;
		private short[] P008X36_A284EntTipo ;
		private string[] P008X36_A282EntRutEmi ;
		private string[] P008X36_A156EmpRuc ;
		private short[] P008X36_A932EntEstRespuesta ;
		private bool[] P008X36_n932EntEstRespuesta ;
		private string[] P008X38_A156EmpRuc ;
		private string[] P008X38_A282EntRutEmi ;
		private short[] P008X38_A284EntTipo ;
		private string[] P008X38_A285EntSerie ;
		private int[] P008X38_A286EntNumero ;
		private short[] P008X38_A342EntIteSecuencial ;
		private long[] P008X50_A133LotCodigo ;
		private long[] P008X50_A1EmpCodigo ;
		private bool[] P008X50_n1EmpCodigo ;
		private int[] P008X54_A390RptSeq ;
		private DateTime[] P008X54_A389RptDtaAssinatura ;
		private string[] P008X54_A388RptRucEmi ;
		private short[] P008X54_A393RptStatus ;
		private string[] P008X55_A388RptRucEmi ;
		private DateTime[] P008X55_A389RptDtaAssinatura ;
		private int[] P008X55_A390RptSeq ;
		private short[] P008X55_A394ResTipCFE ;
		private long[] P008X62_A30CAESeq ;
		private string[] P008X62_A469CAERuc ;
		private string[] P008X62_A149CAESerie ;
		private long[] P008X62_A148CAEId ;
		private long[] P008X63_A30CAESeq ;
		private long[] P008X63_A523FxaCodigo ;
		private int[] P008X63_A904EmpCAEProxNumUtilizar ;
		private string[] P008X63_A525FxaApelido ;
		/// <summary>
		/// The P008X69 and P008X70 buffers serve the two TNUC009 passes and include a null flag for
		/// each nullable column except the row code.
		/// </summary>
		private short[] P008X69_A194RepTipo ;
		private long[] P008X69_A1EmpCodigo ;
		private bool[] P008X69_n1EmpCodigo ;
		private long[] P008X69_A193RepCodigo ;
		private string[] P008X69_A1870RepBucketName ;
		private bool[] P008X69_n1870RepBucketName ;
		private string[] P008X69_A1872RepFilenameStorage ;
		private bool[] P008X69_n1872RepFilenameStorage ;
		private string[] P008X69_A1871RepPathNameStorage ;
		private bool[] P008X69_n1871RepPathNameStorage ;
		private short[] P008X70_A194RepTipo ;
		private string[] P008X70_A933RepEmpRuc ;
		private bool[] P008X70_n933RepEmpRuc ;
		private long[] P008X70_A193RepCodigo ;
		private string[] P008X70_A1870RepBucketName ;
		private bool[] P008X70_n1870RepBucketName ;
		private string[] P008X70_A1872RepFilenameStorage ;
		private bool[] P008X70_n1872RepFilenameStorage ;
		private string[] P008X70_A1871RepPathNameStorage ;
		private bool[] P008X70_n1871RepPathNameStorage ;
		private long[] P008X73_A193RepCodigo ;
		private long[] P008X73_A1916RepArqCodigo ;
		private long[] P008X75_A193RepCodigo ;
		private short[] P008X75_A194RepTipo ;
	}

	/// <summary>
	/// Cursor catalog for pnuc072. Slot numbers must agree across ExecutePrivate, S111, getCursors,
	/// the def table, getResults and getParameters, and the buffer table in pnuc072.initialize.
	/// </summary>
	public class pnuc072__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns one cursor per def entry in the same order: SELECT statements become
		/// ForEachCursor, which yields the rows the while loops read, and DELETE or UPDATE
		/// statements become UpdateCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// def must be built before it is indexed below.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new ForEachCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new UpdateCursor(def[10])
				,new UpdateCursor(def[11])
				,new UpdateCursor(def[12])
				,new UpdateCursor(def[13])
				,new UpdateCursor(def[14])
				,new UpdateCursor(def[15])
				,new UpdateCursor(def[16])
				,new UpdateCursor(def[17])
				,new ForEachCursor(def[18])
				,new UpdateCursor(def[19])
				,new ForEachCursor(def[20])
				,new UpdateCursor(def[21])
				,new UpdateCursor(def[22])
				,new UpdateCursor(def[23])
				,new UpdateCursor(def[24])
				,new UpdateCursor(def[25])
				,new UpdateCursor(def[26])
				,new UpdateCursor(def[27])
				,new UpdateCursor(def[28])
				,new UpdateCursor(def[29])
				,new UpdateCursor(def[30])
				,new UpdateCursor(def[31])
				,new UpdateCursor(def[32])
				,new UpdateCursor(def[33])
				,new ForEachCursor(def[34])
				,new UpdateCursor(def[35])
				,new ForEachCursor(def[36])
				,new UpdateCursor(def[37])
				,new UpdateCursor(def[38])
				,new UpdateCursor(def[39])
				,new UpdateCursor(def[40])
				,new UpdateCursor(def[41])
				,new UpdateCursor(def[42])
				,new UpdateCursor(def[43])
				,new UpdateCursor(def[44])
				,new UpdateCursor(def[45])
				,new UpdateCursor(def[46])
				,new UpdateCursor(def[47])
				,new ForEachCursor(def[48])
				,new UpdateCursor(def[49])
				,new UpdateCursor(def[50])
				,new UpdateCursor(def[51])
				,new ForEachCursor(def[52])
				,new ForEachCursor(def[53])
				,new UpdateCursor(def[54])
				,new UpdateCursor(def[55])
				,new UpdateCursor(def[56])
				,new UpdateCursor(def[57])
				,new UpdateCursor(def[58])
				,new UpdateCursor(def[59])
				,new ForEachCursor(def[60])
				,new ForEachCursor(def[61])
				,new UpdateCursor(def[62])
				,new UpdateCursor(def[63])
				,new UpdateCursor(def[64])
				,new UpdateCursor(def[65])
				,new UpdateCursor(def[66])
				,new ForEachCursor(def[67])
				,new ForEachCursor(def[68])
				,new UpdateCursor(def[69])
				,new UpdateCursor(def[70])
				,new ForEachCursor(def[71])
				,new UpdateCursor(def[72])
				,new ForEachCursor(def[73])
				,new UpdateCursor(def[74])
				};
		}

		/// <summary>
		/// Static, so the definitions are shared by all instances once built.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check builds the table on the first call only; later calls reuse it.
			if ( def == null )
			{
				// The prm arrays are empty; the parameters each cursor binds are declared in
				// getParameters.
				Object[] prmP008X5 = new Object[] {};
				Object[] prmP008X7 = new Object[] {};
				Object[] prmP008X22 = new Object[] {};
				Object[] prmP008X38 = new Object[] {};
				Object[] prmP008X50 = new Object[] {};
				Object[] prmP008X54 = new Object[] {};
				Object[] prmP008X55 = new Object[] {};
				Object[] prmP008X62 = new Object[] {};
				Object[] prmP008X63 = new Object[] {};
				Object[] prmP008X69 = new Object[] {};
				Object[] prmP008X70 = new Object[] {};
				Object[] prmP008X73 = new Object[] {};
				Object[] prmP008X75 = new Object[] {};
				Object[] prmP008X77 = new Object[] {};
				Object[] prmP008X79 = new Object[] {};
				Object[] prmP008X83 = new Object[] {};
				Object[] prmP008X87 = new Object[] {};
				Object[] prmP008X89 = new Object[] {};
				Object[] prmP008X91 = new Object[] {};
				Object[] prmP008X93 = new Object[] {};
				Object[] prmP008X95 = new Object[] {};
				Object[] prmP008X97 = new Object[] {};
				Object[] prmP008X99 = new Object[] {};
				Object[] prmP008X101 = new Object[] {};
				Object[] prmP008X103 = new Object[] {};
				Object[] prmP008X105 = new Object[] {};
				Object[] prmP008X107 = new Object[] {};
				Object[] prmP008X109 = new Object[] {};
				Object[] prmP008X111 = new Object[] {};
				Object[] prmP008X115 = new Object[] {};
				Object[] prmP008X119 = new Object[] {};
				Object[] prmP008X121 = new Object[] {};
				Object[] prmP008X123 = new Object[] {};
				Object[] prmP008X125 = new Object[] {};
				Object[] prmP008X127 = new Object[] {};
				Object[] prmP008X129 = new Object[] {};
				Object[] prmP008X131 = new Object[] {};
				Object[] prmP008X133 = new Object[] {};
				Object[] prmP008X135 = new Object[] {};
				Object[] prmP008X137 = new Object[] {};
				Object[] prmP008X139 = new Object[] {};
				Object[] prmP008X143 = new Object[] {};
				Object[] prmP008X145 = new Object[] {};
				Object[] prmP008X147 = new Object[] {};
				Object[] prmP008X153 = new Object[] {};
				Object[] prmP008X155 = new Object[] {};
				Object[] prmP008X157 = new Object[] {};
				Object[] prmP008X159 = new Object[] {};
				Object[] prmP008X161 = new Object[] {};
				Object[] prmP008X163 = new Object[] {};
				Object[] prmP008X169 = new Object[] {};
				Object[] prmP008X171 = new Object[] {};
				Object[] prmP008X173 = new Object[] {};
				Object[] prmP008X175 = new Object[] {};
				Object[] prmP008X177 = new Object[] {};
				Object[] prmP008X183 = new Object[] {};
				Object[] prmP008X185 = new Object[] {};
				Object[] prmP008X189 = new Object[] {};
				Object[] prmP008X193 = new Object[] {};
				 // Each SELECT uses the SQL Server WITH (UPDLOCK) hint, so rows read for deletion
				 // are taken with update locks rather than shared locks. DELETEs filter on the
				 // keys passed from the loops or on the code or RUC, and the single UPDATE sets
				 // TCFE005.CFEStatus to 0 only where it is 2. Entry order is slot order.
				 def = new CursorDef[] {
					 new CursorDef("P008X2", "SELECT [EmpCodigo], [EmpRuc] FROM [TNUC010] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P008X5", "DELETE FROM [TNUC029] WHERE [DucEmpRucEmi] = @AV9EmpRuc", GxErrorMask.GX_NOMASK,prmP008X5)
					,new CursorDef("P008X7", "DELETE FROM [TNUC039] WHERE [IucEmpRucEmi] = @AV9EmpRuc", GxErrorMask.GX_NOMASK,prmP008X7)
					,new CursorDef("P008X20", "SELECT [CFENumReferencia], [CFEEmpRuc], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEStatus] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P008X22", "DELETE FROM [TCFE001RetPerc] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP008X22)
					,new CursorDef("P008X36", "SELECT [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq] FROM [TCFE001Itens] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEIteSeq] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P008X38", "DELETE FROM [TCFE001ItensCodi] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP008X38)
					,new CursorDef("P008X50", "DELETE FROM [TCFE001ItensSubDesc] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP008X50)
					,new CursorDef("P008X54", "DELETE FROM [TCFE001ItensSubAdic] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP008X54)
					,new CursorDef("P008X55", "DELETE FROM [TCFE001ItensItensRetPerc] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP008X55)
					,new CursorDef("P008X62", "DELETE FROM [TCFE001Itens] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero AND [CFEIteSeq] = @CFEIteSeq", GxErrorMask.GX_NOMASK,prmP008X62)
					,new CursorDef("P008X63", "DELETE FROM [TCFE001SubTot] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP008X63)
					,new CursorDef("P008X69", "DELETE FROM [TCFE001DescAdi] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP008X69)
					,new CursorDef("P008X70", "DELETE FROM [TCFE001MeioPag] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP008X70)
					,new CursorDef("P008X73", "DELETE FROM [TCFE001Refer] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP008X73)
					,new CursorDef("P008X75", "DELETE FROM [TCFE001RetornosDGI] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP008X75)
					,new CursorDef("P008X77", "UPDATE [TCFE005] SET [CFEStatus]=0  WHERE [CFEEmpRuc] = @CFEEmpRuc AND [CFENumero] = @CFENumReferencia AND [CFEStatus] = 2", GxErrorMask.GX_NOMASK,prmP008X77)
					,new CursorDef("P008X79", "DELETE FROM [TCFE001] WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmP008X79)
					,new CursorDef("P008X81", "SELECT [CBDCFENumero], [CBDCFESerie], [CBDCFEtipo], [CBDEmpCodigo], [CBDCFEStatus] FROM [TCBD001] WITH (UPDLOCK) WHERE [CBDEmpCodigo] = @AV8EmpCodigo ORDER BY [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P008X83", "DELETE FROM [TCBD001RetPerc] WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero", GxErrorMask.GX_NOMASK,prmP008X83)
					,new CursorDef("P008X85", "SELECT [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq] FROM [TCBD001Itens] WITH (UPDLOCK) WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero ORDER BY [CBDEmpCodigo], [CBDCFEtipo], [CBDCFESerie], [CBDCFENumero], [CBDCFEIteSeq] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P008X87", "DELETE FROM [TCBD001ItensCodi] WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero AND [CBDCFEIteSeq] = @CBDCFEIteSeq", GxErrorMask.GX_NOMASK,prmP008X87)
					,new CursorDef("P008X89", "DELETE FROM [TCBD001ItensSubDesc] WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero AND [CBDCFEIteSeq] = @CBDCFEIteSeq", GxErrorMask.GX_NOMASK,prmP008X89)
					,new CursorDef("P008X91", "DELETE FROM [TCBD001ItensSubAdic] WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero AND [CBDCFEIteSeq] = @CBDCFEIteSeq", GxErrorMask.GX_NOMASK,prmP008X91)
					,new CursorDef("P008X93", "DELETE FROM [TCBD001ItensItensRetPerc] WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero AND [CBDCFEIteSeq] = @CBDCFEIteSeq", GxErrorMask.GX_NOMASK,prmP008X93)
					,new CursorDef("P008X95", "DELETE FROM [TCBD001Itens] WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero AND [CBDCFEIteSeq] = @CBDCFEIteSeq", GxErrorMask.GX_NOMASK,prmP008X95)
					,new CursorDef("P008X97", "DELETE FROM [TCBD001SubTot] WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero", GxErrorMask.GX_NOMASK,prmP008X97)
					,new CursorDef("P008X99", "DELETE FROM [TCBD001DescAdi] WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero", GxErrorMask.GX_NOMASK,prmP008X99)
					,new CursorDef("P008X101", "DELETE FROM [TCBD001MeioPag] WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero", GxErrorMask.GX_NOMASK,prmP008X101)
					,new CursorDef("P008X103", "DELETE FROM [TCBD001Refer] WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero", GxErrorMask.GX_NOMASK,prmP008X103)
					,new CursorDef("P008X105", "DELETE FROM [TCBD001MensajesDGI] WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero", GxErrorMask.GX_NOMASK,prmP008X105)
					,new CursorDef("P008X107", "DELETE FROM [TCBD001MensajesDorraVia] WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero", GxErrorMask.GX_NOMASK,prmP008X107)
					,new CursorDef("P008X109", "DELETE FROM [TCBD001] WHERE [CBDEmpCodigo] = @CBDEmpCodigo AND [CBDCFEtipo] = @CBDCFEtipo AND [CBDCFESerie] = @CBDCFESerie AND [CBDCFENumero] = @CBDCFENumero", GxErrorMask.GX_NOMASK,prmP008X109)
					,new CursorDef("P008X111", "DELETE FROM [TCBD003] WHERE [EmpCodigo] = @AV8EmpCodigo", GxErrorMask.GX_NOMASK,prmP008X111)
					,new CursorDef("P008X113", "SELECT [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntEstRespuesta] FROM [TENT001] WITH (UPDLOCK) WHERE [EmpRuc] = @AV9EmpRuc ORDER BY [EmpRuc], [EntTipo], [EntSerie], [EntNumero] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P008X115", "DELETE FROM [TENT001RetencionesPercepciones] WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero", GxErrorMask.GX_NOMASK,prmP008X115)
					,new CursorDef("P008X117", "SELECT [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial] FROM [TENT001Items] WITH (UPDLOCK) WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntIteSecuencial] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P008X119", "DELETE FROM [TENT001ItemsCodigos] WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero AND [EntIteSecuencial] = @EntIteSecuencial", GxErrorMask.GX_NOMASK,prmP008X119)
					,new CursorDef("P008X121", "DELETE FROM [TENT001ItemsSubDescuentos] WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero AND [EntIteSecuencial] = @EntIteSecuencial", GxErrorMask.GX_NOMASK,prmP008X121)
					,new CursorDef("P008X123", "DELETE FROM [TENT001ItemsSubRecargos] WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero AND [EntIteSecuencial] = @EntIteSecuencial", GxErrorMask.GX_NOMASK,prmP008X123)
					,new CursorDef("P008X125", "DELETE FROM [TENT001ItemsRetencionesPercepc] WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero AND [EntIteSecuencial] = @EntIteSecuencial", GxErrorMask.GX_NOMASK,prmP008X125)
					,new CursorDef("P008X127", "DELETE FROM [TENT001Items] WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero AND [EntIteSecuencial] = @EntIteSecuencial", GxErrorMask.GX_NOMASK,prmP008X127)
					,new CursorDef("P008X129", "DELETE FROM [TENT001Subtotales] WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero", GxErrorMask.GX_NOMASK,prmP008X129)
					,new CursorDef("P008X131", "DELETE FROM [TENT001DescuentosRecargos] WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero", GxErrorMask.GX_NOMASK,prmP008X131)
					,new CursorDef("P008X133", "DELETE FROM [TENT001MediosPago] WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero", GxErrorMask.GX_NOMASK,prmP008X133)
					,new CursorDef("P008X135", "DELETE FROM [TENT001Referencias] WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero", GxErrorMask.GX_NOMASK,prmP008X135)
					,new CursorDef("P008X137", "DELETE FROM [TENT001Retornos] WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero", GxErrorMask.GX_NOMASK,prmP008X137)
					,new CursorDef("P008X139", "DELETE FROM [TENT001] WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero", GxErrorMask.GX_NOMASK,prmP008X139)
					,new CursorDef("P008X141", "SELECT [LotCodigo], [EmpCodigo] FROM [TCFE002] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo], [LotCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P008X143", "DELETE FROM [TCFE002CFEs] WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK,prmP008X143)
					,new CursorDef("P008X145", "DELETE FROM [TCFE002Retornos] WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK,prmP008X145)
					,new CursorDef("P008X147", "DELETE FROM [TCFE002] WHERE [EmpCodigo] = @EmpCodigo AND [LotCodigo] = @LotCodigo", GxErrorMask.GX_NOMASK,prmP008X147)
					,new CursorDef("P008X149", "SELECT [RptSeq], [RptDtaAssinatura], [RptRucEmi], [RptStatus] FROM [TRPT001] WITH (UPDLOCK) WHERE [RptRucEmi] = @AV9EmpRuc ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P008X151", "SELECT [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] FROM [TRPT001Resumo] WITH (UPDLOCK) WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq ORDER BY [RptRucEmi], [RptDtaAssinatura], [RptSeq], [ResTipCFE] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P008X153", "DELETE FROM [TRPT001ResumoTotais] WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq AND [ResTipCFE] = @ResTipCFE", GxErrorMask.GX_NOMASK,prmP008X153)
					,new CursorDef("P008X155", "DELETE FROM [TRPT001ResumoUtilizados] WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq AND [ResTipCFE] = @ResTipCFE", GxErrorMask.GX_NOMASK,prmP008X155)
					,new CursorDef("P008X157", "DELETE FROM [TRPT001ResumoAnulados] WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq AND [ResTipCFE] = @ResTipCFE", GxErrorMask.GX_NOMASK,prmP008X157)
					,new CursorDef("P008X159", "DELETE FROM [TRPT001Resumo] WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq AND [ResTipCFE] = @ResTipCFE", GxErrorMask.GX_NOMASK,prmP008X159)
					,new CursorDef("P008X161", "DELETE FROM [TRPT001Retornos] WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq", GxErrorMask.GX_NOMASK,prmP008X161)
					,new CursorDef("P008X163", "DELETE FROM [TRPT001] WHERE [RptRucEmi] = @RptRucEmi AND [RptDtaAssinatura] = @RptDtaAssinatura AND [RptSeq] = @RptSeq", GxErrorMask.GX_NOMASK,prmP008X163)
					,new CursorDef("P008X165", "SELECT [CAESeq], [CAERuc], [CAESerie], [CAEId] FROM [TCAE001] WITH (UPDLOCK) WHERE [CAERuc] = @AV9EmpRuc ORDER BY [CAERuc], [CAESerie], [CAEId] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P008X167", "SELECT [CAESeq], [FxaCodigo], [EmpCAEProxNumUtilizar], [FxaApelido] FROM [TCAE001RangosSucursales] WITH (UPDLOCK) WHERE [CAESeq] = @CAESeq ORDER BY [CAESeq], [FxaCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
					,new CursorDef("P008X169", "DELETE FROM [TCAE001RangosSucursales] WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK,prmP008X169)
					,new CursorDef("P008X171", "DELETE FROM [TCAE001Empresas] WHERE [CAESeq] = @CAESeq AND [FxaCodigo] = @FxaCodigo", GxErrorMask.GX_NOMASK,prmP008X171)
					,new CursorDef("P008X173", "DELETE FROM [TCAE001] WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK,prmP008X173)
					,new CursorDef("P008X175", "DELETE FROM [TNUC010] WHERE [EmpCodigo] = @AV8EmpCodigo OR [EmpRuc] = @AV9EmpRuc", GxErrorMask.GX_NOMASK,prmP008X175)
					,new CursorDef("P008X177", "DELETE FROM [TNUC017] WHERE [EmpCodigo] = @AV8EmpCodigo OR [EmpRuc] = @AV9EmpRuc", GxErrorMask.GX_NOMASK,prmP008X177)
					,new CursorDef("P008X179", "SELECT [RepTipo], [EmpCodigo], [RepCodigo], [RepBucketName], [RepFilenameStorage], [RepPathNameStorage] FROM [TNUC009] WI" +
					"TH (UPDLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P008X181", "SELECT [RepTipo], [RepEmpRuc], [RepCodigo], [RepBucketName], [RepFilenameStorage], [RepPathNameStorage] FROM [TNUC009] WI" +
					"TH (UPDLOCK) WHERE [RepEmpRuc] = @AV9EmpRuc ORDER BY [RepEmpRuc] ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P008X183", "DELETE FROM [TNUC021] WHERE [EmpCodigo] = @AV8EmpCodigo", GxErrorMask.GX_NOMASK,prmP008X183)
					,new CursorDef("P008X185", "DELETE FROM [TNUC021] WHERE [RepEmpRuc] = @AV9EmpRuc", GxErrorMask.GX_NOMASK,prmP008X185)
					,new CursorDef("P008X187", "SELECT [RepCodigo], [RepArqCodigo] FROM [TNUC009Arquivos] WITH (UPDLOCK) WHERE RepCodigo = @AV19AuxRepCodigo ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P008X189", "DELETE FROM [TNUC009Arquivos] WHERE [RepArqCodigo] = @RepArqCodigo", GxErrorMask.GX_NOMASK,prmP008X189)
					,new CursorDef("P008X191", "SELECT [RepCodigo], [RepTipo] FROM [TNUC009] WITH (UPDLOCK) WHERE (RepCodigo = @AV19AuxRepCodigo) AND ( RepTipo = 3 Or RepTipo = 4) ",true, GxErrorMask.GX_NOMASK, false, this,0,false )
					,new CursorDef("P008X193", "DELETE FROM [TNUC009] WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK,prmP008X193)
				 };
			}
		}

		/// <summary>
		/// Copies the current row of a SELECT slot into the buffers bound to that slot in
		/// initialize. Column indexes are 1-based and buf indexes 0-based, so column n goes to
		/// buf[n-1] until a null flag is inserted, which shifts the following columns by one.
		/// getString takes a width as its second argument; getVarchar takes none.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Only SELECT slots have a case; update slots return no rows and fall through
			// untouched.
			switch ( cursor )
			{
					// Slot 0 reads the company code and its RUC from TNUC010.
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					return;
					// Slot 3 fills seven buffers, matching the seven P008X5 arrays bound in
					// initialize; no null flag is read for EmpCodigo in this slot.
					case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 9);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 5);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((long[]) buf[5])[0] = rslt.getLong(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					return;
					case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					return;
					// Here the status at column 5 fills buf[4] and its wasNull result fills
					// buf[5], the flag array bound next to it.
					case 18 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 5);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					return;
					case 20 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 5);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					return;
					// Slot 34 adds the response-state null flag as buf[6], after the state itself
					// at buf[5].
					case 34 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 5);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getString(5, 9);
					((short[]) buf[5])[0] = rslt.getShort(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					return;
					case 36 :
					((string[]) buf[0])[0] = rslt.getString(1, 9);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 5);
					((int[]) buf[4])[0] = rslt.getInt(5);
					((short[]) buf[5])[0] = rslt.getShort(6);
					return;
					case 48 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
					// Slots 52 and 53 read RptDtaAssinatura through getGXDateTime into DateTime
					// buffers.
					case 52 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((string[]) buf[2])[0] = rslt.getString(3, 9);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
					case 53 :
					((string[]) buf[0])[0] = rslt.getString(1, 9);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
					case 60 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 9);
					((string[]) buf[2])[0] = rslt.getString(3, 5);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
					// Slot 61 reads the range code, next number and alias; the alias is taken with
					// width 20.
					case 61 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 20);
					return;
					// Slots 67 and 68 interleave each nullable column with its flag, so buf[2],
					// buf[5], buf[7] and buf[9] are flags and the values sit at buf[1], buf[4],
					// buf[6] and buf[8]; the order must match the P008X69 and P008X70 lists in
					// initialize.
					case 67 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 35);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 35);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					return;
					case 68 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					((string[]) buf[4])[0] = rslt.getVarchar(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((string[]) buf[6])[0] = rslt.getString(5, 35);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getString(6, 35);
					((bool[]) buf[9])[0] = rslt.wasNull(6);
					return;
					// Slots 71 and 73 are the two S111 lookups; each yields only the values its
					// loop needs before breaking.
					case 71 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
					case 73 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}

		/// <summary>
		/// Declares the parameters of each slot in the order the SQL names them, with type, length
		/// and decimals; the values come from the Object[] passed to pr_default.execute in the same
		/// order.
		/// </summary>
		public void getParameters( int cursor ,
                                 Object[] cmdBuf )
		{
			switch ( cursor )
			{
					case 0 :
					// Codes are bound as 64-bit integers of length 10.
					cmdBuf[0] = new ParDef("@AV8EmpCodigo",GXType.Int64,10,0);
					return;
					case 1 :
					// The company RUC is bound as NChar of length 15.
					cmdBuf[0] = new ParDef("@AV9EmpRuc",GXType.NChar,15,0);
					return;
					case 2 :
					cmdBuf[0] = new ParDef("@AV9EmpRuc",GXType.NChar,15,0);
					return;
					case 3 :
					cmdBuf[0] = new ParDef("@AV8EmpCodigo",GXType.Int64,10,0);
					return;
					case 4 :
					// Only the @EmpCodigo parameters of the TCFE001 and TCFE002 cursors are
					// Nullable; those calls pass n1EmpCodigo ahead of the code value.
					cmdBuf[0] = new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true};
					cmdBuf[1] = new ParDef("@CFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CFENumero",GXType.Int32,10,0);
					return;
					case 5 :
					cmdBuf[0] = new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true};
					cmdBuf[1] = new ParDef("@CFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CFENumero",GXType.Int32,10,0);
					return;
					case 6 :
					cmdBuf[0] = new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true};
					cmdBuf[1] = new ParDef("@CFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CFENumero",GXType.Int32,10,0);
					cmdBuf[4] = new ParDef("@CFEIteSeq",GXType.Int16,5,0);
					return;
					case 7 :
					cmdBuf[0] = new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true};
					cmdBuf[1] = new ParDef("@CFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CFENumero",GXType.Int32,10,0);
					cmdBuf[4] = new ParDef("@CFEIteSeq",GXType.Int16,5,0);
					return;
					case 8 :
					cmdBuf[0] = new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true};
					cmdBuf[1] = new ParDef("@CFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CFENumero",GXType.Int32,10,0);
					cmdBuf[4] = new ParDef("@CFEIteSeq",GXType.Int16,5,0);
					return;
					case 9 :
					cmdBuf[0] = new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true};
					cmdBuf[1] = new ParDef("@CFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CFENumero",GXType.Int32,10,0);
					cmdBuf[4] = new ParDef("@CFEIteSeq",GXType.Int16,5,0);
					return;
					case 10 :
					cmdBuf[0] = new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true};
					cmdBuf[1] = new ParDef("@CFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CFENumero",GXType.Int32,10,0);
					cmdBuf[4] = new ParDef("@CFEIteSeq",GXType.Int16,5,0);
					return;
					case 11 :
					cmdBuf[0] = new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true};
					cmdBuf[1] = new ParDef("@CFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CFENumero",GXType.Int32,10,0);
					return;
					case 12 :
					cmdBuf[0] = new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true};
					cmdBuf[1] = new ParDef("@CFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CFENumero",GXType.Int32,10,0);
					return;
					case 13 :
					cmdBuf[0] = new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true};
					cmdBuf[1] = new ParDef("@CFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CFENumero",GXType.Int32,10,0);
					return;
					case 14 :
					cmdBuf[0] = new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true};
					cmdBuf[1] = new ParDef("@CFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CFENumero",GXType.Int32,10,0);
					return;
					case 15 :
					cmdBuf[0] = new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true};
					cmdBuf[1] = new ParDef("@CFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CFENumero",GXType.Int32,10,0);
					return;
					case 16 :
					// Slot 16 takes the document's own CFEEmpRuc and reference number, not the
					// procedure inputs.
					cmdBuf[0] = new ParDef("@CFEEmpRuc",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@CFENumReferencia",GXType.Int64,10,0);
					return;
					case 17 :
					cmdBuf[0] = new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true};
					cmdBuf[1] = new ParDef("@CFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CFENumero",GXType.Int32,10,0);
					return;
					case 18 :
					cmdBuf[0] = new ParDef("@AV8EmpCodigo",GXType.Int64,10,0);
					return;
					case 19 :
					// The TCBD001 family binds CBDEmpCodigo without Nullable, matching calls that
					// pass no null flag.
					cmdBuf[0] = new ParDef("@CBDEmpCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@CBDCFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CBDCFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CBDCFENumero",GXType.Int32,10,0);
					return;
					case 20 :
					cmdBuf[0] = new ParDef("@CBDEmpCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@CBDCFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CBDCFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CBDCFENumero",GXType.Int32,10,0);
					return;
					case 21 :
					cmdBuf[0] = new ParDef("@CBDEmpCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@CBDCFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CBDCFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CBDCFENumero",GXType.Int32,10,0);
					cmdBuf[4] = new ParDef("@CBDCFEIteSeq",GXType.Int16,5,0);
					return;
					case 22 :
					cmdBuf[0] = new ParDef("@CBDEmpCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@CBDCFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CBDCFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CBDCFENumero",GXType.Int32,10,0);
					cmdBuf[4] = new ParDef("@CBDCFEIteSeq",GXType.Int16,5,0);
					return;
					case 23 :
					cmdBuf[0] = new ParDef("@CBDEmpCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@CBDCFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CBDCFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CBDCFENumero",GXType.Int32,10,0);
					cmdBuf[4] = new ParDef("@CBDCFEIteSeq",GXType.Int16,5,0);
					return;
					case 24 :
					cmdBuf[0] = new ParDef("@CBDEmpCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@CBDCFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CBDCFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CBDCFENumero",GXType.Int32,10,0);
					cmdBuf[4] = new ParDef("@CBDCFEIteSeq",GXType.Int16,5,0);
					return;
					case 25 :
					cmdBuf[0] = new ParDef("@CBDEmpCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@CBDCFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CBDCFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CBDCFENumero",GXType.Int32,10,0);
					cmdBuf[4] = new ParDef("@CBDCFEIteSeq",GXType.Int16,5,0);
					return;
					case 26 :
					cmdBuf[0] = new ParDef("@CBDEmpCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@CBDCFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CBDCFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CBDCFENumero",GXType.Int32,10,0);
					return;
					case 27 :
					cmdBuf[0] = new ParDef("@CBDEmpCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@CBDCFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CBDCFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CBDCFENumero",GXType.Int32,10,0);
					return;
					case 28 :
					cmdBuf[0] = new ParDef("@CBDEmpCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@CBDCFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CBDCFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CBDCFENumero",GXType.Int32,10,0);
					return;
					case 29 :
					cmdBuf[0] = new ParDef("@CBDEmpCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@CBDCFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CBDCFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CBDCFENumero",GXType.Int32,10,0);
					return;
					case 30 :
					cmdBuf[0] = new ParDef("@CBDEmpCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@CBDCFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CBDCFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CBDCFENumero",GXType.Int32,10,0);
					return;
					case 31 :
					cmdBuf[0] = new ParDef("@CBDEmpCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@CBDCFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CBDCFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CBDCFENumero",GXType.Int32,10,0);
					return;
					case 32 :
					cmdBuf[0] = new ParDef("@CBDEmpCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@CBDCFEtipo",GXType.Int16,4,0);
					cmdBuf[2] = new ParDef("@CBDCFESerie",GXType.NChar,5,0);
					cmdBuf[3] = new ParDef("@CBDCFENumero",GXType.Int32,10,0);
					return;
					case 33 :
					cmdBuf[0] = new ParDef("@AV8EmpCodigo",GXType.Int64,10,0);
					return;
					case 34 :
					cmdBuf[0] = new ParDef("@AV9EmpRuc",GXType.NChar,15,0);
					return;
					case 35 :
					cmdBuf[0] = new ParDef("@EmpRuc",GXType.NChar,15,0);
					// EntRutEmi is bound as NChar of length 12, alongside the company RUC of
					// length 15.
					cmdBuf[1] = new ParDef("@EntRutEmi",GXType.NChar,12,0);
					cmdBuf[2] = new ParDef("@EntTipo",GXType.Int16,4,0);
					cmdBuf[3] = new ParDef("@EntSerie",GXType.NChar,5,0);
					cmdBuf[4] = new ParDef("@EntNumero",GXType.Int32,10,0);
					return;
					case 36 :
					cmdBuf[0] = new ParDef("@EmpRuc",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@EntRutEmi",GXType.NChar,12,0);
					cmdBuf[2] = new ParDef("@EntTipo",GXType.Int16,4,0);
					cmdBuf[3] = new ParDef("@EntSerie",GXType.NChar,5,0);
					cmdBuf[4] = new ParDef("@EntNumero",GXType.Int32,10,0);
					return;
					case 37 :
					cmdBuf[0] = new ParDef("@EmpRuc",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@EntRutEmi",GXType.NChar,12,0);
					cmdBuf[2] = new ParDef("@EntTipo",GXType.Int16,4,0);
					cmdBuf[3] = new ParDef("@EntSerie",GXType.NChar,5,0);
					cmdBuf[4] = new ParDef("@EntNumero",GXType.Int32,10,0);
					cmdBuf[5] = new ParDef("@EntIteSecuencial",GXType.Int16,5,0);
					return;
					case 38 :
					cmdBuf[0] = new ParDef("@EmpRuc",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@EntRutEmi",GXType.NChar,12,0);
					cmdBuf[2] = new ParDef("@EntTipo",GXType.Int16,4,0);
					cmdBuf[3] = new ParDef("@EntSerie",GXType.NChar,5,0);
					cmdBuf[4] = new ParDef("@EntNumero",GXType.Int32,10,0);
					cmdBuf[5] = new ParDef("@EntIteSecuencial",GXType.Int16,5,0);
					return;
					case 39 :
					cmdBuf[0] = new ParDef("@EmpRuc",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@EntRutEmi",GXType.NChar,12,0);
					cmdBuf[2] = new ParDef("@EntTipo",GXType.Int16,4,0);
					cmdBuf[3] = new ParDef("@EntSerie",GXType.NChar,5,0);
					cmdBuf[4] = new ParDef("@EntNumero",GXType.Int32,10,0);
					cmdBuf[5] = new ParDef("@EntIteSecuencial",GXType.Int16,5,0);
					return;
					case 40 :
					cmdBuf[0] = new ParDef("@EmpRuc",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@EntRutEmi",GXType.NChar,12,0);
					cmdBuf[2] = new ParDef("@EntTipo",GXType.Int16,4,0);
					cmdBuf[3] = new ParDef("@EntSerie",GXType.NChar,5,0);
					cmdBuf[4] = new ParDef("@EntNumero",GXType.Int32,10,0);
					cmdBuf[5] = new ParDef("@EntIteSecuencial",GXType.Int16,5,0);
					return;
					case 41 :
					cmdBuf[0] = new ParDef("@EmpRuc",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@EntRutEmi",GXType.NChar,12,0);
					cmdBuf[2] = new ParDef("@EntTipo",GXType.Int16,4,0);
					cmdBuf[3] = new ParDef("@EntSerie",GXType.NChar,5,0);
					cmdBuf[4] = new ParDef("@EntNumero",GXType.Int32,10,0);
					cmdBuf[5] = new ParDef("@EntIteSecuencial",GXType.Int16,5,0);
					return;
					case 42 :
					cmdBuf[0] = new ParDef("@EmpRuc",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@EntRutEmi",GXType.NChar,12,0);
					cmdBuf[2] = new ParDef("@EntTipo",GXType.Int16,4,0);
					cmdBuf[3] = new ParDef("@EntSerie",GXType.NChar,5,0);
					cmdBuf[4] = new ParDef("@EntNumero",GXType.Int32,10,0);
					return;
					case 43 :
					cmdBuf[0] = new ParDef("@EmpRuc",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@EntRutEmi",GXType.NChar,12,0);
					cmdBuf[2] = new ParDef("@EntTipo",GXType.Int16,4,0);
					cmdBuf[3] = new ParDef("@EntSerie",GXType.NChar,5,0);
					cmdBuf[4] = new ParDef("@EntNumero",GXType.Int32,10,0);
					return;
					case 44 :
					cmdBuf[0] = new ParDef("@EmpRuc",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@EntRutEmi",GXType.NChar,12,0);
					cmdBuf[2] = new ParDef("@EntTipo",GXType.Int16,4,0);
					cmdBuf[3] = new ParDef("@EntSerie",GXType.NChar,5,0);
					cmdBuf[4] = new ParDef("@EntNumero",GXType.Int32,10,0);
					return;
					case 45 :
					cmdBuf[0] = new ParDef("@EmpRuc",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@EntRutEmi",GXType.NChar,12,0);
					cmdBuf[2] = new ParDef("@EntTipo",GXType.Int16,4,0);
					cmdBuf[3] = new ParDef("@EntSerie",GXType.NChar,5,0);
					cmdBuf[4] = new ParDef("@EntNumero",GXType.Int32,10,0);
					return;
					case 46 :
					cmdBuf[0] = new ParDef("@EmpRuc",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@EntRutEmi",GXType.NChar,12,0);
					cmdBuf[2] = new ParDef("@EntTipo",GXType.Int16,4,0);
					cmdBuf[3] = new ParDef("@EntSerie",GXType.NChar,5,0);
					cmdBuf[4] = new ParDef("@EntNumero",GXType.Int32,10,0);
					return;
					case 47 :
					cmdBuf[0] = new ParDef("@EmpRuc",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@EntRutEmi",GXType.NChar,12,0);
					cmdBuf[2] = new ParDef("@EntTipo",GXType.Int16,4,0);
					cmdBuf[3] = new ParDef("@EntSerie",GXType.NChar,5,0);
					cmdBuf[4] = new ParDef("@EntNumero",GXType.Int32,10,0);
					return;
					case 48 :
					cmdBuf[0] = new ParDef("@AV8EmpCodigo",GXType.Int64,10,0);
					return;
					case 49 :
					cmdBuf[0] = new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true};
					cmdBuf[1] = new ParDef("@LotCodigo",GXType.Int64,10,0);
					return;
					case 50 :
					cmdBuf[0] = new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true};
					cmdBuf[1] = new ParDef("@LotCodigo",GXType.Int64,10,0);
					return;
					case 51 :
					cmdBuf[0] = new ParDef("@EmpCodigo",GXType.Int64,10,0){Nullable=true};
					cmdBuf[1] = new ParDef("@LotCodigo",GXType.Int64,10,0);
					return;
					case 52 :
					cmdBuf[0] = new ParDef("@AV9EmpRuc",GXType.NChar,15,0);
					return;
					case 53 :
					cmdBuf[0] = new ParDef("@RptRucEmi",GXType.NChar,15,0);
					// RptDtaAssinatura is bound as DateTime throughout the TRPT001 family.
					cmdBuf[1] = new ParDef("@RptDtaAssinatura",GXType.DateTime,10,0);
					cmdBuf[2] = new ParDef("@RptSeq",GXType.Int32,6,0);
					return;
					case 54 :
					cmdBuf[0] = new ParDef("@RptRucEmi",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@RptDtaAssinatura",GXType.DateTime,10,0);
					cmdBuf[2] = new ParDef("@RptSeq",GXType.Int32,6,0);
					// ResTipCFE, the fourth key part of the summary tables, is bound as Int16 of
					// length 3.
					cmdBuf[3] = new ParDef("@ResTipCFE",GXType.Int16,3,0);
					return;
					case 55 :
					cmdBuf[0] = new ParDef("@RptRucEmi",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@RptDtaAssinatura",GXType.DateTime,10,0);
					cmdBuf[2] = new ParDef("@RptSeq",GXType.Int32,6,0);
					cmdBuf[3] = new ParDef("@ResTipCFE",GXType.Int16,3,0);
					return;
					case 56 :
					cmdBuf[0] = new ParDef("@RptRucEmi",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@RptDtaAssinatura",GXType.DateTime,10,0);
					cmdBuf[2] = new ParDef("@RptSeq",GXType.Int32,6,0);
					cmdBuf[3] = new ParDef("@ResTipCFE",GXType.Int16,3,0);
					return;
					case 57 :
					cmdBuf[0] = new ParDef("@RptRucEmi",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@RptDtaAssinatura",GXType.DateTime,10,0);
					cmdBuf[2] = new ParDef("@RptSeq",GXType.Int32,6,0);
					cmdBuf[3] = new ParDef("@ResTipCFE",GXType.Int16,3,0);
					return;
					case 58 :
					cmdBuf[0] = new ParDef("@RptRucEmi",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@RptDtaAssinatura",GXType.DateTime,10,0);
					cmdBuf[2] = new ParDef("@RptSeq",GXType.Int32,6,0);
					return;
					case 59 :
					cmdBuf[0] = new ParDef("@RptRucEmi",GXType.NChar,15,0);
					cmdBuf[1] = new ParDef("@RptDtaAssinatura",GXType.DateTime,10,0);
					cmdBuf[2] = new ParDef("@RptSeq",GXType.Int32,6,0);
					return;
					case 60 :
					cmdBuf[0] = new ParDef("@AV9EmpRuc",GXType.NChar,15,0);
					return;
					case 61 :
					// CAESeq alone keys slots 61 and 64; slots 62 and 63 add FxaCodigo.
					cmdBuf[0] = new ParDef("@CAESeq",GXType.Int64,10,0);
					return;
					case 62 :
					cmdBuf[0] = new ParDef("@CAESeq",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@FxaCodigo",GXType.Int64,10,0);
					return;
					case 63 :
					cmdBuf[0] = new ParDef("@CAESeq",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@FxaCodigo",GXType.Int64,10,0);
					return;
					case 64 :
					cmdBuf[0] = new ParDef("@CAESeq",GXType.Int64,10,0);
					return;
					case 65 :
					// Slots 65 and 66 take both inputs because their DELETE matches rows on code
					// OR RUC.
					cmdBuf[0] = new ParDef("@AV8EmpCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@AV9EmpRuc",GXType.NChar,15,0);
					return;
					case 66 :
					cmdBuf[0] = new ParDef("@AV8EmpCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@AV9EmpRuc",GXType.NChar,15,0);
					return;
					case 67 :
					cmdBuf[0] = new ParDef("@AV8EmpCodigo",GXType.Int64,10,0);
					return;
					case 68 :
					cmdBuf[0] = new ParDef("@AV9EmpRuc",GXType.NChar,15,0);
					return;
					case 69 :
					cmdBuf[0] = new ParDef("@AV8EmpCodigo",GXType.Int64,10,0);
					return;
					case 70 :
					cmdBuf[0] = new ParDef("@AV9EmpRuc",GXType.NChar,15,0);
					return;
					case 71 :
					// Binds the code S111 receives from the TNUC009 loops.
					cmdBuf[0] = new ParDef("@AV19AuxRepCodigo",GXType.Int64,10,0);
					return;
					case 72 :
					// The attachment row is deleted by its own RepArqCodigo, taken from the row
					// cursor 71 returned.
					cmdBuf[0] = new ParDef("@RepArqCodigo",GXType.Int64,10,0);
					return;
					case 73 :
					cmdBuf[0] = new ParDef("@AV19AuxRepCodigo",GXType.Int64,10,0);
					return;
					case 74 :
					// The TNUC009 delete uses both RepCodigo and RepTipo, so it removes only the
					// row of the type cursor 73 found.
					cmdBuf[0] = new ParDef("@RepCodigo",GXType.Int64,10,0);
					cmdBuf[1] = new ParDef("@RepTipo",GXType.Int16,4,0);
					return;
			}
		}

	}

}
