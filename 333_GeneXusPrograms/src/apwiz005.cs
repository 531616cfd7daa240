/*
 * Fills a table of web-service endpoint rows from up to three server names, a web-type switch and
 * a protocol flag. Main and executeCmdLine turn positional arguments into the inputs. execute,
 * executeUdp and executeSubmit copy the inputs into instance fields and call initialize before
 * executePrivate, because initialize builds the data-store provider that the writes use.
 * executePrivate fills one set of AV fields for each row and then calls S111, which builds the
 * address through pnuc111 and writes the row, so every field a row does not set is carried over
 * from the row before. Any exception ends the run with error code 101 and a formatted message, and
 * cleanup commits and ends each path.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Each instance keeps the inputs, outputs and working row of one run in its fields, so
	/// executeSubmit creates a fresh instance for its background run.
	/// </summary>
	public class apwiz005 : GXProcedure
	{
		public static int Main( string[] args )
		{
			try
			{
				// An argument such as "\config:app.config" is removed from the list and sets the
				// configuration file to "app.config"; the prefix is 8 characters long, hence
				// Substring(8).
				var args2 = new System.Collections.ArrayList( );
				foreach( var arg in args)
				{
					if ( arg.StartsWith("\\config:") )
						GeneXus.Configuration.Config.ConfigFileName = arg.Substring(8);
					else
						args2.Add(arg);
				}
				// The remaining arguments keep their order and are read by position below.
				args = (string[])args2.ToArray(typeof(string));
				string aP0_ServidorFirma = (string) string.Empty;
				string aP1_ServidorDorraVia = (string) string.Empty;
				string aP2_ServidorWeb = (string) string.Empty;
				short aP3_ParWebTipo ;
				short aP4_ProtocoloWS ;
				short aP5_ErrorCode ;
				string aP6_ErrorDsc = (string) string.Empty;
				// A missing position falls back to an empty string or 0; for example, with two
				// arguments only ServidorFirma and ServidorDorraVia are set.
				if ( 0 >= args.Length )
				{
					aP0_ServidorFirma = "";
				}
				else
				{
					aP0_ServidorFirma = (string)(args[0]);
				}
				if ( 1 >= args.Length )
				{
					aP1_ServidorDorraVia = "";
				}
				else
				{
					aP1_ServidorDorraVia = (string)(args[1]);
				}
				if ( 2 >= args.Length )
				{
					aP2_ServidorWeb = "";
				}
				else
				{
					aP2_ServidorWeb = (string)(args[2]);
				}
				if ( 3 >= args.Length )
				{
					aP3_ParWebTipo = 0;
				}
				else
				{
					// Numeric positions are parsed with "." as the decimal separator and then cast
					// to short.
					aP3_ParWebTipo = (short)(NumberUtil.Val( (string)(args[3]), "."));
				}
				if ( 4 >= args.Length )
				{
					aP4_ProtocoloWS = 0;
				}
				else
				{
					aP4_ProtocoloWS = (short)(NumberUtil.Val( (string)(args[4]), "."));
				}
				if ( 5 >= args.Length )
				{
					aP5_ErrorCode = 0;
				}
				else
				{
					aP5_ErrorCode = (short)(NumberUtil.Val( (string)(args[5]), "."));
				}
				if ( 6 >= args.Length )
				{
					aP6_ErrorDsc = "";
				}
				else
				{
					aP6_ErrorDsc = (string)(args[6]);
				}
				// The exit code is 0 whenever no exception reaches this method, even when execute
				// reports error code 101.
				new apwiz005().execute( aP0_ServidorFirma, aP1_ServidorDorraVia, aP2_ServidorWeb, aP3_ParWebTipo, aP4_ProtocoloWS, out aP5_ErrorCode, out aP6_ErrorDsc );
				return 0;
			}
			catch ( System.Exception e )
			{
				// Exceptions are logged under "Design" and echoed to the console, and the process
				// exits with 1.
				GeneXus.Utils.GXUtil.SaveToEventLog( "Design", e);
				System.Console.WriteLine( e.ToString() );
				return 1;
			}
		}

		/// <summary>
		/// Parses arguments by the same positions as Main, without the config switch, and runs on
		/// this instance's existing context.
		/// </summary>
		public void executeCmdLine( string[] args)
		{
			string aP0_ServidorFirma = (string) string.Empty;
			string aP1_ServidorDorraVia = (string) string.Empty;
			string aP2_ServidorWeb = (string) string.Empty;
			short aP3_ParWebTipo ;
			short aP4_ProtocoloWS ;
			short aP5_ErrorCode ;
			string aP6_ErrorDsc = (string) string.Empty;
			if ( 0 >= args.Length )
			{
				aP0_ServidorFirma = "";
			}
			else
			{
				aP0_ServidorFirma = (string)(args[0]);
			}
			if ( 1 >= args.Length )
			{
				aP1_ServidorDorraVia = "";
			}
			else
			{
				aP1_ServidorDorraVia = (string)(args[1]);
			}
			if ( 2 >= args.Length )
			{
				aP2_ServidorWeb = "";
			}
			else
			{
				aP2_ServidorWeb = (string)(args[2]);
			}
			if ( 3 >= args.Length )
			{
				aP3_ParWebTipo = 0;
			}
			else
			{
				aP3_ParWebTipo = (short)(NumberUtil.Val( (string)(args[3]), "."));
			}
			if ( 4 >= args.Length )
			{
				aP4_ProtocoloWS = 0;
			}
			else
			{
				aP4_ProtocoloWS = (short)(NumberUtil.Val( (string)(args[4]), "."));
			}
			if ( 5 >= args.Length )
			{
				aP5_ErrorCode = 0;
			}
			else
			{
				aP5_ErrorCode = (short)(NumberUtil.Val( (string)(args[5]), "."));
			}
			if ( 6 >= args.Length )
			{
				aP6_ErrorDsc = "";
			}
			else
			{
				aP6_ErrorDsc = (string)(args[6]);
			}
			execute( aP0_ServidorFirma, aP1_ServidorDorraVia, aP2_ServidorWeb, aP3_ParWebTipo, aP4_ProtocoloWS, out aP5_ErrorCode, out aP6_ErrorDsc );
		}

		/// <summary>
		/// The standalone constructor creates its own context and loads the data stores; IsMain
		/// true makes cleanup close the connections.
		/// </summary>
		public apwiz005( )
		{
			DisconnectAtCleanup = true;
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// The nested constructor works on a clone of the caller's context; IsMain false makes
		/// cleanup leave the connections open.
		/// </summary>
		public apwiz005( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( ) {
		}

		/// <summary>
		/// Outputs are reset before the run, and they hold whatever executePrivate left in
		/// AV23ErrorCode and AV24ErrorDsc: 0 and "" on success.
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
		/// Same run as execute, but the error description is also returned as the method's result.
		/// </summary>
		public string executeUdp( string aP0_ServidorFirma ,
								  string aP1_ServidorDorraVia ,
								  string aP2_ServidorWeb ,
								  short aP3_ParWebTipo ,
								  short aP4_ProtocoloWS ,
								  out short aP5_ErrorCode )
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
			return AV24ErrorDsc ;
		}

		/// <summary>
		/// The run goes onto a thread pool thread using a new instance whose context takes its
		/// initial settings from this one. The out values are read from this instance's fields, not
		/// from the queued run.
		/// </summary>
		public void executeSubmit( string aP0_ServidorFirma ,
								   string aP1_ServidorDorraVia ,
								   string aP2_ServidorWeb ,
								   short aP3_ParWebTipo ,
								   short aP4_ProtocoloWS ,
								   out short aP5_ErrorCode ,
								   out string aP6_ErrorDsc )
		{
			apwiz005 objapwiz005;
			objapwiz005 = new apwiz005();
			objapwiz005.AV8ServidorFirma = aP0_ServidorFirma;
			objapwiz005.AV10ServidorDorraVia = aP1_ServidorDorraVia;
			objapwiz005.AV9ServidorWeb = aP2_ServidorWeb;
			objapwiz005.AV19ParWebTipo = aP3_ParWebTipo;
			objapwiz005.AV21ProtocoloWS = aP4_ProtocoloWS;
			objapwiz005.AV23ErrorCode = 0 ;
			objapwiz005.AV24ErrorDsc = "" ;
			objapwiz005.context.SetSubmitInitialConfig(context);
			objapwiz005.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapwiz005);
			aP5_ErrorCode=this.AV23ErrorCode;
			aP6_ErrorDsc=this.AV24ErrorDsc;
		}

		/// <summary>
		/// An exception on the worker thread is logged and printed but is not passed back to the
		/// caller.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apwiz005)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine( e.ToString() );
			}
		}

		/// <summary>
		/// The rows are written in a fixed order, and some rows only change the code, description
		/// and environment. Reordering the blocks would change the values those rows inherit.
		/// </summary>
		void executePrivate( )
		{
			try
			{
				AV23ErrorCode = 0;
				AV24ErrorDsc = "";
				// Derived port: ProtocoloWS 1 gives 443, and any other value gives 80. Rows 9, 12
				// and 13 use this port together with ProtocoloWS.
				if ( AV21ProtocoloWS == 1 )
				{
					AV22WsvPortnorteRia = 443;
				}
				else
				{
					AV22WsvPortnorteRia = 80;
				}
				// Rows 6, 1, 2, 7, 8, 14, 3, 4, 5, 9, 10, 11, 15, 16, 17 and 18 are written only
				// when ServidorFirma is not blank after trimming trailing spaces.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8ServidorFirma)) )
				{
					AV11WsvCodigo = 6;
					AV12WsvDescricao = "DGI Recepción";
					AV14WsvAmbiente = 1;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = "efactura.dgi.gub.uy";
					AV13WsvURLBase = "ePrueba/ws_eprueba";
					AV17WsvPorta = 6443;
					AV18WsvTipo = 1;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// Row 1 inherits protocol 1, the server, port 6443 and type 1 from row 6.
					AV11WsvCodigo = 1;
					AV12WsvDescricao = "DGI Recepción";
					AV14WsvAmbiente = 2;
					AV13WsvURLBase = "efactura/ws_certificacion";
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV11WsvCodigo = 2;
					AV12WsvDescricao = "DGI Recepción";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = "efactura.dgi.gub.uy";
					AV13WsvURLBase = "efactura/ws_efactura";
					AV17WsvPorta = 443;
					AV18WsvTipo = 1;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV11WsvCodigo = 7;
					AV12WsvDescricao = "DGI Consultas";
					AV14WsvAmbiente = 1;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = "efactura.dgi.gub.uy";
					AV13WsvURLBase = "ePrueba/ws_consultasPrueba";
					AV17WsvPorta = 6460;
					AV18WsvTipo = 1;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// Row 8 inherits the protocol, server, URL base "ePrueba/ws_consultasPrueba",
					// port 6460 and type 1 from row 7.
					AV11WsvCodigo = 8;
					AV12WsvDescricao = "DGI Consultas";
					AV14WsvAmbiente = 2;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV11WsvCodigo = 14;
					AV12WsvDescricao = "DGI Consultas";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = "efactura.dgi.gub.uy";
					AV13WsvURLBase = "efactura/ws_consultas";
					AV17WsvPorta = 6440;
					AV18WsvTipo = 1;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV11WsvCodigo = 3;
					AV12WsvDescricao = "Deloitte Claves";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 0;
					// Rows 3, 4 and 5 point at the ServidorFirma input, with protocol 0, port 8080
					// and type 3.
					AV16WsvServidor = AV8ServidorFirma;
					AV13WsvURLBase = "/FirmaCFE/services";
					AV17WsvPorta = 8080;
					AV18WsvTipo = 3;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV11WsvCodigo = 4;
					AV12WsvDescricao = "Deloitte Dispositivos";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 0;
					AV16WsvServidor = AV8ServidorFirma;
					AV13WsvURLBase = "/FirmaCFE/services";
					AV17WsvPorta = 8080;
					AV18WsvTipo = 3;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV11WsvCodigo = 5;
					AV12WsvDescricao = "Deloitte Firma";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 0;
					AV16WsvServidor = AV8ServidorFirma;
					AV13WsvURLBase = "/FirmaCFE/services";
					AV17WsvPorta = 8080;
					AV18WsvTipo = 3;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV11WsvCodigo = 9;
					AV12WsvDescricao = "DorraVia Firma";
					AV14WsvAmbiente = 3;
					// Row 9 takes the protocol from the input and the derived port; with
					// ProtocoloWS 1 that gives protocol 1 on port 443.
					AV15WsvProtocolo = AV21ProtocoloWS;
					AV16WsvServidor = AV8ServidorFirma;
					AV13WsvURLBase = "DorraViaFirma/";
					AV17WsvPorta = AV22WsvPortnorteRia;
					AV18WsvTipo = 2;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV11WsvCodigo = 10;
					AV12WsvDescricao = "BMS - Solicita licencia";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 0;
					AV16WsvServidor = "extranet.vendor.example";
					AV13WsvURLBase = "/sgn/aprd006.aspx";
					// Port 0 is passed unchanged to pnuc111 and stored for rows 10 and 11.
					AV17WsvPorta = 0;
					AV18WsvTipo = 5;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV11WsvCodigo = 11;
					AV12WsvDescricao = "BMS - Consulta licencia";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 0;
					AV16WsvServidor = "extranet.vendor.example";
					AV13WsvURLBase = "/sgn/aprd020.aspx";
					AV17WsvPorta = 0;
					AV18WsvTipo = 5;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV11WsvCodigo = 15;
					AV12WsvDescricao = "DGI Consulta del RUT";
					AV14WsvAmbiente = 1;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = "efactura.dgi.gub.uy";
					AV13WsvURLBase = "ePrueba/ws_personaGetActEmpresarialPrueba";
					AV17WsvPorta = 6470;
					AV18WsvTipo = 1;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV11WsvCodigo = 16;
					AV12WsvDescricao = "DGI Consulta del RUT";
					AV14WsvAmbiente = 2;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = "efactura.dgi.gub.uy";
					AV13WsvURLBase = "ePrueba/ws_personaGetActEmpresarialPrueba";
					AV17WsvPorta = 6470;
					AV18WsvTipo = 1;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV11WsvCodigo = 17;
					AV12WsvDescricao = "DGI Consulta del RUT";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 1;
					AV16WsvServidor = "efactura.dgi.gub.uy";
					AV13WsvURLBase = "efactura/ws_personaGetActEmpresarial";
					AV17WsvPorta = 6475;
					AV18WsvTipo = 1;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					AV11WsvCodigo = 18;
					AV12WsvDescricao = "Comunicación con el proveedor";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = 0;
					AV16WsvServidor = "app.einvoicing.example";
					AV13WsvURLBase = "DorraVia/aws_comunicacionproveedor.aspx";
					AV17WsvPorta = 80;
					AV18WsvTipo = 6;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					// Cursor 0 writes the pair ("TNUC011", 18). When it reports status 1, cursor 1
					// reads the stored row and its code is raised to at least 18 before cursor 2
					// writes it back: a stored 12 becomes 18, while a stored 25 stays 25.
					A251UnsTabela = "TNUC011";
					A252UnsCodigo = 18;
					/* Using cursor P00XK2 */
					pr_default.execute(0, new Object[] {A251UnsTabela, A252UnsCodigo});
					pr_default.close(0);
					dsDefault.SmartCacheProvider.SetUpdated("TNUC015");
					if ( (pr_default.getStatus(0) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						/* Using cursor P00XK3 */
						pr_default.execute(1);
						// Status 101 means no row was found. The break limits the loop to the
						// first row.
						while ( (pr_default.getStatus(1) != 101) )
						{
							A251UnsTabela = P00XK3_A251UnsTabela[0];
							A252UnsCodigo = P00XK3_A252UnsCodigo[0];
							if ( ( A252UnsCodigo < 18 ) )
							{
								A252UnsCodigo = 18;
							}
							/* Using cursor P00XK4 */
							pr_default.execute(2, new Object[] {A252UnsCodigo, A251UnsTabela});
							pr_default.close(2);
							dsDefault.SmartCacheProvider.SetUpdated("TNUC015");
							break;
						}
						pr_default.close(1);
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				// Row 12 is written only when ServidorDorraVia is not blank. It uses the input
				// protocol and the derived port.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ServidorDorraVia)) )
				{
					AV11WsvCodigo = 12;
					AV12WsvDescricao = "DorraVia";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = AV21ProtocoloWS;
					AV16WsvServidor = AV10ServidorDorraVia;
					AV13WsvURLBase = "DorraVia/";
					AV17WsvPorta = AV22WsvPortnorteRia;
					AV18WsvTipo = 2;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				// Type 3 hands the web portal row to pnuc113, so no row with code 13 is written
				// here. Any other type writes code 13 with the web server, or with the DorraVia
				// server when no web server is given.
				if ( AV19ParWebTipo == 3 )
				{
					new pnuc113(context ).execute( ) ;
				}
				else
				{
					AV11WsvCodigo = 13;
					AV12WsvDescricao = "DorraVia Web";
					AV14WsvAmbiente = 3;
					AV15WsvProtocolo = AV21ProtocoloWS;
					AV16WsvServidor = (String.IsNullOrEmpty(StringUtil.RTrim( AV9ServidorWeb)) ? AV10ServidorDorraVia : AV9ServidorWeb);
					AV13WsvURLBase = "DorraViaWeb/";
					AV17WsvPorta = AV22WsvPortnorteRia;
					AV18WsvTipo = 2;
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				// Commits the run's writes. cleanup commits again and releases resources.
				context.CommitDataStores( "pwiz005",pr_default);
			}
			catch ( Exception e )
			{
				// Example message: "[APWIZ005] 101 - <text from pcfe025> [ <exception text> ]".
				// The code is formatted with Str(…, 3, 0) and then trimmed.
				AV23ErrorCode = 101;
				GXt_char1 = AV24ErrorDsc;
				new pcfe025(context ).execute(  AV23ErrorCode,  0, out  GXt_char1) ;
				AV24ErrorDsc = GXt_char1;
				AV25AuxErrorDsc = e.ToString();
				AV24ErrorDsc = "[" + StringUtil.Trim( AV29Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV23ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV24ErrorDsc) + " [ " + StringUtil.Trim( AV25AuxErrorDsc) + " ]";
			}
			// Reached after success or after the catch. The early returns above call cleanup
			// themselves.
			cleanup();
		}

		/// <summary>
		/// Writes the current AV row. pnuc111 builds AV20WsvDireccion from the protocol, server,
		/// port and URL base, and the AV values are copied into the A fields bound to cursor 3.
		/// Setting the n flags to false stores port, type and address as values rather than nulls.
		/// If cursor 3 reports status 1, cursor 4 writes the same AV values again with the code as
		/// the last parameter, so running twice leaves one updated row per write instead of
		/// failing.
		/// </summary>
		protected void S111( )
		{
			/* 'CARGA TABLA NUC011' Routine */
			GXt_char1 = AV20WsvDireccion;
			new pnuc111(context ).execute(  AV15WsvProtocolo,  AV16WsvServidor,  AV17WsvPorta,  AV13WsvURLBase, out  GXt_char1) ;
			AV20WsvDireccion = GXt_char1;
			A214WsvCodigo = AV11WsvCodigo;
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
			/* Using cursor P00XK5 */
			pr_default.execute(3, new Object[] {A214WsvCodigo, A215WsvAmbiente, A216WsvProtocolo, A217WsvServidor, A218WsvURLBase, n219WsvPorta, A219WsvPorta, A268WsvDescricao, n872WsvTipo, A872WsvTipo, n1000WsvDireccion, A1000WsvDireccion});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
			// Status 1 from the first write leads to the second write, with Gx_err and the
			// GXM_noupdate message set before it.
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				/* Using cursor P00XK6 */
				pr_default.execute(4, new Object[] {n1000WsvDireccion, AV20WsvDireccion, n872WsvTipo, AV18WsvTipo, n219WsvPorta, AV17WsvPorta, AV13WsvURLBase, AV16WsvServidor, AV15WsvProtocolo, AV14WsvAmbiente, AV12WsvDescricao, AV11WsvCodigo});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// Commits, then closes connections only for a standalone instance (IsMain), and finally
		/// calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "pwiz005",pr_default);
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
		/// Must run before executePrivate. It creates pr_default over apwiz005__default, and in the
		/// slot list only the second entry binds output buffers: the P00XK3 arrays that cursor 1
		/// fills. The other cursors return no columns here.
		/// </summary>
		public override void initialize( )
		{
			AV12WsvDescricao = "";
			AV16WsvServidor = "";
			AV13WsvURLBase = "";
			A251UnsTabela = "";
			Gx_emsg = "";
			scmdbuf = "";
			P00XK3_A251UnsTabela = new String[] {""} ;
			P00XK3_A252UnsCodigo = new long[1] ;
			AV25AuxErrorDsc = "";
			AV29Pgmname = "";
			AV20WsvDireccion = "";
			GXt_char1 = "";
			A268WsvDescricao = "";
			A217WsvServidor = "";
			A218WsvURLBase = "";
			A1000WsvDireccion = "";
			pr_default = new DataStoreProvider(context, new apwiz005__default(),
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
					}
				}
			);
			// AV29Pgmname is the program name used as the prefix of error messages.
			AV29Pgmname = "APWIZ005";
			/* GeneXus formulas. */
			AV29Pgmname = "APWIZ005";
			context.Gx_err = 0;
		}

		private short AV19ParWebTipo ;
		private short AV21ProtocoloWS ;
		private short AV23ErrorCode ;
		private short AV14WsvAmbiente ;
		private short AV15WsvProtocolo ;
		private short AV18WsvTipo ;
		private short A215WsvAmbiente ;
		private short A216WsvProtocolo ;
		private short A872WsvTipo ;
		/// <summary>
		/// Holds 443 or 80 as set at the start of executePrivate, and is used only by rows that
		/// follow the protocol input.
		/// </summary>
		private int AV22WsvPortnorteRia ;
		private int AV17WsvPorta ;
		private int GX_INS36 ;
		private int GX_INS37 ;
		private int A219WsvPorta ;
		/// <summary>
		/// The AV Wsv fields make up the row being built. They are not cleared between rows, so
		/// each row inherits any value it does not set.
		/// </summary>
		private long AV11WsvCodigo ;
		private long A252UnsCodigo ;
		/// <summary>
		/// The A Wsv fields are copies of the AV row, taken inside S111 just before the cursor-3
		/// write.
		/// </summary>
		private long A214WsvCodigo ;
		private String Gx_emsg ;
		private String scmdbuf ;
		private String AV29Pgmname ;
		private String GXt_char1 ;
		/// <summary>
		/// Null indicators for the cursor parameters. false means the matching value is written.
		/// </summary>
		private bool returnInSub ;
		private bool n219WsvPorta ;
		private bool n872WsvTipo ;
		private bool n1000WsvDireccion ;
		private String AV8ServidorFirma ;
		private String AV10ServidorDorraVia ;
		private String AV9ServidorWeb ;
		private String AV24ErrorDsc ;
		private String AV12WsvDescricao ;
		private String AV16WsvServidor ;
		private String AV13WsvURLBase ;
		private String A251UnsTabela ;
		private String AV25AuxErrorDsc ;
		private String AV20WsvDireccion ;
		private String A268WsvDescricao ;
		private String A217WsvServidor ;
		private String A218WsvURLBase ;
		private String A1000WsvDireccion ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Output buffers for cursor 1. Index 0 holds the current row's table name and code.
		/// </summary>
		private String[] P00XK3_A251UnsTabela ;
		private long[] P00XK3_A252UnsCodigo ;
		private short aP5_ErrorCode ;
		private String aP6_ErrorDsc ;
	}

}
