/*
 * Server-side event code for a screen that lists electronic fiscal documents (CFE). It picks a
 * follow-up page from a document's status, resolves a PDE code and nickname pair through database
 * cursors, and checks the list filters and date range. Every routine works on shared class fields
 * and echoes each changed screen variable to the Ajax response, so the browser sees the new values
 * once the event finishes. Navigation never happens directly: a routine sets context.wjLoc to a
 * page name followed by an encrypted query string, and the client follows it after the response.
 * Subroutines signal an early exit through the shared returnInSub flag, which callers test right
 * after each call.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Encryption;
	using GeneXus.Search;
	using GeneXus.Http;
	using GeneXus.Data;
	using GeneXus.Programs;
	public partial class fenmero : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Entry point for the Enter event. It runs the user event E740A2 and stops as soon as a
		/// subroutine has raised returnInSub.
		/// </summary>
		public void GXEnter( )
		{
			/* Execute user event: E740A2 */
			E740A2 ();
					if (returnInSub) return;
		}

		/// <summary>
		/// Start routine of the user event. All of its work is delegated to S162, and the
		/// returnInSub check lets that subroutine abandon the rest of the event.
		/// </summary>
		protected void E740A2( )
		{
			/* Start Routine */
			S162 ();
					if (returnInSub) return;
		}

		/// <summary>
		/// Chooses what to open for the current document row from A29CFEStatus. Status 9 resumes
		/// data entry through S212. Any other status opens renvivel002.aspx, with a flag that is
		/// true only for statuses 3 and 8.
		/// </summary>
		protected void S152( )
		{
			// Status 9 copies the row's key (number, series, type) into the AV59/AV61/AV60
			// variables, because S212 reads the key only from those variables.
			if ( A29CFEStatus == 9 )
			{
				AV59DigCFENumero = A28CFENumero;
				// Str right-aligns the number in 7 characters and LTrim strips the padding, so a
				// number of 1234 reaches the client as "1234" rather than "   1234".
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59DigCFENumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV59DigCFENumero), 7, 0)));
				AV61DigCFESerie = A27CFESerie;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61DigCFESerie", AV61DigCFESerie);
				AV60DigCFEtipo = A26CFEtipo;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60DigCFEtipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV60DigCFEtipo), 3, 0)));
				/* Execute user subroutine: 'S212' */
				S212 ();
				if (returnInSub) return;
			}
			else
			{
				// Statuses 3 and 8 set the flag that travels as the last parameter to the details
				// page. Every other non-9 status sends it as false.
				if ( ( A29CFEStatus == 3 ) || ( A29CFEStatus == 8 ) )
				{
					AV126isExibirRetornos = true;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV126isExibirRetornos", AV126isExibirRetornos);
				}
				else
				{
					AV126isExibirRetornos = false;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV126isExibirRetornos", AV126isExibirRetornos);
				}
				// The details URL is built from the site key: the parameter string plus a checksum
				// of length 6 is encrypted as one value, so the order company RUC, type, series,
				// number, flag must match what renvivel002.aspx reads.
				GXKey = Crypto.GetSiteKey( );
				// Each value is URL-encoded before it is joined with commas. The RUC and the
				// series are right-trimmed first, so fixed-width padding never enters the
				// parameter string.
				GXEncryptionTmp = "renvivel002.aspx"+UrlEncode(StringUtil.RTrim(AV92EmpRuc))+"," + UrlEncode(""+A26CFEtipo) +"," + UrlEncode(StringUtil.RTrim(A27CFESerie)) +"," + UrlEncode(""+A28CFENumero) +"," + UrlEncode(StringUtil.BoolToStr(AV126isExibirRetornos));
				// The six-character checksum is appended before encryption, so the encrypted
				// payload carries both the parameters and the checksum. Only that payload follows
				// the "?", and the page name is also written in front of it.
				context.wjLoc = formatLink("renvivel002.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				context.wjLocDisableFrm = 1;
			}
		}

		/// <summary>
		/// Stores the entry parameters for the document key already held in AV20/AV60/AV61/AV59 and
		/// then redirects to renvivel031.aspx. The session writes happen before wjLoc is set, so
		/// the values are already stored when the target page is requested.
		/// </summary>
		protected void S212( )
		{
			/* 'DEFINIRPARAMSDIGITACAO' Routine */
			new GeneXus.Programs.pdig039(context ).execute(  AV20EmpCodigo,  AV60DigCFEtipo,  AV61DigCFESerie,  AV59DigCFENumero) ;
			// The four arguments are echoed back to the client after pdig039 runs, keeping the
			// screen variables in step with what was passed.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV20EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV20EmpCodigo), 10, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV60DigCFEtipo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV60DigCFEtipo), 3, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV61DigCFESerie", AV61DigCFESerie);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV59DigCFENumero", StringUtil.LTrim( StringUtil.Str( (decimal)(AV59DigCFENumero), 7, 0)));
			// The output structure gets number, series, type, company code and RUC, one field at a
			// time. After each assignment the whole structure is sent to the Ajax response again.
			AV58SDTDig001Saida.gxTpr_Cfenumero = AV59DigCFENumero;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTDig001Saida", (GxUserType)(AV58SDTDig001Saida));
			AV58SDTDig001Saida.gxTpr_Cfeserie = AV61DigCFESerie;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTDig001Saida", (GxUserType)(AV58SDTDig001Saida));
			AV58SDTDig001Saida.gxTpr_Cfetipo = AV60DigCFEtipo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTDig001Saida", (GxUserType)(AV58SDTDig001Saida));
			AV58SDTDig001Saida.gxTpr_Empcodigo = AV20EmpCodigo;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTDig001Saida", (GxUserType)(AV58SDTDig001Saida));
			AV58SDTDig001Saida.gxTpr_Empruc = AV92EmpRuc;
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV58SDTDig001Saida", (GxUserType)(AV58SDTDig001Saida));
			// pnuc292 returns its value through an out parameter into the temporary GXt_char2,
			// which is then copied into AV189HashCFE. That value is the suffix of both session
			// keys below and the only URL parameter.
			GXt_char2 = AV189HashCFE;
			new GeneXus.Programs.pnuc292(context ).execute( out  GXt_char2) ;
			AV189HashCFE = GXt_char2;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV189HashCFE", AV189HashCFE);
			// The session key "isDigitando" followed by the hash is set to the string "true" for
			// this particular entry.
			AV207sessionIsDigitando = "isDigitando"+AV189HashCFE;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV207sessionIsDigitando", AV207sessionIsDigitando);
			AV34WebSession.Set(AV207sessionIsDigitando, "true");
			// The structure is stored as XML under "Digitacao_SDTDig001Saida_" followed by the
			// hash. A reader of the session therefore needs the same hash to find it.
			AV188SessionDig001Saida = "Digitacao_SDTDig001Saida_"+AV189HashCFE;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV188SessionDig001Saida", AV188SessionDig001Saida);
			AV34WebSession.Set(AV188SessionDig001Saida, AV58SDTDig001Saida.ToXml(false, true, "SDTDig001Saida", "KB_DorraViaUY"));
			GXKey = Crypto.GetSiteKey( );
			// Only the hash goes into the URL. The target page has to recover the document key
			// from the session entries written above.
			GXEncryptionTmp = "renvivel031.aspx" + UrlEncode(StringUtil.RTrim(AV189HashCFE));
			context.wjLoc = formatLink("renvivel031.aspx") + "?" + Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			context.wjLocDisableFrm = 1;
		}

		/// <summary>
		/// Resolves a PDE from the nickname typed in AV158PDEApodo. It does nothing when the
		/// nickname is empty or blank.
		/// </summary>
		protected void S182( )
		{
			/* 'RECUPERARPDE' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV158PDEApodo)) )
			{
				// Appending "%" turns the nickname into a prefix pattern for cursor 4, so "ABC"
				// becomes "ABC%" and matches any nickname starting with ABC.
				lV158PDEApodo = StringUtil.Concat( StringUtil.RTrim( AV158PDEApodo), "%", "");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV158PDEApodo", AV158PDEApodo);
				/* Using cursor H000A6 */
				pr_default.execute(4, new Object[] {lV158PDEApodo});
				// Status 101 marks the end of the rows. Each nickname match is looked up again
				// through cursor 5 for the current company from AV21VariaveisGlobais.
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1070PdeApodo = H000A6_A1070PdeApodo[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1070PdeApodo", A1070PdeApodo);
					A1069PdeCodigo = H000A6_A1069PdeCodigo[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1069PdeCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1069PdeCodigo), 10, 0)));
					AV159auxPDECodigo = A1069PdeCodigo;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV159auxPDECodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV159auxPDECodigo), 10, 0)));
					/* Using cursor H000A7 */
					pr_default.execute(5, new Object[] {AV159auxPDECodigo, AV21VariaveisGlobais.gxTpr_Codigoempresa});
					// AV157PDECodigo changes only when cursor 5 returns a row. Otherwise it keeps
					// whatever value it had before, possibly from an earlier match or an earlier
					// event.
					while ( (pr_default.getStatus(5) != 101) )
					{
						A1069PdeCodigo = H000A7_A1069PdeCodigo[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1069PdeCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1069PdeCodigo), 10, 0)));
						A1EmpCodigo = H000A7_A1EmpCodigo[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
						A1079PdeFchHorEliminado = H000A7_A1079PdeFchHorEliminado[0];
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1079PdeFchHorEliminado", context.localUtil.TToC( A1079PdeFchHorEliminado, 8, 5, 0, 3, "/", ":", " "));
						n1079PdeFchHorEliminado = H000A7_n1079PdeFchHorEliminado[0];
						AV157PDECodigo = A1069PdeCodigo;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV157PDECodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV157PDECodigo), 10, 0)));
						// Leaves after the first row, so only one row per code is read.
						if (true) break;
						/* Exiting from a For First loop. */
					}
					// Cursor 5 is closed on every pass, so it can be opened again for the next
					// match from cursor 4.
					pr_default.close(5);
					// The nickname is overwritten with each match's full nickname. When several
					// rows match, the last one read is the one kept and shown.
					AV158PDEApodo = A1070PdeApodo;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV158PDEApodo", AV158PDEApodo);
					pr_default.readNext(4);
				}
				pr_default.close(4);
				AV110CFEPdeCodigo = AV157PDECodigo;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV110CFEPdeCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV110CFEPdeCodigo), 10, 0)));
				// Zero means no match gave a code. In that case message 252 from pcfe025 is
				// formatted with the typed nickname as its first argument, turned into the message
				// label by pnuc037 with type 2, and the nickname is cleared.
				if ( 0 == AV110CFEPdeCodigo )
				{
					GXt_char2 = AV161erroPDE;
					new GeneXus.Programs.pcfe025(context ).execute(  252,  0, out  GXt_char2) ;
					AV161erroPDE = GXt_char2;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV161erroPDE", AV161erroPDE);
					AV161erroPDE = StringUtil.Format( AV161erroPDE, AV158PDEApodo, "", "", "", "", "", "", "", "");
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV161erroPDE", AV161erroPDE);
					GXt_char2 = "";
					new GeneXus.Programs.pnuc037(context ).execute(  AV161erroPDE,  2,  "", out  GXt_char2) ;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV161erroPDE", AV161erroPDE);
					lblTxtmensagem_Caption = GXt_char2;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
					AV158PDEApodo = "";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV158PDEApodo", AV158PDEApodo);
				}
				// Str pads the code to 10 characters without trimming, so code 42 gives "PDE"
				// followed by eight spaces, then "42 - " and the nickname.
				lblFilpdetext_Caption = "PDE"+StringUtil.Str( (decimal)(AV157PDECodigo), 10, 0)+" - "+AV158PDEApodo;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilpdetext_Internalname, "Caption", lblFilpdetext_Caption);
			}
		}

		/// <summary>
		/// Reverse lookup that fetches the nickname for the code in AV157PDECodigo within the
		/// current company. A zero code skips the lookup and leaves the nickname as it is.
		/// </summary>
		protected void S172( )
		{
			/* 'SEARCHAPODOPDE' Routine */
			if ( ! (0==AV157PDECodigo) )
			{
				// AV217GXLvl1997 records whether cursor 6 found a row: 0 before the read, 1 once a
				// row is read.
				AV217GXLvl1997 = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV217GXLvl1997", StringUtil.Str( (decimal)(AV217GXLvl1997), 1, 0));
				/* Using cursor H000A8 */
				pr_default.execute(6, new Object[] {AV157PDECodigo, AV21VariaveisGlobais.gxTpr_Codigoempresa});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A1EmpCodigo = H000A8_A1EmpCodigo[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpCodigo), 10, 0)));
					A1069PdeCodigo = H000A8_A1069PdeCodigo[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1069PdeCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1069PdeCodigo), 10, 0)));
					A1079PdeFchHorEliminado = H000A8_A1079PdeFchHorEliminado[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1079PdeFchHorEliminado", context.localUtil.TToC( A1079PdeFchHorEliminado, 8, 5, 0, 3, "/", ":", " "));
					n1079PdeFchHorEliminado = H000A8_n1079PdeFchHorEliminado[0];
					A1070PdeApodo = H000A8_A1070PdeApodo[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1070PdeApodo", A1070PdeApodo);
					A1070PdeApodo = H000A8_A1070PdeApodo[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1070PdeApodo", A1070PdeApodo);
					AV217GXLvl1997 = 1;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV217GXLvl1997", StringUtil.Str( (decimal)(AV217GXLvl1997), 1, 0));
					AV158PDEApodo = A1070PdeApodo;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV158PDEApodo", AV158PDEApodo);
					// Only the first matching row is used.
					if (true) break;
					/* Exiting from a For First loop. */
				}
				pr_default.close(6);
				// No row for the code clears the nickname, so the label will not show a name left
				// over from an earlier code.
				if ( AV217GXLvl1997 == 0 )
				{
					AV158PDEApodo = "";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV158PDEApodo", AV158PDEApodo);
				}
			}
			// These steps run even when the code is zero, so the CFE PDE filter and the label are
			// always taken from AV157PDECodigo.
			AV110CFEPdeCodigo = AV157PDECodigo;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV110CFEPdeCodigo", StringUtil.LTrim( StringUtil.Str( (decimal)(AV110CFEPdeCodigo), 10, 0)));
			lblFilpdetext_Caption = "PDE"+StringUtil.Str( (decimal)(AV157PDECodigo), 10, 0)+" - "+AV158PDEApodo;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblFilpdetext_Internalname, "Caption", lblFilpdetext_Caption);
		}

		/// <summary>
		/// Sets AV183isFiltrando when any filter holds a value, checks the date range and replaces
		/// an invalid range with the last seven days. Each status checkbox counts as set only when
		/// it holds its own code, for example AV40filtro_StatusCFE3 equal to 3.
		/// </summary>
		protected void S192( )
		{
			/* 'CHECKFILTER' Routine */
			AV183isFiltrando = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			AV181isFilDataVazio = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV181isFilDataVazio", AV181isFilDataVazio);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25CFErcpRazSocial)) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV187CFERcpNroDocumento)) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23CfeSerie)) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( ! (0==AV24CfeTipo) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( ! (0==AV22CfeNumero) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( ! (0==AV56CfeNumeroFim) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( ! (0==AV110CFEPdeCodigo) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV38filtro_StatusCFE1 == 1 )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV39filtro_StatusCFE2 == 2 )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV40filtro_StatusCFE3 == 3 )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV41filtro_StatusCFE4 == 4 )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV42filtro_StatusCFE5 == 5 )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV43filtro_StatusCFE6 == 6 )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV147Filtro_NecessitaInteracao )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV57filtro_StatusCFE9 == 9 )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV140filtro_StatusAcuseEnviado == 1 )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV141filtro_StatusAcuseRecebidoPorReceptor == 2 )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV142filtro_StatusAcuseConfirmado == 3 )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV143filtro_StatusAcuseRejeitado == 4 )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV144filtro_StatusAcuseNaoEnviado == 5 )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV174filtro_StatusAcuseNaoEnviadoSemEmail == 7 )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( ! ( Convert.ToDecimal(0) == AV133CFETotMntPagar ) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( ! ( Convert.ToDecimal(0) == AV136CFETotMntPagarFinal ) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV134CFETotTipMoeda)) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( ! (0==AV178CFENumReferencia) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV84filtro_TpComprovante_eTicket_Tela )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV85filtro_TpComprovante_eFactura_Tela )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV86filtro_TpComprovante_eRemito_Tela )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV87filtro_TpComprovante_eResguardo_Tela )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV163filtro_tpComprovante_eBoleta_Tela )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV102filtro_TpComprovante_Normal_Tela )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV106filtro_TpComprovante_Contingencia_Tela )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV103filtro_TpComprovante_NotaCredito_Tela )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV104filtro_TpComprovante_NotaDebito_Tela )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV105filtro_TpComprovante_Exportacion_Tela )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( AV125filtro_TpComprovante_CuentaAjena_Tela )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			// A PDE counts as a filter when either the code or the nickname is present, even
			// without the other.
			if ( ! (0==AV157PDECodigo) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV158PDEApodo)) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			AV181isFilDataVazio = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV181isFilDataVazio", AV181isFilDataVazio);
			AV184isPeriodoExcede60 = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV184isPeriodoExcede60", AV184isPeriodoExcede60);
			AV185isDataFimMenorDataIni = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV185isDataFimMenorDataIni", AV185isDataFimMenorDataIni);
			AV186MensagemErroData = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV186MensagemErroData", AV186MensagemErroData);
			// DateTime.MinValue marks an empty date. If either date is empty the range counts as
			// missing, unless both number bounds are nonzero or a reference number is given. For
			// example, numbers 100 to 200 with no dates raise no error.
			if ( (DateTime.MinValue==AV27DataIni) || (DateTime.MinValue==AV28DataFim) )
			{
				if ( ( ( AV22CfeNumero == 0 ) || ( AV56CfeNumeroFim == 0 ) ) && (0==AV178CFENumReferencia) )
				{
					AV181isFilDataVazio = true;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV181isFilDataVazio", AV181isFilDataVazio);
					AV186MensagemErroData = "Agregar un período válido de fechas para filtrar. Filtro de una semana agregado automáticamente.";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV186MensagemErroData", AV186MensagemErroData);
				}
			}
			else
			{
				// Two filled dates always count as filtering, even when the range then turns out
				// to be invalid and gets replaced.
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
				if ( AV28DataFim >= AV27DataIni )
				{
					// The limit is six calendar months from the start date through AddMth. An end
					// date one day past that point sets AV184isPeriodoExcede60, while an end date
					// equal to it is accepted.
					AV205auxData6Meses = DateTimeUtil.AddMth( AV27DataIni, 6);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV205auxData6Meses", context.localUtil.Format(AV205auxData6Meses, "99/99/9999"));
					if ( AV28DataFim > AV205auxData6Meses )
					{
						AV184isPeriodoExcede60 = true;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV184isPeriodoExcede60", AV184isPeriodoExcede60);
						AV186MensagemErroData = "El rango de fechas no puede ser mayor que 6 meses. Filtro de una semana agregado automáticamente.";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV186MensagemErroData", AV186MensagemErroData);
					}
				}
				else
				{
					AV185isDataFimMenorDataIni = true;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV185isDataFimMenorDataIni", AV185isDataFimMenorDataIni);
					AV186MensagemErroData = "Agregar un período válido de fechas para filtrar. Filtro de una semana agregado automáticamente.";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV186MensagemErroData", AV186MensagemErroData);
				}
			}
			// Any of the three date errors resets the range to Gx_date minus 7 days through
			// Gx_date. The prepared message is then shown through pnuc037 with type 3.
			if ( AV181isFilDataVazio || AV184isPeriodoExcede60 || AV185isDataFimMenorDataIni )
			{
				AV27DataIni = DateTimeUtil.DAdd( Gx_date, -(7));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27DataIni", context.localUtil.Format(AV27DataIni, "99/99/99"));
				AV28DataFim = Gx_date;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV28DataFim", context.localUtil.Format(AV28DataFim, "99/99/99"));
				GXt_char2 = "";
				new GeneXus.Programs.pnuc037(context ).execute(  AV186MensagemErroData,  3,  "", out  GXt_char2) ;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV186MensagemErroData", AV186MensagemErroData);
				lblTxtmensagem_Caption = GXt_char2;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtmensagem_Internalname, "Caption", lblTxtmensagem_Caption);
			}
			// The integration-type filters are checked after the date block. They only ever raise
			// AV183isFiltrando, so their position does not change the result.
			if ( ! (0==AV192TipIntWebService) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( ! (0==AV193TipIntCBD) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( ! (0==AV194TipIntDigitacao) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( ! (0==AV195TipIntEmissaoOffline) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
			if ( ! (0==AV196TipIntImportado) )
			{
				AV183isFiltrando = true;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV183isFiltrando", AV183isFiltrando);
			}
		}

		/// <summary>
		/// Writes the opening markup of the outer layout table and then delegates to table 2. When
		/// wbgen is false, no markup is written here and only the nested call runs with false.
		/// </summary>
		protected void wb_table1_5_0A2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				// Str(100,10,0) pads to ten characters and LTrim removes the padding, giving the
				// style " width: 100%;".
				sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(100), 10, 0))+"%;";
				GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "", 0, "", "", 0, 0, sStyleString, "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				// The row and cell are left open here, and table 2 renders inside this cell.
				context.WriteHtmlText( "<td>") ;
				/* Table */
				wb_table2_8_0A2( true) ;
			}
			else
			{
				wb_table2_8_0A2( false) ;
			}
		}
	}
}
