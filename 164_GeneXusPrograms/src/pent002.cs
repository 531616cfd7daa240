/*
 * Checks a received CFE envelope before it is processed and collects one rejection motive for each
 * check that fails. The checks cover the number of CFE, the XML signature, the receiver RUT
 * against the company's RUT, the emitter ID and RUT, whether the declared count matches, and the
 * per-batch limit. Each motive takes its glosa from pnuc086 and is stored by S111, which also
 * moves the acknowledgement status from "AS" to "BS". A failed signature is also logged through
 * pcfe025 and plog002. Callers get the motives, the status, a continue flag and the signature
 * result, either at once (execute, executeUdp) or by queuing a copy on the thread pool
 * (executeSubmit).
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs {
	[System.Runtime.InteropServices.ComVisible(false)]
	public class pent002 : GXProcedure {
		/// <summary>
		/// Standalone instance: it creates and owns its context, so IsMain lets cleanup close that
		/// context's connections.
		/// </summary>
		public pent002( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");

		}
		/// <summary>
		/// Shares the caller's context; IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pent002( IGxContext context ) {
			this.context = context;
			IsMain = false;
		}
		public void release( ) {
		}
		/// <summary>
		/// Every output is reset before the run, so results from an earlier call on the same
		/// instance never carry over; initialize must come before executePrivate because it creates
		/// the motive object the checks fill.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
			string aP1_XML ,
			SdtSDTEnvioCFE_EE aP2_SDTEnvioCFE_EE ,
			out GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ,
			out string aP4_ENTStatusAcuseDGI ,
			out bool aP5_isContinuarProcesso ,
			out bool aP6_isFirmaValida )
		{
			this.AV18EmpRuc = aP0_EmpRuc;
			this.AV15XML = aP1_XML;
			this.AV12SDTEnvioCFE_EE = aP2_SDTEnvioCFE_EE;
			this.AV14SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "") ;
			this.AV17ENTStatusAcuseDGI = "" ;
			this.AV11isContinuarProcesso = false ;
			this.AV19isFirmaValida = false ;
			initialize();
			executePrivate();
			aP3_SDTEnvioCFE_EERetorno_Motivos_Collection=this.AV14SDTEnvioCFE_EERetorno_Motivos_Collection;
			aP4_ENTStatusAcuseDGI=this.AV17ENTStatusAcuseDGI;
			aP5_isContinuarProcesso=this.AV11isContinuarProcesso;
			aP6_isFirmaValida=this.AV19isFirmaValida;
		}

		/// <summary>
		/// Same run as execute, but the signature result is returned instead of passed out; the
		/// seventh out argument lands in a private field.
		/// </summary>
		public bool executeUdp( string aP0_EmpRuc ,
			string aP1_XML ,
			SdtSDTEnvioCFE_EE aP2_SDTEnvioCFE_EE ,
			out GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ,
			out string aP4_ENTStatusAcuseDGI ,
			out bool aP5_isContinuarProcesso )
		{
			execute(aP0_EmpRuc, aP1_XML, aP2_SDTEnvioCFE_EE, out aP3_SDTEnvioCFE_EERetorno_Motivos_Collection, out aP4_ENTStatusAcuseDGI, out aP5_isContinuarProcesso, out aP6_isFirmaValida);
			return AV19isFirmaValida ;
		}

		/// <summary>
		/// The copy gets its own new context, set up from this one, and runs executePrivate on a
		/// thread-pool thread. The out values below are read from this instance's fields, not from
		/// the queued copy, so they do not carry that run's results.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
			string aP1_XML ,
			SdtSDTEnvioCFE_EE aP2_SDTEnvioCFE_EE ,
			out GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ,
			out string aP4_ENTStatusAcuseDGI ,
			out bool aP5_isContinuarProcesso ,
			out bool aP6_isFirmaValida )
		{
			pent002 objpent002;
			objpent002 = new pent002();
			objpent002.AV18EmpRuc = aP0_EmpRuc;
			objpent002.AV15XML = aP1_XML;
			objpent002.AV12SDTEnvioCFE_EE = aP2_SDTEnvioCFE_EE;
			objpent002.AV14SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "") ;
			objpent002.AV17ENTStatusAcuseDGI = "" ;
			objpent002.AV11isContinuarProcesso = false ;
			objpent002.AV19isFirmaValida = false ;
			objpent002.context.SetSubmitInitialConfig(context);
			objpent002.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpent002);
			aP3_SDTEnvioCFE_EERetorno_Motivos_Collection=this.AV14SDTEnvioCFE_EERetorno_Motivos_Collection;
			aP4_ENTStatusAcuseDGI=this.AV17ENTStatusAcuseDGI;
			aP5_isContinuarProcesso=this.AV11isContinuarProcesso;
			aP6_isFirmaValida=this.AV19isFirmaValida;
		}

		/// <summary>
		/// Writes the failure of the queued run to the event log and then rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pent002)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Defaults for a batch that passes every check; only the receiver-RUT check clears the
			// continue flag.
			AV11isContinuarProcesso = true;
			AV17ENTStatusAcuseDGI = "AS";
			// An empty batch gives S01. With Cantcfe 2 and no CFE, the count check below also adds
			// S05, so the output holds two motives.
			if ( AV12SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count == 0 )
			{
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S01";
				GXt_char1 = "";
				new pnuc086(context ).execute( AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo, "X", out  GXt_char1) ;
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "No se encontró ningún CFE en el XML";
				/* Execute user subroutine: 'GRAVAR.MOTIVO' */
				S111 ();
				// Nothing in this class sets returnInSub, so no check ends the run early and every
				// failing check adds its own motive.
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
			}
			GXt_boolean2 = AV19isFirmaValida;
			// The XML is passed by ref, so pnuc058 may replace AV15XML; its boolean result becomes
			// the signature flag returned to callers.
			new pnuc058(context ).execute( ref  AV15XML,  true, out  GXt_boolean2) ;
			AV19isFirmaValida = GXt_boolean2;
			if ( ! AV19isFirmaValida )
			{
				// A signature failure is logged as well as reported. The text from pcfe025 for
				// code 502 gets the emitter RUT and envelope ID appended, e.g. "... [RUT del
				// Emisor: X, Sobre: 15]".
				AV16TipoLog = 1;
				AV9ErrorCode = 502;
				GXt_char1 = AV10ErrorDsc;
				new pcfe025(context ).execute(  AV9ErrorCode,  0, out  GXt_char1) ;
				AV10ErrorDsc = GXt_char1;
				AV10ErrorDsc = AV10ErrorDsc + " [RUT del Emisor: " + StringUtil.Trim( AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor);
				AV10ErrorDsc = AV10ErrorDsc + ", Sobre: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor), 10, 0));
				AV10ErrorDsc = AV10ErrorDsc + "]";
				/* Execute user subroutine: 'GRAVAR.LOG' */
				S121 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
				// S03 gets a glosa but no detail, so its detail stays empty on the fresh object
				// S111 left behind.
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S03";
				GXt_char1 = "";
				new pnuc086(context ).execute( AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo, "X", out  GXt_char1) ;
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
				/* Execute user subroutine: 'GRAVAR.MOTIVO' */
				S111 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
			}
			// This check fails when the receiver RUT differs from the company RUT, or when the
			// company RUT is blank even if both values match. It is the only check that stops
			// further processing.
			if ( StringUtil.StrCmp(AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rutreceptor, AV18EmpRuc) != 0 || String.IsNullOrEmpty(StringUtil.RTrim( AV18EmpRuc)) )
			{
				AV11isContinuarProcesso = false;
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S02";
				GXt_char1 = "";
				new pnuc086(context ).execute( AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo, "X", out  GXt_char1) ;
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "No fue encontrada ninguna empresa con el RUT informado para el receptor";
				/* Execute user subroutine: 'GRAVAR.MOTIVO' */
				S111 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
			}
			// A zero emitter ID and a blank emitter RUT both report S04, so one envelope can carry
			// two S04 motives with different details.
			if ( 0 == AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Idemisor )
			{
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S04";
				GXt_char1 = "";
				new pnuc086(context ).execute( AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo, "X", out  GXt_char1) ;
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "ID del Emisor no informado";
				/* Execute user subroutine: 'GRAVAR.MOTIVO' */
				S111 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Rucemisor)) )
			{
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S04";
				GXt_char1 = "";
				new pnuc086(context ).execute( AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo, "X", out  GXt_char1) ;
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "RUT del Emisor no informado";
				/* Execute user subroutine: 'GRAVAR.MOTIVO' */
				S111 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
			}
			// A declared Cantcfe of 3 with 2 CFE received gives the detail "Cantidad de CFE
			// informada: 3, cantidad recibida: 2"; Str pads each number to width 3 or 4 and Trim
			// removes the padding.
			if ( AV12SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count != AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Cantcfe )
			{
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S05";
				GXt_char1 = "";
				new pnuc086(context ).execute( AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo, "X", out  GXt_char1) ;
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "Cantidad de CFE informada: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12SDTEnvioCFE_EE.gxTpr_Caratula.gxTpr_Cantcfe), 3, 0)) + ", cantidad recibida: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count), 4, 0));
				/* Execute user subroutine: 'GRAVAR.MOTIVO' */
				S111 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
			}
			// The limit is inclusive: 250 CFE pass and 251 add S07. A batch that large whose count
			// also differs from Cantcfe reports both S05 and S07.
			if ( AV12SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count > 250 )
			{
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo = "S07";
				GXt_char1 = "";
				new pnuc086(context ).execute( AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Motivo, "X", out  GXt_char1) ;
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Glosa = GXt_char1;
				AV13SDTEnvioCFE_EERetorno_Motivos.gxTpr_Detalle = "Cantidad de CFE recibidos supera el máximo de 250 por lote definido por la DGI: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV12SDTEnvioCFE_EE.gxTpr_Cfe_adenda.Count), 4, 0));
				/* Execute user subroutine: 'GRAVAR.MOTIVO' */
				S111 ();
				if (returnInSub)
				{
					this.cleanup();
					return;
				}
			}
			// Reached whether or not any motive was recorded; the outputs are already in their
			// fields for execute to copy out.
			this.cleanup();
		}

		protected void S111( )
		{
			/* 'GRAVAR.MOTIVO' Routine */
			AV14SDTEnvioCFE_EERetorno_Motivos_Collection.Add(AV13SDTEnvioCFE_EERetorno_Motivos, 0);
			// A single recorded motive is enough to mark the acknowledgement "BS"; it never goes
			// back to "AS" within a run.
			AV17ENTStatusAcuseDGI = "BS";
			// The collection keeps the object just added, so the next check needs a new one;
			// reusing it would overwrite the stored motive.
			AV13SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
		}

		/// <summary>
		/// Writes the error code and description built by the signature check, tagged with the
		/// company RUT, this program's name and AV16TipoLog.
		/// </summary>
		protected void S121( )
		{
			/* 'GRAVAR.LOG' Routine */
			new plog002(context ).execute( AV18EmpRuc,  16,  AV9ErrorCode,  AV10ErrorDsc,  AV22Pgmname,  AV16TipoLog) ;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context, so a shared
			// caller context stays usable.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Gives the checks an empty motive to fill and resets the error text, the program name
			// used in log entries and the context error code before each run.
			AV13SDTEnvioCFE_EERetorno_Motivos = new SdtSDTEnvioCFE_EERetorno_Detalle_Motivos(context);
			AV10ErrorDsc = "";
			GXt_char1 = "";
			AV22Pgmname = "";
			/* GeneXus formulas. */
			AV22Pgmname = "PENT002";
			AV22Pgmname = "PENT002";
			context.Gx_err = 0;
		}

		private short AV16TipoLog ;
		private short AV9ErrorCode ;
		private string AV18EmpRuc ;
		private string GXt_char1 ;
		private string AV22Pgmname ;
		private bool AV19isFirmaValida ;
		private bool AV11isContinuarProcesso ;
		private bool returnInSub ;
		private bool GXt_boolean2 ;
		private string AV15XML ;
		private string AV17ENTStatusAcuseDGI ;
		private string AV10ErrorDsc ;
		private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> aP3_SDTEnvioCFE_EERetorno_Motivos_Collection ;
		private string aP4_ENTStatusAcuseDGI ;
		private bool aP5_isContinuarProcesso ;
		private bool aP6_isFirmaValida ;
		private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV14SDTEnvioCFE_EERetorno_Motivos_Collection ;
		private SdtSDTEnvioCFE_EE AV12SDTEnvioCFE_EE ;
		/// <summary>
		/// Working motive that the checks fill; S111 stores it and replaces it with a new one.
		/// </summary>
		private SdtSDTEnvioCFE_EERetorno_Detalle_Motivos AV13SDTEnvioCFE_EERetorno_Motivos ;
	}

}
