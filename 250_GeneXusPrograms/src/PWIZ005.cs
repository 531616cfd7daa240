/*
 * Writes a fixed catalogue of web service endpoint rows, one row per numeric code, and then
 * adjusts one counter row, all on the "Default" data store. Two site strings are first fetched
 * from pnuc576 and used as the server for several entries. executePrivate fills the AV* working
 * fields for one entry at a time and calls S111, which inserts the row or updates the existing row
 * with that code. Entries 12 and 13 depend on the DorraVia server, web server and web type
 * arguments, and the whole batch is committed before cleanup runs. The caller receives an error
 * code and a description that stay 0 and empty on success.
 */
using GeneXus.Reorg;
using System;
namespace GeneXus.Programs
{
	using System.Security;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	/// <summary>
	/// The working fields are shared by every step of one run. Each instance should therefore
	/// execute once and should not be reused across threads.
	/// </summary>
	public class pwiz005 : GXProcedure
	{
		/// <summary>
		/// Used when this procedure runs as the main program. It builds its own context and loads
		/// the data stores. Setting IsMain to true makes cleanup close the connections afterwards.
		/// </summary>
		public pwiz005( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Runs inside a caller's context and shares its data stores. IsMain is false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public pwiz005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The order of calls is fixed: the arguments are copied into fields, initialize then
		/// creates the cursor provider, and executePrivate uses it. The outputs are read back from
		/// the fields afterwards, so the caller gets the error state left by executePrivate,
		/// including the 101 path.
		/// </summary>
		public void execute( string aP0_ServidorFirma ,
							 string aP1_ServidorDorraVia ,
							 string aP2_ServidorWeb ,
							 short aP3_ParWebTipo ,
							 short aP4_ProtocoloWS ,
							 out short aP5_ErrorCode ,
							 out string aP6_ErrorDsc )
		{
			this.AV8ServidorFirma = aP0_ServidorFirma;
			this.AV10ServidorDorraVia = aP1_ServidorDorraVia;
			this.AV9ServidorWeb = aP2_ServidorWeb;
			this.AV19ParWebTipo = aP3_ParWebTipo;
			this.AV21ProtocoloWS = aP4_ProtocoloWS;
			this.AV23ErrorCode = 0 ;
			this.AV24ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP5_ErrorCode=this.AV23ErrorCode;
			aP6_ErrorDsc=this.AV24ErrorDsc;
		}

		/// <summary>
		/// Same as execute, except that the error description is returned as the result and not
		/// through an out argument.
		/// </summary>
		public string executeUdp( string aP0_ServidorFirma ,
								  string aP1_ServidorDorraVia ,
								  string aP2_ServidorWeb ,
								  short aP3_ParWebTipo ,
								  short aP4_ProtocoloWS ,
								  out short aP5_ErrorCode )
		{
			execute(aP0_ServidorFirma, aP1_ServidorDorraVia, aP2_ServidorWeb, aP3_ParWebTipo, aP4_ProtocoloWS, out aP5_ErrorCode, out aP6_ErrorDsc);
			return AV24ErrorDsc ;
		}

		/// <summary>
		/// Prepares a separate instance with its own context and the submitted configuration, and
		/// initializes it before it is queued. That instance has IsMain set to true, so it closes
		/// its own connections when it finishes.
		/// </summary>
		public void executeSubmit( string aP0_ServidorFirma ,
								   string aP1_ServidorDorraVia ,
								   string aP2_ServidorWeb ,
								   short aP3_ParWebTipo ,
								   short aP4_ProtocoloWS ,
								   out short aP5_ErrorCode ,
								   out string aP6_ErrorDsc )
		{
			pwiz005 objpwiz005;
			objpwiz005 = new pwiz005();
			objpwiz005.AV8ServidorFirma = aP0_ServidorFirma;
			objpwiz005.AV10ServidorDorraVia = aP1_ServidorDorraVia;
			objpwiz005.AV9ServidorWeb = aP2_ServidorWeb;
			objpwiz005.AV19ParWebTipo = aP3_ParWebTipo;
			objpwiz005.AV21ProtocoloWS = aP4_ProtocoloWS;
			objpwiz005.AV23ErrorCode = 0 ;
			objpwiz005.AV24ErrorDsc = "" ;
			objpwiz005.context.SetSubmitInitialConfig(context);
			objpwiz005.initialize();
			// The work runs on a thread-pool thread, with the current culture carried over by
			// PropagateCulture. This method returns without waiting for it.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwiz005);
			aP5_ErrorCode=this.AV23ErrorCode;
			aP6_ErrorDsc=this.AV24ErrorDsc;
		}

		/// <summary>
		/// Thread-pool entry point for executeSubmit. Any exception is written to the event log and
		/// then thrown again.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwiz005)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The two site strings are looked up before the try block begins. An exception from
			// pnuc576 therefore does not produce error code 101 and reaches the caller directly.
			GXt_char1 = AV26SiteeFacturaDGI;
			new GeneXus.Programs.pnuc576(context).execute( 4, out  GXt_char1) ;
			AV26SiteeFacturaDGI = GXt_char1;
			GXt_char1 = AV27SiteNubeDorraVia;
			new GeneXus.Programs.pnuc576(context).execute( 5, out  GXt_char1) ;
			AV27SiteNubeDorraVia = GXt_char1;
			try
			{
				AV23ErrorCode = 0;
				AV24ErrorDsc = "";
				// The same port is shared by entries 9, 12 and 13. For example, ProtocoloWS 1
				// gives port 443 with protocol 1, while any other value such as 0 gives port 80
				// with protocol 0.
				if ( AV21ProtocoloWS == 1 )
				{
					AV22WsvPortnorteRia = 443;
				}
				else
				{
					AV22WsvPortnorteRia = 80;
				}
				// Entries 1 to 11 and 14 to 28, and the counter update, run only when the
				// signature server is non-blank after the right-hand blanks are trimmed. Entries
				// 12 and 13 below run either way.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV8ServidorFirma))) )
				{
					/* PRUEBA */
					AV11WsvCodigo = 6;
					// Each block sets the shared AV* fields and then calls S111. Any field that a
					// block does not set keeps the value from the block before it, so the order of
					// the blocks matters.
					AV12WsvDescricao = "DGI Recepción";
					AV14WsvAmbiente = 1;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = AV26SiteeFacturaDGI;
					AV13WsvURLBase = "ePrueba/ws_eprueba";
					AV17WsvPorta = 6443;
					AV18WsvTipo = 1;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* CERTIFICACION */
					AV11WsvCodigo = 1;
					// This block sets no protocol, server, port or type. Entry 1 therefore
					// inherits them from entry 6: protocol 1, the DGI site string, port 6443 and
					// type 1. Moving or removing the entry 6 block would change what entry 1
					// records.
					AV12WsvDescricao = "DGI Recepción";
					AV14WsvAmbiente = 2;
					AV13WsvURLBase = "efactura/ws_certificacion";
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* PRODUCCION */
					AV11WsvCodigo = 2;
					AV12WsvDescricao = "DGI Recepción";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = AV26SiteeFacturaDGI;
					AV13WsvURLBase = "efactura/ws_efactura";
					AV17WsvPorta = 443;
					AV18WsvTipo = 1;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* PRUEBA */
					AV11WsvCodigo = 7;
					AV12WsvDescricao = "DGI Consultas";
					AV14WsvAmbiente = 1;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = AV26SiteeFacturaDGI;
					AV13WsvURLBase = "ePrueba/ws_consultasPrueba";
					AV17WsvPorta = 6460;
					AV18WsvTipo = 1;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* CERTIFICACION */
					AV11WsvCodigo = 8;
					// Entry 8 sets no URL base or port, so it inherits them from entry 7. It
					// records "ePrueba/ws_consultasPrueba" on port 6460 with protocol 1, type 1
					// and the DGI site string.
					AV12WsvDescricao = "DGI Consultas";
					AV14WsvAmbiente = 2;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* PRODUCCION */
					AV11WsvCodigo = 14;
					AV12WsvDescricao = "DGI Consultas";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = AV26SiteeFacturaDGI;
					AV13WsvURLBase = "efactura/ws_consultas";
					AV17WsvPorta = 6440;
					AV18WsvTipo = 1;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Claves */
					AV11WsvCodigo = 3;
					// Entries 3, 4 and 5 record the same server, URL base, port 8080, protocol 0
					// and type 3. Only their code and description differ.
					AV12WsvDescricao = "Deloitte Claves";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 0;
					AV16WsvServidor = AV8ServidorFirma;
					AV13WsvURLBase = "/FirmaCFE/services";
					AV17WsvPorta = 8080;
					AV18WsvTipo = 3;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Dispositivos */
					AV11WsvCodigo = 4;
					AV12WsvDescricao = "Deloitte Dispositivos";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 0;
					AV16WsvServidor = AV8ServidorFirma;
					AV13WsvURLBase = "/FirmaCFE/services";
					AV17WsvPorta = 8080;
					AV18WsvTipo = 3;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Firma */
					AV11WsvCodigo = 5;
					AV12WsvDescricao = "Deloitte Firma";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 0;
					AV16WsvServidor = AV8ServidorFirma;
					AV13WsvURLBase = "/FirmaCFE/services";
					AV17WsvPorta = 8080;
					AV18WsvTipo = 3;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Servidor local DorraVia Firma */
					AV11WsvCodigo = 9;
					AV12WsvDescricao = "DorraVia Firma";
					AV14WsvAmbiente = 3;
					// Entry 9 takes its protocol from the ProtocoloWS argument and its port from
					// the value derived above. Its server is the signature server.
					AV15WsvProtocolo = AV21ProtocoloWS;
					AV16WsvServidor = AV8ServidorFirma;
					AV13WsvURLBase = "DorraViaFirma/";
					AV17WsvPorta = AV22WsvPortnorteRia;
					AV18WsvTipo = 2;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Servidor web Solicita Licencia */
					AV11WsvCodigo = 10;
					AV12WsvDescricao = "BMS - Solicita licencia";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 0;
					AV16WsvServidor = "extranet.vendor.example";
					AV13WsvURLBase = "/sgn/aprd006.aspx";
					AV17WsvPorta = 0;
					AV18WsvTipo = 5;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Servidor web Consulta Licencia */
					AV11WsvCodigo = 11;
					AV12WsvDescricao = "BMS - Consulta licencia";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 0;
					AV16WsvServidor = "extranet.vendor.example";
					AV13WsvURLBase = "/sgn/aprd020.aspx";
					AV17WsvPorta = 0;
					AV18WsvTipo = 5;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* PRUEBA */
					AV11WsvCodigo = 15;
					AV12WsvDescricao = "DGI Consulta del RUT";
					AV14WsvAmbiente = 1;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = AV26SiteeFacturaDGI;
					AV13WsvURLBase = "ePrueba/ws_personaGetActEmpresarialPrueba";
					AV17WsvPorta = 6470;
					AV18WsvTipo = 1;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* CERTIFICACION */
					AV11WsvCodigo = 16;
					// Entry 16 repeats the URL base, port 6470, protocol 1 and type 1 of entry 15.
					// Only its environment value (2 instead of 1) and its code differ.
					AV12WsvDescricao = "DGI Consulta del RUT";
					AV14WsvAmbiente = 2;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = AV26SiteeFacturaDGI;
					AV13WsvURLBase = "ePrueba/ws_personaGetActEmpresarialPrueba";
					AV17WsvPorta = 6470;
					AV18WsvTipo = 1;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* PRODUCCION */
					AV11WsvCodigo = 17;
					AV12WsvDescricao = "DGI Consulta del RUT";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = AV26SiteeFacturaDGI;
					AV13WsvURLBase = "efactura/ws_personaGetActEmpresarial";
					AV17WsvPorta = 6475;
					AV18WsvTipo = 1;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Busca datos generales - DorraVia */
					AV11WsvCodigo = 18;
					AV12WsvDescricao = "Busca datos generales";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					// Entries 18, 19, 21, 22, 23 and 28 all use the second site string returned by
					// pnuc576 as their server, with port 443 and type 6.
					AV16WsvServidor = AV27SiteNubeDorraVia;
					AV13WsvURLBase = "DorraVia/aws_comunicacionproveedor.aspx";
					AV17WsvPorta = 443;
					AV18WsvTipo = 6;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Sincronizacion de informaciones - DorraVia */
					AV11WsvCodigo = 19;
					AV12WsvDescricao = "Sincroniza informaciones";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = AV27SiteNubeDorraVia;
					AV13WsvURLBase = "DorraVia/aws_sincronizaciorenvidex.aspx";
					AV17WsvPorta = 443;
					AV18WsvTipo = 6;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Busca IP Externo */
					AV11WsvCodigo = 20;
					AV12WsvDescricao = "Busca IP Externo";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = "myexternalip.com";
					AV13WsvURLBase = "json";
					AV17WsvPorta = 443;
					AV18WsvTipo = 7;
					AV28WsvWebProtocol = 1;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Consulta socio - DorraVia */
					AV11WsvCodigo = 21;
					AV12WsvDescricao = "Consulta socio";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = AV27SiteNubeDorraVia;
					AV13WsvURLBase = "DorraVia/aws_consultasocio.aspx";
					AV17WsvPorta = 443;
					AV18WsvTipo = 6;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* SolicitaLicencia - DorraVia */
					AV11WsvCodigo = 22;
					AV12WsvDescricao = "Solicitación de Licencia";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = AV27SiteNubeDorraVia;
					AV13WsvURLBase = "DorraVia/aws_solicitacionlicencia.aspx";
					AV17WsvPorta = 443;
					AV18WsvTipo = 6;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Migracion Empresa - DorraVia */
					AV11WsvCodigo = 23;
					AV12WsvDescricao = "Migración de empresa";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = AV27SiteNubeDorraVia;
					AV13WsvURLBase = "DorraVia/aws_migracionempresa.aspx";
					AV17WsvPorta = 443;
					AV18WsvTipo = 6;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* CFE Contador - DGI */
					AV11WsvCodigo = 24;
					AV12WsvDescricao = "Contador de CFE";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = "www.efactura.dgi.gub.uy";
					AV13WsvURLBase = "eFactura/servlet/efaccontador";
					AV17WsvPorta = 443;
					AV18WsvTipo = 1;
					AV28WsvWebProtocol = 1;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Google reCaptcha */
					AV11WsvCodigo = 25;
					AV12WsvDescricao = "Google reCaptcha";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = "www.google.com";
					AV13WsvURLBase = "recaptcha/api/siteverify";
					AV17WsvPorta = 443;
					AV18WsvTipo = 7;
					AV28WsvWebProtocol = 1;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* BCU Cotizaciones */
					AV11WsvCodigo = 26;
					AV12WsvDescricao = "BCU Cotización";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = "cotizaciones.bcu.gub.uy";
					AV13WsvURLBase = "wscotizaciones/servlet/awsbcucotizaciones";
					AV17WsvPorta = 443;
					AV18WsvTipo = 8;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* BCU Ultimo Cierre */
					AV11WsvCodigo = 27;
					AV12WsvDescricao = "BCU Ultimo Cierre";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = "cotizaciones.bcu.gub.uy";
					AV13WsvURLBase = "wscotizaciones/servlet/awsultimocierre";
					AV17WsvPorta = 443;
					AV18WsvTipo = 8;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					/* Valida clave de whitelabel */
					AV11WsvCodigo = 28;
					AV12WsvDescricao = "Valida clave White Label";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = AV27SiteNubeDorraVia;
					AV13WsvURLBase = "DorraVia/aws_validaclavewl.aspx";
					AV17WsvPorta = 443;
					AV18WsvTipo = 6;
					AV28WsvWebProtocol = 2;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
					// The counter row is keyed by the table name "TNUC011" and code 100 and is run
					// through cursor 0. The smart cache entry for TNUC015 is marked as updated so
					// that cached reads of it are refreshed.
					A251UnsTabela = "TNUC011";
					A252UnsCodigo = 100;
					/* Optimized UPDATE. */
					/* Using cursor P00XK2 */
					pr_default.execute(0, new Object[] {A251UnsTabela, A252UnsCodigo});
					pr_default.close(0);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC015");
					/* End optimized UPDATE. */
					if ( pr_default.getStatus(0) == 1 )
					{
						context.Gx_err = 1;
						// Status 1 from cursor 0 takes the fallback path. That path records a
						// no-update error in the context and reads rows through cursor 1.
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						/* Using cursor P00XK3 */
						pr_default.execute(1);
						while ( (pr_default.getStatus(1) != 101) )
						{
							A251UnsTabela = P00XK3_A251UnsTabela[0];
							A252UnsCodigo = P00XK3_A252UnsCodigo[0];
							// Only the first row read is handled. Its code is raised to at least
							// 100 and written back through cursor 2, keyed by the table name. For
							// example, a stored 42 becomes 100, while 250 stays 250.
							if ( A252UnsCodigo < 100 )
							{
								A252UnsCodigo = 100;
							}
							/* Optimized UPDATE. */
							/* Using cursor P00XK4 */
							pr_default.execute(2, new Object[] {A252UnsCodigo, A251UnsTabela});
							pr_default.close(2);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC015");
							/* End optimized UPDATE. */
							/* Exiting from a FOR EACH loop. */
							if (true) break;
						}
						pr_default.close(1);
					}
					else
					{
						// On the normal path any earlier error state in the context is cleared.
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				// Code 12 is recorded only for a non-blank DorraVia server. Blanks are trimmed
				// first, so whitespace-only counts as missing.
				if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10ServidorDorraVia))) )
				{
					AV11WsvCodigo = 12;
					AV12WsvDescricao = "DorraVia";
					AV14WsvAmbiente = 3;
					// Entry 12 uses the DorraVia server with the protocol argument and the derived
					// port. Its web protocol is 1, where most entries above use 2.
					AV15WsvProtocolo = AV21ProtocoloWS;
					AV16WsvServidor = AV10ServidorDorraVia;
					AV13WsvURLBase = "DorraVia/";
					AV17WsvPorta = AV22WsvPortnorteRia;
					AV18WsvTipo = 2;
					AV28WsvWebProtocol = 1;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				// Web type 3 hands the work to pnuc113 instead of recording code 13. Any other
				// value records code 13 on the web server, or on the DorraVia server when no web
				// server is given.
				if ( AV19ParWebTipo == 3 )
				{
					new GeneXus.Programs.pnuc113(context).execute();
				}
				else
				{
					AV11WsvCodigo = 13;
					AV12WsvDescricao = "DorraVia Web";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = AV21ProtocoloWS;
					// A web server that is blank after trimming falls back to the DorraVia server.
					// For example, ServidorWeb "  " with ServidorDorraVia "srv1" records "srv1".
					AV16WsvServidor = (String.IsNullOrEmpty(StringUtil.RTrim( AV9ServidorWeb)) ? AV10ServidorDorraVia : AV9ServidorWeb);
					AV13WsvURLBase = "DorraViaWeb/";
					AV17WsvPorta = AV22WsvPortnorteRia;
					AV18WsvTipo = 2;
					AV28WsvWebProtocol = 1;
					/* Execute user subroutine: 'GRABA WEBSERVICE' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						if (true) return;
					}
				}
				// Every row written above is committed here, on the success path only.
				context.CommitDataStores("pwiz005",pr_default);
			}
			catch (Exception e )
			{
				// The catch block covers only the work inside the try. A failure there sets code
				// 101 and takes its base text from pcfe025. Processing then continues to cleanup
				// rather than rethrowing.
				AV23ErrorCode = 101;
				GXt_char1 = AV24ErrorDsc;
				new GeneXus.Programs.pcfe025(context).execute( AV23ErrorCode, 0, out  GXt_char1) ;
				AV24ErrorDsc = GXt_char1;
				AV25AuxErrorDsc = e.ToString();
				// The description is built in the form "[PWIZ005] 101 - <pcfe025 text> [
				// <exception text> ]". Here Str with length 3 renders 101 as "101", and every part
				// is trimmed first.
				AV24ErrorDsc = "[" + StringUtil.Trim( AV32Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV23ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV24ErrorDsc) + " [ " + StringUtil.Trim( AV25AuxErrorDsc) + " ]";
			}
			// Runs on both the success and the failure path, and closes connections only when this
			// instance owns its context.
			cleanup();
		}

		/// <summary>
		/// Writes the entry currently held in the AV* fields. It first tries an insert through
		/// cursor 3. If that reports status 1, the row with the same code is read through cursor 4
		/// and updated through cursor 5, so rerunning the procedure refreshes existing rows rather
		/// than adding new ones.
		/// </summary>
		protected void S111( )
		{
			GXt_char1 = AV20WsvDireccion;
			// pnuc111 derives a string from the protocol, server, port and URL base. The result is
			// stored in the Direccion column, so those four fields must be set before S111 is
			// called.
			new GeneXus.Programs.pnuc111(context).execute( AV15WsvProtocolo, AV16WsvServidor, AV17WsvPorta, AV13WsvURLBase, out  GXt_char1) ;
			AV20WsvDireccion = GXt_char1;
			A214WsvCodigo = AV11WsvCodigo;
			A268WsvDescricao = AV12WsvDescricao;
			A215WsvAmbiente = AV14WsvAmbiente;
			A216WsvProtocolo = AV15WsvProtocolo;
			A217WsvServidor = AV16WsvServidor;
			A218WsvURLBase = AV13WsvURLBase;
			A219WsvPorta = AV17WsvPorta;
			// Each n* flag travels beside its value to the cursor. Setting it to false marks that
			// column as not null, which means the port, type, Direccion and web protocol are
			// always written as values.
			n219WsvPorta = false;
			A872WsvTipo = AV18WsvTipo;
			n872WsvTipo = false;
			A1000WsvDireccion = AV20WsvDireccion;
			n1000WsvDireccion = false;
			A2025WsvWebProtocol = AV28WsvWebProtocol;
			n2025WsvWebProtocol = false;
			/* Using cursor P00XK5 */
			pr_default.execute(3, new Object[] {A214WsvCodigo, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, A268WsvDescricao, n872WsvTipo, A872WsvTipo, n1000WsvDireccion, A1000WsvDireccion, n2025WsvWebProtocol, A2025WsvWebProtocol});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
			// Status 1 from the insert is treated as "the row exists". The error flag and message
			// set here are only cleared by the next successful insert or by the counter step.
			if ( pr_default.getStatus(3) == 1 )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				/* Using cursor P00XK6 */
				pr_default.execute(4, new Object[] {AV11WsvCodigo});
				while ( (pr_default.getStatus(4) != 101) )
				{
					// The row is loaded so that every A* field holds its stored value. The next
					// block then overwrites every field except the code with the current entry.
					A214WsvCodigo = P00XK6_A214WsvCodigo[0];
					A268WsvDescricao = P00XK6_A268WsvDescricao[0];
					A215WsvAmbiente = P00XK6_A215WsvAmbiente[0];
					A216WsvProtocolo = P00XK6_A216WsvProtocolo[0];
					A217WsvServidor = P00XK6_A217WsvServidor[0];
					A218WsvURLBase = P00XK6_A218WsvURLBase[0];
					A219WsvPorta = P00XK6_A219WsvPorta[0];
					n219WsvPorta = P00XK6_n219WsvPorta[0];
					A872WsvTipo = P00XK6_A872WsvTipo[0];
					n872WsvTipo = P00XK6_n872WsvTipo[0];
					A1000WsvDireccion = P00XK6_A1000WsvDireccion[0];
					n1000WsvDireccion = P00XK6_n1000WsvDireccion[0];
					A2025WsvWebProtocol = P00XK6_A2025WsvWebProtocol[0];
					n2025WsvWebProtocol = P00XK6_n2025WsvWebProtocol[0];
					// The key (the code) stays the stored one and is passed last to cursor 5 as
					// the update condition.
					A268WsvDescricao = AV12WsvDescricao;
					A215WsvAmbiente = AV14WsvAmbiente;
					A216WsvProtocolo = AV15WsvProtocolo;
					A217WsvServidor = AV16WsvServidor;
					A218WsvURLBase = AV13WsvURLBase;
					A219WsvPorta = AV17WsvPorta;
					n219WsvPorta = false;
					A872WsvTipo = AV18WsvTipo;
					n872WsvTipo = false;
					A1000WsvDireccion = AV20WsvDireccion;
					n1000WsvDireccion = false;
					A2025WsvWebProtocol = AV28WsvWebProtocol;
					n2025WsvWebProtocol = false;
					/* Using cursor P00XK7 */
					pr_default.execute(5, new Object[] {A268WsvDescricao, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, n872WsvTipo, A872WsvTipo, n1000WsvDireccion, A1000WsvDireccion, n2025WsvWebProtocol, A2025WsvWebProtocol, A214WsvCodigo});
					pr_default.close(5);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
					/* Exiting from a FOR EACH loop. */
					if (true) break;
				}
				pr_default.close(4);
			}
			else
			{
				// Resets the error state after a successful insert, so that a status 1 from an
				// earlier entry is not reported later.
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Commits again, closes open cursors and then closes connections only when IsMain is true.
		/// exitApplication is called last, whichever constructor was used.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pwiz005",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			this.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate because it creates pr_default. It also resets the string
		/// fields to empty and allocates the one-element buffers that the cursors fill.
		/// </summary>
		public override void initialize( )
		{
			AV26SiteeFacturaDGI = "";
			AV27SiteNubeDorraVia = "";
			AV12WsvDescricao = "";
			AV16WsvServidor = "";
			AV13WsvURLBase = "";
			A251UnsTabela = "";
			Gx_emsg = "";
			scmdbuf = "";
			P00XK3_A251UnsTabela = new string[] {""} ;
			P00XK3_A252UnsCodigo = new long[1] ;
			AV25AuxErrorDsc = "";
			AV32Pgmname = "";
			AV20WsvDireccion = "";
			GXt_char1 = "";
			A268WsvDescricao = "";
			A217WsvServidor = "";
			A218WsvURLBase = "";
			A1000WsvDireccion = "";
			P00XK6_A214WsvCodigo = new long[1] ;
			P00XK6_A268WsvDescricao = new string[] {""} ;
			P00XK6_A215WsvAmbiente = new short[1] ;
			P00XK6_A216WsvProtocolo = new short[1] ;
			P00XK6_A217WsvServidor = new string[] {""} ;
			P00XK6_A218WsvURLBase = new string[] {""} ;
			P00XK6_A219WsvPorta = new int[1] ;
			P00XK6_n219WsvPorta = new bool[] {false} ;
			P00XK6_A872WsvTipo = new short[1] ;
			P00XK6_n872WsvTipo = new bool[] {false} ;
			P00XK6_A1000WsvDireccion = new string[] {""} ;
			P00XK6_n1000WsvDireccion = new bool[] {false} ;
			P00XK6_A2025WsvWebProtocol = new short[1] ;
			P00XK6_n2025WsvWebProtocol = new bool[] {false} ;
			// Each inner array lines up by position with the cursor numbers used above. Position 1
			// receives the cursor 1 columns and position 4 receives the cursor 4 columns, in the
			// exact column order read back in the loops. Reordering either side would put values
			// into the wrong fields.
			pr_default = new DataStoreProvider(context, new pwiz005__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P00XK3_A251UnsTabela, P00XK3_A252UnsCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00XK6_A214WsvCodigo, P00XK6_A268WsvDescricao, P00XK6_A215WsvAmbiente, P00XK6_A216WsvProtocolo, P00XK6_A217WsvServidor, P00XK6_A218WsvURLBase, P00XK6_A219WsvPorta, P00XK6_n219WsvPorta, P00XK6_A872WsvTipo, P00XK6_n872WsvTipo,
					P00XK6_A1000WsvDireccion, P00XK6_n1000WsvDireccion, P00XK6_A2025WsvWebProtocol, P00XK6_n2025WsvWebProtocol
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// This program name is the prefix used in the error description built in the catch
			// block.
			AV32Pgmname = "PWIZ005";
			/* GeneXus formulas. */
			AV32Pgmname = "PWIZ005";
			context.Gx_err = 0;
		}

		/// <summary>
		/// AV* fields hold the arguments and the entry being prepared, while A* fields hold the
		/// column values passed to the cursors. Each entry is copied from AV* to A* inside S111.
		/// </summary>
		private short AV19ParWebTipo ;
		private short AV21ProtocoloWS ;
		private short AV23ErrorCode ;
		private short AV14WsvAmbiente ;
		private short AV15WsvProtocolo ;
		private short AV18WsvTipo ;
		private short AV28WsvWebProtocol ;
		private short A215WsvAmbiente ;
		private short A216WsvProtocolo ;
		private short A872WsvTipo ;
		private short A2025WsvWebProtocol ;
		/// <summary>
		/// Port chosen from ProtocoloWS: 443 for 1, otherwise 80. It is used by entries 9, 12 and
		/// 13.
		/// </summary>
		private int AV22WsvPortnorteRia ;
		private int AV17WsvPorta ;
		private int GX_INS36 ;
		private int GX_INS37 ;
		private int A219WsvPorta ;
		private long AV11WsvCodigo ;
		private long A252UnsCodigo ;
		private long A214WsvCodigo ;
		private string Gx_emsg ;
		private string scmdbuf ;
		private string AV32Pgmname ;
		private string GXt_char1 ;
		/// <summary>
		/// Tested after every S111 call to decide whether to run cleanup and stop early.
		/// </summary>
		private bool returnInSub ;
		private bool n219WsvPorta ;
		private bool n872WsvTipo ;
		private bool n1000WsvDireccion ;
		private bool n2025WsvWebProtocol ;
		private string AV8ServidorFirma ;
		private string AV10ServidorDorraVia ;
		private string AV9ServidorWeb ;
		private string AV24ErrorDsc ;
		private string AV26SiteeFacturaDGI ;
		private string AV27SiteNubeDorraVia ;
		private string AV12WsvDescricao ;
		private string AV16WsvServidor ;
		private string AV13WsvURLBase ;
		private string A251UnsTabela ;
		private string AV25AuxErrorDsc ;
		private string AV20WsvDireccion ;
		private string A268WsvDescricao ;
		private string A217WsvServidor ;
		private string A218WsvURLBase ;
		private string A1000WsvDireccion ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers filled by pr_default each time a cursor row is read. Only index 0 is
		/// ever used.
		/// </summary>
		private string[] P00XK3_A251UnsTabela ;
		private long[] P00XK3_A252UnsCodigo ;
		private long[] P00XK6_A214WsvCodigo ;
		private string[] P00XK6_A268WsvDescricao ;
		private short[] P00XK6_A215WsvAmbiente ;
		private short[] P00XK6_A216WsvProtocolo ;
		private string[] P00XK6_A217WsvServidor ;
		private string[] P00XK6_A218WsvURLBase ;
		private int[] P00XK6_A219WsvPorta ;
		private bool[] P00XK6_n219WsvPorta ;
		private short[] P00XK6_A872WsvTipo ;
		private bool[] P00XK6_n872WsvTipo ;
		private string[] P00XK6_A1000WsvDireccion ;
		private bool[] P00XK6_n1000WsvDireccion ;
		private short[] P00XK6_A2025WsvWebProtocol ;
		private bool[] P00XK6_n2025WsvWebProtocol ;
		/// <summary>
		/// Target of the out argument in executeUdp, which returns AV24ErrorDsc instead.
		/// </summary>
		private short aP5_ErrorCode ;
		private string aP6_ErrorDsc ;
	}

}
