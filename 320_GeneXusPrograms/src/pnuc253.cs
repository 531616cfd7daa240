/*
 * Sends one outgoing record to a web service as a SOAP request and applies the service's reply to
 * local parameter, web-service and certificate tables. executePrivate reads the endpoint from the
 * parameter and web-service tables, configures AV8HttpClient, signs the record with a hash of its
 * Datos block, posts it, and checks the HTTP and SOAP error state. On success, S111 cuts the reply
 * XML out of the response, FromXml loads it, and S121 writes every changed value back through
 * cursors. On failure or exception it logs the error and runs S131, which tracks how long failures
 * have lasted and raises a notification. cleanup commits and ends the run.
 */
using GeneXus.XML;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
/// <summary>
/// All state lives in instance fields, so one instance serves one run. Each public entry point
/// calls initialize before executePrivate, which resets every buffer and cursor.
/// </summary>
public class pnuc253 : GXProcedure
{
   /// <summary>
   /// Stand-alone construction: builds its own context and loads the data stores. IsMain is set to
   /// true so that cleanup also closes this context's connections.
   /// </summary>
   public pnuc253( )
   {
      context = new GeneXus.Application.GxContext( );
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("Blank");
   }

   /// <summary>
   /// Nested construction: shares the caller's context and data store. IsMain is false, so cleanup
   /// commits but leaves the caller's connections open.
   /// </summary>
   public pnuc253( GeneXus.Application.IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsDefault = context.GetDataStore("Default");
   }

   public void release( )
   {
   }

