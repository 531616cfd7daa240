/*
 * Requests licenses from a remote service over SOAP and stores the returned license data on
 * company product rows in the default data store. execute copies its inputs into fields,
 * initialize builds the HTTP client, XML writer and cursor buffers, and executePrivate encrypts
 * each requested item, posts the envelope built by plic003 to the URL from plic001, cuts the
 * Retorno element out of the reply and loads it into the result. For each returned license item,
 * plic008 decodes the data and S131 updates the row, either directly or through S121 once per
 * wizard branch; S111 logs each error. ErrorCode starts at 100, and the failure values set along
 * the way are 800, 101, 102, 402 and 901; cleanup commits and closes.
 */
using System;
using System.Web;
using System.Threading;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;

namespace GeneXus.Programs
{
   /// <summary>
   /// Procedure object holding all working state in fields, so one instance serves one run;
   /// executeSubmit creates a fresh instance for its background run.
   /// </summary>
   public class plic014 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores; IsMain is true,
      /// so cleanup also closes the connections.
      /// </summary>
      public plic014( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Constructor used when called from another program: it shares the caller's context, and
      /// IsMain is false, so cleanup leaves the caller's connections open.
      /// </summary>
      public plic014( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The request object is kept by reference, and its license items
      /// are overwritten with encrypted values during the run.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           SdtPRD004SolicitaLicenca aP1_Solicitacao ,
                           string aP2_EmpChaveParceiro ,
                           SdtSDTWizardLicenciamiento aP3_SDTWizardLicenciamiento ,
                           out SdtPRD004RetornoLicenca aP4_RetornoLicenca ,
                           out short aP5_ErrorCode ,
                           out string aP6_LogErrDescricao )
      {
         this.AV11EmpCodigo = aP0_EmpCodigo;
         this.AV26Solicitacao = aP1_Solicitacao;
         this.AV35EmpChaveParceiro = aP2_EmpChaveParceiro;
         this.AV38SDTWizardLicenciamiento = aP3_SDTWizardLicenciamiento;
         // A new result object is created before the run, so the out value is never null even when
         // the reply cannot be parsed.
         this.AV24RetornoLicenca = new SdtPRD004RetornoLicenca(context) ;
         this.AV13ErrorCode = 0 ;
         this.AV19LogErrDescricao = "" ;
         // initialize must run before executePrivate because it creates the HTTP client, the XML
         // writer and the cursor provider that executePrivate uses.
         initialize();
         executePrivate();
         aP4_RetornoLicenca=this.AV24RetornoLicenca;
         aP5_ErrorCode=this.AV13ErrorCode;
         aP6_LogErrDescricao=this.AV19LogErrDescricao;
      }

      /// <summary>
      /// Same as execute, except the log description comes back as the return value instead of an
      /// out parameter; the out slot is filled into the aP6_LogErrDescricao field.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                SdtPRD004SolicitaLicenca aP1_Solicitacao ,
                                string aP2_EmpChaveParceiro ,
                                SdtSDTWizardLicenciamiento aP3_SDTWizardLicenciamiento ,
                                out SdtPRD004RetornoLicenca aP4_RetornoLicenca ,
                                out short aP5_ErrorCode )
      {
         execute(aP0_EmpCodigo, aP1_Solicitacao, aP2_EmpChaveParceiro, aP3_SDTWizardLicenciamiento, out aP4_RetornoLicenca, out aP5_ErrorCode, out aP6_LogErrDescricao);
         return AV19LogErrDescricao ;
      }

