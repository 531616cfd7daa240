/*
 * Creates three access profiles for the company whose RUC is passed to execute, named Consulta,
 * Digitación and Mantenimiento, and writes a rights row for each object listed under each profile.
 * For each profile, a code comes from pnuc095 and a profile row is written. Then S121, S131, S141
 * or S151 write one rights row per object name, each first converting the name through pnuc021 in
 * S111. The shared fields AV10EmpRuc, AV13PerCodigo and AV12Objeto carry the company, the current
 * profile code and the current object into those routines, so the order in which they are assigned
 * matters. initialize must run before ExecutePrivate because it creates the provider that all
 * seven statements use, and cleanup commits and closes at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// The A-prefixed fields are the column values handed to each statement, while the AV-prefixed
	/// fields hold the working state shared between ExecutePrivate and the S routines.
	/// </summary>
	public class pnuc085 : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs as its own program: it builds a fresh context, loads the
		/// data stores into it and sets IsMain so that cleanup also closes the connections.
		/// </summary>
		public pnuc085( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context and leaves IsMain
		/// false, so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public pnuc085( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Runs in order: stores the RUC, builds the statement provider in initialize, then writes
		/// all profiles. The RUC is not checked, so an empty or null value goes unchanged into
		/// pnuc095 and into every row.
		/// </summary>
		public void execute( string aP0_EmpRuc )
		{
			this.AV10EmpRuc = aP0_EmpRuc;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the RUC and hands over to SubmitImpl from GXProcedure instead of calling
		/// initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc )
		{
			this.AV10EmpRuc = aP0_EmpRuc;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// The code is cleared and copied into GXt_int1 because pnuc095 returns the profile
			// code through an out parameter. The same three steps repeat before each of the three
			// profiles, so each profile uses whatever value pnuc095 yields at that moment.
			AV13PerCodigo = 0;
			GXt_int1 = AV13PerCodigo;
			new pnuc095(context ).execute(  "TNUC005", AV10EmpRuc, out  GXt_int1) ;
			AV13PerCodigo = GXt_int1;
			A156EmpRuc = AV10EmpRuc;
			A8PerCodigo = AV13PerCodigo;
			A9PerNome = "Consulta";
			A999PerWebSincronizar = true;
			// Statement 0 writes the Consulta profile row. The rights rows written after it reuse
			// AV13PerCodigo, so this value must not change until the next profile starts.
			pr_default.execute(0, new Object[] {A156EmpRuc, A8PerCodigo, A9PerNome, A999PerWebSincronizar});
			pr_default.close(0);
			// Marks TNUC005 as updated in the smart cache so cached reads of it are not reused
			// after this write.
			pr_default.SmartCacheProvider.SetUpdated("TNUC005") ;
			// A status of 1 only records the GXM_noupdate message in Gx_err and Gx_emsg; execution
			// continues. Each later write resets both, so after the run they reflect only the last
			// statement.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Each object name is set in AV12Objeto right before its routine call because S111
			// overwrites AV12Objeto with the converted name. Every call is followed by a
			// returnInSub check that ends the run through cleanup.
			AV12Objeto = "FENMERO";
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "NORVATO";
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "HRPT001";
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA036";
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "RENVIVEL054";
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DETALLES CFE";
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "RENVIVEL026";
			S121 ();
			if (returnInSub) { cleanup(); return; }
			// The second profile, Digitación, gets its own code from pnuc095 and is written
			// through statement 1; most of its objects get full rights through S131.
			AV13PerCodigo = 0;
			GXt_int1 = AV13PerCodigo;
			new pnuc095(context ).execute(  "TNUC005", AV10EmpRuc, out  GXt_int1) ;
			AV13PerCodigo = GXt_int1;
			A156EmpRuc = AV10EmpRuc;
			A8PerCodigo = AV13PerCodigo;
			A9PerNome = "Digitación";
			A999PerWebSincronizar = true;
			pr_default.execute(1, new Object[] {A156EmpRuc, A8PerCodigo, A9PerNome, A999PerWebSincronizar});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("TNUC005") ;
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV12Objeto = "FENMERO";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "CFE RECIBIDOS";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "HRPT001";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA029";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA036";
			// PELNORA036 gets read-only rights in this profile through S121, while the other objects
			// in the Digitación profile get full rights.
			S121 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "RENVIVEL018";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "RECEPTORES DIGITACIÓN";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "ÍTEMS DIGITACIÓN";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "ANULACIÓN";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN E-FACTURA";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN E-TICKET";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN E-REMITO";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN E-RESGUARDO";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN E-BOLETA DE ENTRADA";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN NOTA DE CRÉDITO";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN NOTA DE DÉBITO";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN NOTA DE EXPORTACIÓN";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN DE NOTA DE CUENTA AJENA";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DETALLES CFE";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "EXPORTACIÓN DE SOBRE";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "CONSULTAR DATOS DEL RUT";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "REGISTRO E IMPORTACIÓN DE CAE";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "CONSULTA DE LA CAE";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "Editar CAE";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "AGREGAR LOGOTIPOS";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA018";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "MANDANTES DIGITACIÖN";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "RENVIVEL054";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "RENVIVEL026";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "RENVIVEL058";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "EXPORTACIÓN DE CFE RECIBIDOS";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "EXPORTACIÓN DE REPORTE DIÁRIO";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PROPIETARIO DE LA MERCADERÍA";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PANTALLA DE PERSONALIZACIÓN";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "REGISTRO DE MEDIO DE PAGO";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			// The third profile, Mantenimiento, is written through statement 2. Its objects go
			// through S141, which sets the same four rights as S131 but uses statement 5.
			AV13PerCodigo = 0;
			GXt_int1 = AV13PerCodigo;
			new pnuc095(context ).execute(  "TNUC005", AV10EmpRuc, out  GXt_int1) ;
			AV13PerCodigo = GXt_int1;
			A156EmpRuc = AV10EmpRuc;
			A8PerCodigo = AV13PerCodigo;
			A9PerNome = "Mantenimiento";
			A999PerWebSincronizar = true;
			pr_default.execute(2, new Object[] {A156EmpRuc, A8PerCodigo, A9PerNome, A999PerWebSincronizar});
			pr_default.close(2);
			pr_default.SmartCacheProvider.SetUpdated("TNUC005") ;
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV12Objeto = "FENMERO";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "CFE RECIBIDOS";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "HRPT001";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA029";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA036";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA037";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "RENVIVEL018";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "RECEPTORES DIGITACIÓN";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "ÍTEMS DIGITACIÓN";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DATOS DE LA EMPRESA";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA030";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "CLAVE DE ACCESO";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "LOGOTIPO";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA025";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "RENVIVEL054";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "RENVIVEL026";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "RENVIVEL058";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "HCAE001";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "HCAE002";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "HCAE005";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA016";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA049";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "IMPRESIÓN";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "CERTIFICADOS";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA026";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "ANULACIÓN";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "CERTIFICACIÓN";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "TAREAS AGENDADAS DE LA EMPRESA";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN E-FACTURA";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN E-TICKET";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN E-REMITO";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN E-RESGUARDO";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN E-BOLETA DE ENTRADA";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN NOTA DE CRÉDITO";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN NOTA DE DÉBITO";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN NOTA DE EXPORTACIÓN";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DIGITACIÓN DE NOTA DE CUENTA AJENA";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "DETALLES CFE";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "EXPORTACIÓN DE SOBRE";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "MANDANTES DIGITACIÖN";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PUNTO DE EMISIÓN";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA018";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "CONFIGURACIONES DEL DORRAVIA WEB";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA059";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA066";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "HLIC001";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "RENVIVEL059";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA023";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "VELSADEX";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "EXPORTACIÓN DE CFE RECIBIDOS";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "EXPORTACIÓN DE REPORTE DIÁRIO";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "IMPORTACIÓN DE REPORTE DIARIO";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "IMPORTACIÓN de CFE RECIBIDO";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PROPIETARIO DE LA MERCADERÍA";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "HRPT016";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "HRPT017";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PANTALLA DE PERSONALIZACIÓN";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "INFORMES DE GESTIÓN - CONFIGURACIÓN";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "SIN LÍMITE DE DÍAS PARA GENERAR INFORME";
			S141 ();
			if (returnInSub) { cleanup(); return; }
			// This object goes through S131 (statement 4) instead of S141, with the same rights
			// values.
			AV12Objeto = "REGISTRO DE MEDIO DE PAGO";
			S131 ();
			if (returnInSub) { cleanup(); return; }
			// The remaining calls go through S151, which writes through statement 6 with full
			// rights for the Mantenimiento code still held in AV13PerCodigo.
			AV12Objeto = "PELNORA029";
			S151 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA037";
			S151 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA002";
			S151 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA037";
			S151 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA002";
			S151 ();
			if (returnInSub) { cleanup(); return; }
			AV12Objeto = "PELNORA002";
			S151 ();
			if (returnInSub) { cleanup(); return; }
			// Normal end: commits and closes through cleanup, the same path the early exits take.
			cleanup();
		}

		/// <summary>
		/// Replaces AV12Objeto with the value pnuc021 returns for it, so the name stored as
		/// A14SisObjNome is the converted one, not the literal set in ExecutePrivate.
		/// </summary>
		protected void S111( )
		{
			/* 'PESQUISA DE MODULO' Routine */
			returnInSub = false;
			GXt_char2 = AV12Objeto;
			new pnuc021(context ).execute(  AV12Objeto, out  GXt_char2) ;
			AV12Objeto = GXt_char2;
		}

		/// <summary>
		/// Writes one rights row through statement 3 for the current RUC, object and profile code,
		/// with only PerConsultar set to 1. For example, FENMERO under Consulta gets Alterar 0,
		/// Excluir 0, Consultar 1, Incluir 0.
		/// </summary>
		protected void S121( )
		{
			/* 'PERFIL CONSULTAR' Routine */
			returnInSub = false;
			S111 ();
			if (returnInSub) return;
			A156EmpRuc = AV10EmpRuc;
			A14SisObjNome = AV12Objeto;
			A8PerCodigo = AV13PerCodigo;
			A7PerAlterar = 0;
			A11PerExcluir = 0;
			A10PerConsultar = 1;
			A12PerIncluir = 0;
			// The values are passed as RUC, object, profile code, Alterar, Incluir, Excluir,
			// Consultar, not in the order they are assigned above; all four rights routines use
			// this same order.
			pr_default.execute(3, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
			pr_default.close(3);
			// Marks TNUC006 as updated in the smart cache after each rights write.
			pr_default.SmartCacheProvider.SetUpdated("TNUC006") ;
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Same steps as S121, but with all four rights set to 1 and statement 4.
		/// </summary>
		protected void S131( )
		{
			/* 'PERFIL TOTAL' Routine */
			returnInSub = false;
			S111 ();
			if (returnInSub) return;
			A156EmpRuc = AV10EmpRuc;
			A14SisObjNome = AV12Objeto;
			A8PerCodigo = AV13PerCodigo;
			A7PerAlterar = 1;
			A11PerExcluir = 1;
			A10PerConsultar = 1;
			A12PerIncluir = 1;
			pr_default.execute(4, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
			pr_default.close(4);
			pr_default.SmartCacheProvider.SetUpdated("TNUC006") ;
			if ( (pr_default.getStatus(4) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Same full rights as S131, written through statement 5.
		/// </summary>
		protected void S141( )
		{
			/* 'PERFIL WEB' Routine */
			returnInSub = false;
			S111 ();
			if (returnInSub) return;
			A156EmpRuc = AV10EmpRuc;
			A14SisObjNome = AV12Objeto;
			A8PerCodigo = AV13PerCodigo;
			A7PerAlterar = 1;
			A11PerExcluir = 1;
			A10PerConsultar = 1;
			A12PerIncluir = 1;
			pr_default.execute(5, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
			pr_default.close(5);
			pr_default.SmartCacheProvider.SetUpdated("TNUC006") ;
			if ( (pr_default.getStatus(5) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Same full rights again, written through statement 6.
		/// </summary>
		protected void S151( )
		{
			/* 'PERFIL MOVIL' Routine */
			returnInSub = false;
			S111 ();
			if (returnInSub) return;
			A156EmpRuc = AV10EmpRuc;
			A14SisObjNome = AV12Objeto;
			A8PerCodigo = AV13PerCodigo;
			A7PerAlterar = 1;
			A11PerExcluir = 1;
			A10PerConsultar = 1;
			A12PerIncluir = 1;
			pr_default.execute(6, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
			pr_default.close(6);
			pr_default.SmartCacheProvider.SetUpdated("TNUC006") ;
			if ( (pr_default.getStatus(6) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Commits the data stores of pr_default and closes its cursors. It closes connections only
		/// when this procedure owns the context (IsMain), then calls ExitApp. Every path out of
		/// ExecutePrivate ends here.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc085",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Resets the string buffers and creates pr_default over pnuc085__default with seven empty
		/// entries, matching statement numbers 0 to 6 used above. ExecutePrivate cannot run before
		/// this.
		/// </summary>
		public override void initialize( )
		{
			A156EmpRuc = "";
			A9PerNome = "";
			Gx_emsg = "";
			AV12Objeto = "";
			GXt_char2 = "";
			A14SisObjNome = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc085__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Rights flags, stored as 0 or 1 by the S routines.
		/// </summary>
		private short A7PerAlterar ;
		private short A11PerExcluir ;
		private short A10PerConsultar ;
		private short A12PerIncluir ;
		private int GX_INS118 ;
		private int GX_INS119 ;
		/// <summary>
		/// Profile code returned by pnuc095 for the profile currently being filled; read by every
		/// rights routine.
		/// </summary>
		private long AV13PerCodigo ;
		private long A8PerCodigo ;
		private long GXt_int1 ;
		private string AV10EmpRuc ;
		private string A156EmpRuc ;
		private string Gx_emsg ;
		private string GXt_char2 ;
		private bool A999PerWebSincronizar ;
		/// <summary>
		/// Reset to false at the start of each S routine and checked after each call.
		/// </summary>
		private bool returnInSub ;
		private string A9PerNome ;
		/// <summary>
		/// Object name for the next rights row; set by ExecutePrivate, then replaced in S111.
		/// </summary>
		private string AV12Objeto ;
		private string A14SisObjNome ;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
