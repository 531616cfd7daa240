/*
 * Converts an acceptance request whose fields arrive as text into a typed acceptance request. It
 * trims the company identifiers and parses the company code, then walks each document entry under
 * the filters, converting its number, type, issuer branch and response state to numbers and
 * copying its rejection reasons with the reason code uppercased. Finally it converts the
 * sequence-range block and its own rejection reasons the same way. The input is only read, and the
 * output object is built fresh on each call. Callers get the result from execute's out parameter
 * or executeUdp's return value, and both paths run initialize before executePrivate.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pcfe083 : GXProcedure {
		/// <summary>
		/// Kept so executeUdp fills it as well as returning the result.
		/// </summary>
		private SdtSDTAceptacionRecibidos aP1_SDTAceptacionRecibidos;
		private SdtSDTAceptacionRecibidos AV9SDTAceptacionRecibidos;
		/// <summary>
		/// Reusable output entry: created in initialize and replaced after each one is added, so
		/// every list item is its own instance.
		/// </summary>
		private SdtSDTAceptacionRecibidos_Filtros_CFE AV13SDTAceptacionRecibidos_Aceptacion;
		private SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo AV20SDTAceptacionRecibidos_Aceptacion_MotivosRechazo;
		private SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivo AV19SDTAceptacionRecibidos_NSU_MotivosRechazo;
		private SdtSDTEntradaAceptacionRecibidos AV8SDTEntradaAceptacionRecibidos;
		private SdtSDTEntradaAceptacionRecibidos_Filtros_CFE AV14SDTEntradaAceptacionRecibidos_Aceptacion;
		private SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivo AV21SDTEntradaAceptacionRecibidos_Aceptacion_MotivosRechazo;
		private SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo AV17SDTEntradaAceptacionRecibidos_NSU_MotivosRechazo;
		/// <summary>
		/// These three 1-based loop counters run over the input collections, whose items are read
		/// with Item(1) through Item(Count).
		/// </summary>
		private int AV24GXV1;
		private int AV25GXV2;
		private int AV26GXV3;
		/// <summary>
		/// Scratch value for the optional numeric fields: they are parsed as long and then narrowed
		/// to short.
		/// </summary>
		private long AV15auxNumeric;
		/// <summary>
		/// Used when the procedure runs on its own. It creates and owns a context, so cleanup
		/// closes that context's connections.
		/// </summary>
		public pcfe083()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when called from another program. It shares the caller's context and leaves the
		/// connections open on cleanup.
		/// </summary>
		public pcfe083( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}
		public void execute( SdtSDTEntradaAceptacionRecibidos aP0_SDTEntradaAceptacionRecibidos ,
							 out SdtSDTAceptacionRecibidos aP1_SDTAceptacionRecibidos )
		{
			this.AV8SDTEntradaAceptacionRecibidos = aP0_SDTEntradaAceptacionRecibidos;
			// A fresh output for every call, so entries never build up across repeated calls on
			// the same instance.
			this.AV9SDTAceptacionRecibidos = new SdtSDTAceptacionRecibidos(context) ;
			initialize();
			executePrivate();
			aP1_SDTAceptacionRecibidos=this.AV9SDTAceptacionRecibidos;
		}

		public SdtSDTAceptacionRecibidos executeUdp( SdtSDTEntradaAceptacionRecibidos aP0_SDTEntradaAceptacionRecibidos )
		{
			this.AV8SDTEntradaAceptacionRecibidos = aP0_SDTEntradaAceptacionRecibidos;
			this.AV9SDTAceptacionRecibidos = new SdtSDTAceptacionRecibidos(context) ;
			initialize();
			executePrivate();
			aP1_SDTAceptacionRecibidos=this.AV9SDTAceptacionRecibidos;
			return AV9SDTAceptacionRecibidos ;
		}

		/// <summary>
		/// Runs the conversion on a thread-pool thread against a new instance with its own context;
		/// the out value is assigned from this instance's field, not from the queued instance.
		/// </summary>
		public void executeSubmit( SdtSDTEntradaAceptacionRecibidos aP0_SDTEntradaAceptacionRecibidos ,
								   out SdtSDTAceptacionRecibidos aP1_SDTAceptacionRecibidos )
		{
			pcfe083 objpcfe083;
			objpcfe083 = new pcfe083();
			objpcfe083.AV8SDTEntradaAceptacionRecibidos = aP0_SDTEntradaAceptacionRecibidos;
			objpcfe083.AV9SDTAceptacionRecibidos = new SdtSDTAceptacionRecibidos(context) ;
			objpcfe083.context.SetSubmitInitialConfig(context);
			objpcfe083.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcfe083);
			aP1_SDTAceptacionRecibidos=this.AV9SDTAceptacionRecibidos;
		}

		/// <summary>
		/// Writes any exception to the event log with a fixed prefix before rethrowing it on the
		/// worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pcfe083)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// NumberUtil.Val is given "." as the decimal separator. The integer casts drop any
			// fraction, so a code of "12.7" would become 12.
			AV9SDTAceptacionRecibidos.gxTpr_Encabezado.gxTpr_Empcodigo = (long)(NumberUtil.Val( AV8SDTEntradaAceptacionRecibidos.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
			AV9SDTAceptacionRecibidos.gxTpr_Encabezado.gxTpr_Emppk = StringUtil.Trim( AV8SDTEntradaAceptacionRecibidos.gxTpr_Encabezado.gxTpr_Emppk);
			AV9SDTAceptacionRecibidos.gxTpr_Encabezado.gxTpr_Empck = StringUtil.Trim( AV8SDTEntradaAceptacionRecibidos.gxTpr_Encabezado.gxTpr_Empck);
			AV24GXV1 = 1;
			// If the input holds no entries the loop body never runs, and the output's acceptance
			// list stays empty.
			while ( AV24GXV1 <= AV8SDTEntradaAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacion.Count )
			{
				AV14SDTEntradaAceptacionRecibidos_Aceptacion = ((SdtSDTEntradaAceptacionRecibidos_Filtros_CFE)AV8SDTEntradaAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacion.Item(AV24GXV1));
				AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Cfenumero = (int)(NumberUtil.Val( AV14SDTEntradaAceptacionRecibidos_Aceptacion.gxTpr_Cfenumero, "."));
				AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Cfeserie = StringUtil.Trim( AV14SDTEntradaAceptacionRecibidos_Aceptacion.gxTpr_Cfeserie);
				// Type is set only when the trimmed text is not blank; otherwise the output keeps
				// its fresh default rather than a parsed zero.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV14SDTEntradaAceptacionRecibidos_Aceptacion.gxTpr_Cfetipo))) )
				{
					AV15auxNumeric = (long)(NumberUtil.Val( AV14SDTEntradaAceptacionRecibidos_Aceptacion.gxTpr_Cfetipo, "."));
					// The long is narrowed to short, so values outside the short range do not
					// survive the cast intact.
					AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Cfetipo = (short)(AV15auxNumeric);
				}
				AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Emirut = StringUtil.Trim( AV14SDTEntradaAceptacionRecibidos_Aceptacion.gxTpr_Emirut);
				AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Emicoddgisucursal = (short)(NumberUtil.Val( AV14SDTEntradaAceptacionRecibidos_Aceptacion.gxTpr_Emicoddgisucursal, "."));
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV14SDTEntradaAceptacionRecibidos_Aceptacion.gxTpr_Estadorespuesta))) )
				{
					AV15auxNumeric = (long)(NumberUtil.Val( AV14SDTEntradaAceptacionRecibidos_Aceptacion.gxTpr_Estadorespuesta, "."));
					AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Estadorespuesta = (short)(AV15auxNumeric);
				}
				AV25GXV2 = 1;
				while ( AV25GXV2 <= AV14SDTEntradaAceptacionRecibidos_Aceptacion.gxTpr_Motivosrechazo.Count )
				{
					AV21SDTEntradaAceptacionRecibidos_Aceptacion_MotivosRechazo = ((SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivo)AV14SDTEntradaAceptacionRecibidos_Aceptacion.gxTpr_Motivosrechazo.Item(AV25GXV2));
					// A new reason object is created on each pass, because each one is added to
					// the list by reference.
					AV20SDTAceptacionRecibidos_Aceptacion_MotivosRechazo = new SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo(context);
					// Only the reason code is uppercased; the detail text is copied unchanged.
					AV20SDTAceptacionRecibidos_Aceptacion_MotivosRechazo.gxTpr_Motivo = StringUtil.Upper( AV21SDTEntradaAceptacionRecibidos_Aceptacion_MotivosRechazo.gxTpr_Motivo);
					AV20SDTAceptacionRecibidos_Aceptacion_MotivosRechazo.gxTpr_Detalle = AV21SDTEntradaAceptacionRecibidos_Aceptacion_MotivosRechazo.gxTpr_Detalle;
					AV13SDTAceptacionRecibidos_Aceptacion.gxTpr_Motivosrechazo.Add(AV20SDTAceptacionRecibidos_Aceptacion_MotivosRechazo, 0);
					AV25GXV2 = (int)(AV25GXV2+1);
				}
				AV9SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacion.Add(AV13SDTAceptacionRecibidos_Aceptacion, 0);
				// Without this replacement the next pass would overwrite the entry that was just
				// added.
				AV13SDTAceptacionRecibidos_Aceptacion = new SdtSDTAceptacionRecibidos_Filtros_CFE(context);
				AV24GXV1 = (int)(AV24GXV1+1);
			}
			// The range bounds are always parsed, with no blank check; only the response state
			// below is optional.
			AV9SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Nsuinicial = (long)(NumberUtil.Val( AV8SDTEntradaAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Nsuinicial, "."));
			AV9SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Nsufinal = (long)(NumberUtil.Val( AV8SDTEntradaAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Nsufinal, "."));
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV8SDTEntradaAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Estadorespuesta))) )
			{
				AV15auxNumeric = (long)(NumberUtil.Val( AV8SDTEntradaAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Estadorespuesta, "."));
				AV9SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Estadorespuesta = (short)(AV15auxNumeric);
			}
			AV26GXV3 = 1;
			while ( AV26GXV3 <= AV8SDTEntradaAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Motivosrechazo.Count )
			{
				AV17SDTEntradaAceptacionRecibidos_NSU_MotivosRechazo = ((SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo)AV8SDTEntradaAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Motivosrechazo.Item(AV26GXV3));
				AV19SDTAceptacionRecibidos_NSU_MotivosRechazo = new SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivo(context);
				AV19SDTAceptacionRecibidos_NSU_MotivosRechazo.gxTpr_Motivo = StringUtil.Upper( AV17SDTEntradaAceptacionRecibidos_NSU_MotivosRechazo.gxTpr_Motivo);
				AV19SDTAceptacionRecibidos_NSU_MotivosRechazo.gxTpr_Detalle = AV17SDTEntradaAceptacionRecibidos_NSU_MotivosRechazo.gxTpr_Detalle;
				AV9SDTAceptacionRecibidos.gxTpr_Filtros.gxTpr_Aceptacionnsu.gxTpr_Motivosrechazo.Add(AV19SDTAceptacionRecibidos_NSU_MotivosRechazo, 0);
				AV26GXV3 = (int)(AV26GXV3+1);
			}
			// Cleanup runs inside executePrivate, so it happens on the submit thread as well.
			cleanup();
		}

		public override void cleanup( )
		{
			// Empty here because this procedure opens no cursors.
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives the scratch variables fresh objects before each run; executePrivate relies on its
		/// output entry not being null on the first pass.
		/// </summary>
		public override void initialize( )
		{
			AV14SDTEntradaAceptacionRecibidos_Aceptacion = new SdtSDTEntradaAceptacionRecibidos_Filtros_CFE(context);
			AV13SDTAceptacionRecibidos_Aceptacion = new SdtSDTAceptacionRecibidos_Filtros_CFE(context);
			AV21SDTEntradaAceptacionRecibidos_Aceptacion_MotivosRechazo = new SdtSDTEntradaAceptacionRecibidos_Filtros_CFE_Motivo(context);
			AV20SDTAceptacionRecibidos_Aceptacion_MotivosRechazo = new SdtSDTAceptacionRecibidos_Filtros_CFE_Motivo(context);
			AV17SDTEntradaAceptacionRecibidos_NSU_MotivosRechazo = new SdtSDTEntradaAceptacionRecibidos_Filtros_AceptacionNSU_Motivo(context);
			AV19SDTAceptacionRecibidos_NSU_MotivosRechazo = new SdtSDTAceptacionRecibidos_Filtros_AceptacionNSU_Motivo(context);
			context.Gx_err = 0;
		}

	}

}
