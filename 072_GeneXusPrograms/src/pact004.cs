/*
 * Builds an acceptance structure from a collection of selected CFE entries. Each entry becomes one
 * detail carrying its type, series, number, user acceptance status and rejection motives. Each
 * detail is placed under an ACKCFE header whose emitter RUC, emitter id and response id match the
 * entry, and a new header is created when none matches. execute and executeUdp do the work on the
 * current thread in the caller's context, while executeSubmit queues a fresh instance on the
 * thread pool. initialize must run before executePrivate, which ends by calling cleanup.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;

namespace GeneXus.Programs {
	public class pact004 : GXProcedure {
		/// <summary>
		/// Standalone entry: it creates its own context and loads the data stores, and IsMain set
		/// to true makes cleanup close the connections.
		/// </summary>
		public pact004()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain false leaves the caller's connections open at
		/// cleanup.
		/// </summary>
		public pact004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( GXBaseCollection<SdtSDTENT001Selecionadas_CFE> aP0_SDTENT001Selecionadas ,
							 out SdtSDTENTAceptacion aP1_SDTENTAceptacion )
		{
			// executePrivate only reads the input collection; the result comes back through
			// AV8SDTENTAceptacion.
			this.AV9SDTENT001Selecionadas = aP0_SDTENT001Selecionadas;
			this.AV8SDTENTAceptacion = new SdtSDTENTAceptacion(context) ;
			initialize();
			executePrivate();
			aP1_SDTENTAceptacion=this.AV8SDTENTAceptacion;
		}

		public SdtSDTENTAceptacion executeUdp( GXBaseCollection<SdtSDTENT001Selecionadas_CFE> aP0_SDTENT001Selecionadas )
		{
			this.AV9SDTENT001Selecionadas = aP0_SDTENT001Selecionadas;
			this.AV8SDTENTAceptacion = new SdtSDTENTAceptacion(context) ;
			initialize();
			executePrivate();
			aP1_SDTENTAceptacion=this.AV8SDTENTAceptacion;
			return AV8SDTENTAceptacion ;
		}

		public void executeSubmit( GXBaseCollection<SdtSDTENT001Selecionadas_CFE> aP0_SDTENT001Selecionadas ,
								   out SdtSDTENTAceptacion aP1_SDTENTAceptacion )
		{
			pact004 objpact004;
			objpact004 = new pact004();
			objpact004.AV9SDTENT001Selecionadas = aP0_SDTENT001Selecionadas;
			objpact004.AV8SDTENTAceptacion = new SdtSDTENTAceptacion(context) ;
			objpact004.context.SetSubmitInitialConfig(context);
			objpact004.initialize();
			// The worker instance gets its own context seeded from this one and runs
			// executePrivate on a pool thread; the out parameter is assigned from this instance's
			// field without waiting for that work.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpact004);
			aP1_SDTENTAceptacion=this.AV8SDTENTAceptacion;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pact004)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// A failure on the pool thread is written to the event log and rethrown.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw;
			}
		}

		void executePrivate()
		{
			// Every run starts from an empty acceptance object, replacing the one created by the
			// entry methods.
			AV8SDTENTAceptacion = new SdtSDTENTAceptacion(context);
			// Collections are walked by index from 1 up to and including Count.
			AV19GXV1 = 1;
			while ( AV19GXV1 <= AV9SDTENT001Selecionadas.Count )
			{
				AV10SDTENT001Selecionadas_CFE = ((SdtSDTENT001Selecionadas_CFE)AV9SDTENT001Selecionadas.Item(AV19GXV1));
				// A new detail is created for each entry, so no detail is ever shared between
				// headers.
				AV11SDTENTAceptacion_ACKCFE_ACKCFE_Det = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem(context);
				AV11SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Enttipo = AV10SDTENT001Selecionadas_CFE.gxTpr_Enttipo;
				AV11SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entserie = AV10SDTENT001Selecionadas_CFE.gxTpr_Entserie;
				AV11SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Entnumero = AV10SDTENT001Selecionadas_CFE.gxTpr_Entnumero;
				AV11SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Statusaceptacionusuario = AV10SDTENT001Selecionadas_CFE.gxTpr_Statusaceptacionusuario;
				AV20GXV2 = 1;
				while ( AV20GXV2 <= AV10SDTENT001Selecionadas_CFE.gxTpr_Motivosrechazo.Count )
				{
					AV16SDTENT001Selecionadas_CFE_Motivos = ((SdtSDTENT001Selecionadas_CFE_Motivo)AV10SDTENT001Selecionadas_CFE.gxTpr_Motivosrechazo.Item(AV20GXV2));
					AV14SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
					AV14SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo = AV16SDTENT001Selecionadas_CFE_Motivos.gxTpr_Entrchmotivo;
					// The temporary is cleared first, so each motive's Glosa is taken only from
					// what pnuc086 returns for that motive code.
					GXt_char1 = "";
					new pnuc086(context ).execute(  AV14SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Motivo,  "X", out  GXt_char1) ;
					AV14SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Glosa = GXt_char1;
					AV14SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo.gxTpr_Detalle = AV16SDTENT001Selecionadas_CFE_Motivos.gxTpr_Entrchdetalle;
					AV11SDTENTAceptacion_ACKCFE_ACKCFE_Det.gxTpr_Motivosrechazo.Add(AV14SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo, 0);
					AV20GXV2 = (int)(AV20GXV2+1);
				}
				// Records whether this entry's detail joined an existing header.
				AV13auxBoolean = false;
				AV21GXV3 = 1;
				while ( AV21GXV3 <= AV8SDTENTAceptacion.gxTpr_Ackcfe.Count )
				{
					AV12SDTENTAceptacion_ACKCFE = ((SdtSDTENTAceptacion_ACKCFEItem)AV8SDTENTAceptacion.gxTpr_Ackcfe.Item(AV21GXV3));
					// The header key is the emitter RUC, compared as strings, plus the emitter id
					// and response id, compared by equality. Example: entries A and B with RUC 1,
					// emitter 5 and response 7, and entry C with RUC 2, give two headers, the
					// first holding A's and B's details.
					if ( ( StringUtil.StrCmp(AV12SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi, AV10SDTENT001Selecionadas_CFE.gxTpr_Entrucemi) == 0 ) && ( AV12SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor == AV10SDTENT001Selecionadas_CFE.gxTpr_Entidemisor ) && ( AV12SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta == AV10SDTENT001Selecionadas_CFE.gxTpr_Entidrespuesta ) )
					{
						AV12SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Add(AV11SDTENTAceptacion_ACKCFE_ACKCFE_Det, 0);
						AV13auxBoolean = true;
						// Stops at the first match. Headers are only created when no match exists,
						// so each key has at most one header.
						if (true) break;
					}
					AV21GXV3 = (int)(AV21GXV3+1);
				}
				if ( ! AV13auxBoolean )
				{
					AV12SDTENTAceptacion_ACKCFE = new SdtSDTENTAceptacion_ACKCFEItem(context);
					// Company RUC, branch code and business name come from the first entry with
					// this key; later entries with the same key do not change them.
					AV12SDTENTAceptacion_ACKCFE.gxTpr_Empruc = AV10SDTENT001Selecionadas_CFE.gxTpr_Empruc;
					AV12SDTENTAceptacion_ACKCFE.gxTpr_Entrucemi = AV10SDTENT001Selecionadas_CFE.gxTpr_Entrucemi;
					AV12SDTENTAceptacion_ACKCFE.gxTpr_Entcoddgisucursal = AV10SDTENT001Selecionadas_CFE.gxTpr_Entcoddgisucursal;
					AV12SDTENTAceptacion_ACKCFE.gxTpr_Entidemisor = AV10SDTENT001Selecionadas_CFE.gxTpr_Entidemisor;
					AV12SDTENTAceptacion_ACKCFE.gxTpr_Entidrespuesta = AV10SDTENT001Selecionadas_CFE.gxTpr_Entidrespuesta;
					AV12SDTENTAceptacion_ACKCFE.gxTpr_Entemirazsocial = AV10SDTENT001Selecionadas_CFE.gxTpr_Entemirazsocial;
					AV12SDTENTAceptacion_ACKCFE.gxTpr_Ackcfe_det.Add(AV11SDTENTAceptacion_ACKCFE_ACKCFE_Det, 0);
					AV8SDTENTAceptacion.gxTpr_Ackcfe.Add(AV12SDTENTAceptacion_ACKCFE, 0);
				}
				AV19GXV1 = (int)(AV19GXV1+1);
			}
			cleanup();
		}

		/// <summary>
		/// Called at the end of executePrivate; connections are closed only for a standalone run.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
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
			// Starting working objects; executePrivate replaces the entry, detail and motive
			// objects on each iteration.
			AV10SDTENT001Selecionadas_CFE = new SdtSDTENT001Selecionadas_CFE(context);
			AV11SDTENTAceptacion_ACKCFE_ACKCFE_Det = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem(context);
			AV16SDTENT001Selecionadas_CFE_Motivos = new SdtSDTENT001Selecionadas_CFE_Motivo(context);
			AV14SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo = new SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo(context);
			GXt_char1 = "";
			AV12SDTENTAceptacion_ACKCFE = new SdtSDTENTAceptacion_ACKCFEItem(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int AV19GXV1 ;
		private int AV20GXV2 ;
		private int AV21GXV3 ;
		private string GXt_char1 ;
		private bool AV13auxBoolean ;
		private SdtSDTENTAceptacion aP1_SDTENTAceptacion ;
		private GXBaseCollection<SdtSDTENT001Selecionadas_CFE> AV9SDTENT001Selecionadas ;
		private SdtSDTENT001Selecionadas_CFE AV10SDTENT001Selecionadas_CFE ;
		private SdtSDTENT001Selecionadas_CFE_Motivo AV16SDTENT001Selecionadas_CFE_Motivos ;
		private SdtSDTENTAceptacion AV8SDTENTAceptacion ;
		private SdtSDTENTAceptacion_ACKCFEItem AV12SDTENTAceptacion_ACKCFE ;
		private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem AV11SDTENTAceptacion_ACKCFE_ACKCFE_Det ;
		private SdtSDTENTAceptacion_ACKCFEItem_ACKCFE_DetItem_Motivo AV14SDTENTAceptacion_ACKCFE_ACKCFE_Det_Motivo ;
	}

}
