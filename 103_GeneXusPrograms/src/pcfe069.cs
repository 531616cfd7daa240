/*
 * Sends CFE documents and returns a SdtSDTEnvioCFERetorno that gathers the result of each send. It
 * can work on a range of companies, on every company, on one company, or on the items a caller
 * supplies in the input envelope. ExecutePrivate first reads the CBD flag and the current time,
 * then branches on whether the envelope holds any items. With no items, it loads task limits and
 * lets S161 ask pcfe064 for CFEs per company, batching them through pcfe138, all against one
 * shared budget. With items, it normalises origin and numbering, drops items that pcfe081 rejects,
 * refreshes CAE and certificate data for offline items and sends the rest through S131. The
 * subroutines share state through fields: the current company and its settings, the task status
 * from S111, the budget AV59MaxCFEProcessar and returnInSub, which callers check after each
 * subroutine call.
 */
using GeneXus.Search;
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;

using GeneXus;
using GeneXus.Http;
using GeneXus.Application;
namespace GeneXus.Programs {
/// <summary>
/// pcfe069 
/// </summary>
public class pcfe069 : GXProcedure
{
	/// <summary>
	/// Standalone entry point: builds its own context and loads the data stores, and sets IsMain so
	/// that cleanup also closes the connections when the run ends.
	/// </summary>
	public pcfe069( )
	{
		context = new GxContext();
		DataStoreUtil.LoadDataStores( context);
		dsDefault = context.GetDataStore("Default");
		IsMain = true;
		context.SetDefaultTheme("Blank", false);
	}

	/// <summary>
	/// Entry point for calls from another program: shares the caller's context and leaves IsMain
	/// false, so cleanup commits but does not close the caller's connections.
	/// </summary>
	public pcfe069( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		dsDefault = context.GetDataStore("Default");
	}

	/// <summary>
	/// Each argument is copied into its field before initialize builds the cursor buffers and
	/// defaults. The return object created here is replaced in initialize and again at the start of
	/// ExecutePrivate, so the out value is the object ExecutePrivate filled.
	/// </summary>
	public void execute( long aP0_EmpCodigo ,
			       short aP1_CFEtipo ,
			       int aP2_CFENumero ,
			       string aP3_CFESerie ,
			       SdtSDTEnvioCFE aP4_pSDTEnvioCFE ,
			       short aP5_OrigemProcesso ,
			       bool aP6_isFromRENVIVEL002 ,
			       long aP7_EmpCodigoInicial ,
			       long aP8_EmpCodigoFinal ,
			       out SdtSDTEnvioCFERetorno aP9_SDTEnvioCFERetorno )
	{
		this.AV8EmpCodigo = aP0_EmpCodigo;
		this.AV9CFEtipo = aP1_CFEtipo;
		this.AV11CFENumero = aP2_CFENumero;
		this.AV10CFESerie = aP3_CFESerie;
		this.AV12pSDTEnvioCFE = aP4_pSDTEnvioCFE;
		this.AV43OrigemProcesso = aP5_OrigemProcesso;
		this.AV88isFromRENVIVEL002 = aP6_isFromRENVIVEL002;
		this.AV90EmpCodigoInicial = aP7_EmpCodigoInicial;
		this.AV89EmpCodigoFinal = aP8_EmpCodigoFinal;
		this.AV22SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context) ;
		initialize();
		ExecutePrivate();
		aP9_SDTEnvioCFERetorno=this.AV22SDTEnvioCFERetorno;
	}

	/// <summary>
	/// Function form of execute: the out value is parked in the aP9 field and the same object is
	/// returned.
	/// </summary>
	public SdtSDTEnvioCFERetorno executeUdp( long aP0_EmpCodigo ,
			       short aP1_CFEtipo ,
			       int aP2_CFENumero ,
			       string aP3_CFESerie ,
			       SdtSDTEnvioCFE aP4_pSDTEnvioCFE ,
			       short aP5_OrigemProcesso ,
			       bool aP6_isFromRENVIVEL002 ,
			       long aP7_EmpCodigoInicial ,
			       long aP8_EmpCodigoFinal )
	{
		execute(aP0_EmpCodigo, aP1_CFEtipo, aP2_CFENumero, aP3_CFESerie, aP4_pSDTEnvioCFE, aP5_OrigemProcesso, aP6_isFromRENVIVEL002, aP7_EmpCodigoInicial, aP8_EmpCodigoFinal, out aP9_SDTEnvioCFERetorno);
		return AV22SDTEnvioCFERetorno ;
	}

