/*
 * Serves a paged grid of companies whose partner key has at least one stored hash that decrypts to
 * true, optionally narrowed by the company's own active flag. S112 counts the matching companies,
 * S132 turns that count into a page total, and S122 rebuilds the full list with the same filters
 * before copying only the current page into AV63FilterdSDT_EmpParceiro. The E14 to E18 handlers
 * move AV33PagAtual (same, first, previous, next, last), request an Ajax refresh and echo the page
 * combo and the filtered list to the client. S145 and S168 decide partner activation by decrypting
 * hashes with the text form of AV57ParSincNubeFchHoraUlt, and S155 reads one company's active
 * flag. The wb_table methods emit the surrounding HTML as a chain of open and close calls around
 * the grid and the pager.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Messaging;
using GeneXus.Mail;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class pelnora185 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Keeps the current page and only re-renders: the combo value is rebuilt from AV33PagAtual
		/// as trimmed 4-digit text (page 3 becomes "3") so the dropdown shows the page, then the
		/// combo values and the filtered list go out in the Ajax response.
		/// </summary>
		protected void E14IC2( )
		{
			returnInSub = false;
			AV6isExecRefresh = false;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63FilterdSDT_EmpParceiro", AV63FilterdSDT_EmpParceiro);
		}

		/// <summary>
		/// Jumps to page 1; AssignAttri sends the new page to the client before the refresh is
		/// requested.
		/// </summary>
		protected void E15IC2( )
		{
			returnInSub = false;
			AV33PagAtual = 1;
			AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 4, 0));
			AV6isExecRefresh = false;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63FilterdSDT_EmpParceiro", AV63FilterdSDT_EmpParceiro);
		}

		/// <summary>
		/// Steps back one page, keeping the short type used for the 4-digit page field.
		/// </summary>
		protected void E16IC2( )
		{
			returnInSub = false;
			AV33PagAtual = (short)(AV33PagAtual-1);
			AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 4, 0));
			AV6isExecRefresh = false;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63FilterdSDT_EmpParceiro", AV63FilterdSDT_EmpParceiro);
		}

		/// <summary>
		/// Steps forward one page, with the same refresh and echo sequence as the other paging
		/// handlers.
		/// </summary>
		protected void E17IC2( )
		{
			returnInSub = false;
			AV33PagAtual = (short)(AV33PagAtual+1);
			AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 4, 0));
			AV6isExecRefresh = false;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63FilterdSDT_EmpParceiro", AV63FilterdSDT_EmpParceiro);
		}

		/// <summary>
		/// Jumps to the last page using AV44TotalPaginas from S132; the long total is narrowed to
		/// short, so totals above 32767 do not survive the cast.
		/// </summary>
		protected void E18IC2( )
		{
			returnInSub = false;
			AV33PagAtual = (short)(AV44TotalPaginas);
			AssignAttri("", false, "AV33PagAtual", StringUtil.LTrimStr( (decimal)(AV33PagAtual), 4, 0));
			AV6isExecRefresh = false;
			context.DoAjaxRefresh();
			cmbavPagatual.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV33PagAtual), 4, 0));
			AssignProp("", false, cmbavPagatual_Internalname, "Values", cmbavPagatual.ToJavascriptSource(), true);
			context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV63FilterdSDT_EmpParceiro", AV63FilterdSDT_EmpParceiro);
		}

		/// <summary>
		/// Builds the full list of qualifying companies for the current filters, then copies only
		/// the slice for AV33PagAtual into AV63FilterdSDT_EmpParceiro.
		/// </summary>
		protected void S122( )
		{
			returnInSub = false;
			// With AV28Mostrando2 = 10 and page 3, skip = 10*(3-1) = 20, so the page starts at the
			// 21st qualifying company.
			AV61skip = (short)(AV28Mostrando2*(AV33PagAtual-1));
			AV36SDT_EmpParceiro = new SdtSDT_EmpParceiro(context);
			// Emptied so RUCs seen in an earlier run do not suppress companies in this one.
			AV16EmpRucCollection.Clear();
			// Registers the runtime values that let cursor 3 include or drop its conditions (user
			// type, partner filter, RUC and name filters); it must run before execute.
			pr_default.dynParam(3, new Object[]{ new Object[]{
													AV46VariaveisGlobais.gxTpr_Usrtipo ,
													AV66filtroSocio ,
													AV5FiltroRUC ,
													AV67FiltroRazSocial ,
													A508EmpChaveParceiro ,
													AV46VariaveisGlobais.gxTpr_Usrchaveparceiro ,
													A156EmpRuc ,
													A810EmpRazSocial } ,
													new int[] {
													}} );
			// The RUC filter is right-padded to 12 characters with '%', so "123" becomes
			// "123%%%%%%%%%", a prefix pattern; the name filter gets a single trailing '%'.
			lV5FiltroRUC = StringUtil.PadR( StringUtil.RTrim( AV5FiltroRUC), 12, "%");
			lV67FiltroRazSocial = StringUtil.Concat( StringUtil.RTrim( AV67FiltroRazSocial), "%", "");
			pr_default.execute(3, new Object[] {AV46VariaveisGlobais.gxTpr_Usrchaveparceiro, AV66filtroSocio, lV5FiltroRUC, lV67FiltroRazSocial});
			// Status 101 marks the end of the cursor; each pass reads the current row from the
			// index-0 buffers and advances with readNext at the bottom.
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1EmpCodigo = H00IC5_A1EmpCodigo[0];
				A810EmpRazSocial = H00IC5_A810EmpRazSocial[0];
				A156EmpRuc = H00IC5_A156EmpRuc[0];
				A508EmpChaveParceiro = H00IC5_A508EmpChaveParceiro[0];
				A156EmpRuc = H00IC5_A156EmpRuc[0];
				A810EmpRazSocial = H00IC5_A810EmpRazSocial[0];
				// Collections here are 1-based, so IndexOf returning 0 means the RUC is new; only
				// the first row per RUC is evaluated, and later rows with the same RUC are skipped
				// even when their partner key differs.
				if ( AV16EmpRucCollection.IndexOf(A156EmpRuc) == 0 )
				{
					AV16EmpRucCollection.Add(A156EmpRuc, 0);
					AV54EmpChaveParceiro = A508EmpChaveParceiro;
					AssignAttri("", false, "AV54EmpChaveParceiro", AV54EmpChaveParceiro);
					// Writes a signed token of the current partner key into a hidden field,
					// re-emitted on every change so it follows the value.
					GxWebStd.gx_hidden_field( context, "gxhash_vEMPCHAVEPARCEIRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV54EmpChaveParceiro, "")), context));
					// A company with an empty partner key is never evaluated and never listed.
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV54EmpChaveParceiro))) )
					{
						// S145 sets AV55isSocioAtiva for AV54EmpChaveParceiro; if it signals an
						// early return, cursor 3 is closed before leaving so it is not left open.
						S145( ) ;
						if ( returnInSub )
						{
							pr_default.close(3);
							returnInSub = true;
							if (true) return;
						}
						if ( AV55isSocioAtiva )
						{
							AV15EmpRuc = A156EmpRuc;
							AssignAttri("", false, "AV15EmpRuc", AV15EmpRuc);
							GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15EmpRuc, "")), context));
							// Reset before S155 because S155 only assigns when it finds a row; a
							// company with no row therefore counts as inactive.
							AV73ExtInEmpAtiva = false;
							S155( ) ;
							if ( returnInSub )
							{
								pr_default.close(3);
								returnInSub = true;
								if (true) return;
							}
							AV74isAdd = false;
							// State filter: "A" keeps active companies, "I" keeps inactive ones,
							// blank keeps all; any other value leaves AV74isAdd false and excludes
							// the company.
							if ( ( StringUtil.StrCmp(AV71filtroEstado, "A") == 0 ) && AV73ExtInEmpAtiva )
							{
								AV74isAdd = true;
							}
							else
							{
								if ( ( StringUtil.StrCmp(AV71filtroEstado, "I") == 0 ) && ! AV73ExtInEmpAtiva )
								{
									AV74isAdd = true;
								}
								else
								{
									if ( String.IsNullOrEmpty(StringUtil.RTrim( AV71filtroEstado)) )
									{
										AV74isAdd = true;
									}
								}
							}
							if ( AV74isAdd )
							{
								// A fresh item per company, so items already added to the list are
								// not overwritten.
								AV37SDT_EmpParceiro_Empresas = new SdtSDT_EmpParceiro_Parceiro_Empresas(context);
								AV37SDT_EmpParceiro_Empresas.gxTpr_Empruc = AV15EmpRuc;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDT_EmpParceiro_Empresas", AV37SDT_EmpParceiro_Empresas);
								AV37SDT_EmpParceiro_Empresas.gxTpr_Emprazsocial = A810EmpRazSocial;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDT_EmpParceiro_Empresas", AV37SDT_EmpParceiro_Empresas);
								AV37SDT_EmpParceiro_Empresas.gxTpr_Chaveparceiro = A508EmpChaveParceiro;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDT_EmpParceiro_Empresas", AV37SDT_EmpParceiro_Empresas);
								AV37SDT_EmpParceiro_Empresas.gxTpr_Isativa = AV73ExtInEmpAtiva;
								context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV37SDT_EmpParceiro_Empresas", AV37SDT_EmpParceiro_Empresas);
								// Position 0 appends, so the list keeps cursor order, which the
								// paging pass below relies on.
								AV36SDT_EmpParceiro.gxTpr_Parceiro.gxTpr_Empresas.Add(AV37SDT_EmpParceiro_Empresas, 0);
							}
						}
					}
				}
				pr_default.readNext(3);
			}
			pr_default.close(3);
			// Paging pass: AV62index counts skipped items until it equals skip, then up to
			// AV28Mostrando2 items are copied. With skip 20, page size 10 and 35 items, items 1–20
			// raise index to 20, items 21–30 are copied, and 31–35 are ignored because count has
			// reached 10.
			AV62index = 0;
			AV65count = 0;
			AV61skip = (short)(AV28Mostrando2*(AV33PagAtual-1));
			AV63FilterdSDT_EmpParceiro = new SdtSDT_EmpParceiro(context);
			AV82GXV2 = 1;
			while ( AV82GXV2 <= AV36SDT_EmpParceiro.gxTpr_Parceiro.gxTpr_Empresas.Count )
			{
				AV37SDT_EmpParceiro_Empresas = ((SdtSDT_EmpParceiro_Parceiro_Empresas)AV36SDT_EmpParceiro.gxTpr_Parceiro.gxTpr_Empresas.Item(AV82GXV2));
				if ( AV61skip <= AV62index )
				{
					if ( AV65count < AV28Mostrando2 )
					{
						// Cloned so the page list does not share item objects with the full list.
						AV64FilterdSDT_EmpParceiro_Empresas = (SdtSDT_EmpParceiro_Parceiro_Empresas)(AV37SDT_EmpParceiro_Empresas.Clone());
						AV63FilterdSDT_EmpParceiro.gxTpr_Parceiro.gxTpr_Empresas.Add(AV64FilterdSDT_EmpParceiro_Empresas, 0);
						AV65count = (short)(AV65count+1);
					}
				}
				else
				{
					AV62index = (short)(AV62index+1);
				}
				AV82GXV2 = (int)(AV82GXV2+1);
			}
		}

		/// <summary>
		/// Looks up the active flag for the company in AV15EmpRuc under the user's partner key and
		/// stores it in AV73ExtInEmpAtiva.
		/// </summary>
		protected void S155( )
		{
			returnInSub = false;
			AV50ExtInEmpAtivaAtiva = Convert.ToInt16(Convert.ToBoolean(0));
			pr_default.dynParam(4, new Object[]{ new Object[]{
													AV46VariaveisGlobais.gxTpr_Usrtipo ,
													A2332ExtInSocio ,
													AV46VariaveisGlobais.gxTpr_Usrchaveparceiro ,
													A2333ExtInEmpRuc ,
													AV15EmpRuc ,
													A2331ExtInTipo } ,
													new int[] {
													2
													}} );
			// Only the first matching row is read (the loop breaks at once), so with several rows
			// only the first one's flag counts.
			pr_default.execute(4, new Object[] {AV15EmpRuc, AV46VariaveisGlobais.gxTpr_Usrchaveparceiro});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A2333ExtInEmpRuc = H00IC6_A2333ExtInEmpRuc[0];
				A2332ExtInSocio = H00IC6_A2332ExtInSocio[0];
				A2331ExtInTipo = H00IC6_A2331ExtInTipo[0];
				A2336ExtInEmpAtiva = H00IC6_A2336ExtInEmpAtiva[0];
				AV73ExtInEmpAtiva = A2336ExtInEmpAtiva;
				if (true) break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Decides whether the partner in AV54EmpChaveParceiro is active by decrypting its stored
		/// hashes until one yields true.
		/// </summary>
		protected void S145( )
		{
			returnInSub = false;
			// Cursor 5 supplies only its first row; the timestamp kept in AV57 is the key text
			// S168 needs, so this read must come before the cursor 6 loop.
			pr_default.execute(5);
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1765ParSincNubeFchHoraUlt = H00IC7_A1765ParSincNubeFchHoraUlt[0];
				n1765ParSincNubeFchHoraUlt = H00IC7_n1765ParSincNubeFchHoraUlt[0];
				AV57ParSincNubeFchHoraUlt = A1765ParSincNubeFchHoraUlt;
				AssignAttri("", false, "AV57ParSincNubeFchHoraUlt", context.localUtil.TToC( AV57ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " "));
				GxWebStd.gx_hidden_field( context, "gxhash_vPARSINCNUBEFCHHORAULT", GetSecureSignedToken( "", context.localUtil.Format( AV57ParSincNubeFchHoraUlt, "99/99/9999 99:99"), context));
				if (true) break;
			}
			pr_default.close(5);
			// Reset so the previous partner's result does not carry over; it stays false if no
			// hash decrypts to true.
			AV55isSocioAtiva = false;
			AssignAttri("", false, "AV55isSocioAtiva", AV55isSocioAtiva);
			GxWebStd.gx_hidden_field( context, "gxhash_vISSOCIOATIVA", GetSecureSignedToken( "", AV55isSocioAtiva, context));
			// Each row for the partner key is tried in turn, and the loop stops at the first one
			// that marks the partner active.
			pr_default.execute(6, new Object[] {AV54EmpChaveParceiro});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A2332ExtInSocio = H00IC8_A2332ExtInSocio[0];
				A2335ExtInHash = H00IC8_A2335ExtInHash[0];
				n2335ExtInHash = H00IC8_n2335ExtInHash[0];
				AV56ExtInHash = A2335ExtInHash;
				AssignAttri("", false, "AV56ExtInHash", AV56ExtInHash);
				GxWebStd.gx_hidden_field( context, "gxhash_vEXTINHASH", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV56ExtInHash, "")), context));
				S168( ) ;
				if ( returnInSub )
				{
					pr_default.close(6);
					returnInSub = true;
					if (true) return;
				}
				if ( AV55isSocioAtiva )
				{
					if (true) break;
				}
				pr_default.readNext(6);
			}
			pr_default.close(6);
		}

		/// <summary>
		/// Decrypts AV56ExtInHash and turns the result into AV55isSocioAtiva; it depends on
		/// AV57ParSincNubeFchHoraUlt having been loaded by S145.
		/// </summary>
		protected void S168( )
		{
			returnInSub = false;
			// The timestamp is formatted with the same TToC arguments as in S145; changing either
			// format changes the key text passed to the decryption.
			new pnuc397(context ).gxep_sdecrypt(  StringUtil.Trim( context.localUtil.TToC( AV57ParSincNubeFchHoraUlt, 10, 5, 0, 3, "/", ":", " ")),  AV56ExtInHash, out  AV59stringDescriptografada, out  AV76isDadosIntegros) ;
			// The decrypted text is trimmed before parsing, so surrounding spaces do not affect
			// the boolean read.
			AV55isSocioAtiva = BooleanUtil.Val( StringUtil.Trim( AV59stringDescriptografada));
			AssignAttri("", false, "AV55isSocioAtiva", AV55isSocioAtiva);
			GxWebStd.gx_hidden_field( context, "gxhash_vISSOCIOATIVA", GetSecureSignedToken( "", AV55isSocioAtiva, context));
		}

		/// <summary>
		/// Derives AV44TotalPaginas from the count S112 leaves in AV43TotalEmpresas by rounding the
		/// division up.
		/// </summary>
		protected void S132( )
		{
			returnInSub = false;
			// No companies means zero pages; a last-page jump then sets AV33PagAtual to 0.
			if ( 0 == AV43TotalEmpresas )
			{
				AV45TotalRegistros = "0";
				AssignAttri("", false, "AV45TotalRegistros", AV45TotalRegistros);
				AV44TotalPaginas = 0;
				AssignAttri("", false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 10, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV44TotalPaginas), "Z,ZZZ,ZZZ,ZZ9"), context));
			}
			else
			{
				AV34resto = 0;
				AV44TotalPaginas = 0;
				AssignAttri("", false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 10, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV44TotalPaginas), "Z,ZZZ,ZZZ,ZZ9"), context));
				// Integer part of the division: 25 companies with 10 per page gives 2; the
				// remainder of 5 then adds a third page.
				AV44TotalPaginas = (long)(NumberUtil.Trunc( (decimal)(AV43TotalEmpresas/ (decimal)(AV28Mostrando2)), 0));
				AssignAttri("", false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 10, 0));
				GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV44TotalPaginas), "Z,ZZZ,ZZZ,ZZ9"), context));
				// The remainder decides rounding up; with 20 companies and 10 per page it is 0 and
				// the total stays at 2.
				AV34resto = (short)(((int)((AV43TotalEmpresas) % ((long)(AV28Mostrando2)))));
				if ( AV34resto > 0 )
				{
					AV44TotalPaginas = (long)(AV44TotalPaginas+1);
					AssignAttri("", false, "AV44TotalPaginas", StringUtil.LTrimStr( (decimal)(AV44TotalPaginas), 10, 0));
					GxWebStd.gx_hidden_field( context, "gxhash_vTOTALPAGINAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV44TotalPaginas), "Z,ZZZ,ZZZ,ZZ9"), context));
				}
			}
		}

		/// <summary>
		/// Counts qualifying companies with the same filter, dedupe and state rules as S122; the
		/// two must stay in step or the page total from S132 will not match the rows S122 pages
		/// through.
		/// </summary>
		protected void S112( )
		{
			returnInSub = false;
			// Reset and re-signed before counting so an earlier total is not added to.
			AV43TotalEmpresas = 0;
			AssignAttri("", false, "AV43TotalEmpresas", StringUtil.LTrimStr( (decimal)(AV43TotalEmpresas), 10, 0));
			GxWebStd.gx_hidden_field( context, "gxhash_vTOTALEMPRESAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV43TotalEmpresas), "ZZZZZZZZZ9"), context));
			AV16EmpRucCollection.Clear();
			pr_default.dynParam(7, new Object[]{ new Object[]{
													AV46VariaveisGlobais.gxTpr_Usrtipo ,
													AV66filtroSocio ,
													AV5FiltroRUC ,
													AV67FiltroRazSocial ,
													A508EmpChaveParceiro ,
													AV46VariaveisGlobais.gxTpr_Usrchaveparceiro ,
													A156EmpRuc ,
													A810EmpRazSocial } ,
													new int[] {
													}} );
			lV5FiltroRUC = StringUtil.PadR( StringUtil.RTrim( AV5FiltroRUC), 12, "%");
			lV67FiltroRazSocial = StringUtil.Concat( StringUtil.RTrim( AV67FiltroRazSocial), "%", "");
			pr_default.execute(7, new Object[] {AV46VariaveisGlobais.gxTpr_Usrchaveparceiro, AV66filtroSocio, lV5FiltroRUC, lV67FiltroRazSocial});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1EmpCodigo = H00IC9_A1EmpCodigo[0];
				A810EmpRazSocial = H00IC9_A810EmpRazSocial[0];
				A156EmpRuc = H00IC9_A156EmpRuc[0];
				A508EmpChaveParceiro = H00IC9_A508EmpChaveParceiro[0];
				A156EmpRuc = H00IC9_A156EmpRuc[0];
				A810EmpRazSocial = H00IC9_A810EmpRazSocial[0];
				// Same 1-based dedupe as S122: only the first row per RUC is counted.
				if ( AV16EmpRucCollection.IndexOf(A156EmpRuc) == 0 )
				{
					AV16EmpRucCollection.Add(A156EmpRuc, 0);
					AV54EmpChaveParceiro = A508EmpChaveParceiro;
					AssignAttri("", false, "AV54EmpChaveParceiro", AV54EmpChaveParceiro);
					GxWebStd.gx_hidden_field( context, "gxhash_vEMPCHAVEPARCEIRO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV54EmpChaveParceiro, "")), context));
					if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV54EmpChaveParceiro))) )
					{
						S145( ) ;
						if ( returnInSub )
						{
							// Cursor 7 is closed before propagating an early return from S145.
							pr_default.close(7);
							returnInSub = true;
							if (true) return;
						}
						if ( AV55isSocioAtiva )
						{
							AV15EmpRuc = A156EmpRuc;
							AssignAttri("", false, "AV15EmpRuc", AV15EmpRuc);
							GxWebStd.gx_hidden_field( context, "gxhash_vEMPRUC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV15EmpRuc, "")), context));
							AV73ExtInEmpAtiva = false;
							S155( ) ;
							if ( returnInSub )
							{
								pr_default.close(7);
								returnInSub = true;
								if (true) return;
							}
							AV74isAdd = false;
							if ( ( StringUtil.StrCmp(AV71filtroEstado, "A") == 0 ) && AV73ExtInEmpAtiva )
							{
								AV74isAdd = true;
							}
							else
							{
								if ( ( StringUtil.StrCmp(AV71filtroEstado, "I") == 0 ) && ! AV73ExtInEmpAtiva )
								{
									AV74isAdd = true;
								}
								else
								{
									if ( String.IsNullOrEmpty(StringUtil.RTrim( AV71filtroEstado)) )
									{
										AV74isAdd = true;
									}
								}
							}
							if ( AV74isAdd )
							{
								// Counts the company instead of storing it, then re-emits the
								// value and its signed hidden token.
								AV43TotalEmpresas = (long)(AV43TotalEmpresas+1);
								AssignAttri("", false, "AV43TotalEmpresas", StringUtil.LTrimStr( (decimal)(AV43TotalEmpresas), 10, 0));
								GxWebStd.gx_hidden_field( context, "gxhash_vTOTALEMPRESAS", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV43TotalEmpresas), "ZZZZZZZZZ9"), context));
							}
						}
					}
				}
				pr_default.readNext(7);
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Opens the outer full-width table with the message label and the heading, then hands off
		/// to the next table; each wb_table method writes opening markup and calls the next, and
		/// each "e" method writes closing markup and calls the enclosing level's "e" method.
		/// </summary>
		protected void wb_table1_2_IC2( bool wbgen )
		{
			// When wbgen is false no markup is written, but the chain is still walked so every
			// level is reached.
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_label_ctrl( context, lblTxtmensagem_Internalname, lblTxtmensagem_Caption, "", "", lblTxtmensagem_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA185.htm");
				GxWebStd.gx_div_start( context, divDivchamadapag_Internalname, 1, 0, "px", 0, "px", "chamada_pag", "start", "top", "", "", "div");
				GxWebStd.gx_label_ctrl( context, lblTxbcabecalho2_Internalname, "Activación DorraVia Intercambio", "", "", lblTxbcabecalho2_Jsonclick, "'"+""+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 1, "HLP_PELNORA185.htm");
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				wb_table2_10_IC2( true) ;
			}
			else
			{
				wb_table2_10_IC2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Adds a line break between the filter area and the next table, then continues the chain.
		/// </summary>
		protected void wb_table2_10_IC2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "<br/>") ;
				wb_table3_35_IC2( true) ;
			}
			else
			{
				wb_table3_35_IC2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Opens the grid row and starts grid 64; once wbEnd reports 64 the grid is finished and
		/// its data emitted.
		/// </summary>
		protected void wb_table3_35_IC2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GrddadosContainer.SetWrapped(nGXWrapped);
				StartGridControl64( ) ;
			}
			if ( wbEnd == 64 )
			{
				wbEnd = 0;
				// nGXsfl_64_idx points one past the last row, so with idx 11 the rendered row
				// count is 10.
				nRC_GXsfl_64 = (int)(nGXsfl_64_idx-1);
				// A wrapped grid is closed with plain markup; otherwise its state is serialized
				// for the client.
				if ( GrddadosContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "</table>") ;
					context.WriteHtmlText( "</div>") ;
				}
				else
				{
					GrddadosContainer.AddObjectProperty("GRDDADOS_nEOF", GRDDADOS_nEOF);
					GrddadosContainer.AddObjectProperty("GRDDADOS_nFirstRecordOnPage", GRDDADOS_nFirstRecordOnPage);
					sStyleString = "";
					context.WriteHtmlText( "<div id=\""+"GrddadosContainerDiv"+"\" "+sStyleString+"></div>") ;
					context.httpAjaxContext.ajax_rsp_assign_grid("_Grddados", GrddadosContainer, subGrddados_Internalname);
					// Full page loads embed the grid definition in a hidden field, while Ajax and
					// SPA requests get it through ajax_rsp_assign_grid.
					if ( ! ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
					{
						GxWebStd.gx_hidden_field( context, "GrddadosContainerData", GrddadosContainer.ToJavascriptSource());
					}
					// Grid values travel as a hidden field on Ajax or SPA requests and as a raw
					// hidden input on full page loads.
					if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
					{
						GxWebStd.gx_hidden_field( context, "GrddadosContainerDataV", GrddadosContainer.GridValuesHidden());
					}
					else
					{
						context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrddadosContainerDataV"+"\" value='"+GrddadosContainer.GridValuesHidden()+"'/>") ;
					}
				}
				// The pager table follows the grid inside the same outer cell.
				wb_table4_69_IC2( true) ;
			}
			else
			{
				wb_table4_69_IC2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the outer table opened by wb_table1_2_IC2 and returns control up the chain.
		/// </summary>
		protected void wb_table4_69_IC2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table1_2_IC2e( true) ;
			}
			else
			{
				wb_table1_2_IC2e( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Opens the full-width pager table and its "paginacao" div, then continues to the next
		/// table.
		/// </summary>
		protected void wb_table4_69_IC2( bool wbgen )
		{
			if ( wbgen )
			{
				sStyleString = "";
				sStyleString = sStyleString + " width: "+StringUtil.LTrimStr( (decimal)(100), 10, 0)+"%;";
				GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "tabborderspacing", 0, "", "", 0, 0, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				GxWebStd.gx_div_start( context, divSection3_Internalname, 1, 0, "px", 0, "px", "paginacao", "start", "top", "", "", "div");
				wb_table5_73_IC2( true) ;
			}
			else
			{
				wb_table5_73_IC2( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the pager div, cell, row and table in reverse order of opening, then returns to
		/// the level that opened them.
		/// </summary>
		protected void wb_table5_73_IC2e( bool wbgen )
		{
			if ( wbgen )
			{
				GxWebStd.gx_div_end( context, "start", "top", "div");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				wb_table4_69_IC2e( true) ;
			}
			else
			{
				wb_table4_69_IC2e( false) ;
			}
			return  ;
		}
	}
}
