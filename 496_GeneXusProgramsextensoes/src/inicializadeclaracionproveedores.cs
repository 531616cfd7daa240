/*
 * Fills thirteen extension values (sequence, name, description, state, activation, icon, images,
 * color, info URL, access screen and parameters) and hands them back as out parameters. Each entry
 * point sets the AV fields to zero or empty, calls initialize and executePrivate to fill them,
 * then copies them out. executeUdp wraps execute and also returns the parameters string.
 * executeSubmit runs the work on a fresh instance on the thread pool. All working state lives in
 * instance fields, so concurrent calls on one instance would overwrite each other's values.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs.extensoes
{
	public partial class inicializadeclaracionproveedores : GXProcedure
	{
		/// <summary>
		/// Working values: execute resets them before running and copies them to its out parameters
		/// afterwards.
		/// </summary>
		private short AV11ExtActivaPor;
		private long AV21ExtSeq;
		private string AV14ExtEstado;
		private string AV23ExtParametros;
		private string AV17ExtImagenMin;
		private string AV16ExtImagen;
		private string AV19ExtNombre;
		private string AV13ExtDescripcion;
		private string AV18ExtMiradaPor;
		private string AV15ExtIcono;
		private string AV12ExtColor;
		private string AV22ExtURLMasInfo;
		private string AV20ExtPantallaAcceso;
		/// <summary>
		/// Only aP12_ExtParametros is written in this file, as the out target that executeUdp uses
		/// for the thirteenth value.
		/// </summary>
		private long aP0_ExtSeq;
		private string aP1_ExtNombre;
		private string aP2_ExtDescripcion;
		private string aP3_ExtEstado;
		private short aP4_ExtActivaPor;
		private string aP5_ExtMiradaPor;
		private string aP6_ExtIcono;
		private string aP7_ExtImagenMin;
		private string aP8_ExtImagen;
		private string aP9_ExtColor;
		private string aP10_ExtURLMasInfo;
		private string aP11_ExtPantallaAcceso;
		private string aP12_ExtParametros;
		private SdtSDTParametrosDeclaracionProv AV25SDTParametrosDeclaracionProv;

		/// <summary>
		/// Standalone use: builds its own context, loads the data stores, marks the procedure as
		/// main and sets the Blank theme.
		/// </summary>
		public inicializadeclaracionproveedores()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested use: reuses the caller's context instead of creating one, and marks the procedure
		/// as not main.
		/// </summary>
		public inicializadeclaracionproveedores(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		public void release()
		{
		}

		public void execute(out long aP0_ExtSeq, out string aP1_ExtNombre, out string aP2_ExtDescripcion, out string aP3_ExtEstado, out short aP4_ExtActivaPor, out string aP5_ExtMiradaPor, out string aP6_ExtIcono, out string aP7_ExtImagenMin, out string aP8_ExtImagen, out string aP9_ExtColor, out string aP10_ExtURLMasInfo, out string aP11_ExtPantallaAcceso, out string aP12_ExtParametros)
		{
			// Resetting before initialize keeps values from an earlier call on the same instance
			// out of this call's outputs.
			this.AV21ExtSeq = 0;
			this.AV19ExtNombre = "";
			this.AV13ExtDescripcion = "";
			this.AV14ExtEstado = "";
			this.AV11ExtActivaPor = 0;
			this.AV18ExtMiradaPor = "";
			this.AV15ExtIcono = "";
			this.AV17ExtImagenMin = "";
			this.AV16ExtImagen = "";
			this.AV12ExtColor = "";
			this.AV22ExtURLMasInfo = "";
			this.AV20ExtPantallaAcceso = "";
			this.AV23ExtParametros = "";
			initialize();
			executePrivate();
			// Copied only after executePrivate returns; if it throws, the exception propagates
			// before any out parameter is assigned.
			aP0_ExtSeq = this.AV21ExtSeq;
			aP1_ExtNombre = this.AV19ExtNombre;
			aP2_ExtDescripcion = this.AV13ExtDescripcion;
			aP3_ExtEstado = this.AV14ExtEstado;
			aP4_ExtActivaPor = this.AV11ExtActivaPor;
			aP5_ExtMiradaPor = this.AV18ExtMiradaPor;
			aP6_ExtIcono = this.AV15ExtIcono;
			aP7_ExtImagenMin = this.AV17ExtImagenMin;
			aP8_ExtImagen = this.AV16ExtImagen;
			aP9_ExtColor = this.AV12ExtColor;
			aP10_ExtURLMasInfo = this.AV22ExtURLMasInfo;
			aP11_ExtPantallaAcceso = this.AV20ExtPantallaAcceso;
			aP12_ExtParametros = this.AV23ExtParametros;
		}

		/// <summary>
		/// The return value reads AV23ExtParametros, which execute has already copied into the aP12
		/// field, so the return and that field hold the same string.
		/// </summary>
		public string executeUdp(out long aP0_ExtSeq, out string aP1_ExtNombre, out string aP2_ExtDescripcion, out string aP3_ExtEstado, out short aP4_ExtActivaPor, out string aP5_ExtMiradaPor, out string aP6_ExtIcono, out string aP7_ExtImagenMin, out string aP8_ExtImagen, out string aP9_ExtColor, out string aP10_ExtURLMasInfo, out string aP11_ExtPantallaAcceso)
		{
			execute(out aP0_ExtSeq, out aP1_ExtNombre, out aP2_ExtDescripcion, out aP3_ExtEstado, out aP4_ExtActivaPor, out aP5_ExtMiradaPor, out aP6_ExtIcono, out aP7_ExtImagenMin, out aP8_ExtImagen, out aP9_ExtColor, out aP10_ExtURLMasInfo, out aP11_ExtPantallaAcceso, out aP12_ExtParametros);
			return AV23ExtParametros;
		}

		public void executeSubmit(out long aP0_ExtSeq, out string aP1_ExtNombre, out string aP2_ExtDescripcion, out string aP3_ExtEstado, out short aP4_ExtActivaPor, out string aP5_ExtMiradaPor, out string aP6_ExtIcono, out string aP7_ExtImagenMin, out string aP8_ExtImagen, out string aP9_ExtColor, out string aP10_ExtURLMasInfo, out string aP11_ExtPantallaAcceso, out string aP12_ExtParametros)
		{
			inicializadeclaracionproveedores objinicializadeclaracionproveedores;
			// A separate instance with its own new context runs the work, so the background thread
			// does not touch this instance's fields.
			objinicializadeclaracionproveedores = new inicializadeclaracionproveedores();
			objinicializadeclaracionproveedores.AV21ExtSeq = 0;
			objinicializadeclaracionproveedores.AV19ExtNombre = "";
			objinicializadeclaracionproveedores.AV13ExtDescripcion = "";
			objinicializadeclaracionproveedores.AV14ExtEstado = "";
			objinicializadeclaracionproveedores.AV11ExtActivaPor = 0;
			objinicializadeclaracionproveedores.AV18ExtMiradaPor = "";
			objinicializadeclaracionproveedores.AV15ExtIcono = "";
			objinicializadeclaracionproveedores.AV17ExtImagenMin = "";
			objinicializadeclaracionproveedores.AV16ExtImagen = "";
			objinicializadeclaracionproveedores.AV12ExtColor = "";
			objinicializadeclaracionproveedores.AV22ExtURLMasInfo = "";
			objinicializadeclaracionproveedores.AV20ExtPantallaAcceso = "";
			objinicializadeclaracionproveedores.AV23ExtParametros = "";
			// Carries the caller's submit settings onto the new instance's context before
			// initialize runs.
			objinicializadeclaracionproveedores.context.SetSubmitInitialConfig(context);
			objinicializadeclaracionproveedores.initialize();
			// Queues the run with the current culture carried over and returns at once, without
			// waiting for it to finish.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objinicializadeclaracionproveedores);
			// These values come from this instance's fields, not from the queued instance, and are
			// assigned while the background work may still be running.
			aP0_ExtSeq = this.AV21ExtSeq;
			aP1_ExtNombre = this.AV19ExtNombre;
			aP2_ExtDescripcion = this.AV13ExtDescripcion;
			aP3_ExtEstado = this.AV14ExtEstado;
			aP4_ExtActivaPor = this.AV11ExtActivaPor;
			aP5_ExtMiradaPor = this.AV18ExtMiradaPor;
			aP6_ExtIcono = this.AV15ExtIcono;
			aP7_ExtImagenMin = this.AV17ExtImagenMin;
			aP8_ExtImagen = this.AV16ExtImagen;
			aP9_ExtColor = this.AV12ExtColor;
			aP10_ExtURLMasInfo = this.AV22ExtURLMasInfo;
			aP11_ExtPantallaAcceso = this.AV20ExtPantallaAcceso;
			aP12_ExtParametros = this.AV23ExtParametros;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((inicializadeclaracionproveedores)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// Writes the exception to the event log with a fixed label before rethrowing it,
				// so a background failure leaves a log entry.
				GXUtil.SaveToEventLog("Upgrades for Versão 1.62.0.0 -", e);
				throw e;
			}
		}
	}
}
