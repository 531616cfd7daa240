/*
 * Takes an incoming XML envelope of CFE documents for a company and works out the company's
 * environment and EmpRuc. It parses the XML into SdtSDTEnvioCFE_EE through pent004 and may check
 * each CFE type against the products allowed for that company. It then hands the envelope to
 * pent002 and, if that says to go on, to pnuc118 or pent003, and may call pent007 to build the
 * acknowledgement XML. Motives found along the way are turned into AV26ErrorDsc and logged by S111
 * and S121. All steps share state through the AV fields, so execute must copy the parameters in,
 * call initialize and only then run ExecutePrivate.
 */
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using Artech.Security;
using System.Security.Cryptography;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Programs;
namespace GeneXus.Programs {
public class pent008 : GXProcedure
{
   /// <summary>
   /// Standalone entry point: it builds its own context and sets IsMain to true, so cleanup also
   /// closes that context's connections when the run ends.
   /// </summary>
   public pent008( )
	{
		context = new GxContext( ) ;
		DataStoreUtil.LoadDataStores( context);
		dsLogs = context.GetDataStore("Logs");
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}

	/// <summary>
	/// Nested entry point: it reuses the caller's context and sets IsMain to false, so cleanup
	/// leaves the caller's connections open.
	/// </summary>
	public pent008( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsLogs = context.GetDataStore("Logs");
		dsDefault = context.GetDataStore("Default");
	}

	/// <summary>
	/// The ref parameters EmpRuc, XML and envelope are copied back after the run, so the caller
	/// sees any EmpRuc found in the database or XML and the envelope rebuilt by pent004.
	/// </summary>
	public void execute( ref string aP0_EmpRuc ,
                        short aP1_EntOrigem ,
                        string aP2_EntEmiRemCorreo ,
                        ref string aP3_XML ,
                        long aP4_EmpCodigo ,
                        ref SdtSDTEnvioCFE_EE aP5_SDTEnvioCFE_EE ,
                        SdtSDTDadosDorraViaMail aP6_SDTDadosDorraViaMail ,
                        out string aP7_XMLAcuseRecibo ,
                        out string aP8_ENTStatusAcuseDGI ,
                        out GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP9_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                        out string aP10_NomeAcuseRecibo ,
                        out bool aP11_isContinuarProcesso ,
                        out string aP12_ErrorDsc )
	{
		this.AV25EmpRuc = aP0_EmpRuc;
		this.AV51EntOrigem = aP1_EntOrigem;
		this.AV45EntEmiRemCorreo = aP2_EntEmiRemCorreo;
		this.AV13XML = aP3_XML;
		this.AV11EmpCodigo = aP4_EmpCodigo;
		this.AV10SDTEnvioCFE_EE = aP5_SDTEnvioCFE_EE;
		this.AV76SDTDadosDorraViaMail = aP6_SDTDadosDorraViaMail;
		this.AV16XMLAcuseRecibo = "" ;
		this.AV30ENTStatusAcuseDGI = "" ;
		this.AV29SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
		this.AV46NomeAcuseRecibo = "" ;
		this.AV28isContinuarProcesso = false ;
		this.AV26ErrorDsc = "" ;
		// initialize runs after the inputs are copied in. It resets the output fields and the
		// cursor buffers but leaves AV25EmpRuc, AV13XML, AV10SDTEnvioCFE_EE and the other inputs
		// alone.
		initialize();
		ExecutePrivate();
		aP0_EmpRuc=this.AV25EmpRuc;
		aP3_XML=this.AV13XML;
		aP5_SDTEnvioCFE_EE=this.AV10SDTEnvioCFE_EE;
		aP7_XMLAcuseRecibo=this.AV16XMLAcuseRecibo;
		aP8_ENTStatusAcuseDGI=this.AV30ENTStatusAcuseDGI;
		aP9_SDTEnvioCFE_EERetorno_Motivos_Collection=this.AV29SDTEnvioCFE_EERetorno_Motivos_Collection;
		aP10_NomeAcuseRecibo=this.AV46NomeAcuseRecibo;
		aP11_isContinuarProcesso=this.AV28isContinuarProcesso;
		aP12_ErrorDsc=this.AV26ErrorDsc;
	}

