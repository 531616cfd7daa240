/*
 * Validation and status routines for one CFE record held in AV24SDTEnvioCFE_CFE, all sharing
 * instance variables rather than passing parameters. Field checks (S131, S221), reference-number
 * checks (S181), issuer lookup (S201), CAE numbering (S191) and addenda checks (S161) each put a
 * code in AV23ErrorCode and optional text in AV22ErrorDsc or AV29DscAdicional, then call S151.
 * S151 turns that pending error into an entry on the record's Erros list, sets AV104isErro and
 * clears the pending values. S211 then derives the record status from AV104isErro, unless S181 has
 * already fixed the status. After each subroutine call, callers return at once when returnInSub is
 * set.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public partial class pcfe007 : GXProcedure
	{
		/// <summary>
		/// Status is 3 when any error was recorded and 1 otherwise. It is skipped when S181 has
		/// copied a stored status onto the record.
		/// </summary>
		protected void S211( )
		{
			/* 'ALTERAOCFESTATUS' Routine */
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

		protected void S121( )
		{
			/* 'MONTACAMPOSCFE' Routine */
			if ( AV97isCamposValidar )
			{
				// Runs only when AV97isCamposValidar is set. A new item instance is created
				// afterwards so the next field is filled into a separate object.
				AV20SDT_Campos_CFE.Add(AV21SDT_Campos_CFE_Item, 0);
				AV21SDT_Campos_CFE_Item = new SdtSDT_Campos_CFE_SDT_Campos_CFEItem(context);
			}
		}

		/// <summary>
		/// For each validation rule, this finds the first CFE field with the same name and checks
		/// its value by element kind and type. A rule with no matching field leaves the code at 0,
		/// so nothing is reported for it.
		/// </summary>
		protected void S131( )
		{
			/* 'VALIDACAMPOS' Routine */
			AV242GXV27 = 1;
			while ( AV242GXV27 <= AV39SDT_Campos_Validar.Count )
			{
				AV34SDT_Campos_Validar_Item = ((SdtSDT_Campos_Validar_SDT_Campos_ValidarItem)AV39SDT_Campos_Validar.Item(AV242GXV27));
				// The code and extra text are reset per rule, so a result from one rule is not
				// carried into the next.
				AV23ErrorCode = 0;
				AV29DscAdicional = "";
				AV243GXV28 = 1;
				while ( AV243GXV28 <= AV20SDT_Campos_CFE.Count )
				{
					AV21SDT_Campos_CFE_Item = ((SdtSDT_Campos_CFE_SDT_Campos_CFEItem)AV20SDT_Campos_CFE.Item(AV243GXV28));
					if ( StringUtil.StrCmp(AV21SDT_Campos_CFE_Item.gxTpr_Cfecampo, AV34SDT_Campos_Validar_Item.gxTpr_Camnome) == 0 )
					{
						AV35CamNome = AV34SDT_Campos_Validar_Item.gxTpr_Camnome;
						AV17CamDescricao = AV34SDT_Campos_Validar_Item.gxTpr_Camdescricao;
						AV9CamValor = AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor;
						AV25CamTamMinimo = AV34SDT_Campos_Validar_Item.gxTpr_Camtamminimo;
						AV28CamTamMaximo = AV34SDT_Campos_Validar_Item.gxTpr_Camtammaximo;
						AV36CamNulo = AV34SDT_Campos_Validar_Item.gxTpr_Camlnulo;
						AV37CamTamNumerico = AV34SDT_Campos_Validar_Item.gxTpr_Camtamnumerico;
						AV38CamPrecisao = AV34SDT_Campos_Validar_Item.gxTpr_Camprecisao;
						AV33CamOcorrencia = AV34SDT_Campos_Validar_Item.gxTpr_Camocorrencia;
						// Element "E" is checked by type: 2 uses the local length checks in S221,
						// 1 uses pcfe014, and 3 only rejects a blank value when nulls are not
						// allowed. Element "G" is checked by pcfe016 using the occurrence value.
						if ( StringUtil.StrCmp(AV34SDT_Campos_Validar_Item.gxTpr_Camelemento, "E") == 0 )
						{
							if ( AV34SDT_Campos_Validar_Item.gxTpr_Camtipo == 2 )
							{
								/* Execute user subroutine: 'VALIDACAMPOCHAR' */
								S221 ();
								if ( returnInSub )
								{
									if (returnInSub) return;
								}
							}
							else if ( AV34SDT_Campos_Validar_Item.gxTpr_Camtipo == 1 )
							{
								// With a nonzero precision, the size passed to pcfe014 loses the
								// decimal places and one more position. For example, size 10 with
								// precision 2 gives 7.
								if ( ! ( 0 == AV38CamPrecisao ) )
								{
									AV37CamTamNumerico -= AV38CamPrecisao;
									AV37CamTamNumerico -= 1;
								}
								GXt_int4 = AV23ErrorCode;
								new GeneXus.Programs.pcfe014(context ).execute(  AV35CamNome,  AV17CamDescricao,  AV37CamTamNumerico,  AV38CamPrecisao,  AV9CamValor,  AV36CamNulo, out  GXt_int4, out  AV29DscAdicional) ;
								AV23ErrorCode = (short)(GXt_int4);
							}
							else if ( ( AV34SDT_Campos_Validar_Item.gxTpr_Camtipo == 3 ) && ( StringUtil.StrCmp(AV34SDT_Campos_Validar_Item.gxTpr_Camlnulo, "N") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV21SDT_Campos_CFE_Item.gxTpr_Cfecampovalor)) )
							{
								AV23ErrorCode = 603;
								GXt_char1 = AV29DscAdicional;
								new GeneXus.Programs.pcfe019(context ).execute(  AV23ErrorCode,  AV35CamNome,  AV17CamDescricao,  "",  "", out  GXt_char1) ;
								AV29DscAdicional = GXt_char1;
							}
						}
						else if ( StringUtil.StrCmp(AV34SDT_Campos_Validar_Item.gxTpr_Camelemento, "G") == 0 )
						{
							GXt_int4 = AV23ErrorCode;
							new GeneXus.Programs.pcfe016(context ).execute(  AV35CamNome,  AV33CamOcorrencia,  AV17CamDescricao,  AV9CamValor, out  GXt_int4, out  AV29DscAdicional) ;
							AV23ErrorCode = (short)(GXt_int4);
						}
						// Stops at the first field whose name matches, so duplicate field names
						// are validated only once.
						if (true) break;
					}
					AV243GXV28 = (int)(AV243GXV28+1);
				}
				// Each failing rule is recorded right away, so one pass can add several errors.
				if ( ! ( 0 == AV23ErrorCode ) )
				{
					/* Execute user subroutine: 'VALIDAERRO' */
					S151 ();
					if ( returnInSub )
					{
						if (returnInSub) return;
					}
				}
				AV242GXV27 = (int)(AV242GXV27+1);
			}
		}

		/// <summary>
		/// Checks run in order: minimum length (only for non-nullable fields), then maximum length,
		/// then blank non-nullable. Only the first failure is reported.
		/// </summary>
		protected void S221( )
		{
			/* 'VALIDACAMPOCHAR' Routine */
			AV23ErrorCode = 0;
			// The actual length as text is the "found" value in messages. For example, "AB" gives
			// "2", and with a minimum of 3 on a non-nullable field the result is 601 with expected
			// "3".
			AV26ValorEncontrado = StringUtil.Trim( StringUtil.Str( (decimal)(StringUtil.Len(AV9CamValor)), 10, 0));
			if ( ( StringUtil.Len(AV9CamValor) < AV25CamTamMinimo ) && ( StringUtil.StrCmp(AV36CamNulo, "N") == 0 ) )
			{
				AV23ErrorCode = 601;
				AV27ValorEsperado = StringUtil.Trim( StringUtil.Str( (decimal)(AV25CamTamMinimo), 5, 0));
				GXt_char1 = AV29DscAdicional;
				new GeneXus.Programs.pcfe019(context ).execute(  AV23ErrorCode,  AV35CamNome,  AV17CamDescricao,  AV27ValorEsperado,  AV26ValorEncontrado, out  GXt_char1) ;
				AV29DscAdicional = GXt_char1;
			}
			else if ( StringUtil.Len(AV9CamValor) > AV28CamTamMaximo )
			{
				AV23ErrorCode = 602;
				AV27ValorEsperado = StringUtil.Trim( StringUtil.Str( (decimal)(AV28CamTamMaximo), 5, 0));
				GXt_char1 = AV29DscAdicional;
				new GeneXus.Programs.pcfe019(context ).execute(  AV23ErrorCode,  AV35CamNome,  AV17CamDescricao,  AV27ValorEsperado,  AV26ValorEncontrado, out  GXt_char1) ;
				AV29DscAdicional = GXt_char1;
			}
			else if ( ( StringUtil.StrCmp(AV36CamNulo, "N") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV9CamValor)) )
			{
				AV23ErrorCode = 603;
				GXt_char1 = AV29DscAdicional;
				new GeneXus.Programs.pcfe019(context ).execute(  AV23ErrorCode,  AV35CamNome,  AV17CamDescricao,  AV27ValorEsperado,  AV26ValorEncontrado, out  GXt_char1) ;
				AV29DscAdicional = GXt_char1;
			}
		}

		/// <summary>
		/// Runs only when reference-number validation is "S" and the record has a nonzero reference
		/// number. pcfe042 returns the type, series, number and status of the CFE stored under that
		/// reference.
		/// </summary>
		protected void S181( )
		{
			/* 'VALIDANUMREFERENCIA' Routine */
			if ( ( StringUtil.StrCmp(AV89EmpVldNumReferencia, "S") == 0 ) && ( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia != 0 ) )
			{
				new GeneXus.Programs.pcfe042(context ).execute(  AV80EmpRuc,  AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia,  AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem, out  AV176auxCFETipo, out  AV100auxCFESerie, out  AV101auxCFENumero, out  AV102auxCFEStatus, out  AV23ErrorCode, out  AV22ErrorDsc) ;
				// A zero code from pcfe042 means the reference is free and now reserved for this
				// record.
				if ( 0 == AV23ErrorCode )
				{
					AV105CFENumReferencia_Reservado = true;
				}
				else if ( ( AV177ValNumRef_CFEtipo == AV176auxCFETipo && StringUtil.StrCmp(AV178ValNumRef_CFESerie, AV100auxCFESerie) == 0 || AV177ValNumRef_CFEtipo == AV176auxCFETipo && String.IsNullOrEmpty(StringUtil.RTrim( AV178ValNumRef_CFESerie))) )
				{
					// A stored CFE in status 3 lends its series and number to this record, and no
					// error is recorded.
					if ( AV102auxCFEStatus == 3 )
					{
						AV70CFESerie = AV100auxCFESerie;
						AV69CFENumero = AV101auxCFENumero;
						AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie = AV70CFESerie;
						AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro = AV69CFENumero;
					}
					else
					{
						// For statuses 2, 4, 5 and 6, the stored series, number and status are
						// copied. The status is locked so S211 won't overwrite it. Saving is still
						// blocked and the error is recorded.
						if ( AV102auxCFEStatus == 2 || AV102auxCFEStatus == 4 || AV102auxCFEStatus == 5 || AV102auxCFEStatus == 6 )
						{
							AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie = AV100auxCFESerie;
							AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro = AV101auxCFENumero;
							AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus = AV102auxCFEStatus;
							AV112isNaoAlterarStatus = true;
						}
						AV92isGravarCFE = false;
						/* Execute user subroutine: 'VALIDAERRO' */
						S151 ();
						if ( returnInSub )
						{
							if (returnInSub) return;
						}
					}
				}
				else
				{
					AV92isGravarCFE = false;
					/* Execute user subroutine: 'VALIDAERRO' */
					S151 ();
					if ( returnInSub )
					{
						if (returnInSub) return;
					}
				}
			}
		}

		/// <summary>
		/// pcfe013 returns the issuer code and may adjust the series and number through ref. Any
		/// error code blocks saving.
		/// </summary>
		protected void S201( )
		{
			/* 'DEFINEEMPCODIGOEMISSOR' Routine */
			new GeneXus.Programs.pcfe013(context ).execute(  AV80EmpRuc,  AV81EmpCodigo,  AV71CFEtipo, ref  AV70CFESerie, ref  AV69CFENumero, out  AV103EmpCodigoEmissor, out  AV23ErrorCode, out  AV22ErrorDsc) ;
			if ( ! ( 0 == AV23ErrorCode ) )
			{
				AV92isGravarCFE = false;
				/* Execute user subroutine: 'VALIDAERRO' */
				S151 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
			}
		}

		/// <summary>
		/// Reserves a CAE sequence and range for the record's type. pcae001 may change the series
		/// and number through ref.
		/// </summary>
		protected void S191( )
		{
			/* 'CAE' Routine */
			if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 3 )
			{
				// Origin 3 never advances the next number and always uses emission type 1.
				new GeneXus.Programs.pcae001(context ).execute(  AV81EmpCodigo,  AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo,  false,  true,  AV71CFEtipo, ref  AV70CFESerie, ref  AV69CFENumero,  1,  1,  "", out  AV41CAESeq, out  AV40FxaCodigo,  AV173isValidacion) ;
			}
			else
			{
				// Origin 2 maps to emission type 4 and origin 4 to 3. Origin 1 maps to 2, or to 3
				// when AV175PDECodigo is nonzero. Origin 5 maps to 2. Any other origin keeps the
				// earlier value of AV169TipoEmissao.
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
				// The next number is advanced only outside validation mode, and only when pnuc270
				// reports no existing CFE with this type, series and number. This way a resent
				// document does not use up a new number.
				if ( AV173isValidacion )
				{
					AV172isUpdProxNum = false;
				}
				else
				{
					new GeneXus.Programs.pnuc270(context ).execute(  AV81EmpCodigo,  AV71CFEtipo,  AV70CFESerie,  AV69CFENumero, out  AV170isExisteCFE) ;
					if ( AV170isExisteCFE )
					{
						AV172isUpdProxNum = false;
					}
					else
					{
						AV172isUpdProxNum = true;
					}
				}
				new GeneXus.Programs.pcae001(context ).execute(  AV81EmpCodigo,  AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo,  AV172isUpdProxNum,  true,  AV71CFEtipo, ref  AV70CFESerie, ref  AV69CFENumero,  1,  AV169TipoEmissao,  "", out  AV41CAESeq, out  AV40FxaCodigo,  AV173isValidacion) ;
			}
			AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeseq = AV41CAESeq;
			AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Fxacodigo = AV40FxaCodigo;
			// A zero sequence means no CAE was found. Saving is blocked and error 607 is recorded
			// with the description from pcfe025.
			if ( 0 == AV41CAESeq )
			{
				AV92isGravarCFE = false;
				AV23ErrorCode = 607;
				GXt_char1 = AV22ErrorDsc;
				new GeneXus.Programs.pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
				AV22ErrorDsc = GXt_char1;
				/* Execute user subroutine: 'VALIDAERRO' */
				S151 ();
				if ( returnInSub )
				{
					if (returnInSub) return;
				}
			}
			else
			{
				// A series or number missing from the input is filled from the CAE, and the
				// numbering type becomes 2.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie)) )
				{
					AV24SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion = 2;
					AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie = AV70CFESerie;
				}
				if ( 0 == AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro )
				{
					AV24SDTEnvioCFE_CFE.gxTpr_Cfetponumeracion = 2;
					AV24SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro = AV69CFENumero;
				}
			}
		}

		/// <summary>
		/// Does nothing when there is neither a code nor a description. Otherwise it marks the run
		/// as failed and fills a missing description from pcfe025 by code.
		/// </summary>
		protected void S151( )
		{
			/* 'VALIDAERRO' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22ErrorDsc)) || 0 != AV23ErrorCode )
			{
				AV104isErro = true;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22ErrorDsc)) && 0 != AV23ErrorCode )
				{
					GXt_char1 = AV22ErrorDsc;
					new GeneXus.Programs.pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
				}
				// Extra detail is joined with one space. For example, a description "D" and detail
				// "X" become "D X".
				AV30auxErrorDsc = AV22ErrorDsc;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29DscAdicional)) )
				{
					AV30auxErrorDsc = AV30auxErrorDsc + " ";
					AV30auxErrorDsc = AV30auxErrorDsc + AV29DscAdicional;
				}
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV30auxErrorDsc)) )
				{
					AV32SDTEnvioCFE_CFE_Erro = new SdtSDTEnvioCFE_CFEItem_ErrosItem(context);
					AV32SDTEnvioCFE_CFE_Erro.gxTpr_Errorcode = AV23ErrorCode;
					AV32SDTEnvioCFE_CFE_Erro.gxTpr_Errordsc = AV30auxErrorDsc;
					AV24SDTEnvioCFE_CFE.gxTpr_Erros.Add(AV32SDTEnvioCFE_CFE_Erro, 0);
				}
				// Clearing the pending values keeps the next S151 call from recording the same
				// error again.
				AV23ErrorCode = 0;
				AV22ErrorDsc = "";
				AV29DscAdicional = "";
			}
		}

		/// <summary>
		/// Checks addenda text only when it contains the "&lt;CFEAdendaCol&gt;" tag. With no tag, a
		/// blank addenda is an error when the professional-secret flag is not "0".
		/// </summary>
		protected void S161( )
		{
			/* 'VALIDARDADOSDAADENDA' Routine */
			AV129ExisteTag = 0;
			AV129ExisteTag = (short)(StringUtil.StringSearch( AV113StrDadosAdenda, "<CFEAdendaCol>", 1));
			if ( AV129ExisteTag > 0 )
			{
				// The error flag is saved here and restored at the end, so addenda errors join the
				// Erros list without changing the value that S211 uses.
				AV117Auxiliar_isErro = AV104isErro;
				AV125isErroCFEAdendaColVazia = false;
				AV126isErroCFEAdendaColSeqVazio = false;
				AV127isErroCFEAdendaColDescVazio = false;
				AV119isErroCFEAdendaCol = false;
				AV120isErroCFEAdendaColSeq = false;
				AV121isErroCFEAdendaColDesc = false;
				AV122isErroCFEAdendaColAlin = false;
				AV123isErroCFEAdendaColValorItem = false;
				// pnuc233 parses the text into columns and takes the string by ref.
				new GeneXus.Programs.pnuc233(context ).execute( ref  AV113StrDadosAdenda, out  AV114SDTDatosAdenda) ;
				// Problems found across all columns are gathered into flags. Each flag yields at
				// most one error, no matter how many columns fail.
				if ( AV114SDTDatosAdenda.gxTpr_Cfeadendacol.Count == 0 )
				{
					AV125isErroCFEAdendaColVazia = true;
				}
				AV244GXV29 = 1;
				while ( AV244GXV29 <= AV114SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
				{
					AV115CFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV114SDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV244GXV29));
					if ( 0 == AV115CFEAdendaColItem.gxTpr_Cfeadendacolseq )
					{
						AV126isErroCFEAdendaColSeqVazio = true;
					}
					if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV115CFEAdendaColItem.gxTpr_Cfeadendacoldesc))) )
					{
						AV127isErroCFEAdendaColDescVazio = true;
					}
					AV244GXV29 = (int)(AV244GXV29+1);
				}
				// More than 9 columns is an error. Sequences must be within 0 to 9, and a zero
				// sequence is also flagged as empty.
				if ( AV114SDTDatosAdenda.gxTpr_Cfeadendacol.Count > 9 )
				{
					AV119isErroCFEAdendaCol = true;
				}
				AV245GXV30 = 1;
				while ( AV245GXV30 <= AV114SDTDatosAdenda.gxTpr_Cfeadendacol.Count )
				{
					AV115CFEAdendaColItem = ((SdtSDTDatosAdenda_CFEAdendaColItem)AV114SDTDatosAdenda.gxTpr_Cfeadendacol.Item(AV245GXV30));
					if ( ( AV115CFEAdendaColItem.gxTpr_Cfeadendacolseq < 0 ) || ( AV115CFEAdendaColItem.gxTpr_Cfeadendacolseq > 9 ) )
					{
						AV120isErroCFEAdendaColSeq = true;
					}
					// Descriptions (after trimming) and each value are limited to 12 characters.
					// Alignment must be "I", "D" or blank.
					if ( StringUtil.Len( StringUtil.Trim( AV115CFEAdendaColItem.gxTpr_Cfeadendacoldesc)) > 12 )
					{
						AV121isErroCFEAdendaColDesc = true;
					}
					if ( ( StringUtil.StrCmp(AV115CFEAdendaColItem.gxTpr_Cfeadendacolalin, "I") != 0 ) && ( StringUtil.StrCmp(AV115CFEAdendaColItem.gxTpr_Cfeadendacolalin, "D") != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV115CFEAdendaColItem.gxTpr_Cfeadendacolalin)) )
					{
						AV122isErroCFEAdendaColAlin = true;
					}
					AV246GXV31 = 1;
					while ( AV246GXV31 <= AV115CFEAdendaColItem.gxTpr_Cfeadendacolvalor.Count )
					{
						AV128Varchar = (string)(AV115CFEAdendaColItem.gxTpr_Cfeadendacolvalor.Item(AV246GXV31));
						if ( StringUtil.Len( AV128Varchar) > 12 )
						{
							AV123isErroCFEAdendaColValorItem = true;
						}
						AV246GXV31 = (int)(AV246GXV31+1);
					}
					AV245GXV30 = (int)(AV245GXV30+1);
				}
				// Flags are reported in a fixed order, with codes 737, 738, 739, 732, 733, 734,
				// 735 and 736. S151 fills in each description from its code.
				if ( AV125isErroCFEAdendaColVazia )
				{
					AV23ErrorCode = 737;
					/* Execute user subroutine: 'VALIDAERRO' */
					S151 ();
					if ( returnInSub )
					{
						if (returnInSub) return;
					}
				}
				if ( AV126isErroCFEAdendaColSeqVazio )
				{
					AV23ErrorCode = 738;
					/* Execute user subroutine: 'VALIDAERRO' */
					S151 ();
					if ( returnInSub )
					{
						if (returnInSub) return;
					}
				}
				if ( AV127isErroCFEAdendaColDescVazio )
				{
					AV23ErrorCode = 739;
					/* Execute user subroutine: 'VALIDAERRO' */
					S151 ();
					if ( returnInSub )
					{
						if (returnInSub) return;
					}
				}
				if ( AV119isErroCFEAdendaCol )
				{
					AV23ErrorCode = 732;
					/* Execute user subroutine: 'VALIDAERRO' */
					S151 ();
					if ( returnInSub )
					{
						if (returnInSub) return;
					}
				}
				if ( AV120isErroCFEAdendaColSeq )
				{
					AV23ErrorCode = 733;
					/* Execute user subroutine: 'VALIDAERRO' */
					S151 ();
					if ( returnInSub )
					{
						if (returnInSub) return;
					}
				}
				if ( AV121isErroCFEAdendaColDesc )
				{
					AV23ErrorCode = 734;
					/* Execute user subroutine: 'VALIDAERRO' */
					S151 ();
					if ( returnInSub )
					{
						if (returnInSub) return;
					}
				}
				if ( AV122isErroCFEAdendaColAlin )
				{
					AV23ErrorCode = 735;
					/* Execute user subroutine: 'VALIDAERRO' */
					S151 ();
					if ( returnInSub )
					{
						if (returnInSub) return;
					}
				}
				if ( AV123isErroCFEAdendaColValorItem )
				{
					AV23ErrorCode = 736;
					/* Execute user subroutine: 'VALIDAERRO' */
					S151 ();
					if ( returnInSub )
					{
						if (returnInSub) return;
					}
				}
				AV104isErro = AV117Auxiliar_isErro;
			}
			else
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV113StrDadosAdenda)) && ( StringUtil.StrCmp(AV197CFESecretoProfesional, "0") != 0 ) )
				{
					AV23ErrorCode = 780;
					GXt_char1 = AV22ErrorDsc;
					new GeneXus.Programs.pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
					AV22ErrorDsc = GXt_char1;
					// The message template from pcfe025 gets field names that depend on the
					// origin: origin 2 uses the CBD-prefixed names.
					if ( AV24SDTEnvioCFE_CFE.gxTpr_Cfeorigem == 2 )
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CBDCFESecretoProfesional", "CBDCFEAdenda", "", "", "", "", "", "", "");
					}
					else
					{
						AV22ErrorDsc = StringUtil.Format( AV22ErrorDsc, "CFESecretoProfesional", "CFEAdenda", "", "", "", "", "", "", "");
					}
					/* Execute user subroutine: 'VALIDAERRO' */
					S151 ();
					if ( returnInSub )
					{
						if (returnInSub) return;
					}
				}
			}
		}
	}

}