      /// <summary>
      /// Queues the run on the thread pool with a second instance and returns at once. The out
      /// values are read from this instance's fields, not from the queued instance.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 SdtPRD004SolicitaLicenca aP1_Solicitacao ,
                                 string aP2_EmpChaveParceiro ,
                                 SdtSDTWizardLicenciamiento aP3_SDTWizardLicenciamiento ,
                                 out SdtPRD004RetornoLicenca aP4_RetornoLicenca ,
                                 out short aP5_ErrorCode ,
                                 out string aP6_LogErrDescricao )
      {
         plic014 objplic014;
         objplic014 = new plic014();
         objplic014.AV11EmpCodigo = aP0_EmpCodigo;
         objplic014.AV26Solicitacao = aP1_Solicitacao;
         objplic014.AV35EmpChaveParceiro = aP2_EmpChaveParceiro;
         objplic014.AV38SDTWizardLicenciamiento = aP3_SDTWizardLicenciamiento;
         objplic014.AV24RetornoLicenca = new SdtPRD004RetornoLicenca(context) ;
         objplic014.AV13ErrorCode = 0 ;
         objplic014.AV19LogErrDescricao = "" ;
         // Gives the new instance the caller's context configuration before initialize builds its
         // objects on that context.
         objplic014.context.SetSubmitInitialConfig(context);
         objplic014.initialize();
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objplic014);
         aP4_RetornoLicenca=this.AV24RetornoLicenca;
         aP5_ErrorCode=this.AV13ErrorCode;
         aP6_LogErrDescricao=this.AV19LogErrDescricao;
      }

      /// <summary>
      /// Thread-pool callback: runs the queued instance and writes any exception to the event log
      /// under "Design" before throwing it again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((plic014)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Main flow: encrypt the request, call the service, parse the reply, then update the stored
      /// license for each returned item.
      /// </summary>
      void executePrivate( )
      {
         // 100 is the starting value; the final block runs only if no step changed it.
         AV13ErrorCode = 100;
         AV44GXV1 = 1;
         // The collections are 1-based, so the counter runs from 1 to Count inclusive.
         while ( AV44GXV1 <= AV26Solicitacao.gxTpr_License.gxTpr_Licenseitems.Count )
         {
            AV18LicenceItem = ((SdtPRD004SolicitaLicenca_LicenseItem)AV26Solicitacao.gxTpr_License.gxTpr_Licenseitems.Item(AV44GXV1));
            // Each field is trimmed and then encrypted with the item's own customer id as key.
            // This is done in place, so the envelope built below carries the encrypted values.
            AV18LicenceItem.gxTpr_Customercnpj = base.Encrypt64( StringUtil.Trim( AV18LicenceItem.gxTpr_Customercnpj), AV18LicenceItem.gxTpr_Customerid);
            AV18LicenceItem.gxTpr_Customername = base.Encrypt64( StringUtil.Trim( AV18LicenceItem.gxTpr_Customername), AV18LicenceItem.gxTpr_Customerid);
            AV18LicenceItem.gxTpr_Licenseqtd = base.Encrypt64( StringUtil.Trim( AV18LicenceItem.gxTpr_Licenseqtd), AV18LicenceItem.gxTpr_Customerid);
            AV18LicenceItem.gxTpr_Licensetype = base.Encrypt64( StringUtil.Trim( AV18LicenceItem.gxTpr_Licensetype), AV18LicenceItem.gxTpr_Customerid);
            AV18LicenceItem.gxTpr_Licensekey = base.Encrypt64( StringUtil.Trim( AV18LicenceItem.gxTpr_Licensekey), AV18LicenceItem.gxTpr_Customerid);
            AV44GXV1 = (int)(AV44GXV1+1);
         }
         // plic001 returns the base URL for "Solicitacao" and prepares the HTTP client passed by
         // ref.
         new plic001(context ).execute(  "Solicitacao", out  AV8BaseUrl, ref  AV15HttpClient) ;
         // The envelope is built only after the encryption loop, so it sees the encrypted item
         // fields.
         new plic003(context ).execute(  AV26Solicitacao, out  AV25SOAP) ;
         // The writer is opened on the client, so the raw envelope becomes the request body; it is
         // closed before the POST is sent.
         AV29XMLWriter.OpenRequest(AV15HttpClient);
         AV29XMLWriter.WriteRawText(AV25SOAP) ;
         AV29XMLWriter.Close();
         AV15HttpClient.Execute("POST",AV8BaseUrl);
         AV23Retorno = AV15HttpClient.ToString();
         // Success needs both a zero HTTP error code and no SOAP error recorded on the context.
         if ( ( AV15HttpClient.ErrCode == 0 ) && ( context.GetSoapErr() == 0 ) )
         {
            // StringSearch gives a 1-based position, or 0 when the text is absent. PosFim points
            // just past the closing tag because the tag's length of 10 is added.
            AV21PosIni = (short)(StringUtil.StringSearch( AV23Retorno, "<Retorno", 1));
            AV20PosFim = (short)(StringUtil.StringSearch( AV23Retorno, "</Retorno>", 1)+StringUtil.Len( "</Retorno>"));
            if ( ( AV21PosIni != 0 ) && ( 0 != AV20PosFim ) )
            {
               // For example, a reply with "<Retorno" at position 3 and "</Retorno>" starting at
               // 40 gives PosFim 50 and length 47. The substring from 3 then ends at position 49,
               // the last character of the closing tag.
               AV28Tamanho = (short)(AV20PosFim-AV21PosIni);
               AV23Retorno = StringUtil.Substring( AV23Retorno, AV21PosIni, AV28Tamanho);
               // Each occurrence of "Retorno" is renamed, including both tags, so that FromXml
               // finds an element named RetornoLicenca.
               AV23Retorno = StringUtil.StringReplace( AV23Retorno, "Retorno", "RetornoLicenca");
               AV24RetornoLicenca.FromXml(AV23Retorno, null, "RetornoLicenca", "MGT-SGN");
            }
            else
            {
               // ErrorCode stays 100 here, and the result object stays as created; the checks
               // below then see an empty ReturnMessage.
               AV19LogErrDescricao = "Error en el tratamiento de la respuesta de la solicitud de licencia.";
            }
         }
         else
         {
            // When the context has a SOAP error, its code and message are appended to the reply
            // text that goes into the log.
            if ( context.GetSoapErr() != 0 )
            {
               AV23Retorno = AV23Retorno+" Error SOAP: "+StringUtil.Str( (decimal)(context.GetSoapErr()), 10, 0)+" - "+context.GetSoapErrMsg();
            }
            // 800 marks a transport or SOAP failure; S111 writes it to the log before the run
            // continues.
            AV13ErrorCode = 800;
            AV19LogErrDescricao = "ERROR: ["+AV23Retorno+"] "+AV15HttpClient.ErrDescription;
            /* Execute user subroutine: S111 */
            S111 ();
            // returnInSub is checked after each subroutine call; when it is set, the run ends
            // through cleanup.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // The SOAP error is read again whatever branch ran above. When it is set, the description
         // is replaced by just the code and message, and S111 logs again.
         AV14ErrSoap = context.GetSoapErr();
         AV12EreMsg = context.GetSoapErrMsg();
         if ( ! ( 0 == AV14ErrSoap ) )
         {
            AV13ErrorCode = 800;
            AV19LogErrDescricao = "ERROR: ["+StringUtil.Trim( StringUtil.Str( (decimal)(AV14ErrSoap), 6, 0))+"] "+StringUtil.Trim( AV12EreMsg);
            /* Execute user subroutine: S111 */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         else
         {
            // A non-empty ReturnMessage means the service refused the request: the code becomes
            // 101 and the product id goes into the message.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24RetornoLicenca.gxTpr_Returnmessage)) )
            {
               AV13ErrorCode = 101;
               AV19LogErrDescricao = "ERROR: Producto: [ "+StringUtil.Str( (decimal)(AV24RetornoLicenca.gxTpr_Productid), 4, 0)+" ] - "+AV24RetornoLicenca.gxTpr_Returnmessage;
               /* Execute user subroutine: S111 */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            else
            {
               // Walks the returned license items; each one decodes its own license and updates
               // storage through S121 or S131.
               AV45GXV2 = 1;
               while ( AV45GXV2 <= AV24RetornoLicenca.gxTpr_Licenseinfo.gxTpr_Licenseinfoitems.Count )
               {
                  AV17LicencaInfo = ((SdtPRD004RetornoLicenca_LicenseInfoItem)AV24RetornoLicenca.gxTpr_Licenseinfo.gxTpr_Licenseinfoitems.Item(AV45GXV2));
                  // The license id serves as the key for plic008 and Decrypt64, and S131 stores it
                  // as the company's EmpChvCript.
                  AV10EmpChvCript = AV17LicencaInfo.gxTpr_Licenseid;
                  GXt_SdtDadosLicenca1 = AV16Licenca;
                  // The out value goes through a temporary and is then copied back into
                  // AV16Licenca.
                  new plic008(context ).execute(  AV17LicencaInfo.gxTpr_Licenseinfo, AV10EmpChvCript, out  GXt_SdtDadosLicenca1) ;
                  AV16Licenca = GXt_SdtDadosLicenca1;
                  // The CNPJ is trimmed and left-padded with zeros to 12 characters, so "1234567"
                  // becomes "000001234567"; S131 uses this form for its company lookup.
                  AV16Licenca.gxTpr_Cnpj = StringUtil.PadL( StringUtil.Trim( AV16Licenca.gxTpr_Cnpj), 12, "0");
                  AV9DadosRelevantes.gxTpr_Cnpj = AV16Licenca.gxTpr_Cnpj;
                  // Only status 3 takes the path that sets the last date to today and lets S131
                  // change the environment and partner key.
                  if ( AV16Licenca.gxTpr_Statusid != 3 )
                  {
                     // For a status other than 3, the last date is set to today minus 60 days, the
                     // code becomes 102, and the message is decrypted with the license id.
                     AV9DadosRelevantes.gxTpr_Lastdate = DateTimeUtil.DAdd( DateTimeUtil.Today( context), -(60));
                     AV13ErrorCode = 102;
                     AV27StringLicenseMessage = base.Decrypt64( AV17LicencaInfo.gxTpr_Licensemessage, AV10EmpChvCript);
                     AV19LogErrDescricao = "ERROR: Producto: [ "+StringUtil.Str( (decimal)(AV24RetornoLicenca.gxTpr_Productid), 4, 0)+" ] - "+AV27StringLicenseMessage;
                     // With both flags false, S131 keeps the stored environment and partner key
                     // and only rewrites license text, key, relevant data and status.
                     AV36isTrocarChaveParceiro = false;
                     AV40isTrocarAmbienteLicenca = false;
                     /* Execute user subroutine: S121 */
                     S121 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  else
                  {
                     // Status 3 path: both flags are set, so S131 may replace the environment and
                     // partner key; the branch code comes from the decoded license.
                     AV9DadosRelevantes.gxTpr_Lastdate = DateTimeUtil.Today( context);
                     AV36isTrocarChaveParceiro = true;
                     AV40isTrocarAmbienteLicenca = true;
                     AV9DadosRelevantes.gxTpr_Coddgisucursal = AV16Licenca.gxTpr_Coddgisucursal;
                     AV9DadosRelevantes.gxTpr_Partnerid = AV24RetornoLicenca.gxTpr_Partnetid;
                     AV9DadosRelevantes.gxTpr_Productid = AV16Licenca.gxTpr_Idproduto;
                     AV9DadosRelevantes.gxTpr_Requestdate = DateTimeUtil.Today( context);
                     AV9DadosRelevantes.gxTpr_Personname = AV26Solicitacao.gxTpr_Personname;
                     AV9DadosRelevantes.gxTpr_Personemail = AV26Solicitacao.gxTpr_Personemail;
                     /* Execute user subroutine: S131 */
                     S131 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  AV45GXV2 = (int)(AV45GXV2+1);
               }
            }
         }
         // AV16Licenca holds the license from the last processed item. pcfe120 runs only when that
         // license has status 3 and no step changed ErrorCode from 100.
         if ( ( AV16Licenca.gxTpr_Statusid == 3 ) && ( AV13ErrorCode == 100 ) )
         {
            AV30CollectionNotCodigo.Clear();
            AV30CollectionNotCodigo.Add(50, 0);
            AV31BrancoCFETipo = 0;
            // DateTime.MinValue is passed as the empty date value.
            AV32EmptyDate = DateTime.MinValue;
            new pcfe120(context ).execute(  "",  AV11EmpCodigo,  AV31BrancoCFETipo,  "",  0,  5,  0,  AV30CollectionNotCodigo,  AV32EmptyDate) ;
         }
         this.cleanup();
      }

      /// <summary>
      /// Writes the current ErrorCode and LogErrDescricao to the log through plog004, with the
      /// company code and the program name "PLIC014".
      /// </summary>
      protected void S111( )
      {
         /* 'REGISTROLOG' Routine */
         new plog004(context ).execute(  AV11EmpCodigo,  13,  AV13ErrorCode,  AV19LogErrDescricao,  AV46Pgmname,  1) ;
      }

      /// <summary>
      /// Runs S131 once per branch listed in the wizard data. Each time, that branch's DGI code is
      /// set on DadosRelevantes, while the license, partner, product and requester data stay the
      /// same.
      /// </summary>
      protected void S121( )
      {
         /* 'TRATAMENTOCNPJ' Routine */
         AV47GXV3 = 1;
         while ( AV47GXV3 <= AV38SDTWizardLicenciamiento.gxTpr_Sucursales.Count )
         {
            AV37SDTWizardLicenciamiento_Sucursales = ((SdtSDTWizardLicenciamiento_SucursalesItem)AV38SDTWizardLicenciamiento.gxTpr_Sucursales.Item(AV47GXV3));
            AV9DadosRelevantes.gxTpr_Coddgisucursal = AV37SDTWizardLicenciamiento_Sucursales.gxTpr_Empcoddgisucursal;
            AV9DadosRelevantes.gxTpr_Partnerid = AV24RetornoLicenca.gxTpr_Partnetid;
            AV9DadosRelevantes.gxTpr_Productid = AV16Licenca.gxTpr_Idproduto;
            AV9DadosRelevantes.gxTpr_Requestdate = DateTimeUtil.Today( context);
            AV9DadosRelevantes.gxTpr_Personname = AV26Solicitacao.gxTpr_Personname;
            AV9DadosRelevantes.gxTpr_Personemail = AV26Solicitacao.gxTpr_Personemail;
            /* Execute user subroutine: S131 */
            S131 ();
            // Stops walking the branches as soon as a subroutine has set returnInSub.
            if (returnInSub) return;
            AV47GXV3 = (int)(AV47GXV3+1);
         }
      }

      /// <summary>
      /// Stores the current license on the company's product row. plic007 turns DadosRelevantes
      /// into text, pnuc140 supplies the request date, and the row is found by company code or,
      /// when that is 0, by CNPJ and DGI branch code.
      /// </summary>
      protected void S131( )
      {
         /* 'ATUALIZALICENCA' Routine */
         GXt_char2 = AV22ProDadRelevantes;
         new plic007(context ).execute(  AV9DadosRelevantes, out  GXt_char2) ;
         AV22ProDadRelevantes = GXt_char2;
         GXt_dtime3 = AV34EmpDatSolLicenca;
         new pnuc140(context ).execute( out  GXt_dtime3) ;
         AV34EmpDatSolLicenca = GXt_dtime3;
         // A company code of 0 means the company is found through cursor 0 by CNPJ and branch code
         // instead.
         if ( 0 == AV11EmpCodigo )
         {
            // The GXLvl flags record whether each cursor returned a row, so the "not found" errors
            // below can be raised.
            AV48GXLvl158 = 0;
            /* Using cursor P00WF2 */
            pr_default.execute(0, new Object[] {AV16Licenca.gxTpr_Cnpj, AV9DadosRelevantes.gxTpr_Coddgisucursal});
            // Reads until cursor status 101; the break at the end of the body means only the first
            // matching company is used.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1EmpCodigo = P00WF2_A1EmpCodigo[0];
               A1687EmpSucCodDGI = P00WF2_A1687EmpSucCodDGI[0];
               A156EmpRuc = P00WF2_A156EmpRuc[0];
               A1691EmpSucSequencial = P00WF2_A1691EmpSucSequencial[0];
               A156EmpRuc = P00WF2_A156EmpRuc[0];
               AV48GXLvl158 = 1;
               AV49GXLvl163 = 0;
               /* Using cursor P00WF3 */
               pr_default.execute(1, new Object[] {A1EmpCodigo, AV16Licenca.gxTpr_Idproduto});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A169ProCodigo = P00WF3_A169ProCodigo[0];
                  A451EmpAmbiente = P00WF3_A451EmpAmbiente[0];
                  A172EmpLic = P00WF3_A172EmpLic[0];
                  A170EmpChvCript = P00WF3_A170EmpChvCript[0];
                  A171EmpDadRelevantes = P00WF3_A171EmpDadRelevantes[0];
                  A1435EmpStatusLicenca = P00WF3_A1435EmpStatusLicenca[0];
                  A1549EmpDatSolLicenca = P00WF3_A1549EmpDatSolLicenca[0];
                  n1549EmpDatSolLicenca = P00WF3_n1549EmpDatSolLicenca[0];
                  A508EmpChaveParceiro = P00WF3_A508EmpChaveParceiro[0];
                  AV49GXLvl163 = 1;
                  // The stored environment is kept before any change, so the date rule below
                  // compares against the value read from the row.
                  AV41oldEmpAmbiente = (short)(A451EmpAmbiente);
                  // License text, key and relevant data are always overwritten, whatever the
                  // status path.
                  A172EmpLic = AV17LicencaInfo.gxTpr_Licenseinfo;
                  A170EmpChvCript = AV10EmpChvCript;
                  A171EmpDadRelevantes = AV22ProDadRelevantes;
                  // The environment is replaced only when the license reports 1, 2 or 3 and the
                  // status 3 path set the flag.
                  if ( ( AV16Licenca.gxTpr_Ambiente == 1 ) || ( AV16Licenca.gxTpr_Ambiente == 2 ) || ( AV16Licenca.gxTpr_Ambiente == 3 ) )
                  {
                     if ( AV40isTrocarAmbienteLicenca )
                     {
                        A451EmpAmbiente = (short)(AV16Licenca.gxTpr_Ambiente);
                     }
                  }
                  // A new request date from pnuc140 is written when the environment differs from
                  // the stored one or the stored status is empty or null. Otherwise the stored
                  // date is kept and copied into AV34EmpDatSolLicenca, so plic011 works with it.
                  if ( ( AV41oldEmpAmbiente != AV16Licenca.gxTpr_Ambiente ) || ( String.IsNullOrEmpty(StringUtil.RTrim( A1435EmpStatusLicenca)) || ( P00WF3_n1435EmpStatusLicenca[0] ) ) )
                  {
                     A1549EmpDatSolLicenca = AV34EmpDatSolLicenca;
                     n1549EmpDatSolLicenca = false;
                  }
                  else
                  {
                     AV34EmpDatSolLicenca = A1549EmpDatSolLicenca;
                  }
                  AV33StatusLicenca = (short)(AV16Licenca.gxTpr_Statusid);
                  GXt_char2 = A1435EmpStatusLicenca;
                  // plic011 derives the status text to store from the company, request date and
                  // status id.
                  new plic011(context ).execute(  A1EmpCodigo,  AV34EmpDatSolLicenca,  AV33StatusLicenca, out  GXt_char2) ;
                  A1435EmpStatusLicenca = GXt_char2;
                  // The partner key passed into execute is stored only on the status 3 path.
                  if ( AV36isTrocarChaveParceiro )
                  {
                     A508EmpChaveParceiro = AV35EmpChaveParceiro;
                  }
                  /* Using cursor P00WF4 */
                  pr_default.execute(2, new Object[] {A451EmpAmbiente, A172EmpLic, A170EmpChvCript, A171EmpDadRelevantes, A1435EmpStatusLicenca, n1549EmpDatSolLicenca, A1549EmpDatSolLicenca, A508EmpChaveParceiro, A1EmpCodigo, A169ProCodigo});
                  // Cursor 2 has just written the updated columns; it is closed, and the products
                  // table is marked updated in the smart cache so later reads don't use cached
                  // rows.
                  pr_default.close(2);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos");
                  // Only the first product row is updated.
                  if (true) break;
               }
               pr_default.close(1);
               // The company was found but had no row for this product, so the code becomes 402
               // and the error is logged.
               if ( AV49GXLvl163 == 0 )
               {
                  AV13ErrorCode = 402;
                  AV19LogErrDescricao = "¡No fue encontrado registro de licencia en el banco de datos!";
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(0);
                     returnInSub = true;
                     return;
                  }
               }
               // Only the first company row is processed.
               if (true) break;
            }
            pr_default.close(0);
            // No company matched the CNPJ and branch code, so the code becomes 901 and both values
            // go into the message.
            if ( AV48GXLvl158 == 0 )
            {
               AV13ErrorCode = 901;
               AV19LogErrDescricao = "¡ERROR! Empresa no encontrada. RUT ["+AV16Licenca.gxTpr_Cnpj+"] e CodDGISucursal ["+StringUtil.Str( (decimal)(AV9DadosRelevantes.gxTpr_Coddgisucursal), 4, 0)+"]";
               /* Execute user subroutine: S111 */
               S111 ();
               if (returnInSub) return;
            }
         }
         else
         {
            /* Using cursor P00WF5 */
            pr_default.execute(3, new Object[] {AV11EmpCodigo, AV16Licenca.gxTpr_Idproduto});
            // Known-company path: cursor 3 reads the product row directly by company code and
            // product id, and the same update rules are applied through cursor 4.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A169ProCodigo = P00WF5_A169ProCodigo[0];
               A1EmpCodigo = P00WF5_A1EmpCodigo[0];
               A451EmpAmbiente = P00WF5_A451EmpAmbiente[0];
               A172EmpLic = P00WF5_A172EmpLic[0];
               A170EmpChvCript = P00WF5_A170EmpChvCript[0];
               A171EmpDadRelevantes = P00WF5_A171EmpDadRelevantes[0];
               A1435EmpStatusLicenca = P00WF5_A1435EmpStatusLicenca[0];
               A1549EmpDatSolLicenca = P00WF5_A1549EmpDatSolLicenca[0];
               n1549EmpDatSolLicenca = P00WF5_n1549EmpDatSolLicenca[0];
               A508EmpChaveParceiro = P00WF5_A508EmpChaveParceiro[0];
               AV41oldEmpAmbiente = (short)(A451EmpAmbiente);
               A172EmpLic = AV17LicencaInfo.gxTpr_Licenseinfo;
               A170EmpChvCript = AV10EmpChvCript;
               A171EmpDadRelevantes = AV22ProDadRelevantes;
               if ( ( AV16Licenca.gxTpr_Ambiente == 1 ) || ( AV16Licenca.gxTpr_Ambiente == 2 ) || ( AV16Licenca.gxTpr_Ambiente == 3 ) )
               {
                  if ( AV40isTrocarAmbienteLicenca )
                  {
                     A451EmpAmbiente = (short)(AV16Licenca.gxTpr_Ambiente);
                  }
               }
               if ( ( AV41oldEmpAmbiente != AV16Licenca.gxTpr_Ambiente ) || ( String.IsNullOrEmpty(StringUtil.RTrim( A1435EmpStatusLicenca)) || ( P00WF5_n1435EmpStatusLicenca[0] ) ) )
               {
                  A1549EmpDatSolLicenca = AV34EmpDatSolLicenca;
                  n1549EmpDatSolLicenca = false;
               }
               else
               {
                  AV34EmpDatSolLicenca = A1549EmpDatSolLicenca;
               }
               AV33StatusLicenca = (short)(AV16Licenca.gxTpr_Statusid);
               GXt_char2 = A1435EmpStatusLicenca;
               new plic011(context ).execute(  A1EmpCodigo,  AV34EmpDatSolLicenca,  AV33StatusLicenca, out  GXt_char2) ;
               A1435EmpStatusLicenca = GXt_char2;
               if ( AV36isTrocarChaveParceiro )
               {
                  A508EmpChaveParceiro = AV35EmpChaveParceiro;
               }
               /* Using cursor P00WF6 */
               pr_default.execute(4, new Object[] {A451EmpAmbiente, A172EmpLic, A170EmpChvCript, A171EmpDadRelevantes, A1435EmpStatusLicenca, n1549EmpDatSolLicenca, A1549EmpDatSolLicenca, A508EmpChaveParceiro, A1EmpCodigo, A169ProCodigo});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos");
               // As in the lookup path, only the first matching row is updated.
               if (true) break;
            }
            pr_default.close(3);
         }
      }

      /// <summary>
      /// Commits the data stores under "plic014" on every exit path. Connections are closed only
      /// when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("plic014",pr_default);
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
      /// Creates the working objects and the one-element buffers that cursors fill per row. The
      /// provider's array order matches cursor numbers 0 to 4, and the update cursors 2 and 4 get
      /// empty buffer lists.
      /// </summary>
      public override void initialize( )
      {
         AV18LicenceItem = new SdtPRD004SolicitaLicenca_LicenseItem(context);
         AV8BaseUrl = "";
         AV15HttpClient = new GxHttpClient( context);
         AV25SOAP = "";
         AV29XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
         AV23Retorno = "";
         AV12EreMsg = "";
         AV17LicencaInfo = new SdtPRD004RetornoLicenca_LicenseInfoItem(context);
         AV10EmpChvCript = "";
         AV16Licenca = new SdtDadosLicenca(context);
         GXt_SdtDadosLicenca1 = new SdtDadosLicenca(context);
         AV9DadosRelevantes = new SdtDadosRelevantes(context);
         AV27StringLicenseMessage = "";
         AV30CollectionNotCodigo = new GxSimpleCollection<short>();
         AV32EmptyDate = DateTime.MinValue;
         AV46Pgmname = "";
         AV37SDTWizardLicenciamiento_Sucursales = new SdtSDTWizardLicenciamiento_SucursalesItem(context);
         AV22ProDadRelevantes = "";
         AV34EmpDatSolLicenca = (DateTime)(DateTime.MinValue);
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         scmdbuf = "";
         P00WF2_A1EmpCodigo = new long[1] ;
         P00WF2_A1687EmpSucCodDGI = new short[1] ;
         P00WF2_A156EmpRuc = new string[] {""} ;
         P00WF2_A1691EmpSucSequencial = new long[1] ;
         A156EmpRuc = "";
         P00WF3_A1EmpCodigo = new long[1] ;
         P00WF3_A169ProCodigo = new long[1] ;
         P00WF3_A451EmpAmbiente = new short[1] ;
         P00WF3_A172EmpLic = new string[] {""} ;
         P00WF3_A170EmpChvCript = new string[] {""} ;
         P00WF3_A171EmpDadRelevantes = new string[] {""} ;
         P00WF3_A1435EmpStatusLicenca = new string[] {""} ;
         P00WF3_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
         P00WF3_n1549EmpDatSolLicenca = new bool[] {false} ;
         P00WF3_A508EmpChaveParceiro = new string[] {""} ;
         A172EmpLic = "";
         A170EmpChvCript = "";
         A171EmpDadRelevantes = "";
         A1435EmpStatusLicenca = "";
         A1549EmpDatSolLicenca = (DateTime)(DateTime.MinValue);
         A508EmpChaveParceiro = "";
         P00WF3_n1435EmpStatusLicenca = new bool[] {false} ;
         P00WF5_A169ProCodigo = new long[1] ;
         P00WF5_A1EmpCodigo = new long[1] ;
         P00WF5_A451EmpAmbiente = new short[1] ;
         P00WF5_A172EmpLic = new string[] {""} ;
         P00WF5_A170EmpChvCript = new string[] {""} ;
         P00WF5_A171EmpDadRelevantes = new string[] {""} ;
         P00WF5_A1435EmpStatusLicenca = new string[] {""} ;
         P00WF5_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
         P00WF5_n1549EmpDatSolLicenca = new bool[] {false} ;
         P00WF5_A508EmpChaveParceiro = new string[] {""} ;
         P00WF5_n1435EmpStatusLicenca = new bool[] {false} ;
         GXt_char2 = "";
         pr_default = new DataStoreProvider(context, new plic014__default(),
            new Object[][] {
                new Object[] {
               P00WF2_A1EmpCodigo, P00WF2_A1687EmpSucCodDGI, P00WF2_A156EmpRuc, P00WF2_A1691EmpSucSequencial
               }
               , new Object[] {
               P00WF3_A1EmpCodigo, P00WF3_A169ProCodigo, P00WF3_A451EmpAmbiente, P00WF3_A172EmpLic, P00WF3_A170EmpChvCript, P00WF3_A171EmpDadRelevantes, P00WF3_A1435EmpStatusLicenca, P00WF3_A1549EmpDatSolLicenca, P00WF3_n1549EmpDatSolLicenca, P00WF3_A508EmpChaveParceiro
               }
               , new Object[] {
               }
               , new Object[] {
               P00WF5_A169ProCodigo, P00WF5_A1EmpCodigo, P00WF5_A451EmpAmbiente, P00WF5_A172EmpLic, P00WF5_A170EmpChvCript, P00WF5_A171EmpDadRelevantes, P00WF5_A1435EmpStatusLicenca, P00WF5_A1549EmpDatSolLicenca, P00WF5_n1549EmpDatSolLicenca, P00WF5_A508EmpChaveParceiro
               }
               , new Object[] {
               }
            }
         );
         // This program name is what S111 passes to the log.
         AV46Pgmname = "PLIC014";
         AV46Pgmname = "PLIC014";
         // Clears the context's error indicator before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// 100 while no error has been recorded; the failure values set are 800, 101, 102, 402 and
      /// 901.
      /// </summary>
      private short AV13ErrorCode ;
      private short AV21PosIni ;
      private short AV20PosFim ;
      private short AV28Tamanho ;
      private short AV31BrancoCFETipo ;
      private short AV48GXLvl158 ;
      private short A1687EmpSucCodDGI ;
      private short AV49GXLvl163 ;
      private short A451EmpAmbiente ;
      private short AV41oldEmpAmbiente ;
      private short AV33StatusLicenca ;
      private int AV44GXV1 ;
      private int AV14ErrSoap ;
      private int AV45GXV2 ;
      private int AV47GXV3 ;
      private long AV11EmpCodigo ;
      private long A1EmpCodigo ;
      private long A1691EmpSucSequencial ;
      private long A169ProCodigo ;
      private string AV10EmpChvCript ;
      private string AV46Pgmname ;
      private string scmdbuf ;
      private string A156EmpRuc ;
      private string A170EmpChvCript ;
      private string GXt_char2 ;
      private DateTime AV34EmpDatSolLicenca ;
      private DateTime GXt_dtime3 ;
      private DateTime A1549EmpDatSolLicenca ;
      private DateTime AV32EmptyDate ;
      /// <summary>
      /// Checked after each subroutine call to end the run early through cleanup.
      /// </summary>
      private bool returnInSub ;
      private bool AV36isTrocarChaveParceiro ;
      private bool AV40isTrocarAmbienteLicenca ;
      /// <summary>
      /// Null flag for the request date column, written together with the date by the update
      /// cursors.
      /// </summary>
      private bool n1549EmpDatSolLicenca ;
      private string AV25SOAP ;
      private string AV23Retorno ;
      private string AV35EmpChaveParceiro ;
      private string AV19LogErrDescricao ;
      private string AV8BaseUrl ;
      private string AV12EreMsg ;
      private string AV27StringLicenseMessage ;
      private string AV22ProDadRelevantes ;
      private string A172EmpLic ;
      private string A171EmpDadRelevantes ;
      private string A1435EmpStatusLicenca ;
      private string A508EmpChaveParceiro ;
      private IGxDataStore dsDefault ;
      private GxSimpleCollection<short> AV30CollectionNotCodigo ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers for cursor 0; each row read overwrites element 0.
      /// </summary>
      private long[] P00WF2_A1EmpCodigo ;
      private short[] P00WF2_A1687EmpSucCodDGI ;
      private string[] P00WF2_A156EmpRuc ;
      private long[] P00WF2_A1691EmpSucSequencial ;
      private long[] P00WF3_A1EmpCodigo ;
      private long[] P00WF3_A169ProCodigo ;
      private short[] P00WF3_A451EmpAmbiente ;
      private string[] P00WF3_A172EmpLic ;
      private string[] P00WF3_A170EmpChvCript ;
      private string[] P00WF3_A171EmpDadRelevantes ;
      private string[] P00WF3_A1435EmpStatusLicenca ;
      private DateTime[] P00WF3_A1549EmpDatSolLicenca ;
      private bool[] P00WF3_n1549EmpDatSolLicenca ;
      private string[] P00WF3_A508EmpChaveParceiro ;
      private bool[] P00WF3_n1435EmpStatusLicenca ;
      private long[] P00WF5_A169ProCodigo ;
      private long[] P00WF5_A1EmpCodigo ;
      private short[] P00WF5_A451EmpAmbiente ;
      private string[] P00WF5_A172EmpLic ;
      private string[] P00WF5_A170EmpChvCript ;
      private string[] P00WF5_A171EmpDadRelevantes ;
      private string[] P00WF5_A1435EmpStatusLicenca ;
      private DateTime[] P00WF5_A1549EmpDatSolLicenca ;
      private bool[] P00WF5_n1549EmpDatSolLicenca ;
      private string[] P00WF5_A508EmpChaveParceiro ;
      private bool[] P00WF5_n1435EmpStatusLicenca ;
      private SdtPRD004RetornoLicenca aP4_RetornoLicenca ;
      private short aP5_ErrorCode ;
      private string aP6_LogErrDescricao ;
      private GXXMLWriter AV29XMLWriter ;
      private GxHttpClient AV15HttpClient ;
      private SdtDadosRelevantes AV9DadosRelevantes ;
      private SdtDadosLicenca AV16Licenca ;
      private SdtDadosLicenca GXt_SdtDadosLicenca1 ;
      private SdtPRD004RetornoLicenca_LicenseInfoItem AV17LicencaInfo ;
      private SdtPRD004SolicitaLicenca_LicenseItem AV18LicenceItem ;
      private SdtPRD004RetornoLicenca AV24RetornoLicenca ;
      private SdtPRD004SolicitaLicenca AV26Solicitacao ;
      private SdtSDTWizardLicenciamiento AV38SDTWizardLicenciamiento ;
      private SdtSDTWizardLicenciamiento_SucursalesItem AV37SDTWizardLicenciamiento_Sucursales ;
   }

}
