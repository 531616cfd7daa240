/*
 * Creates three permission profiles for the company key passed to execute, then grants each
 * profile a list of objects. For each profile it asks pnuc095 for a code using "TNUC005" and the
 * key, and inserts a profile row named "Consulta", "Digitación" or "Mantenimiento" through cursor
 * 0, 1 or 2. It then calls S121, S131, S141 or S151 once per object name. Those subroutines pass
 * the name through pnuc021 via S111 and insert a grant row built from the shared fields
 * AV10EmpRuc, AV13PerCodigo and AV12Objeto, so the name and the profile code must be set before
 * each call. A failed insert sets context.Gx_err but does not stop the run, and cleanup commits
 * everything at the end.
 */
using System;
using GeneXus.Programs;
using GeneXus.Data.NTier;
namespace GeneXus.Programs{
	/// <summary>
	/// Working values are instance fields rather than locals, so ExecutePrivate and the subroutines
	/// communicate by setting fields before each call.
	/// </summary>
	public class pnuc085 : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores. It also
		/// sets IsMain, so cleanup will close the connections this instance opened.
		/// </summary>
		public pnuc085( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another program calls this one. It shares that caller's context, and because
		/// IsMain is false, cleanup leaves the caller's connections open.
		/// </summary>
		public pnuc085( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous run: it stores the key, then calls initialize before ExecutePrivate, because
		/// initialize creates pr_default, which every insert uses.
		/// </summary>
		public void execute( string aP0_EmpRuc )
		{
			this.AV10EmpRuc = aP0_EmpRuc;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the key and hands off to the base SubmitImpl; initialize is not called on this
		/// path.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc )
		{
			this.AV10EmpRuc = aP0_EmpRuc;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// AV13PerCodigo is cleared and copied into GXt_int1, which pnuc095 fills as its out
			// argument. The result becomes the profile code for this profile row and for every
			// grant until the next profile block replaces it.
			AV13PerCodigo = 0;
			GXt_int1 = AV13PerCodigo;
			new pnuc095(context ).execute(  "TNUC005",  AV10EmpRuc, out  GXt_int1) ;
			AV13PerCodigo = GXt_int1;
			A156EmpRuc = AV10EmpRuc;
			A8PerCodigo = AV13PerCodigo;
			A9PerNome = "Consulta";
			A999PerWebSincronizar = true;
			// Cursor 0 receives the key, the profile code, the name and a sync flag of true, in
			// that order. A status of 1 sets Gx_err and the GXM_noupdate message, but execution
			// continues to the grants either way.
			pr_default.execute(0, new Object[] {A156EmpRuc, A8PerCodigo, A9PerNome, A999PerWebSincronizar});
			pr_default.close(0);
			// TNUC005 is marked as changed in the smart cache before the status is checked, so
			// this happens even when the insert reports a failure.
			pr_default.SmartCacheProvider.SetUpdated("TNUC005");
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Read-only grants for the "Consulta" profile: each object name is set, then S121
			// inserts it with only the consult flag at 1. Every call is followed by a returnInSub
			// check that, if set, runs cleanup, so the work done so far is still committed.
			AV12Objeto = "FENMERO";
			S121( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "NORVATO";
			S121( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "HRPT001";
			S121( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA036";
			S121( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "RENVIVEL054";
			S121( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DETALLES CFE";
			S121( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "RENVIVEL026";
			S121( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Second profile, "Digitación": the same steps as the first, with a new code from
			// pnuc095 and insert cursor 1. Its grants mostly use S131, which sets all four flags
			// to 1.
			AV13PerCodigo = 0;
			GXt_int1 = AV13PerCodigo;
			new pnuc095(context ).execute(  "TNUC005",  AV10EmpRuc, out  GXt_int1) ;
			AV13PerCodigo = GXt_int1;
			A156EmpRuc = AV10EmpRuc;
			A8PerCodigo = AV13PerCodigo;
			A9PerNome = "Digitación";
			A999PerWebSincronizar = true;
			pr_default.execute(1, new Object[] {A156EmpRuc, A8PerCodigo, A9PerNome, A999PerWebSincronizar});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("TNUC005");
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// FENMERO is sent again here, now with the Digitación code in AV13PerCodigo, so the
			// same object is granted once per profile.
			AV12Objeto = "FENMERO";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "CFE RECIBIDOS";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "HRPT001";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA029";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Under this profile, PELNORA036 goes through S121, so it is inserted through cursor 3
			// with the read-only flags, while its neighbours get all four flags through cursor 4.
			AV12Objeto = "PELNORA036";
			S121( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "RENVIVEL018";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "RECEPTORES DIGITACIÓN";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "ÍTEMS DIGITACIÓN";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "ANULACIÓN";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN E-FACTURA";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN E-TICKET";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN E-REMITO";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN E-RESGUARDO";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN E-BOLETA DE ENTRADA";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN NOTA DE CRÉDITO";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN NOTA DE DÉBITO";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN NOTA DE EXPORTACIÓN";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN DE NOTA DE CUENTA AJENA";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DETALLES CFE";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "EXPORTACIÓN DE SOBRE";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "CONSULTAR DATOS DEL RUT";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "REGISTRO E IMPORTACIÓN DE CAE";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "CONSULTA DE LA CAE";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "Editar CAE";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "AGREGAR LOGOTIPOS";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA018";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "MANDANTES DIGITACIÖN";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "RENVIVEL054";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "RENVIVEL026";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "RENVIVEL058";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "EXPORTACIÓN DE CFE RECIBIDOS";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "EXPORTACIÓN DE REPORTE DIÁRIO";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PROPIETARIO DE LA MERCADERÍA";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PANTALLA DE PERSONALIZACIÓN";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "REGISTRO DE MEDIO DE PAGO";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Third profile, "Mantenimiento", inserted through cursor 2. From here its grants use
			// S141, and therefore cursor 5, while AV13PerCodigo holds this profile's code.
			AV13PerCodigo = 0;
			GXt_int1 = AV13PerCodigo;
			new pnuc095(context ).execute(  "TNUC005",  AV10EmpRuc, out  GXt_int1) ;
			AV13PerCodigo = GXt_int1;
			A156EmpRuc = AV10EmpRuc;
			A8PerCodigo = AV13PerCodigo;
			A9PerNome = "Mantenimiento";
			A999PerWebSincronizar = true;
			pr_default.execute(2, new Object[] {A156EmpRuc, A8PerCodigo, A9PerNome, A999PerWebSincronizar});
			pr_default.close(2);
			pr_default.SmartCacheProvider.SetUpdated("TNUC005");
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			AV12Objeto = "FENMERO";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "CFE RECIBIDOS";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "HRPT001";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA029";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA036";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA037";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "RENVIVEL018";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "RECEPTORES DIGITACIÓN";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "ÍTEMS DIGITACIÓN";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DATOS DE LA EMPRESA";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA030";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "CLAVE DE ACCESO";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "LOGOTIPO";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA025";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "RENVIVEL054";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "RENVIVEL026";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "RENVIVEL058";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "HCAE001";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "HCAE002";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "HCAE005";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA016";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA049";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "IMPRESIÓN";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "CERTIFICADOS";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA026";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "ANULACIÓN";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "CERTIFICACIÓN";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "TAREAS AGENDADAS DE LA EMPRESA";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN E-FACTURA";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN E-TICKET";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN E-REMITO";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN E-RESGUARDO";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN E-BOLETA DE ENTRADA";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN NOTA DE CRÉDITO";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN NOTA DE DÉBITO";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN NOTA DE EXPORTACIÓN";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DIGITACIÓN DE NOTA DE CUENTA AJENA";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "DETALLES CFE";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "EXPORTACIÓN DE SOBRE";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "MANDANTES DIGITACIÖN";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PUNTO DE EMISIÓN";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA018";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "CONFIGURACIONES DEL DORRAVIA WEB";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA059";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA066";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "HLIC001";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "RENVIVEL059";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA023";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "VELSADEX";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "EXPORTACIÓN DE CFE RECIBIDOS";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "EXPORTACIÓN DE REPORTE DIÁRIO";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "IMPORTACIÓN DE REPORTE DIARIO";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "IMPORTACIÓN de CFE RECIBIDO";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PROPIETARIO DE LA MERCADERÍA";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "HRPT016";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "HRPT017";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PANTALLA DE PERSONALIZACIÓN";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "INFORMES DE GESTIÓN - CONFIGURACIÓN";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "SIN LÍMITE DE DÍAS PARA GENERAR INFORME";
			S141( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// This name goes through S131, so its insert uses cursor 4 instead of cursor 5. It
			// still carries the maintenance profile code and all four flags at 1.
			AV12Objeto = "REGISTRO DE MEDIO DE PAGO";
			S131( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// These grants go through cursor 6 for the same maintenance profile. PELNORA029 and
			// PELNORA037 were already granted above, and PELNORA002 repeats below. What a repeated
			// insert does depends on cursor 6, but a status of 1 is only recorded.
			AV12Objeto = "PELNORA029";
			S151( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA037";
			S151( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA002";
			S151( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA037";
			S151( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA002";
			S151( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			AV12Objeto = "PELNORA002";
			S151( ) ;
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Normal end: cleanup commits the profile and grant inserts and releases the cursors.
			cleanup();
		}

		/// <summary>
		/// Passes the current object name to pnuc021 and replaces AV12Objeto with the returned out
		/// value. The grant therefore stores that returned name, not the one ExecutePrivate
		/// assigned. The caller sets AV12Objeto again before the next call, so the rewrite never
		/// carries over.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			GXt_char2 = AV12Objeto;
			new pnuc021(context ).execute(  AV12Objeto, out  GXt_char2) ;
			AV12Objeto = GXt_char2;
		}

		/// <summary>
		/// Read-only grant: it converts the name via S111, then inserts through cursor 3 with the
		/// consult flag at 1 and the alter, delete and include flags at 0. The parameter array
		/// order is key, object, profile, alter, include, delete, consult, which differs from the
		/// assignment order above.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			S111( ) ;
			if (returnInSub) return;
			A156EmpRuc = AV10EmpRuc;
			A14SisObjNome = AV12Objeto;
			A8PerCodigo = AV13PerCodigo;
			A7PerAlterar = 0;
			A11PerExcluir = 0;
			A10PerConsultar = 1;
			A12PerIncluir = 0;
			pr_default.execute(3, new Object[] {A156EmpRuc, A14SisObjNome, A8PerCodigo, A7PerAlterar, A12PerIncluir, A11PerExcluir, A10PerConsultar});
			pr_default.close(3);
			// Marks TNUC006 as changed in the smart cache after each grant insert, whatever the
			// status.
			pr_default.SmartCacheProvider.SetUpdated("TNUC006");
			// Only the latest statement decides Gx_err. A failed grant followed by a successful
			// one leaves Gx_err at 0 and Gx_emsg empty.
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Full-rights grant through cursor 4: the same steps as S121, but all four flags are 1.
		/// ExecutePrivate uses it for the Digitación profile and for one maintenance entry.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			S111( ) ;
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
			pr_default.SmartCacheProvider.SetUpdated("TNUC006");
			if ( (pr_default.getStatus(4) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// The same values as S131, but sent through cursor 5. It serves the maintenance profile's
		/// grants.
		/// </summary>
		protected void S141( )
		{
			returnInSub = false;
			S111( ) ;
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
			pr_default.SmartCacheProvider.SetUpdated("TNUC006");
			if ( (pr_default.getStatus(5) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// The same values again, sent through cursor 6. Only the last six calls in ExecutePrivate
		/// use it.
		/// </summary>
		protected void S151( )
		{
			returnInSub = false;
			S111( ) ;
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
			pr_default.SmartCacheProvider.SetUpdated("TNUC006");
			if ( (pr_default.getStatus(6) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Commits the data stores for pr_default first, then closes the cursors. Connections are
		/// closed only when IsMain is true, that is, when the parameterless constructor created the
		/// context. Every exit from ExecutePrivate reaches this method.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pnuc085",pr_default);
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Sets the string fields to empty and builds pr_default over pnuc085__default with seven
		/// empty parameter arrays. That is one per cursor index from 0 to 6, the indices
		/// ExecutePrivate and the grant subroutines use.
		/// </summary>
		public override void initialize( )
		{
			A156EmpRuc = "";
			A9PerNome = "";
			Gx_emsg = "";
			AV12Objeto = "";
			GXt_char2 = "";
			A14SisObjNome = "";
			pr_default = new DataStoreProvider(context, new pnuc085__default(),
				new Object[][] {new Object[]{},new Object[]{},new Object[]{},new Object[]{},new Object[]{},new Object[]{},new Object[]{}}
			);
		}

		/// <summary>
		/// Flags sent with each grant, each set to 0 or 1 in S121 to S151; only S121 sets any of
		/// them to 0.
		/// </summary>
		private short A7PerAlterar ;
		private short A11PerExcluir ;
		private short A10PerConsultar ;
		private short A12PerIncluir ;
		private int GX_INS118 ;
		private int GX_INS119 ;
		/// <summary>
		/// Profile code returned by pnuc095 for the current block; every grant subroutine reads it
		/// through A8PerCodigo.
		/// </summary>
		private long AV13PerCodigo ;
		private long A8PerCodigo ;
		/// <summary>
		/// Out-parameter temporaries: GXt_int1 receives the pnuc095 result, and GXt_char2 receives
		/// the pnuc021 result.
		/// </summary>
		private long GXt_int1 ;
		private string AV10EmpRuc ;
		private string A156EmpRuc ;
		private string Gx_emsg ;
		private string GXt_char2 ;
		private bool A999PerWebSincronizar ;
		/// <summary>
		/// Cleared at the start of each subroutine and tested after every subroutine call in
		/// ExecutePrivate to decide whether to run cleanup and return early.
		/// </summary>
		private bool returnInSub ;
		private string A9PerNome ;
		/// <summary>
		/// Object name for the next grant: ExecutePrivate sets it, S111 rewrites it, and the grant
		/// subroutines copy it into A14SisObjNome.
		/// </summary>
		private string AV12Objeto ;
		private string A14SisObjNome ;
		private GeneXus.Data.IGxDataStore dsDashboards ;
		private GeneXus.Data.IGxDataStore dsLogs ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for cursors 0 to 6; it stays null until initialize runs.
		/// </summary>
		private IDataStoreProvider pr_default ;
	}

}
