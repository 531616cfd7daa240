/*
 * Converts an incoming synchronization request, whose data sections arrive as XML strings, into a
 * typed synchronization object whose sections are collections parsed from that XML. execute stores
 * the input, creates a fresh output, runs initialize and then ExecutePrivate, and hands the output
 * back through the out parameter. ExecutePrivate copies the header fields, parses each non-blank
 * section, copies the flag and ends by calling cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class pweb001 : GXProcedure
	{
		private SdtSDTEntradaWebSincronizar AV8SDTEntradaWebSincronizar;
		private SdtSDTWebSincronizar AV9SDTWebSincronizar;
		/// <summary>
		/// Receives the out value when executeUdp calls execute; the return value comes from
		/// AV9SDTWebSincronizar instead.
		/// </summary>
		private SdtSDTWebSincronizar aP1_SDTWebSincronizar;
		/// <summary>
		/// Standalone use: builds its own context and sets IsMain, so cleanup also closes this
		/// context's connections.
		/// </summary>
		public pweb001()
		{
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores(this.context);
			this.IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}
		/// <summary>
		/// Shared-context use: IsMain stays false, so cleanup leaves the caller's connections open.
		/// </summary>
		public pweb001(IGxContext context)
		{
			this.context = context;
			this.IsMain = false;
		}
		public void execute(SdtSDTEntradaWebSincronizar aP0_SDTEntradaWebSincronizar, out SdtSDTWebSincronizar aP1_SDTWebSincronizar)
		{
			this.AV8SDTEntradaWebSincronizar = aP0_SDTEntradaWebSincronizar;
			this.AV9SDTWebSincronizar = new SdtSDTWebSincronizar(context);
			// initialize replaces the output created just above with another new instance, so
			// parsing always starts from an empty result.
			initialize();
			ExecutePrivate();
			aP1_SDTWebSincronizar=this.AV9SDTWebSincronizar;
		}
		public SdtSDTWebSincronizar executeUdp(SdtSDTEntradaWebSincronizar aP0_SDTEntradaWebSincronizar)
		{
			execute(aP0_SDTEntradaWebSincronizar, out aP1_SDTWebSincronizar);
			return AV9SDTWebSincronizar;
		}
		public void executeSubmit(SdtSDTEntradaWebSincronizar aP0_SDTEntradaWebSincronizar, out SdtSDTWebSincronizar aP1_SDTWebSincronizar)
		{
			this.AV8SDTEntradaWebSincronizar = aP0_SDTEntradaWebSincronizar;
			this.AV9SDTWebSincronizar = new SdtSDTWebSincronizar(context);
			SubmitImpl();
			aP1_SDTWebSincronizar=this.AV9SDTWebSincronizar;
		}
		protected override void ExecutePrivate()
		{
			this.AV9SDTWebSincronizar.gxTpr_Encabezado.gxTpr_Empruc = this.AV8SDTEntradaWebSincronizar.gxTpr_Encabezado.gxTpr_Empruc;
			// An empty Guid means the request carried no id, so the output keeps its own default
			// value.
			if (! (Guid.Empty == this.AV8SDTEntradaWebSincronizar.gxTpr_Encabezado.gxTpr_Reqidinhouse) )
			{
				this.AV9SDTWebSincronizar.gxTpr_Encabezado.gxTpr_Reqidinhouse = this.AV8SDTEntradaWebSincronizar.gxTpr_Encabezado.gxTpr_Reqidinhouse;
			}
			// RTrim before the emptiness test means a section of only spaces, such as "   ",
			// counts as absent and never reaches FromXml. The third FromXml argument names the
			// expected collection element; the parameters section passes none.
			if (! String.IsNullOrEmpty(StringUtil.RTrim( this.AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Parametros)) )
			{
				this.AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Parametros.FromXml(this.AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Parametros, null, "", "");
			}
			if (! String.IsNullOrEmpty(StringUtil.RTrim( this.AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Rut)) )
			{
				this.AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Rut.FromXml(this.AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Rut, null, "SDTNUC007RUTCollection", "");
			}
			if (! String.IsNullOrEmpty(StringUtil.RTrim( this.AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Empresa)) )
			{
				this.AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.FromXml(this.AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Empresa, null, "SDTNUC007Collection", "");
			}
			if (! String.IsNullOrEmpty(StringUtil.RTrim( this.AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Usuario)) )
			{
				this.AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Usuario.FromXml(this.AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Usuario, null, "SDTNUC002Collection", "");
			}
			if (! String.IsNullOrEmpty(StringUtil.RTrim( this.AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Cfe)) )
			{
				this.AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Cfe.FromXml(this.AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Cfe, null, "SDTWEB001Collection", "");
			}
			if (! String.IsNullOrEmpty(StringUtil.RTrim( this.AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Repositorio)) )
			{
				this.AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Repositorio.FromXml(this.AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Repositorio, null, "SDTNUC009Collection", "");
			}
			if (! String.IsNullOrEmpty(StringUtil.RTrim( this.AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel)) )
			{
				this.AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.FromXml(this.AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel, null, "SDTNUC030Collection", "");
			}
			// Copied without any check, unlike the sections above.
			this.AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Isvolverrecibidos = this.AV8SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Isvolverrecibidos;
			cleanup( );
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only when the parameterless constructor created the context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}
		public override void initialize( )
		{
			AV9SDTWebSincronizar = new SdtSDTWebSincronizar(context);
		}
	}

}
