/*
 * Serves an HTTP endpoint that reads, creates, updates and deletes receptor records of a company,
 * choosing the action by request method. The request body is decrypted and unzipped into AV19JSON.
 * Each method checks the UsrCodigo and EmpCodigo headers (GET also CadRcpCodigo), then runs its
 * validation routine and, only if that passed, its processing routine. Every routine reports
 * failure by filling AV8APIResponse through S121 and setting AV17isErro, while successes are
 * zipped and encrypted into the response data. S251 then writes AV8APIResponse as JSON, and when
 * pnuc537 returns "A", S281 logs the request before dispatch and S261 logs the result, linked by a
 * request GUID. The nested __default helper supplies the SQL cursors for the company RUC lookup
 * and the duplicate document check.
 */
namespace GeneXus.Programs {
	using System;
	using System.IO;
	using System.Xml.Serialization;
	using System.Web;
	using System.Web.UI;
	using System.Web.Services;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Encryption;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using GeneXus.Procedure;
	using GeneXus.Storage;
	using GeneXus.Utils;
	/// <summary>
	/// All request state lives in fields, and the S routines communicate only through them and
	/// through returnInSub, which each routine clears on entry and every caller checks after each
	/// call so it can unwind through cleanup.
	/// </summary>
	public class renbedor_detallesreceptorempresa : GXWebProcedure, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// Entry point for direct HTTP calls: initializes fields, loads the site key and reads the
		/// first web parameter when none were supplied, then runs the procedure only if no web
		/// error was recorded; cleanup runs in every case.
		/// </summary>
		public override void webExecute( )
		{
			context.SetDefaultTheme("Blank", false);
			initialize();
			GXKey = Crypto.GetSiteKey( );
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
			}
			if ( GxWebError == 0 )
			{
				ExecutePrivate();
			}
			cleanup();
		}

		/// <summary>
		/// Standalone construction creates its own context and data stores and sets IsMain, so
		/// cleanup closes the connections this instance opened.
		/// </summary>
		public renbedor_detallesreceptorempresa()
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
		/// Construction inside an existing context reuses the caller's context; IsMain false leaves
		/// the caller's connections open at cleanup.
		/// </summary>
		public renbedor_detallesreceptorempresa(IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// initialize must precede ExecutePrivate because it creates the SDTs, helpers and cursor
		/// buffers that ExecutePrivate and the routines dereference.
		/// </summary>
		public void execute()
		{
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit()
		{
			SubmitImpl();
		}

		/// <summary>
		/// Runs in this order: decode body, log start, dispatch on method, write response, log end.
		/// Any exception inside the try becomes error 101 with the exception message appended, and
		/// a reply is still sent because S251 sits after the catch.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			try
			{
				// Captured first so the logged entry time is taken before body decoding and
				// processing.
				AV38DateTime = DateTimeUtil.NowMS( context);
				// The whole request stream is read as text; a blank body leaves AV19JSON empty,
				// which the POST, PUT and DELETE validators reject with error 868.
				AV26Body = new StreamReader(System.Web.HttpContext.Current.Request.InputStream).ReadToEnd();
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV26Body)) )
				{
					GXt_char1 = AV21jsonZip;
					// The value from pnuc463 is also used later to encrypt every success reply, so
					// requests and replies are handled with the same key source.
					new pnuc463( context ).execute( out  GXt_char1) ;
					AV21jsonZip = AV22MigrateGxCrypt.gxdecryptbase64tostringcontent( AV26Body, GXt_char1);
					// Order matters: the body goes through gxdecryptbase64tostringcontent first
					// and descompactargzipdorravia second; the resulting JSON in AV19JSON is what
					// S281 logs and the validators parse.
					AV19JSON = GxZipUnzip.descompactargzipdorravia( AV21jsonZip);
				}
				// Start logging runs before any header check, so requests rejected below still
				// produce a start entry.
				S281 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				if ( StringUtil.StrCmp(AV15HttpRequest.Method, "GET") == 0 )
				{
					// Header values are parsed with Val and rounded to a long; any header that
					// parses to 0 fails the check below with error 872.
					AV24UsrCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("UsrCodigo"), "."), 18, MidpointRounding.ToEven));
					AV11EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
					AV10CadRcpCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("CadRcpCodigo"), "."), 18, MidpointRounding.ToEven));
					// GET needs all three codes from headers; the other methods take the receptor
					// code from the JSON body instead.
					if ( ( 0 == AV24UsrCodigo ) || ( 0 == AV11EmpCodigo ) || ( 0 == AV10CadRcpCodigo ) )
					{
						AV12ErrorCode = 872;
						GXt_char1 = AV13ErrorDsc;
						// pcfe025 turns the numeric code into the description that S121 puts in
						// the response.
						new pcfe025( context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
						AV13ErrorDsc = GXt_char1;
						S121 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
					else
					{
						// GET has no separate validation step; S111 fetches and packages the
						// detail directly.
						S111 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
				}
				else if ( StringUtil.StrCmp(AV15HttpRequest.Method, "POST") == 0 )
				{
					AV24UsrCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("UsrCodigo"), "."), 18, MidpointRounding.ToEven));
					AV11EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
					if ( ( 0 == AV24UsrCodigo ) || ( 0 == AV11EmpCodigo ) )
					{
						AV12ErrorCode = 872;
						GXt_char1 = AV13ErrorDsc;
						new pcfe025( context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
						AV13ErrorDsc = GXt_char1;
						S121 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
					else
					{
						// S131 sets AV17isErro on any failed check, so the processing step below
						// is skipped and pnuc512 is never called with an invalid body.
						S131 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
						if ( ! AV17isErro )
						{
							S191 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
					}
				}
				else if ( StringUtil.StrCmp(AV15HttpRequest.Method, "PUT") == 0 )
				{
					AV24UsrCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("UsrCodigo"), "."), 18, MidpointRounding.ToEven));
					AV11EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
					if ( ( 0 == AV24UsrCodigo ) || ( 0 == AV11EmpCodigo ) )
					{
						AV12ErrorCode = 872;
						GXt_char1 = AV13ErrorDsc;
						new pcfe025( context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
						AV13ErrorDsc = GXt_char1;
						S121 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
					else
					{
						// S201 also requires a non-zero receptor code in the body before the
						// shared checks, which it runs with AV35isPUT true.
						S201 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
						if ( ! AV17isErro )
						{
							S211 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
					}
				}
				else if ( StringUtil.StrCmp(AV15HttpRequest.Method, "DELETE") == 0 )
				{
					AV24UsrCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("UsrCodigo"), "."), 18, MidpointRounding.ToEven));
					AV11EmpCodigo = (long)(Math.Round(NumberUtil.Val( AV15HttpRequest.GetHeader("EmpCodigo"), "."), 18, MidpointRounding.ToEven));
					if ( ( 0 == AV24UsrCodigo ) || ( 0 == AV11EmpCodigo ) )
					{
						AV12ErrorCode = 872;
						GXt_char1 = AV13ErrorDsc;
						new pcfe025( context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
						AV13ErrorDsc = GXt_char1;
						S121 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
					}
					else
					{
						// S221 resolves the company RUC and refuses receptors already in use; S241
						// deletes only when that passed.
						S221 ();
						if (returnInSub)
						{
							cleanup();
							return;
						}
						if ( ! AV17isErro )
						{
							S241 ();
							if (returnInSub)
							{
								cleanup();
								return;
							}
						}
					}
				}
				else
				{
					// Any other method is answered with error 867, whose text S271 formats with
					// the method name.
					S271 ();
					if (returnInSub)
					{
						cleanup();
						return;
					}
				}
			}
			catch(Exception e)
			{
				// Reported under code 101 with the exception message after a colon, e.g.
				// description X and message Y give "X: Y".
				AV12ErrorCode = 101;
				GXt_char1 = AV13ErrorDsc;
				new pcfe025( context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
				AV13ErrorDsc = GXt_char1;
				AV9AuxErrorDsc = e.Message;
				AV13ErrorDsc = AV13ErrorDsc + ": " + AV9AuxErrorDsc;
				S121 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			// Runs after both the normal path and the catch, so every request gets a JSON reply
			// and an end log entry.
			S251 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			// A redirect recorded in the context during processing is followed here and the
			// pending location cleared.
			if ( context.WillRedirect( ) )
			{
				context.Redirect( context.wjLoc);
				context.wjLoc = "";
			}
			cleanup();
		}

		/// <summary>
		/// Fetches the receptor detail through pnuc484, which also fills the error code,
		/// description and exception text. Success needs both a zero code and a blank exception;
		/// the JSON is then zipped and encrypted with the pnuc463 value, mirroring request
		/// decoding, and placed in Responsedata. Otherwise S121 copies the values pnuc484 returned
		/// into the error part of the response.
		/// </summary>
		protected void S111( )
		{
			/* 'GETDETALLE' Routine */
			returnInSub = false;
			new pnuc484(context ).execute(  AV24UsrCodigo,  AV11EmpCodigo,  AV10CadRcpCodigo, out  AV19JSON, out  AV12ErrorCode, out  AV13ErrorDsc, out  AV37Exception) ;
			if ( ( AV12ErrorCode == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV37Exception)) )
			{
				AV21jsonZip = GxZipUnzip.compactargzipdorravia( AV19JSON);
				GXt_char1 = AV20jsonEncrypted;
				new pnuc463( context ).execute( out  GXt_char1) ;
				AV20jsonEncrypted = AV22MigrateGxCrypt.gxencryptstringtobase64string( AV21jsonZip, GXt_char1);
				AV8APIResponse.gxTpr_Request.gxTpr_Ok = true;
				AV8APIResponse.gxTpr_Data.gxTpr_Responsedata = AV20jsonEncrypted;
			}
			else
			{
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Parses the body into AV25SDT_Detalhes_Receptor, requires Cadrcprazsocial, then runs
		/// S141, S151, S161, S171 and S181 in that order, each only while AV17isErro is still
		/// false, so the first failing check is the one reported.
		/// </summary>
		protected void S131( )
		{
			/* 'POSTDETALLE' Routine */
			returnInSub = false;
			// Reset here because ExecutePrivate reads this flag right after the call to decide
			// whether to run S191.
			AV17isErro = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19JSON)) )
			{
				AV25SDT_Detalhes_Receptor.FromJSonString(AV19JSON, null);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial)) )
				{
					// False makes the duplicate query in S141 match every receptor of the company
					// with the same document number, excluding none.
					AV35isPUT = false;
					S141 ();
					if (returnInSub) return;
					if ( ! AV17isErro )
					{
						S151 ();
						if (returnInSub) return;
					}
					if ( ! AV17isErro )
					{
						S161 ();
						if (returnInSub) return;
					}
					if ( ! AV17isErro )
					{
						S171 ();
						if (returnInSub) return;
					}
					if ( ! AV17isErro )
					{
						S181 ();
						if (returnInSub) return;
					}
				}
				else
				{
					AV17isErro = true;
					AV12ErrorCode = 101;
					AV13ErrorDsc = "¡Por favor, informe la Razón Social/Nombre!";
					S121 ();
					if (returnInSub) return;
				}
			}
			else
			{
				AV17isErro = true;
				AV12ErrorCode = 868;
				GXt_char1 = AV13ErrorDsc;
				new pcfe025( context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
				AV13ErrorDsc = GXt_char1;
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Creates the receptor through pnuc512 for the RUC that S141 stored in AV27EmpRuc; the
		/// receptor SDT is passed by ref so pnuc512 may change it. On success the reply carries a
		/// fixed confirmation message, serialized, zipped and encrypted; on failure the code and
		/// exception from pnuc512 are reported.
		/// </summary>
		protected void S191( )
		{
			/* 'PROCESSAR_INCLUSAO' Routine */
			returnInSub = false;
			new pnuc512(context ).execute(  AV27EmpRuc, ref  AV25SDT_Detalhes_Receptor, out  AV12ErrorCode, out  AV37Exception) ;
			if ( ( AV12ErrorCode == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV37Exception)) )
			{
				AV33SDTMsgRetorno = new SdtSDTMsgRetorno(context);
				AV33SDTMsgRetorno.gxTpr_Errorcode = 0;
				AV33SDTMsgRetorno.gxTpr_Errordsc = "¡Receptor registrado!";
				// AV19JSON is replaced with the plain message JSON here; S261 logs this value as
				// the output of a successful request.
				AV19JSON = AV33SDTMsgRetorno.ToJSonString(false, true);
				AV21jsonZip = GxZipUnzip.compactargzipdorravia( AV19JSON);
				GXt_char1 = AV20jsonEncrypted;
				new pnuc463( context ).execute( out  GXt_char1) ;
				AV20jsonEncrypted = AV22MigrateGxCrypt.gxencryptstringtobase64string( AV21jsonZip, GXt_char1);
				AV8APIResponse.gxTpr_Request.gxTpr_Ok = true;
				AV8APIResponse.gxTpr_Data.gxTpr_Responsedata = AV20jsonEncrypted;
			}
			else
			{
				AV17isErro = true;
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Like S131, but the body must carry a non-zero Cadrcpcodigo, and AV35isPUT true makes the
		/// duplicate check ignore the receptor being edited, so saving it with its own document
		/// number is not a duplicate.
		/// </summary>
		protected void S201( )
		{
			/* 'PUTDETALLE' Routine */
			returnInSub = false;
			AV17isErro = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19JSON)) )
			{
				AV25SDT_Detalhes_Receptor.FromJSonString(AV19JSON, null);
				if ( 0 == AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo )
				{
					AV17isErro = true;
					AV12ErrorCode = 872;
					GXt_char1 = AV13ErrorDsc;
					new pcfe025( context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
					AV13ErrorDsc = GXt_char1;
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial)) )
					{
						AV17isErro = true;
						AV12ErrorCode = 101;
						AV13ErrorDsc = "¡Por favor, informe la Razón Social/Nombre!";
						S121 ();
						if (returnInSub) return;
					}
					else
					{
						AV35isPUT = true;
						S141 ();
						if (returnInSub) return;
						if ( ! AV17isErro )
						{
							S151 ();
							if (returnInSub) return;
						}
						if ( ! AV17isErro )
						{
							S161 ();
							if (returnInSub) return;
						}
						if ( ! AV17isErro )
						{
							S171 ();
							if (returnInSub) return;
						}
						if ( ! AV17isErro )
						{
							S181 ();
							if (returnInSub) return;
						}
					}
				}
			}
			else
			{
				AV17isErro = true;
				AV12ErrorCode = 868;
				GXt_char1 = AV13ErrorDsc;
				new pcfe025( context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
				AV13ErrorDsc = GXt_char1;
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Updates the receptor through pnuc513 for the RUC resolved in S141; the description
		/// pnuc513 returns becomes the message text of the success reply.
		/// </summary>
		protected void S211( )
		{
			/* 'PROCESSAR_ALTERACAO' Routine */
			returnInSub = false;
			AV12ErrorCode = 0;
			new pnuc513(context ).execute(  AV27EmpRuc, ref  AV25SDT_Detalhes_Receptor, out  AV12ErrorCode, out  AV13ErrorDsc) ;
			if ( ( AV12ErrorCode == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV37Exception)) )
			{
				AV33SDTMsgRetorno = new SdtSDTMsgRetorno(context);
				AV33SDTMsgRetorno.gxTpr_Errorcode = 0;
				AV33SDTMsgRetorno.gxTpr_Errordsc = AV13ErrorDsc;
				AV19JSON = AV33SDTMsgRetorno.ToJSonString(false, true);
				AV21jsonZip = GxZipUnzip.compactargzipdorravia( AV19JSON);
				GXt_char1 = AV20jsonEncrypted;
				new pnuc463( context ).execute( out  GXt_char1) ;
				AV20jsonEncrypted = AV22MigrateGxCrypt.gxencryptstringtobase64string( AV21jsonZip, GXt_char1);
				AV8APIResponse.gxTpr_Request.gxTpr_Ok = true;
				AV8APIResponse.gxTpr_Data.gxTpr_Responsedata = AV20jsonEncrypted;
			}
			else
			{
				AV17isErro = true;
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Requires a non-zero receptor code in the body, reads the company RUC for AV11EmpCodigo
		/// with cursor 0, then runs S231 to refuse receptors that are in use.
		/// </summary>
		protected void S221( )
		{
			/* 'DELETEDETALLE' Routine */
			returnInSub = false;
			AV17isErro = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19JSON)) )
			{
				AV25SDT_Detalhes_Receptor.FromJSonString(AV19JSON, null);
				if ( 0 == AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo )
				{
					AV17isErro = true;
					AV12ErrorCode = 872;
					GXt_char1 = AV13ErrorDsc;
					new pcfe025( context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
					AV13ErrorDsc = GXt_char1;
					S121 ();
					if (returnInSub) return;
				}
				else
				{
					/* Using cursor P01552 */
					pr_default.execute(0, new Object[] {AV11EmpCodigo});
					// The break makes this a first-row read: at most one row is consumed, and if
					// none exists AV27EmpRuc keeps its previous value.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1EmpCodigo = P01552_A1EmpCodigo[0];
						A156EmpRuc = P01552_A156EmpRuc[0];
						AV27EmpRuc = A156EmpRuc;
						/* Exiting from a For First loop. */
						break;
					}
					pr_default.close(0);
					S231 ();
					if (returnInSub) return;
				}
			}
			else
			{
				AV17isErro = true;
				AV12ErrorCode = 868;
				GXt_char1 = AV13ErrorDsc;
				new pcfe025( context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
				AV13ErrorDsc = GXt_char1;
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Deletes the receptor given by the body's Cadrcpcodigo under the resolved RUC via
		/// pnuc514; success needs a zero code and a blank exception, and the description pnuc514
		/// returns is sent back as the message.
		/// </summary>
		protected void S241( )
		{
			/* 'PROCESSAR_DELECAO' Routine */
			returnInSub = false;
			AV12ErrorCode = 0;
			new pnuc514(context ).execute(  AV27EmpRuc,  AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo, out  AV12ErrorCode, out  AV13ErrorDsc, out  AV37Exception) ;
			if ( ( AV12ErrorCode == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV37Exception)) )
			{
				AV33SDTMsgRetorno = new SdtSDTMsgRetorno(context);
				AV33SDTMsgRetorno.gxTpr_Errorcode = 0;
				AV33SDTMsgRetorno.gxTpr_Errordsc = AV13ErrorDsc;
				AV19JSON = AV33SDTMsgRetorno.ToJSonString(false, true);
				AV21jsonZip = GxZipUnzip.compactargzipdorravia( AV19JSON);
				GXt_char1 = AV20jsonEncrypted;
				new pnuc463( context ).execute( out  GXt_char1) ;
				AV20jsonEncrypted = AV22MigrateGxCrypt.gxencryptstringtobase64string( AV21jsonZip, GXt_char1);
				AV8APIResponse.gxTpr_Request.gxTpr_Ok = true;
				AV8APIResponse.gxTpr_Data.gxTpr_Responsedata = AV20jsonEncrypted;
			}
			else
			{
				AV17isErro = true;
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Resolves the company RUC into AV27EmpRuc, which every later processing routine uses,
		/// then, when a document number is given, searches for another receptor under that RUC with
		/// the same number. A blank document number skips the search, so such receptors are never
		/// reported as duplicates.
		/// </summary>
		protected void S141( )
		{
			/* 'VERIFICARDUPLICIDADECADRCPNRODOCUMENTO' Routine */
			returnInSub = false;
			/* Using cursor P01553 */
			pr_default.execute(1, new Object[] {AV11EmpCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1EmpCodigo = P01553_A1EmpCodigo[0];
				A156EmpRuc = P01553_A156EmpRuc[0];
				AV27EmpRuc = A156EmpRuc;
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(1);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento)) )
			{
				AV28isJaExite = false;
				// dynParam hands these constraint values to conditional_P01554, which picks the
				// SQL text and marks which of the three bound values below to drop.
				pr_default.dynParam(2, new Object[]{ new Object[]{
													AV35isPUT ,
													A531CadRcpCodigo ,
													AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo ,
													A534CadRcpNroDocumento ,
													AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento ,
													AV27EmpRuc ,
													A156EmpRuc } ,
													new int[]{
													10, 4, 4, 10
													}
				});
				/* Using cursor P01554 */
				pr_default.execute(2, new Object[] {AV27EmpRuc, AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento, AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo});
				// Any row found means a duplicate; the break stops after the first one.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A534CadRcpNroDocumento = P01554_A534CadRcpNroDocumento[0];
					n534CadRcpNroDocumento = P01554_n534CadRcpNroDocumento[0];
					A531CadRcpCodigo = P01554_A531CadRcpCodigo[0];
					A156EmpRuc = P01554_A156EmpRuc[0];
					AV28isJaExite = true;
					/* Exiting from a For First loop. */
					break;
				}
				pr_default.close(2);
				if ( AV28isJaExite )
				{
					AV12ErrorCode = 101;
					AV13ErrorDsc = "¡Ya existe un receptor registrado con este número de documento!";
					AV17isErro = true;
					S121 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Checks the e-mail field in two stages: pnuc306 runs first, and a true AV30isEmailValido
		/// raises the invalid e-mail error. Only otherwise pblk002 builds a validation SDT that
		/// pblk001 updates by ref, and a non-blank Errordsc from it becomes the reported message.
		/// </summary>
		protected void S151( )
		{
			/* 'VERIFICARDUPLICIDADEEMAIL' Routine */
			returnInSub = false;
			new pnuc306(context ).execute(  AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpemail, out  AV29EmailCollection, out  AV30isEmailValido, out  AV31auxEmail) ;
			if ( AV30isEmailValido )
			{
				AV12ErrorCode = 101;
				AV13ErrorDsc = "¡Un o más e-mails informados son inválidos!";
				AV17isErro = true;
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				new pblk002(context ).execute(  AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpemail, out  AV44SDTBlkEmailValidacao) ;
				new pblk001(context ).execute(  ref AV44SDTBlkEmailValidacao) ;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV44SDTBlkEmailValidacao.gxTpr_Errordsc)) )
				{
					AV12ErrorCode = 101;
					AV13ErrorDsc = AV44SDTBlkEmailValidacao.gxTpr_Errordsc;
					AV17isErro = true;
					S121 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Enforces that document type, country and document number are given together or not at
		/// all: the branches fire when type, country or number respectively is set while one of the
		/// other two is missing. Example: type 0, country "UY", blank number skips the first branch
		/// and fails the second. Only the first matching branch reports.
		/// </summary>
		protected void S161( )
		{
			/* 'VERIFICARCAMPOSOBRIGATORIOSDOC' Routine */
			returnInSub = false;
			if ( ( AV25SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc != 0 ) && ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais)) ) ) )
			{
				AV12ErrorCode = 101;
				AV13ErrorDsc = "¡Cuando el Tipo de Documento es informado es obligatorio informar también el País y el Nro. de Documento!";
				AV17isErro = true;
				S121 ();
				if (returnInSub) return;
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais)) && ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento)) ) || ( 0 == AV25SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc ) ) )
			{
				AV12ErrorCode = 101;
				AV13ErrorDsc = "¡Cuando el País es informado es obligatorio informar también el Tipo de documento y el Nro. de Documento!";
				AV17isErro = true;
				S121 ();
				if (returnInSub) return;
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento)) && ( ( 0 == AV25SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais)) ) ) )
			{
				AV12ErrorCode = 101;
				AV13ErrorDsc = "¡Cuando el Nro. del documento es informado es obligatorio informar también el Tipo de documento y el País!";
				AV17isErro = true;
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// For document types 1, 2 and 3 the number is checked by pnuc102 and the country must be
		/// exactly "UY". The country check runs even after pnuc102 reports an error, so when both
		/// fail the country message is the one left in the response.
		/// </summary>
		protected void S171( )
		{
			/* 'VERIFICARDV' Routine */
			returnInSub = false;
			if ( ( AV25SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc == 2 ) || ( AV25SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc == 3 ) || ( AV25SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc == 1 ) )
			{
				AV12ErrorCode = 0;
				AV13ErrorDsc = "";
				new pnuc102(context ).execute(  AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpnrodocumento,  AV25SDT_Detalhes_Receptor.gxTpr_Cadrcptipdoc, out  AV32isValid, out  AV12ErrorCode, out  AV13ErrorDsc) ;
				if ( !( 0 == AV12ErrorCode ) )
				{
					AV17isErro = true;
					S121 ();
					if (returnInSub) return;
				}
				if ( StringUtil.StrCmp(AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpcodpais, "UY") != 0 )
				{
					AV17isErro = true;
					AV12ErrorCode = 101;
					AV13ErrorDsc = "¡Para ese tipo de doc. el pais debe ser Uruguay (UY)!";
					S121 ();
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// StringSearch returns the 1-based position of the single quote or 0, so any non-zero
		/// result means the name contains one and is rejected.
		/// </summary>
		protected void S181( )
		{
			/* 'VERIFICARASPAS' Routine */
			returnInSub = false;
			if ( StringUtil.StringSearch( AV25SDT_Detalhes_Receptor.gxTpr_Cadrcprazsocial, "'", 1) != 0 )
			{
				AV12ErrorCode = 101;
				AV13ErrorDsc = "¡No es permitido informar comillas simples en el Nombre del Receptor!";
				AV17isErro = true;
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// pnuc241 reports whether the receptor, identified by RUC plus code, is in use; if so
		/// deletion is refused and AV17isErro keeps S241 from running.
		/// </summary>
		protected void S231( )
		{
			/* 'VERIFICARCADRCPNAOUTILIZADO' Routine */
			returnInSub = false;
			new pnuc241(context ).execute(  AV27EmpRuc,  AV25SDT_Detalhes_Receptor.gxTpr_Cadrcpcodigo, out  AV36isRcpUtilizado) ;
			if ( AV36isRcpUtilizado )
			{
				AV17isErro = true;
				AV12ErrorCode = 101;
				AV13ErrorDsc = "¡No es posible eliminar el receptor! El mismo fue utilizado en un o más CFE.";
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Copies the current code, description and exception text into AV8APIResponse and marks
		/// the request not ok. It only records the error: callers set AV17isErro themselves, and a
		/// later call overwrites an earlier error.
		/// </summary>
		protected void S121( )
		{
			/* 'TRATARRETORNOERRO' Routine */
			returnInSub = false;
			AV8APIResponse.gxTpr_Error.gxTpr_Code = AV12ErrorCode;
			AV8APIResponse.gxTpr_Error.gxTpr_Message = AV13ErrorDsc;
			AV8APIResponse.gxTpr_Exception.gxTpr_Message = AV37Exception;
			AV8APIResponse.gxTpr_Request.gxTpr_Ok = false;
		}

		/// <summary>
		/// Serializes AV8APIResponse, writes it straight to the current HTTP response, then logs
		/// the end event; the Content-Type header is added only for non-Ajax requests.
		/// </summary>
		protected void S251( )
		{
			/* 'ENVIARRETORNO' Routine */
			returnInSub = false;
			if ( ! context.isAjaxRequest( ) )
			{
				AV16HttpResponse.AppendHeader("Content-Type", "application/json");
			}
			// Kept in AV23Response because S261 logs this text as the output when the request
			// failed.
			AV23Response = AV8APIResponse.ToJSonString(false, true);
			System.Web.HttpContext.Current.Response.Write(AV23Response);
			S261 ();
			if (returnInSub) return;
		}

		protected void S271( )
		{
			/* 'METODOINVALIDO' Routine */
			returnInSub = false;
			AV12ErrorCode = 867;
			GXt_char1 = AV13ErrorDsc;
			new pcfe025( context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
			AV13ErrorDsc = StringUtil.Format( GXt_char1, AV15HttpRequest.Method, "", "", "", "", "", "", "", "");
			S121 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Runs only when pnuc537 returns "A". Headers and body go into a LogAPI XML; entry time,
		/// company code, request type 108 and the method number from pnuc538 are set, and plog006
		/// stores the entry in mode "E". The GUID it assigns is kept for S261, and the log SDT is
		/// replaced by a fresh instance so the final entry carries only what S261 sets.
		/// </summary>
		protected void S281( )
		{
			/* 'SALVAREVENTOINICIAL' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(new pnuc537(context ).executeUdp( ), "A") == 0 )
			{
				S291 ();
				if (returnInSub) return;
				AV43LogAPI = new SdtLogAPI(context);
				AV43LogAPI.gxTpr_Headers = AV39Headers;
				AV43LogAPI.gxTpr_Body = AV19JSON;
				AV41SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV38DateTime, 8, 12, 0, 3, "/", ":", " ");
				// Parsed from the raw header rather than taken from AV11EmpCodigo, because this
				// routine runs before the method branches parse the headers.
				AV41SDTLogRequisicoes.gxTpr_Empcodigo = (long)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV15HttpRequest.GetHeader("EmpCodigo")), "."), 18, MidpointRounding.ToEven));
				AV41SDTLogRequisicoes.gxTpr_Reqtipo = 108;
				AV41SDTLogRequisicoes.gxTpr_Reqxml = AV43LogAPI.ToXml(false, true, "", "");
				GXt_int2 = 0;
				new pnuc538(context ).execute(  AV15HttpRequest.Method, ref  GXt_int2) ;
				AV41SDTLogRequisicoes.gxTpr_Metodosapi = GXt_int2;
				new plog006(context ).execute( ref  AV41SDTLogRequisicoes,  "E") ;
				AV42ReqGUID = AV41SDTLogRequisicoes.gxTpr_Reqguid;
				AV41SDTLogRequisicoes = new SdtSDTLogRequisicoes();
			}
		}

		/// <summary>
		/// Reuses the GUID from S281 so plog006 in mode "S" refers to the same request; failed
		/// requests log the serialized error reply, successful ones log AV19JSON, the plain result
		/// JSON before zipping and encryption.
		/// </summary>
		protected void S261( )
		{
			/* 'SALVAREVENTOFINAL' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(new pnuc537(context ).executeUdp( ), "A") == 0 )
			{
				AV41SDTLogRequisicoes.gxTpr_Reqguid = AV42ReqGUID;
				if ( ! AV8APIResponse.gxTpr_Request.gxTpr_Ok )
				{
					AV41SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV23Response;
				}
				else
				{
					AV41SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV19JSON;
				}
				new plog006(context ).execute( ref  AV41SDTLogRequisicoes,  "S") ;
			}
		}

		/// <summary>
		/// Builds JSON-like text from all request headers as "name":"value" pairs, using Chr 34 for
		/// quotes and Chr 44 for commas. The first pair is written without a comma and sets
		/// AV40isFirst; every later pair gets a leading comma. Example: headers A=1 and B=2 give
		/// {"A":"1","B":"2"}.
		/// </summary>
		protected void S291( )
		{
			/* 'RECEBERHEADERS' Routine */
			returnInSub = false;
			System.Collections.Specialized.NameValueCollection collectionReq = System.Web.HttpContext.Current.Request.Headers;
			AV39Headers = "{";
			int i =0;
			while (i < collectionReq.Count)
			{
				if (AV40isFirst)
				{
					AV39Headers = AV39Headers + StringUtil.Chr( 44);
					AV39Headers = AV39Headers + StringUtil.Chr( 34) + collectionReq.GetKey(i) + StringUtil.Chr( 34) + ":";
					AV39Headers = AV39Headers + StringUtil.Chr( 34) + collectionReq[i] + StringUtil.Chr( 34);
				}
				else
				{
					AV39Headers = AV39Headers + StringUtil.Chr( 34) + collectionReq.GetKey(i) + StringUtil.Chr( 34) + ":";
					AV39Headers = AV39Headers + StringUtil.Chr( 34) + collectionReq[i] + StringUtil.Chr( 34);
					AV40isFirst = true;
				}
				i=i+1;
			}
			AV39Headers = AV39Headers + "}";
		}

		/// <summary>
		/// Closes the cursors before base cleanup; connections are closed only when this instance
		/// created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			base.cleanup();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates every SDT, helper and cursor buffer. Buffers are single-element arrays that
		/// getResults fills and the routines read at index 0, and the buffer groups given to
		/// DataStoreProvider must follow cursor order 0, 1, 2 and the positions used in getResults.
		/// </summary>
		public override void initialize( )
		{
			GXKey = "";
			gxfirstwebparm = "";
			AV38DateTime = DateTime.MinValue;
			AV26Body = "";
			AV21jsonZip = "";
			AV22MigrateGxCrypt = new SdtMigrateGxCrypt(context);
			AV19JSON = "";
			GxZipUnzip = new SdtGxZipUnzip(context);
			AV15HttpRequest = new GxHttpRequest( context);
			AV13ErrorDsc = "";
			AV9AuxErrorDsc = "";
			AV37Exception = "";
			AV20jsonEncrypted = "";
			AV8APIResponse = new SdtSDT_APIResponse(context);
			AV25SDT_Detalhes_Receptor = new SdtSDT_Detalhes_Receptor(context);
			AV27EmpRuc = "";
			AV33SDTMsgRetorno = new SdtSDTMsgRetorno(context);
			P01552_A1EmpCodigo = new long[1] ;
			P01552_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			P01553_A1EmpCodigo = new long[1] ;
			P01553_A156EmpRuc = new string[] {""} ;
			A534CadRcpNroDocumento = "";
			P01554_A534CadRcpNroDocumento = new string[] {""} ;
			P01554_n534CadRcpNroDocumento = new bool[] {false} ;
			P01554_A531CadRcpCodigo = new long[1] ;
			P01554_A156EmpRuc = new string[] {""} ;
			AV29EmailCollection = new GxSimpleCollection<string>();
			AV31auxEmail = "";
			AV44SDTBlkEmailValidacao = new SdtSDTBlkEmailValidacao(context);
			AV16HttpResponse = new GxHttpResponse( context);
			AV23Response = "";
			GXt_char1 = "";
			AV43LogAPI = new SdtLogAPI(context);
			AV39Headers = "";
			AV41SDTLogRequisicoes = new SdtSDTLogRequisicoes(context);
			AV42ReqGUID = Guid.Empty;
			pr_default = new DataStoreProvider(context, new renbedor_detallesreceptorempresa__default(),
				new Object[][] {
					new Object[] {
					P01552_A1EmpCodigo, P01552_A156EmpRuc
					}
					, new Object[] {
					P01553_A1EmpCodigo, P01553_A156EmpRuc
					}
					, new Object[] {
					P01554_A534CadRcpNroDocumento, P01554_n534CadRcpNroDocumento, P01554_A531CadRcpCodigo, P01554_A156EmpRuc
					}
				}
			);
		}

		private short nGotPars ;
		private short GxWebError ;
		private short AV12ErrorCode ;
		private short GXt_int2 ;
		private long AV24UsrCodigo ;
		private long AV11EmpCodigo ;
		private long AV10CadRcpCodigo ;
		private long A1EmpCodigo ;
		private long AV25SDT_Detalhes_Receptor_gxTpr_Cadrcpcodigo ;
		private long A531CadRcpCodigo ;
		private string GXKey ;
		private string gxfirstwebparm ;
		/// <summary>
		/// Company RUC read by cursor 0 or 1; keys the duplicate query and the calls to pnuc512,
		/// pnuc513, pnuc514 and pnuc241.
		/// </summary>
		private string AV27EmpRuc ;
		private string A156EmpRuc ;
		private string GXt_char1 ;
		private DateTime AV38DateTime ;
		private bool entryPointCalled ;
		/// <summary>
		/// Cleared at the start of every S routine; callers return at once when it is true after a
		/// call.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// Cleared by S131, S201 and S221 and set by any failed check; it gates every later check
		/// and the processing step.
		/// </summary>
		private bool AV17isErro ;
		/// <summary>
		/// Selects whether the duplicate query excludes the receptor's own code.
		/// </summary>
		private bool AV35isPUT ;
		private bool AV28isJaExite ;
		private bool n534CadRcpNroDocumento ;
		private bool AV30isEmailValido ;
		private bool AV32isValid ;
		private bool AV36isRcpUtilizado ;
		/// <summary>
		/// True once a header pair has been written, after which each pair gets a leading comma.
		/// </summary>
		private bool AV40isFirst ;
		private string AV26Body ;
		private string AV21jsonZip ;
		/// <summary>
		/// Holds the decoded request JSON first, then the plain result JSON written by the
		/// processing routines.
		/// </summary>
		private string AV19JSON ;
		private string AV20jsonEncrypted ;
		private string AV23Response ;
		private string AV39Headers ;
		private string AV13ErrorDsc ;
		private string AV9AuxErrorDsc ;
		private string AV37Exception ;
		private string AV25SDT_Detalhes_Receptor_gxTpr_Cadrcpnrodocumento ;
		private string A534CadRcpNroDocumento ;
		private string AV31auxEmail ;
		/// <summary>
		/// Links the start and end log entries of one request.
		/// </summary>
		private Guid AV42ReqGUID ;
		private GxHttpRequest AV15HttpRequest ;
		private GxHttpResponse AV16HttpResponse ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtMigrateGxCrypt AV22MigrateGxCrypt ;
		private SdtGxZipUnzip GxZipUnzip ;
		private SdtSDT_APIResponse AV8APIResponse ;
		private SdtSDT_Detalhes_Receptor AV25SDT_Detalhes_Receptor ;
		private SdtSDTMsgRetorno AV33SDTMsgRetorno ;
		private IDataStoreProvider pr_default ;
		private long[] P01552_A1EmpCodigo ;
		private string[] P01552_A156EmpRuc ;
		private long[] P01553_A1EmpCodigo ;
		private string[] P01553_A156EmpRuc ;
		private string[] P01554_A534CadRcpNroDocumento ;
		private bool[] P01554_n534CadRcpNroDocumento ;
		private long[] P01554_A531CadRcpCodigo ;
		private string[] P01554_A156EmpRuc ;
		private GxSimpleCollection<string> AV29EmailCollection ;
		private SdtSDTBlkEmailValidacao AV44SDTBlkEmailValidacao ;
		private SdtLogAPI AV43LogAPI ;
		private SdtSDTLogRequisicoes AV41SDTLogRequisicoes ;
	}

	/// <summary>
	/// Defines the three cursors: 0 and 1 read EmpCodigo and EmpRuc from EmpresasRUC for one
	/// company code, and 2 is the duplicate document query whose SQL is built at run time.
	/// </summary>
	public class renbedor_detallesreceptorempresa__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// For PUT the receptor code filter is appended; otherwise index 2 of GXv_int3 is set to 1
		/// to mark the third parameter, the receptor code, to be left out, matching SQL with only
		/// two placeholders. Returns the SQL text and that mask.
		/// </summary>
		protected Object[] conditional_P01554( IGxContext context ,
												bool AV35isPUT ,
												long A531CadRcpCodigo ,
												long AV25SDT_Detalhes_Receptor__Cadrcpcodigo ,
												string A534CadRcpNroDocumento ,
												string AV25SDT_Detalhes_Receptor__Cadrcpnrodocumento ,
												string AV27EmpRuc ,
												string A156EmpRuc )
		{
			string scmdbuf;
			short[] GXv_int3 = new short[3];
			Object[] GXv_Object4 = new Object[2];
			scmdbuf = "SELECT CadRcpNroDocumento, CadRcpCodigo, EmpRuc FROM CadastroReceptor WHERE (EmpRuc = ( ?)) AND (CadRcpNroDocumento = ( ?))";
			if ( AV35isPUT )
			{
				scmdbuf += " AND (CadRcpCodigo <> ?)";
			}
			else
			{
				GXv_int3[2] = 1;
			}
			scmdbuf += " ORDER BY EmpRuc, CadRcpNroDocumento";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		/// <summary>
		/// Only cursor 2 is dynamic; the cast order of dynConstraints must match the array passed
		/// to dynParam in S141.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
														IGxContext context ,
														Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 2 :
						return conditional_P01554(context, (bool)dynConstraints[0] , (long)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			   new ForEachCursor(def[0])
			  ,new ForEachCursor(def[1])
			  ,new ForEachCursor(def[2])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Built once and cached in a static field shared by all instances; cursor 2 takes its SQL
		/// from getDynamicStatement.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01552;
				prmP01552 = new Object[] {
				new ParDef("@AV11EmpCodigo",GXType.Int64,10,0)
				};
				Object[] prmP01553;
				prmP01553 = new Object[] {
				new ParDef("@AV11EmpCodigo",GXType.Int64,10,0)
				};
				Object[] prmP01554;
				// RUC binds as 15-character NChar, document number as 10 characters and receptor
				// code as Int64, in the order the execute call in S141 passes them.
				prmP01554 = new Object[] {
				new ParDef("@AV27EmpRuc",GXType.NChar,15,0) ,
				new ParDef("@AV25SDT_Detalhes_Receptor__Cadrcpnrodocumento",GXType.NChar,10,0) ,
				new ParDef("@AV25SDT_Detalhes_Receptor__Cadrcpcodigo",GXType.Int64,10,0)
				};
				def = new CursorDef[] {
					new CursorDef("P01552", "SELECT EmpCodigo, EmpRuc FROM EmpresasRUC WHERE EmpCodigo = ? ORDER BY EmpCodigo, EmpRuc ",false, GxErrorMask.GX_NOMASK, false, this,prmP01552,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01553", "SELECT EmpCodigo, EmpRuc FROM EmpresasRUC WHERE EmpCodigo = ? ORDER BY EmpCodigo, EmpRuc ",false, GxErrorMask.GX_NOMASK, false, this,prmP01553,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01554", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmP01554,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize; for cursor 2 the null
		/// flag is taken right after reading the document number, since wasNull refers to the last
		/// column read.
		/// </summary>
		public void getResults( int cursor, IFieldGetter rslt, Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 15);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 10);
						((bool[]) buf[1])[0] = rslt.wasNull();
						((long[]) buf[2])[0] = rslt.getLong(2);
						((string[]) buf[3])[0] = rslt.getString(3, 15);
						return;
			}
		}
	}

}
