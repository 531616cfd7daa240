/*
 * Validates and prepares a fiscal document held in AV24SDTEnvioCFE_CFE: field checks,
 * reference-number reuse, numbering, CAE assignment and adenda checks. S141 collects field
 * name/value items, and S151 matches each validation rule against them using S241 and the
 * pcfe014/pcfe016/pcfe019 procedures. Every check reports problems by setting AV23ErrorCode, and
 * optionally AV22ErrorDsc or AV29DscAdicional, before calling S121. S121 turns them into an entry
 * on the document's error list, sets AV104isErro and clears the three values. S231 later maps
 * AV104isErro to the document status unless S191 already copied one. Each routine resets
 * returnInSub, and callers return as soon as it is set after a nested call.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Notifications;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Xml;
namespace GeneXus.Programs {
	public partial class pcfe007 : GXProcedure
	{
		/// <summary>
		/// When S191 has already copied a status from an existing reference
		/// (AV112isNaoAlterarStatus), this leaves it alone; otherwise the status becomes 3 if S121
		/// recorded any error and 1 if not.
		/// </summary>
		protected void S231( )
		{
			/* 'TRATAR ISERRO PARA CFESTATUS' Routine */
			returnInSub = false;
			if ( ! AV112isNaoAlterarStatus )
			{
				if ( AV104isErro )
				{
					AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 3;
				}
				else
				{
					AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = 1;
				}
			}
		}

		/// <summary>
		/// Adds the current field item only when validation is enabled, then replaces AV21 with a
		/// new instance so the next field is filled into a fresh object instead of the one already
		/// in the list.
		/// </summary>
		protected void S141( )
		{
			/* 'LER OS CAMPOS DO CFE' Routine */
			returnInSub = false;
			if ( AV97isCamposValidar )
			{
				AV20SDT_Campos_CFE.Add(AV21SDT_Campos_CFE_Item, 0);
				AV21SDT_Campos_CFE_Item = new SdtSDT_Campos_CFE_SDT_Campos_CFEItem(context);
			}
		}

		protected void S151( )
		{
			/* 'VERIFICAR OS CAMPOS DO CFE' Routine */
			returnInSub = false;
			// The outer loop walks the rules from index 1 to Count; for each rule, the inner loop
			// looks for a collected field with the same name.
			AV286GXV35 = 1;
			while ( AV286GXV35 <= AV39SDT_Campos_Validar.Count )
			{
				AV34SDT_Campos_Validar_Item = ((SdtSDT_Campos_Validar_SDT_Campos_ValidarItem)AV39SDT_Campos_Validar.Item(AV286GXV35));
				// Reset for every rule so a previous rule's error is not reported again; a rule
				// with no matching field leaves the code at 0 and records nothing.
				AV23ErrorCode = 0;
				AV29DscAdicional = "";
				AV287GXV36 = 1;
				while ( AV287GXV36 <= AV20SDT_Campos_CFE.Count )
				{
					AV21SDT_Campos_CFE_Item = ((SdtSDT_Campos_CFE_SDT_Campos_CFEItem)AV20SDT_Campos_CFE.Item(AV287GXV36));
					if ( StringUtil.StrCmp(AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo, AV34SDT_Campos_Validar_Item.gxTpr_Camnome) == 0 )
					{
						// Copies the rule's limits into the shared variables read by S241 and
						// passed to the helper procedures.
						AV35CamNome = AV34SDT_Campos_Validar_Item.gxTpr_Camnome;
						AV17CamDescricao = AV34SDT_Campos_Validar_Item.gxTpr_Camdescricao;
						AV9CamValor = AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor;
						AV25CamTamMinimo = (int)(AV34SDT_Campos_Validar_Item.gxTpr_Camtamminimo);
						AV28CamTamMaximo = (int)(AV34SDT_Campos_Validar_Item.gxTpr_Camtammaximo);
						AV36CamNulo = AV34SDT_Campos_Validar_Item.gxTpr_Camlnulo;
						AV37CamTamNumerico = AV34SDT_Campos_Validar_Item.gxTpr_Camtamnumerico;
						AV38CamPrecisao = AV34SDT_Campos_Validar_Item.gxTpr_Camprecisao;
						AV33CamOcorrencia = AV34SDT_Campos_Validar_Item.gxTpr_Camocorrencia;
						// Element kind "E" dispatches on type: 2 checks text length in S241, 1
						// hands numeric checking to pcfe014, and 3 only rejects an empty value
						// when nulls are not allowed; kind "G" goes to pcfe016 with the occurrence
						// setting.
						if ( StringUtil.StrCmp(AV34SDT_Campos_Validar_Item.gxTpr_Camelemento, "E") == 0 )
						{
							if ( AV34SDT_Campos_Validar_Item.gxTpr_Camtipo == 2 )
							{
								S241 ();
								if (returnInSub) return;
							}
							else if ( AV34SDT_Campos_Validar_Item.gxTpr_Camtipo == 1 )
							{
								// With a precision set, the size passed to pcfe014 drops the
								// decimal places and one more position; for example, size 15 with
								// precision 2 becomes 15 - 2 - 1 = 12, while precision 0 leaves
								// 15.
								if ( ! (0==AV38CamPrecisao) )
								{
									AV37CamTamNumerico = (short)(AV37CamTamNumerico-AV38CamPrecisao);
									AV37CamTamNumerico = (short)(AV37CamTamNumerico-1);
								}
								// GXt_int3 receives the out code, which is then narrowed back to
								// short.
								GXt_int3 = AV23ErrorCode;
								new GeneXus.Programs.pcfe014(context ).execute( AV35CamNome, AV17CamDescricao, AV37CamTamNumerico, AV38CamPrecisao, AV9CamValor, AV36CamNulo, out  GXt_int3, out  AV29DscAdicional) ;
								AV23ErrorCode = (short)(GXt_int3);
							}
							else if ( AV34SDT_Campos_Validar_Item.gxTpr_Camtipo == 3 )
							{
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor)) && ( StringUtil.StrCmp(AV34SDT_Campos_Validar_Item.gxTpr_Camlnulo, "N") == 0 ) )
								{
									AV23ErrorCode = 603;
									GXt_char1 = AV29DscAdicional;
									new GeneXus.Programs.pcfe019(context ).execute( AV23ErrorCode, AV35CamNome, AV17CamDescricao, "", "", out  GXt_char1) ;
									AV29DscAdicional = GXt_char1;
								}
							}
						}
						else if ( StringUtil.StrCmp(AV34SDT_Campos_Validar_Item.gxTpr_Camelemento, "G") == 0 )
						{
							GXt_int3 = AV23ErrorCode;
							new GeneXus.Programs.pcfe016(context ).execute( AV35CamNome, AV33CamOcorrencia, AV17CamDescricao, AV9CamValor, out  GXt_int3, out  AV29DscAdicional) ;
							AV23ErrorCode = (short)(GXt_int3);
						}
						// Stops at the first field with the rule's name, so later fields with the
						// same name are not checked against this rule.
						if (true) break;
					}
					AV287GXV36 = (int)(AV287GXV36+1);
				}
				// S121 records the code together with the detail text built by the helper, then
				// clears the code before the next rule.
				if ( ! (0==AV23ErrorCode) )
				{
					S121 ();
					if (returnInSub) return;
				}
				AV286GXV35 = (int)(AV286GXV35+1);
			}
		}

		/// <summary>
		/// Tests run in a fixed order and only the first failing test sets a code. For minimum 3,
		/// maximum 10, nulls not allowed and value "ab", the length 2 is below 3, giving 601 with
		/// expected "3" and found "2". An empty value with a positive minimum also gets 601; 603 is
		/// reached only when the minimum does not exceed 0.
		/// </summary>
		protected void S241( )
		{
			/* 'BLOCOERROS' Routine */
			returnInSub = false;
			AV23ErrorCode = 0;
			// The found length is formatted as trimmed text of up to 10 digits and reused by every
			// branch below.
			AV26ValorEncontrado = StringUtil.Trim( StringUtil.Str( (decimal)(StringUtil.Len(AV9CamValor)), 10, 0));
			if ( ( StringUtil.Len(AV9CamValor) < AV25CamTamMinimo ) && ( StringUtil.StrCmp(AV36CamNulo, "N") == 0 ) )
			{
				AV23ErrorCode = 601;
				AV27ValorEsperado = StringUtil.Trim( StringUtil.Str( (decimal)(AV25CamTamMinimo), 5, 0));
				GXt_char1 = AV29DscAdicional;
				new GeneXus.Programs.pcfe019(context ).execute( AV23ErrorCode, AV35CamNome, AV17CamDescricao, AV27ValorEsperado, AV26ValorEncontrado, out  GXt_char1) ;
				AV29DscAdicional = GXt_char1;
			}
			else if ( StringUtil.Len(AV9CamValor) > AV28CamTamMaximo )
			{
				AV23ErrorCode = 602;
				AV27ValorEsperado = StringUtil.Trim( StringUtil.Str( (decimal)(AV28CamTamMaximo), 5, 0));
				GXt_char1 = AV29DscAdicional;
				new GeneXus.Programs.pcfe019(context ).execute( AV23ErrorCode, AV35CamNome, AV17CamDescricao, AV27ValorEsperado, AV26ValorEncontrado, out  GXt_char1) ;
				AV29DscAdicional = GXt_char1;
			}
			else if ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV9CamValor)) ) && ( StringUtil.StrCmp(AV36CamNulo, "N") == 0 ) )
			{
				AV23ErrorCode = 603;
				GXt_char1 = AV29DscAdicional;
				new GeneXus.Programs.pcfe019(context ).execute( AV23ErrorCode, AV35CamNome, AV17CamDescricao, AV27ValorEsperado, AV26ValorEncontrado, out  GXt_char1) ;
				AV29DscAdicional = GXt_char1;
			}
		}

		/// <summary>
		/// Runs only when the company setting is "S" and a reference number is present. If pcfe042
		/// returns code 0, the reference is marked as reserved for this document. Otherwise, when
		/// the stored document has the same type and either the same series or no expected series,
		/// status 3 reuses its series and number without recording an error. Statuses 2, 4, 5 and 6
		/// copy series, number and status and fix that status. Any other status, or a type/series
		/// mismatch, cancels saving and records the error.
		/// </summary>
		protected void S191( )
		{
			/* 'VERNUMREFERENCIA' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV89EmpVldNumReferencia, "S") == 0 && ( 0 != AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia ) )
			{
				new GeneXus.Programs.pcfe042(context ).execute( AV80EmpRuc, AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia, AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem, out  AV176auxCFETipo, out  AV100auxCFESerie, out  AV101auxCFENumero, out  AV102auxCFEStatus, out  AV23ErrorCode, out  AV22ErrorDsc) ;
				if ( 0 == AV23ErrorCode )
				{
					AV105CFENumReferencia_Reservado = true;
				}
				else
				{
					if ( ( (AV177ValNumRef_CFEtipo==AV176auxCFETipo) && ( StringUtil.StrCmp(AV178ValNumRef_CFESerie, AV100auxCFESerie) == 0 ) ) || ( (AV177ValNumRef_CFEtipo==AV176auxCFETipo) && ( String.IsNullOrEmpty(StringUtil.RTrim( AV178ValNumRef_CFESerie)) ) ) )
					{
						if ( AV102auxCFEStatus == 3 )
						{
							AV70CFESerie = AV100auxCFESerie;
							AV69CFENumero = AV101auxCFENumero;
							AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie = AV70CFESerie;
							AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro = AV69CFENumero;
						}
						else
						{
							if ( (AV102auxCFEStatus==2) || (AV102auxCFEStatus==4) || (AV102auxCFEStatus==5) || (AV102auxCFEStatus==6) )
							{
								AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie = AV100auxCFESerie;
								AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro = AV101auxCFENumero;
								AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = (short)(AV102auxCFEStatus);
								AV112isNaoAlterarStatus = true;
							}
							AV92isGravarCFE = false;
							S121 ();
							if (returnInSub) return;
						}
					}
					else
					{
						AV92isGravarCFE = false;
						S121 ();
						if (returnInSub) return;
					}
				}
			}
		}

		/// <summary>
		/// pcfe013 fills the series and number by ref for the company and document type and returns
		/// the issuer code; any error cancels saving and is recorded.
		/// </summary>
		protected void S211( )
		{
			/* 'PREP.CFE.NUMERACION' Routine */
			returnInSub = false;
			new GeneXus.Programs.pcfe013(context ).execute( AV80EmpRuc, AV81EmpCodigo, AV71CFEtipo, ref  AV70CFESerie, ref  AV69CFENumero, out  AV103EmpCodigoEmissor, out  AV23ErrorCode, out  AV22ErrorDsc) ;
			if ( ! (0==AV23ErrorCode) )
			{
				AV92isGravarCFE = false;
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Obtains a CAE sequence and range from pcae001. Origins 3 and 6 use the document's CAE
		/// type, or S221's when it is blank, and differ only in the third argument (false for 3,
		/// true for 6). Other origins map to an emission type: 2→4, 4→3, 1→2 without AV175PDECodigo
		/// or 3 with it, and 5→2. Any other origin keeps the previous AV169TipoEmissao value.
		/// </summary>
		protected void S201( )
		{
			/* 'PREP.CFE.CAE' Routine */
			returnInSub = false;
			if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 3 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocae)) )
				{
					S221 ();
					if (returnInSub) return;
				}
				else
				{
					AV220auxCAETipoCAEEspecial = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocae;
				}
				new GeneXus.Programs.pcae001(context ).execute( AV81EmpCodigo, AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo, false, true, AV71CFEtipo, ref  AV70CFESerie, ref  AV69CFENumero, 1, 1, AV220auxCAETipoCAEEspecial, out  AV41CAESeq, out  AV40FxaCodigo, AV173isValidacion) ;
			}
			else if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 6 )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocae)) )
				{
					S221 ();
					if (returnInSub) return;
				}
				else
				{
					AV220auxCAETipoCAEEspecial = AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocae;
				}
				new GeneXus.Programs.pcae001(context ).execute( AV81EmpCodigo, AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo, true, true, AV71CFEtipo, ref  AV70CFESerie, ref  AV69CFENumero, 1, 1, AV220auxCAETipoCAEEspecial, out  AV41CAESeq, out  AV40FxaCodigo, AV173isValidacion) ;
			}
			else
			{
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
				{
					AV169TipoEmissao = 4;
				}
				else if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 4 )
				{
					AV169TipoEmissao = 3;
				}
				else if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 1 )
				{
					if ( 0 == AV175PDECodigo )
					{
						AV169TipoEmissao = 2;
					}
					else
					{
						AV169TipoEmissao = 3;
					}
				}
				else if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 5 )
				{
					AV169TipoEmissao = 2;
				}
				// The third argument to pcae001 is false in validation mode or when pnuc270 finds
				// this series and number already stored, and true otherwise.
				if ( AV173isValidacion )
				{
					AV172isUpdProxNum = false;
				}
				else
				{
					new GeneXus.Programs.pnuc270(context ).execute( AV81EmpCodigo, AV71CFEtipo, AV70CFESerie, AV69CFENumero, out  AV170isExisteCFE) ;
					if ( AV170isExisteCFE )
					{
						AV172isUpdProxNum = false;
					}
					else
					{
						AV172isUpdProxNum = true;
					}
				}
				new GeneXus.Programs.pcae001(context ).execute( AV81EmpCodigo, AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo, AV172isUpdProxNum, true, AV71CFEtipo, ref  AV70CFESerie, ref  AV69CFENumero, 1, AV169TipoEmissao, AV217CAETipoCAEEspecial, out  AV41CAESeq, out  AV40FxaCodigo, AV173isValidacion) ;
			}
			// The sequence and range are stored on the document even when zero; a zero sequence
			// means no CAE was found, which records error 607 with pcfe025's text and cancels
			// saving.
			AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq = AV41CAESeq;
			AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Fxacodigo = AV40FxaCodigo;
			if ( 0 == AV41CAESeq )
			{
				AV92isGravarCFE = false;
				AV23ErrorCode = 607;
				GXt_char1 = AV22ErrorDsc;
				new GeneXus.Programs.pcfe025(context).execute( AV23ErrorCode, 0L, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				// A blank series or a zero number is filled from the values pcae001 returned, and
				// the numbering type becomes 2; values the caller supplied are kept.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie)) )
				{
					AV24SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion = 2;
					AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie = AV70CFESerie;
				}
				if ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro == 0 )
				{
					AV24SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion = 2;
					AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro = AV69CFENumero;
				}
			}
		}

		/// <summary>
		/// Does nothing unless a code or a description is pending. A missing description is looked
		/// up from the code through pcfe025, and detail text is appended after a space, e.g. "X"
		/// and "Y" give "X Y". An entry is added only when that text is not blank, but the error
		/// flag is set either way.
		/// </summary>
		protected void S121( )
		{
			/* 'ADICIONAR ERROS' Routine */
			returnInSub = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22ErrorDsc)) || 0 != AV23ErrorCode )
			{
				AV104isErro = true;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22ErrorDsc)) && ( 0 != AV23ErrorCode ) )
				{
					GXt_char1 = AV22ErrorDsc;
					new GeneXus.Programs.pcfe025(context).execute( AV23ErrorCode, 0L, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
				}
				AV30auxErrorDsc = AV22ErrorDsc;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29DscAdicional)) )
				{
					AV30auxErrorDsc += " ";
					AV30auxErrorDsc += AV29DscAdicional;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30auxErrorDsc)) )
				{
					AV32SDTEnvioCFE_CFE_Erro = new SdtSDTEnvioCFE_CFEItem_ErrosItem(context);
					AV32SDTEnvioCFE_CFE_Erro.gxTpr_Errorcode = AV23ErrorCode;
					AV32SDTEnvioCFE_CFE_Erro.gxTpr_Errordsc = AV30auxErrorDsc;
					AV24SDTEnvioCFE_CFE.gxTpr_Erros.Add(AV32SDTEnvioCFE_CFE_Erro, 0);
				}
				// Clearing here matters because callers usually set only the code before calling,
				// so stale text would otherwise be attached to the next error.
				AV23ErrorCode = 0;
				AV22ErrorDsc = "";
				AV29DscAdicional = "";
			}
		}

		/// <summary>
		/// The adenda is parsed by pnuc233, which takes the text by ref, only when the text
		/// contains "&lt;CFEAdendaCol&gt;"; a positive search position means the tag was found. All
		/// flags are gathered first and then reported one entry each in the fixed order 737, 738,
		/// 739, 732, 733, 734, 735, 736.
		/// </summary>
		protected void S171( )
		{
			/* 'VERIFICA DADOS DA ADENDA' Routine */
			returnInSub = false;
			AV129ExisteTag = 0;
			AV129ExisteTag = (short)(StringUtil.StringSearch( AV113StrDadosAdenda, "<CFEAdendaCol>", 1));
			if ( AV129ExisteTag > 0 )
			{
				// The error flag is saved here and restored at the end, so adenda problems appear
				// in the error list but do not by themselves make S231 choose status 3.
				AV117Auxiliar_isErro = AV104isErro;
				AV125isErroCFEAdendaColVazia = false;
				AV126isErroCFEAdendaColSeqVazio = false;
				AV127isErroCFEAdendaColDescVazio = false;
				AV119isErroCFEAdendaCol = false;
				AV120isErroCFEAdendaColSeq = false;
				AV121isErroCFEAdendaColDesc = false;
				AV122isErroCFEAdendaColAlin = false;
				AV123isErroCFEAdendaColValorItem = false;
				new GeneXus.Programs.pnuc233(context ).execute( ref  AV113StrDadosAdenda, out  AV114SDTDatosAdenda) ;
				if ( AV114SDTDatosAdenda.gxTpr_Cfeadendacol.Count == 0 )
				{
					AV125isErroCFEAdendaColVazia = true;
				}
				AV288GXV37 = 1;
				while ( AV288GXV37 <= AV114SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
				{
					AV115CFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV114SDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV288GXV37));
					// A zero sequence is flagged here as empty (738) and is also inside the 0..9
					// range tested in the second loop.
					if ( AV115CFEAdendaColItem.gxTpr_Cfeadendacolseq == 0 )
					{
						AV126isErroCFEAdendaColSeqVazio = true;
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV115CFEAdendaColItem.gxTpr_Cfeadendacoldesc))) )
					{
						AV127isErroCFEAdendaColDescVazio = true;
					}
					AV288GXV37 = (int)(AV288GXV37+1);
				}
				// More than 9 columns is an error.
				if ( AV114SDTDatosAdenda.gxTpr_Cfeadendacol.Count > 9 )
				{
					AV119isErroCFEAdendaCol = true;
				}
				AV289GXV38 = 1;
				while ( AV289GXV38 <= AV114SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
				{
					AV115CFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV114SDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV289GXV38));
					if ( ( AV115CFEAdendaColItem.gxTpr_Cfeadendacolseq < 0 ) || ( AV115CFEAdendaColItem.gxTpr_Cfeadendacolseq > 9 ) )
					{
						AV120isErroCFEAdendaColSeq = true;
					}
					// Descriptions are trimmed before the 12-character limit is applied, while
					// column values are measured untrimmed.
					if ( StringUtil.Len( StringUtil.Trim( AV115CFEAdendaColItem.gxTpr_Cfeadendacoldesc)) > 12 )
					{
						AV121isErroCFEAdendaColDesc = true;
					}
					// Alignment may only be "I", "D" or blank.
					if ( ( StringUtil.StrCmp(AV115CFEAdendaColItem.gxTpr_Cfeadendacolalin, "I") != 0 ) && ( StringUtil.StrCmp(AV115CFEAdendaColItem.gxTpr_Cfeadendacolalin, "D") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV115CFEAdendaColItem.gxTpr_Cfeadendacolalin)) )
					{
						AV122isErroCFEAdendaColAlin = true;
					}
					AV290GXV39 = 1;
					while ( AV290GXV39 <= AV115CFEAdendaColItem.gxTpr_Cfeadendacolvalor.Count )
					{
						AV128Varchar = (string)(AV115CFEAdendaColItem.gxTpr_Cfeadendacolvalor.Item(AV290GXV39));
						if ( StringUtil.Len( AV128Varchar) > 12 )
						{
							AV123isErroCFEAdendaColValorItem = true;
						}
						AV290GXV39 = (int)(AV290GXV39+1);
					}
					AV289GXV38 = (int)(AV289GXV38+1);
				}
				if ( AV125isErroCFEAdendaColVazia )
				{
					AV23ErrorCode = 737;
					S121 ();
					if (returnInSub) return;
				}
				if ( AV126isErroCFEAdendaColSeqVazio )
				{
					AV23ErrorCode = 738;
					S121 ();
					if (returnInSub) return;
				}
				if ( AV127isErroCFEAdendaColDescVazio )
				{
					AV23ErrorCode = 739;
					S121 ();
					if (returnInSub) return;
				}
				if ( AV119isErroCFEAdendaCol )
				{
					AV23ErrorCode = 732;
					S121 ();
					if (returnInSub) return;
				}
				if ( AV120isErroCFEAdendaColSeq )
				{
					AV23ErrorCode = 733;
					S121 ();
					if (returnInSub) return;
				}
				if ( AV121isErroCFEAdendaColDesc )
				{
					AV23ErrorCode = 734;
					S121 ();
					if (returnInSub) return;
				}
				if ( AV122isErroCFEAdendaColAlin )
				{
					AV23ErrorCode = 735;
					S121 ();
					if (returnInSub) return;
				}
				if ( AV123isErroCFEAdendaColValorItem )
				{
					AV23ErrorCode = 736;
					S121 ();
					if (returnInSub) return;
				}
				AV104isErro = AV117Auxiliar_isErro;
			}
			else
			{
				// Adenda text that is non-empty but lacks the tag is not checked. When the text is
				// empty and the professional-secrecy value is anything but "0", error 780's
				// template is filled with field names, CBD-prefixed for origin 2. Because this
				// branch does not restore the flag, 780 does count toward status 3.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV113StrDadosAdenda)) )
				{
					if ( StringUtil.StrCmp(AV197CFESecretoProfesional, "0") != 0 )
					{
						AV23ErrorCode = 780;
						GXt_char1 = AV22ErrorDsc;
						new GeneXus.Programs.pcfe025(context).execute( AV23ErrorCode, 0L, out  GXt_char1) ;
						AV22ErrorDsc = GXt_char1;
						if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDCFESecretoProfesional", "CBDCFEAdenda", "", "", "", "", "", "", "");
						}
						else
						{
							AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CFESecretoProfesional", "CFEAdenda", "", "", "", "", "", "", "");
						}
						S121 ();
						if (returnInSub) return;
					}
				}
			}
		}

	}

}