	/// <summary>
	/// Same run as execute, but the error text also comes back as the return value. The out error
	/// argument is bound to the aP12_ErrorDsc field of this class.
	/// </summary>
	public string executeUdp( ref string aP0_EmpRuc ,
                             short aP1_EntOrigem ,
                             string aP2_EntEmiRemCorreo ,
                             ref string aP3_XML ,
                             long aP4_EmpCodigo ,
                             ref SdtSDTEnvioCFE_EE aP5_SDTEnvioCFE_EE ,
                             SdtSDTDadosDorraViaMail aP6_SDTDadosDorraViaMail ,
                             out string aP7_XMLAcuseRecibo ,
                             out string aP8_ENTStatusAcuseDGI ,
                             out GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP9_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                             out string aP10_NomeAcuseRecibo ,
                             out bool aP11_isContinuarProcesso )
	{
		execute(ref aP0_EmpRuc, aP1_EntOrigem, aP2_EntEmiRemCorreo, ref aP3_XML, aP4_EmpCodigo, ref aP5_SDTEnvioCFE_EE, aP6_SDTDadosDorraViaMail, out aP7_XMLAcuseRecibo, out aP8_ENTStatusAcuseDGI, out aP9_SDTEnvioCFE_EERetorno_Motivos_Collection, out aP10_NomeAcuseRecibo, out aP11_isContinuarProcesso, out aP12_ErrorDsc);
		return AV26ErrorDsc ;
	}

	/// <summary>
	/// Copies the same inputs and output defaults as execute, then hands the run to SubmitImpl.
	/// Afterwards it copies back whatever the fields hold.
	/// </summary>
	public void executeSubmit( ref string aP0_EmpRuc ,
                              short aP1_EntOrigem ,
                              string aP2_EntEmiRemCorreo ,
                              ref string aP3_XML ,
                              long aP4_EmpCodigo ,
                              ref SdtSDTEnvioCFE_EE aP5_SDTEnvioCFE_EE ,
                              SdtSDTDadosDorraViaMail aP6_SDTDadosDorraViaMail ,
                              out string aP7_XMLAcuseRecibo ,
                              out string aP8_ENTStatusAcuseDGI ,
                              out GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP9_SDTEnvioCFE_EERetorno_Motivos_Collection ,
                              out string aP10_NomeAcuseRecibo ,
                              out bool aP11_isContinuarProcesso ,
                              out string aP12_ErrorDsc )
	{
		this.AV25EmpRuc = aP0_EmpRuc;
		this.AV51EntOrigem = aP1_EntOrigem;
		this.AV45EntEmiRemCorreo = aP2_EntEmiRemCorreo;
		this.AV13XML = aP3_XML;
		this.AV11EmpCodigo = aP4_EmpCodigo;
		this.AV10SDTEnvioCFE_EE = aP5_SDTEnvioCFE_EE;
		this.AV76SDTDadosDorraViaMail = aP6_SDTDadosDorraViaMail;
		this.AV16XMLAcuseRecibo = "" ;
		this.AV30ENTStatusAcuseDGI = "" ;
		this.AV29SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
		this.AV46NomeAcuseRecibo = "" ;
		this.AV28isContinuarProcesso = false ;
		this.AV26ErrorDsc = "" ;
		SubmitImpl();
		aP0_EmpRuc=this.AV25EmpRuc;
		aP3_XML=this.AV13XML;
		aP5_SDTEnvioCFE_EE=this.AV10SDTEnvioCFE_EE;
		aP7_XMLAcuseRecibo=this.AV16XMLAcuseRecibo;
		aP8_ENTStatusAcuseDGI=this.AV30ENTStatusAcuseDGI;
		aP9_SDTEnvioCFE_EERetorno_Motivos_Collection=this.AV29SDTEnvioCFE_EERetorno_Motivos_Collection;
		aP10_NomeAcuseRecibo=this.AV46NomeAcuseRecibo;
		aP11_isContinuarProcesso=this.AV28isContinuarProcesso;
		aP12_ErrorDsc=this.AV26ErrorDsc;
	}

