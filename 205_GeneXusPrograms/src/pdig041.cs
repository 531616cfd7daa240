/*
 * Serves one request against the record keyed by company RUC and a numeric code, choosing the
 * action from the input's Modo string: "DSP" reads it, "INS" inserts it with a newly obtained
 * code, "UPD" updates it and "DLT" removes it. The execute entry point copies the input, calls
 * initialize to build the cursor provider and buffers, then runs ExecutePrivate. ExecutePrivate
 * validates first through S131, then dispatches on the mode. Each branch fills the output object
 * with the record, a message or an error code and description. Errors are logged through plog004,
 * and cleanup commits and closes the data stores. The subroutines communicate through shared
 * fields: AV19ErrorCode, AV10ErrorDsc, the cursor buffers and the returnInSub flag.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class pdig041 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, and sets
		/// IsMain so that cleanup also closes the connections.
		/// </summary>
		public pdig041( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program. It reuses the caller's context, and IsMain
		/// is false, so cleanup leaves the caller's connections open.
		/// </summary>
		public pdig041( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must run before ExecutePrivate because it creates pr_default and the buffers
		/// the cursors fill. The input is copied back afterwards because S141 and S111 modify it in
		/// place, trimming fields and setting the assigned RUC and code.
		/// </summary>
		public void execute( ref SdtSDTDIG041Entrada aP0_SDTDIG041Entrada ,
								out SdtSDTDIG041Saida aP1_SDTDIG041Saida )
		{
			this.AV17SDTDIG041Entrada = aP0_SDTDIG041Entrada;
			this.AV23SDTDIG041Saida = new SdtSDTDIG041Saida(context) ;
			initialize();
			ExecutePrivate();
			aP0_SDTDIG041Entrada=this.AV17SDTDIG041Entrada;
			aP1_SDTDIG041Saida=this.AV23SDTDIG041Saida;
		}

		/// <summary>
		/// Returns the same output object that execute stores in AV23SDTDIG041Saida.
		/// </summary>
		public SdtSDTDIG041Saida executeUdp( ref SdtSDTDIG041Entrada aP0_SDTDIG041Entrada )
		{
			execute(ref aP0_SDTDIG041Entrada, out aP1_SDTDIG041Saida);
			return AV23SDTDIG041Saida ;
		}

		/// <summary>
		/// Stores the parameters and then hands the run to the base class's SubmitImpl, instead of
		/// calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( ref SdtSDTDIG041Entrada aP0_SDTDIG041Entrada ,
									  out SdtSDTDIG041Saida aP1_SDTDIG041Saida )
		{
			this.AV17SDTDIG041Entrada = aP0_SDTDIG041Entrada;
			this.AV23SDTDIG041Saida = new SdtSDTDIG041Saida(context) ;
			SubmitImpl();
			aP0_SDTDIG041Entrada=this.AV17SDTDIG041Entrada;
			aP1_SDTDIG041Saida=this.AV23SDTDIG041Saida;
		}

		protected override void ExecutePrivate( )
		{
			try
			{
				/* Execute user event: Main */
				AV8EmpCodigo = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Empcodigo;
				// The RUC and code read here are the key that every cursor below filters on. The
				// company code and RUC are copied to the output before any branch, so failure
				// responses carry them too.
				AV16EmpRuc = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Empruc;
				AV24CadMndCodigo = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Cadmndcodigo;
				AV23SDTDIG041Saida.gxTpr_Empcodigo = AV8EmpCodigo;
				AV23SDTDIG041Saida.gxTpr_Empruc = AV16EmpRuc;
				/* Execute user subroutine: 'VERIFICAMODO' */
				S131 ();
				// A subroutine that sets returnInSub ends the run here, with cleanup still
				// committing and closing.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// The mode dispatch runs only when S131 left code 0. Otherwise the else branch
				// reports the validation error.
				if ( AV19ErrorCode == 0 )
				{
					// Reads at most one row through cursor 0, filtered by RUC and code. The loop
					// breaks after the first row, and AV28GXLvl27 records whether any row came
					// back.
					if ( StringUtil.StrCmp(AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Modo, "DSP") == 0 )
					{
						AV22SDTNUC027.gxTpr_Empruc = AV16EmpRuc;
						AV28GXLvl27 = 0;
						/* Using cursor P00G72 */
						pr_default.execute(0, new Object[] {AV16EmpRuc, AV24CadMndCodigo});
						// Status 101 means the cursor has no row to deliver, so a missing record
						// skips the loop body entirely.
						while ( (pr_default.getStatus(0) != 101) )
						{
							A1121CadMndCodigo = P00G72_A1121CadMndCodigo[0];
							A156EmpRuc = P00G72_A156EmpRuc[0];
							A1122CadMndRazSocial = P00G72_A1122CadMndRazSocial[0];
							A1123CadMndTipDoc = P00G72_A1123CadMndTipDoc[0];
							A1124CadMndTipDocDsc = P00G72_A1124CadMndTipDocDsc[0];
							// The n-prefixed flags are null indicators for the nullable
							// document-type description and country columns.
							n1124CadMndTipDocDsc = P00G72_n1124CadMndTipDocDsc[0];
							A1125CadMndNroDocumento = P00G72_A1125CadMndNroDocumento[0];
							A1126CadMndCodPais = P00G72_A1126CadMndCodPais[0];
							n1126CadMndCodPais = P00G72_n1126CadMndCodPais[0];
							AV28GXLvl27 = 1;
							AV22SDTNUC027.gxTpr_Cadmndcodigo = A1121CadMndCodigo;
							AV22SDTNUC027.gxTpr_Cadmndrazsocial = A1122CadMndRazSocial;
							AV22SDTNUC027.gxTpr_Cadmndtipdoc = A1123CadMndTipDoc;
							AV22SDTNUC027.gxTpr_Cadmndtipdocdsc = A1124CadMndTipDocDsc;
							AV22SDTNUC027.gxTpr_Cadmndnrodocumento = A1125CadMndNroDocumento;
							AV22SDTNUC027.gxTpr_Cadmndcodpais = A1126CadMndCodPais;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							break;
						}
						pr_default.close(0);
						// No row found gives error 901 through S121. The output still receives
						// AV22SDTNUC027, which then holds only the RUC set above.
						if ( ( AV28GXLvl27 == 0 ) )
						{
							/* Execute user subroutine: 'ERRORCADMANDNOENCONTRADO' */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						AV23SDTDIG041Saida.gxTpr_Sdtnuc027 = AV22SDTNUC027;
					}
					else if ( StringUtil.StrCmp(AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Modo, "INS") == 0 )
					{
						/* Execute user subroutine: 'TRIM' */
						S141 ();
						// S141 trims the text fields before S111 writes them. S131 has already
						// validated the untrimmed values.
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						/* Execute user subroutine: 'INSERIR' */
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						// Echoes the input record, which S111 has just updated with the RUC and
						// the newly assigned code.
						AV23SDTDIG041Saida.gxTpr_Sdtnuc027 = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027;
						AV23SDTDIG041Saida.gxTpr_Errordsc = "Mandante registrado correctamente";
					}
					else if ( StringUtil.StrCmp(AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Modo, "UPD") == 0 )
					{
						/* Execute user subroutine: 'TRIM' */
						S141 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						// Cursor 1 takes the new column values followed by RUC and code as the
						// key. Both null flags are forced false so the description and country are
						// written as values. A status other than 101 after execute counts as a
						// matched row.
						AV29GXLvl60 = 0;
						n1126CadMndCodPais = false;
						n1124CadMndTipDocDsc = false;
						pr_default.execute(1, new Object[] {n1126CadMndCodPais, AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndcodpais, AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndnrodocumento, n1124CadMndTipDocDsc, AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdocdsc, AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdoc, AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndrazsocial, AV16EmpRuc, AV24CadMndCodigo});
						if ( (pr_default.getStatus(1) != 101) )
						{
							AV29GXLvl60 = 1;
						}
						pr_default.close(1);
						// Marks TNUC027 as changed in the provider's smart cache after the write.
						pr_default.SmartCacheProvider.SetUpdated("TNUC027") ;
						if ( ( AV29GXLvl60 == 0 ) )
						{
							/* Execute user subroutine: 'ERRORCADMANDNOENCONTRADO' */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						// The success message is set only if S121 has not put an error code on the
						// output.
						if ( AV23SDTDIG041Saida.gxTpr_Errorcode == 0 )
						{
							AV23SDTDIG041Saida.gxTpr_Sdtnuc027 = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027;
							AV23SDTDIG041Saida.gxTpr_Errordsc = "Mandante actualizado correctamente";
						}
					}
					else if ( StringUtil.StrCmp(AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Modo, "DLT") == 0 )
					{
						// Locates the row with cursor 2, then runs cursor 3 with the key values
						// read from that row, stopping after the first match.
						AV30GXLvl84 = 0;
						/* Using cursor P00G74 */
						pr_default.execute(2, new Object[] {AV16EmpRuc, AV24CadMndCodigo});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A1121CadMndCodigo = P00G74_A1121CadMndCodigo[0];
							A156EmpRuc = P00G74_A156EmpRuc[0];
							AV30GXLvl84 = 1;
							pr_default.execute(3, new Object[] {A156EmpRuc, A1121CadMndCodigo});
							pr_default.close(3);
							pr_default.SmartCacheProvider.SetUpdated("TNUC027") ;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							break;
						}
						pr_default.close(2);
						if ( ( AV30GXLvl84 == 0 ) )
						{
							/* Execute user subroutine: 'ERRORCADMANDNOENCONTRADO' */
							S121 ();
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						// Same guard as in UPD: the message is skipped when S121 reported 901.
						if ( AV23SDTDIG041Saida.gxTpr_Errorcode == 0 )
						{
							AV23SDTDIG041Saida.gxTpr_Errordsc = "Mandante Eliminado correctamente";
						}
					}
					else
					{
						// An unrecognised mode gives error 138. The description is pcfe025's text
						// followed by the quoted mode; for example, mode "XYZ" appends `: "XYZ"`.
						AV19ErrorCode = 138;
						GXt_char1 = AV10ErrorDsc;
						new pcfe025(context ).execute(  AV19ErrorCode,  0, out  GXt_char1) ;
						AV10ErrorDsc = GXt_char1;
						AV10ErrorDsc = AV10ErrorDsc + ": \"" + AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Modo + "\"";
						AV23SDTDIG041Saida.gxTpr_Errorcode = AV19ErrorCode;
						AV23SDTDIG041Saida.gxTpr_Errordsc = AV10ErrorDsc;
						new plog004(context ).execute(  AV8EmpCodigo,  12,  AV19ErrorCode,  AV10ErrorDsc,  AV31Pgmname,  1) ;
					}
				}
				else
				{
					// The output gets the description before the client IP is appended, so the IP
					// appears only in the logged text.
					AV23SDTDIG041Saida.gxTpr_Errorcode = AV19ErrorCode;
					AV23SDTDIG041Saida.gxTpr_Errordsc = AV10ErrorDsc;
					AV10ErrorDsc = AV10ErrorDsc + " IP: " + AV11HTTPRequest.RemoteAddress;
					new plog004(context ).execute(  AV8EmpCodigo,  12,  AV19ErrorCode,  AV10ErrorDsc,  AV31Pgmname,  1) ;
				}
			}
			catch(Exception e)
			{
				// Any exception becomes code 101. The description combines pcfe025's text with the
				// exception message in brackets, as "text [message]". The response and the log
				// share this description.
				AV10ErrorDsc = e.Message;
				AV19ErrorCode = 101;
				GXt_char1 = AV10ErrorDsc;
				new pcfe025(context ).execute(  AV19ErrorCode,  0, out  GXt_char1) ;
				AV10ErrorDsc = GXt_char1 + " [" + AV10ErrorDsc + "]";
				AV23SDTDIG041Saida.gxTpr_Errorcode = AV19ErrorCode;
				AV23SDTDIG041Saida.gxTpr_Errordsc = AV10ErrorDsc;
				new plog004(context ).execute(  AV8EmpCodigo,  12,  AV19ErrorCode,  AV10ErrorDsc,  AV31Pgmname,  1) ;
			}
			// Normal exit; every early return above also goes through cleanup.
			cleanup();
		}

		/// <summary>
		/// Insert path. The request's code is replaced by one obtained from pnuc095 for table
		/// TNUC027 and this RUC, and the column buffers are filled from the input record before
		/// cursor 4 runs.
		/// </summary>
		protected void S111( )
		{
			/* 'INSERIR' Routine */
			returnInSub = false;
			GXt_int2 = AV24CadMndCodigo;
			new pnuc095(context ).execute( "TNUC027",  AV16EmpRuc, out  GXt_int2) ;
			AV24CadMndCodigo = GXt_int2;
			A156EmpRuc = AV16EmpRuc;
			A1121CadMndCodigo = AV24CadMndCodigo;
			A1122CadMndRazSocial = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndrazsocial;
			A1123CadMndTipDoc = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdoc;
			A1124CadMndTipDocDsc = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdocdsc;
			n1124CadMndTipDocDsc = false;
			A1125CadMndNroDocumento = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndnrodocumento;
			A1126CadMndCodPais = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndcodpais;
			n1126CadMndCodPais = false;
			pr_default.execute(4, new Object[] {A156EmpRuc, A1121CadMndCodigo, A1122CadMndRazSocial, A1123CadMndTipDoc, n1124CadMndTipDocDsc, A1124CadMndTipDocDsc, A1125CadMndNroDocumento, n1126CadMndCodPais, A1126CadMndCodPais});
			pr_default.close(4);
			pr_default.SmartCacheProvider.SetUpdated("TNUC027") ;
			// Status 1 from cursor 4 sets Gx_err and the no-update message, then reruns S111,
			// which fetches a fresh code from pnuc095 before inserting again.
			if ( (pr_default.getStatus(4) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				/* Execute user subroutine: 'INSERIR' */
				S111 ();
				if (returnInSub) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Writes the RUC and assigned code back into the input record, so the output and the
			// caller see the stored key.
			AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Empruc = AV16EmpRuc;
			AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndcodigo = AV24CadMndCodigo;
		}

		/// <summary>
		/// Reports error 901 with %1 replaced by the code, which is formatted as a width-10 number
		/// with no decimals. The error is set on the output and logged with the same values as the
		/// other errors.
		/// </summary>
		protected void S121( )
		{
			/* 'ERRORCADMANDNOENCONTRADO' Routine */
			returnInSub = false;
			AV19ErrorCode = 901;
			AV10ErrorDsc = "Mandante del codigo %1 no encontrado";
			AV10ErrorDsc = StringUtil.Format( AV10ErrorDsc, StringUtil.Str( (decimal)(AV24CadMndCodigo), 10, 0), "", "", "", "", "", "", "", "");
			AV23SDTDIG041Saida.gxTpr_Errorcode = AV19ErrorCode;
			AV23SDTDIG041Saida.gxTpr_Errordsc = AV10ErrorDsc;
			new plog004(context ).execute(  AV8EmpCodigo,  12,  AV19ErrorCode,  AV10ErrorDsc,  AV31Pgmname,  1) ;
		}

		/// <summary>
		/// Validation runs only for UPD and INS; DSP and DLT pass with code 0. Each check runs only
		/// while the code is still 0, so the first failure wins, in this order: blank name 633,
		/// document type 0 gives 629, blank country 630, blank number 631, type other than 1
		/// checked by pnuc102, then 632 when cursor 5 finds a row.
		/// </summary>
		protected void S131( )
		{
			/* 'VERIFICAMODO' Routine */
			returnInSub = false;
			AV19ErrorCode = 0;
			if ( ( StringUtil.StrCmp(AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Modo, "UPD") == 0 ) || ( StringUtil.StrCmp(AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Modo, "INS") == 0 ) )
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndrazsocial), "") == 0 )
				{
					AV19ErrorCode = 633;
				}
				if ( ( AV19ErrorCode == 0 ) && ( AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdoc == 0 ) )
				{
					AV19ErrorCode = 629;
				}
				if ( ( AV19ErrorCode == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndcodpais), "") == 0 ) )
				{
					AV19ErrorCode = 630;
				}
				if ( ( AV19ErrorCode == 0 ) && ( StringUtil.StrCmp(StringUtil.RTrim( AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndnrodocumento), "") == 0 ) )
				{
					AV19ErrorCode = 631;
				}
				// pnuc102 supplies its own code and description. A valid result clears both, and
				// an invalid one keeps pnuc102's code for the steps below.
				if ( ( AV19ErrorCode == 0 ) && ( AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdoc != 1 ) )
				{
					AV27TipReceptor = AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdoc;
					new pnuc102(context ).execute(  AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndnrodocumento,  AV27TipReceptor, out  AV26isDocValido, out  AV19ErrorCode, out  AV10ErrorDsc) ;
					if ( AV26isDocValido )
					{
						AV19ErrorCode = 0;
						AV10ErrorDsc = "";
					}
				}
				if ( AV19ErrorCode == 0 )
				{
					// The mode and the compared values are passed to dynParam so cursor 5's query
					// can be built for this call. The cursor then runs with RUC, document type,
					// document number and code, and any row it returns sets 632.
					pr_default.dynParam(5, new Object[]{ new Object[]{
																		 AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Modo ,
																		 A1121CadMndCodigo ,
																		 AV24CadMndCodigo ,
																		 A1123CadMndTipDoc ,
																		 AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdoc ,
																		 A1125CadMndNroDocumento ,
																		 AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndnrodocumento ,
																		 AV16EmpRuc ,
																		 A156EmpRuc } ,
																		 new int[]{
																		 4, 4, 2, 2
																		 }
					});
					/* Using cursor P00G77 */
					pr_default.execute(5, new Object[] {AV16EmpRuc, AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdoc, AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndnrodocumento, AV24CadMndCodigo});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A1121CadMndCodigo = P00G77_A1121CadMndCodigo[0];
						A1125CadMndNroDocumento = P00G77_A1125CadMndNroDocumento[0];
						A1123CadMndTipDoc = P00G77_A1123CadMndTipDoc[0];
						A156EmpRuc = P00G77_A156EmpRuc[0];
						AV19ErrorCode = 632;
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						break;
					}
					pr_default.close(5);
				}
				// For any nonzero code the description is replaced by pcfe025's text, which
				// overwrites whatever pnuc102 returned.
				if ( AV19ErrorCode != 0 )
				{
					GXt_char1 = AV10ErrorDsc;
					new pcfe025(context ).execute(  AV19ErrorCode,  0, out  GXt_char1) ;
					AV10ErrorDsc = GXt_char1;
				}
			}
		}

		/// <summary>
		/// Passes the country, document number, name and document-type description through pnuc399
		/// with identical flags and stores each result back into the input. GXt_char1 is reset
		/// before each call so no value carries over.
		/// </summary>
		protected void S141( )
		{
			/* 'TRIM' Routine */
			returnInSub = false;
			GXt_char1 = "";
			new pnuc399(context ).execute(  AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndcodpais,  true,  false,  false,  true,  false,  false,  "", out  GXt_char1) ;
			AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndcodpais = GXt_char1;
			GXt_char1 = "";
			new pnuc399(context ).execute(  AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndnrodocumento,  true,  false,  false,  true,  false,  false,  "", out  GXt_char1) ;
			AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndnrodocumento = GXt_char1;
			GXt_char1 = "";
			new pnuc399(context ).execute(  AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndrazsocial,  true,  false,  false,  true,  false,  false,  "", out  GXt_char1) ;
			AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndrazsocial = GXt_char1;
			GXt_char1 = "";
			new pnuc399(context ).execute(  AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdocdsc,  true,  false,  false,  true,  false,  false,  "", out  GXt_char1) ;
			AV17SDTDIG041Entrada.gxTpr_Dados.gxTpr_Sdtnuc027.gxTpr_Cadmndtipdocdsc = GXt_char1;
		}

		/// <summary>
		/// Commits the default data store and closes cursors. Connections are closed only when this
		/// program created its own context, and ExitApp runs last.
		/// </summary>
		public override void cleanup( )
		{
			this.context.CommitDataStores("pdig041",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates one-element output buffers per cursor column. Buffer and string fields start
		/// empty so reads before any row arrives do not see nulls.
		/// </summary>
		public override void initialize( )
		{
			AV23SDTDIG041Saida = new SdtSDTDIG041Saida(context);
			AV16EmpRuc = "";
			AV22SDTNUC027 = new SdtSDTNUC027(context);
			P00G72_A1121CadMndCodigo = new long[1] ;
			P00G72_A156EmpRuc = new string[] {""} ;
			P00G72_A1122CadMndRazSocial = new string[] {""} ;
			P00G72_A1123CadMndTipDoc = new short[1] ;
			P00G72_A1124CadMndTipDocDsc = new string[] {""} ;
			P00G72_n1124CadMndTipDocDsc = new bool[] {false} ;
			P00G72_A1125CadMndNroDocumento = new string[] {""} ;
			P00G72_A1126CadMndCodPais = new string[] {""} ;
			P00G72_n1126CadMndCodPais = new bool[] {false} ;
			A156EmpRuc = "";
			A1122CadMndRazSocial = "";
			A1124CadMndTipDocDsc = "";
			A1125CadMndNroDocumento = "";
			A1126CadMndCodPais = "";
			P00G74_A1121CadMndCodigo = new long[1] ;
			P00G74_A156EmpRuc = new string[] {""} ;
			AV10ErrorDsc = "";
			AV31Pgmname = "";
			AV11HTTPRequest = new GxHttpRequest( context);
			Gx_emsg = "";
			P00G77_A1121CadMndCodigo = new long[1] ;
			P00G77_A1125CadMndNroDocumento = new string[] {""} ;
			P00G77_A1123CadMndTipDoc = new short[1] ;
			P00G77_A156EmpRuc = new string[] {""} ;
			GXt_char1 = "";
			// The buffer groups are bound to cursors by position 0 to 5. Cursors 1, 3 and 4 return
			// no columns, so their groups are empty.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pdig041__default(),
				new Object[][] {
					new Object[] {
					P00G72_A1121CadMndCodigo, P00G72_A156EmpRuc, P00G72_A1122CadMndRazSocial, P00G72_A1123CadMndTipDoc, P00G72_A1124CadMndTipDocDsc, P00G72_n1124CadMndTipDocDsc, P00G72_A1125CadMndNroDocumento, P00G72_A1126CadMndCodPais, P00G72_n1126CadMndCodPais
					}
					, new Object[] {
					}
					, new Object[] {
					P00G74_A1121CadMndCodigo, P00G74_A156EmpRuc
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00G77_A1121CadMndCodigo, P00G77_A1125CadMndNroDocumento, P00G77_A1123CadMndTipDoc, P00G77_A156EmpRuc
					}
				}
			);
			// The program name is the source value passed to plog004 in every log entry.
			AV31Pgmname = "PDIG041";
			/* GeneXus formulas. */
			AV31Pgmname = "PDIG041";
		}

		/// <summary>
		/// Shared error state. 0 means no error, and S131, S121 and the catch block set it before
		/// the output and the log copy it.
		/// </summary>
		private short AV19ErrorCode ;
		/// <summary>
		/// Set to 1 when the matching cursor finds a row; 0 leads to S121.
		/// </summary>
		private short AV28GXLvl27 ;
		private short A1123CadMndTipDoc ;
		private short AV29GXLvl60 ;
		private short AV30GXLvl84 ;
		private short AV27TipReceptor ;
		private short AV17SDTDIG041Entrada_gxTpr_Dados_gxTpr_Sdtnuc027_gxTpr_Cadmndtipdoc ;
		private int GX_INS160 ;
		private long AV8EmpCodigo ;
		private long AV24CadMndCodigo ;
		private long A1121CadMndCodigo ;
		private long GXt_int2 ;
		private string AV16EmpRuc ;
		private string A156EmpRuc ;
		private string A1126CadMndCodPais ;
		private string AV31Pgmname ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		/// <summary>
		/// Early-exit signal checked after each subroutine call. Each subroutine clears it on
		/// entry.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Null indicators passed with the nullable columns to cursors 1 and 4, and filled by
		/// cursor 0.
		/// </summary>
		private bool n1124CadMndTipDocDsc ;
		private bool n1126CadMndCodPais ;
		private bool AV26isDocValido ;
		private string A1122CadMndRazSocial ;
		private string A1124CadMndTipDocDsc ;
		private string A1125CadMndNroDocumento ;
		private string AV10ErrorDsc ;
		private string AV17SDTDIG041Entrada_gxTpr_Dados_gxTpr_Modo ;
		private string AV17SDTDIG041Entrada_gxTpr_Dados_gxTpr_Sdtnuc027_gxTpr_Cadmndnrodocumento ;
		private GxHttpRequest AV11HTTPRequest ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTDIG041Entrada AV17SDTDIG041Entrada ;
		private SdtSDTDIG041Entrada aP0_SDTDIG041Entrada ;
		private SdtSDTDIG041Saida AV23SDTDIG041Saida ;
		private SdtSDTNUC027 AV22SDTNUC027 ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Output buffers filled by cursor 0. Only element 0 is used, since the read stops after
		/// one row.
		/// </summary>
		private long[] P00G72_A1121CadMndCodigo ;
		private string[] P00G72_A156EmpRuc ;
		private string[] P00G72_A1122CadMndRazSocial ;
		private short[] P00G72_A1123CadMndTipDoc ;
		private string[] P00G72_A1124CadMndTipDocDsc ;
		private bool[] P00G72_n1124CadMndTipDocDsc ;
		private string[] P00G72_A1125CadMndNroDocumento ;
		private string[] P00G72_A1126CadMndCodPais ;
		private bool[] P00G72_n1126CadMndCodPais ;
		private long[] P00G74_A1121CadMndCodigo ;
		private string[] P00G74_A156EmpRuc ;
		/// <summary>
		/// Output buffers for cursor 5. Only the fact that it returned a row matters to S131.
		/// </summary>
		private long[] P00G77_A1121CadMndCodigo ;
		private string[] P00G77_A1125CadMndNroDocumento ;
		private short[] P00G77_A1123CadMndTipDoc ;
		private string[] P00G77_A156EmpRuc ;
		private SdtSDTDIG041Saida aP1_SDTDIG041Saida ;
	}

}
