/*
 * Sends a synchronisation request to a remote web service and applies the service's per-item
 * answers to local tables. ExecutePrivate reads the service settings through cursors P00ET2 and
 * P00ET3, then builds an SdtSDTEntradaWebSincronizar from the caller's SdtSDTWebSincronizar and
 * stores an MD5 checksum of its Datos section in it. It then compresses and encrypts the request,
 * calls the service and parses the reply into the object returned to the caller. Each reply
 * section is walked in turn: it updates rows through pr_default, then either queues a notification
 * with S131 or passes its notification codes to pcfe120. S141 clears the context fields that S131
 * copies into notifications, and S151 sends the queued notifications and always ends the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// GXProcedure whose shared fields carry all state between ExecutePrivate and its subroutines,
	/// so a single instance runs one request at a time.
	/// </summary>
	public class pweb005 : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry: builds its own context and loads the data stores. Setting IsMain to
		/// true makes cleanup close the context's connections when the run ends.
		/// </summary>
		public pweb005( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context. IsMain is false, so cleanup commits but
		/// leaves the caller's connections open.
		/// </summary>
		public pweb005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Synchronous entry point. It resets the return object and the error flag, allocates every
		/// buffer and cursor in initialize, runs ExecutePrivate, then copies the two result fields
		/// to the out parameters. initialize must run before ExecutePrivate, because pr_default and
		/// all cursor buffers are created there.
		/// </summary>
		public void execute( SdtSDTWebSincronizar aP0_SDTWebSincronizar ,
							 out SdtSDTWebSincronizarRetorno aP1_SDTWebSincronizarRetorno ,
							 out bool aP2_isError )
		{
			this.AV8SDTWebSincronizar = aP0_SDTWebSincronizar;
			this.AV9SDTWebSincronizarRetorno = new SdtSDTWebSincronizarRetorno(context) ;
			this.AV54isError = false ;
			initialize();
			ExecutePrivate();
			aP1_SDTWebSincronizarRetorno=this.AV9SDTWebSincronizarRetorno;
			aP2_isError=this.AV54isError;
		}

		/// <summary>
		/// Returns the same flag that execute writes to its third out parameter. That parameter is
		/// bound to the aP2_isError field and is not passed back to the caller.
		/// </summary>
		public bool executeUdp( SdtSDTWebSincronizar aP0_SDTWebSincronizar ,
								out SdtSDTWebSincronizarRetorno aP1_SDTWebSincronizarRetorno )
		{
			execute(aP0_SDTWebSincronizar, out aP1_SDTWebSincronizarRetorno, out aP2_isError);
			return AV54isError ;
		}

		/// <summary>
		/// Same setup as execute, but the run is handed to SubmitImpl instead of calling initialize
		/// and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtSDTWebSincronizar aP0_SDTWebSincronizar ,
								   out SdtSDTWebSincronizarRetorno aP1_SDTWebSincronizarRetorno ,
								   out bool aP2_isError )
		{
			this.AV8SDTWebSincronizar = aP0_SDTWebSincronizar;
			this.AV9SDTWebSincronizarRetorno = new SdtSDTWebSincronizarRetorno(context) ;
			this.AV54isError = false ;
			SubmitImpl();
			aP1_SDTWebSincronizarRetorno=this.AV9SDTWebSincronizarRetorno;
			aP2_isError=this.AV54isError;
		}

		/// <summary>
		/// Main flow: check the service flag, load the service settings, build and send the
		/// request, then process each reply section in a fixed order. Every early return goes
		/// through cleanup, which commits pending writes.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV54isError = false;
			// A fresh notification batch per run. S131 appends to it and S151 sends it, so
			// notifications never carry over from an earlier execute on the same instance.
			AV16SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			/* Execute user subroutine: 'ZERAR.VARIAVEIS.PARAGERARNOTIFICACAO' */
			S141 ();
			// S141 always leaves returnInSub false, so this return is not taken. The same check
			// follows every subroutine call in the generated pattern.
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// pnuc110 yields a boolean through the GXt_boolean1 scratch field. When it is false,
			// the run ends before any cursor or service call, leaving isError false and the return
			// object empty.
			GXt_boolean1 = AV10WebSincronizar;
			new pnuc110(context ).execute(  "dorraviaws", out  GXt_boolean1) ;
			AV10WebSincronizar = GXt_boolean1;
			if ( ! AV10WebSincronizar )
			{
				this.cleanup();
				if (true) return;
			}
			/* Using cursor P00ET2 */
			pr_default.execute(0);
			// For-first loop: copies the first row of P00ET2, then breaks. If no row comes back,
			// AV12ParWsvInvWeb keeps its prior value, which is 0 on a fresh instance.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1008ParWsvInvWeb = P00ET2_A1008ParWsvInvWeb[0] ;
				n1008ParWsvInvWeb = P00ET2_n1008ParWsvInvWeb[0] ;
				A224ParCodigo = P00ET2_A224ParCodigo[0] ;
				AV12ParWsvInvWeb = A1008ParWsvInvWeb;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// Always-true block. It holds the whole synchronisation, so every path below ends
			// inside it.
			if (true)
			{
				/* Execute user subroutine: 'CONFIGURACION.DEL.SERVICIO' */
				AV13Location = SoapParm.getlocation(context,"aWS_WebSincronizar");
				// Found-row flag for P00ET3: set to 1 only when a service-settings row is read,
				// and tested below to raise error 907.
				AV73GXLvl32 = 0;
				/* Using cursor P00ET3 */
				pr_default.execute(1, new Object[] {AV12ParWsvInvWeb});
				// Reads the first service-settings row matching AV12ParWsvInvWeb. The location's
				// host, port, base URL, secure flag and timeout are replaced with the stored
				// values, and the address is kept for later error text.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A214WsvCodigo = P00ET3_A214WsvCodigo[0] ;
					A217WsvServidor = P00ET3_A217WsvServidor[0] ;
					A219WsvPorta = P00ET3_A219WsvPorta[0] ;
					n219WsvPorta = P00ET3_n219WsvPorta[0] ;
					A218WsvURLBase = P00ET3_A218WsvURLBase[0] ;
					A216WsvProtocolo = P00ET3_A216WsvProtocolo[0] ;
					A2595WsvTimeOut = P00ET3_A2595WsvTimeOut[0] ;
					n2595WsvTimeOut = P00ET3_n2595WsvTimeOut[0] ;
					A1000WsvDireccion = P00ET3_A1000WsvDireccion[0] ;
					n1000WsvDireccion = P00ET3_n1000WsvDireccion[0] ;
					AV73GXLvl32 = 1;
					AV13Location.Host = A217WsvServidor;
					AV13Location.Port = A219WsvPorta;
					AV13Location.BaseUrl = A218WsvURLBase;
					AV13Location.Secure = A216WsvProtocolo;
					// The stored timeout is a long but Timeout takes a short, so the value is
					// narrowed here.
					AV13Location.Timeout = (short)(A2595WsvTimeOut);
					AV61WsvDireccion = A1000WsvDireccion;
					// Passes the single code 91 to pcfe120. Each later success branch repeats this
					// call with its own codes: 92 for users, 93 for parameters, 94 for RUT, 95 and
					// 99 for companies, 96 for CFE, 97 for repositories and 98 for received items.
					AV62CollectionNotCodigo.Clear();
					AV62CollectionNotCodigo.Add(91, 0);
					AV64BrancoCFETipo = 0;
					AV65EmptyDate = DateTime.MinValue;
					new pcfe120(context ).execute(  "", (long)(0), AV64BrancoCFETipo, "", 0, 9, (long)(0), AV62CollectionNotCodigo, AV65EmptyDate) ;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// No settings row: builds the 907 notification, queues it with S131 and sends it
				// with S151. S151 always sets returnInSub, so the run ends here without contacting
				// the service.
				if ( AV73GXLvl32 == 0 )
				{
					AV27ErrorCode = 907;
					GXt_char2 = AV26ErrorDsc;
					new pcfe025(context ).execute(  AV27ErrorCode,  0,  out GXt_char2) ;
					AV26ErrorDsc = GXt_char2;
					AV55NotCodigo = 91;
					GXt_char2 = AV56NotDescricao;
					new pnuc023(context ).execute(  AV55NotCodigo,  out GXt_char2) ;
					AV56NotDescricao = GXt_char2;
					// Fills the template from pnuc023 with the code and description. Str gives the
					// code three characters, so 907 stays "907", while 5 would become "  5" and
					// Trim reduces it to "5".
					AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
					AV26ErrorDsc = AV56NotDescricao;
					/* Execute user subroutine: 'CRIA.NOTIFICACAO' */
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					/* Execute user subroutine: 'SE.ERROR.GERA.NOTIFICACAO' */
					S151 ();
					// S151 always returns with returnInSub true, so this cleanup and return always
					// run after it.
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				// pnuc068 takes the location by reference, so it can change the settings just
				// loaded before the request is built.
				new pnuc068(context ).execute( ref  AV13Location) ;
				// Copies the header fields and Parametros into the request. Parametros is always
				// serialised as XML, even when empty.
				AV20SDTEntradaWebSincronizar = new SdtSDTEntradaWebSincronizar(context);
				AV20SDTEntradaWebSincronizar.gxTpr_Encabezado.gxTpr_Empruc = AV8SDTWebSincronizar.gxTpr_Encabezado.gxTpr_Empruc;
				AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Parametros= AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Parametros.ToXml(false, true, "", "");
				AV20SDTEntradaWebSincronizar.gxTpr_Encabezado.gxTpr_Reqidinhouse = AV8SDTWebSincronizar.gxTpr_Encabezado.gxTpr_Reqidinhouse;
				// Each collection is serialised into the request only when it has items, so empty
				// sections keep the request object's defaults.
				if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Rut.Count > 0 )
				{
					AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Rut= AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Rut.ToXml(false, true, "SDTNUC007RUTCollection", "");
				}
				if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.Count > 0 )
				{
					AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Empresa= AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.ToXml(false, true, "SDTNUC007Collection", "");
				}
				if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Usuario.Count > 0 )
				{
					AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Usuario= AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Usuario.ToXml(false, true, "SDTNUC002Collection", "");
				}
				if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Cfe.Count > 0 )
				{
					AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Cfe= AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Cfe.ToXml(false, true, "SDTWEB001Collection", "");
				}
				if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Repositorio.Count > 0 )
				{
					AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Repositorio= AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Repositorio.ToXml(false, true, "SDTNUC009Collection", "");
				}
				if ( AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.Count > 0 )
				{
					AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel= AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.ToXml(false, true, "SDTNUC030Collection", "");
				}
				AV20SDTEntradaWebSincronizar.gxTpr_Datos.gxTpr_Isvolverrecibidos = AV8SDTWebSincronizar.gxTpr_Datos.gxTpr_Isvolverrecibidos;
				// First serialisation. It exists only to cut out the Datos section for the
				// checksum; the checksum itself is added further down.
				AV21XMLSincronizar = AV20SDTEntradaWebSincronizar.ToXml(false, true, "", "");
				// Replaces every match of this pattern between a closing and an opening angle
				// bracket with "><". The same replacement is repeated after the second
				// serialisation, so both texts go through identical processing.
				AV21XMLSincronizar = GxRegex.Replace(AV21XMLSincronizar, ">(\\\\s)*(\\\\t)*<", "><");
				// Finds "<Datos>", then searches for "</Datos>" starting from that position, so
				// the end tag found always comes after the start tag.
				AV22PosIni = StringUtil.StringSearch( AV21XMLSincronizar, "<Datos>", 1);
				AV23PosFin = StringUtil.StringSearch( AV21XMLSincronizar, "</Datos>", (int)(AV22PosIni));
				// Length spans from the start tag through the end of the closing tag. For example,
				// PosIni 50 and PosFin 150 give 100 + 8 = 108, which covers "<Datos>" up to the
				// last ">" of "</Datos>".
				AV24Tamanho = (long)((AV23PosFin-AV22PosIni)+StringUtil.Len( "</Datos>"));
				GXt_char2 = AV25XML;
				// The checksum input is the string returned by pnuc005 followed by the Datos
				// section. Changing either part changes the Empck value sent to the service.
				new pnuc005(context ).execute( out  GXt_char2) ;
				AV25XML = GXt_char2+StringUtil.Substring( AV21XMLSincronizar, (int)(AV22PosIni), (int)(AV24Tamanho));
				GXt_char3 = AV20SDTEntradaWebSincronizar.gxTpr_Encabezado.gxTpr_Empck;
				// pnuc046 computes an MD5 of that text into Empck. This must happen before the
				// second serialisation, so the checksum is part of the XML that is sent.
				new pnuc046(context ).gxep_md5string( AV25XML, out  GXt_char3) ;
				AV20SDTEntradaWebSincronizar.gxTpr_Encabezado.gxTpr_Empck = GXt_char3;
				// Second serialisation, now carrying Empck. This is the text that gets compressed
				// and sent.
				AV21XMLSincronizar = AV20SDTEntradaWebSincronizar.ToXml(false, true, "", "");
				AV21XMLSincronizar = GxRegex.Replace(AV21XMLSincronizar, ">(\\\\s)*(\\\\t)*<", "><");
				// Compressed through GxZipUnzip, then passed with a second pnuc005 output to
				// gxencryptstringtobase64string. The order is compress, then encrypt.
				AV21XMLSincronizar = GxZipUnzip.compactargzipdorravia( AV21XMLSincronizar);
				GXt_char3 = AV21XMLSincronizar;
				new pnuc005(context ).execute( out  GXt_char3) ;
				AV21XMLSincronizar = AV68MigrateGxCrypt.gxencryptstringtobase64string(AV21XMLSincronizar, GXt_char3);
				try
				{
					// Sets the process-wide ServicePointManager protocol set to TLS 1.0, 1.1 and
					// 1.2 just before the call. This affects every later .NET web request in the
					// process, not only this one.
					System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
					// The only remote call. Any exception it throws goes to the catch below; on
					// success, code 91 is passed to pcfe120 again.
					AV19XMLRetorno = AV17aWS_WebSincronizar.execute( AV21XMLSincronizar);
					AV62CollectionNotCodigo.Clear();
					AV62CollectionNotCodigo.Add(91, 0);
					new pcfe120(context ).execute(  "", (long)(0), AV64BrancoCFETipo, "", 0, 9, (long)(0), AV62CollectionNotCodigo, AV65EmptyDate) ;
				}
				catch ( Exception e )
				{
					// Communication failure: builds error 801 text from pcfe025, adds the service
					// address and, when present, the exception message in brackets, then queues
					// and sends the notification. S151 then ends the run, so the reply is never
					// parsed.
					AV53auxErrorDsc = e.Message;
					AV27ErrorCode = 801;
					GXt_char3 = AV26ErrorDsc;
					new pcfe025(context ).execute(  AV27ErrorCode,  0,  out GXt_char3) ;
					AV26ErrorDsc = GXt_char3+" - No fue posible comunicar con el DorraVia Web: "+AV61WsvDireccion;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53auxErrorDsc)) )
					{
						AV26ErrorDsc = AV26ErrorDsc+" ["+AV53auxErrorDsc+"]";
					}
					AV55NotCodigo = 91;
					GXt_char3 = AV56NotDescricao;
					new pnuc023(context ).execute(  AV55NotCodigo,  out GXt_char3) ;
					AV56NotDescricao = GXt_char3;
					AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
					AV26ErrorDsc = AV56NotDescricao;
					/* Execute user subroutine: 'CRIA.NOTIFICACAO' */
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					/* Execute user subroutine: 'SE.ERROR.GERA.NOTIFICACAO' */
					S151 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				// A new object replaces the one created in execute, so a reply that fails to parse
				// still leaves the caller an empty object rather than the previous one.
				AV9SDTWebSincronizarRetorno = new SdtSDTWebSincronizarRetorno(context);
				try
				{
					// Parses the reply text. On a parse exception the 801 notification is sent and
					// the run ends through S151, so none of the sections below run.
					AV9SDTWebSincronizarRetorno.FromXml(AV19XMLRetorno, null, "", "");
					AV62CollectionNotCodigo.Clear();
					AV62CollectionNotCodigo.Add(91, 0);
					new pcfe120(context ).execute(  "", (long)(0), AV64BrancoCFETipo, "", 0, 9, (long)(0), AV62CollectionNotCodigo, AV65EmptyDate) ;
				}
				catch ( Exception e )
				{
					AV53auxErrorDsc = e.Message;
					AV27ErrorCode = 801;
					GXt_char3 = AV26ErrorDsc;
					new pcfe025(context ).execute(  AV27ErrorCode,  0,  out GXt_char3) ;
					AV26ErrorDsc = GXt_char3+" - XML de respuesta inválido";
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV53auxErrorDsc)) )
					{
						AV26ErrorDsc = AV26ErrorDsc+" ["+AV53auxErrorDsc+"]";
					}
					AV55NotCodigo = 91;
					GXt_char3 = AV56NotDescricao;
					new pnuc023(context ).execute(  AV55NotCodigo,  out GXt_char3) ;
					AV56NotDescricao = GXt_char3;
					AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
					AV26ErrorDsc = AV56NotDescricao;
					/* Execute user subroutine: 'CRIA.NOTIFICACAO' */
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
					/* Execute user subroutine: 'SE.ERROR.GERA.NOTIFICACAO' */
					S151 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				// Header error codes 0 and 100 both count as success. Any other code is queued
				// under notification 91, using the service's own description.
				if ( ( AV9SDTWebSincronizarRetorno.gxTpr_Encabezado.gxTpr_Errorcode != 0 ) && ( AV9SDTWebSincronizarRetorno.gxTpr_Encabezado.gxTpr_Errorcode != 100 ) )
				{
					AV27ErrorCode = AV9SDTWebSincronizarRetorno.gxTpr_Encabezado.gxTpr_Errorcode;
					AV26ErrorDsc = StringUtil.Trim( AV9SDTWebSincronizarRetorno.gxTpr_Encabezado.gxTpr_Errordsc);
					AV55NotCodigo = 91;
					GXt_char3 = AV56NotDescricao;
					new pnuc023(context ).execute(  AV55NotCodigo,  out GXt_char3) ;
					AV56NotDescricao = GXt_char3;
					AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
					AV26ErrorDsc = AV56NotDescricao;
					/* Execute user subroutine: 'CRIA.NOTIFICACAO' */
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else
				{
					/* Execute user subroutine: 'BRANCO.ERROR.NOTIFICACAO' */
					AV62CollectionNotCodigo.Clear();
					AV62CollectionNotCodigo.Add(91, 0);
					new pcfe120(context ).execute(  "", (long)(0), AV64BrancoCFETipo, "", 0, 9, (long)(0), AV62CollectionNotCodigo, AV65EmptyDate) ;
				}
				// A nonzero Parametros error queues notification 93. On success, pcfe120 receives
				// code 93 and cursor P00ET4 runs with no parameters, marking GALRORIO as updated
				// in the smart cache.
				if ( ! ( 0 == AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Parametros.gxTpr_Errorcode ) )
				{
					AV27ErrorCode = AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Parametros.gxTpr_Errorcode;
					AV26ErrorDsc = StringUtil.Trim( AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Parametros.gxTpr_Errordsc);
					AV55NotCodigo = 93;
					GXt_char3 = AV56NotDescricao;
					new pnuc023(context ).execute(  AV55NotCodigo,  out GXt_char3) ;
					AV56NotDescricao = GXt_char3;
					AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
					AV26ErrorDsc = AV56NotDescricao;
					/* Execute user subroutine: 'CRIA.NOTIFICACAO' */
					S131 ();
					if ( returnInSub )
					{
						this.cleanup();
						if (true) return;
					}
				}
				else
				{
					/* Execute user subroutine: 'BRANCO.ERROR.NOTIFICACAO' */
					AV62CollectionNotCodigo.Clear();
					AV62CollectionNotCodigo.Add(93, 0);
					new pcfe120(context ).execute(  "", (long)(0), AV64BrancoCFETipo, "", 0, 9, (long)(0), AV62CollectionNotCodigo, AV65EmptyDate) ;
					/* Using cursor P00ET4 */
					pr_default.execute(2);
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("GALRORIO") ;
				}
				// Items are read by 1-based index from 1 to Count. With an empty RUT list the loop
				// body never runs.
				AV75GXV1 = 1;
				while ( AV75GXV1 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Rut.Count )
				{
					AV29SDTWebSincronizarRetorno_RUT = ((SdtSDTWebSincronizarRetorno_Datos_RUTItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Rut.Item(AV75GXV1));
					// A failed RUT item queues notification 94. A successful one runs P00ET5 keyed
					// by the item's Empruc, marks TNUC007RUT updated and passes code 94 to
					// pcfe120.
					if ( ! ( 0 == AV29SDTWebSincronizarRetorno_RUT.gxTpr_Errorcode ) )
					{
						AV27ErrorCode = AV29SDTWebSincronizarRetorno_RUT.gxTpr_Errorcode;
						AV26ErrorDsc = StringUtil.Trim( AV29SDTWebSincronizarRetorno_RUT.gxTpr_Errordsc);
						AV55NotCodigo = 94;
						GXt_char3 = AV56NotDescricao;
						new pnuc023(context ).execute(  AV55NotCodigo,  out GXt_char3) ;
						AV56NotDescricao = GXt_char3;
						AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
						AV26ErrorDsc = AV56NotDescricao;
						/* Execute user subroutine: 'CRIA.NOTIFICACAO' */
						S131 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else
					{
						/* Using cursor P00ET5 */
						pr_default.execute(3, new Object[] {AV29SDTWebSincronizarRetorno_RUT.gxTpr_Empruc});
						pr_default.close(3);
						pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
						/* Execute user subroutine: 'BRANCO.ERROR.NOTIFICACAO' */
						AV62CollectionNotCodigo.Clear();
						AV62CollectionNotCodigo.Add(94, 0);
						new pcfe120(context ).execute(  "", (long)(0), AV64BrancoCFETipo, "", 0, 9, (long)(0), AV62CollectionNotCodigo, AV65EmptyDate) ;
					}
					AV75GXV1 = (int)(AV75GXV1+1);
				}
				// For each company in the reply, the first local row matching Empcodigo is
				// updated. If no row matches, nothing is written, but the error or success
				// handling below still runs.
				AV77GXV2 = 1;
				while ( AV77GXV2 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Empresa.Count )
				{
					AV34SDTWebSincronizarRetorno_Empresa = ((SdtSDTWebSincronizarRetorno_Datos_EmpresaItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Empresa.Item(AV77GXV2));
					/* Using cursor P00ET6 */
					pr_default.execute(4, new Object[] {AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Empcodigo});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A1EmpCodigo = P00ET6_A1EmpCodigo[0] ;
						A1007EmpWebCodigo = P00ET6_A1007EmpWebCodigo[0] ;
						n1007EmpWebCodigo = P00ET6_n1007EmpWebCodigo[0] ;
						A1006EmpWebSincronizar = P00ET6_A1006EmpWebSincronizar[0] ;
						// The web code from the reply is stored even when the item failed.
						// Clearing the null flag makes the update write a value instead of null.
						A1007EmpWebCodigo = AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Empwebcodigo;
						n1007EmpWebCodigo = false;
						// The sync flag is cleared only when the item succeeded. On error, the
						// value read from the row is written back unchanged, so the row is retried
						// on a later run.
						if ( 0 == AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Errorcode )
						{
							A1006EmpWebSincronizar = false;
						}
						/* Using cursor P00ET7 */
						pr_default.execute(5, new Object[] {n1007EmpWebCodigo, A1007EmpWebCodigo, A1006EmpWebSincronizar, A1EmpCodigo});
						pr_default.close(5);
						pr_default.SmartCacheProvider.SetUpdated("TNUC007") ;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(4);
					if ( ! ( 0 == AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Errorcode ) )
					{
						AV27ErrorCode = AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Errorcode;
						AV26ErrorDsc = StringUtil.Trim( AV34SDTWebSincronizarRetorno_Empresa.gxTpr_Errordsc);
						// Error 623 selects notification 99; every other company error selects 95.
						// That is why the success branch below passes both codes to pcfe120.
						if ( AV27ErrorCode == 623 )
						{
							AV55NotCodigo = 99;
						}
						else
						{
							AV55NotCodigo = 95;
						}
						GXt_char3 = AV56NotDescricao;
						new pnuc023(context ).execute(  AV55NotCodigo,  out GXt_char3) ;
						AV56NotDescricao = GXt_char3;
						AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
						AV26ErrorDsc = AV56NotDescricao;
						/* Execute user subroutine: 'CRIA.NOTIFICACAO' */
						S131 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else
					{
						/* Execute user subroutine: 'BRANCO.ERROR.NOTIFICACAO' */
						AV62CollectionNotCodigo.Clear();
						AV62CollectionNotCodigo.Add(95, 0);
						AV62CollectionNotCodigo.Add(99, 0);
						new pcfe120(context ).execute(  "", (long)(0), AV64BrancoCFETipo, "", 0, 9, (long)(0), AV62CollectionNotCodigo, AV65EmptyDate) ;
					}
					AV77GXV2 = (int)(AV77GXV2+1);
				}
				/* Execute user subroutine: 'ZERAR.VARIAVEIS.PARAGERARNOTIFICACAO' */
				S141 ();
				// Clears the log context before users, so notifications raised there do not carry
				// company-era values.
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// User items follow the company pattern. The row update is skipped for items
				// flagged for web deletion, and those are handled in the success branch instead.
				AV79GXV3 = 1;
				while ( AV79GXV3 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Usuario.Count )
				{
					AV35SDTWebSincronizarRetorno_Usuario = ((SdtSDTWebSincronizarRetorno_Datos_UsuarioItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Usuario.Item(AV79GXV3));
					if ( ! AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrwebeliminar )
					{
						/* Using cursor P00ET8 */
						pr_default.execute(6, new Object[] {AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrcodigo});
						while ( (pr_default.getStatus(6) != 101) )
						{
							A491UsrCodigo = P00ET8_A491UsrCodigo[0] ;
							A1002UsrWebCodigo = P00ET8_A1002UsrWebCodigo[0] ;
							n1002UsrWebCodigo = P00ET8_n1002UsrWebCodigo[0] ;
							A1001UsrWebSincronizar = P00ET8_A1001UsrWebSincronizar[0] ;
							A1002UsrWebCodigo = AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrwebcodigo;
							n1002UsrWebCodigo = false;
							if ( 0 == AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Errorcode )
							{
								A1001UsrWebSincronizar = false;
							}
							/* Using cursor P00ET9 */
							pr_default.execute(7, new Object[] {n1002UsrWebCodigo, A1002UsrWebCodigo, A1001UsrWebSincronizar, A491UsrCodigo});
							pr_default.close(7);
							pr_default.SmartCacheProvider.SetUpdated("TNUC002") ;
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.close(6);
					}
					if ( ! ( 0 == AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Errorcode ) )
					{
						// Only user errors set AV57logUsrCodigo, which S131 copies into each
						// notification until S141 clears it.
						AV57logUsrCodigo = AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrcodigo;
						AV27ErrorCode = AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Errorcode;
						AV26ErrorDsc = StringUtil.Trim( AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Errordsc);
						AV55NotCodigo = 92;
						GXt_char3 = AV56NotDescricao;
						new pnuc023(context ).execute(  AV55NotCodigo,  out GXt_char3) ;
						AV56NotDescricao = GXt_char3;
						AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
						AV26ErrorDsc = AV56NotDescricao;
						/* Execute user subroutine: 'CRIA.NOTIFICACAO' */
						S131 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else
					{
						// For a successful item flagged for deletion, P00ET10 and then P00ET11 run
						// with the user code, marking TNUC004 and then TNUC002 updated.
						if ( AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrwebeliminar )
						{
							/* Using cursor P00ET10 */
							pr_default.execute(8, new Object[] {AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrcodigo});
							pr_default.close(8);
							pr_default.SmartCacheProvider.SetUpdated("TNUC004") ;
							/* Using cursor P00ET11 */
							pr_default.execute(9, new Object[] {AV35SDTWebSincronizarRetorno_Usuario.gxTpr_Usrcodigo});
							pr_default.close(9);
							pr_default.SmartCacheProvider.SetUpdated("TNUC002") ;
						}
						/* Execute user subroutine: 'BRANCO.ERROR.NOTIFICACAO' */
						AV62CollectionNotCodigo.Clear();
						AV62CollectionNotCodigo.Add(92, 0);
						new pcfe120(context ).execute(  "", (long)(0), AV64BrancoCFETipo, "", 0, 9, (long)(0), AV62CollectionNotCodigo, AV65EmptyDate) ;
					}
					AV79GXV3 = (int)(AV79GXV3+1);
				}
				// CFE items are matched on RUC, type, series and number. Unlike the other
				// sections, this loop updates every matching row, advancing with readNext until
				// status 101.
				AV83GXV4 = 1;
				while ( AV83GXV4 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Cfe.Count )
				{
					AV38SDTWebSincronizarRetorno_CFE = ((SdtSDTWebSincronizarRetorno_Datos_CFEItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Cfe.Item(AV83GXV4));
					/* Using cursor P00ET12 */
					pr_default.execute(10, new Object[] {AV38SDTWebSincronizarRetorno_CFE.gxTpr_Empruc, AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfetipo, AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfeserie, AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfenumero});
					while ( (pr_default.getStatus(10) != 101) )
					{
						A28CFENumero = P00ET12_A28CFENumero[0] ;
						A27CFESerie = P00ET12_A27CFESerie[0] ;
						A26CFEtipo = P00ET12_A26CFEtipo[0] ;
						A446CFEEmpRuc = P00ET12_A446CFEEmpRuc[0] ;
						A998CFEWebSincronizar = P00ET12_A998CFEWebSincronizar[0] ;
						A1EmpCodigo = P00ET12_A1EmpCodigo[0] ;
						if ( 0 == AV38SDTWebSincronizarRetorno_CFE.gxTpr_Errorcode )
						{
							// Clears the sync flag only on success. On error, the row is rewritten
							// with the flag it already had.
							A998CFEWebSincronizar = false;
						}
						/* Using cursor P00ET13 */
						pr_default.execute(11, new Object[] {A998CFEWebSincronizar, A1EmpCodigo, A26CFEtipo, A27CFESerie, A28CFENumero});
						pr_default.close(11);
						pr_default.SmartCacheProvider.SetUpdated("TCFE001") ;
						pr_default.readNext(10);
					}
					pr_default.close(10);
					if ( ! ( 0 == AV38SDTWebSincronizarRetorno_CFE.gxTpr_Errorcode ) )
					{
						AV40logCFETipo = AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfetipo;
						AV39logCFESerie = AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfeserie;
						AV37logCFENumero = AV38SDTWebSincronizarRetorno_CFE.gxTpr_Cfenumero;
						AV27ErrorCode = AV38SDTWebSincronizarRetorno_CFE.gxTpr_Errorcode;
						AV26ErrorDsc = StringUtil.Trim( AV38SDTWebSincronizarRetorno_CFE.gxTpr_Errordsc);
						AV55NotCodigo = 96;
						GXt_char3 = AV56NotDescricao;
						new pnuc023(context ).execute(  AV55NotCodigo,  out GXt_char3) ;
						AV56NotDescricao = GXt_char3;
						// The CFE template receives three more arguments than the others: the
						// type's description from gxdomaintpcomprovante, the trimmed series and
						// the number formatted into seven characters.
						AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, gxdomaintpcomprovante.getDescription(context,(short)((short)(AV40logCFETipo))), StringUtil.Trim( AV39logCFESerie), StringUtil.Trim( StringUtil.Str( (decimal)(AV37logCFENumero), 7, 0)), "", "", "", "");
						AV26ErrorDsc = AV56NotDescricao;
						/* Execute user subroutine: 'CRIA.NOTIFICACAO' */
						S131 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else
					{
						AV62CollectionNotCodigo.Clear();
						AV62CollectionNotCodigo.Add(96, 0);
						new pcfe120(context ).execute(  "", (long)(0), AV64BrancoCFETipo, "", 0, 9, (long)(0), AV62CollectionNotCodigo, AV65EmptyDate) ;
					}
					AV83GXV4 = (int)(AV83GXV4+1);
				}
				/* Execute user subroutine: 'ZERAR.VARIAVEIS.PARAGERARNOTIFICACAO' */
				S141 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// Repository items match on code and type. The web code is stored before the error
				// check, as in the company section.
				AV85GXV5 = 1;
				while ( AV85GXV5 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Repositorio.Count )
				{
					AV41SDTWebSincronizarRetorno_Repositorio = ((SdtSDTWebSincronizarRetorno_Datos_RepositorioItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Repositorio.Item(AV85GXV5));
					/* Using cursor P00ET14 */
					pr_default.execute(12, new Object[] {AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Reptipo});
					while ( (pr_default.getStatus(12) != 101) )
					{
						A194RepTipo = P00ET14_A194RepTipo[0] ;
						A193RepCodigo = P00ET14_A193RepCodigo[0] ;
						A1004RepWebCodigo = P00ET14_A1004RepWebCodigo[0] ;
						n1004RepWebCodigo = P00ET14_n1004RepWebCodigo[0] ;
						A1004RepWebCodigo = AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo;
						n1004RepWebCodigo = false;
						if ( 0 == AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Errorcode )
						{
							// Types 6, 14 and 15 run S111 and types 22, 23 and 25 run S121. Both
							// run only for successful items, and any other type gets only the
							// P00ET15 update.
							if ( ( A194RepTipo == 6 ) || ( A194RepTipo == 14 ) || ( A194RepTipo == 15 ) )
							{
								/* Execute user subroutine: 'REPLOGO' */
								S111 ();
								if ( returnInSub )
								{
									// Closes the open P00ET14 cursor before cleanup, since the
									// loop is left in the middle.
									pr_default.close(12);
									this.cleanup();
									if (true) return;
								}
							}
							if ( ( A194RepTipo == 22 ) || ( A194RepTipo == 23 ) || ( A194RepTipo == 25 ) )
							{
								/* Execute user subroutine: 'REPWL' */
								S121 ();
								if ( returnInSub )
								{
									pr_default.close(12);
									this.cleanup();
									if (true) return;
								}
							}
						}
						/* Using cursor P00ET15 */
						pr_default.execute(13, new Object[] {n1004RepWebCodigo, A1004RepWebCodigo, A193RepCodigo, A194RepTipo});
						// Writes the web code read from the reply back to the repository row, for
						// failed items as well.
						pr_default.close(13);
						pr_default.SmartCacheProvider.SetUpdated("TNUC009") ;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(12);
					if ( ! ( 0 == AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Errorcode ) )
					{
						AV27ErrorCode = AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Errorcode;
						AV26ErrorDsc = StringUtil.Trim( AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Errordsc);
						AV55NotCodigo = 97;
						GXt_char3 = AV56NotDescricao;
						new pnuc023(context ).execute(  AV55NotCodigo,  out GXt_char3) ;
						AV56NotDescricao = GXt_char3;
						AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
						AV26ErrorDsc = AV56NotDescricao;
						/* Execute user subroutine: 'CRIA.NOTIFICACAO' */
						S131 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
					}
					else
					{
						/* Execute user subroutine: 'BRANCO.ERROR.NOTIFICACAO' */
						AV62CollectionNotCodigo.Clear();
						AV62CollectionNotCodigo.Add(97, 0);
						new pcfe120(context ).execute(  "", (long)(0), AV64BrancoCFETipo, "", 0, 9, (long)(0), AV62CollectionNotCodigo, AV65EmptyDate) ;
					}
					AV85GXV5 = (int)(AV85GXV5+1);
				}
				/* Execute user subroutine: 'ZERAR.VARIAVEIS.PARAGERARNOTIFICACAO' */
				S141 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// White-label items only update rows. Their error codes neither queue
				// notifications nor reach pcfe120.
				AV87GXV6 = 1;
				while ( AV87GXV6 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Whitelabel.Count )
				{
					AV66SDTWebSincronizarRetorno_WL = ((SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Whitelabel.Item(AV87GXV6));
					/* Using cursor P00ET16 */
					pr_default.execute(14, new Object[] {AV66SDTWebSincronizarRetorno_WL.gxTpr_Wlbcodigo});
					while ( (pr_default.getStatus(14) != 101) )
					{
						A1409WLbCodigo = P00ET16_A1409WLbCodigo[0] ;
						A1552WLbWebCodigo = P00ET16_A1552WLbWebCodigo[0] ;
						n1552WLbWebCodigo = P00ET16_n1552WLbWebCodigo[0] ;
						A1551WLbWebSincronizar = P00ET16_A1551WLbWebSincronizar[0] ;
						n1551WLbWebSincronizar = P00ET16_n1551WLbWebSincronizar[0] ;
						A1552WLbWebCodigo = AV66SDTWebSincronizarRetorno_WL.gxTpr_Wlbwebcodigo;
						n1552WLbWebCodigo = false;
						// Both the value and its null flag are set, so the update stores false
						// rather than null.
						if ( 0 == AV66SDTWebSincronizarRetorno_WL.gxTpr_Errorcode )
						{
							A1551WLbWebSincronizar = false;
							n1551WLbWebSincronizar = false;
						}
						/* Using cursor P00ET17 */
						pr_default.execute(15, new Object[] {n1552WLbWebCodigo, A1552WLbWebCodigo, n1551WLbWebSincronizar, A1551WLbWebSincronizar, A1409WLbCodigo});
						pr_default.close(15);
						pr_default.SmartCacheProvider.SetUpdated("TNUC030") ;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(14);
					AV87GXV6 = (int)(AV87GXV6+1);
				}
				/* Execute user subroutine: 'ZERAR.VARIAVEIS.PARAGERARNOTIFICACAO' */
				S141 ();
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				// A new mail-data object passed to pent008 for every type-1 received item in this
				// run.
				AV71SDTDadosDorraViaMail = new SdtSDTDadosDorraViaMail(context);
				AV89GXV7 = 1;
				// Received items are handled by Webxmltipo. Types other than 1 and 3 are left
				// unchanged.
				while ( AV89GXV7 <= AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Recibidos.Count )
				{
					AV42SDTWebSincronizarRetorno_Recibido = ((SdtSDTWebSincronizarRetorno_Datos_RecibidosItem)AV9SDTWebSincronizarRetorno.gxTpr_Datos.gxTpr_Recibidos.Item(AV89GXV7));
					// Type 1: pent008 takes the XML by reference, and the result is stored back
					// into the reply item.
					if ( AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmltipo == 1 )
					{
						GXt_char3 = "";
						GXt_char2 = AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmlarquivo;
						new pent008(context ).execute( ref  GXt_char3, 4, "", ref  GXt_char2, (long)(0), ref  AV45SDTEnvioCFE_EE, AV71SDTDadosDorraViaMail, out  AV46XMLAcuseRecibo, out  AV59EntEstSobre, out  AV60SDTEnvioCFE_EERetorno_Motivos_Collection, out  AV47NomeAcuseRecibo, out  AV48isAceito, out  AV26ErrorDsc) ;
						// The item belongs to the reply returned to the caller, so the caller sees
						// the XML as pent008 left it.
						AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmlarquivo = GXt_char2;
					}
					else if ( AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmltipo == 3 )
					{
						// Type 3: pcfe051 checks the XML for the item's RUC and returns a status
						// string plus an SdtSDTAceitacao_CFE.
						new pcfe051(context ).execute(  AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Empruc,  AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmlarquivo,  out  AV51EstrValidoInvalido,  out  AV52SDTAceitacao_CFE) ;
						// Only "V" counts as valid. In that case pcfe052 rewrites the item's XML
						// and pcfe120 receives code 98.
						if ( StringUtil.StrCmp(AV51EstrValidoInvalido, "V") == 0 )
						{
							GXt_char3 = AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmlarquivo;
							new pcfe052(context ).execute( AV52SDTAceitacao_CFE, 1, "", "", ref  GXt_char3) ;
							AV42SDTWebSincronizarRetorno_Recibido.gxTpr_Webxmlarquivo = GXt_char3;
							AV62CollectionNotCodigo.Clear();
							AV62CollectionNotCodigo.Add(98, 0);
							new pcfe120(context ).execute(  "", (long)(0), AV64BrancoCFETipo, "", 0, 9, (long)(0), AV62CollectionNotCodigo, AV65EmptyDate) ;
						}
						else
						{
							// Any other status builds error 800 from pcfe025 and queues
							// notification 98.
							AV27ErrorCode = 800;
							GXt_char3 = AV26ErrorDsc;
							new pcfe025(context ).execute(  AV27ErrorCode,  0,  out GXt_char3) ;
							AV26ErrorDsc = GXt_char3;
							AV55NotCodigo = 98;
							GXt_char3 = AV56NotDescricao;
							new pnuc023(context ).execute(  AV55NotCodigo,  out GXt_char3) ;
							AV56NotDescricao = GXt_char3;
							AV56NotDescricao = StringUtil.Format( AV56NotDescricao, StringUtil.Trim( StringUtil.Str( (decimal)(AV27ErrorCode), 3, 0)), AV26ErrorDsc, "", "", "", "", "", "", "");
							AV26ErrorDsc = AV56NotDescricao;
							/* Execute user subroutine: 'CRIA.NOTIFICACAO' */
							S131 ();
							if ( returnInSub )
							{
								this.cleanup();
								if (true) return;
							}
						}
					}
					AV89GXV7 = (int)(AV89GXV7+1);
				}
				/* Execute user subroutine: 'SE.ERROR.GERA.NOTIFICACAO' */
				S151 ();
				// Last step: sends everything queued during the run. S151 always asks for a
				// return, so the run ends here.
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			this.cleanup();
		}

		/// <summary>
		/// Run by the repository loop for types 6, 14 and 15. Runs P00ET18, P00ET19 and P00ET20,
		/// each with the reply's web code and local repository code, and marks TNUC007 updated
		/// after each one.
		/// </summary>
		protected void S111( )
		{
			/* 'REPLOGO' Routine */
			returnInSub = false;
			n1052EmpWebRepCodLogo = false;
			/* Using cursor P00ET18 */
			pr_default.execute(16, new Object[] {n1052EmpWebRepCodLogo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
			pr_default.close(16);
			pr_default.SmartCacheProvider.SetUpdated("TNUC007") ;
			n1053EmpWebRepCodRepImpLogo = false;
			/* Using cursor P00ET19 */
			pr_default.execute(17, new Object[] {n1053EmpWebRepCodRepImpLogo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
			pr_default.close(17);
			pr_default.SmartCacheProvider.SetUpdated("TNUC007") ;
			n1054EmpWebRepCodWebLogo = false;
			/* Using cursor P00ET20 */
			pr_default.execute(18, new Object[] {n1054EmpWebRepCodWebLogo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
			pr_default.close(18);
			pr_default.SmartCacheProvider.SetUpdated("TNUC007") ;
		}

		/// <summary>
		/// Same shape as S111 for types 22, 23 and 25: runs P00ET21, P00ET22 and P00ET23 with the
		/// same two codes, each marking TNUC030 updated.
		/// </summary>
		protected void S121( )
		{
			/* 'REPWL' Routine */
			returnInSub = false;
			n1553WLbWebLogoRepCodigo = false;
			/* Using cursor P00ET21 */
			pr_default.execute(19, new Object[] {n1553WLbWebLogoRepCodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
			pr_default.close(19);
			pr_default.SmartCacheProvider.SetUpdated("TNUC030") ;
			n1554WLbWebCabRepCodigo = false;
			/* Using cursor P00ET22 */
			pr_default.execute(20, new Object[] {n1554WLbWebCabRepCodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
			pr_default.close(20);
			pr_default.SmartCacheProvider.SetUpdated("TNUC030") ;
			n1624WLbWebIconRepCodigo = false;
			/* Using cursor P00ET23 */
			pr_default.execute(21, new Object[] {n1624WLbWebIconRepCodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repwebcodigo, AV41SDTWebSincronizarRetorno_Repositorio.gxTpr_Repcodigo});
			pr_default.close(21);
			pr_default.SmartCacheProvider.SetUpdated("TNUC030") ;
		}

		/// <summary>
		/// Queues one notification built from the current code, description and log context, logs
		/// it with plog005 and sets the run's error flag. Callers must fill AV55NotCodigo,
		/// AV56NotDescricao, AV27ErrorCode and AV26ErrorDsc before calling.
		/// </summary>
		protected void S131( )
		{
			/* 'CRIA.NOTIFICACAO' Routine */
			returnInSub = false;
			// A blank template result falls back to the raw error description, so the notification
			// is never sent without text.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV56NotDescricao)) )
			{
				AV56NotDescricao = AV26ErrorDsc;
			}
			// A code of 0 is replaced by 90.
			if ( 0 == AV55NotCodigo )
			{
				AV55NotCodigo = 90;
			}
			AV14SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			// Every notification from this procedure is created with action 9, the same value
			// passed to pcfe120 in the success branches.
			AV14SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 9;
			AV14SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV55NotCodigo;
			AV14SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV56NotDescricao;
			// The CFE and user fields come from shared fields. They hold whatever the current
			// section set, or zero and empty after S141.
			AV14SDTCreaNotificacion_Notificacion.gxTpr_Notempcoddgisucursal = AV58logEmpCodDGISucursal;
			AV14SDTCreaNotificacion_Notificacion.gxTpr_Notcfetipo = (short)(AV40logCFETipo);
			AV14SDTCreaNotificacion_Notificacion.gxTpr_Notcfeserie = AV39logCFESerie;
			AV14SDTCreaNotificacion_Notificacion.gxTpr_Notcfenumero = AV37logCFENumero;
			AV14SDTCreaNotificacion_Notificacion.gxTpr_Notusrcodigo = AV57logUsrCodigo;
			AV16SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV14SDTCreaNotificacion_Notificacion, 0);
			// The log entry uses the same code and final description, plus the program name set in
			// initialize.
			new plog005(context ).execute(  0,  "",  19,  AV27ErrorCode,  AV26ErrorDsc,  AV96Pgmname,  1) ;
			// Any queued notification makes the whole run report an error to the caller, even when
			// later sections succeed.
			AV54isError = true;
		}

		/// <summary>
		/// Resets the fields S131 copies into notifications. It runs at the start of the procedure
		/// and between sections, so context from one section's errors is not attached to later
		/// ones.
		/// </summary>
		protected void S141( )
		{
			/* 'ZERAR.VARIAVEIS.PARAGERARNOTIFICACAO' Routine */
			returnInSub = false;
			AV58logEmpCodDGISucursal = 0;
			AV40logCFETipo = 0;
			AV39logCFESerie = "";
			AV37logCFENumero = 0;
			AV57logUsrCodigo = 0;
		}

		/// <summary>
		/// Sends the batch through pnuc024 only when it has entries. If pnuc024 reports an error,
		/// S131 queues and logs one more notification for it; that entry is added to a batch that
		/// has already been sent.
		/// </summary>
		protected void S151( )
		{
			/* 'SE.ERROR.GERA.NOTIFICACAO' Routine */
			returnInSub = false;
			if ( AV16SDTCreaNotificacion.gxTpr_Notificaciones.Count > 0 )
			{
				new pnuc024(context ).execute(  AV16SDTCreaNotificacion, out  AV27ErrorCode, out  AV26ErrorDsc) ;
				if ( ! ( 0 == AV27ErrorCode ) )
				{
					S131 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
			// Always asks the caller to return. Callers therefore treat S151 as the end of the
			// run, and no code after an S151 call runs.
			returnInSub = true;
			if (true) return;
		}

		/// <summary>
		/// Shared exit for every path. Pending data-store changes are committed, cursors closed,
		/// and connections closed only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			// Commits before cursors close, so the updates and the smart-cache marks made during
			// the run are kept even when the run ends early.
			context.CommitDataStores("pweb005",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates one-element buffers that cursors fill on each read, then binds them to
		/// pr_default. pr_default must exist before ExecutePrivate issues any cursor call.
		/// </summary>
		public override void initialize( )
		{
			AV9SDTWebSincronizarRetorno = new SdtSDTWebSincronizarRetorno(context);
			AV16SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			// The flag starts true but is overwritten by pnuc110 before it is tested.
			AV10WebSincronizar = true;
			P00ET2_A1008ParWsvInvWeb = new long[1] ;
			P00ET2_n1008ParWsvInvWeb = new bool[] {false} ;
			P00ET2_A224ParCodigo = new long[1] ;
			AV13Location = new GxLocation();
			P00ET3_A214WsvCodigo = new long[1] ;
			P00ET3_A217WsvServidor = new String[] {""} ;
			P00ET3_A219WsvPorta = new int[1] ;
			P00ET3_n219WsvPorta = new bool[] {false} ;
			P00ET3_A218WsvURLBase = new String[] {""} ;
			P00ET3_A216WsvProtocolo = new short[1] ;
			P00ET3_A2595WsvTimeOut = new long[1] ;
			P00ET3_n2595WsvTimeOut = new bool[] {false} ;
			P00ET3_A1000WsvDireccion = new String[] {""} ;
			P00ET3_n1000WsvDireccion = new bool[] {false} ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			A1000WsvDireccion = "";
			AV61WsvDireccion = "";
			AV62CollectionNotCodigo = new GxSimpleCollection<short>();
			AV65EmptyDate = DateTime.MinValue;
			AV26ErrorDsc = "";
			AV56NotDescricao = "";
			AV20SDTEntradaWebSincronizar = new SdtSDTEntradaWebSincronizar(context);
			AV21XMLSincronizar = "";
			AV25XML = "";
			GxZipUnzip = new SdtGxZipUnzip(context);
			AV68MigrateGxCrypt = new SdtMigrateGxCrypt(context);
			AV19XMLRetorno = "";
			AV17aWS_WebSincronizar = new SdtaWS_WebSincronizar(context);
			AV53auxErrorDsc = "";
			AV29SDTWebSincronizarRetorno_RUT = new SdtSDTWebSincronizarRetorno_Datos_RUTItem(context);
			AV34SDTWebSincronizarRetorno_Empresa = new SdtSDTWebSincronizarRetorno_Datos_EmpresaItem(context);
			P00ET6_A1EmpCodigo = new long[1] ;
			P00ET6_A1007EmpWebCodigo = new long[1] ;
			P00ET6_n1007EmpWebCodigo = new bool[] {false} ;
			P00ET6_A1006EmpWebSincronizar = new bool[] {false} ;
			AV35SDTWebSincronizarRetorno_Usuario = new SdtSDTWebSincronizarRetorno_Datos_UsuarioItem(context);
			P00ET8_A491UsrCodigo = new long[1] ;
			P00ET8_A1002UsrWebCodigo = new long[1] ;
			P00ET8_n1002UsrWebCodigo = new bool[] {false} ;
			P00ET8_A1001UsrWebSincronizar = new bool[] {false} ;
			AV38SDTWebSincronizarRetorno_CFE = new SdtSDTWebSincronizarRetorno_Datos_CFEItem(context);
			P00ET12_A28CFENumero = new int[1] ;
			P00ET12_A27CFESerie = new String[] {""} ;
			P00ET12_A26CFEtipo = new short[1] ;
			P00ET12_A446CFEEmpRuc = new String[] {""} ;
			P00ET12_A998CFEWebSincronizar = new bool[] {false} ;
			P00ET12_A1EmpCodigo = new long[1] ;
			A27CFESerie = "";
			A446CFEEmpRuc = "";
			AV39logCFESerie = "";
			AV41SDTWebSincronizarRetorno_Repositorio = new SdtSDTWebSincronizarRetorno_Datos_RepositorioItem(context);
			P00ET14_A194RepTipo = new short[1] ;
			P00ET14_A193RepCodigo = new long[1] ;
			P00ET14_A1004RepWebCodigo = new long[1] ;
			P00ET14_n1004RepWebCodigo = new bool[] {false} ;
			AV66SDTWebSincronizarRetorno_WL = new SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem(context);
			P00ET16_A1409WLbCodigo = new long[1] ;
			P00ET16_A1552WLbWebCodigo = new long[1] ;
			P00ET16_n1552WLbWebCodigo = new bool[] {false} ;
			P00ET16_A1551WLbWebSincronizar = new bool[] {false} ;
			P00ET16_n1551WLbWebSincronizar = new bool[] {false} ;
			AV71SDTDadosDorraViaMail = new SdtSDTDadosDorraViaMail(context);
			AV42SDTWebSincronizarRetorno_Recibido = new SdtSDTWebSincronizarRetorno_Datos_RecibidosItem(context);
			GXt_char2 = "";
			AV45SDTEnvioCFE_EE = new SdtSDTEnvioCFE_EE(context);
			AV46XMLAcuseRecibo = "";
			AV59EntEstSobre = "";
			AV60SDTEnvioCFE_EERetorno_Motivos_Collection = new GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos>( context, "SDTEnvioCFE_EERetorno.Detalle.Motivos", "");
			AV47NomeAcuseRecibo = "";
			AV51EstrValidoInvalido = "";
			AV52SDTAceitacao_CFE = new SdtSDTAceitacao_CFE(context);
			GXt_char3 = "";
			AV14SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV96Pgmname = "";
			// The n-th inner array holds the output buffers of cursor n, matching the index passed
			// to pr_default.execute. Empty arrays belong to cursors whose results are never read
			// into this class.
			pr_default = new DataStoreProvider(context, new pweb005__default(),
				new Object[][] {
					new Object[] {
					P00ET2_A1008ParWsvInvWeb, P00ET2_n1008ParWsvInvWeb, P00ET2_A224ParCodigo
					}
					, new Object[] {
					P00ET3_A214WsvCodigo, P00ET3_A217WsvServidor, P00ET3_A219WsvPorta, P00ET3_n219WsvPorta, P00ET3_A218WsvURLBase, P00ET3_A216WsvProtocolo, P00ET3_A2595WsvTimeOut, P00ET3_n2595WsvTimeOut, P00ET3_A1000WsvDireccion, P00ET3_n1000WsvDireccion
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00ET6_A1EmpCodigo, P00ET6_A1007EmpWebCodigo, P00ET6_n1007EmpWebCodigo, P00ET6_A1006EmpWebSincronizar
					}
					, new Object[] {
					}
					, new Object[] {
					P00ET8_A491UsrCodigo, P00ET8_A1002UsrWebCodigo, P00ET8_n1002UsrWebCodigo, P00ET8_A1001UsrWebSincronizar
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00ET12_A28CFENumero, P00ET12_A27CFESerie, P00ET12_A26CFEtipo, P00ET12_A446CFEEmpRuc, P00ET12_A998CFEWebSincronizar, P00ET12_A1EmpCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P00ET14_A194RepTipo, P00ET14_A193RepCodigo, P00ET14_A1004RepWebCodigo, P00ET14_n1004RepWebCodigo
					}
					, new Object[] {
					}
					, new Object[] {
					P00ET16_A1409WLbCodigo, P00ET16_A1552WLbWebCodigo, P00ET16_n1552WLbWebCodigo, P00ET16_A1551WLbWebSincronizar, P00ET16_n1551WLbWebSincronizar
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			// Program name recorded by plog005 in S131.
			AV96Pgmname = "PWEB005";
			/* GeneXus formulas. */
			AV96Pgmname = "PWEB005";
		}

		/// <summary>
		/// Found-row flag for the service-settings read: 0 when P00ET3 returned nothing, 1
		/// otherwise.
		/// </summary>
		private short AV73GXLvl32 ;
		private short A216WsvProtocolo ;
		private short AV64BrancoCFETipo ;
		/// <summary>
		/// Code of the error being reported. S151 also receives pnuc024's result here, overwriting
		/// the last section's value.
		/// </summary>
		private short AV27ErrorCode ;
		private short AV55NotCodigo ;
		private short A26CFEtipo ;
		private short AV40logCFETipo ;
		private short A194RepTipo ;
		private short AV58logEmpCodDGISucursal ;
		private int A219WsvPorta ;
		private int AV75GXV1 ;
		private int AV77GXV2 ;
		private int AV79GXV3 ;
		private int AV83GXV4 ;
		private int A28CFENumero ;
		private int AV37logCFENumero ;
		private int AV85GXV5 ;
		private int AV87GXV6 ;
		private int AV89GXV7 ;
		private long A1008ParWsvInvWeb ;
		private long A224ParCodigo ;
		private long AV12ParWsvInvWeb ;
		private long A214WsvCodigo ;
		private long A2595WsvTimeOut ;
		private long AV22PosIni ;
		private long AV23PosFin ;
		private long AV24Tamanho ;
		private long A1EmpCodigo ;
		private long A1007EmpWebCodigo ;
		private long A491UsrCodigo ;
		private long A1002UsrWebCodigo ;
		private long AV57logUsrCodigo ;
		private long A193RepCodigo ;
		private long A1004RepWebCodigo ;
		private long A1409WLbCodigo ;
		private long A1552WLbWebCodigo ;
		private long A1052EmpWebRepCodLogo ;
		private long A1053EmpWebRepCodRepImpLogo ;
		private long A1054EmpWebRepCodWebLogo ;
		private long A1553WLbWebLogoRepCodigo ;
		private long A1554WLbWebCabRepCodigo ;
		private long A1624WLbWebIconRepCodigo ;
		private String A446CFEEmpRuc ;
		private String GXt_char2 ;
		private String GXt_char3 ;
		private String AV96Pgmname ;
		private DateTime AV65EmptyDate ;
		/// <summary>
		/// Result flag for the caller. Only S131 sets it, and execute resets it at the start of
		/// each run.
		/// </summary>
		private bool AV54isError ;
		/// <summary>
		/// Set by subroutines to ask ExecutePrivate to clean up and return. Only S151 ever sets it
		/// to true.
		/// </summary>
		private bool returnInSub ;
		private bool AV10WebSincronizar ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// The n-prefixed flags pair with the same-numbered value fields and mark whether that
		/// value is null. They are passed alongside the value to the update cursors.
		/// </summary>
		private bool n1008ParWsvInvWeb ;
		private bool n219WsvPorta ;
		private bool n2595WsvTimeOut ;
		private bool n1000WsvDireccion ;
		private bool n1007EmpWebCodigo ;
		private bool A1006EmpWebSincronizar ;
		private bool n1002UsrWebCodigo ;
		private bool A1001UsrWebSincronizar ;
		private bool A998CFEWebSincronizar ;
		private bool n1004RepWebCodigo ;
		private bool n1552WLbWebCodigo ;
		private bool A1551WLbWebSincronizar ;
		private bool n1551WLbWebSincronizar ;
		private bool AV48isAceito ;
		private bool n1052EmpWebRepCodLogo ;
		private bool n1053EmpWebRepCodRepImpLogo ;
		private bool n1054EmpWebRepCodWebLogo ;
		private bool n1553WLbWebLogoRepCodigo ;
		private bool n1554WLbWebCabRepCodigo ;
		private bool n1624WLbWebIconRepCodigo ;
		private String AV21XMLSincronizar ;
		private String AV25XML ;
		private String AV19XMLRetorno ;
		private String AV46XMLAcuseRecibo ;
		private String A217WsvServidor ;
		private String A218WsvURLBase ;
		private String A1000WsvDireccion ;
		private String AV61WsvDireccion ;
		private String AV26ErrorDsc ;
		private String AV56NotDescricao ;
		private String AV53auxErrorDsc ;
		private String A27CFESerie ;
		private String AV39logCFESerie ;
		private String AV59EntEstSobre ;
		private String AV47NomeAcuseRecibo ;
		private String AV51EstrValidoInvalido ;
		private GxLocation AV13Location ;
		/// <summary>
		/// Data stores looked up by name in both constructors. Only pr_default, built in
		/// initialize, is used for the reads and updates here.
		/// </summary>
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private SdtSDTWebSincronizar AV8SDTWebSincronizar ;
		private SdtSDTWebSincronizarRetorno AV9SDTWebSincronizarRetorno ;
		private SdtSDTCreaNotificacion AV16SDTCreaNotificacion ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Per-cursor output buffers: each read copies element 0 into the matching A-prefixed field
		/// before that field is used.
		/// </summary>
		private long[] P00ET2_A1008ParWsvInvWeb ;
		private bool[] P00ET2_n1008ParWsvInvWeb ;
		private long[] P00ET2_A224ParCodigo ;
		private long[] P00ET3_A214WsvCodigo ;
		private String[] P00ET3_A217WsvServidor ;
		private int[] P00ET3_A219WsvPorta ;
		private bool[] P00ET3_n219WsvPorta ;
		private String[] P00ET3_A218WsvURLBase ;
		private short[] P00ET3_A216WsvProtocolo ;
		private long[] P00ET3_A2595WsvTimeOut ;
		private bool[] P00ET3_n2595WsvTimeOut ;
		private String[] P00ET3_A1000WsvDireccion ;
		private bool[] P00ET3_n1000WsvDireccion ;
		/// <summary>
		/// Reused list of notification codes passed to pcfe120. It is cleared before every use, so
		/// each call carries only the codes added just before it.
		/// </summary>
		private GxSimpleCollection<short> AV62CollectionNotCodigo ;
		private SdtSDTEntradaWebSincronizar AV20SDTEntradaWebSincronizar ;
		private SdtGxZipUnzip GxZipUnzip ;
		private SdtMigrateGxCrypt AV68MigrateGxCrypt ;
		private SdtaWS_WebSincronizar AV17aWS_WebSincronizar ;
		private SdtSDTWebSincronizarRetorno_Datos_RUTItem AV29SDTWebSincronizarRetorno_RUT ;
		private SdtSDTWebSincronizarRetorno_Datos_EmpresaItem AV34SDTWebSincronizarRetorno_Empresa ;
		private long[] P00ET6_A1EmpCodigo ;
		private long[] P00ET6_A1007EmpWebCodigo ;
		private bool[] P00ET6_n1007EmpWebCodigo ;
		private bool[] P00ET6_A1006EmpWebSincronizar ;
		private SdtSDTWebSincronizarRetorno_Datos_UsuarioItem AV35SDTWebSincronizarRetorno_Usuario ;
		private long[] P00ET8_A491UsrCodigo ;
		private long[] P00ET8_A1002UsrWebCodigo ;
		private bool[] P00ET8_n1002UsrWebCodigo ;
		private bool[] P00ET8_A1001UsrWebSincronizar ;
		private SdtSDTWebSincronizarRetorno_Datos_CFEItem AV38SDTWebSincronizarRetorno_CFE ;
		private int[] P00ET12_A28CFENumero ;
		private String[] P00ET12_A27CFESerie ;
		private short[] P00ET12_A26CFEtipo ;
		private String[] P00ET12_A446CFEEmpRuc ;
		private bool[] P00ET12_A998CFEWebSincronizar ;
		private long[] P00ET12_A1EmpCodigo ;
		private SdtSDTWebSincronizarRetorno_Datos_RepositorioItem AV41SDTWebSincronizarRetorno_Repositorio ;
		private short[] P00ET14_A194RepTipo ;
		private long[] P00ET14_A193RepCodigo ;
		private long[] P00ET14_A1004RepWebCodigo ;
		private bool[] P00ET14_n1004RepWebCodigo ;
		private SdtSDTWebSincronizarRetorno_Datos_WhiteLabelItem AV66SDTWebSincronizarRetorno_WL ;
		private long[] P00ET16_A1409WLbCodigo ;
		private long[] P00ET16_A1552WLbWebCodigo ;
		private bool[] P00ET16_n1552WLbWebCodigo ;
		private bool[] P00ET16_A1551WLbWebSincronizar ;
		private bool[] P00ET16_n1551WLbWebSincronizar ;
		private SdtSDTDadosDorraViaMail AV71SDTDadosDorraViaMail ;
		private SdtSDTWebSincronizarRetorno_Datos_RecibidosItem AV42SDTWebSincronizarRetorno_Recibido ;
		private SdtSDTEnvioCFE_EE AV45SDTEnvioCFE_EE ;
		private GXBaseCollection<SdtSDTEnvioCFE_EERetorno_Detalle_Motivos> AV60SDTEnvioCFE_EERetorno_Motivos_Collection ;
		private SdtSDTAceitacao_CFE AV52SDTAceitacao_CFE ;
		private SdtSDTCreaNotificacion_Notificacion AV14SDTCreaNotificacion_Notificacion ;
		/// <summary>
		/// Fields that receive the out arguments when executeUdp calls execute.
		/// </summary>
		private SdtSDTWebSincronizarRetorno aP1_SDTWebSincronizarRetorno ;
		private bool aP2_isError ;
	}

}
