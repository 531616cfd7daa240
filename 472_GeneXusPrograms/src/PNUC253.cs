/*
 * Sends one migration message to a remote SOAP service and applies the reply to a local parameter
 * row. executePrivate first reads a web-service configuration row to set up the HTTP client. It
 * then serializes the input structure, stamps a checksum into its header, wraps it in an envelope
 * and posts it. On success, S111 cuts the reply fragment out of the response, it is loaded into
 * the return structure, and S121 writes the changed status and quotation values back. On an HTTP
 * or SOAP error, or an exception, the error is logged and S131 tracks how long failures have
 * lasted, sending a notification once the span reaches three. initialize must run before
 * executePrivate, because it creates the cursor provider and the buffers that every routine shares
 * through fields.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Mail;
using GeneXus.Windows;
using GeneXus.Search;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Http.Client;
namespace GeneXus.Programs
{
	public class pnuc253 : GXWinProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup
		/// later closes the connections this instance opened.
		/// </summary>
		public pnuc253( int hnd ,
		                com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			IsMain = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc253( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup commits
		/// but leaves the caller's connections open.
		/// </summary>
		public pnuc253( IGxContext context ) : base(-1, null)
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc253( IGxContext context ,
		                int hnd ,
		                com.genexus.ModelContext jContext ) : base(hnd, jContext)
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call. It reports through the out flag whether S121 wrote a new status value.
		/// </summary>
		public void execute( SdtSDTComunicacionMigrate aP0_SDTComunicacionMigrate ,
		                     out bool aP1_isHouveAlteracaoStatus )
		{
			this.AV13SDTComunicacionMigrate = aP0_SDTComunicacionMigrate;
			this.AV20isHouveAlteracaoStatus = false ;
			initialize();
			executePrivate();
			aP1_isHouveAlteracaoStatus=this.AV20isHouveAlteracaoStatus;
		}

		/// <summary>
		/// Same run as execute, but the status-change flag is returned instead of passed out.
		/// </summary>
		public bool executeUdp( SdtSDTComunicacionMigrate aP0_SDTComunicacionMigrate )
		{
			this.AV13SDTComunicacionMigrate = aP0_SDTComunicacionMigrate;
			this.AV20isHouveAlteracaoStatus = false ;
			initialize();
			executePrivate();
			aP1_isHouveAlteracaoStatus=this.AV20isHouveAlteracaoStatus;
			return AV20isHouveAlteracaoStatus ;
		}

		/// <summary>
		/// Runs the work on a thread-pool thread using a fresh instance whose context is configured
		/// from this one. The caller's culture is carried onto that thread.
		/// </summary>
		public void executeSubmit( SdtSDTComunicacionMigrate aP0_SDTComunicacionMigrate ,
		                           out bool aP1_isHouveAlteracaoStatus )
		{
			pnuc253 objpnuc253;
			objpnuc253 = new pnuc253();
			objpnuc253.AV13SDTComunicacionMigrate = aP0_SDTComunicacionMigrate;
			objpnuc253.AV20isHouveAlteracaoStatus = false ;
			objpnuc253.context.SetSubmitInitialConfig(context);
			objpnuc253.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc253);
			aP1_isHouveAlteracaoStatus=this.AV20isHouveAlteracaoStatus;
		}

		/// <summary>
		/// Thread-pool callback. Failures are written to the event log under a fixed label and then
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc253)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Cleared here as well as by the callers, so every path starts with no reported status
			// change.
			AV20isHouveAlteracaoStatus = false;
			/* Using cursor P00OY2 */
			pr_default.execute(0);
			// Only the first configuration row is used, because of the break. With no rows, the
			// client keeps its defaults and the target URL stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A872WsvTipo = P00OY2_A872WsvTipo[0];
				n872WsvTipo = P00OY2_n872WsvTipo[0];
				A217WsvServidor = P00OY2_A217WsvServidor[0];
				A216WsvProtocolo = P00OY2_A216WsvProtocolo[0];
				A219WsvPorta = P00OY2_A219WsvPorta[0];
				n219WsvPorta = P00OY2_n219WsvPorta[0];
				A218WsvURLBase = P00OY2_A218WsvURLBase[0];
				A214WsvCodigo = P00OY2_A214WsvCodigo[0];
				AV8HttpClient.Host = StringUtil.Trim( A217WsvServidor);
				AV8HttpClient.Secure = A216WsvProtocolo;
				AV8HttpClient.Port = A219WsvPorta;
				AV8HttpClient.Timeout = 60;
				AV9WsvURLBase = StringUtil.Trim( A218WsvURLBase);
				// Only the first row of the cursor is read.
				if (true) break;
			}
			pr_default.close(0);
			try
			{
				// The client is passed by reference, so pnuc067 can adjust or replace it before it
				// is used.
				new GeneXus.Programs.pnuc067( context, remoteHandle, jContext ).execute( ref  AV8HttpClient) ;
				AV14AuxXmlEnvio = AV13SDTComunicacionMigrate.ToXml(false, true, "ComunicacionMigrate", "");
				// Both searches give positions into the same serialized text. The closing-tag
				// search starts at the opening tag, so a later closing tag is not matched first.
				AV19PosIni = (long)(StringUtil.StringSearch( AV14AuxXmlEnvio, "<Datos>", 1));
				AV18PosFim = (long)(StringUtil.StringSearch( AV14AuxXmlEnvio, "</Datos>", (int)(AV19PosIni)));
				// The length includes the closing tag. For example, with <Datos> at 10 and
				// </Datos> at 50, the length is 50-10+8 = 48, so the substring runs from 10
				// through the end of </Datos>.
				AV17Tamanho = AV18PosFim-AV19PosIni+StringUtil.Len( "</Datos>");
				AV15XML = StringUtil.Substring( AV14AuxXmlEnvio, (int)(AV19PosIni), (int)(AV17Tamanho));
				GXt_char1 = AV14AuxXmlEnvio;
				// pnuc005 returns a prefix that is prepended to the Datos fragment. The checksum
				// below is computed over that combined text, not over the whole message.
				new GeneXus.Programs.pnuc005( context, remoteHandle, jContext ).execute( out  GXt_char1) ;
				AV14AuxXmlEnvio = GXt_char1+AV15XML;
				new GeneXus.Programs.pnuc046( context, remoteHandle, jContext ).gxep_md5string( AV14AuxXmlEnvio, out  AV16CK) ;
				// The checksum must be stored before the second serialization below, otherwise the
				// sent header would carry the old value.
				AV13SDTComunicacionMigrate.gxTpr_Encabezado.gxTpr_Ck = AV16CK;
				AV11XmlEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:kb=\"KB_DorraViaUY\">";
				AV11XmlEnvio = AV11XmlEnvio+"<soapenv:Header/><soapenv:Body><kb:WS_ComunicacionMigrate.Execute><kb:Xmlcomunicacion>";
				AV14AuxXmlEnvio = AV13SDTComunicacionMigrate.ToXml(false, true, "ComunicacionMigrate", "");
				GXt_char1 = AV11XmlEnvio;
				// The serialized message is passed through pnuc254 before being embedded, and its
				// output becomes the body inside the envelope element.
				new GeneXus.Programs.pnuc254( context, remoteHandle, jContext ).execute( AV14AuxXmlEnvio, out  GXt_char1) ;
				AV11XmlEnvio = AV11XmlEnvio+GXt_char1;
				AV11XmlEnvio = AV11XmlEnvio+"</kb:Xmlcomunicacion></kb:WS_ComunicacionMigrate.Execute></soapenv:Body></soapenv:Envelope>";
				AV8HttpClient.AddHeader("content-type", "text/xml");
				AV8HttpClient.AddHeader("SOAPAction", "KB_DorraViaUYaction/AWS_COMUNICACIONMIGRATE.Execute");
				// The envelope is written into the request body through the XML writer. Close must
				// come before Execute so the body is complete when it is sent.
				AV10XmlWriter.OpenRequest(AV8HttpClient);
				AV10XmlWriter.WriteRawText(AV11XmlEnvio);
				AV10XmlWriter.Close();
				AV8HttpClient.Execute("POST", AV9WsvURLBase);
				AV12XmlRetorno = AV8HttpClient.ToString();
				// Success needs both a zero HTTP error code and no SOAP error in the context.
				// Otherwise the else branch handles the failure.
				if ( ( AV8HttpClient.ErrCode == 0 ) && ( context.GetSoapErr() == 0 ) )
				{
					/* Execute user subroutine: S111 */
					S111 ();
					// Each subroutine call is followed by this check. If a routine asked to stop,
					// cleanup runs and the method returns early.
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
					// The reply is parsed only after S111 has unescaped it and cut it down to the
					// return element.
					AV21SDTComunicacionMigrateRetorno.FromXml(AV12XmlRetorno, "");
					/* Execute user subroutine: S121 */
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
				else
				{
					// Code 801 marks transport or SOAP failures. The text built from pcfe025 for
					// that code is joined with the client and SOAP error messages before it is
					// logged under this program's name.
					AV30ErrorCode = 801;
					GXt_char1 = AV31ErrorDsc;
					new GeneXus.Programs.pcfe025( context, remoteHandle, jContext ).execute(  AV30ErrorCode,  0L, out  GXt_char1) ;
					AV31ErrorDsc = GXt_char1+" - "+AV8HttpClient.ErrDescription+" - "+context.GetSoapErrMsg();
					new GeneXus.Programs.plog001( context, remoteHandle, jContext ).execute(  0,  "",  0,  0,  "",  0L,  0L,  13,  AV30ErrorCode,  AV31ErrorDsc,  AV46Pgmname,  1) ;
					/* Execute user subroutine: S131 */
					S131 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
				}
			}
			catch ( Exception e )
			{
				AV29auxErrorDsc = e.Message;
				// Code 101 marks any exception raised during the exchange. Its message is appended
				// to the text that pcfe025 gives for that code.
				AV30ErrorCode = 101;
				GXt_char1 = AV31ErrorDsc;
				new GeneXus.Programs.pcfe025( context, remoteHandle, jContext ).execute(  AV30ErrorCode,  0L, out  GXt_char1) ;
				AV31ErrorDsc = GXt_char1+" - "+AV29auxErrorDsc;
				new GeneXus.Programs.plog001( context, remoteHandle, jContext ).execute(  0,  "",  0,  0,  "",  0L,  0L,  13,  AV30ErrorCode,  AV31ErrorDsc,  AV46Pgmname,  1) ;
				/* Execute user subroutine: S131 */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Unescapes the reply and keeps only the return element. &amp;amp; is replaced last, so
		/// "&amp;amp;lt;" becomes "&amp;lt;" rather than "&lt;".
		/// </summary>
		protected void S111( )
		{
			/* 'TRATARXMLRETORNO' Routine */
			AV12XmlRetorno = StringUtil.StringReplace( AV12XmlRetorno, "&lt;", "<");
			AV12XmlRetorno = StringUtil.StringReplace( AV12XmlRetorno, "&gt;", ">");
			AV12XmlRetorno = StringUtil.StringReplace( AV12XmlRetorno, "&amp;", "&");
			AV19PosIni = (long)(StringUtil.StringSearch( AV12XmlRetorno, "<ComunicacionMigrateRetorno>", 1));
			// The end position is moved past the closing tag. For example, with the opening tag at
			// 40 and the closing tag at 200, PosFim is 200+29 = 229 and the length is 189.
			AV18PosFim = (long)(StringUtil.StringSearch( AV12XmlRetorno, "</ComunicacionMigrateRetorno>", (int)(AV19PosIni))+StringUtil.Len( "</ComunicacionMigrateRetorno>"));
			AV17Tamanho = AV18PosFim-AV19PosIni;
			// The cut is made only for a positive length. Otherwise the whole unescaped reply is
			// kept and handed to FromXml.
			if ( AV17Tamanho > 0 )
			{
				AV12XmlRetorno = StringUtil.Substring( AV12XmlRetorno, (int)(AV19PosIni), (int)(AV17Tamanho));
			}
		}

		/// <summary>
		/// Writes the reply's status and quotation back to the parameter row. A zero in the reply
		/// means no value, and nothing is written for it.
		/// </summary>
		protected void S121( )
		{
			/* 'GRAVARDADOSDEINTEGRACION' Routine */
			if ( ( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parstatusdgi != 0 ) || ( Convert.ToDecimal(0) != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Paruicotizacion ) )
			{
				/* Using cursor P00OY3 */
				pr_default.execute(1);
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1537ParStatusDGI = P00OY3_A1537ParStatusDGI[0];
					n1537ParStatusDGI = P00OY3_n1537ParStatusDGI[0];
					A1081ParUICotizacion = P00OY3_A1081ParUICotizacion[0];
					n1081ParUICotizacion = P00OY3_n1081ParUICotizacion[0];
					A224ParCodigo = P00OY3_A224ParCodigo[0];
					AV27ParStatusDGI = A1537ParStatusDGI;
					AV42ParUICotizacion = A1081ParUICotizacion;
					// The status is replaced only when the reply has a non-zero value that differs
					// from the stored one. Only this change sets the flag returned to the caller.
					if ( ( AV27ParStatusDGI != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parstatusdgi ) && ( 0 != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parstatusdgi ) )
					{
						A1537ParStatusDGI = AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parstatusdgi;
						n1537ParStatusDGI = false;
						AV20isHouveAlteracaoStatus = true;
					}
					// The same rule applies to the quotation. A change also calls pnuc245 with 7,
					// an empty text and the row's code, but it does not set the returned flag.
					if ( ( AV42ParUICotizacion != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Paruicotizacion ) && ( Convert.ToDecimal(0) != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Paruicotizacion ) )
					{
						A1081ParUICotizacion = AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Paruicotizacion;
						n1081ParUICotizacion = false;
						new GeneXus.Programs.pnuc245( context, remoteHandle, jContext ).execute(  7,  "",  A224ParCodigo) ;
					}
					// The row is rewritten even when neither value changed, and the cache entry
					// for GALRORIO is marked stale so later readers reload it.
					pr_default.execute(2, new Object[] {n1537ParStatusDGI, A1537ParStatusDGI, n1081ParUICotizacion, A1081ParUICotizacion, A224ParCodigo});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
					if (true) break;
				}
				pr_default.close(1);
			}
		}

		/// <summary>
		/// Error bookkeeping based on the stored error timestamp. The first failure records the
		/// current time. Later failures compare against that time, and once pnuc107 returns 3 or
		/// more, the stamp is cleared and a notification is sent.
		/// </summary>
		protected void S131( )
		{
			/* 'ERROR' Routine */
			new GeneXus.Programs.pnuc140( context, remoteHandle, jContext ).execute( out  AV34Hoje) ;
			new GeneXus.Programs.pnuc140( context, remoteHandle, jContext ).execute( out  AV37TresDiasAtras) ;
			/* Using cursor P00OY6 */
			pr_default.execute(4);
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1540ParDtaHraErrComMigrate = P00OY6_A1540ParDtaHraErrComMigrate[0];
				n1540ParDtaHraErrComMigrate = P00OY6_n1540ParDtaHraErrComMigrate[0];
				A224ParCodigo = P00OY6_A224ParCodigo[0];
				AV33ParDtaHraErrComMigrate = A1540ParDtaHraErrComMigrate;
				if (true) break;
			}
			pr_default.close(4);
			// MinValue means no earlier failure was recorded, either because the column was null
			// or because no row was read.
			if ( (DateTime.MinValue==AV33ParDtaHraErrComMigrate) )
			{
				/* Using cursor P00OY7 */
				pr_default.execute(5);
				while ( (pr_default.getStatus(5) != 101) )
				{
					A1540ParDtaHraErrComMigrate = P00OY7_A1540ParDtaHraErrComMigrate[0];
					n1540ParDtaHraErrComMigrate = P00OY7_n1540ParDtaHraErrComMigrate[0];
					A224ParCodigo = P00OY7_A224ParCodigo[0];
					new GeneXus.Programs.pnuc140( context, remoteHandle, jContext ).execute( out  A1540ParDtaHraErrComMigrate) ;
					n1540ParDtaHraErrComMigrate = false;
					pr_default.execute(6, new Object[] {n1540ParDtaHraErrComMigrate, A1540ParDtaHraErrComMigrate, A224ParCodigo});
					pr_default.close(6);
					dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
					if (true) break;
				}
				pr_default.close(5);
			}
			else
			{
				// pnuc107 compares the current time with the stored stamp. With a result of 2
				// nothing happens. With 3 or more the reset and notification below run.
				GXt_int3 = AV38DiasDiferenca;
				new GeneXus.Programs.pnuc107( context, remoteHandle, jContext ).execute( AV34Hoje, AV33ParDtaHraErrComMigrate, out  GXt_int3) ;
				AV38DiasDiferenca = (short)(GXt_int3);
				if ( ( AV38DiasDiferenca >= 3 ) )
				{
					/* Using cursor P00OY10 */
					pr_default.execute(8);
					while ( (pr_default.getStatus(8) != 101) )
					{
						A1540ParDtaHraErrComMigrate = P00OY10_A1540ParDtaHraErrComMigrate[0];
						n1540ParDtaHraErrComMigrate = P00OY10_n1540ParDtaHraErrComMigrate[0];
						A224ParCodigo = P00OY10_A224ParCodigo[0];
						A1540ParDtaHraErrComMigrate = (DateTime)(DateTime.MinValue);
						n1540ParDtaHraErrComMigrate = false;
						// The null indicator ends up true, so the column is written as null and
						// the next failure starts a new span.
						n1540ParDtaHraErrComMigrate = true;
						pr_default.execute(9, new Object[] {n1540ParDtaHraErrComMigrate, A1540ParDtaHraErrComMigrate, A224ParCodigo});
						pr_default.close(9);
						dsDefault.SmartCacheProvider.SetUpdated("GALRORIO") ;
						if (true) break;
					}
					pr_default.close(8);
					// Notification 53 is built with action 5. Its description comes from pnuc023
					// and is sent through pnuc025 as a one-item collection.
					AV41NotCodigo = 53;
					new GeneXus.Programs.pnuc023( context, remoteHandle, jContext ).execute( AV41NotCodigo, out  AV31ErrorDsc) ;
					AV39SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
					AV39SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
					AV39SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV41NotCodigo;
					AV39SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV31ErrorDsc;
					AV40SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV39SDTCreaNotificacion_Notificacion, 0);
					new GeneXus.Programs.pnuc025( context, remoteHandle, jContext ).execute( AV40SDTCreaNotificacion) ;
				}
			}
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Commits all data-store work under this program's name. Connections are closed only when
		/// this instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("PNUC253");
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

		/// <summary>
		/// Allocates a one-element buffer for each column read by the cursors. The provider binds
		/// them by position, so the array at index i serves execute(i). The empty entries belong to
		/// the update cursors, which return no columns.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00OY2_A872WsvTipo = new short[1] ;
			P00OY2_n872WsvTipo = new bool[] {false} ;
			P00OY2_A217WsvServidor = new string[] {""} ;
			P00OY2_A216WsvProtocolo = new short[1] ;
			P00OY2_A219WsvPorta = new int[1] ;
			P00OY2_n219WsvPorta = new bool[] {false} ;
			P00OY2_A218WsvURLBase = new string[] {""} ;
			P00OY2_A214WsvCodigo = new long[1] ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			AV8HttpClient = new GxHttpClient( context);
			AV9WsvURLBase = "";
			AV14AuxXmlEnvio = "";
			AV15XML = "";
			AV16CK = "";
			AV11XmlEnvio = "";
			AV10XmlWriter = new GXXMLWriter( context.GetPhysicalPath());
			AV12XmlRetorno = "";
			AV21SDTComunicacionMigrateRetorno = new SdtSDTComunicacionMigrateRetorno(context);
			AV31ErrorDsc = "";
			AV46Pgmname = "";
			AV29auxErrorDsc = "";
			P00OY3_A1537ParStatusDGI = new short[1] ;
			P00OY3_n1537ParStatusDGI = new bool[] {false} ;
			P00OY3_A1081ParUICotizacion = new decimal[1] ;
			P00OY3_n1081ParUICotizacion = new bool[] {false} ;
			P00OY3_A224ParCodigo = new long[1] ;
			AV34Hoje = (DateTime)(DateTime.MinValue);
			AV37TresDiasAtras = (DateTime)(DateTime.MinValue);
			P00OY6_A1540ParDtaHraErrComMigrate = new DateTime[] {DateTime.MinValue} ;
			P00OY6_n1540ParDtaHraErrComMigrate = new bool[] {false} ;
			P00OY6_A224ParCodigo = new long[1] ;
			A1540ParDtaHraErrComMigrate = (DateTime)(DateTime.MinValue);
			AV33ParDtaHraErrComMigrate = (DateTime)(DateTime.MinValue);
			P00OY7_A1540ParDtaHraErrComMigrate = new DateTime[] {DateTime.MinValue} ;
			P00OY7_n1540ParDtaHraErrComMigrate = new bool[] {false} ;
			P00OY7_A224ParCodigo = new long[1] ;
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			P00OY10_A1540ParDtaHraErrComMigrate = new DateTime[] {DateTime.MinValue} ;
			P00OY10_n1540ParDtaHraErrComMigrate = new bool[] {false} ;
			P00OY10_A224ParCodigo = new long[1] ;
			GXt_char1 = "";
			AV39SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
			AV40SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc253__default(),
			   new Object[][] {
			       new Object[] {
			      P00OY2_A872WsvTipo, P00OY2_n872WsvTipo, P00OY2_A217WsvServidor, P00OY2_A216WsvProtocolo, P00OY2_A219WsvPorta, P00OY2_n219WsvPorta, P00OY2_A218WsvURLBase, P00OY2_A214WsvCodigo
			      }
			      , new Object[] {
			      P00OY3_A1537ParStatusDGI, P00OY3_n1537ParStatusDGI, P00OY3_A1081ParUICotizacion, P00OY3_n1081ParUICotizacion, P00OY3_A224ParCodigo
			      }
			      , new Object[] {
			      }
			      , new Object[] {
			      }
			      , new Object[] {
			      P00OY6_A1540ParDtaHraErrComMigrate, P00OY6_n1540ParDtaHraErrComMigrate, P00OY6_A224ParCodigo
			      }
			      , new Object[] {
			      P00OY7_A1540ParDtaHraErrComMigrate, P00OY7_n1540ParDtaHraErrComMigrate, P00OY7_A224ParCodigo
			      }
			      , new Object[] {
			      }
			      , new Object[] {
			      }
			      , new Object[] {
			      P00OY10_A1540ParDtaHraErrComMigrate, P00OY10_n1540ParDtaHraErrComMigrate, P00OY10_A224ParCodigo
			      }
			      , new Object[] {
			      }
			      , new Object[] {
			      }
			   }
			);
			// Program name passed to plog001, so logged errors can be traced to this procedure.
			AV46Pgmname = "PNUC253";
			context.Gx_err = 0;
		}

		private short A872WsvTipo ;
		private short A216WsvProtocolo ;
		private short AV30ErrorCode ;
		private short A1537ParStatusDGI ;
		private short AV27ParStatusDGI ;
		private short AV38DiasDiferenca ;
		private short AV41NotCodigo ;
		private int A219WsvPorta ;
		private long A214WsvCodigo ;
		private long AV19PosIni ;
		private long AV18PosFim ;
		private long AV17Tamanho ;
		private long A224ParCodigo ;
		private long GXt_int3 ;
		private decimal A1081ParUICotizacion ;
		private decimal AV42ParUICotizacion ;
		private string scmdbuf ;
		private string AV46Pgmname ;
		private string GXt_char1 ;
		private DateTime AV34Hoje ;
		private DateTime AV37TresDiasAtras ;
		private DateTime A1540ParDtaHraErrComMigrate ;
		private DateTime AV33ParDtaHraErrComMigrate ;
		private DateTime GXt_dtime2 ;
		/// <summary>
		/// Set only by S121 when the status value is rewritten, and copied to the caller by execute
		/// and executeUdp.
		/// </summary>
		private bool AV20isHouveAlteracaoStatus ;
		private bool n872WsvTipo ;
		private bool n219WsvPorta ;
		private bool returnInSub ;
		private bool n1537ParStatusDGI ;
		private bool n1081ParUICotizacion ;
		private bool n1540ParDtaHraErrComMigrate ;
		private String AV14AuxXmlEnvio ;
		private string AV15XML ;
		private string AV11XmlEnvio ;
		private string AV12XmlRetorno ;
		private string A217WsvServidor ;
		private string A218WsvURLBase ;
		private string AV9WsvURLBase ;
		private string AV16CK ;
		private string AV31ErrorDsc ;
		private string AV29auxErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00OY2_A872WsvTipo ;
		private bool[] P00OY2_n872WsvTipo ;
		private string[] P00OY2_A217WsvServidor ;
		private short[] P00OY2_A216WsvProtocolo ;
		private int[] P00OY2_A219WsvPorta ;
		private bool[] P00OY2_n219WsvPorta ;
		private string[] P00OY2_A218WsvURLBase ;
		private long[] P00OY2_A214WsvCodigo ;
		private short[] P00OY3_A1537ParStatusDGI ;
		private bool[] P00OY3_n1537ParStatusDGI ;
		private decimal[] P00OY3_A1081ParUICotizacion ;
		private bool[] P00OY3_n1081ParUICotizacion ;
		private long[] P00OY3_A224ParCodigo ;
		private DateTime[] P00OY6_A1540ParDtaHraErrComMigrate ;
		private bool[] P00OY6_n1540ParDtaHraErrComMigrate ;
		private long[] P00OY6_A224ParCodigo ;
		private DateTime[] P00OY7_A1540ParDtaHraErrComMigrate ;
		private bool[] P00OY7_n1540ParDtaHraErrComMigrate ;
		private long[] P00OY7_A224ParCodigo ;
		private DateTime[] P00OY10_A1540ParDtaHraErrComMigrate ;
		private bool[] P00OY10_n1540ParDtaHraErrComMigrate ;
		private long[] P00OY10_A224ParCodigo ;
		private bool aP1_isHouveAlteracaoStatus ;
		private GXXMLWriter AV10XmlWriter ;
		private GxHttpClient AV8HttpClient ;
		private SdtSDTComunicacionMigrate AV13SDTComunicacionMigrate ;
		private SdtSDTComunicacionMigrateRetorno AV21SDTComunicacionMigrateRetorno ;
		private SdtSDTCreaNotificacion AV40SDTCreaNotificacion ;
		private SdtSDTCreaNotificacion_Notificacion AV39SDTCreaNotificacion_Notificacion ;
	}

}