	protected override void ExecutePrivate( )
	{
		// Outputs are cleared again at the top, so a reused instance does not carry the error text
		// or continue flag of a previous run.
		AV26ErrorDsc = "" ;
		AV28isContinuarProcesso = false ;
		// Cursor 0 runs only for a nonzero EmpCodigo and keeps the EmpAmbiente of the first row
		// only. With code 0, AV53EmpAmbiente keeps its prior value, which is 0 on a new instance.
		if ( ! (0==AV11EmpCodigo) )
		{
			/* Using cursor P006X2 */
			pr_default.execute(0, new Object[] {AV11EmpCodigo});
			// Status 101 ends each cursor loop, so with no matching row the body never runs. The
			// break after the first row makes each such loop a single-row lookup.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A169ProCodigo = P006X2_A169ProCodigo[0];
				A1EmpCodigo = P006X2_A1EmpCodigo[0];
				A451EmpAmbiente = P006X2_A451EmpAmbiente[0];
				AV53EmpAmbiente = A451EmpAmbiente;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
		}
		// The database lookup of EmpRuc happens only when the caller gave a blank EmpRuc and a
		// nonzero EmpCodigo. A non-blank EmpRuc from the caller is never overwritten.
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25EmpRuc)) && ! (0==AV11EmpCodigo) )
		{
			/* Using cursor P006X3 */
			pr_default.execute(1, new Object[] {AV11EmpCodigo});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1EmpCodigo = P006X3_A1EmpCodigo[0];
				A156EmpRuc = P006X3_A156EmpRuc[0];
				AV25EmpRuc = A156EmpRuc;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(1);
		}
		// Last fallback for a still-blank EmpRuc: pcfe073 receives the XML and the constant 2. Its
		// second out value is taken as the EmpRuc, and its numeric out is not used.
		if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25EmpRuc)) )
		{
			GXt_int1 = 0;
			new pcfe073(context ).execute(  AV13XML,  2, out  GXt_int1, out  AV34auxEmpRuc) ;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25EmpRuc)) )
			{
				AV25EmpRuc = AV34auxEmpRuc;
			}
		}
		// A blank or whitespace-only XML skips parsing and every validation. It goes straight to
		// the S01 motive in the else branch, but still reaches the pent007 step at the end.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13XML)) )
		{
			// pent004 returns the parsed envelope through the temporary. The temporary is then
			// copied back to AV10SDTEnvioCFE_EE, which every later step reads.
			GXt_SdtSDTEnvioCFE_EE2 = AV10SDTEnvioCFE_EE;
			new pent004(context ).execute(  AV25EmpRuc,  AV13XML,  AV51EntOrigem, out  GXt_SdtSDTEnvioCFE_EE2) ;
			AV10SDTEnvioCFE_EE = GXt_SdtSDTEnvioCFE_EE2;
			/* Using cursor P006X4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A2505ParUseBMSCoreValidations = P006X4_A2505ParUseBMSCoreValidations[0];
				A224ParCodigo = P006X4_A224ParCodigo[0];
				OV77ParUseBMSCoreValidations = AV77ParUseBMSCoreValidations;
				AV77ParUseBMSCoreValidations = A2505ParUseBMSCoreValidations;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(2);
			// Only the exact value "S" runs S141, which sets AV78isAllowed per CFE type. Any other
			// value lets the envelope through.
			if ( StringUtil.StrCmp(AV77ParUseBMSCoreValidations, "S") == 0 )
			{
				S141 ();
				if (returnInSub) { cleanup(); return; }
			}
			else
			{
				AV78isAllowed = true;
			}
			// Rejected envelope: motive 1017 is added to the returned collection. Its detail is
			// the text pcfe025 gives for 1017, with the first placeholder filled by the CFE type
			// description that S141 left in AV82tipoCFEVarchar.
			if ( ! AV78isAllowed )
			{
				AV31SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
				AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "1017";
				AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = "";
				GXt_char3 = AV26ErrorDsc;
				new pcfe025(context ).execute(  1017,  0, out  GXt_char3) ;
				AV26ErrorDsc = GXt_char3;
				AV26ErrorDsc = StringUtil.Format( AV26ErrorDsc, AV82tipoCFEVarchar, "", "", "", "", "", "", "", "");
				AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = StringUtil.Trim( AV26ErrorDsc);
				AV29SDTEnvioCFE_EERetorno_Motivos_Collection.Add(AV31SDTEnvioCFE_EERetorno_Motivos, 0);
				// S111 rebuilds AV26ErrorDsc from this motive and logs it with type 2.
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			else
			{
				// Accepted envelope: a log entry of type 3 is written through S121 before any
				// further processing.
				AV17LogErrDescricao = "CFE Entre Empresas Recibido";
				AV22TipoLog = 3;
				S121 ();
				if (returnInSub) { cleanup(); return; }
				// The auxiliary envelope starts empty for every run. S131 fills it only for
				// origins 1 and 5, and it is then passed unchanged to pent003.
				AV65Aux_SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
				if ( ( AV51EntOrigem == 1 ) || ( AV51EntOrigem == 5 ) )
				{
					S131 ();
					if (returnInSub) { cleanup(); return; }
				}
				// pent002 replaces the motives collection through its out parameter and sets the
				// DGI status, the continue flag and the signature flag. The next branch depends on
				// these values.
				new pent002(context ).execute(  AV25EmpRuc, ref  AV13XML,  AV10SDTEnvioCFE_EE, out  AV29SDTEnvioCFE_EERetorno_Motivos_Collection, out  AV30ENTStatusAcuseDGI, out  AV28isContinuarProcesso, out  AV43isFirmaValida) ;
				if ( AV28isContinuarProcesso )
				{
					// pnuc110 is called only when the origin is 3, because of the short-circuit
					// &&. When it returns true, pnuc118 receives the XML with mode 1 and pent003
					// is not called.
					if ( ( AV51EntOrigem == 3 ) && new pnuc110(context).executeUdp(  AV25EmpRuc) )
					{
						new pnuc118(context ).execute(  AV25EmpRuc,  1,  AV13XML) ;
					}
					else
					{
						AV54isValidarCFEsLote = true;
						new pent003(context ).execute(  AV25EmpRuc,  AV10SDTEnvioCFE_EE,  AV65Aux_SDTEnvioCFE_EE,  AV30ENTStatusAcuseDGI,  AV29SDTEnvioCFE_EERetorno_Motivos_Collection,  AV43isFirmaValida,  AV45EntEmiRemCorreo,  AV53EmpAmbiente,  AV54isValidarCFEsLote, ref  AV13XML,  AV76SDTDadosDorraViaMail, out  AV23EntIdRespuesta, out  AV47SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection) ;
						// Status "BS" is reported with a fixed glosa and no motive code. S111
						// still builds and logs ErrorDsc from it.
						if ( StringUtil.StrCmp(AV30ENTStatusAcuseDGI, "BS") == 0 )
						{
							AV31SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
							AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = "Sobre rechazado, por favor consulte los logs";
							S111 ();
							if (returnInSub) { cleanup(); return; }
						}
						else
						{
							// The ACK motives from pent003 are reported only when the envelope
							// holds exactly one CFE. Each motive is copied into AV31 and passed to
							// S111. Because S111 resets ErrorDsc on each call, the returned text
							// is that of the last motive.
							if ( AV10SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count == 1 )
							{
								AV86GXV1 = 1;
								while ( AV86GXV1 <= AV47SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Count )
								{
									AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = ((SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo)AV47SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection.Item(AV86GXV1));
									AV31SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
									AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo;
									AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa;
									AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle;
									S111 ();
									if (returnInSub) { cleanup(); return; }
									AV86GXV1 = (int)(AV86GXV1+1);
								}
							}
						}
					}
				}
				else
				{
					// pent002 said not to continue, so the first motive of its collection (index
					// 1, the collection is 1-based) becomes the reported error.
					AV31SDTEnvioCFE_EERetorno_Motivos = ((SdtSDTEnvioCFE_EERetorno_Detalle_Motivos)AV29SDTEnvioCFE_EERetorno_Motivos_Collection.Item(1));
					S111 ();
					if (returnInSub) { cleanup(); return; }
				}
			}
		}
		else
		{
			// Empty-XML case: motive S01 with its glosa from pnuc086 and a fixed detail text. It
			// is added to the returned collection and logged through S111.
			AV31SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
			AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S01";
			GXt_char3 = "";
			new pnuc086(context ).execute(  AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo, "X", out  GXt_char3) ;
			AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char3;
			AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "El XML está vacío";
			AV29SDTEnvioCFE_EERetorno_Motivos_Collection.Add(AV31SDTEnvioCFE_EERetorno_Motivos, 0);
			S111 ();
			if (returnInSub) { cleanup(); return; }
		}
		// pent007 builds the acknowledgement XML and its name when the company environment is 2 or
		// the origin is 6. It may also change the status through ref, and it receives
		// AV23EntIdRespuesta, which only pent003 sets in this run.
		if ( ( AV53EmpAmbiente == 2 ) || ( AV51EntOrigem == 6 ) )
		{
			new pent007(context ).execute(  AV25EmpRuc,  AV10SDTEnvioCFE_EE, ref  AV30ENTStatusAcuseDGI,  AV29SDTEnvioCFE_EERetorno_Motivos_Collection,  AV23EntIdRespuesta, out  AV16XMLAcuseRecibo, out  AV46NomeAcuseRecibo) ;
		}
		cleanup();
	}

	/// <summary>
	/// Turns the current motive in AV31 into AV26ErrorDsc and logs it with type 2. For motive
	/// "1017", empty glosa and detail X, the text is "1017 -  [X] [RUT del Emisor: R, Sobre: N]",
	/// where R and N come from the envelope's caratula.
	/// </summary>
	protected void S111( )
	{
		returnInSub = false;
		AV26ErrorDsc = "";
		// The code and its " - " separator are added only for a non-blank motive, so the "BS" case
		// starts directly with its glosa.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo)) )
		{
			AV26ErrorDsc = AV26ErrorDsc + AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo + " - ";
		}
		AV26ErrorDsc = AV26ErrorDsc + AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa;
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle)) )
		{
			AV26ErrorDsc = AV26ErrorDsc + " [" + AV31SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle + "]";
		}
		AV26ErrorDsc = AV26ErrorDsc + " [RUT del Emisor: " + AV10SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor;
		// Idemisor is formatted with width 10 and no decimals, then trimmed, so it appears without
		// padding.
		AV26ErrorDsc = AV26ErrorDsc + ", Sobre: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV10SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor), 10, 0)) + "]";
		AV17LogErrDescricao = AV26ErrorDsc;
		AV22TipoLog = 2;
		S121 ();
		if (returnInSub) return;
	}

	/// <summary>
	/// Writes one log row through plog002 with the fixed value 16, the program name "PENT008", the
	/// current description and the current log type. The caller must set AV17LogErrDescricao and
	/// AV22TipoLog first.
	/// </summary>
	protected void S121( )
	{
		returnInSub = false;
		new plog002(context ).execute(  AV25EmpRuc,  16,  AV18LogErrCodigo,  AV17LogErrDescricao,  AV87Pgmname,  AV22TipoLog) ;
	}

	/// <summary>
	/// Looks for a row of this EmpRuc whose EmpAmbiente is 3. When one is found, every CFE signed
	/// before the first day of that row's EmpResMes and EmpResAno is copied into the auxiliary
	/// envelope, keeping only type, series and number.
	/// </summary>
	protected void S131( )
	{
		returnInSub = false;
		AV64isTemProducao = false;
		AV66EmpResMes = 0;
		/* Using cursor P006X5 */
		pr_default.execute(3, new Object[] {AV25EmpRuc});
		// Unlike the other cursor loops, this one calls readNext, so it scans rows until one has
		// environment 3. Month and year are overwritten per row, so when the loop breaks they
		// belong to the matching row.
		while ( (pr_default.getStatus(3) != 101) )
		{
			A1EmpCodigo = P006X5_A1EmpCodigo[0];
			A156EmpRuc = P006X5_A156EmpRuc[0];
			A1558EmpResMes = P006X5_A1558EmpResMes[0];
			n1558EmpResMes = P006X5_n1558EmpResMes[0];
			A277EmpResAno = P006X5_A277EmpResAno[0];
			n277EmpResAno = P006X5_n277EmpResAno[0];
			A451EmpAmbiente = P006X5_A451EmpAmbiente[0];
			A169ProCodigo = P006X5_A169ProCodigo[0];
			A156EmpRuc = P006X5_A156EmpRuc[0];
			A1558EmpResMes = P006X5_A1558EmpResMes[0];
			n1558EmpResMes = P006X5_n1558EmpResMes[0];
			A277EmpResAno = P006X5_A277EmpResAno[0];
			n277EmpResAno = P006X5_n277EmpResAno[0];
			AV66EmpResMes = A1558EmpResMes;
			AV67EmpResAno = A277EmpResAno;
			if ( A451EmpAmbiente == 3 )
			{
				AV64isTemProducao = true;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.readNext(3);
		}
		pr_default.close(3);
		if ( AV64isTemProducao )
		{
			// A month of 0 is treated as 1, so the cutoff becomes the first of January of
			// EmpResAno.
			if ( 0 == AV66EmpResMes )
			{
				AV66EmpResMes = 1;
			}
			AV68DataAutorizacao = context.localUtil.YMDToD( (int)(AV67EmpResAno), NumberUtil.Int( (int)(AV66EmpResMes)), 1);
			AV73Count = 0;
			AV89GXV2 = 1;
			while ( AV89GXV2 <= AV10SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count )
			{
				AV69CFE_EE = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV10SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV89GXV2));
				AV71AuxTmstFirma = DateTimeUtil.ResetTime(AV69CFE_EE.gxTpr_Cfe.gxTpr_Tmstfirma);
				// The time is reset on both sides, so a CFE signed on the cutoff day itself is not
				// copied. Only strictly earlier days count.
				if ( DateTimeUtil.ResetTime(AV71AuxTmstFirma) < DateTimeUtil.ResetTime(AV68DataAutorizacao) )
				{
					AV74Aux_CFE_EE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
					AV74Aux_CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe = AV69CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe;
					AV74Aux_CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie = AV69CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Serie;
					AV74Aux_CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro = AV69CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Nro;
					AV65Aux_SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Add(AV74Aux_CFE_EE, 0);
					AV73Count = (short)(AV73Count+1);
				}
				AV89GXV2 = (int)(AV89GXV2+1);
			}
		}
	}

	/// <summary>
	/// Finds the partner key of the company (cursor 4), then the product list for that key (cursor
	/// 5). It then checks each CFE type against that list and stops at the first type that is not
	/// allowed.
	/// </summary>
	protected void S141( )
	{
		returnInSub = false;
		/* Using cursor P006X6 */
		pr_default.execute(4, new Object[] {AV25EmpRuc});
		while ( (pr_default.getStatus(4) != 101) )
		{
			A1EmpCodigo = P006X6_A1EmpCodigo[0];
			A1285EmpSucStatus = P006X6_A1285EmpSucStatus[0];
			A156EmpRuc = P006X6_A156EmpRuc[0];
			A508EmpChaveParceiro = P006X6_A508EmpChaveParceiro[0];
			A169ProCodigo = P006X6_A169ProCodigo[0];
			A1285EmpSucStatus = P006X6_A1285EmpSucStatus[0];
			A156EmpRuc = P006X6_A156EmpRuc[0];
			AV81EmpChaveParceiro = A508EmpChaveParceiro;
			/* Exit For each command. Update data (if necessary), close cursors & exit. */
			if (true) break;
		}
		pr_default.close(4);
		/* Using cursor P006X7 */
		pr_default.execute(5, new Object[] {AV81EmpChaveParceiro});
		while ( (pr_default.getStatus(5) != 101) )
		{
			A1575SocClaveSocio = P006X7_A1575SocClaveSocio[0];
			A2503SocProdutosBmsCore = P006X7_A2503SocProdutosBmsCore[0];
			n2503SocProdutosBmsCore = P006X7_n2503SocProdutosBmsCore[0];
			A1574SocSequencial = P006X7_A1574SocSequencial[0];
			AV80SocProdutosBmsCore = A2503SocProdutosBmsCore;
			/* Exit For each command. Update data (if necessary), close cursors & exit. */
			if (true) break;
		}
		pr_default.close(5);
		AV92GXV3 = 1;
		// AV78isAllowed is set only inside this loop. With no CFEs in the envelope it keeps its
		// prior value, which is false on a new instance.
		while ( AV92GXV3 <= AV10SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count )
		{
			AV69CFE_EE = ((SdtSDTEnvioCFE_EE_CFE_Adenda)AV10SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Item(AV92GXV3));
			// The description is cleared for each CFE, so after a full pass with every type
			// allowed it is empty. It is filled only for the type that stopped the loop.
			AV82tipoCFEVarchar = "";
			new retornaitemprodutobmscore(context ).execute(  AV69CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe,  false, out  AV79BMSCoreItemProdutoIdExterno) ;
			new verperbmscore(context ).execute(  AV80SocProdutosBmsCore,  AV79BMSCoreItemProdutoIdExterno, out  AV78isAllowed) ;
			if ( ! AV78isAllowed )
			{
				AV82tipoCFEVarchar = gxdomaintpcomprovante.getDescription(context,AV69CFE_EE.gxTpr_Cfe.gxTpr_Encabezado.gxTpr_Iddoc.gxTpr_Tipocfe);
				if (true) break;
			}
			AV92GXV3 = (int)(AV92GXV3+1);
		}
	}

	/// <summary>
	/// Every exit path of ExecutePrivate, including the early returns after a subroutine, goes
	/// through here. Connections are closed only for the standalone instance.
	/// </summary>
	public override void cleanup( )
	{
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

	/// <summary>
	/// Allocates the one-element buffers that each cursor writes its current row into. The order of
	/// the groups in the provider must match the cursor numbers 0 to 5 used by pr_default.execute.
	/// </summary>
	public override void initialize( )
	{
		AV16XMLAcuseRecibo = "";
		AV30ENTStatusAcuseDGI = "";
		AV29SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
		AV46NomeAcuseRecibo = "";
		AV26ErrorDsc = "";
		P006X2_A169ProCodigo = new long[1] ;
		P006X2_A1EmpCodigo = new long[1] ;
		P006X2_A451EmpAmbiente = new short[1] ;
		P006X3_A1EmpCodigo = new long[1] ;
		P006X3_A156EmpRuc = new string[] {""} ;
		A156EmpRuc = "";
		AV34auxEmpRuc = "";
		GXt_SdtSDTEnvioCFE_EE2 = new SdtSDTEnvioCFE_EE(context);
		P006X4_A2505ParUseBMSCoreValidations = new string[] {""} ;
		P006X4_A224ParCodigo = new long[1] ;
		A2505ParUseBMSCoreValidations = "";
		OV77ParUseBMSCoreValidations = "";
		// Default "N" is what makes the per-type check optional when cursor 2 finds no row.
		AV77ParUseBMSCoreValidations = "N";
		AV31SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
		AV82tipoCFEVarchar = "";
		AV17LogErrDescricao = "";
		AV65Aux_SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
		AV47SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection = new GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo>( context, "SDTENTAceptacion.ACKCFEItem.ACKCFE_DetItem.Motivo", "");
		AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
		GXt_char3 = "";
		AV87Pgmname = "";
		P006X5_A1EmpCodigo = new long[1] ;
		P006X5_A156EmpRuc = new string[] {""} ;
		P006X5_A1558EmpResMes = new short[1] ;
		P006X5_n1558EmpResMes = new bool[] {false} ;
		P006X5_A277EmpResAno = new short[1] ;
		P006X5_n277EmpResAno = new bool[] {false} ;
		P006X5_A451EmpAmbiente = new short[1] ;
		P006X5_A169ProCodigo = new long[1] ;
		AV68DataAutorizacao = (DateTime)(DateTime.MinValue);
		AV69CFE_EE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
		AV71AuxTmstFirma = (DateTime)(DateTime.MinValue);
		AV74Aux_CFE_EE = new SdtSDTEnvioCFE_EE_CFE_Adenda(context);
		P006X6_A1EmpCodigo = new long[1] ;
		P006X6_A1285EmpSucStatus = new short[1] ;
		P006X6_A156EmpRuc = new string[] {""} ;
		P006X6_A508EmpChaveParceiro = new string[] {""} ;
		P006X6_A169ProCodigo = new long[1] ;
		A508EmpChaveParceiro = "";
		AV81EmpChaveParceiro = "";
		P006X7_A1575SocClaveSocio = new string[] {""} ;
		P006X7_A2503SocProdutosBmsCore = new string[] {""} ;
		P006X7_n2503SocProdutosBmsCore = new bool[] {false} ;
		P006X7_A1574SocSequencial = new long[1] ;
		A1575SocClaveSocio = "";
		A2503SocProdutosBmsCore = "";
		AV80SocProdutosBmsCore = "";
		AV79BMSCoreItemProdutoIdExterno = "";
		pr_default = new DataStoreProvider(context, new pent008__default(),
        new Object[][] {
            new Object[] {
            P006X2_A169ProCodigo, P006X2_A1EmpCodigo, P006X2_A451EmpAmbiente
            }
            , new Object[] {
            P006X3_A1EmpCodigo, P006X3_A156EmpRuc
            }
            , new Object[] {
            P006X4_A2505ParUseBMSCoreValidations, P006X4_A224ParCodigo
            }
            , new Object[] {
            P006X5_A1EmpCodigo, P006X5_A156EmpRuc, P006X5_A1558EmpResMes, P006X5_n1558EmpResMes, P006X5_A277EmpResAno, P006X5_n277EmpResAno, P006X5_A451EmpAmbiente, P006X5_A169ProCodigo
            }
            , new Object[] {
            P006X6_A1EmpCodigo, P006X6_A1285EmpSucStatus, P006X6_A156EmpRuc, P006X6_A508EmpChaveParceiro, P006X6_A169ProCodigo
            }
            , new Object[] {
            P006X7_A1575SocClaveSocio, P006X7_A2503SocProdutosBmsCore, P006X7_n2503SocProdutosBmsCore, P006X7_A1574SocSequencial
            }
         }
      );
      // Program name passed to plog002 with every log row.
      AV87Pgmname = "PENT008";
      AV87Pgmname = "PENT008";
   }

	private short AV51EntOrigem ;
	private short A451EmpAmbiente ;
	private short AV53EmpAmbiente ;
	private short AV22TipoLog ;
	private short AV18LogErrCodigo ;
	private short AV66EmpResMes ;
	private short A1558EmpResMes ;
	private short A277EmpResAno ;
	private short AV67EmpResAno ;
	private short AV73Count ;
	private short A1285EmpSucStatus ;
	private int AV86GXV1 ;
	private int AV89GXV2 ;
	private int AV92GXV3 ;
	private long AV11EmpCodigo ;
	private long A169ProCodigo ;
	private long A1EmpCodigo ;
	private long GXt_int1 ;
	private long A224ParCodigo ;
	private long AV23EntIdRespuesta ;
	private long A1574SocSequencial ;
	private string AV25EmpRuc ;
	private string A156EmpRuc ;
	private string AV34auxEmpRuc ;
	private string GXt_char3 ;
	private string AV87Pgmname ;
	private DateTime AV68DataAutorizacao ;
	private DateTime AV71AuxTmstFirma ;
	private bool AV28isContinuarProcesso ;
	/// <summary>
	/// Each S subroutine clears this flag on entry, and ExecutePrivate checks it after every call.
	/// If it is set, ExecutePrivate exits through cleanup.
	/// </summary>
	private bool returnInSub ;
	private bool AV78isAllowed ;
	private bool AV43isFirmaValida ;
	private bool AV54isValidarCFEsLote ;
	private bool AV64isTemProducao ;
	private bool n1558EmpResMes ;
	private bool n277EmpResAno ;
	private bool n2503SocProdutosBmsCore ;
	private string AV13XML ;
	private string AV16XMLAcuseRecibo ;
	private string A2503SocProdutosBmsCore ;
	private string AV80SocProdutosBmsCore ;
	private string AV45EntEmiRemCorreo ;
	private string AV30ENTStatusAcuseDGI ;
	private string AV46NomeAcuseRecibo ;
	private string AV26ErrorDsc ;
	private string A2505ParUseBMSCoreValidations ;
	private string OV77ParUseBMSCoreValidations ;
	private string AV77ParUseBMSCoreValidations ;
	private string AV82tipoCFEVarchar ;
	private string AV17LogErrDescricao ;
	private string A508EmpChaveParceiro ;
	private string AV81EmpChaveParceiro ;
	private string A1575SocClaveSocio ;
	private string AV79BMSCoreItemProdutoIdExterno ;
	private IGxDataStore dsLogs ;
	private IGxDataStore dsDefault ;
	private string aP0_EmpRuc ;
	private string aP3_XML ;
	private SdtSDTEnvioCFE_EE AV10SDTEnvioCFE_EE ;
	private SdtSDTEnvioCFE_EE aP5_SDTEnvioCFE_EE ;
	private SdtSDTDadosDorraViaMail AV76SDTDadosDorraViaMail ;
	private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV29SDTEnvioCFE_EERetorno_Motivos_Collection ;
	private IDataStoreProvider pr_default ;
	private long[] P006X2_A169ProCodigo ;
	private long[] P006X2_A1EmpCodigo ;
	private short[] P006X2_A451EmpAmbiente ;
	private long[] P006X3_A1EmpCodigo ;
	private string[] P006X3_A156EmpRuc ;
	private SdtSDTEnvioCFE_EE GXt_SdtSDTEnvioCFE_EE2 ;
	private string[] P006X4_A2505ParUseBMSCoreValidations ;
	private long[] P006X4_A224ParCodigo ;
	/// <summary>
	/// Current motive shared between ExecutePrivate and S111. It must be set before each S111 call,
	/// because S111 reads only this field.
	/// </summary>
	private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV31SDTEnvioCFE_EERetorno_Motivos ;
	/// <summary>
	/// Auxiliary envelope holding the type, series and number of CFEs signed before the cutoff
	/// date. S131 fills it and pent003 reads it.
	/// </summary>
	private SdtSDTEnvioCFE_EE AV65Aux_SDTEnvioCFE_EE ;
	private GXBaseCollection<SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo> AV47SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo_Collection ;
	private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV48SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
	private long[] P006X5_A1EmpCodigo ;
	private string[] P006X5_A156EmpRuc ;
	private short[] P006X5_A1558EmpResMes ;
	private bool[] P006X5_n1558EmpResMes ;
	private short[] P006X5_A277EmpResAno ;
	private bool[] P006X5_n277EmpResAno ;
	private short[] P006X5_A451EmpAmbiente ;
	private long[] P006X5_A169ProCodigo ;
	private SdtSDTEnvioCFE_EE_CFE_Adenda AV69CFE_EE ;
	private SdtSDTEnvioCFE_EE_CFE_Adenda AV74Aux_CFE_EE ;
	private long[] P006X6_A1EmpCodigo ;
	private short[] P006X6_A1285EmpSucStatus ;
	private string[] P006X6_A156EmpRuc ;
	private string[] P006X6_A508EmpChaveParceiro ;
	private long[] P006X6_A169ProCodigo ;
	private string[] P006X7_A1575SocClaveSocio ;
	private string[] P006X7_A2503SocProdutosBmsCore ;
	private bool[] P006X7_n2503SocProdutosBmsCore ;
	private long[] P006X7_A1574SocSequencial ;
	private string aP7_XMLAcuseRecibo ;
	private string aP8_ENTStatusAcuseDGI ;
	private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP9_SDTEnvioCFE_EERetorno_Motivos_Collection ;
	private string aP10_NomeAcuseRecibo ;
	private bool aP11_isContinuarProcesso ;
	private string aP12_ErrorDsc ;
}

}