   /// <summary>
   /// Synchronous entry point. The out flag starts false and becomes true only when S121 writes a
   /// new ParStatusDGI value taken from the reply.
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
   /// Same run as execute, but the status-change flag is returned instead of passed through an out
   /// parameter.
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
   /// Runs the procedure on a thread-pool thread, using a fresh instance that has its own context
   /// and returns without waiting for that run.
   /// </summary>
   public void executeSubmit( SdtSDTComunicacionMigrate aP0_SDTComunicacionMigrate ,
                              out bool aP1_isHouveAlteracaoStatus )
   {
      pnuc253 objpnuc253;
      objpnuc253 = new pnuc253();
      objpnuc253.AV13SDTComunicacionMigrate = aP0_SDTComunicacionMigrate;
      objpnuc253.AV20isHouveAlteracaoStatus = false ;
      // Copies the submit settings from this instance's context into the new instance's context
      // before initialize, so the background run works with them.
      objpnuc253.context.SetSubmitInitialConfig(context);
      objpnuc253.initialize();
      // PropagateCulture wraps the callback, so the queued run sees this thread's culture, which
      // matters for formatting and parsing.
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc253);
      aP1_isHouveAlteracaoStatus=this.AV20isHouveAlteracaoStatus;
   }

   /// <summary>
   /// Thread-pool callback: runs the queued instance's executePrivate, writes any exception to the
   /// event log with a fixed label, then rethrows it.
   /// </summary>
   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((pnuc253)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GXUtil.SaveToEventLog("Upgrades for Versão 1.42.0.0 -", e);
         throw e;
      }
   }

   /// <summary>
   /// The order is fixed: the endpoint is read first, the request is built and sent next, and then
   /// the reply is applied or the failure is recorded. Every exit path goes through cleanup, so the
   /// transaction is committed even after an error.
   /// </summary>
   private void executePrivate( )
   {
      /* Using cursor P00OY2 */
      pr_default.execute(0);
      // Cursor 0 is read as a For First loop: only the first row's ParWsvNubeBusca is kept, and
      // the break stops the loop after one row. If there are no rows, AV70 keeps its default
      // value.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A1712ParWsvNubeBusca = P00OY2_A1712ParWsvNubeBusca[0];
         n1712ParWsvNubeBusca = P00OY2_n1712ParWsvNubeBusca[0];
         A224ParCodigo = P00OY2_A224ParCodigo[0];
         AV70ParWsvNubeBusca = A1712ParWsvNubeBusca;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(0);
      /* Using cursor P00OY3 */
      pr_default.execute(1, new Object[] {AV70ParWsvNubeBusca});
      while ( (pr_default.getStatus(1) != 101) )
      {
         // Cursor 1 finds the web-service row whose code is AV70. Its server, protocol, port and
         // URL base set up the HTTP client, and the timeout is fixed at 60. If no row matches, the
         // client keeps the defaults from initialize.
         A214WsvCodigo = P00OY3_A214WsvCodigo[0];
         A217WsvServidor = P00OY3_A217WsvServidor[0];
         A216WsvProtocolo = P00OY3_A216WsvProtocolo[0];
         A219WsvPorta = P00OY3_A219WsvPorta[0];
         n219WsvPorta = P00OY3_n219WsvPorta[0];
         A218WsvURLBase = P00OY3_A218WsvURLBase[0];
         AV8HttpClient.Host = StringUtil.Trim( A217WsvServidor);
         AV8HttpClient.Secure = (int)(A216WsvProtocolo);
         AV8HttpClient.Port = A219WsvPorta;
         AV8HttpClient.Timeout = 60;
         AV9WsvURLBase = StringUtil.Trim( A218WsvURLBase);
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(1);
      try
      {
         // pnuc067 receives the client by reference before any header or body is added, so
         // whatever it sets on the client applies to the request that follows.
         new pnuc067(context ).execute( ref  AV8HttpClient) ;
         // The record is serialized once only to compute the checksum. The substring runs from the
         // start of <Datos> to the end of </Datos>, closing tag included.
         AV14AuxXmlEnvio = AV13SDTComunicacionMigrate.ToXml(false, true, "ComunicacionMigrate", "");
         AV19PosIni = StringUtil.StringSearch( AV14AuxXmlEnvio, "<Datos>", 1);
         AV18PosFim = StringUtil.StringSearch( AV14AuxXmlEnvio, "</Datos>", (int)(AV19PosIni));
         // Worked example: in "<A><Datos>x</Datos></A>" the search finds <Datos> at 4 and </Datos>
         // at 12. The length is 12-4+8 = 16, so the substring is exactly "<Datos>x</Datos>".
         AV17Tamanho = (long)(AV18PosFim-AV19PosIni+StringUtil.Len("</Datos>"));
         AV15XML = StringUtil.Substring( AV14AuxXmlEnvio, (int)(AV19PosIni), (int)(AV17Tamanho));
         // Carriage returns are removed and the ends trimmed before hashing, so line-ending
         // differences in serialization do not change the checksum.
         AV15XML = GxRegex.Replace(AV15XML, "\\r", "");
         AV15XML = StringUtil.Trim( AV15XML);
         GXt_char1 = AV14AuxXmlEnvio;
         new pnuc005(context ).execute( out  GXt_char1) ;
         // The hashed text is pnuc005's output followed by the cleaned Datos block. The serialized
         // XML held in AV14 before the call is overwritten here.
         AV14AuxXmlEnvio = GXt_char1+AV15XML;
         new pnuc046(context ).gxep_md5string( AV14AuxXmlEnvio,  out  AV16CK) ;
         // The hash is stored in the header's Ck field. The record is then serialized a second
         // time, so the XML that is sent carries this Ck value.
         AV13SDTComunicacionMigrate.gxTpr_Encabezado.gxTpr_Ck = AV16CK;
         AV11XmlEnvio = "<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:kb=\"KB_DorraViaUY\">";
         AV11XmlEnvio += "<soapenv:Header/><soapenv:Body><kb:WS_ComunicacionMigrate.Execute><kb:Xmlcomunicacion>";
         AV14AuxXmlEnvio = AV13SDTComunicacionMigrate.ToXml(false, true, "ComunicacionMigrate", "");
         GXt_char1 = AV11XmlEnvio;
         // pnuc254 turns the serialized record into the text that goes inside kb:Xmlcomunicacion.
         // The fixed strings on both sides make up the SOAP envelope and the Execute element.
         new pnuc254(context ).execute( AV14AuxXmlEnvio, out  GXt_char1) ;
         AV11XmlEnvio += GXt_char1;
         AV11XmlEnvio += "</kb:Xmlcomunicacion></kb:WS_ComunicacionMigrate.Execute></soapenv:Body></soapenv:Envelope>";
         // The content type and SOAPAction headers are added before the body is written.
         // OpenRequest binds the XML writer to this client, the raw envelope goes in as is, and
         // Close ends the body before the POST.
         AV8HttpClient.AddHeader("content-type", "text/xml");
         AV8HttpClient.AddHeader("SOAPAction", "KB_DorraViaUYaction/AWS_COMUNICACIONMIGRATE.Execute");
         AV10XmlWriter.OpenRequest(AV8HttpClient);
         AV10XmlWriter.WriteRawText(AV11XmlEnvio);
         AV10XmlWriter.Close();
         // The POST goes to the trimmed URL base read from cursor 1. The response body is kept as
         // text for S111.
         AV8HttpClient.Execute("POST", AV9WsvURLBase);
         AV12XmlRetorno = AV8HttpClient.ToString();
         // The reply is treated as usable only when the client error code and the context's SOAP
         // error are both zero. Otherwise the 801 branch records the failure.
         if ( ( AV8HttpClient.ErrCode == 0 ) && ( context.GetSoapErr() == 0 ) )
         {
            // S111 must run before FromXml: the raw response holds the reply escaped inside a SOAP
            // wrapper, and S111 leaves only the ComunicacionMigrateRetorno element.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // The reply is loaded into AV21, and S121 reads nothing else, so every value applied
            // locally comes from this parse.
            AV21SDTComunicacionMigrateRetorno.FromXml(AV12XmlRetorno, null, "ComunicacionMigrateRetorno", "");
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            // The description is built from pcfe025's text for the code, then the client error
            // description and the SOAP error message, joined by " - ". plog001 writes it under
            // this program's name before S131 updates the failure timestamp.
            AV30ErrorCode = 801;
            GXt_char1 = AV31ErrorDsc;
            new pcfe025(context ).execute(  AV30ErrorCode,  0,  out GXt_char1) ;
            AV31ErrorDsc = GXt_char1+" - "+AV8HttpClient.ErrDescription+" - "+context.GetSoapErrMsg();
            new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  13,  AV30ErrorCode,  AV31ErrorDsc,  AV78Pgmname,  1) ;
            /* Execute user subroutine: 'GRAVAREVENTO' */
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
      }
      catch ( Exception e )
      {
         // Any exception raised while building, sending or applying the request is caught here and
         // logged with code 101 and the exception message. S131 then runs exactly as on the
         // HTTP-failure path.
         AV29auxErrorDsc = e.Message;
         AV30ErrorCode = 101;
         GXt_char1 = AV31ErrorDsc;
         new pcfe025(context ).execute(  AV30ErrorCode,  0,  out GXt_char1) ;
         AV31ErrorDsc = GXt_char1+" - "+AV29auxErrorDsc;
         new plog001(context ).execute(  0,  "",  0,  0,  "",  0,  0,  13,  AV30ErrorCode,  AV31ErrorDsc,  AV78Pgmname,  1) ;
         /* Execute user subroutine: 'GRAVAREVENTO' */
         S131 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
      }
      // Normal completion also ends through cleanup, which commits the cursor updates made by S121
      // or S131.
      cleanup();
   }

   /// <summary>
   /// Unescapes the three XML entities and keeps only the text from
   /// &lt;ComunicacionMigrateRetorno&gt; through its closing tag, so FromXml receives a bare
   /// element.
   /// </summary>
   protected void S111( )
   {
      /* 'TRATARETORNO' Routine */
      AV12XmlRetorno = StringUtil.StringReplace( AV12XmlRetorno, "&lt;", "<");
      AV12XmlRetorno = StringUtil.StringReplace( AV12XmlRetorno, "&gt;", ">");
      // &amp; is replaced last so that no text is decoded twice. For example, "&amp;lt;" becomes
      // "&lt;" and not "<".
      AV12XmlRetorno = StringUtil.StringReplace( AV12XmlRetorno, "&amp;", "&");
      AV19PosIni = StringUtil.StringSearch( AV12XmlRetorno, "<ComunicacionMigrateRetorno>", 1);
      // The end position includes the length of the closing tag, which is 29 characters. For
      // example, a start of 5 and a closing tag at 40 give an end of 69 and a length of 64.
      AV18PosFim = StringUtil.StringSearch( AV12XmlRetorno, "</ComunicacionMigrateRetorno>", (int)(AV19PosIni))+StringUtil.Len("</ComunicacionMigrateRetorno>");
      AV17Tamanho = AV18PosFim - AV19PosIni;
      // The response is cut only when the computed length is positive. Otherwise it stays whole
      // and goes to FromXml as it is.
      if ( AV17Tamanho > 0 )
      {
         AV12XmlRetorno = StringUtil.Substring( AV12XmlRetorno, (int)(AV19PosIni), (int)(AV17Tamanho));
      }
   }

   /// <summary>
   /// Applies the parsed reply. In every field a zero or blank value means "no change", so only
   /// non-empty values that differ from the stored ones are written.
   /// </summary>
   protected void S121( )
   {
      /* 'TRATARESPOSTA' Routine */
      if ( ( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parstatusdgi != 0 ) || ( Convert.ToDecimal(0) != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Paruicotizacion ) || ( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Paralgoritmofirma != 0 ) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parformatov19)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parrutdgi)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parrutdgitestes)) || ( Convert.ToDecimal(0) != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parvaltoleranciamontos ) || ( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parversaosincinhouse != 0 ) || ( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parintervaloconsultalicencia != 0 ) )
      {
         // The parameter rows are opened only if at least one returned parameter field is
         // non-empty. Both flags are reset first, so they describe only this pass.
         AV45isAtualizouParametros = false;
         AV20isHouveAlteracaoStatus = false;
         /* Using cursor P00OY4 */
         pr_default.execute(2);
         // Cursor 2 reads every parameter row; readNext at the end moves on, and the loop stops
         // when the status is 101. Each row is compared and updated on its own.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A224ParCodigo = P00OY4_A224ParCodigo[0];
            A1537ParStatusDGI = P00OY4_A1537ParStatusDGI[0];
            n1537ParStatusDGI = P00OY4_n1537ParStatusDGI[0];
            A1081ParUICotizacion = P00OY4_A1081ParUICotizacion[0];
            n1081ParUICotizacion = P00OY4_n1081ParUICotizacion[0];
            A1637ParAlgoritmoFirma = P00OY4_A1637ParAlgoritmoFirma[0];
            A1649ParFormatoV19 = P00OY4_A1649ParFormatoV19[0];
            n1649ParFormatoV19 = P00OY4_n1649ParFormatoV19[0];
            A225ParRutDGI = P00OY4_A225ParRutDGI[0];
            A1319ParRutDGITestes = P00OY4_A1319ParRutDGITestes[0];
            A1656ParValToleranciaMontos = P00OY4_A1656ParValToleranciaMontos[0];
            A1679ParVersaoSincInHouse = P00OY4_A1679ParVersaoSincInHouse[0];
            A1780ParIntervaloConsultaLicencia = P00OY4_A1780ParIntervaloConsultaLicencia[0];
            A1603ParVerXSD = P00OY4_A1603ParVerXSD[0];
            n1603ParVerXSD = P00OY4_n1603ParVerXSD[0];
            // The OV fields keep the values from the previous row, or the initialize defaults on
            // the first row, before the AV fields are reloaded from the current row.
            OV43ParAlgoritmoFirma = AV43ParAlgoritmoFirma;
            OV44ParFormatoV19 = AV44ParFormatoV19;
            OV61ParValToleranciaMontos = AV61ParValToleranciaMontos;
            OV69ParVersaoSincInHouse = AV69ParVersaoSincInHouse;
            OV73ParIntervaloConsultaLicencia = AV73ParIntervaloConsultaLicencia;
            // The AV fields take the current row's values before the comparisons, so each row is
            // compared with its own stored data. AV46 ends up holding the last row's code.
            AV46ParCodigo = A224ParCodigo;
            AV27ParStatusDGI = A1537ParStatusDGI;
            AV42ParUICotizacion = A1081ParUICotizacion;
            AV43ParAlgoritmoFirma = A1637ParAlgoritmoFirma;
            AV44ParFormatoV19 = A1649ParFormatoV19;
            AV47ParRUTDGI = A225ParRutDGI;
            AV48ParRUTDGITestes = A1319ParRutDGITestes;
            AV61ParValToleranciaMontos = A1656ParValToleranciaMontos;
            AV69ParVersaoSincInHouse = A1679ParVersaoSincInHouse;
            AV73ParIntervaloConsultaLicencia = A1780ParIntervaloConsultaLicencia;
            // Only a status change sets AV20, the flag returned to the caller. Price, signing
            // algorithm, format, tolerance and version changes set AV45 instead. RUT and interval
            // changes set neither flag.
            if ( ( AV27ParStatusDGI != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parstatusdgi ) && ( 0 != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parstatusdgi ) )
            {
               A1537ParStatusDGI = AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parstatusdgi;
               n1537ParStatusDGI = false;
               AV20isHouveAlteracaoStatus = true;
            }
            if ( ( AV42ParUICotizacion != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Paruicotizacion ) && ( Convert.ToDecimal(0) != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Paruicotizacion ) )
            {
               A1081ParUICotizacion = AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Paruicotizacion;
               n1081ParUICotizacion = false;
               AV45isAtualizouParametros = true;
            }
            if ( ( AV43ParAlgoritmoFirma != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Paralgoritmofirma ) && ( 0 != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Paralgoritmofirma ) )
            {
               A1637ParAlgoritmoFirma = AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Paralgoritmofirma;
               AV45isAtualizouParametros = true;
            }
            if ( ( StringUtil.StrCmp(AV44ParFormatoV19, AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parformatov19) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parformatov19)) )
            {
               A1649ParFormatoV19 = AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parformatov19;
               n1649ParFormatoV19 = false;
               // A new ParFormatoV19 also sets ParVerXSD: "S" gives 20 and any other non-blank
               // value gives 18, and the null flag is cleared.
               if ( StringUtil.StrCmp(AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parformatov19, "S") == 0 )
               {
                  A1603ParVerXSD = 20;
                  n1603ParVerXSD = false;
               }
               else
               {
                  A1603ParVerXSD = 18;
                  n1603ParVerXSD = false;
               }
               AV45isAtualizouParametros = true;
            }
            // RUT strings are compared exactly with StrCmp, so a difference only in case or
            // trailing spaces still causes a write when the reply is non-blank.
            if ( ( StringUtil.StrCmp(AV47ParRUTDGI, AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parrutdgi) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parrutdgi)) )
            {
               A225ParRutDGI = AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parrutdgi;
            }
            if ( ( StringUtil.StrCmp(AV48ParRUTDGITestes, AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parrutdgitestes) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parrutdgitestes)) )
            {
               A1319ParRutDGITestes = AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parrutdgitestes;
            }
            if ( ( AV61ParValToleranciaMontos != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parvaltoleranciamontos ) && ( Convert.ToDecimal(0) != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parvaltoleranciamontos ) )
            {
               A1656ParValToleranciaMontos = AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parvaltoleranciamontos;
               AV45isAtualizouParametros = true;
            }
            if ( ( AV69ParVersaoSincInHouse != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parversaosincinhouse ) && ( 0 != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parversaosincinhouse ) )
            {
               A1679ParVersaoSincInHouse = AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parversaosincinhouse;
               AV45isAtualizouParametros = true;
            }
            if ( ( AV73ParIntervaloConsultaLicencia != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parintervaloconsultalicencia ) && ( 0 != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parintervaloconsultalicencia ) )
            {
               A1780ParIntervaloConsultaLicencia = AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Parintervaloconsultalicencia;
            }
            // Statement 3 writes all tracked columns with their null flags, keyed by ParCodigo,
            // even if nothing changed. The unchanged columns keep the values just read.
            pr_default.execute(3, new Object[] {n1537ParStatusDGI, A1537ParStatusDGI, n1081ParUICotizacion, A1081ParUICotizacion, A1637ParAlgoritmoFirma, n1649ParFormatoV19, A1649ParFormatoV19, A225ParRutDGI, A1319ParRutDGITestes, A1656ParValToleranciaMontos, A1679ParVersaoSincInHouse, A1780ParIntervaloConsultaLicencia, n1603ParVerXSD, A1603ParVerXSD, A224ParCodigo});
            pr_default.close(3);
            // Marks the cached table as updated, so later cached reads of the parameter table
            // return the new values.
            dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // pnuc245 runs once after the loop, with 7, an empty string and the last row's code, and
         // only when a parameter other than status, RUT or interval changed.
         if ( AV45isAtualizouParametros )
         {
            new pnuc245(context ).execute(  7,  "",  AV46ParCodigo) ;
         }
      }
      // The web endpoint block runs only when server, URL base and address are all non-blank in
      // the reply.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvservidordorraviaweb)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvurlbasedorraviaweb)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvdirecciondorraviaweb)) )
      {
         /* Using cursor P00OY6 */
         pr_default.execute(4);
         // The first parameter row gives the web-service code and the web type. AV60 starts at 1
         // in initialize, so with no row the type check below fails and nothing is updated.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1008ParWsvInvWeb = P00OY6_A1008ParWsvInvWeb[0];
            n1008ParWsvInvWeb = P00OY6_n1008ParWsvInvWeb[0];
            A994ParWebTipo = P00OY6_A994ParWebTipo[0];
            A224ParCodigo = P00OY6_A224ParCodigo[0];
            OV60AuxParWebTipo = AV60AuxParWebTipo;
            AV54AuxParWsvInvWeb = A1008ParWsvInvWeb;
            AV60AuxParWebTipo = A994ParWebTipo;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(4);
         // Only web type 3 updates a web-service row, namely the one whose code is in
         // ParWsvInvWeb.
         if ( AV60AuxParWebTipo == 3 )
         {
            /* Using cursor P00OY7 */
            pr_default.execute(5, new Object[] {AV54AuxParWsvInvWeb});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A214WsvCodigo = P00OY7_A214WsvCodigo[0];
               A217WsvServidor = P00OY7_A217WsvServidor[0];
               A218WsvURLBase = P00OY7_A218WsvURLBase[0];
               A1000WsvDireccion = P00OY7_A1000WsvDireccion[0];
               n1000WsvDireccion = P00OY7_n1000WsvDireccion[0];
               A216WsvProtocolo = P00OY7_A216WsvProtocolo[0];
               A219WsvPorta = P00OY7_A219WsvPorta[0];
               n219WsvPorta = P00OY7_n219WsvPorta[0];
               AV55WsvServidorDorraViaWeb = StringUtil.Trim( A217WsvServidor);
               AV56WsvURLBaseDorraViaWeb = StringUtil.Trim( A218WsvURLBase);
               AV57WsvDireccionDorraViaWeb = StringUtil.Trim( A1000WsvDireccion);
               AV58WsvProtocoloDorraViaWeb = A216WsvProtocolo;
               AV59WsvPortnorteRiaWeb = A219WsvPorta;
               // Server, URL base and address are compared without regard to case or surrounding
               // spaces. A stored value is replaced only if it is non-blank, so an empty column is
               // never filled here.
               if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV55WsvServidorDorraViaWeb)), StringUtil.Trim( StringUtil.Upper( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvservidordorraviaweb))) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV55WsvServidorDorraViaWeb)) )
               {
                  A217WsvServidor = AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvservidordorraviaweb;
               }
               if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV56WsvURLBaseDorraViaWeb)), StringUtil.Trim( StringUtil.Upper( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvurlbasedorraviaweb))) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV56WsvURLBaseDorraViaWeb)) )
               {
                  A218WsvURLBase = AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvurlbasedorraviaweb;
               }
               if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV57WsvDireccionDorraViaWeb)), StringUtil.Trim( StringUtil.Upper( AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvdirecciondorraviaweb))) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV57WsvDireccionDorraViaWeb)) )
               {
                  A1000WsvDireccion = AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvdirecciondorraviaweb;
                  n1000WsvDireccion = false;
               }
               // Protocol and port are replaced on any difference, with no non-zero check, so a
               // zero in the reply overwrites the stored value.
               if ( AV58WsvProtocoloDorraViaWeb != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvprotocolodorraviaweb )
               {
                  A216WsvProtocolo = AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvprotocolodorraviaweb;
               }
               if ( AV59WsvPortnorteRiaWeb != AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvportnorteriaweb )
               {
                  A219WsvPorta = AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Dorraviawebnuvem.gxTpr_Wsvportnorteriaweb;
                  n219WsvPorta = false;
               }
               // Statement 6 writes the web-service row by code. Changing TNUC011 in the cache
               // makes later reads see the new endpoint.
               pr_default.execute(6, new Object[] {A217WsvServidor, A218WsvURLBase, n1000WsvDireccion, A1000WsvDireccion, A216WsvProtocolo, n219WsvPorta, A219WsvPorta, A214WsvCodigo});
               pr_default.close(6);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(5);
         }
      }
      // Certificates are processed only when the reply lists at least one.
      AV62CountCertificado = (short)(AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Certificadosdgi.Count);
      if ( AV62CountCertificado > 0 )
      {
         // Statement 8 runs once against the table cached as TNUC037 before any certificate is
         // passed on, and its cache entry is marked as updated.
         pr_default.execute(8);
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("TNUC037");
         AV83GXV1 = 1;
         // The collection is walked with a 1-based index up to Count inclusive.
         while ( AV83GXV1 <= AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Certificadosdgi.Count )
         {
            AV63Certificado = ((SdtSDTComunicacionMigrateRetorno_Datos_Certificado)AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Certificadosdgi.Item(AV83GXV1));
            AV64CerDGIRequerenteNome = AV63Certificado.gxTpr_Cerdgirequerentenome;
            AV65CerDGIRequerenteDoc = AV63Certificado.gxTpr_Cerdgirequerentedoc;
            AV66CerDGIFchVencimiento = AV63Certificado.gxTpr_Cerdgifchvencimiento;
            AV67CerDGIIssuerName = StringUtil.Trim( AV63Certificado.gxTpr_Cerdgiissuername);
            AV68CerDGIX509Certificate = AV63Certificado.gxTpr_Cerdgix509certificate;
            // pnuc383 gets 1 when Cerdgitipo is 1 and 2 for any other value, together with the
            // same five certificate fields.
            if ( AV63Certificado.gxTpr_Cerdgitipo == 1 )
            {
               new pnuc383(context ).execute(  1,  AV64CerDGIRequerenteNome,  AV65CerDGIRequerenteDoc,  AV66CerDGIFchVencimiento,  AV67CerDGIIssuerName,  AV68CerDGIX509Certificate) ;
            }
            else
            {
               new pnuc383(context ).execute(  2,  AV64CerDGIRequerenteNome,  AV65CerDGIRequerenteDoc,  AV66CerDGIFchVencimiento,  AV67CerDGIIssuerName,  AV68CerDGIX509Certificate) ;
            }
            AV83GXV1 = (int)(AV83GXV1+1);
         }
      }
      // Each listed web service is applied to the local row with the same code, using the same
      // comparison rules as the web endpoint block above.
      AV71CountWS = (short)(AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Webservices.Count);
      if ( AV71CountWS > 0 )
      {
         AV84GXV2 = 1;
         while ( AV84GXV2 <= AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Webservices.Count )
         {
            AV72Ws = ((SdtSDTComunicacionMigrateRetorno_Datos_WS)AV21SDTComunicacionMigrateRetorno.gxTpr_Datos.gxTpr_Webservices.Item(AV84GXV2));
            // An entry is skipped unless its code is non-zero and server, URL base and address are
            // all non-blank. A code with no local row is also skipped, because cursor 9 returns
            // nothing.
            if ( ( AV72Ws.gxTpr_Wsvcodigo != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV72Ws.gxTpr_Wsvservidor)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV72Ws.gxTpr_Wsvurlbase)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV72Ws.gxTpr_Wsvdireccion)) )
            {
               /* Using cursor P00OY11 */
               pr_default.execute(9, new Object[] {AV72Ws.gxTpr_Wsvcodigo});
               while ( (pr_default.getStatus(9) != 101) )
               {
                  A214WsvCodigo = P00OY11_A214WsvCodigo[0];
                  A217WsvServidor = P00OY11_A217WsvServidor[0];
                  A218WsvURLBase = P00OY11_A218WsvURLBase[0];
                  A1000WsvDireccion = P00OY11_A1000WsvDireccion[0];
                  n1000WsvDireccion = P00OY11_n1000WsvDireccion[0];
                  A216WsvProtocolo = P00OY11_A216WsvProtocolo[0];
                  A219WsvPorta = P00OY11_A219WsvPorta[0];
                  n219WsvPorta = P00OY11_n219WsvPorta[0];
                  AV49WsvServidorDorraVia = StringUtil.Trim( A217WsvServidor);
                  AV50WsvURLBaseDorraVia = StringUtil.Trim( A218WsvURLBase);
                  AV51WsvDireccionDorraVia = StringUtil.Trim( A1000WsvDireccion);
                  AV52WsvProtocoloDorraVia = A216WsvProtocolo;
                  AV53WsvPortnorteRia = A219WsvPorta;
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV49WsvServidorDorraVia)), StringUtil.Trim( StringUtil.Upper( AV72Ws.gxTpr_Wsvservidor))) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV49WsvServidorDorraVia)) )
                  {
                     A217WsvServidor = AV72Ws.gxTpr_Wsvservidor;
                  }
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV50WsvURLBaseDorraVia)), StringUtil.Trim( StringUtil.Upper( AV72Ws.gxTpr_Wsvurlbase))) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV50WsvURLBaseDorraVia)) )
                  {
                     A218WsvURLBase = AV72Ws.gxTpr_Wsvurlbase;
                  }
                  if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV51WsvDireccionDorraVia)), StringUtil.Trim( StringUtil.Upper( AV72Ws.gxTpr_Wsvdireccion))) != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV51WsvDireccionDorraVia)) )
                  {
                     A1000WsvDireccion = AV72Ws.gxTpr_Wsvdireccion;
                     n1000WsvDireccion = false;
                  }
                  // As above, protocol and port are copied whenever they differ, even when the
                  // reply value is zero.
                  if ( AV52WsvProtocoloDorraVia != AV72Ws.gxTpr_Wsvprotocolo )
                  {
                     A216WsvProtocolo = AV72Ws.gxTpr_Wsvprotocolo;
                  }
                  if ( AV53WsvPortnorteRia != AV72Ws.gxTpr_Wsvporta )
                  {
                     A219WsvPorta = AV72Ws.gxTpr_Wsvporta;
                     n219WsvPorta = false;
                  }
                  // Statement 10 writes the row by code and marks TNUC011 as updated. Only the
                  // first matching row is handled before the break.
                  pr_default.execute(10, new Object[] {A217WsvServidor, A218WsvURLBase, n1000WsvDireccion, A1000WsvDireccion, A216WsvProtocolo, n219WsvPorta, A219WsvPorta, A214WsvCodigo});
                  pr_default.close(10);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC011");
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(9);
            }
            AV84GXV2 = (int)(AV84GXV2+1);
         }
      }
   }

   /// <summary>
   /// Tracks how long failures have been going on, using the timestamp stored in the first
   /// parameter row, and after a long enough stretch creates a notification.
   /// </summary>
   protected void S131( )
   {
      /* 'GRAVAREVENTO' Routine */
      GXt_dtime2 = AV34Hoje;
      // Both AV34 and AV37 get the value that pnuc140 returns. Only AV34 is used below, as the
      // reference time for the difference.
      new pnuc140(context ).execute( out  GXt_dtime2) ;
      AV34Hoje = GXt_dtime2;
      GXt_dtime2 = AV37TresDiasAtras;
      new pnuc140(context ).execute( out  GXt_dtime2) ;
      AV37TresDiasAtras = GXt_dtime2;
      /* Using cursor P00OY14 */
      pr_default.execute(12);
      while ( (pr_default.getStatus(12) != 101) )
      {
         A1540ParDtaHraErrComMigrate = P00OY14_A1540ParDtaHraErrComMigrate[0];
         n1540ParDtaHraErrComMigrate = P00OY14_n1540ParDtaHraErrComMigrate[0];
         A224ParCodigo = P00OY14_A224ParCodigo[0];
         AV33ParDtaHraErrComMigrate = A1540ParDtaHraErrComMigrate;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(12);
      // A MinValue timestamp means no failure is recorded yet. The first parameter row then gets
      // pnuc140's current value, which starts the failure period.
      if ( DateTime.MinValue == AV33ParDtaHraErrComMigrate )
      {
         /* Using cursor P00OY15 */
         pr_default.execute(13);
         while ( (pr_default.getStatus(13) != 101) )
         {
            A1540ParDtaHraErrComMigrate = P00OY15_A1540ParDtaHraErrComMigrate[0];
            n1540ParDtaHraErrComMigrate = P00OY15_n1540ParDtaHraErrComMigrate[0];
            A224ParCodigo = P00OY15_A224ParCodigo[0];
            GXt_dtime2 = A1540ParDtaHraErrComMigrate;
            new pnuc140(context ).execute( out  GXt_dtime2) ;
            A1540ParDtaHraErrComMigrate = GXt_dtime2;
            n1540ParDtaHraErrComMigrate = false;
            // Statement 14 writes the timestamp with its null flag cleared, keyed by ParCodigo,
            // and the cache entry is marked as updated.
            pr_default.execute(14, new Object[] {n1540ParDtaHraErrComMigrate, A1540ParDtaHraErrComMigrate, A224ParCodigo});
            pr_default.close(14);
            dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(13);
      }
      else
      {
         // pnuc107 compares the reference time with the stored failure time. A result of 3 or more
         // clears the stamp and notifies; for example, a result of 2 changes nothing and the stamp
         // stays in place.
         GXt_int3 = AV38DiasDiferenca;
         new pnuc107(context ).execute( AV34Hoje, AV33ParDtaHraErrComMigrate, out GXt_int3) ;
         AV38DiasDiferenca = (short)(GXt_int3);
         if ( AV38DiasDiferenca >= 3 )
         {
            /* Using cursor P00OY18 */
            pr_default.execute(16);
            while ( (pr_default.getStatus(16) != 101) )
            {
               A1540ParDtaHraErrComMigrate = P00OY18_A1540ParDtaHraErrComMigrate[0];
               n1540ParDtaHraErrComMigrate = P00OY18_n1540ParDtaHraErrComMigrate[0];
               A224ParCodigo = P00OY18_A224ParCodigo[0];
               // The stored timestamp is cleared to MinValue and its null flag ends true, so the
               // next failure starts a new period through the MinValue branch.
               A1540ParDtaHraErrComMigrate = DateTime.MinValue;
               n1540ParDtaHraErrComMigrate = false;
               n1540ParDtaHraErrComMigrate = true;
               pr_default.execute(17, new Object[] {n1540ParDtaHraErrComMigrate, A1540ParDtaHraErrComMigrate, A224ParCodigo});
               pr_default.close(17);
               dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(16);
            // The notification uses code 53, its text from pnuc023 and action 5. It is added to
            // AV40 and submitted through pnuc025.
            AV41NotCodigo = 53;
            GXt_char1 = AV31ErrorDsc;
            new pnuc023(context ).execute(  AV41NotCodigo, out GXt_char1) ;
            AV31ErrorDsc = GXt_char1;
            AV39SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV39SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 5;
            AV39SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = AV41NotCodigo;
            AV39SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV31ErrorDsc;
            AV40SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV39SDTCreaNotificacion_Notificacion, 0);
            new pnuc025(context ).execute( AV40SDTCreaNotificacion) ;
         }
      }
   }

   /// <summary>
   /// Commits the work of this run on the default data store, then releases resources. The
   /// connection is closed only when this instance owns its context.
   /// </summary>
   public override void cleanup( )
   {
      context.CommitDataStores( "pnuc253",pr_default);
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
   /// Resets every field so that one instance can run again. It also builds the data store provider
   /// whose statement numbers match the cursor indexes used above.
   /// </summary>
   public override void initialize( )
   {
      scmdbuf = "";
      // The one-element arrays are the output buffers the provider fills for each row. Their order
      // in the array below must match the column order that pnuc253__default defines for each
      // statement.
      P00OY2_A1712ParWsvNubeBusca = new long[1] ;
      P00OY2_n1712ParWsvNubeBusca = new bool[] {false} ;
      P00OY2_A224ParCodigo = new long[1] ;
      P00OY3_A214WsvCodigo = new long[1] ;
      P00OY3_A217WsvServidor = new string[] {""} ;
      P00OY3_A216WsvProtocolo = new short[1] ;
      P00OY3_A219WsvPorta = new int[1] ;
      P00OY3_n219WsvPorta = new bool[] {false} ;
      P00OY3_A218WsvURLBase = new string[] {""} ;
      A217WsvServidor = "";
      A218WsvURLBase = "";
      AV8HttpClient = new GxHttpClient( context);
      AV9WsvURLBase = "";
      AV14AuxXmlEnvio = "";
      AV15XML = "";
      AV16CK = "";
      AV11XmlEnvio = "";
      AV10XmlWriter = new GXXMLWriter(context.GetPhysicalPath());
      AV12XmlRetorno = "";
      AV21SDTComunicacionMigrateRetorno = new SdtSDTComunicacionMigrateRetorno(context);
      AV31ErrorDsc = "";
      AV78Pgmname = "";
      AV29auxErrorDsc = "";
      P00OY4_A224ParCodigo = new long[1] ;
      P00OY4_A1537ParStatusDGI = new short[1] ;
      P00OY4_n1537ParStatusDGI = new bool[] {false} ;
      P00OY4_A1081ParUICotizacion = new decimal[1] ;
      P00OY4_n1081ParUICotizacion = new bool[] {false} ;
      P00OY4_A1637ParAlgoritmoFirma = new short[1] ;
      P00OY4_A1649ParFormatoV19 = new string[] {""} ;
      P00OY4_n1649ParFormatoV19 = new bool[] {false} ;
      P00OY4_A225ParRutDGI = new string[] {""} ;
      P00OY4_A1319ParRutDGITestes = new string[] {""} ;
      P00OY4_A1656ParValToleranciaMontos = new decimal[1] ;
      P00OY4_A1679ParVersaoSincInHouse = new long[1] ;
      P00OY4_A1780ParIntervaloConsultaLicencia = new short[1] ;
      P00OY4_A1603ParVerXSD = new short[1] ;
      P00OY4_n1603ParVerXSD = new bool[] {false} ;
      A1649ParFormatoV19 = "";
      A225ParRutDGI = "";
      A1319ParRutDGITestes = "";
      // These defaults serve only as the OV snapshot for the first parameter row, because the AV
      // fields are reloaded from the row before any comparison.
      AV43ParAlgoritmoFirma = 1;
      OV44ParFormatoV19 = "";
      AV44ParFormatoV19 = "N";
      AV61ParValToleranciaMontos = 1;
      AV69ParVersaoSincInHouse = 1;
      AV73ParIntervaloConsultaLicencia = 30;
      AV47ParRUTDGI = "";
      AV48ParRUTDGITestes = "";
      P00OY6_A1008ParWsvInvWeb = new long[1] ;
      P00OY6_n1008ParWsvInvWeb = new bool[] {false} ;
      P00OY6_A994ParWebTipo = new short[1] ;
      P00OY6_A224ParCodigo = new long[1] ;
      AV60AuxParWebTipo = 1;
      P00OY7_A214WsvCodigo = new long[1] ;
      P00OY7_A217WsvServidor = new string[] {""} ;
      P00OY7_A218WsvURLBase = new string[] {""} ;
      P00OY7_A1000WsvDireccion = new string[] {""} ;
      P00OY7_n1000WsvDireccion = new bool[] {false} ;
      P00OY7_A216WsvProtocolo = new short[1] ;
      P00OY7_A219WsvPorta = new int[1] ;
      P00OY7_n219WsvPorta = new bool[] {false} ;
      A1000WsvDireccion = "";
      AV55WsvServidorDorraViaWeb = "";
      AV56WsvURLBaseDorraViaWeb = "";
      AV57WsvDireccionDorraViaWeb = "";
      AV63Certificado = new SdtSDTComunicacionMigrateRetorno_Datos_Certificado(context);
      AV64CerDGIRequerenteNome = "";
      AV65CerDGIRequerenteDoc = "";
      AV66CerDGIFchVencimiento = (DateTime)(DateTime.MinValue);
      AV67CerDGIIssuerName = "";
      AV68CerDGIX509Certificate = "";
      AV72Ws = new SdtSDTComunicacionMigrateRetorno_Datos_WS(context);
      P00OY11_A214WsvCodigo = new long[1] ;
      P00OY11_A217WsvServidor = new string[] {""} ;
      P00OY11_A218WsvURLBase = new string[] {""} ;
      P00OY11_A1000WsvDireccion = new string[] {""} ;
      P00OY11_n1000WsvDireccion = new bool[] {false} ;
      P00OY11_A216WsvProtocolo = new short[1] ;
      P00OY11_A219WsvPorta = new int[1] ;
      P00OY11_n219WsvPorta = new bool[] {false} ;
      AV49WsvServidorDorraVia = "";
      AV50WsvURLBaseDorraVia = "";
      AV51WsvDireccionDorraVia = "";
      AV34Hoje = (DateTime)(DateTime.MinValue);
      AV37TresDiasAtras = (DateTime)(DateTime.MinValue);
      P00OY14_A1540ParDtaHraErrComMigrate = new DateTime[] {DateTime.MinValue} ;
      P00OY14_n1540ParDtaHraErrComMigrate = new bool[] {false} ;
      P00OY14_A224ParCodigo = new long[1] ;
      A1540ParDtaHraErrComMigrate = (DateTime)(DateTime.MinValue);
      AV33ParDtaHraErrComMigrate = (DateTime)(DateTime.MinValue);
      P00OY15_A1540ParDtaHraErrComMigrate = new DateTime[] {DateTime.MinValue} ;
      P00OY15_n1540ParDtaHraErrComMigrate = new bool[] {false} ;
      P00OY15_A224ParCodigo = new long[1] ;
      GXt_dtime2 = (DateTime)(DateTime.MinValue);
      P00OY18_A1540ParDtaHraErrComMigrate = new DateTime[] {DateTime.MinValue} ;
      P00OY18_n1540ParDtaHraErrComMigrate = new bool[] {false} ;
      P00OY18_A224ParCodigo = new long[1] ;
      GXt_char1 = "";
      AV39SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
      AV40SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
      // The position of each entry is the statement number passed to pr_default.execute: entry 0
      // is P00OY2, entry 1 is P00OY3, and so on. Empty entries belong to statements that return no
      // columns.
      pr_default = new DataStoreProvider(context, new pnuc253__default(),
         new Object[][] {
             new Object[] {
            P00OY2_A1712ParWsvNubeBusca, P00OY2_n1712ParWsvNubeBusca, P00OY2_A224ParCodigo
            }
            , new Object[] {
            P00OY3_A214WsvCodigo, P00OY3_A217WsvServidor, P00OY3_A216WsvProtocolo, P00OY3_A219WsvPorta, P00OY3_n219WsvPorta, P00OY3_A218WsvURLBase
            }
            , new Object[] {
            P00OY4_A224ParCodigo, P00OY4_A1537ParStatusDGI, P00OY4_n1537ParStatusDGI, P00OY4_A1081ParUICotizacion, P00OY4_n1081ParUICotizacion, P00OY4_A1637ParAlgoritmoFirma, P00OY4_A1649ParFormatoV19, P00OY4_n1649ParFormatoV19, P00OY4_A225ParRutDGI, P00OY4_A1319ParRutDGITestes,
            P00OY4_A1656ParValToleranciaMontos, P00OY4_A1679ParVersaoSincInHouse, P00OY4_A1780ParIntervaloConsultaLicencia, P00OY4_A1603ParVerXSD, P00OY4_n1603ParVerXSD
            }
            , new Object[] {
            }
            , new Object[] {
            P00OY6_A1008ParWsvInvWeb, P00OY6_n1008ParWsvInvWeb, P00OY6_A994ParWebTipo, P00OY6_A224ParCodigo
            }
            , new Object[] {
            P00OY7_A214WsvCodigo, P00OY7_A217WsvServidor, P00OY7_A218WsvURLBase, P00OY7_A1000WsvDireccion, P00OY7_n1000WsvDireccion, P00OY7_A216WsvProtocolo, P00OY7_A219WsvPorta, P00OY7_n219WsvPorta
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00OY11_A214WsvCodigo, P00OY11_A217WsvServidor, P00OY11_A218WsvURLBase, P00OY11_A1000WsvDireccion, P00OY11_n1000WsvDireccion, P00OY11_A216WsvProtocolo, P00OY11_A219WsvPorta, P00OY11_n219WsvPorta
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00OY14_A1540ParDtaHraErrComMigrate, P00OY14_n1540ParDtaHraErrComMigrate, P00OY14_A224ParCodigo
            }
            , new Object[] {
            P00OY15_A1540ParDtaHraErrComMigrate, P00OY15_n1540ParDtaHraErrComMigrate, P00OY15_A224ParCodigo
            }
            , new Object[] {
            }
            , new Object[] {
            }
            , new Object[] {
            P00OY18_A1540ParDtaHraErrComMigrate, P00OY18_n1540ParDtaHraErrComMigrate, P00OY18_A224ParCodigo
            }
            , new Object[] {
            }
            , new Object[] {
            }
         }
      );
      // AV78 is the program name passed to plog001 in both error paths.
      AV78Pgmname = "PNUC253";
      /* GeneXus formulas. */
      AV78Pgmname = "PNUC253";
      // Clears the context error code before the run starts.
      context.Gx_err = 0;
   }

   /// <summary>
   /// Fields starting with A hold the current row's column values, AV fields hold working values
   /// and OV fields hold values from the previous row.
   /// </summary>
   private short A216WsvProtocolo ;
   private short AV30ErrorCode ;
   private short A1537ParStatusDGI ;
   private short A1637ParAlgoritmoFirma ;
   private short A1780ParIntervaloConsultaLicencia ;
   private short A1603ParVerXSD ;
   private short OV43ParAlgoritmoFirma ;
   private short AV43ParAlgoritmoFirma ;
   private short OV73ParIntervaloConsultaLicencia ;
   private short AV73ParIntervaloConsultaLicencia ;
   private short AV27ParStatusDGI ;
   private short A994ParWebTipo ;
   private short OV60AuxParWebTipo ;
   private short AV60AuxParWebTipo ;
   private short AV58WsvProtocoloDorraViaWeb ;
   private short AV62CountCertificado ;
   private short AV71CountWS ;
   private short AV52WsvProtocoloDorraVia ;
   private short AV38DiasDiferenca ;
   private short AV41NotCodigo ;
   private int A219WsvPorta ;
   private int AV59WsvPortnorteRiaWeb ;
   private int AV83GXV1 ;
   private int AV84GXV2 ;
   private int AV53WsvPortnorteRia ;
   private long A1712ParWsvNubeBusca ;
   private long A224ParCodigo ;
   private long AV70ParWsvNubeBusca ;
   private long A214WsvCodigo ;
   private long AV19PosIni ;
   private long AV18PosFim ;
   private long AV17Tamanho ;
   private long A1679ParVersaoSincInHouse ;
   private long OV69ParVersaoSincInHouse ;
   private long AV69ParVersaoSincInHouse ;
   private long AV46ParCodigo ;
   private long A1008ParWsvInvWeb ;
   private long AV54AuxParWsvInvWeb ;
   private long GXt_int3 ;
   private decimal A1081ParUICotizacion ;
   private decimal A1656ParValToleranciaMontos ;
   private decimal OV61ParValToleranciaMontos ;
   private decimal AV61ParValToleranciaMontos ;
   private decimal AV42ParUICotizacion ;
   private string scmdbuf ;
   private string AV78Pgmname ;
   private string A225ParRutDGI ;
   private string A1319ParRutDGITestes ;
   private string AV47ParRUTDGI ;
   private string AV48ParRUTDGITestes ;
   private string GXt_char1 ;
   private DateTime AV66CerDGIFchVencimiento ;
   private DateTime AV34Hoje ;
   private DateTime AV37TresDiasAtras ;
   private DateTime A1540ParDtaHraErrComMigrate ;
   private DateTime AV33ParDtaHraErrComMigrate ;
   private DateTime GXt_dtime2 ;
   /// <summary>
   /// Fields starting with n are null indicators: each is read with its column and sent with it in
   /// updates, so false stores the value and true stores null.
   /// </summary>
   private bool AV20isHouveAlteracaoStatus ;
   private bool n1712ParWsvNubeBusca ;
   private bool n219WsvPorta ;
   private bool returnInSub ;
   private bool AV45isAtualizouParametros ;
   private bool n1537ParStatusDGI ;
   private bool n1081ParUICotizacion ;
   private bool n1649ParFormatoV19 ;
   private bool n1603ParVerXSD ;
   private bool n1008ParWsvInvWeb ;
   private bool n1000WsvDireccion ;
   private bool n1540ParDtaHraErrComMigrate ;
   private string AV14AuxXmlEnvio ;
   private string AV15XML ;
   private string AV11XmlEnvio ;
   private string AV12XmlRetorno ;
   private string A217WsvServidor ;
   private string A218WsvURLBase ;
   private string AV9WsvURLBase ;
   private string AV16CK ;
   private string AV31ErrorDsc ;
   private string AV29auxErrorDsc ;
   private string A1649ParFormatoV19 ;
   private string OV44ParFormatoV19 ;
   private string AV44ParFormatoV19 ;
   private string A1000WsvDireccion ;
   private string AV55WsvServidorDorraViaWeb ;
   private string AV56WsvURLBaseDorraViaWeb ;
   private string AV57WsvDireccionDorraViaWeb ;
   private string AV64CerDGIRequerenteNome ;
   private string AV65CerDGIRequerenteDoc ;
   private string AV67CerDGIIssuerName ;
   private string AV68CerDGIX509Certificate ;
   private string AV49WsvServidorDorraVia ;
   private string AV50WsvURLBaseDorraVia ;
   private string AV51WsvDireccionDorraVia ;
   private GeneXus.Data.IGxDataStore dsDefault ;
   private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
   /// <summary>
   /// Per-statement output buffers filled by pr_default and copied into the A fields after each
   /// execute or readNext.
   /// </summary>
   private long[] P00OY2_A1712ParWsvNubeBusca ;
   private bool[] P00OY2_n1712ParWsvNubeBusca ;
   private long[] P00OY2_A224ParCodigo ;
   private long[] P00OY3_A214WsvCodigo ;
   private string[] P00OY3_A217WsvServidor ;
   private short[] P00OY3_A216WsvProtocolo ;
   private int[] P00OY3_A219WsvPorta ;
   private bool[] P00OY3_n219WsvPorta ;
   private string[] P00OY3_A218WsvURLBase ;
   private long[] P00OY4_A224ParCodigo ;
   private short[] P00OY4_A1537ParStatusDGI ;
   private bool[] P00OY4_n1537ParStatusDGI ;
   private decimal[] P00OY4_A1081ParUICotizacion ;
   private bool[] P00OY4_n1081ParUICotizacion ;
   private short[] P00OY4_A1637ParAlgoritmoFirma ;
   private string[] P00OY4_A1649ParFormatoV19 ;
   private bool[] P00OY4_n1649ParFormatoV19 ;
   private string[] P00OY4_A225ParRutDGI ;
   private string[] P00OY4_A1319ParRutDGITestes ;
   private decimal[] P00OY4_A1656ParValToleranciaMontos ;
   private long[] P00OY4_A1679ParVersaoSincInHouse ;
   private short[] P00OY4_A1780ParIntervaloConsultaLicencia ;
   private short[] P00OY4_A1603ParVerXSD ;
   private bool[] P00OY4_n1603ParVerXSD ;
   private long[] P00OY6_A1008ParWsvInvWeb ;
   private bool[] P00OY6_n1008ParWsvInvWeb ;
   private short[] P00OY6_A994ParWebTipo ;
   private long[] P00OY6_A224ParCodigo ;
   private long[] P00OY7_A214WsvCodigo ;
   private string[] P00OY7_A217WsvServidor ;
   private string[] P00OY7_A218WsvURLBase ;
   private string[] P00OY7_A1000WsvDireccion ;
   private bool[] P00OY7_n1000WsvDireccion ;
   private short[] P00OY7_A216WsvProtocolo ;
   private int[] P00OY7_A219WsvPorta ;
   private bool[] P00OY7_n219WsvPorta ;
   private long[] P00OY11_A214WsvCodigo ;
   private string[] P00OY11_A217WsvServidor ;
   private string[] P00OY11_A218WsvURLBase ;
   private string[] P00OY11_A1000WsvDireccion ;
   private bool[] P00OY11_n1000WsvDireccion ;
   private short[] P00OY11_A216WsvProtocolo ;
   private int[] P00OY11_A219WsvPorta ;
   private bool[] P00OY11_n219WsvPorta ;
   private DateTime[] P00OY14_A1540ParDtaHraErrComMigrate ;
   private bool[] P00OY14_n1540ParDtaHraErrComMigrate ;
   private long[] P00OY14_A224ParCodigo ;
   private DateTime[] P00OY15_A1540ParDtaHraErrComMigrate ;
   private bool[] P00OY15_n1540ParDtaHraErrComMigrate ;
   private long[] P00OY15_A224ParCodigo ;
   private DateTime[] P00OY18_A1540ParDtaHraErrComMigrate ;
   private bool[] P00OY18_n1540ParDtaHraErrComMigrate ;
   private long[] P00OY18_A224ParCodigo ;
   private bool aP1_isHouveAlteracaoStatus ;
   private GXXMLWriter AV10XmlWriter ;
   private GxHttpClient AV8HttpClient ;
   private SdtSDTComunicacionMigrate AV13SDTComunicacionMigrate ;
   private SdtSDTComunicacionMigrateRetorno AV21SDTComunicacionMigrateRetorno ;
   private SdtSDTComunicacionMigrateRetorno_Datos_Certificado AV63Certificado ;
   private SdtSDTComunicacionMigrateRetorno_Datos_WS AV72Ws ;
   private SdtSDTCreaNotificacion AV40SDTCreaNotificacion ;
   private SdtSDTCreaNotificacion_Notificacion AV39SDTCreaNotificacion_Notificacion ;
}

}