	/// <summary>
	/// Sets up the same fields as execute but hands the work to SubmitImpl and does not call
	/// initialize here; aP9 receives whatever AV22SDTEnvioCFERetorno references once SubmitImpl
	/// returns.
	/// </summary>
	public void executeSubmit( long aP0_EmpCodigo ,
			       short aP1_CFEtipo ,
			       int aP2_CFENumero ,
			       string aP3_CFESerie ,
			       SdtSDTEnvioCFE aP4_pSDTEnvioCFE ,
			       short aP5_OrigemProcesso ,
			       bool aP6_isFromRENVIVEL002 ,
			       long aP7_EmpCodigoInicial ,
			       long aP8_EmpCodigoFinal ,
			       out SdtSDTEnvioCFERetorno aP9_SDTEnvioCFERetorno )
	{
		this.AV8EmpCodigo = aP0_EmpCodigo;
		this.AV9CFEtipo = aP1_CFEtipo;
		this.AV11CFENumero = aP2_CFENumero;
		this.AV10CFESerie = aP3_CFESerie;
		this.AV12pSDTEnvioCFE = aP4_pSDTEnvioCFE;
		this.AV43OrigemProcesso = aP5_OrigemProcesso;
		this.AV88isFromRENVIVEL002 = aP6_isFromRENVIVEL002;
		this.AV90EmpCodigoInicial = aP7_EmpCodigoInicial;
		this.AV89EmpCodigoFinal = aP8_EmpCodigoFinal;
		this.AV22SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context) ;
		SubmitImpl();
		aP9_SDTEnvioCFERetorno=this.AV22SDTEnvioCFERetorno;
	}

	protected override void ExecutePrivate( )
	{
		AV22SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
		// AV40Now is fetched once through pnuc140 and reused as the single timestamp of the run:
		// it is passed to pnuc389 and pcfe081, and written as the processing date in S121.
		GXt_dtime1 = AV40Now;
		new pnuc140(context ).execute( out  GXt_dtime1) ;
		AV40Now = GXt_dtime1;
		// The header's EnvioFuncao decides the task type in S111 and which task row S151 reads,
		// and it is passed on to pcfe064 and pcfe138.
		AV42EnvioFuncao = AV12pSDTEnvioCFE.gxTpr_Encabezado.gxTpr_Enviofuncao;
		AV54ControleProcessados = 0;
		/* Using cursor P00772 */
		pr_default.execute(0);
		// Only the first row of cursor 0 is read. Its ParIntCBD lands in AV50ParIntCBD, and only
		// the value "S" turns on the CBD import in S161 and the pcbd002 calls in S131; with no
		// row, the field keeps its initial value and both stay off.
		while ( (pr_default.getStatus(0) != 101) )
		{
			A1546ParIntCBD = P00772_A1546ParIntCBD[0];
			n1546ParIntCBD = P00772_n1546ParIntCBD[0];
			A224ParCodigo = P00772_A224ParCodigo[0];
			AV50ParIntCBD = A1546ParIntCBD;
			if (true) break;
		}
		pr_default.close(0);
		// An envelope with no CFE items means batch mode, where companies and CFEs come from the
		// database; otherwise the supplied items are checked and sent for the company named in the
		// envelope header.
		if ( AV12pSDTEnvioCFE.gxTpr_Cfe.Count == 0 )
		{
			/* Execute user subroutine: 'CONTROLARTAREA' */
			S151 ();
			if (returnInSub) 
			{
				this.cleanup();
				if (true) return;
			}
			// AV59MaxCFEProcessar is the CFE budget for the whole run. S161 subtracts each
			// company's list size from it, and the company loops stop once it is no longer
			// positive. Example: with a budget of 300, lists of 120 and 200 leave 180 and then
			// -20, so the scan stops after the second company.
			AV59MaxCFEProcessar = AV58TarQtdExecucao;
			// Range mode runs when either bound is nonzero, so giving only a final code or only an
			// initial code is enough, and it takes priority over AV8EmpCodigo.
			if ( ( AV90EmpCodigoInicial != 0 ) || ( AV89EmpCodigoFinal != 0 ) )
			{
				pr_default.dynParam(1, new Object[]{ new Object[]{
				                                     AV90EmpCodigoInicial ,
				                                     AV89EmpCodigoFinal ,
				                                     A1EmpCodigo } ,
				                                     new int[]{
				                                     4, 4, 4
				                                     }
				});
				/* Using cursor P00773 */
				pr_default.execute(1, new Object[] {AV90EmpCodigoInicial, AV89EmpCodigoFinal });
				while ( (pr_default.getStatus(1) != 101) )
				{
					// Each row becomes the current company: its send settings are copied into the
					// AV fields that S131 and S121 read, and pnuc389 gives its DGI branch code at
					// AV40Now, which S121 stores in each CBD item.
					A1EmpCodigo = P00773_A1EmpCodigo[0];
					A387EmpFormaEnvio = P00773_A387EmpFormaEnvio[0];
					A156EmpRuc = P00773_A156EmpRuc[0];
					A964EmpFrmRetXMLEE = P00773_A964EmpFrmRetXMLEE[0];
					n964EmpFrmRetXMLEE = P00773_n964EmpFrmRetXMLEE[0];
					A965EmpDirXML = P00773_A965EmpDirXML[0];
					n965EmpDirXML = P00773_n965EmpDirXML[0];
					A864EmpBase64PDF = P00773_A864EmpBase64PDF[0];
					n864EmpBase64PDF = P00773_n864EmpBase64PDF[0];
					A1199EmpEmiInfAdicional = P00773_A1199EmpEmiInfAdicional[0];
					n1199EmpEmiInfAdicional = P00773_n1199EmpEmiInfAdicional[0];
					OV27EmpBase64PDF = AV27EmpBase64PDF;
					// Clearing is needed because AV18auxSDTEnvioCFE still holds the items sent for
					// the previous company.
					AV18auxSDTEnvioCFE.gxTpr_Cfe.Clear();
					AV17auxEmpCodigo = A1EmpCodigo;
					AV15EmpFormaEnvio = A387EmpFormaEnvio;
					AV16EmpRUC = A156EmpRuc;
					AV25EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
					AV26EmpDirXML = A965EmpDirXML;
					AV27EmpBase64PDF = A864EmpBase64PDF;
					AV39EmpEmiInfAdicional = StringUtil.Trim( A1199EmpEmiInfAdicional);
					GXt_int2 = AV37EmpCodDGISucursal;
					new pnuc389(context ).execute(  A1EmpCodigo,  AV40Now, out  GXt_int2) ;
					AV37EmpCodDGISucursal = GXt_int2;
					/* Execute user subroutine: 'TARCONTROL' */
					S111 ();
					if (returnInSub) 
					{
						pr_default.close(1);
						this.cleanup();
						if (true) return;
					}
					// Only status "A" sends; any other status skips this company and the scan
					// moves on to the next row.
					if ( StringUtil.StrCmp(AV45EmpTarStatus, "A") == 0 )
					{
						// When no final bound is set, the company is saved as the task's last
						// company through S171 before its CFEs are sent, so the stored value
						// follows the scan row by row.
						if ( AV89EmpCodigoFinal == 0 )
						{
							AV91UltimoEmpCodigo = A1EmpCodigo;
							/* Execute user subroutine: 'ACTUALIZARULTIMOEMPCODIGODOTAREA' */
							S171 ();
							if (returnInSub) 
							{
								pr_default.close(1);
								this.cleanup();
								if (true) return;
							}
						}
						/* Execute user subroutine: 'ENVIARCFE' */
						S161 ();
						if (returnInSub) 
						{
							pr_default.close(1);
							this.cleanup();
							if (true) return;
						}
						// Breaking leaves the remaining companies unread; cursor 1 is still closed
						// right after the loop.
						if ( ! ( AV59MaxCFEProcessar > 0 ) )
						{
							if (true) break;
						}
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			else if ( AV8EmpCodigo == 0 )
			{
				// AV95GXLvl59 records whether cursor 2 returned any row; with none, S141 stores
				// error 162 after the cursor is closed. Unlike the range branch, this loop never
				// calls S171.
				AV95GXLvl59 = 0;
				/* Using cursor P00774 */
				pr_default.execute(2);
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1EmpCodigo = P00774_A1EmpCodigo[0];
					A387EmpFormaEnvio = P00774_A387EmpFormaEnvio[0];
					A156EmpRuc = P00774_A156EmpRuc[0];
					A964EmpFrmRetXMLEE = P00774_A964EmpFrmRetXMLEE[0];
					n964EmpFrmRetXMLEE = P00774_n964EmpFrmRetXMLEE[0];
					A965EmpDirXML = P00774_A965EmpDirXML[0];
					n965EmpDirXML = P00774_n965EmpDirXML[0];
					A864EmpBase64PDF = P00774_A864EmpBase64PDF[0];
					n864EmpBase64PDF = P00774_n864EmpBase64PDF[0];
					A1199EmpEmiInfAdicional = P00774_A1199EmpEmiInfAdicional[0];
					n1199EmpEmiInfAdicional = P00774_n1199EmpEmiInfAdicional[0];
					OV27EmpBase64PDF = AV27EmpBase64PDF;
					AV95GXLvl59 = 1;
					AV18auxSDTEnvioCFE.gxTpr_Cfe.Clear();
					AV17auxEmpCodigo = A1EmpCodigo;
					AV15EmpFormaEnvio = A387EmpFormaEnvio;
					AV16EmpRUC = A156EmpRuc;
					AV25EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
					AV26EmpDirXML = A965EmpDirXML;
					AV27EmpBase64PDF = A864EmpBase64PDF;
					AV39EmpEmiInfAdicional = StringUtil.Trim( A1199EmpEmiInfAdicional);
					GXt_int2 = AV37EmpCodDGISucursal;
					new pnuc389(context ).execute(  A1EmpCodigo,  AV40Now, out  GXt_int2) ;
					AV37EmpCodDGISucursal = GXt_int2;
					/* Execute user subroutine: 'TARCONTROL' */
					S111 ();
					if (returnInSub) 
					{
						pr_default.close(2);
						this.cleanup();
						if (true) return;
					}
					if ( StringUtil.StrCmp(AV45EmpTarStatus, "A") == 0 )
					{
						/* Execute user subroutine: 'ENVIARCFE' */
						S161 ();
						if (returnInSub) 
						{
							pr_default.close(2);
							this.cleanup();
							if (true) return;
						}
						if ( ! ( AV59MaxCFEProcessar > 0 ) )
						{
							if (true) break;
						}
					}
					pr_default.readNext(2);
				}
				pr_default.close(2);
				if ( AV95GXLvl59 == 0 )
				{
					/* Execute user subroutine: 'PREPARARERRO' */
					S141 ();
					if (returnInSub) 
					{
						this.cleanup();
						if (true) return;
					}
				}
			}
			else
			{
				// AV17auxEmpCodigo is set from the argument before the lookup, so it still holds
				// the requested code if cursor 3 finds nothing; only the first row is used.
				AV17auxEmpCodigo = AV8EmpCodigo;
				AV96GXLvl102 = 0;
				/* Using cursor P00775 */
				pr_default.execute(3, new Object[] {AV8EmpCodigo});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1EmpCodigo = P00775_A1EmpCodigo[0];
					A387EmpFormaEnvio = P00775_A387EmpFormaEnvio[0];
					A156EmpRuc = P00775_A156EmpRuc[0];
					A964EmpFrmRetXMLEE = P00775_A964EmpFrmRetXMLEE[0];
					n964EmpFrmRetXMLEE = P00775_n964EmpFrmRetXMLEE[0];
					A965EmpDirXML = P00775_A965EmpDirXML[0];
					n965EmpDirXML = P00775_n965EmpDirXML[0];
					A864EmpBase64PDF = P00775_A864EmpBase64PDF[0];
					n864EmpBase64PDF = P00775_n864EmpBase64PDF[0];
					A1199EmpEmiInfAdicional = P00775_A1199EmpEmiInfAdicional[0];
					n1199EmpEmiInfAdicional = P00775_n1199EmpEmiInfAdicional[0];
					OV27EmpBase64PDF = AV27EmpBase64PDF;
					AV96GXLvl102 = 1;
					AV15EmpFormaEnvio = A387EmpFormaEnvio;
					AV16EmpRUC = A156EmpRuc;
					AV25EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
					AV26EmpDirXML = A965EmpDirXML;
					AV27EmpBase64PDF = A864EmpBase64PDF;
					AV39EmpEmiInfAdicional = StringUtil.Trim( A1199EmpEmiInfAdicional);
					GXt_int2 = AV37EmpCodDGISucursal;
					new pnuc389(context ).execute(  A1EmpCodigo,  AV40Now, out  GXt_int2) ;
					AV37EmpCodDGISucursal = GXt_int2;
					if (true) break;
				}
				pr_default.close(3);
				// A missing company records error 162 here, but the run then goes on to S111 and
				// S161, using the company code from the argument and whatever settings the fields
				// hold.
				if ( AV96GXLvl102 == 0 )
				{
					/* Execute user subroutine: 'PREPARARERRO' */
					S141 ();
					if (returnInSub) 
					{
						this.cleanup();
						if (true) return;
					}
				}
				/* Execute user subroutine: 'TARCONTROL' */
				S111 ();
				if (returnInSub) 
				{
					this.cleanup();
					if (true) return;
				}
				// Only status "I" stops the run here, so any other status goes on to S161; the
				// company loops above instead require "A".
				if ( StringUtil.StrCmp(AV45EmpTarStatus, "I") == 0 )
				{
					this.cleanup();
					if (true) return;
				}
				/* Execute user subroutine: 'ENVIARCFE' */
				S161 ();
				if (returnInSub) 
				{
					this.cleanup();
					if (true) return;
				}
			}
		}
		else
		{
			// The company comes from the envelope header, not from the AV8EmpCodigo argument, and
			// only the first row of cursor 4 is used for its settings.
			AV18auxSDTEnvioCFE = AV12pSDTEnvioCFE;
			AV17auxEmpCodigo = AV12pSDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo;
			AV97GXLvl152 = 0;
			/* Using cursor P00776 */
			pr_default.execute(4, new Object[] {AV17auxEmpCodigo});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1EmpCodigo = P00776_A1EmpCodigo[0];
				A2EmpNomComercial = P00776_A2EmpNomComercial[0];
				A387EmpFormaEnvio = P00776_A387EmpFormaEnvio[0];
				A156EmpRuc = P00776_A156EmpRuc[0];
				A964EmpFrmRetXMLEE = P00776_A964EmpFrmRetXMLEE[0];
				n964EmpFrmRetXMLEE = P00776_n964EmpFrmRetXMLEE[0];
				A965EmpDirXML = P00776_A965EmpDirXML[0];
				n965EmpDirXML = P00776_n965EmpDirXML[0];
				A864EmpBase64PDF = P00776_A864EmpBase64PDF[0];
				n864EmpBase64PDF = P00776_n864EmpBase64PDF[0];
				OV27EmpBase64PDF = AV27EmpBase64PDF;
				AV97GXLvl152 = 1;
				AV15EmpFormaEnvio = A387EmpFormaEnvio;
				AV16EmpRUC = A156EmpRuc;
				AV25EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
				AV26EmpDirXML = A965EmpDirXML;
				AV27EmpBase64PDF = A864EmpBase64PDF;
				GXt_int2 = AV37EmpCodDGISucursal;
				new pnuc389(context ).execute(  A1EmpCodigo,  AV40Now, out  GXt_int2) ;
				AV37EmpCodDGISucursal = GXt_int2;
				if (true) break;
			}
			pr_default.close(4);
			// An unknown company gives error code 162 and ends the run without sending anything.
			if ( AV97GXLvl152 == 0 )
			{
				/* Execute user subroutine: 'PREPARARERRO' */
				S141 ();
				if (returnInSub) 
				{
					this.cleanup();
					if (true) return;
				}
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'TARCONTROL' */
			S111 ();
			if (returnInSub) 
			{
				this.cleanup();
				if (true) return;
			}
			// As in the single-company branch, only status "I" ends the run before the items are
			// processed.
			if ( StringUtil.StrCmp(AV45EmpTarStatus, "I") == 0 )
			{
				this.cleanup();
				if (true) return;
			}
			// Items rejected by the pcfe081 check are gathered in AV36SDTEnvioCFE_Remover and
			// removed only after this loop, so the 1-based index walking AV18auxSDTEnvioCFE is not
			// shifted while it runs.
			AV36SDTEnvioCFE_Remover = new SdtSDTEnvioCFE(context);
			AV98GXV1 = 1;
			while ( AV98GXV1 <= AV18auxSDTEnvioCFE.gxTpr_Cfe.Count )
			{
				AV19SDTEnvioCFE_CFEItem = ((SdtSDTEnvioCFE_CFEItem)AV18auxSDTEnvioCFE.gxTpr_Cfe.Item(AV98GXV1));
				// Origin 5 is always kept. Otherwise an offline header forces 4, origin 6 is kept
				// when online, and anything else becomes 1. Example: origin 3 becomes 1 online and
				// 4 offline; origin 6 becomes 4 offline.
				if ( ! ( AV19SDTEnvioCFE_CFEItem.gxTpr_Cfeorigem == 5 ) )
				{
					if ( AV18auxSDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline )
					{
						AV19SDTEnvioCFE_CFEItem.gxTpr_Cfeorigem = 4;
					}
					else if ( AV19SDTEnvioCFE_CFEItem.gxTpr_Cfeorigem == 6 )
					{
					}
					else
					{
						AV19SDTEnvioCFE_CFEItem.gxTpr_Cfeorigem = 1;
					}
				}
				// Numbering type is 2 when the number is 0 or the series is blank after a trailing
				// trim, else 1. Example: series "A" with number 15 gives 1; a series of only
				// spaces with number 15 gives 2.
				if ( ( AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeserie)) )
				{
					AV19SDTEnvioCFE_CFEItem.gxTpr_Cfetponumeracion = 2;
				}
				else
				{
					AV19SDTEnvioCFE_CFEItem.gxTpr_Cfetponumeracion = 1;
				}
				// Only online items that carry their own number and series are checked against the
				// stored CFE. Cursor 5 looks it up by company, type, series and number; pcfe081
				// compares AV40Now with its stored processing date. A nonzero error code records
				// the error through pcfe015, runs pcfe037 and marks the item for removal. With no
				// stored row the item is kept.
				if ( ( AV19SDTEnvioCFE_CFEItem.gxTpr_Cfetponumeracion == 1 ) && ! ( AV18auxSDTEnvioCFE.gxTpr_Encabezado.gxTpr_Isoffline ) )
				{
					/* Using cursor P00777 */
					pr_default.execute(5, new Object[] {AV17auxEmpCodigo, AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfetipocfe, AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeserie, AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A29CFEStatus = P00777_A29CFEStatus[0];
						A28CFENumero = P00777_A28CFENumero[0];
						A27CFESerie = P00777_A27CFESerie[0];
						A26CFEtipo = P00777_A26CFEtipo[0];
						A1EmpCodigo = P00777_A1EmpCodigo[0];
						A1146CFEDatProcesamiento = P00777_A1146CFEDatProcesamiento[0];
						n1146CFEDatProcesamiento = P00777_n1146CFEDatProcesamiento[0];
						new pcfe081(context ).execute(  AV17auxEmpCodigo,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfetipocfe,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeserie,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro,  AV40Now, A1146CFEDatProcesamiento, out  AV32ErrorCode, ref  AV28ErrorDsc) ;
						if ( 0 != AV32ErrorCode )
						{
							new pcfe015(context ).execute(  AV17auxEmpCodigo,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfetipocfe,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeserie,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenumreferencia,  A29CFEStatus,  AV32ErrorCode,  AV28ErrorDsc, ref  AV22SDTEnvioCFERetorno) ;
							// The lote collection is emptied so that pcfe037 receives it empty on
							// each rejection, together with the whole envelope.
							AV38SDTCFE_Lote.Clear();
							new pcfe037(context ).execute(  AV17auxEmpCodigo,  AV38SDTCFE_Lote,  AV18auxSDTEnvioCFE, ref  AV22SDTEnvioCFERetorno, out  AV46SDTCFEErroDGICollection) ;
							AV36SDTEnvioCFE_Remover.gxTpr_Cfe.Add(AV19SDTEnvioCFE_CFEItem, 0);
						}
						if (true) break;
					}
					pr_default.close(5);
				}
				// Offline items get CAE and certificate follow-up before sending; items with
				// origin 5 never reach this block, because 5 is never changed to 4.
				if ( AV19SDTEnvioCFE_CFEItem.gxTpr_Cfeorigem == 4 )
				{
					/* Using cursor P00778 */
					pr_default.execute(6, new Object[] {AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Caeseq});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A30CAESeq = P00778_A30CAESeq[0];
						A479CAEDtaEnvMailLimite = P00778_A479CAEDtaEnvMailLimite[0];
						n479CAEDtaEnvMailLimite = P00778_n479CAEDtaEnvMailLimite[0];
						A1387CAEQtdNroDisponiveis = P00778_A1387CAEQtdNroDisponiveis[0];
						n1387CAEQtdNroDisponiveis = P00778_n1387CAEQtdNroDisponiveis[0];
						A152CAEDtaAutorizacao = P00778_A152CAEDtaAutorizacao[0];
						A153CAEDtaVencimento = P00778_A153CAEDtaVencimento[0];
						A154CAEPadrao = P00778_A154CAEPadrao[0];
						A155CAETipoCFE = P00778_A155CAETipoCFE[0];
						A469CAERuc = P00778_A469CAERuc[0];
						// These AV values are fields that are not reset per item, so when cursor 6
						// or cursor 7 finds no row, pnuc273 receives the values left by the
						// previous item or by initialize.
						AV66CAEQtdNroDisponiveis = (int)(A1387CAEQtdNroDisponiveis);
						AV64CAEDtaVencimento = A153CAEDtaVencimento;
						// Cursor 7 runs with the CAE sequence, the company, the item's number
						// twice and its apodo, after dynParam gets the apodo, the number and the
						// current range columns; only its first row is read, taking FxaCodigo and
						// the company's available count.
						pr_default.dynParam(7, new Object[]{ new Object[]{
						                                     AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Caeapodo ,
						                                     A525FxaApelido ,
						                                     A500EmpCAENroIni ,
						                                     AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro ,
						                                     A501EmpCAENroFim ,
						                                     A30CAESeq ,
						                                     AV17auxEmpCodigo ,
						                                     A1382FsuEmpCodigo } ,
						                                     new int[]{
						                                     3, 3, 3, 4, 4, 4
						                                     }
						});
						/* Using cursor P00779 */
						pr_default.execute(7, new Object[] {A30CAESeq, AV17auxEmpCodigo, AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro, AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro, AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Caeapodo});
						while ( (pr_default.getStatus(7) != 101) )
						{
							A501EmpCAENroFim = P00779_A501EmpCAENroFim[0];
							A500EmpCAENroIni = P00779_A500EmpCAENroIni[0];
							A525FxaApelido = P00779_A525FxaApelido[0];
							A1382FsuEmpCodigo = P00779_A1382FsuEmpCodigo[0];
							A523FxaCodigo = P00779_A523FxaCodigo[0];
							A1388EmpCAEQtdNroDisponiveis = P00779_A1388EmpCAEQtdNroDisponiveis[0];
							n1388EmpCAEQtdNroDisponiveis = P00779_n1388EmpCAEQtdNroDisponiveis[0];
							A501EmpCAENroFim = P00779_A501EmpCAENroFim[0];
							A500EmpCAENroIni = P00779_A500EmpCAENroIni[0];
							A525FxaApelido = P00779_A525FxaApelido[0];
							A1388EmpCAEQtdNroDisponiveis = P00779_A1388EmpCAEQtdNroDisponiveis[0];
							n1388EmpCAEQtdNroDisponiveis = P00779_n1388EmpCAEQtdNroDisponiveis[0];
							AV70FxaCodigo = A523FxaCodigo;
							// The mail limit date comes from the cursor 6 row read above, not from
							// cursor 7; it is only copied here, once cursor 7 finds a row.
							AV69CAEDtaEnvMailLimite = A479CAEDtaEnvMailLimite;
							AV73EmpCAEQtdNroDisponiveis = (int)(A1388EmpCAEQtdNroDisponiveis);
							if (true) break;
						}
						pr_default.close(7);
						if (true) break;
					}
					pr_default.close(6);
					AV71isEnviarEmail = false;
					// This reads the Cfeorigem inside Iddoc, a separate field from the item-level
					// Cfeorigem normalised above, so a value of 3 there turns on the e-mail flag
					// even though the item's own origin is now 4.
					if ( AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeorigem == 3 )
					{
						AV71isEnviarEmail = true;
					}
					new pnuc273(context ).execute(  AV64CAEDtaVencimento,  AV17auxEmpCodigo,  AV66CAEQtdNroDisponiveis,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfetipocfe,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfeserie,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Cfenro,  AV70FxaCodigo,  AV69CAEDtaEnvMailLimite,  AV19SDTEnvioCFE_CFEItem.gxTpr_Iddoc.gxTpr_Caeseq,  AV73EmpCAEQtdNroDisponiveis,  AV71isEnviarEmail) ;
					/* Using cursor P007710 */
					pr_default.execute(8, new Object[] {AV19SDTEnvioCFE_CFEItem.gxTpr_Cfecersequencial});
					// Cursor 8 reads the expiry date and notification limit of the item's
					// certificate sequence, first row only. AV78CerDiaNotLimite starts at 30 from
					// initialize and keeps the last value when no row is found.
					while ( (pr_default.getStatus(8) != 101) )
					{
						A173CerSequencial = P007710_A173CerSequencial[0];
						A984CerFchVencimiento = P007710_A984CerFchVencimiento[0];
						n984CerFchVencimiento = P007710_n984CerFchVencimiento[0];
						A985CerDiaNotLimite = P007710_A985CerDiaNotLimite[0];
						n985CerDiaNotLimite = P007710_n985CerDiaNotLimite[0];
						A156EmpRuc = P007710_A156EmpRuc[0];
						OV78CerDiaNotLimite = AV78CerDiaNotLimite;
						AV76CerFchVencimiento = A984CerFchVencimiento;
						AV78CerDiaNotLimite = A985CerDiaNotLimite;
						if (true) break;
					}
					pr_default.close(8);
					// pfir003 receives the RUC, certificate sequence and expiry and may change
					// AV78CerDiaNotLimite through its ref parameter. Cursors 9 and 10 then write
					// that value back to the certificate row with its null flag cleared; the write
					// happens for each offline item with a matching certificate, even when the
					// value is unchanged.
					new pfir003(context ).execute(  AV16EmpRUC,  AV19SDTEnvioCFE_CFEItem.gxTpr_Cfecersequencial,  AV76CerFchVencimiento, ref  AV78CerDiaNotLimite) ;
					/* Using cursor P007711 */
					pr_default.execute(9, new Object[] {AV19SDTEnvioCFE_CFEItem.gxTpr_Cfecersequencial});
					while ( (pr_default.getStatus(9) != 101) )
					{
						A173CerSequencial = P007711_A173CerSequencial[0];
						A985CerDiaNotLimite = P007711_A985CerDiaNotLimite[0];
						n985CerDiaNotLimite = P007711_n985CerDiaNotLimite[0];
						A156EmpRuc = P007711_A156EmpRuc[0];
						A985CerDiaNotLimite = AV78CerDiaNotLimite;
						n985CerDiaNotLimite = false;
						/* Using cursor P007712 */
						pr_default.execute(10, new Object[] {n985CerDiaNotLimite, A985CerDiaNotLimite, A156EmpRuc, A173CerSequencial});
						pr_default.close(10);
						// Marking the certificate table as updated keeps cached reads from
						// returning the old notification limit.
						pr_default.SmartCacheProvider.SetUpdated("TNUC007Certificados");
						if (true) break;
					}
					pr_default.close(9);
				}
				AV98GXV1 = (int)(AV98GXV1+1);
			}
			// Each marked item is removed from the envelope at the index IndexOf reports, after
			// which S131 sends whatever items remain.
			AV104GXV2 = 1;
			while ( AV104GXV2 <= AV36SDTEnvioCFE_Remover.gxTpr_Cfe.Count )
			{
				AV19SDTEnvioCFE_CFEItem = ((SdtSDTEnvioCFE_CFEItem)AV36SDTEnvioCFE_Remover.gxTpr_Cfe.Item(AV104GXV2));
				AV18auxSDTEnvioCFE.gxTpr_Cfe.RemoveItem(AV18auxSDTEnvioCFE.gxTpr_Cfe.IndexOf(AV19SDTEnvioCFE_CFEItem));
				AV104GXV2 = (int)(AV104GXV2+1);
			}
			/* Execute user subroutine: 'ENVIARCFE' */
			S131 ();
			if (returnInSub) 
			{
				this.cleanup();
				if (true) return;
			}
		}
		// The count covers every Listacfe entry gathered by the sends of this run. Runs that end
		// early through S141 or status "I" skip this line.
		AV22SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Nrolinretorno = AV22SDTEnvioCFERetorno.gxTpr_Listacfe.Count;
		this.cleanup();
	}

	/// <summary>
	/// Sets AV45EmpTarStatus for the current company. With OrigemProcesso 1 it asks pnuc172, using
	/// task type 5 when EnvioFuncao is 0 or 1 and 11 otherwise, so EnvioFuncao 2 gives 11; any
	/// other origin gets "A". AV44TipoTarefa is set only on that path, and S171 uses it as its key.
	/// </summary>
	protected void S111( )
	{
		/* 'TARCONTROL' Routine */
		returnInSub = false;
		if ( AV43OrigemProcesso == 1 )
		{
			if ( AV42EnvioFuncao == 0 || AV42EnvioFuncao == 1 )
			{
				AV44TipoTarefa = 5;
			}
			else
			{
				AV44TipoTarefa = 11;
			}
			GXt_char3 = AV45EmpTarStatus;
			new pnuc172(context ).execute(  AV16EmpRUC,  AV44TipoTarefa, out  GXt_char3) ;
			AV45EmpTarStatus = GXt_char3;
		}
		else
		{
			AV45EmpTarStatus = "A";
		}
	}

	/// <summary>
	/// Collects the company's CFE rows from cursor 12 that pass the pcfe081 check, stamps each
	/// collected CFE with AV40Now as its processing date, hands the list to pcbd001 and then calls
	/// pcbd004 for the company.
	/// </summary>
	protected void S121( )
	{
		/* 'IMPORTARCBD' Routine */
		returnInSub = false;
		AV20SDTCBD001.gxTpr_Cbditem.Clear();
		/* Using cursor P007714 */
		pr_default.execute(12, new Object[] {AV17auxEmpCodigo});
		while ( (pr_default.getStatus(12) != 101) )
		{
			A702CFEImportarCBD = P007714_A702CFEImportarCBD[0];
			A1EmpCodigo = P007714_A1EmpCodigo[0];
			A26CFEtipo = P007714_A26CFEtipo[0];
			A27CFESerie = P007714_A27CFESerie[0];
			A28CFENumero = P007714_A28CFENumero[0];
			A1146CFEDatProcesamiento = P007714_A1146CFEDatProcesamiento[0];
			n1146CFEDatProcesamiento = P007714_n1146CFEDatProcesamiento[0];
			// The description is reset on each row because pcfe081 receives it by ref and may
			// rewrite it; the %1 marks where its text is placed.
			AV28ErrorDsc = "[Importaci\u00F3n CBD] %1";
			new pcfe081(context ).execute(  AV17auxEmpCodigo,  A26CFEtipo,  A27CFESerie,  A28CFENumero,  AV40Now, A1146CFEDatProcesamiento, out  AV32ErrorCode, ref  AV28ErrorDsc) ;
			// Only rows with error code 0 become CBD items, carrying the CFE key with the current
			// company's RUC, DGI branch code and trimmed additional information.
			if ( 0 == AV32ErrorCode )
			{
				AV21SDTCBD001_Item = new SdtSDTCBD001_CBDItem(context);
				AV21SDTCBD001_Item.gxTpr_Cbdempcodigo = AV17auxEmpCodigo;
				AV21SDTCBD001_Item.gxTpr_Cbdcfenumero = A28CFENumero;
				AV21SDTCBD001_Item.gxTpr_Cbdcfeserie = A27CFESerie;
				AV21SDTCBD001_Item.gxTpr_Cbdcfetipo = A26CFEtipo;
				AV21SDTCBD001_Item.gxTpr_Cbdempruc = AV16EmpRUC;
				AV21SDTCBD001_Item.gxTpr_Cbdempcoddgisucursal = AV37EmpCodDGISucursal;
				AV21SDTCBD001_Item.gxTpr_Cbdempemiinfadicional = AV39EmpEmiInfAdicional;
				AV20SDTCBD001.gxTpr_Cbditem.Add(AV21SDTCBD001_Item, 0);
			}
			pr_default.readNext(12);
		}
		pr_default.close(12);
		// The processing date is written through cursors 13 and 14 for every collected item before
		// pcbd001 runs, and the CFE table is marked as updated for the cache.
		if ( AV20SDTCBD001.gxTpr_Cbditem.Count > 0 )
		{
			AV106GXV3 = 1;
			while ( AV106GXV3 <= AV20SDTCBD001.gxTpr_Cbditem.Count )
			{
				AV21SDTCBD001_Item = ((SdtSDTCBD001_CBDItem)AV20SDTCBD001.gxTpr_Cbditem.Item(AV106GXV3));
				/* Using cursor P007715 */
				pr_default.execute(13, new Object[] {AV21SDTCBD001_Item.gxTpr_Cbdempcodigo, AV21SDTCBD001_Item.gxTpr_Cbdcfetipo, AV21SDTCBD001_Item.gxTpr_Cbdcfeserie, AV21SDTCBD001_Item.gxTpr_Cbdcfenumero});
				while ( (pr_default.getStatus(13) != 101) )
				{
					A28CFENumero = P007715_A28CFENumero[0];
					A27CFESerie = P007715_A27CFESerie[0];
					A26CFEtipo = P007715_A26CFEtipo[0];
					A1EmpCodigo = P007715_A1EmpCodigo[0];
					A1146CFEDatProcesamiento = P007715_A1146CFEDatProcesamiento[0];
					n1146CFEDatProcesamiento = P007715_n1146CFEDatProcesamiento[0];
					A1146CFEDatProcesamiento = AV40Now;
					n1146CFEDatProcesamiento = false;
					/* Using cursor P007716 */
					pr_default.execute(14, new Object[] {n1146CFEDatProcesamiento, A1146CFEDatProcesamiento, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
					pr_default.close(14);
					pr_default.SmartCacheProvider.SetUpdated("TCFE001");
					if (true) break;
				}
				pr_default.close(13);
				AV106GXV3 = (int)(AV106GXV3+1);
			}
			new pcbd001(context ).execute(  AV20SDTCBD001) ;
		}
		// pcbd004 runs for the company whether or not any item was collected.
		new pcbd004(context ).execute(  AV17auxEmpCodigo) ;
	}

	/// <summary>
	/// Sends AV18auxSDTEnvioCFE for the current company and merges the outcome into
	/// AV22SDTEnvioCFERetorno; company code 0 produces error 162 instead.
	/// </summary>
	protected void S131( )
	{
		/* 'ENVIARCFE' Routine */
		returnInSub = false;
		if ( AV17auxEmpCodigo == 0 )
		{
			/* Execute user subroutine: 'PREPARARERRO' */
			S141 ();
			if (returnInSub) return;
		}
		else
		{
			GXt_int2 = AV49StatusDGI;
			new pnuc255(context ).execute( out  GXt_int2) ;
			AV49StatusDGI = GXt_int2;
			// DGI status 2 forces send mode "A". Because AV15EmpFormaEnvio is a field, the
			// override lasts until the next company row reassigns it.
			if ( AV49StatusDGI == 2 )
			{
				AV15EmpFormaEnvio = "A";
			}
			// A fresh return object carries the main header into pcfe038, and its header is copied
			// back afterwards. Its Listacfe entries are appended to the main list in order, so
			// repeated sends accumulate: batches returning 3 and 2 CFEs leave 5 entries.
			AV57AuxSDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
			AV57AuxSDTEnvioCFERetorno.gxTpr_Encabezado = AV22SDTEnvioCFERetorno.gxTpr_Encabezado;
			new pcfe038(context ).execute(  AV17auxEmpCodigo,  AV15EmpFormaEnvio,  AV16EmpRUC, ref  AV18auxSDTEnvioCFE, ref  AV57AuxSDTEnvioCFERetorno, AV88isFromRENVIVEL002) ;
			AV22SDTEnvioCFERetorno.gxTpr_Encabezado = AV57AuxSDTEnvioCFERetorno.gxTpr_Encabezado;
			AV108GXV4 = 1;
			while ( AV108GXV4 <= AV57AuxSDTEnvioCFERetorno.gxTpr_Listacfe.Count )
			{
				AV23SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV57AuxSDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV108GXV4));
				AV22SDTEnvioCFERetorno.gxTpr_Listacfe.Add(AV23SDTEnvioCFERetorno_CFE, 0);
				AV108GXV4 = (int)(AV108GXV4+1);
			}
			// With CBD on, pcbd002 runs for each returned CFE, taking the company from the
			// returned header and the PDF and XML settings of the current company.
			if ( StringUtil.StrCmp(AV50ParIntCBD, "S") == 0 )
			{
				AV109GXV5 = 1;
				while ( AV109GXV5 <= AV57AuxSDTEnvioCFERetorno.gxTpr_Listacfe.Count )
				{
					AV23SDTEnvioCFERetorno_CFE = ((SdtSDTEnvioCFERetorno_CFE)AV57AuxSDTEnvioCFERetorno.gxTpr_Listacfe.Item(AV109GXV5));
					new pcbd002(context ).execute(  AV57AuxSDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Empcodigo,  AV23SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo,  AV23SDTEnvioCFERetorno_CFE.gxTpr_Cfenro,  AV23SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie,  AV27EmpBase64PDF,  AV25EmpFrmRetXMLEE,  AV26EmpDirXML) ;
					AV109GXV5 = (int)(AV109GXV5+1);
				}
			}
			AV57AuxSDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno();
		}
	}

	/// <summary>
	/// Stores message code 162 with the description pcfe025 gives for it and logs it through
	/// plog001. The log uses the original arguments (AV8EmpCodigo, type, number, series), not
	/// AV17auxEmpCodigo, together with the program name.
	/// </summary>
	protected void S141( )
	{
		/* 'PREPARARERRO' Routine */
		returnInSub = false;
		AV22SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod = 162;
		GXt_char3 = "";
		new pcfe025(context ).execute(  AV22SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod,  0, out  GXt_char3) ;
		AV22SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char3;
		new plog001(context ).execute(  AV8EmpCodigo,  "",  AV9CFEtipo,  AV11CFENumero,  AV10CFESerie,  0,  0,  2,  AV22SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgcod,  AV22SDTEnvioCFERetorno.gxTpr_Encabezado.gxTpr_Msgdsc,  AV110Pgmname,  1) ;
	}

	/// <summary>
	/// Reads the first task row from cursor 16 when EnvioFuncao is 0 or 1, and from cursor 17
	/// otherwise. TarQtdExecucao becomes the run budget and TarQtdLote the batch size passed to
	/// pcfe138; with no row both fields keep their earlier values.
	/// </summary>
	protected void S151( )
	{
		/* 'CONTROLARTAREA' Routine */
		returnInSub = false;
		if ( AV42EnvioFuncao == 0 || AV42EnvioFuncao == 1 )
		{
			/* Using cursor P007718 */
			pr_default.execute(16);
			while ( (pr_default.getStatus(16) != 101) )
			{
				A860TarTipo = P007718_A860TarTipo[0];
				A1543TarQtdExecucao = P007718_A1543TarQtdExecucao[0];
				n1543TarQtdExecucao = P007718_n1543TarQtdExecucao[0];
				A1544TarQtdLote = P007718_A1544TarQtdLote[0];
				n1544TarQtdLote = P007718_n1544TarQtdLote[0];
				A859TarEmpCodigo = P007718_A859TarEmpCodigo[0];
				AV58TarQtdExecucao = A1543TarQtdExecucao;
				AV60TarQtdLote = A1544TarQtdLote;
				if (true) break;
			}
			pr_default.close(16);
		}
		else
		{
			/* Using cursor P007719 */
			pr_default.execute(17);
			while ( (pr_default.getStatus(17) != 101) )
			{
				A860TarTipo = P007719_A860TarTipo[0];
				A1543TarQtdExecucao = P007719_A1543TarQtdExecucao[0];
				n1543TarQtdExecucao = P007719_n1543TarQtdExecucao[0];
				A1544TarQtdLote = P007719_A1544TarQtdLote[0];
				n1544TarQtdLote = P007719_n1544TarQtdLote[0];
				A859TarEmpCodigo = P007719_A859TarEmpCodigo[0];
				AV58TarQtdExecucao = A1543TarQtdExecucao;
				AV60TarQtdLote = A1544TarQtdLote;
				if (true) break;
			}
			pr_default.close(17);
		}
	}

	/// <summary>
	/// Handles one company in batch mode. The CBD import goes first when enabled, then pcfe064
	/// lists CFEs filtered by the type, series and number arguments, the send function and the
	/// remaining budget, and the budget shrinks by the list size.
	/// </summary>
	protected void S161( )
	{
		/* 'ENVIARCFE' Routine */
		returnInSub = false;
		if ( StringUtil.StrCmp(AV50ParIntCBD, "S") == 0 )
		{
			/* Execute user subroutine: 'IMPORTARCBD' */
			S121 ();
			if (returnInSub) return;
		}
		GXt_objcol_SdtSDTListaCFEs_CFE4 = AV61SDTListaCFEs;
		new pcfe064(context ).execute(  AV17auxEmpCodigo,  AV9CFEtipo,  AV10CFESerie,  AV11CFENumero,  AV42EnvioFuncao,  AV59MaxCFEProcessar, out  GXt_objcol_SdtSDTListaCFEs_CFE4) ;
		AV61SDTListaCFEs = GXt_objcol_SdtSDTListaCFEs_CFE4;
		AV59MaxCFEProcessar = AV59MaxCFEProcessar - AV61SDTListaCFEs.Count;
		AV62Count = 0;
		// The loop relies on pcfe138 shrinking AV61SDTListaCFEs through its ref parameter while it
		// fills AV18auxSDTEnvioCFE with a batch; only batches that hold items are sent through
		// S131.
		while ( AV61SDTListaCFEs.Count > 0 )
		{
			AV62Count = (short)(AV62Count+1);
			new pcfe138(context ).execute(  AV16EmpRUC,  AV17auxEmpCodigo,  AV42EnvioFuncao,  AV60TarQtdLote, ref  AV61SDTListaCFEs, out  AV18auxSDTEnvioCFE) ;
			if ( AV18auxSDTEnvioCFE.gxTpr_Cfe.Count > 0 )
			{
				/* Execute user subroutine: 'ENVIARCFE' */
				S131 ();
				if (returnInSub) return;
			}
			// With OrigemProcesso 2 only one batch is taken, even if the list still holds CFEs; in
			// every other case the loop stops at the latest after 100 passes.
			if ( ( AV43OrigemProcesso == 2 ) || ( AV62Count >= 100 ) )
			{
				if (true) break;
			}
		}
	}

	/// <summary>
	/// Cursor 18 stores AV91UltimoEmpCodigo as the last company for task type AV44TipoTarefa, with
	/// the null flag cleared so that the value itself is stored, and the task table is then marked
	/// as updated for the cache.
	/// </summary>
	protected void S171( )
	{
		/* 'ACTUALIZARULTIMOEMPCODIGODOTAREA' Routine */
		returnInSub = false;
		n2368TarUltimoEmpCodigo = false;
		/* Using cursor P007720 */
		pr_default.execute(18, new Object[] {n2368TarUltimoEmpCodigo, AV91UltimoEmpCodigo, AV44TipoTarefa});
		pr_default.close(18);
		pr_default.SmartCacheProvider.SetUpdated("TNUC022");
	}

	/// <summary>
	/// Every return in ExecutePrivate goes through here. The commit comes first, so that the
	/// processing dates, certificate limits and task updates are kept before the cursors close;
	/// connections are closed only when IsMain is set.
	/// </summary>
	public override void cleanup( )
	{
		context.CommitDataStores("pcfe069", pr_default);
		CloseCursors();
		if ( IsMain )
		{
			context.CloseConnections();
		}
		ExitApp();
	}

	/// <summary>
	/// Each cursor column gets a one-element buffer that the data store provider refills for every
	/// row, which is why all loops read element 0. The position of each entry in the array passed
	/// to DataStoreProvider is the cursor number used in execute calls, and cursors that only write
	/// get empty entries.
	/// </summary>
	public override void initialize( )
	{
		AV22SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
		AV40Now = (DateTime)(DateTime.MinValue);
		GXt_dtime1 = (DateTime)(DateTime.MinValue);
		P00772_A1546ParIntCBD = new String[] {""} ;
		P00772_n1546ParIntCBD = new bool[] {false} ;
		P00772_A224ParCodigo = new long[1] ;
		A1546ParIntCBD = "";
		AV50ParIntCBD = "";
		P00773_A1EmpCodigo = new long[1] ;
		P00773_A387EmpFormaEnvio = new String[] {""} ;
		P00773_A156EmpRuc = new String[] {""} ;
		P00773_A964EmpFrmRetXMLEE = new String[] {""} ;
		P00773_n964EmpFrmRetXMLEE = new bool[] {false} ;
		P00773_A965EmpDirXML = new String[] {""} ;
		P00773_n965EmpDirXML = new bool[] {false} ;
		P00773_A864EmpBase64PDF = new String[] {""} ;
		P00773_n864EmpBase64PDF = new bool[] {false} ;
		P00773_A1199EmpEmiInfAdicional = new String[] {""} ;
		P00773_n1199EmpEmiInfAdicional = new bool[] {false} ;
		A387EmpFormaEnvio = "";
		A156EmpRuc = "";
		A964EmpFrmRetXMLEE = "";
		A965EmpDirXML = "";
		A864EmpBase64PDF = "";
		A1199EmpEmiInfAdicional = "";
		OV27EmpBase64PDF = "";
		// "N" is what pcbd002 receives for the PDF setting when no company row has loaded it.
		AV27EmpBase64PDF = "N";
		AV18auxSDTEnvioCFE = new SdtSDTEnvioCFE(context);
		AV15EmpFormaEnvio = "";
		AV16EmpRUC = "";
		AV25EmpFrmRetXMLEE = "";
		AV26EmpDirXML = "";
		AV39EmpEmiInfAdicional = "";
		// Status starts as "A", which S111 overwrites before any send decision.
		AV45EmpTarStatus = "A";
		P00774_A1EmpCodigo = new long[1] ;
		P00774_A387EmpFormaEnvio = new String[] {""} ;
		P00774_A156EmpRuc = new String[] {""} ;
		P00774_A964EmpFrmRetXMLEE = new String[] {""} ;
		P00774_n964EmpFrmRetXMLEE = new bool[] {false} ;
		P00774_A965EmpDirXML = new String[] {""} ;
		P00774_n965EmpDirXML = new bool[] {false} ;
		P00774_A864EmpBase64PDF = new String[] {""} ;
		P00774_n864EmpBase64PDF = new bool[] {false} ;
		P00774_A1199EmpEmiInfAdicional = new String[] {""} ;
		P00774_n1199EmpEmiInfAdicional = new bool[] {false} ;
		P00775_A1EmpCodigo = new long[1] ;
		P00775_A387EmpFormaEnvio = new String[] {""} ;
		P00775_A156EmpRuc = new String[] {""} ;
		P00775_A964EmpFrmRetXMLEE = new String[] {""} ;
		P00775_n964EmpFrmRetXMLEE = new bool[] {false} ;
		P00775_A965EmpDirXML = new String[] {""} ;
		P00775_n965EmpDirXML = new bool[] {false} ;
		P00775_A864EmpBase64PDF = new String[] {""} ;
		P00775_n864EmpBase64PDF = new bool[] {false} ;
		P00775_A1199EmpEmiInfAdicional = new String[] {""} ;
		P00775_n1199EmpEmiInfAdicional = new bool[] {false} ;
		P00776_A1EmpCodigo = new long[1] ;
		P00776_A2EmpNomComercial = new String[] {""} ;
		P00776_A387EmpFormaEnvio = new String[] {""} ;
		P00776_A156EmpRuc = new String[] {""} ;
		P00776_A964EmpFrmRetXMLEE = new String[] {""} ;
		P00776_n964EmpFrmRetXMLEE = new bool[] {false} ;
		P00776_A965EmpDirXML = new String[] {""} ;
		P00776_n965EmpDirXML = new bool[] {false} ;
		P00776_A864EmpBase64PDF = new String[] {""} ;
		P00776_n864EmpBase64PDF = new bool[] {false} ;
		A2EmpNomComercial = "";
		AV36SDTEnvioCFE_Remover = new SdtSDTEnvioCFE(context);
		AV19SDTEnvioCFE_CFEItem = new SdtSDTEnvioCFE_CFEItem(context);
		P00777_A29CFEStatus = new short[1] ;
		P00777_A28CFENumero = new int[1] ;
		P00777_A27CFESerie = new String[] {""} ;
		P00777_A26CFEtipo = new short[1] ;
		P00777_A1EmpCodigo = new long[1] ;
		P00777_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
		P00777_n1146CFEDatProcesamiento = new bool[] {false} ;
		A27CFESerie = "";
		A1146CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
		AV28ErrorDsc = "";
		AV38SDTCFE_Lote = new GXBaseCollection<SdtSDTCFE_Lote_LoteItem>( context, "LoteItem", "");
		AV46SDTCFEErroDGICollection = new GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem>( context, "SDTCFEErroDGICollectionItem", "");
		P00778_A30CAESeq = new long[1] ;
		P00778_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
		P00778_n479CAEDtaEnvMailLimite = new bool[] {false} ;
		P00778_A1387CAEQtdNroDisponiveis = new int[1] ;
		P00778_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
		P00778_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
		P00778_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
		P00778_A154CAEPadrao = new String[] {""} ;
		P00778_A155CAETipoCFE = new short[1] ;
		P00778_A469CAERuc = new String[] {""} ;
		A479CAEDtaEnvMailLimite = (DateTime)(DateTime.MinValue);
		A152CAEDtaAutorizacao = (DateTime)(DateTime.MinValue);
		A153CAEDtaVencimento = (DateTime)(DateTime.MinValue);
		A154CAEPadrao = "";
		A469CAERuc = "";
		AV64CAEDtaVencimento = (DateTime)(DateTime.MinValue);
		A525FxaApelido = "";
		P00779_A30CAESeq = new long[1] ;
		P00779_A501EmpCAENroFim = new int[1] ;
		P00779_A500EmpCAENroIni = new int[1] ;
		P00779_A525FxaApelido = new String[] {""} ;
		P00779_A1382FsuEmpCodigo = new long[1] ;
		P00779_A523FxaCodigo = new long[1] ;
		P00779_A1388EmpCAEQtdNroDisponiveis = new int[1] ;
		P00779_n1388EmpCAEQtdNroDisponiveis = new bool[] {false} ;
		AV69CAEDtaEnvMailLimite = (DateTime)(DateTime.MinValue);
		P007710_A173CerSequencial = new long[1] ;
		P007710_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
		P007710_n984CerFchVencimiento = new bool[] {false} ;
		P007710_A985CerDiaNotLimite = new short[1] ;
		P007710_n985CerDiaNotLimite = new bool[] {false} ;
		P007710_A156EmpRuc = new String[] {""} ;
		A984CerFchVencimiento = (DateTime)(DateTime.MinValue);
		// 30 is the notification limit passed to pfir003 when no certificate row has been read.
		AV78CerDiaNotLimite = 30;
		AV76CerFchVencimiento = (DateTime)(DateTime.MinValue);
		P007711_A173CerSequencial = new long[1] ;
		P007711_A985CerDiaNotLimite = new short[1] ;
		P007711_n985CerDiaNotLimite = new bool[] {false} ;
		P007711_A156EmpRuc = new String[] {""} ;
		AV20SDTCBD001 = new SdtSDTCBD001(context);
		P007714_A702CFEImportarCBD = new String[] {""} ;
		P007714_A1EmpCodigo = new long[1] ;
		P007714_A26CFEtipo = new short[1] ;
		P007714_A27CFESerie = new String[] {""} ;
		P007714_A28CFENumero = new int[1] ;
		P007714_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
		P007714_n1146CFEDatProcesamiento = new bool[] {false} ;
		A702CFEImportarCBD = "";
		AV21SDTCBD001_Item = new SdtSDTCBD001_CBDItem(context);
		P007715_A28CFENumero = new int[1] ;
		P007715_A27CFESerie = new String[] {""} ;
		P007715_A26CFEtipo = new short[1] ;
		P007715_A1EmpCodigo = new long[1] ;
		P007715_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
		P007715_n1146CFEDatProcesamiento = new bool[] {false} ;
		AV57AuxSDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
		AV23SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
		GXt_char3 = "";
		AV110Pgmname = "";
		P007718_A860TarTipo = new short[1] ;
		P007718_A1543TarQtdExecucao = new long[1] ;
		P007718_n1543TarQtdExecucao = new bool[] {false} ;
		P007718_A1544TarQtdLote = new short[1] ;
		P007718_n1544TarQtdLote = new bool[] {false} ;
		P007718_A859TarEmpCodigo = new long[1] ;
		P007719_A860TarTipo = new short[1] ;
		P007719_A1543TarQtdExecucao = new long[1] ;
		P007719_n1543TarQtdExecucao = new bool[] {false} ;
		P007719_A1544TarQtdLote = new short[1] ;
		P007719_n1544TarQtdLote = new bool[] {false} ;
		P007719_A859TarEmpCodigo = new long[1] ;
		AV61SDTListaCFEs = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "");
		GXt_objcol_SdtSDTListaCFEs_CFE4 = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "");
		pr_default = new DataStoreProvider(context, new pcfe069__default(),
			new Object[][] {
				new Object[] {
				P00772_A1546ParIntCBD, P00772_n1546ParIntCBD, P00772_A224ParCodigo
				}
				, new Object[] {
				P00773_A1EmpCodigo, P00773_A387EmpFormaEnvio, P00773_A156EmpRuc, P00773_A964EmpFrmRetXMLEE, P00773_n964EmpFrmRetXMLEE, P00773_A965EmpDirXML, P00773_n965EmpDirXML, P00773_A864EmpBase64PDF, P00773_n864EmpBase64PDF, P00773_A1199EmpEmiInfAdicional,
				P00773_n1199EmpEmiInfAdicional
				}
				, new Object[] {
				P00774_A1EmpCodigo, P00774_A387EmpFormaEnvio, P00774_A156EmpRuc, P00774_A964EmpFrmRetXMLEE, P00774_n964EmpFrmRetXMLEE, P00774_A965EmpDirXML, P00774_n965EmpDirXML, P00774_A864EmpBase64PDF, P00774_n864EmpBase64PDF, P00774_A1199EmpEmiInfAdicional,
				P00774_n1199EmpEmiInfAdicional
				}
				, new Object[] {
				P00775_A1EmpCodigo, P00775_A387EmpFormaEnvio, P00775_A156EmpRuc, P00775_A964EmpFrmRetXMLEE, P00775_n964EmpFrmRetXMLEE, P00775_A965EmpDirXML, P00775_n965EmpDirXML, P00775_A864EmpBase64PDF, P00775_n864EmpBase64PDF, P00775_A1199EmpEmiInfAdicional,
				P00775_n1199EmpEmiInfAdicional
				}
				, new Object[] {
				P00776_A1EmpCodigo, P00776_A2EmpNomComercial, P00776_A387EmpFormaEnvio, P00776_A156EmpRuc, P00776_A964EmpFrmRetXMLEE, P00776_n964EmpFrmRetXMLEE, P00776_A965EmpDirXML, P00776_n965EmpDirXML, P00776_A864EmpBase64PDF, P00776_n864EmpBase64PDF
				}
				, new Object[] {
				P00777_A29CFEStatus, P00777_A28CFENumero, P00777_A27CFESerie, P00777_A26CFEtipo, P00777_A1EmpCodigo, P00777_A1146CFEDatProcesamiento, P00777_n1146CFEDatProcesamiento
				}
				, new Object[] {
				P00778_A30CAESeq, P00778_A479CAEDtaEnvMailLimite, P00778_n479CAEDtaEnvMailLimite, P00778_A1387CAEQtdNroDisponiveis, P00778_n1387CAEQtdNroDisponiveis, P00778_A152CAEDtaAutorizacao, P00778_A153CAEDtaVencimento, P00778_A154CAEPadrao, P00778_A155CAETipoCFE, P00778_A469CAERuc
				}
				, new Object[] {
				P00779_A30CAESeq, P00779_A501EmpCAENroFim, P00779_A500EmpCAENroIni, P00779_A525FxaApelido, P00779_A1382FsuEmpCodigo, P00779_A523FxaCodigo, P00779_A1388EmpCAEQtdNroDisponiveis, P00779_n1388EmpCAEQtdNroDisponiveis
				}
				, new Object[] {
				P007710_A173CerSequencial, P007710_A984CerFchVencimiento, P007710_n984CerFchVencimiento, P007710_A985CerDiaNotLimite, P007710_n985CerDiaNotLimite, P007710_A156EmpRuc
				}
				, new Object[] {
				P007711_A173CerSequencial, P007711_A985CerDiaNotLimite, P007711_n985CerDiaNotLimite, P007711_A156EmpRuc
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P007714_A702CFEImportarCBD, P007714_A1EmpCodigo, P007714_A26CFEtipo, P007714_A27CFESerie, P007714_A28CFENumero, P007714_A1146CFEDatProcesamiento, P007714_n1146CFEDatProcesamiento
				}
				, new Object[] {
				P007715_A28CFENumero, P007715_A27CFESerie, P007715_A26CFEtipo, P007715_A1EmpCodigo, P007715_A1146CFEDatProcesamiento, P007715_n1146CFEDatProcesamiento
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P007718_A860TarTipo, P007718_A1543TarQtdExecucao, P007718_n1543TarQtdExecucao, P007718_A1544TarQtdLote, P007718_n1544TarQtdLote, P007718_A859TarEmpCodigo
				}
				, new Object[] {
				P007719_A860TarTipo, P007719_A1543TarQtdExecucao, P007719_n1543TarQtdExecucao, P007719_A1544TarQtdLote, P007719_n1544TarQtdLote, P007719_A859TarEmpCodigo
				}
				, new Object[] {
				}
			}
		);
		// The program name is what S141 passes to plog001 when it logs error 162.
		AV110Pgmname = "PCFE069";
		/* GeneXus formulas. */
		AV110Pgmname = "PCFE069";
	}

	private short AV9CFEtipo ;
	private short AV43OrigemProcesso ;
	/// <summary>
	/// Send function taken from the envelope header; it selects the task type and the task row, and
	/// is passed to pcfe064 and pcfe138.
	/// </summary>
	private short AV42EnvioFuncao ;
	private short AV37EmpCodDGISucursal ;
	private short AV95GXLvl59 ;
	private short AV96GXLvl102 ;
	private short AV97GXLvl152 ;
	private short A29CFEStatus ;
	private short A26CFEtipo ;
	private short AV32ErrorCode ;
	private short A155CAETipoCFE ;
	private short A985CerDiaNotLimite ;
	private short OV78CerDiaNotLimite ;
	private short AV78CerDiaNotLimite ;
	/// <summary>
	/// Task type set in S111 only when OrigemProcesso is 1, then used by S171 as the key of the
	/// task row it updates.
	/// </summary>
	private short AV44TipoTarefa ;
	private short AV49StatusDGI ;
	private short GXt_int2 ;
	private short A860TarTipo ;
	private short A1544TarQtdLote ;
	private short AV60TarQtdLote ;
	/// <summary>
	/// Number of batch passes in S161, capped at 100.
	/// </summary>
	private short AV62Count ;
	private int AV11CFENumero ;
	private int AV98GXV1 ;
	private int A28CFENumero ;
	private int A1387CAEQtdNroDisponiveis ;
	private int AV66CAEQtdNroDisponiveis ;
	private int AV19SDTEnvioCFE_CFEItem_gxTpr_Iddoc_gxTpr_Cfenro ;
	private int A500EmpCAENroIni ;
	private int A501EmpCAENroFim ;
	private int A1388EmpCAEQtdNroDisponiveis ;
	private int AV73EmpCAEQtdNroDisponiveis ;
	private int AV104GXV2 ;
	private int AV106GXV3 ;
	private int AV108GXV4 ;
	private int AV109GXV5 ;
	private long AV8EmpCodigo ;
	private long AV90EmpCodigoInicial ;
	private long AV89EmpCodigoFinal ;
	private long AV54ControleProcessados ;
	private long A224ParCodigo ;
	/// <summary>
	/// Remaining CFE budget of the run; it is decreased per company and can go negative, which ends
	/// the company loops.
	/// </summary>
	private long AV59MaxCFEProcessar ;
	private long AV58TarQtdExecucao ;
	private long A1EmpCodigo ;
	/// <summary>
	/// Company currently being processed, which the send, import and error subroutines all read.
	/// </summary>
	private long AV17auxEmpCodigo ;
	private long AV91UltimoEmpCodigo ;
	private long A30CAESeq ;
	private long A1382FsuEmpCodigo ;
	private long A523FxaCodigo ;
	private long AV70FxaCodigo ;
	private long A173CerSequencial ;
	private long A1543TarQtdExecucao ;
	private long A859TarEmpCodigo ;
	private long A2368TarUltimoEmpCodigo ;
	private string A156EmpRuc ;
	private string AV16EmpRUC ;
	private string A469CAERuc ;
	private string GXt_char3 ;
	private string AV110Pgmname ;
	private DateTime AV40Now ;
	private DateTime GXt_dtime1 ;
	private DateTime A1146CFEDatProcesamiento ;
	private DateTime A984CerFchVencimiento ;
	private DateTime AV76CerFchVencimiento ;
	private DateTime A479CAEDtaEnvMailLimite ;
	private DateTime A152CAEDtaAutorizacao ;
	private DateTime A153CAEDtaVencimento ;
	private DateTime AV64CAEDtaVencimento ;
	private DateTime AV69CAEDtaEnvMailLimite ;
	private bool AV88isFromRENVIVEL002 ;
	private bool n1546ParIntCBD ;
	/// <summary>
	/// Cleared at the start of each subroutine; after each call, callers close the open cursor and
	/// end the run through cleanup when it is set.
	/// </summary>
	private bool returnInSub ;
	private bool n964EmpFrmRetXMLEE ;
	private bool n965EmpDirXML ;
	private bool n864EmpBase64PDF ;
	private bool n1199EmpEmiInfAdicional ;
	private bool n1146CFEDatProcesamiento ;
	private bool n479CAEDtaEnvMailLimite ;
	private bool n1387CAEQtdNroDisponiveis ;
	private bool n1388EmpCAEQtdNroDisponiveis ;
	private bool AV71isEnviarEmail ;
	private bool n984CerFchVencimiento ;
	private bool n985CerDiaNotLimite ;
	private bool n1543TarQtdExecucao ;
	private bool n1544TarQtdLote ;
	private bool n2368TarUltimoEmpCodigo ;
	private string AV10CFESerie ;
	private string A1546ParIntCBD ;
	/// <summary>
	/// CBD integration flag; only "S" enables the import and the pcbd002 calls.
	/// </summary>
	private string AV50ParIntCBD ;
	private string A387EmpFormaEnvio ;
	private string A964EmpFrmRetXMLEE ;
	private string A965EmpDirXML ;
	private string A864EmpBase64PDF ;
	private string A1199EmpEmiInfAdicional ;
	private string OV27EmpBase64PDF ;
	private string AV27EmpBase64PDF ;
	private string AV15EmpFormaEnvio ;
	private string AV25EmpFrmRetXMLEE ;
	private string AV26EmpDirXML ;
	private string AV39EmpEmiInfAdicional ;
	/// <summary>
	/// Task status of the current company as set by S111; the loops send only on "A", and the
	/// single-company paths stop only on "I".
	/// </summary>
	private string AV45EmpTarStatus ;
	private string A2EmpNomComercial ;
	private string A27CFESerie ;
	private string AV28ErrorDsc ;
	private string A154CAEPadrao ;
	private string AV19SDTEnvioCFE_CFEItem_gxTpr_Iddoc_gxTpr_Caeapodo ;
	private string A525FxaApelido ;
	private string A702CFEImportarCBD ;
	private IGxDataStore dsDefault ;
	private SdtSDTEnvioCFE AV12pSDTEnvioCFE ;
	/// <summary>
	/// Result of the run: the header copied back from each send and all CFE entries appended across
	/// sends.
	/// </summary>
	private SdtSDTEnvioCFERetorno AV22SDTEnvioCFERetorno ;
	/// <summary>
	/// Provider for every cursor of the run, indexed by cursor number.
	/// </summary>
	private IDataStoreProvider pr_default ;
	private String[] P00772_A1546ParIntCBD ;
	private bool[] P00772_n1546ParIntCBD ;
	private long[] P00772_A224ParCodigo ;
	private long[] P00773_A1EmpCodigo ;
	private string[] P00773_A387EmpFormaEnvio ;
	private string[] P00773_A156EmpRuc ;
	private string[] P00773_A964EmpFrmRetXMLEE ;
	private bool[] P00773_n964EmpFrmRetXMLEE ;
	private string[] P00773_A965EmpDirXML ;
	private bool[] P00773_n965EmpDirXML ;
	private string[] P00773_A864EmpBase64PDF ;
	private bool[] P00773_n864EmpBase64PDF ;
	private string[] P00773_A1199EmpEmiInfAdicional ;
	private bool[] P00773_n1199EmpEmiInfAdicional ;
	/// <summary>
	/// Envelope of items being sent; in batch mode pcfe138 refills it per batch, and in
	/// supplied-items mode it holds the caller's envelope.
	/// </summary>
	private SdtSDTEnvioCFE AV18auxSDTEnvioCFE ;
	private long[] P00774_A1EmpCodigo ;
	private string[] P00774_A387EmpFormaEnvio ;
	private string[] P00774_A156EmpRuc ;
	private string[] P00774_A964EmpFrmRetXMLEE ;
	private bool[] P00774_n964EmpFrmRetXMLEE ;
	private string[] P00774_A965EmpDirXML ;
	private bool[] P00774_n965EmpDirXML ;
	private string[] P00774_A864EmpBase64PDF ;
	private bool[] P00774_n864EmpBase64PDF ;
	private string[] P00774_A1199EmpEmiInfAdicional ;
	private bool[] P00774_n1199EmpEmiInfAdicional ;
	private long[] P00775_A1EmpCodigo ;
	private string[] P00775_A387EmpFormaEnvio ;
	private string[] P00775_A156EmpRuc ;
	private string[] P00775_A964EmpFrmRetXMLEE ;
	private bool[] P00775_n964EmpFrmRetXMLEE ;
	private string[] P00775_A965EmpDirXML ;
	private bool[] P00775_n965EmpDirXML ;
	private string[] P00775_A864EmpBase64PDF ;
	private bool[] P00775_n864EmpBase64PDF ;
	private string[] P00775_A1199EmpEmiInfAdicional ;
	private bool[] P00775_n1199EmpEmiInfAdicional ;
	private long[] P00776_A1EmpCodigo ;
	private string[] P00776_A2EmpNomComercial ;
	private string[] P00776_A387EmpFormaEnvio ;
	private string[] P00776_A156EmpRuc ;
	private string[] P00776_A964EmpFrmRetXMLEE ;
	private bool[] P00776_n964EmpFrmRetXMLEE ;
	private string[] P00776_A965EmpDirXML ;
	private bool[] P00776_n965EmpDirXML ;
	private string[] P00776_A864EmpBase64PDF ;
	private bool[] P00776_n864EmpBase64PDF ;
	/// <summary>
	/// Items rejected by pcfe081, removed from the envelope once the item loop ends.
	/// </summary>
	private SdtSDTEnvioCFE AV36SDTEnvioCFE_Remover ;
	private SdtSDTEnvioCFE_CFEItem AV19SDTEnvioCFE_CFEItem ;
	private short[] P00777_A29CFEStatus ;
	private int[] P00777_A28CFENumero ;
	private string[] P00777_A27CFESerie ;
	private short[] P00777_A26CFEtipo ;
	private long[] P00777_A1EmpCodigo ;
	private DateTime[] P00777_A1146CFEDatProcesamiento ;
	private bool[] P00777_n1146CFEDatProcesamiento ;
    private GXBaseCollection<SdtSDTCFE_Lote_LoteItem> AV38SDTCFE_Lote ;
    private GXBaseCollection<SdtSDTCFEErroDGICollection_SDTCFEErroDGICollectionItem> AV46SDTCFEErroDGICollection ;
	private long[] P00778_A30CAESeq ;
	private DateTime[] P00778_A479CAEDtaEnvMailLimite ;
	private bool[] P00778_n479CAEDtaEnvMailLimite ;
	private int[] P00778_A1387CAEQtdNroDisponiveis ;
	private bool[] P00778_n1387CAEQtdNroDisponiveis ;
	private DateTime[] P00778_A152CAEDtaAutorizacao ;
	private DateTime[] P00778_A153CAEDtaVencimento ;
	private string[] P00778_A154CAEPadrao ;
	private short[] P00778_A155CAETipoCFE ;
	private string[] P00778_A469CAERuc ;
	private long[] P00779_A30CAESeq ;
	private int[] P00779_A501EmpCAENroFim ;
	private int[] P00779_A500EmpCAENroIni ;
	private string[] P00779_A525FxaApelido ;
	private long[] P00779_A1382FsuEmpCodigo ;
	private long[] P00779_A523FxaCodigo ;
	private int[] P00779_A1388EmpCAEQtdNroDisponiveis ;
	private bool[] P00779_n1388EmpCAEQtdNroDisponiveis ;
	private long[] P007710_A173CerSequencial ;
	private DateTime[] P007710_A984CerFchVencimiento ;
	private bool[] P007710_n984CerFchVencimiento ;
	private short[] P007710_A985CerDiaNotLimite ;
	private bool[] P007710_n985CerDiaNotLimite ;
	private string[] P007710_A156EmpRuc ;
	private long[] P007711_A173CerSequencial ;
	private short[] P007711_A985CerDiaNotLimite ;
	private bool[] P007711_n985CerDiaNotLimite ;
	private string[] P007711_A156EmpRuc ;
	private SdtSDTCBD001 AV20SDTCBD001 ;
	private string[] P007714_A702CFEImportarCBD ;
	private long[] P007714_A1EmpCodigo ;
	private short[] P007714_A26CFEtipo ;
	private string[] P007714_A27CFESerie ;
	private int[] P007714_A28CFENumero ;
	private DateTime[] P007714_A1146CFEDatProcesamiento ;
	private bool[] P007714_n1146CFEDatProcesamiento ;
	private SdtSDTCBD001_CBDItem AV21SDTCBD001_Item ;
	private int[] P007715_A28CFENumero ;
	private string[] P007715_A27CFESerie ;
	private short[] P007715_A26CFEtipo ;
	private long[] P007715_A1EmpCodigo ;
	private DateTime[] P007715_A1146CFEDatProcesamiento ;
	private bool[] P007715_n1146CFEDatProcesamiento ;
	private SdtSDTEnvioCFERetorno AV57AuxSDTEnvioCFERetorno ;
	private SdtSDTEnvioCFERetorno_CFE AV23SDTEnvioCFERetorno_CFE ;
	private short[] P007718_A860TarTipo ;
	private long[] P007718_A1543TarQtdExecucao ;
	private bool[] P007718_n1543TarQtdExecucao ;
	private short[] P007718_A1544TarQtdLote ;
	private bool[] P007718_n1544TarQtdLote ;
	private long[] P007718_A859TarEmpCodigo ;
	private short[] P007719_A860TarTipo ;
	private long[] P007719_A1543TarQtdExecucao ;
	private bool[] P007719_n1543TarQtdExecucao ;
	private short[] P007719_A1544TarQtdLote ;
	private bool[] P007719_n1544TarQtdLote ;
	private long[] P007719_A859TarEmpCodigo ;
	/// <summary>
	/// CFE list for the current company from pcfe064, consumed batch by batch through pcfe138.
	/// </summary>
	private GXBaseCollection<SdtSDTListaCFEs_CFE> AV61SDTListaCFEs ;
	private GXBaseCollection<SdtSDTListaCFEs_CFE> GXt_objcol_SdtSDTListaCFEs_CFE4 ;
	/// <summary>
	/// Target of the out argument when executeUdp calls execute.
	/// </summary>
	private SdtSDTEnvioCFERetorno aP9_SDTEnvioCFERetorno ;
}

}
