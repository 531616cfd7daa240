/*
 * Downloads XML attachments from one company's POP3 mailbox and stores each one, either by passing
 * a JSON record to prabbit001 or by inserting a row into TNUC040. ExecutePrivate reads the
 * company's mail settings from TNUC002, may swap in OAuth2 host and token data, and checks mailbox
 * state, status, licence and credentials before calling S111. S111 connects through S121 and walks
 * the messages from the highest index down. Every log entry goes through S131, which reads the
 * shared fields AV92TipoLog, AV65LogErrCodigo and AV66LogErrDescricao, so callers set those three
 * before each call. Subroutines ask for an early stop by raising returnInSub, which each caller
 * checks right after the call.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    /// <summary>
    /// Procedure object that runs once per call to execute. All working state lives in instance
    /// fields that initialize resets at the start of each run, and pcfe156__default supplies the
    /// SQL that pr_default runs by cursor index.
    /// </summary>
    public class pcfe156 : GeneXus.Procedure.GXProcedure
    {
        /// <summary>
        /// Standalone entry point: creates its own context and loads the data stores. IsMain is
        /// true, so cleanup also closes the connections at the end.
        /// </summary>
        public pcfe156()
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
        /// Nested-call entry point: reuses the caller's context and its connections. IsMain is
        /// false, so closing them is left to the caller.
        /// </summary>
        public pcfe156(GeneXus.Application.IGxContext context)
        {
            this.context = context;
            IsMain = false;
            dsDashboards = context.GetDataStore("Dashboards");
            dsLogs = context.GetDataStore("Logs");
            dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// Runs the whole download for company aP0_EmpRuc. aP1_TarQtdExecucao caps how many
        /// messages the run may handle in total. aP2_TarQtdLote is the batch size used when the
        /// company has none of its own. aP3_auxTarQtdExecucao comes in as the count already handled
        /// and goes out raised by one for each message processed. Example: in 10, cap 50, seven
        /// messages handled gives out 17.
        /// </summary>
        public void execute(string aP0_EmpRuc,
                            long aP1_TarQtdExecucao,
                            short aP2_TarQtdLote,
                            ref long aP3_auxTarQtdExecucao)
        {
            this.AV41EmpRuc = aP0_EmpRuc;
            this.AV90TarQtdExecucao = aP1_TarQtdExecucao;
            this.AV91TarQtdLote = aP2_TarQtdLote;
            this.AV18auxTarQtdExecucao = aP3_auxTarQtdExecucao;
            // initialize must run before ExecutePrivate, because it resets the fields and builds
            // pr_default, which every cursor call needs.
            initialize();
            ExecutePrivate();
            // Copied back once ExecutePrivate returns, including after its early returns through
            // cleanup.
            aP3_auxTarQtdExecucao = this.AV18auxTarQtdExecucao;
        }

        /// <summary>
        /// Function-style wrapper that returns the final count. It passes the instance field
        /// aP3_auxTarQtdExecucao as the ref argument, so the count starts from that field (0 on a
        /// new instance), and the field keeps the result afterwards.
        /// </summary>
        public long executeUdp(string aP0_EmpRuc,
                               long aP1_TarQtdExecucao,
                               short aP2_TarQtdLote)
        {
            execute(aP0_EmpRuc, aP1_TarQtdExecucao, aP2_TarQtdLote, ref aP3_auxTarQtdExecucao);
            return AV18auxTarQtdExecucao;
        }

        /// <summary>
        /// Takes the same parameters as execute, but hands the run to the base class's SubmitImpl
        /// instead of calling initialize and ExecutePrivate here.
        /// </summary>
        public void executeSubmit(string aP0_EmpRuc,
                                  long aP1_TarQtdExecucao,
                                  short aP2_TarQtdLote,
                                  ref long aP3_auxTarQtdExecucao)
        {
            this.AV41EmpRuc = aP0_EmpRuc;
            this.AV90TarQtdExecucao = aP1_TarQtdExecucao;
            this.AV91TarQtdLote = aP2_TarQtdLote;
            this.AV18auxTarQtdExecucao = aP3_auxTarQtdExecucao;
            SubmitImpl();
            aP3_auxTarQtdExecucao = this.AV18auxTarQtdExecucao;
        }

        /// <summary>
        /// Main flow: load the settings, choose between a blocked mailbox, OAuth2 login and plain
        /// login, then prepare the local folders. It then passes the status, licence, authorisation
        /// and credential gates before downloading through S111. Every path ends in cleanup, which
        /// commits and closes; the returns placed after cleanup keep any later step from running.
        /// </summary>
        protected override void ExecutePrivate()
        {
            /* Using cursor P017S2 */
            pr_default.execute(0, new Object[] {AV41EmpRuc});
            // For First loop over cursor 0: the break at the end of the body means at most one
            // company row is read. With no matching row, the AV fields keep the defaults from
            // initialize (state A, status 1, auth method 2, empty host). If such a run passes the
            // later gates, the credentials check fails on the empty host and logs 880.
            while ((pr_default.getStatus(0) != 101))
            {
                A156EmpRuc = P017S2_A156EmpRuc[0];
                A810EmpRazSocial = P017S2_A810EmpRazSocial[0];
                A869EmpEmailResponsavelRUT = P017S2_A869EmpEmailResponsavelRUT[0];
                // The n-prefixed flags record whether the column was NULL, as set by wasNull in
                // getResults. This method copies them but decides only on the values.
                n869EmpEmailResponsavelRUT = P017S2_n869EmpEmailResponsavelRUT[0];
                A974EmpEmlEntGravar = P017S2_A974EmpEmlEntGravar[0];
                n974EmpEmlEntGravar = P017S2_n974EmpEmlEntGravar[0];
                A975EmpEmlEntDirGravar = P017S2_A975EmpEmlEntDirGravar[0];
                n975EmpEmlEntDirGravar = P017S2_n975EmpEmlEntDirGravar[0];
                A461EmpEmlEntHost = P017S2_A461EmpEmlEntHost[0];
                n461EmpEmlEntHost = P017S2_n461EmpEmlEntHost[0];
                A464EmpEmlEntPort = P017S2_A464EmpEmlEntPort[0];
                n464EmpEmlEntPort = P017S2_n464EmpEmlEntPort[0];
                A462EmpEmlEntSSL = P017S2_A462EmpEmlEntSSL[0];
                n462EmpEmlEntSSL = P017S2_n462EmpEmlEntSSL[0];
                A459EmpEmlEntUser = P017S2_A459EmpEmlEntUser[0];
                n459EmpEmlEntUser = P017S2_n459EmpEmlEntUser[0];
                A460EmpEmlEntSenha = P017S2_A460EmpEmlEntSenha[0];
                n460EmpEmlEntSenha = P017S2_n460EmpEmlEntSenha[0];
                A980EmpEmlEntAuthMethod = P017S2_A980EmpEmlEntAuthMethod[0];
                A1286EmpStatus = P017S2_A1286EmpStatus[0];
                A1433EmpEmlQtdDownload = P017S2_A1433EmpEmlQtdDownload[0];
                n1433EmpEmlQtdDownload = P017S2_n1433EmpEmlQtdDownload[0];
                A1947EmpEmlEstado = P017S2_A1947EmpEmlEstado[0];
                A1949EmpEmlIsOAuth = P017S2_A1949EmpEmlIsOAuth[0];
                A1970EmpEmlAuthContaSeq = P017S2_A1970EmpEmlAuthContaSeq[0];
                n1970EmpEmlAuthContaSeq = P017S2_n1970EmpEmlAuthContaSeq[0];
                // These keep the values the fields held before this row is copied in.
                OV31EmpEmlEntAuthMethod = AV31EmpEmlEntAuthMethod;
                OV42EmpStatus = AV42EmpStatus;
                OV96EmpEmlEstado = AV96EmpEmlEstado;
                OV97EmpEmlIsOAuth = AV97EmpEmlIsOAuth;
                AV40EmpRazSocial = A810EmpRazSocial;
                AV30EmpEmailResponsavelRUT = A869EmpEmailResponsavelRUT;
                AV33EmpEmlEntGravar = A974EmpEmlEntGravar;
                AV32EmpEmlEntDirGravar = A975EmpEmlEntDirGravar;
                AV34EmpEmlEntHost = A461EmpEmlEntHost;
                AV35EmpEmlEntPort = A464EmpEmlEntPort;
                AV37EmpEmlEntSSL = A462EmpEmlEntSSL;
                AV38EmpEmlEntUser = A459EmpEmlEntUser;
                // pnuc005 supplies the key that Decrypt64 uses on the stored mailbox password. The
                // decrypted text is what S121 later sends as the password, unless OAuth2 replaces
                // it with a token.
                GXt_char1 = AV36EmpEmlEntSenha;
                new pnuc005(context).execute(out  GXt_char1) ;
                AV36EmpEmlEntSenha = Decrypt64( A460EmpEmlEntSenha, GXt_char1);
                AV31EmpEmlEntAuthMethod = A980EmpEmlEntAuthMethod;
                AV42EmpStatus = A1286EmpStatus;
                AV39EmpEmlQtdDownload = A1433EmpEmlQtdDownload;
                AV96EmpEmlEstado = A1947EmpEmlEstado;
                AV97EmpEmlIsOAuth = A1949EmpEmlIsOAuth;
                AV99EmpEmlAuthContaSeq = A1970EmpEmlAuthContaSeq;
                /* Exiting from a For First loop. */
                if (true) break;
            }
            pr_default.close(0);
            if ( StringUtil.StrCmp(AV96EmpEmlEstado, "I") == 0 )
            {
                AV92TipoLog = 1;
                AV65LogErrCodigo = 879;
                // GXt_char1 is a shared scratch out-parameter; each result is copied into its real
                // field right after the call.
                GXt_char1 = AV66LogErrDescricao;
                new pcfe025(context ).execute(  AV65LogErrCodigo,  0, out  GXt_char1) ;
                AV66LogErrDescricao = GXt_char1;
                S131( ) ;
                // S131 resets returnInSub to false and never raises it, so this check passes
                // through and the cleanup below runs.
                if (returnInSub)
                {
                    cleanup();
                    if (true) return;
                }
                cleanup();
            }
            else
            {
                // OAuth2 is used only when the flag is set and an account sequence exists; a zero
                // sequence falls back to plain login with the stored password.
                if ( AV97EmpEmlIsOAuth && ( AV99EmpEmlAuthContaSeq != 0 ) )
                {
                    AV107UseOauth2 = true;
                    /* Using cursor P017S3 */
                    pr_default.execute(1);
                    while ((pr_default.getStatus(1) != 101))
                    {
                        A1937ProvIsGoogle = P017S3_A1937ProvIsGoogle[0];
                        A1849ProvHostPOP3 = P017S3_A1849ProvHostPOP3[0];
                        A1850ProvPortaPOP3 = P017S3_A1850ProvPortaPOP3[0];
                        A1851ProvSSLPOP3 = P017S3_A1851ProvSSLPOP3[0];
                        A1853ProvMetodoAut = P017S3_A1853ProvMetodoAut[0];
                        A1844ProvSequencial = P017S3_A1844ProvSequencial[0];
                        OV31EmpEmlEntAuthMethod = AV31EmpEmlEntAuthMethod;
                        AV34EmpEmlEntHost = A1849ProvHostPOP3;
                        AV35EmpEmlEntPort = A1850ProvPortaPOP3;
                        AV37EmpEmlEntSSL = A1851ProvSSLPOP3;
                        // The provider's auth method is narrowed to short to match the field that
                        // S121 passes to the mail client.
                        AV31EmpEmlEntAuthMethod = (short)(A1853ProvMetodoAut);
                        /* Exiting from a For First loop. */
                        if (true) break;
                    }
                    pr_default.close(1);
                    /* Using cursor P017S4 */
                    pr_default.execute(2, new Object[] {AV99EmpEmlAuthContaSeq});
                    while ((pr_default.getStatus(2) != 101))
                    {
                        A1968AuthContaSeq = P017S4_A1968AuthContaSeq[0];
                        A1965AuthContaToken = P017S4_A1965AuthContaToken[0];
                        A1966AuthContaExpiration = P017S4_A1966AuthContaExpiration[0];
                        A1967AuthContaRefreshToken = P017S4_A1967AuthContaRefreshToken[0];
                        A1963AuthContaEmail = P017S4_A1963AuthContaEmail[0];
                        AV102OAuthToken = A1965AuthContaToken;
                        AV100EmailExpireToken = A1966AuthContaExpiration;
                        AV101OAuthRefreshToken = A1967AuthContaRefreshToken;
                        AV38EmpEmlEntUser = A1963AuthContaEmail;
                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                        if (true) break;
                    }
                    pr_default.close(2);
                    // S171 refreshes the token when it is missing or close to expiry. On a refresh
                    // error it logs the error and raises returnInSub, which ends the run here.
                    S171( ) ;
                    if (returnInSub)
                    {
                        cleanup();
                        if (true) return;
                    }
                    // The access token goes into the password field; S121 sends it as the password
                    // while Useoauth2google is on.
                    AV36EmpEmlEntSenha = AV102OAuthToken;
                }
                else
                {
                    // Keeps S121 from turning on OAuth2 for a plain password login.
                    AV107UseOauth2 = false;
                }
                // pnuc308 decides the storage target for received XML: true means the record goes
                // to prabbit001, false means it is inserted directly into TNUC040.
                GXt_boolean2 = AV63isNuvem;
                new pnuc308(context ).execute( out  GXt_boolean2) ;
                AV63isNuvem = GXt_boolean2;
                // Resets the connection counter and the message index before S111 starts using
                // them.
                AV14auxCountLeitura = 0;
                AV57i = 0;
                GXt_char1 = AV72ParDirArquivos;
                new pnuc029(context ).execute( out  GXt_char1) ;
                // Attachments are saved under the base directory from pnuc029 plus XMLPOP3\. The
                // folder is created if missing, before any message is fetched.
                AV72ParDirArquivos = GXt_char1 + "XMLPOP3\\";
                if ( ! System.IO.Directory.Exists(AV72ParDirArquivos))
                {
                    System.IO.Directory.CreateDirectory(AV72ParDirArquivos);
                }

                // Only the extension xml is requested from getsomeattachments. AV21BytesLimit =
                // 20971520 (20 × 1024 × 1024) bytes is passed to the same call as its size limit.
                AV48ExtensionWhiteList.Add("xml", 0);
                AV21BytesLimit = 20971520;
                // Status 3 ends the run without reading mail. First, pnuc153 is called with the
                // company, the status by ref, and 4; it returns a result code and text.
                if ( AV42EmpStatus == 3 )
                {
                    GXt_int3 = (short)(AV45ErrorCode);
                    new pnuc153(context ).execute(  AV41EmpRuc,  ref AV42EmpStatus,  4, out GXt_int3, out AV46ErrorDsc) ;
                    AV45ErrorCode = GXt_int3;
                    cleanup();
                }
                else if ( ! new pnuc268(context ).executeUdp(  AV41EmpRuc,  7) )
                {
                    // pnuc268, called with the company and 7, returned false: the run stops
                    // without reading mail.
                    cleanup();
                }
                else
                {
                    /* Using cursor P017S5 */
                    pr_default.execute(3, new Object[] {AV41EmpRuc});
                    // Cursor 3 walks every TNUC002 row with this RUC and asks plic023 whether each
                    // EmpCodigo is authorised, stopping at the first S. AV13Autorizado keeps the
                    // last answer, and only N stops the run. With no rows it stays empty and the
                    // run goes on.
                    while ((pr_default.getStatus(3) != 101))
                    {
                        A156EmpRuc = P017S5_A156EmpRuc[0];
                        A1EmpCodigo = P017S5_A1EmpCodigo[0];
                        GXt_int3 = (short)(AV45ErrorCode);
                        // plic023 returns the authorisation answer together with an error code and
                        // text; the code is narrowed through GXt_int3 for its short out parameter.
                        new plic023(context ).execute(  A1EmpCodigo, out  AV13Autorizado, out  GXt_int3, out  AV46ErrorDsc) ;
                        AV45ErrorCode = GXt_int3;
                        if ( StringUtil.StrCmp(AV13Autorizado, "S") == 0 )
                        {
                            /* Exiting from a For First loop. */
                            if (true) break;
                        }
                        pr_default.readNext(3);
                    }
                    pr_default.close(3);
                    if ( StringUtil.StrCmp(AV13Autorizado, "N") == 0 )
                    {
                        cleanup();
                    }
                    else
                    {
                        // All four login values must be present: non-blank host, user and
                        // password, and a nonzero port. Otherwise code 880 is logged as type 1 and
                        // nothing is downloaded.
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34EmpEmlEntHost)) && ( AV35EmpEmlEntPort != 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV38EmpEmlEntUser)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV36EmpEmlEntSenha)) )
                        {
                            // A zero company batch size falls back to aP2_TarQtdLote. The batch
                            // size decides when S111 disconnects and opens a new connection.
                            if ( 0 == AV39EmpEmlQtdDownload )
                            {
                                AV39EmpEmlQtdDownload = AV91TarQtdLote;
                            }
                            // Saving the per-message summary XML needs flag S and a non-blank
                            // folder; the folder is created if it does not exist.
                            if ( ( StringUtil.StrCmp(AV33EmpEmlEntGravar, "S") == 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV32EmpEmlEntDirGravar)) )
                            {
                                // AV28Directory is reused as a handle, and setting Source points
                                // it at the save folder before the checks.
                                AV28Directory.Source = AV32EmpEmlEntDirGravar;
                                if ( ! AV28Directory.Exists() )
                                {
                                    AV28Directory.Create();
                                }
                                // The folder is still missing after Create: saving is turned off
                                // for this run and code 87 is logged with the appended text, then
                                // the download continues.
                                if ( ! AV28Directory.Exists() )
                                {
                                    AV33EmpEmlEntGravar = "N";
                                    AV92TipoLog = 2;
                                    AV65LogErrCodigo = 87;
                                    GXt_char1 = AV66LogErrDescricao;
                                    new pnuc020(context ).execute(  AV65LogErrCodigo, out  GXt_char1) ;
                                    AV66LogErrDescricao = GXt_char1 + ". Por favor, cree la carpeta para almacenar los XML descargados da caja de entrada";
                                    S131( ) ;
                                    if (returnInSub)
                                    {
                                        cleanup();
                                        if (true) return;
                                    }
                                }
                                else
                                {
                                    // Substring at position Len with length 1 is the last
                                    // character, since positions are 1-based. Example: C:\Xml gets
                                    // a backslash appended and becomes C:\Xml\, while a path
                                    // already ending in \ or / is left alone. File names can then
                                    // be appended directly.
                                    if ( ( StringUtil.StrCmp(StringUtil.Substring( AV32EmpEmlEntDirGravar, StringUtil.Len( AV32EmpEmlEntDirGravar), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV32EmpEmlEntDirGravar, StringUtil.Len( AV32EmpEmlEntDirGravar), 1), "/") != 0 ) )
                                    {
                                        AV32EmpEmlEntDirGravar += "\\";
                                    }
                                }
                            }
                            // S111 does all the connecting, reading and storing. It raises
                            // returnInSub only when the execution cap is reached exactly at a
                            // batch boundary.
                            S111( ) ;
                            if (returnInSub)
                            {
                                cleanup();
                                if (true) return;
                            }
                        }
                        else
                        {
                            AV92TipoLog = 1;
                            AV65LogErrCodigo = 880;
                            GXt_char1 = AV66LogErrDescricao;
                            new pcfe025(context ).execute(  AV65LogErrCodigo,  0, out  GXt_char1) ;
                            AV66LogErrDescricao = GXt_char1;
                            S131( ) ;
                            if (returnInSub)
                            {
                                cleanup();
                                if (true) return;
                            }
                        }
                        // Reached after S111 or after the credential error; commits and closes.
                        cleanup();
                    }
                }
            }
        }

        /// <summary>
        /// Connects, then reads messages from index AV57i, set to the message count, down to 1, and
        /// stores each XML attachment. A message is deleted from the server unless the login host
        /// matches the provider host from cursor 4. After every AV39EmpEmlQtdDownload messages it
        /// logs, disconnects, and calls itself for a new connection while the run count is below
        /// the cap. Exceptions not caught inside are logged as 803 and trigger the S161 alert.
        /// </summary>
        protected void S111( )
        {
            /* 'RECEBERXML' Routine */
            returnInSub = false;
            // Counts connection attempts; each recursive call for a new batch adds one.
            AV14auxCountLeitura = (short)(AV14auxCountLeitura+1);
            try
            {
                S121( ) ;
                if (returnInSub) return;
                // The connection succeeded: pnuc277 is called with true for this company, the
                // counterpart of the false call S151 makes after an error.
                if ( AV45ErrorCode == 0 )
                {
                    new pnuc277(context ).execute(  AV41EmpRuc,  true, out  AV60isExcedeuTentativas) ;
                    // A non-empty mailbox logs code 16 with the message count and login user.
                    // Example: 25 messages for user ana gives the code-16 text followed by 25
                    // [ana].
                    if ( 0 != AV75QtdMensagens )
                    {
                        AV65LogErrCodigo = 16;
                        GXt_char1 = AV66LogErrDescricao;
                        new pnuc020(context ).execute(  AV65LogErrCodigo, out  GXt_char1) ;
                        AV66LogErrDescricao = GXt_char1;
                        // Str with width 9 and no decimals, then Trim, turns the count into plain
                        // digits.
                        AV66LogErrDescricao += StringUtil.Trim( StringUtil.Str( (decimal)(AV75QtdMensagens), 9, 0));
                        AV66LogErrDescricao = AV66LogErrDescricao + " [" + AV38EmpEmlEntUser + "]";
                        S131( ) ;
                        if (returnInSub) return;
                        AV57i = AV75QtdMensagens;
                        // AV26count counts messages within this connection and is reset on every
                        // connection, including recursive ones.
                        AV26count = 0;
                        /* Using cursor P017S6 */
                        pr_default.execute(4);
                        while ((pr_default.getStatus(4) != 101))
                        {
                            A1937ProvIsGoogle = P017S6_A1937ProvIsGoogle[0];
                            A1849ProvHostPOP3 = P017S6_A1849ProvHostPOP3[0];
                            A1844ProvSequencial = P017S6_A1844ProvSequencial[0];
                            AV108ProvHostPOP3 = A1849ProvHostPOP3;
                            /* Exit For each command. Update data (if necessary), close cursors & exit. */
                            if (true) break;
                        }
                        pr_default.close(4);
                        // Messages are processed from the highest index down, and the loop stops
                        // early once the run count reaches the cap. Example: five messages, cap
                        // 50, 48 already handled: messages 5 and 4 are processed, the count
                        // reaches 50, and the loop ends.
                        while ( AV57i > 0 && AV18auxTarQtdExecucao < AV90TarQtdExecucao )
                        {
                            // getmessage loads message AV57i into GxPopMail. A nonzero Errorcode
                            // sends control to S151, which logs it, and the loop moves on to the
                            // next lower index.
                            GxPopMail.getmessage(AV57i);
                            AV45ErrorCode = GxPopMail.gxTpr_Errorcode;
                            if ( AV45ErrorCode == 0 )
                            {
                                // pnuc277 is called with true after every successful message
                                // fetch, as well as after the connect.
                                new pnuc277(context ).execute(  AV41EmpRuc,  true, out  AV60isExcedeuTentativas) ;
                                // Sender address and name are kept separately because they go into
                                // the stored XML record even when the summary is not saved.
                                AV52FleEmail = GxPopMail.gxTpr_Address;
                                AV53FleEmitente = GxPopMail.gxTpr_Namefrom;
                                // When saving is on, a new SDTEmailDescarga collects header data
                                // and body for this message. Its attachments are added below, and
                                // it is written to disk after the attachment loop.
                                if ( StringUtil.StrCmp(AV33EmpEmlEntGravar, "S") == 0 )
                                {
                                    AV79SDTEmailDescarga = new SdtSDTEmailDescarga(context);
                                    AV79SDTEmailDescarga.gxTpr_Ruc = AV41EmpRuc;
                                    // pnuc140 supplies the download timestamp; GXt_dtime4 is set
                                    // to MinValue first because it is the out-parameter scratch.
                                    GXt_dtime4 = DateTime.MinValue;
                                    new pnuc140(context ).execute( out  GXt_dtime4) ;
                                    AV79SDTEmailDescarga.gxTpr_Fchdescarga = GXt_dtime4;
                                    AV79SDTEmailDescarga.gxTpr_Fchemail = GxPopMail.gxTpr_Date;
                                    AV79SDTEmailDescarga.gxTpr_Fromemail = GxPopMail.gxTpr_Address;
                                    AV79SDTEmailDescarga.gxTpr_Fromnombre = GxPopMail.gxTpr_Namefrom;
                                    AV79SDTEmailDescarga.gxTpr_Assunto = GxPopMail.gxTpr_Subject;
                                    AV79SDTEmailDescarga.gxTpr_Cuerpo = GxPopMail.gxTpr_Body;
                                }
                                try
                                {
                                    // getsomeattachments saves this message's attachments into
                                    // AV72ParDirArquivos, filtered by the extension list and byte
                                    // limit, and returns one record per file. An exception here or
                                    // in the loop below is caught and logged as 802 with the count
                                    // so far, and the message is skipped.
                                    GxAnexosPOPCollection = GxPopMail.getsomeattachments(AV72ParDirArquivos, AV48ExtensionWhiteList, AV21BytesLimit);
                                    if ( GxAnexosPOPCollection.Count > 0 )
                                    {
                                        AV114GXV1 = 1;
                                        while ( AV114GXV1 <= GxAnexosPOPCollection.Count )
                                        {
                                            // Collection items are 1-based, so AV114GXV1 runs from
                                            // 1 to Count.
                                            GxAnexosPOP = ((SdtGxAnexosPOP)GxAnexosPOPCollection.Item(AV114GXV1));
                                            AV68Nomearquivo = StringUtil.Trim( GxAnexosPOP.gxTpr_Nomearquivo);
                                            AV49File.Source = AV68Nomearquivo;
                                            // The saved name is resolved to an absolute path,
                                            // which is used both for reading and for the
                                            // extension.
                                            AV11Arquivo = AV49File.GetAbsoluteName();
                                            // The extension is the text after the last dot.
                                            // Example: for …\nota.v1.xml, StringSearchRev finds
                                            // the last dot, position + 1 points at x, and
                                            // Substring returns xml. The comparison lower-cases
                                            // and trims, so XML also passes.
                                            AV74Posicao = (short)(StringUtil.StringSearchRev( AV11Arquivo, ".", -1));
                                            AV74Posicao = (short)(AV74Posicao+1);
                                            AV47Extensao = StringUtil.Substring( AV11Arquivo, AV74Posicao, StringUtil.Len( AV11Arquivo));
                                            if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV47Extensao)), "xml") == 0 )
                                            {
                                                // Opens the saved attachment for line-by-line
                                                // reading with 1024 as the length argument; 0 means
                                                // the file opened.
                                                AV17auxNumeric = this.context.FileIOInstance.dfropen( AV11Arquivo, 1024, "", "", "");
                                                AV93XML = "";
                                                if ( AV17auxNumeric == 0 )
                                                {
                                                    AV61isFirst = true;
                                                    while ( this.context.FileIOInstance.dfrnext( ) == 0 )
                                                    {
                                                        // Only the first line goes to S141. If it holds the
                                                        // eFacCertComprobanteDetalleList tag, reading stops
                                                        // and the file is not stored.
                                                        if ( AV61isFirst )
                                                        {
                                                            AV61isFirst = false;
                                                            // dfrgtxt puts the current line into AV50firstLine,
                                                            // which S141 reads through the shared field.
                                                            GXt_int3 = this.context.FileIOInstance.dfrgtxt( out  AV50firstLine, 0);
                                                            AV17auxNumeric = GXt_int3;
                                                            AV62isMatch = false;
                                                            /* Execute user subroutine: 'VALIDATEXML' */
                                                            S141 ();
                                                            if (returnInSub) return;
                                                            if ( AV62isMatch )
                                                            {
                                                                /* Exiting from a For First loop. */
                                                                if (true) break;
                                                            }
                                                            // Each line is appended followed by
                                                            // StringUtil.NewLine(), rebuilding the file text in
                                                            // AV93XML.
                                                            AV93XML = AV93XML + AV50firstLine + StringUtil.NewLine( );
                                                        }
                                                        else
                                                        {
                                                            GXt_int3 = this.context.FileIOInstance.dfrgtxt( out  AV16auxLongvarchar, 0);
                                                            AV17auxNumeric = GXt_int3;
                                                            AV93XML = AV93XML + AV16auxLongvarchar + StringUtil.NewLine( );
                                                        }
                                                    }
                                                    // The file is closed once dfrnext stops returning 0,
                                                    // and the collected text is trimmed of surrounding
                                                    // blanks.
                                                    AV17auxNumeric = this.context.FileIOInstance.dfrclose( );
                                                    AV93XML = StringUtil.Trim( AV93XML);
                                                }
                                                // Store path, taken when S141 did not match;
                                                // otherwise the else branch logs code 798.
                                                if ( ! AV62isMatch )
                                                {
                                                    // The pattern removes the line break after a
                                                    // 76-character run at the position where ^ matches,
                                                    // joining that run to the next line. After that,
                                                    // pnuc098 fills AV20Base64 from AV93XML.
                                                    AV93XML = GxRegex.Replace( AV93XML, "^(.{76})(\\r\\n|\\r|\\n)", "$1");
                                                    new pnuc098(context ).execute(  "",  ref AV93XML,  ref AV20Base64) ;
                                                    // AV115GXLvl322 records whether cursor 5 found a
                                                    // row. A PREMIER-licence row sets environment 3;
                                                    // otherwise the first row from cursor 6 supplies
                                                    // EmpAmbiente. With neither row, AV9AmbienteLicenca
                                                    // keeps its previous value.
                                                    AV115GXLvl322 = 0;
                                                    /* Using cursor P017S7 */
                                                    pr_default.execute(5, new Object[] {AV41EmpRuc});
                                                    while ((pr_default.getStatus(5) != 101))
                                                    {
                                                        A1EmpCodigo = P017S7_A1EmpCodigo[0];
                                                        A1435EmpStatusLicenca = P017S7_A1435EmpStatusLicenca[0];
                                                        A451EmpAmbiente = P017S7_A451EmpAmbiente[0];
                                                        A156EmpRuc = P017S7_A156EmpRuc[0];
                                                        A169ProCodigo = P017S7_A169ProCodigo[0];
                                                        A156EmpRuc = P017S7_A156EmpRuc[0];
                                                        AV115GXLvl322 = 1;
                                                        AV9AmbienteLicenca = 3;
                                                        /* Exit For each command. Update data (if necessary), close cursors & exit. */
                                                        if (true) break;
                                                    }
                                                    pr_default.close(5);
                                                    if ( AV115GXLvl322 == 0 )
                                                    {
                                                        /* Using cursor P017S8 */
                                                        pr_default.execute(6, new Object[] {AV41EmpRuc});
                                                        while ((pr_default.getStatus(6) != 101))
                                                        {
                                                            A1EmpCodigo = P017S8_A1EmpCodigo[0];
                                                            A156EmpRuc = P017S8_A156EmpRuc[0];
                                                            A451EmpAmbiente = P017S8_A451EmpAmbiente[0];
                                                            A169ProCodigo = P017S8_A169ProCodigo[0];
                                                            A156EmpRuc = P017S8_A156EmpRuc[0];
                                                            AV9AmbienteLicenca = (short)(A451EmpAmbiente);
                                                            /* Exit For each command. Update data (if necessary), close cursors & exit. */
                                                            if (true) break;
                                                        }
                                                        pr_default.close(6);
                                                    }
                                                    // One record is built and used for either storage
                                                    // target; pnuc019 called with TNUC040 supplies its
                                                    // sequence number.
                                                    AV89SDTXMLPop3 = new SdtSDTXMLPop3(context);
                                                    GXt_int5 = 0;
                                                    new pnuc019(context ).execute(  "TNUC040", out  GXt_int5) ;
                                                    AV89SDTXMLPop3.gxTpr_Cfepop3recseq = (long)(GXt_int5);
                                                    AV89SDTXMLPop3.gxTpr_Cfepop3ruc = AV41EmpRuc;
                                                    // The Base64 text from pnuc098, not the raw XML, is
                                                    // what gets stored.
                                                    AV89SDTXMLPop3.gxTpr_Cfepop3xmlbase64 = AV20Base64;
                                                    AV89SDTXMLPop3.gxTpr_Cfepop3ambiente = AV9AmbienteLicenca;
                                                    AV89SDTXMLPop3.gxTpr_Nomearquivo = AV68Nomearquivo;
                                                    AV89SDTXMLPop3.gxTpr_Extensao = AV47Extensao;
                                                    AV89SDTXMLPop3.gxTpr_Fleemail = AV52FleEmail;
                                                    AV89SDTXMLPop3.gxTpr_Fleemitente = AV53FleEmitente;
                                                    // prabbit001 receives the record as JSON with the
                                                    // two fixed names, and its result code lands in
                                                    // AV45ErrorCode.
                                                    if ( AV63isNuvem )
                                                    {
                                                        GXt_int3 = (short)(AV45ErrorCode);
                                                        new prabbit001(context ).execute(  "FilaPop3",  "DorraVia",  ((SdtSDTXMLPop3)AV89SDTXMLPop3).ToJSonString(false, true),  out  GXt_int3, out AV46ErrorDsc) ;
                                                        AV45ErrorCode = GXt_int3;
                                                    }
                                                    // The direct insert runs when prabbit001 is not in
                                                    // use, or when it returned a nonzero code.
                                                    if ( AV45ErrorCode != 0 || ! AV63isNuvem )
                                                    {
                                                        A1760CFEPop3RecSeq = AV89SDTXMLPop3.gxTpr_Cfepop3recseq;
                                                        A1767CFEPop3RUC = AV89SDTXMLPop3.gxTpr_Cfepop3ruc;
                                                        n1767CFEPop3RUC = false;
                                                        A1761CFEPop3XMLBase64 = AV89SDTXMLPop3.gxTpr_Cfepop3xmlbase64;
                                                        n1761CFEPop3XMLBase64 = false;
                                                        A1768CFEPop3Ambiente = AV89SDTXMLPop3.gxTpr_Cfepop3ambiente;
                                                        n1768CFEPop3Ambiente = false;
                                                        A1769CFEPop3Nomearquivo = AV89SDTXMLPop3.gxTpr_Nomearquivo;
                                                        n1769CFEPop3Nomearquivo = false;
                                                        A1770CFEPop3Extensao = AV89SDTXMLPop3.gxTpr_Extensao;
                                                        n1770CFEPop3Extensao = false;
                                                        A1771CFEPop3FleEmail = AV89SDTXMLPop3.gxTpr_Fleemail;
                                                        n1771CFEPop3FleEmail = false;
                                                        A1772CFEPop3FleEmitente = AV89SDTXMLPop3.gxTpr_Fleemitente;
                                                        n1772CFEPop3FleEmitente = false;
                                                        // New rows are stored with CFEPop3Processado false.
                                                        A1773CFEPop3Processado = false;
                                                        GX_INS222 = 0;
                                                        // Insert retry loop: status 1 after cursor 7 is
                                                        // treated as a failed insert, so a new sequence
                                                        // comes from pnuc019 and the insert repeats. Any
                                                        // other status sets GX_INS222 to 1 and ends the
                                                        // loop.
                                                        while ( GX_INS222 == 0 )
                                                        {
                                                        /* Using cursor P017S9 */
                                                        pr_default.execute(7, new Object[] {A1760CFEPop3RecSeq, n1761CFEPop3XMLBase64, A1761CFEPop3XMLBase64, n1767CFEPop3RUC, A1767CFEPop3RUC, n1768CFEPop3Ambiente, A1768CFEPop3Ambiente, n1769CFEPop3Nomearquivo, A1769CFEPop3Nomearquivo, n1770CFEPop3Extensao, A1770CFEPop3Extensao, n1771CFEPop3FleEmail, A1771CFEPop3FleEmail, n1772CFEPop3FleEmitente, A1772CFEPop3FleEmitente, A1773CFEPop3Processado});
                                                        pr_default.close(7);
                                                        // Marks TNUC040 as changed for the smart cache, so
                                                        // cached reads of that table are refreshed.
                                                        pr_default.SmartCacheProvider.SetUpdated("TNUC040");
                                                        if ( (pr_default.getStatus(7) == 1) )
                                                        {
                                                            // Sets the error state that the failed insert leaves
                                                            // while the retry prepares the next attempt.
                                                            context.Gx_err = 1;
                                                            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                                                            GXt_int5 = A1760CFEPop3RecSeq;
                                                            new pnuc019(context ).execute(  "TNUC040", out  GXt_int5) ;
                                                            A1760CFEPop3RecSeq = (long)(GXt_int5);
                                                            A1767CFEPop3RUC = AV89SDTXMLPop3.gxTpr_Cfepop3ruc;
                                                            n1767CFEPop3RUC = false;
                                                            A1761CFEPop3XMLBase64 = AV89SDTXMLPop3.gxTpr_Cfepop3xmlbase64;
                                                            n1761CFEPop3XMLBase64 = false;
                                                            A1768CFEPop3Ambiente = AV89SDTXMLPop3.gxTpr_Cfepop3ambiente;
                                                            n1768CFEPop3Ambiente = false;
                                                            A1769CFEPop3Nomearquivo = AV89SDTXMLPop3.gxTpr_Nomearquivo;
                                                            n1769CFEPop3Nomearquivo = false;
                                                            A1770CFEPop3Extensao = AV89SDTXMLPop3.gxTpr_Extensao;
                                                            n1770CFEPop3Extensao = false;
                                                            A1771CFEPop3FleEmail = AV89SDTXMLPop3.gxTpr_Fleemail;
                                                            n1771CFEPop3FleEmail = false;
                                                            A1772CFEPop3FleEmitente = AV89SDTXMLPop3.gxTpr_Fleemitente;
                                                            n1772CFEPop3FleEmitente = false;
                                                        }
                                                        else
                                                        {
                                                            // A successful insert clears the error state set by
                                                            // any earlier failed attempt.
                                                            context.Gx_err = 0;
                                                            Gx_emsg = "";
                                                            GX_INS222 = 1;
                                                        }
                                                        }
                                                    }
                                                    // Classifies the XML by the first of four element
                                                    // names found anywhere in the text. The pattern
                                                    // allows a prefix such as ns: before the name but
                                                    // cannot match inside <? declarations, because [^<?]
                                                    // excludes the question mark.
                                                    AV51FirstTag = "";
                                                    AV73PatternRegEx = "<[^<?]*?(ACKSobre|EnvioCFE_entreEmpresas|ACKCFE|CFEs_Anulados_x_RechazoDGI)(\\s[^>]*)?>";
                                                    AV77RegExMatchCollection = GxRegex.Matches(AV93XML, AV73PatternRegEx);
                                                    AV117GXV2 = 1;
                                                    while ( AV117GXV2 <= ((GeneXus.Utils.GxSimpleCollection<object>)AV77RegExMatchCollection).Count )
                                                    {
                                                        AV76RegExMatch = ((GeneXus.Utils.GxRegexMatch)((GeneXus.Utils.GxSimpleCollection<object>)(AV77RegExMatchCollection)).Item(AV117GXV2));
                                                        // Groups.Item(1) is the first capture, the bare
                                                        // element name without prefix or attributes.
                                                        if ( AV76RegExMatch.Groups.Count > 0 )
                                                        {
                                                            AV51FirstTag = AV76RegExMatch.Groups.Item(1);
                                                            /* Exiting from a For First loop. */
                                                            if (true) break;
                                                        }
                                                        AV117GXV2 = (int)(AV117GXV2+1);
                                                    }
                                                    AV80SDTEmailDescarga_Anexo = new SdtSDTEmailDescarga_Anexo(context);
                                                    // Each tag maps to a short type code. With no match,
                                                    // Tipxml stays as a new SdtSDTEmailDescarga_Anexo
                                                    // has it.
                                                    if ( StringUtil.StrCmp(AV51FirstTag, "ACKSobre") == 0 )
                                                    {
                                                        AV80SDTEmailDescarga_Anexo.gxTpr_Tipxml = "ACUSE";
                                                    }
                                                    else if ( StringUtil.StrCmp(AV51FirstTag, "EnvioCFE_entreEmpresas") == 0 )
                                                    {
                                                        AV80SDTEmailDescarga_Anexo.gxTpr_Tipxml = "CFEEE";
                                                    }
                                                    else if ( StringUtil.StrCmp(AV51FirstTag, "ACKCFE") == 0 )
                                                    {
                                                        AV80SDTEmailDescarga_Anexo.gxTpr_Tipxml = "ACK";
                                                    }
                                                    else if ( StringUtil.StrCmp(AV51FirstTag, "CFEs_Anulados_x_RechazoDGI") == 0 )
                                                    {
                                                        AV80SDTEmailDescarga_Anexo.gxTpr_Tipxml = "ANULA";
                                                    }
                                                    // The attachment's file name with the download
                                                    // folder removed, and the same Base64 text that was
                                                    // stored, are added to the message summary.
                                                    AV80SDTEmailDescarga_Anexo.gxTpr_Nomarchivo = StringUtil.StringReplace( GxAnexosPOP.gxTpr_Nomearquivo, AV72ParDirArquivos, "");
                                                    AV80SDTEmailDescarga_Anexo.gxTpr_Archivo = StringUtil.Trim( AV20Base64);
                                                    AV79SDTEmailDescarga.gxTpr_Anexos.Add(AV80SDTEmailDescarga_Anexo, 0);
                                                }
                                                else
                                                {
                                                    // The first line matched in S141: logged as code
                                                    // 798, type 2, and not stored.
                                                    AV92TipoLog = 2;
                                                    AV65LogErrCodigo = 798;
                                                    GXt_char1 = AV66LogErrDescricao;
                                                    new pcfe025(context ).execute(  AV65LogErrCodigo,  0, out  GXt_char1) ;
                                                    AV66LogErrDescricao = GXt_char1;
                                                    S131( ) ;
                                                    if (returnInSub) return;
                                                }
                                            }
                                            else
                                            {
                                                // Extension other than xml: logged as code 12, type
                                                // 2.
                                                AV92TipoLog = 2;
                                                AV65LogErrCodigo = 12;
                                                GXt_char1 = AV66LogErrDescricao;
                                                new pnuc020(context ).execute(  AV65LogErrCodigo, out  GXt_char1) ;
                                                AV66LogErrDescricao = GXt_char1;
                                                S131( ) ;
                                                if (returnInSub) return;
                                            }
                                            // The saved attachment is deleted from the download
                                            // folder after handling, whichever branch ran.
                                            AV49File.Delete();
                                            AV114GXV1 = (int)(AV114GXV1+1);
                                        }
                                    }
                                    else
                                    {
                                        // The message had no accepted attachments: logged as code
                                        // 14, type 2.
                                        AV92TipoLog = 2;
                                        AV65LogErrCodigo = 14;
                                        GXt_char1 = AV66LogErrDescricao;
                                        new pnuc020(context ).execute(  AV65LogErrCodigo, out  GXt_char1) ;
                                        AV66LogErrDescricao = GXt_char1;
                                        S131( ) ;
                                        if (returnInSub) return;
                                    }
                                }
                                catch ( Exception e )
                                {
                                    AV44Erro = e.ToString();
                                    AV92TipoLog = 2;
                                    AV65LogErrCodigo = 802;
                                    GXt_char1 = AV66LogErrDescricao;
                                    new pcfe025(context ).execute(  AV65LogErrCodigo,  0, out  GXt_char1) ;
                                    AV66LogErrDescricao = GXt_char1;
                                    // The 802 text gets the number of messages handled on this
                                    // connection and the exception text, then a note that the
                                    // e-mail was ignored.
                                    AV66LogErrDescricao = AV66LogErrDescricao + StringUtil.Trim( StringUtil.Str( (decimal)(AV26count), 10, 0)) + " - " + AV44Erro;
                                    AV66LogErrDescricao += " - El e-mail fue ignorado.";
                                    S131( ) ;
                                    if (returnInSub) return;
                                }
                                // Writes the summary as UTF-8 XML to the save folder, using the
                                // file name from pnom006 plus .xml. The check reads
                                // AV33EmpEmlEntGravar, so a folder failure earlier in the run
                                // skips this step.
                                if ( StringUtil.StrCmp(AV33EmpEmlEntGravar, "S") == 0 )
                                {
                                    try
                                    {
                                        GXt_char1 = "";
                                        new pnom006(context ).execute( AV41EmpRuc, out  GXt_char1) ;
                                        AV17auxNumeric = this.context.FileIOInstance.dfwopen( AV32EmpEmlEntDirGravar+GXt_char1+".xml", "", "", 0, "UTF-8");
                                        if ( AV17auxNumeric == 0 )
                                        {
                                            // The text is written and the record closed with
                                            // dfwnext only when each previous step returned 0;
                                            // dfwclose runs in any case.
                                            AV17auxNumeric = this.context.FileIOInstance.dfwptxt( ((SdtSDTEmailDescarga)AV79SDTEmailDescarga).ToXml(false, true, "", ""), 0);
                                            if ( 0 == AV17auxNumeric )
                                            {
                                                AV17auxNumeric = this.context.FileIOInstance.dfwnext( );
                                            }
                                        }
                                        AV17auxNumeric = this.context.FileIOInstance.dfwclose( );
                                    }
                                    catch ( Exception e )
                                    {
                                        AV44Erro = e.ToString();
                                        AV92TipoLog = 1;
                                        AV65LogErrCodigo = 811;
                                        GXt_char1 = AV66LogErrDescricao;
                                        new pcfe025(context ).execute(  AV65LogErrCodigo,  0, out  GXt_char1) ;
                                        AV66LogErrDescricao = GXt_char1;
                                        // Format fills the placeholders of the 811 text with the
                                        // subject, the message date as text, and the exception
                                        // text.
                                        AV66LogErrDescricao = StringUtil.Format( AV66LogErrDescricao, AV79SDTEmailDescarga.gxTpr_Assunto, context.localUtil.TToC( AV79SDTEmailDescarga.gxTpr_Fchemail, 10, 8, 0, 3, "/", ":", " "), AV44Erro, "", "", "", "", "", "");
                                        S131( ) ;
                                        if (returnInSub) return;
                                    }
                                }
                                // A message stays on the server only when the login host equals
                                // the host from cursor 4, ignoring case; for any other host it is
                                // deleted.
                                if ( StringUtil.StrCmp(StringUtil.Lower( AV34EmpEmlEntHost), StringUtil.Lower( AV108ProvHostPOP3)) != 0 )
                                {
                                    GxPopMail.deletemessage(AV57i);
                                }
                                // AV26count counts messages on this connection, AV27countAux those
                                // in the current batch, and AV18auxTarQtdExecucao the whole run
                                // including the incoming value.
                                AV26count = (long)(AV26count+1);
                                AV27countAux = (long)(AV27countAux+1);
                                AV18auxTarQtdExecucao += 1;
                                // Batch boundary. Example: batch 10, cap 25, starting at 0. After
                                // messages 10 and 20, code 18 is logged, the session disconnects
                                // and S111 reconnects; at 25 the while condition ends the loop. If
                                // the count equals the cap exactly at a boundary, returnInSub is
                                // raised instead.
                                if ( AV27countAux == AV39EmpEmlQtdDownload )
                                {
                                    AV65LogErrCodigo = 18;
                                    GXt_char1 = AV66LogErrDescricao;
                                    new pnuc020(context ).execute(  AV65LogErrCodigo, out  GXt_char1) ;
                                    // The first placeholder of the code-18 text receives the batch
                                    // count.
                                    AV66LogErrDescricao = StringUtil.Format( GXt_char1, StringUtil.Trim( StringUtil.Str( (decimal)(AV27countAux), 10, 0)), "", "", "", "", "", "", "", "");
                                    S131( ) ;
                                    if (returnInSub) return;
                                    AV27countAux = 0;
                                    GxPopMail.disconnect();
                                    if ( AV18auxTarQtdExecucao < AV90TarQtdExecucao )
                                    {
                                        // The inner call runs its own loop on the new connection.
                                        // When it had messages it leaves AV57i at 0, so this loop
                                        // ends after the decrement below, and this level
                                        // disconnects and logs 88 as well.
                                        S111( ) ;
                                        if (returnInSub) return;
                                    }
                                    else
                                    {
                                        // The cap was reached at a batch end: returnInSub makes
                                        // every caller up to ExecutePrivate return straight to
                                        // cleanup.
                                        returnInSub = true;
                                        if (true) return;
                                    }
                                }
                            }
                            else
                            {
                                // The fetch failed: S151 logs the client error and may send an
                                // alert, and the loop continues with the next index.
                                S151( ) ;
                                if (returnInSub) return;
                            }
                            // Moves to the next lower message index.
                            AV57i = (int)(AV57i-1);
                        }
                        // After the loop the session is closed and code 88 is logged.
                        AV57i = 0;
                        GxPopMail.disconnect();
                        AV65LogErrCodigo = 88;
                        GXt_char1 = AV66LogErrDescricao;
                        new pnuc020(context ).execute(  AV65LogErrCodigo, out  GXt_char1) ;
                        AV66LogErrDescricao = GXt_char1;
                        S131( ) ;
                        if (returnInSub) return;
                    }
                    else
                    {
                        // Empty mailbox: code 19 is logged with the login user, then the session
                        // is closed.
                        AV65LogErrCodigo = 19;
                        GXt_char1 = AV66LogErrDescricao;
                        new pnuc020(context ).execute(  AV65LogErrCodigo, out  GXt_char1) ;
                        AV66LogErrDescricao = GXt_char1;
                        AV66LogErrDescricao = AV66LogErrDescricao + " [" + AV38EmpEmlEntUser + "]";
                        S131( ) ;
                        if (returnInSub) return;
                        GxPopMail.disconnect();
                    }
                }
                else
                {
                    // Connect failed: S151 logs the mail client's error and may send an alert.
                    S151( ) ;
                    if (returnInSub) return;
                }
            }
            catch ( Exception e )
            {
                // An exception escaped the connect or message loop: code 803 is logged with the
                // exception text, then S161 sends an alert.
                AV44Erro = e.ToString();
                AV92TipoLog = 2;
                AV65LogErrCodigo = 803;
                GXt_char1 = AV66LogErrDescricao;
                new pcfe025(context ).execute(  AV65LogErrCodigo,  0, out  GXt_char1) ;
                AV66LogErrDescricao = GXt_char1;
                AV66LogErrDescricao = AV66LogErrDescricao + " - " + AV44Erro;
                S131( ) ;
                if (returnInSub) return;
                S161( ) ;
                if (returnInSub) return;
            }
        }

        /// <summary>
        /// Writes one log entry through plog002 from the shared fields, passing the fixed value 16
        /// and the program name. It leaves returnInSub false in every case.
        /// </summary>
        protected void S131( )
        {
            /* 'GRAVARLOG' Routine */
            returnInSub = false;
            // A zero AV92TipoLog defaults to 3, so callers that want another type set it first.
            if ( 0 == AV92TipoLog )
            {
                AV92TipoLog = 3;
            }
            new plog002(context ).execute(  AV41EmpRuc,  16,  AV65LogErrCodigo,  AV66LogErrDescricao,  AV118Pgmname,  AV92TipoLog) ;
            // The type is reset after each entry; a caller that does not set it again gets 3 on
            // its next entry.
            AV92TipoLog = 0;
        }

        /// <summary>
        /// Sends one notification for the company: the text comes from pnuc023 for code 75, the
        /// action is 7, and pnuc024 delivers it. pnuc024's result code overwrites AV45ErrorCode.
        /// </summary>
        protected void S161( )
        {
            /* 'ENVIARALERTA' Routine */
            returnInSub = false;
            AV69NotCodigo = 75;
            GXt_char1 = AV70NotDescricao;
            new pnuc023(context ).execute(  AV69NotCodigo, out  GXt_char1) ;
            AV70NotDescricao = GXt_char1;
            // The notification collection is a field that keeps entries between calls, so it is
            // cleared before the single entry is added.
            AV8SDTCreaNotificacion.gxTpr_Notificaciones.Clear();
            AV8SDTCreaNotificacion.gxTpr_Empruc = AV41EmpRuc;
            AV78SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV78SDTCreaNotificacion_Notificacion.gxTpr_Notaccion = 7;
            AV78SDTCreaNotificacion_Notificacion.gxTpr_Notcodigo = (short)(AV69NotCodigo);
            AV78SDTCreaNotificacion_Notificacion.gxTpr_Notdescripcion = AV70NotDescricao;
            AV78SDTCreaNotificacion_Notificacion.gxTpr_Notempruc = AV41EmpRuc;
            AV8SDTCreaNotificacion.gxTpr_Notificaciones.Add(AV78SDTCreaNotificacion_Notificacion, 0);
            GXt_int3 = (short)(AV45ErrorCode);
            new pnuc024(context ).execute(  AV8SDTCreaNotificacion, out  GXt_int3, out AV46ErrorDsc) ;
            AV45ErrorCode = GXt_int3;
        }

        /// <summary>
        /// Logs the mail client's current error as type 2, using its error code as the log code.
        /// Address, sender name, subject and date are appended only when set, and the whole text is
        /// prefixed with the fixed connection-error sentence. It then calls pnuc277 with false, and
        /// when that reports the attempts as exceeded, S161 sends an alert.
        /// </summary>
        protected void S151( )
        {
            /* 'DISCONNECT' Routine */
            returnInSub = false;
            AV92TipoLog = 2;
            AV45ErrorCode = GxPopMail.gxTpr_Errorcode;
            // The long error code is narrowed to short for the log code field.
            AV65LogErrCodigo = (short)(AV45ErrorCode);
            AV66LogErrDescricao = StringUtil.Trim( GxPopMail.gxTpr_Errordescription);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( GxPopMail.gxTpr_Address)) )
            {
                AV66LogErrDescricao = AV66LogErrDescricao + "Address: " + StringUtil.Trim( GxPopMail.gxTpr_Address) + " ";
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( GxPopMail.gxTpr_Namefrom)) )
            {
                AV66LogErrDescricao = AV66LogErrDescricao + "NameFrom: " + StringUtil.Trim( GxPopMail.gxTpr_Namefrom) + " ";
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( GxPopMail.gxTpr_Subject)) )
            {
                AV66LogErrDescricao = AV66LogErrDescricao + "EmailSubject: " + StringUtil.Trim( GxPopMail.gxTpr_Subject) + " ";
            }
            // MinValue means the client has no date for the message, so the date is added only
            // when it differs.
            if ( GxPopMail.gxTpr_Date != DateTime.MinValue )
            {
                AV66LogErrDescricao = AV66LogErrDescricao + "EmailDateSent: " + StringUtil.Trim( context.localUtil.TToC( GxPopMail.gxTpr_Date, 8, 0, 0, 3, "/", ":", " ")) + " ";
            }
            AV66LogErrDescricao = "Error al conectar al e-mail: " + StringUtil.Trim( AV66LogErrDescricao);
            S131( ) ;
            if (returnInSub) return;
            // pnuc277 with false returns whether the company has exceeded its attempts, which
            // decides the alert.
            new pnuc277(context ).execute(  AV41EmpRuc,  false, out  AV60isExcedeuTentativas) ;
            if ( AV60isExcedeuTentativas )
            {
                S161( ) ;
                if (returnInSub) return;
            }
        }

        /// <summary>
        /// Sets AV62isMatch when AV50firstLine contains an eFacCertComprobanteDetalleList start
        /// tag, optionally prefixed and never inside &lt;?. Any regex match carries its capture
        /// groups, so the first match ends the search.
        /// </summary>
        protected void S141( )
        {
            /* 'VALIDATEXML' Routine */
            returnInSub = false;
            AV73PatternRegEx = "<[^<?]*?(eFacCertComprobanteDetalleList)(\\s[^>]*)?>";
            AV77RegExMatchCollection = GxRegex.Matches(AV50firstLine, AV73PatternRegEx);
            // Cleared before matching, so a line without the tag leaves the flag false.
            AV62isMatch = false;
            AV119GXV3 = 1;
            while ( AV119GXV3 <= ((GeneXus.Utils.GxSimpleCollection<object>)AV77RegExMatchCollection).Count )
            {
                AV76RegExMatch = ((GeneXus.Utils.GxRegexMatch)((GeneXus.Utils.GxSimpleCollection<object>)(AV77RegExMatchCollection)).Item(AV119GXV3));
                if ( AV76RegExMatch.Groups.Count > 0 )
                {
                    AV62isMatch = true;
                    if (true) break;
                }
                AV119GXV3 = (int)(AV119GXV3+1);
            }
        }

        /// <summary>
        /// Copies the login settings into GxPopMail and connects. connect returns the number of
        /// messages in the mailbox, and Errorcode 0 means success.
        /// </summary>
        protected void S121( )
        {
            /* 'CONECTAR' Routine */
            returnInSub = false;
            GxPopMail.gxTpr_Serverhost = AV34EmpEmlEntHost;
            GxPopMail.gxTpr_Serverport = (int)(AV35EmpEmlEntPort);
            GxPopMail.gxTpr_Username = AV38EmpEmlEntUser;
            GxPopMail.gxTpr_Password = AV36EmpEmlEntSenha;
            GxPopMail.gxTpr_Authmethod = AV31EmpEmlEntAuthMethod;
            // SSL is on only for the exact value S; any other value, including blank, turns it
            // off.
            if ( StringUtil.StrCmp(AV37EmpEmlEntSSL, "S") == 0 )
            {
                AV64isSSL = true;
            }
            else
            {
                AV64isSSL = false;
            }
            GxPopMail.gxTpr_Usessl = AV64isSSL;
            // The OAuth2 flag from ExecutePrivate tells the client to treat the password field as
            // an access token.
            GxPopMail.gxTpr_Useoauth2google = AV107UseOauth2;
            AV75QtdMensagens = GxPopMail.connect();
            AV45ErrorCode = GxPopMail.gxTpr_Errorcode;
        }

        /// <summary>
        /// Refreshes the OAuth2 token through pnuc548 when no expiration is stored or it is at most
        /// 300 seconds away. TDiff(expiration, now) is negative for an expired token, so that case
        /// also refreshes. Example: expires 10:04:00, now 10:00:00 gives 240, which is at most 300,
        /// so it refreshes. A non-blank error text is logged as type 1 with code 0, and returnInSub
        /// is raised.
        /// </summary>
        protected void S171( )
        {
            /* 'VALIDATEOAUTH2' Routine */
            returnInSub = false;
            AV103DTAgora = DateTimeUtil.Now( context );
            AV104Diferenca = DateTimeUtil.TDiff( AV100EmailExpireToken, AV103DTAgora);
            if ( ( AV100EmailExpireToken == DateTime.MinValue ) || ( AV104Diferenca <= 300 ) )
            {
                // pnuc548 returns the new token and expiration into the same fields that
                // ExecutePrivate then uses as the password.
                new pnuc548(context ).execute(  AV99EmpEmlAuthContaSeq,  AV101OAuthRefreshToken,  AV41EmpRuc, out  AV102OAuthToken, out  AV100EmailExpireToken, out  AV106RetErrorDsc) ;
                if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV106RetErrorDsc)) )
                {
                    AV92TipoLog = 1;
                    AV65LogErrCodigo = 0;
                    AV66LogErrDescricao = StringUtil.Trim( AV106RetErrorDsc);
                    S131( ) ;
                    if (returnInSub) return;
                    returnInSub = true;
                    if (true) return;
                }
            }
        }

        /// <summary>
        /// Commits pending work, which ends the transaction holding cursor 0's update lock, and
        /// closes the cursors. Connections are closed only for a standalone run, and then the
        /// procedure ends.
        /// </summary>
        public override void cleanup()
        {
            context.CommitDataStores("pcfe156",pr_default);
            CloseCursors();
            if ( IsMain )
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        /// <summary>
        /// Resets every field before a run and builds pr_default. The buffer arrays are registered
        /// with pr_default in cursor order, and getResults writes into them by position, so each
        /// inner array's order must match the buf indexes in getResults for the same cursor. Cursor
        /// 7 is an insert and has no result buffers.
        /// </summary>
        public override void initialize()
        {
            A156EmpRuc = "";
            P017S2_A156EmpRuc = new string[] {""} ;
            A810EmpRazSocial = "";
            P017S2_A810EmpRazSocial = new string[] {""} ;
            A869EmpEmailResponsavelRUT = "";
            P017S2_A869EmpEmailResponsavelRUT = new string[] {""} ;
            P017S2_n869EmpEmailResponsavelRUT = new bool[] {false} ;
            A974EmpEmlEntGravar = "";
            P017S2_A974EmpEmlEntGravar = new string[] {""} ;
            P017S2_n974EmpEmlEntGravar = new bool[] {false} ;
            A975EmpEmlEntDirGravar = "";
            P017S2_A975EmpEmlEntDirGravar = new string[] {""} ;
            P017S2_n975EmpEmlEntDirGravar = new bool[] {false} ;
            A461EmpEmlEntHost = "";
            P017S2_A461EmpEmlEntHost = new string[] {""} ;
            P017S2_n461EmpEmlEntHost = new bool[] {false} ;
            P017S2_A464EmpEmlEntPort = new int[1] ;
            P017S2_n464EmpEmlEntPort = new bool[] {false} ;
            A462EmpEmlEntSSL = "";
            P017S2_A462EmpEmlEntSSL = new string[] {""} ;
            P017S2_n462EmpEmlEntSSL = new bool[] {false} ;
            A459EmpEmlEntUser = "";
            P017S2_A459EmpEmlEntUser = new string[] {""} ;
            P017S2_n459EmpEmlEntUser = new bool[] {false} ;
            A460EmpEmlEntSenha = "";
            P017S2_A460EmpEmlEntSenha = new string[] {""} ;
            P017S2_n460EmpEmlEntSenha = new bool[] {false} ;
            P017S2_A980EmpEmlEntAuthMethod = new short[1] ;
            P017S2_A1286EmpStatus = new short[1] ;
            P017S2_A1433EmpEmlQtdDownload = new long[1] ;
            P017S2_n1433EmpEmlQtdDownload = new bool[] {false} ;
            A1947EmpEmlEstado = "";
            P017S2_A1947EmpEmlEstado = new string[] {""} ;
            P017S2_A1949EmpEmlIsOAuth = new bool[] {false} ;
            P017S2_A1970EmpEmlAuthContaSeq = new long[1] ;
            P017S2_n1970EmpEmlAuthContaSeq = new bool[] {false} ;
            // Defaults kept when cursor 0 finds no row: auth method 2, status 1, mailbox state A,
            // OAuth off.
            AV31EmpEmlEntAuthMethod = (short)(2);
            AV42EmpStatus = (short)(1);
            OV96EmpEmlEstado = "";
            AV96EmpEmlEstado = "A";
            AV97EmpEmlIsOAuth = false;
            AV40EmpRazSocial = "";
            AV30EmpEmailResponsavelRUT = "";
            AV33EmpEmlEntGravar = "";
            AV32EmpEmlEntDirGravar = "";
            AV34EmpEmlEntHost = "";
            AV37EmpEmlEntSSL = "";
            AV38EmpEmlEntUser = "";
            AV36EmpEmlEntSenha = "";
            AV66LogErrDescricao = "";
            P017S3_A1937ProvIsGoogle = new bool[] {false} ;
            P017S3_A1849ProvHostPOP3 = new string[] {""} ;
            P017S3_A1850ProvPortaPOP3 = new short[1] ;
            P017S3_A1851ProvSSLPOP3 = new string[] {""} ;
            P017S3_A1853ProvMetodoAut = new short[1] ;
            P017S3_A1844ProvSequencial = new long[1] ;
            A1849ProvHostPOP3 = "";
            A1851ProvSSLPOP3 = "";
            P017S4_A1968AuthContaSeq = new long[1] ;
            P017S4_A1965AuthContaToken = new string[] {""} ;
            A1965AuthContaToken = "";
            P017S4_A1966AuthContaExpiration = new DateTime[] {DateTime.MinValue} ;
            A1966AuthContaExpiration = (DateTime)(DateTime.MinValue);
            P017S4_A1967AuthContaRefreshToken = new string[] {""} ;
            A1967AuthContaRefreshToken = "";
            P017S4_A1963AuthContaEmail = new string[] {""} ;
            A1963AuthContaEmail = "";
            AV102OAuthToken = "";
            AV100EmailExpireToken = (DateTime)(DateTime.MinValue);
            AV101OAuthRefreshToken = "";
            AV72ParDirArquivos = "";
            // Starts empty; ExecutePrivate adds xml before any download.
            AV48ExtensionWhiteList = new GeneXus.Utils.GxSimpleCollection<string>();
            AV46ErrorDsc = "";
            P017S5_A156EmpRuc = new string[] {""} ;
            P017S5_A1EmpCodigo = new long[1] ;
            AV13Autorizado = "";
            AV28Directory = new GxDirectory(context.GetPhysicalPath());
            P017S6_A1937ProvIsGoogle = new bool[] {false} ;
            P017S6_A1849ProvHostPOP3 = new string[] {""} ;
            P017S6_A1844ProvSequencial = new long[1] ;
            AV108ProvHostPOP3 = "";
            // The single POP3 client that S121, S111 and S151 share; recursive S111 calls reuse it
            // after disconnect.
            GxPopMail = new SdtGxPOPMail(context);
            AV52FleEmail = "";
            AV53FleEmitente = "";
            AV79SDTEmailDescarga = new SdtSDTEmailDescarga(context);
            GXt_dtime4 = (DateTime)(DateTime.MinValue);
            GxAnexosPOPCollection = new GXExternalCollection<SdtGxAnexosPOP>( context, "SdtGxAnexosPOP", "GeneXus.Programs");
            GxAnexosPOP = new SdtGxAnexosPOP(context);
            AV68Nomearquivo = "";
            AV49File = new GxFile(context.GetPhysicalPath());
            AV11Arquivo = "";
            AV47Extensao = "";
            AV93XML = "";
            AV50firstLine = "";
            AV16auxLongvarchar = "";
            AV20Base64 = "";
            P017S7_A1EmpCodigo = new long[1] ;
            P017S7_A1435EmpStatusLicenca = new string[] {""} ;
            P017S7_A451EmpAmbiente = new short[1] ;
            P017S7_A156EmpRuc = new string[] {""} ;
            P017S7_A169ProCodigo = new long[1] ;
            A1435EmpStatusLicenca = "";
            P017S8_A1EmpCodigo = new long[1] ;
            P017S8_A156EmpRuc = new string[] {""} ;
            P017S8_A451EmpAmbiente = new short[1] ;
            P017S8_A169ProCodigo = new long[1] ;
            AV89SDTXMLPop3 = new SdtSDTXMLPop3(context);
            A1767CFEPop3RUC = "";
            A1761CFEPop3XMLBase64 = "";
            A1769CFEPop3Nomearquivo = "";
            A1770CFEPop3Extensao = "";
            A1771CFEPop3FleEmail = "";
            A1772CFEPop3FleEmitente = "";
            Gx_emsg = "";
            AV51FirstTag = "";
            AV73PatternRegEx = "";
            AV77RegExMatchCollection = new GxUnknownObjectCollection();
            AV76RegExMatch = new GxRegexMatch();
            AV80SDTEmailDescarga_Anexo = new SdtSDTEmailDescarga_Anexo(context);
            AV44Erro = "";
            AV118Pgmname = "";
            AV70NotDescricao = "";
            GXt_char1 = "";
            AV8SDTCreaNotificacion = new SdtSDTCreaNotificacion(context);
            AV78SDTCreaNotificacion_Notificacion = new SdtSDTCreaNotificacion_Notificacion(context);
            AV103DTAgora = (DateTime)(DateTime.MinValue);
            AV106RetErrorDsc = "";
            // pcfe156__default supplies the SQL text, the parameter binding and the row copying
            // for the buffers listed here.
            pr_default = new DataStoreProvider(context, new pcfe156__default(),
                new Object[][] {
                    new Object[] {
                    P017S2_A156EmpRuc, P017S2_A810EmpRazSocial, P017S2_A869EmpEmailResponsavelRUT, P017S2_n869EmpEmailResponsavelRUT, P017S2_A974EmpEmlEntGravar, P017S2_n974EmpEmlEntGravar, P017S2_A975EmpEmlEntDirGravar, P017S2_n975EmpEmlEntDirGravar, P017S2_A461EmpEmlEntHost, P017S2_n461EmpEmlEntHost,
                    P017S2_A464EmpEmlEntPort, P017S2_n464EmpEmlEntPort, P017S2_A462EmpEmlEntSSL, P017S2_n462EmpEmlEntSSL, P017S2_A459EmpEmlEntUser, P017S2_n459EmpEmlEntUser, P017S2_A460EmpEmlEntSenha, P017S2_n460EmpEmlEntSenha, P017S2_A980EmpEmlEntAuthMethod, P017S2_A1286EmpStatus,
                    P017S2_A1433EmpEmlQtdDownload, P017S2_n1433EmpEmlQtdDownload, P017S2_A1947EmpEmlEstado, P017S2_A1949EmpEmlIsOAuth, P017S2_A1970EmpEmlAuthContaSeq, P017S2_n1970EmpEmlAuthContaSeq
                    }
                    , new Object[] {
                    P017S3_A1937ProvIsGoogle, P017S3_A1849ProvHostPOP3, P017S3_A1850ProvPortaPOP3, P017S3_A1851ProvSSLPOP3, P017S3_A1853ProvMetodoAut, P017S3_A1844ProvSequencial
                    }
                    , new Object[] {
                    P017S4_A1968AuthContaSeq, P017S4_A1965AuthContaToken, P017S4_A1966AuthContaExpiration, P017S4_A1967AuthContaRefreshToken, P017S4_A1963AuthContaEmail
                    }
                    , new Object[] {
                    P017S5_A156EmpRuc, P017S5_A1EmpCodigo
                    }
                    , new Object[] {
                    P017S6_A1937ProvIsGoogle, P017S6_A1849ProvHostPOP3, P017S6_A1844ProvSequencial
                    }
                    , new Object[] {
                    P017S7_A1EmpCodigo, P017S7_A1435EmpStatusLicenca, P017S7_A451EmpAmbiente, P017S7_A156EmpRuc, P017S7_A169ProCodigo
                    }
                    , new Object[] {
                    P017S8_A1EmpCodigo, P017S8_A156EmpRuc, P017S8_A451EmpAmbiente, P017S8_A169ProCodigo
                    }
                    , new Object[] {
                    }
                }
            );
            // The program name passed to plog002 with every log entry.
            AV118Pgmname = "PCFE156";
            /* GeneXus formulas. */
            AV118Pgmname = "PCFE156";
        }

        /// <summary>
        /// Batch size from the caller, used when the company's own batch size is 0.
        /// </summary>
        private short AV91TarQtdLote ;
        private short A980EmpEmlEntAuthMethod ;
        private short A1286EmpStatus ;
        private short OV31EmpEmlEntAuthMethod ;
        /// <summary>
        /// Auth method sent to the mail client: the company value, replaced by the provider's in
        /// OAuth2 mode.
        /// </summary>
        private short AV31EmpEmlEntAuthMethod ;
        private short OV42EmpStatus ;
        private short AV42EmpStatus ;
        /// <summary>
        /// Log type read by S131; 0 means use the default 3.
        /// </summary>
        private short AV92TipoLog ;
        private short AV65LogErrCodigo ;
        private short A1850ProvPortaPOP3 ;
        private short A1853ProvMetodoAut ;
        /// <summary>
        /// Connection attempts in this run, raised at each S111 entry.
        /// </summary>
        private short AV14auxCountLeitura ;
        private short AV74Posicao ;
        /// <summary>
        /// Set to 1 when cursor 5 found a PREMIER row, which makes cursor 6 unnecessary.
        /// </summary>
        private short AV115GXLvl322 ;
        private short A451EmpAmbiente ;
        private short AV9AmbienteLicenca ;
        private short A1768CFEPop3Ambiente ;
        private short AV69NotCodigo ;
        private short GXt_int3 ;
        private int A464EmpEmlEntPort ;
        private int AV35EmpEmlEntPort ;
        /// <summary>
        /// Current message index; it counts down from the message count to 1.
        /// </summary>
        private int AV57i ;
        /// <summary>
        /// Message count returned by connect.
        /// </summary>
        private int AV75QtdMensagens ;
        private int AV114GXV1 ;
        /// <summary>
        /// Insert loop flag: 0 keeps retrying, 1 ends the loop.
        /// </summary>
        private int GX_INS222 ;
        private int AV117GXV2 ;
        private int AV119GXV3 ;
        /// <summary>
        /// Cap on messages for the whole run, from the caller.
        /// </summary>
        private long AV90TarQtdExecucao ;
        /// <summary>
        /// Running message count for the run, returned to the caller.
        /// </summary>
        private long AV18auxTarQtdExecucao ;
        private long A1433EmpEmlQtdDownload ;
        private long A1970EmpEmlAuthContaSeq ;
        /// <summary>
        /// Batch size after which S111 disconnects and reconnects.
        /// </summary>
        private long AV39EmpEmlQtdDownload ;
        private long AV99EmpEmlAuthContaSeq ;
        private long A1844ProvSequencial ;
        private long A1968AuthContaSeq ;
        /// <summary>
        /// Size limit passed to getsomeattachments.
        /// </summary>
        private long AV21BytesLimit ;
        /// <summary>
        /// Last error code from the mail client or a called procedure; 0 means success where it is
        /// tested.
        /// </summary>
        private long AV45ErrorCode ;
        private long A1EmpCodigo ;
        private long AV26count ;
        private long AV17auxNumeric ;
        private long A169ProCodigo ;
        private long A1760CFEPop3RecSeq ;
        private long GXt_int5 ;
        /// <summary>
        /// Messages in the current batch; reset to 0 at each batch boundary.
        /// </summary>
        private long AV27countAux ;
        private long AV104Diferenca ;
        private string AV41EmpRuc ;
        private string A156EmpRuc ;
        private string A1767CFEPop3RUC ;
        private string Gx_emsg ;
        private string AV118Pgmname ;
        private string GXt_char1 ;
        private DateTime A1966AuthContaExpiration ;
        private DateTime AV100EmailExpireToken ;
        private DateTime GXt_dtime4 ;
        private DateTime AV103DTAgora ;
        private bool n869EmpEmailResponsavelRUT ;
        private bool n974EmpEmlEntGravar ;
        private bool n975EmpEmlEntDirGravar ;
        private bool n461EmpEmlEntHost ;
        private bool n464EmpEmlEntPort ;
        private bool n462EmpEmlEntSSL ;
        private bool n459EmpEmlEntUser ;
        private bool n460EmpEmlEntSenha ;
        private bool n1433EmpEmlQtdDownload ;
        private bool A1949EmpEmlIsOAuth ;
        private bool n1970EmpEmlAuthContaSeq ;
        private bool OV97EmpEmlIsOAuth ;
        private bool AV97EmpEmlIsOAuth ;
        /// <summary>
        /// Early-stop signal: each subroutine clears it on entry, and callers return as soon as
        /// they see it raised.
        /// </summary>
        private bool returnInSub ;
        private bool AV107UseOauth2 ;
        private bool A1937ProvIsGoogle ;
        /// <summary>
        /// Chooses prabbit001 (true) or a direct TNUC040 insert (false) for storing XML.
        /// </summary>
        private bool AV63isNuvem ;
        private bool GXt_boolean2 ;
        private bool AV60isExcedeuTentativas ;
        private bool AV61isFirst ;
        /// <summary>
        /// Result of S141 for the current attachment's first line.
        /// </summary>
        private bool AV62isMatch ;
        private bool n1767CFEPop3RUC ;
        private bool n1761CFEPop3XMLBase64 ;
        private bool n1768CFEPop3Ambiente ;
        private bool n1769CFEPop3Nomearquivo ;
        private bool n1770CFEPop3Extensao ;
        private bool n1771CFEPop3FleEmail ;
        private bool n1772CFEPop3FleEmitente ;
        private bool A1773CFEPop3Processado ;
        private bool AV64isSSL ;
        private string AV93XML ;
        private string AV50firstLine ;
        private string AV16auxLongvarchar ;
        private string AV20Base64 ;
        private string A1761CFEPop3XMLBase64 ;
        private string A810EmpRazSocial ;
        private string A869EmpEmailResponsavelRUT ;
        private string A974EmpEmlEntGravar ;
        private string A975EmpEmlEntDirGravar ;
        private string A461EmpEmlEntHost ;
        private string A462EmpEmlEntSSL ;
        private string A459EmpEmlEntUser ;
        private string A460EmpEmlEntSenha ;
        private string A1947EmpEmlEstado ;
        private string OV96EmpEmlEstado ;
        private string AV96EmpEmlEstado ;
        private string AV40EmpRazSocial ;
        private string AV30EmpEmailResponsavelRUT ;
        private string AV33EmpEmlEntGravar ;
        private string AV32EmpEmlEntDirGravar ;
        private string AV34EmpEmlEntHost ;
        private string AV37EmpEmlEntSSL ;
        private string AV38EmpEmlEntUser ;
        private string AV36EmpEmlEntSenha ;
        private string AV66LogErrDescricao ;
        private string A1849ProvHostPOP3 ;
        private string A1851ProvSSLPOP3 ;
        private string A1965AuthContaToken ;
        private string A1967AuthContaRefreshToken ;
        private string A1963AuthContaEmail ;
        private string AV102OAuthToken ;
        private string AV101OAuthRefreshToken ;
        /// <summary>
        /// Download folder for attachments, ending in XMLPOP3\.
        /// </summary>
        private string AV72ParDirArquivos ;
        private string AV46ErrorDsc ;
        private string AV13Autorizado ;
        /// <summary>
        /// Host of the provider found by cursor 4; messages on this host are not deleted.
        /// </summary>
        private string AV108ProvHostPOP3 ;
        private string AV52FleEmail ;
        private string AV53FleEmitente ;
        private string AV68Nomearquivo ;
        private string AV11Arquivo ;
        private string AV47Extensao ;
        private string A1435EmpStatusLicenca ;
        private string A1769CFEPop3Nomearquivo ;
        private string A1770CFEPop3Extensao ;
        private string A1771CFEPop3FleEmail ;
        private string A1772CFEPop3FleEmitente ;
        private string AV51FirstTag ;
        private string AV73PatternRegEx ;
        private string AV44Erro ;
        private string AV70NotDescricao ;
        private string AV106RetErrorDsc ;
        private GxFile AV49File ;
        private GxDirectory AV28Directory ;
        private GxRegexMatch AV76RegExMatch ;
        private GxUnknownObjectCollection AV77RegExMatchCollection ;
        /// <summary>
        /// Runs the cursors defined in pcfe156__default by index 0 to 7.
        /// </summary>
        private IDataStoreProvider pr_default ;
        private string[] P017S2_A156EmpRuc ;
        private string[] P017S2_A810EmpRazSocial ;
        private string[] P017S2_A869EmpEmailResponsavelRUT ;
        private bool[] P017S2_n869EmpEmailResponsavelRUT ;
        private string[] P017S2_A974EmpEmlEntGravar ;
        private bool[] P017S2_n974EmpEmlEntGravar ;
        private string[] P017S2_A975EmpEmlEntDirGravar ;
        private bool[] P017S2_n975EmpEmlEntDirGravar ;
        private string[] P017S2_A461EmpEmlEntHost ;
        private bool[] P017S2_n461EmpEmlEntHost ;
        private int[] P017S2_A464EmpEmlEntPort ;
        private bool[] P017S2_n464EmpEmlEntPort ;
        private string[] P017S2_A462EmpEmlEntSSL ;
        private bool[] P017S2_n462EmpEmlEntSSL ;
        private string[] P017S2_A459EmpEmlEntUser ;
        private bool[] P017S2_n459EmpEmlEntUser ;
        private string[] P017S2_A460EmpEmlEntSenha ;
        private bool[] P017S2_n460EmpEmlEntSenha ;
        private short[] P017S2_A980EmpEmlEntAuthMethod ;
        private short[] P017S2_A1286EmpStatus ;
        private long[] P017S2_A1433EmpEmlQtdDownload ;
        private bool[] P017S2_n1433EmpEmlQtdDownload ;
        private string[] P017S2_A1947EmpEmlEstado ;
        private bool[] P017S2_A1949EmpEmlIsOAuth ;
        private long[] P017S2_A1970EmpEmlAuthContaSeq ;
        private bool[] P017S2_n1970EmpEmlAuthContaSeq ;
        private bool[] P017S3_A1937ProvIsGoogle ;
        private string[] P017S3_A1849ProvHostPOP3 ;
        private short[] P017S3_A1850ProvPortaPOP3 ;
        private string[] P017S3_A1851ProvSSLPOP3 ;
        private short[] P017S3_A1853ProvMetodoAut ;
        private long[] P017S3_A1844ProvSequencial ;
        private long[] P017S4_A1968AuthContaSeq ;
        private string[] P017S4_A1965AuthContaToken ;
        private DateTime[] P017S4_A1966AuthContaExpiration ;
        private string[] P017S4_A1967AuthContaRefreshToken ;
        private string[] P017S4_A1963AuthContaEmail ;
        private GeneXus.Utils.GxSimpleCollection<string> AV48ExtensionWhiteList ;
        private string[] P017S5_A156EmpRuc ;
        private long[] P017S5_A1EmpCodigo ;
        private bool[] P017S6_A1937ProvIsGoogle ;
        private string[] P017S6_A1849ProvHostPOP3 ;
        private long[] P017S6_A1844ProvSequencial ;
        private SdtGxPOPMail GxPopMail ;
        private SdtSDTEmailDescarga AV79SDTEmailDescarga ;
        private GXExternalCollection<SdtGxAnexosPOP> GxAnexosPOPCollection ;
        private SdtGxAnexosPOP GxAnexosPOP ;
        private long[] P017S7_A1EmpCodigo ;
        private string[] P017S7_A1435EmpStatusLicenca ;
        private short[] P017S7_A451EmpAmbiente ;
        private string[] P017S7_A156EmpRuc ;
        private long[] P017S7_A169ProCodigo ;
        private long[] P017S8_A1EmpCodigo ;
        private string[] P017S8_A156EmpRuc ;
        private short[] P017S8_A451EmpAmbiente ;
        private long[] P017S8_A169ProCodigo ;
        private SdtSDTXMLPop3 AV89SDTXMLPop3 ;
        private SdtSDTEmailDescarga_Anexo AV80SDTEmailDescarga_Anexo ;
        private SdtSDTCreaNotificacion AV8SDTCreaNotificacion ;
        private SdtSDTCreaNotificacion_Notificacion AV78SDTCreaNotificacion_Notificacion ;
        private IGxDataStore dsDashboards ;
        private IGxDataStore dsLogs ;
        private IGxDataStore dsDefault ;
        /// <summary>
        /// Backing value for executeUdp's ref argument; it holds the last returned count.
        /// </summary>
        private long aP3_auxTarQtdExecucao ;
    }

    /// <summary>
    /// Cursor definitions for pcfe156: getCursors returns them in the index order that
    /// pr_default.execute uses. getResults copies each fetched row into the buffers registered in
    /// initialize, and setParameters binds the inputs.
    /// </summary>
    public class pcfe156__default : DataStoreHelperBase, IDataStoreHelper
    {
        public ICursor[] getCursors( )
        {
            cursorDefinitions();
            // Array position is the cursor number: 0 to 6 are reads and 7 is the TNUC040 insert.
            return new Cursor[] {
                 new ForEachCursor(def[0])
               ,new ForEachCursor(def[1])
               ,new ForEachCursor(def[2])
               ,new ForEachCursor(def[3])
               ,new ForEachCursor(def[4])
               ,new ForEachCursor(def[5])
               ,new ForEachCursor(def[6])
               ,new UpdateCursor(def[7])
             };
        }

        public string getDataStoreName( )
        {
         return "Dashboards";
        }

        /// <summary>
        /// Static, so it is built once and shared by all instances; cursorDefinitions fills it on
        /// first use.
        /// </summary>
        private static CursorDef[] def;

        private void cursorDefinitions( )
        {
            if ( def == null )
            {
               Object[] prmP017S2;
               prmP017S2 = new Object[] {
               new ParDef("@AV41EmpRuc",GXType.Char,15,0)
               };
               Object[] prmP017S3;
               prmP017S3 = new Object[] {
               };
               Object[] prmP017S4;
               prmP017S4 = new Object[] {
               new ParDef("@AV99EmpEmlAuthContaSeq",GXType.Int64,8,0)
               };
               Object[] prmP017S5;
               prmP017S5 = new Object[] {
               new ParDef("@AV41EmpRuc",GXType.Char,15,0)
               };
               Object[] prmP017S6;
               prmP017S6 = new Object[] {
               };
               Object[] prmP017S7;
               prmP017S7 = new Object[] {
               new ParDef("@AV41EmpRuc",GXType.Char,15,0)
               };
               Object[] prmP017S8;
               prmP017S8 = new Object[] {
               new ParDef("@AV41EmpRuc",GXType.Char,15,0)
               };
               // Parameter order matches the INSERT column list; the Base64 column is a long text
               // with a maximum length of 2097152000.
               Object[] prmP017S9;
               prmP017S9 = new Object[] {
               new ParDef("@CFEPop3RecSeq",GXType.Int64,8,0) ,
               new ParDef("@CFEPop3XMLBase64",GXType.LongVarChar,2097152000,0) ,
               new ParDef("@CFEPop3RUC",GXType.Char,15,0) ,
               new ParDef("@CFEPop3Ambiente",GXType.Int16,4,0) ,
               new ParDef("@CFEPop3Nomearquivo",GXType.Char,200,0) ,
               new ParDef("@CFEPop3Extensao",GXType.Char,10,0) ,
               new ParDef("@CFEPop3FleEmail",GXType.Char,200,0) ,
               new ParDef("@CFEPop3FleEmitente",GXType.Char,200,0) ,
               new ParDef("@CFEPop3Processado",GXType.Boolean,4,0)
               };
               // P017S2 reads the company row with UPDLOCK, holding an update lock until
               // CommitDataStores in cleanup ends the transaction. P017S7 keeps only
               // PREMIER-licence rows, and P017S8 takes the first row for the RUC. P017S3 and
               // P017S6 wrap provider columns in COALESCE, so NULLs come back as 0 or an empty
               // string.
               def= new CursorDef[] {
                   new CursorDef("P017S2", "SELECT [EmpRuc], [EmpRazSocial], [EmpEmailResponsavelRUT], [EmpEmlEntGravar], [EmpEmlEntDirGravar], [EmpEmlEntHost], [EmpEmlEntPort], [EmpEmlEntSSL], [EmpEmlEntUser], [EmpEmlEntSenha], [EmpEmlEntAuthMethod], [EmpStatus], [EmpEmlQtdDownload], [EmpEmlEstado], [EmpEmlIsOAuth], [EmpEmlAuthContaSeq] FROM [TNUC002] WITH (UPDLOCK) WHERE [EmpRuc] = @AV41EmpRuc ORDER BY [EmpRuc], [EmpEmlEnd_Id] ",true, GxErrorMask.GX_NOMASK, false, this,prmP017S2,1,0,true,true )
                  ,new CursorDef("P017S3", "SELECT COALESCE( T1.[ProvIsGoogle], 0) AS ProvIsGoogle, COALESCE( T1.[ProvHostPOP3], '') AS ProvHostPOP3, COALESCE( T1.[ProvPortaPOP3], 0) AS ProvPortaPOP3, COALESCE( T1.[ProvSSLPOP3], '') AS ProvSSLPOP3, COALESCE( T1.[ProvMetodoAut], 0) AS ProvMetodoAut, T1.[ProvSequencial] FROM [TNUC022] T1 WHERE T1.[ProvSequencial] = 1 ORDER BY T1.[ProvSequencial] ",false, GxErrorMask.GX_NOMASK, false, this,prmP017S3,1,0,true,false )
                  ,new CursorDef("P017S4", "SELECT [AuthContaSeq], [AuthContaToken], [AuthContaExpiration], [AuthContaRefreshToken], [AuthContaEmail] FROM [TNUC548] WHERE [AuthContaSeq] = @AV99EmpEmlAuthContaSeq ORDER BY [AuthContaSeq] ",true, GxErrorMask.GX_NOMASK, false, this,prmP017S4,1,0,true,true )
                  ,new CursorDef("P017S5", "SELECT [EmpRuc], [EmpCodigo] FROM [TNUC002] WHERE [EmpRuc] = @AV41EmpRuc ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK, false, this,prmP017S5,100,0,false,false )
                  ,new CursorDef("P017S6", "SELECT COALESCE( T1.[ProvIsGoogle], 0) AS ProvIsGoogle, COALESCE( T1.[ProvHostPOP3], '') AS ProvHostPOP3, COALESCE( T1.[ProvSequencial], 0) AS ProvSequencial FROM [TNUC022] T1 WHERE T1.[ProvIsGoogle] = 1 ORDER BY T1.[ProvIsGoogle] ",false, GxErrorMask.GX_NOMASK, false, this,prmP017S6,1,0,true,false )
                  ,new CursorDef("P017S7", "SELECT T1.[EmpCodigo], T1.[EmpStatusLicenca], T1.[EmpAmbiente], T1.[EmpRuc], T1.[ProCodigo] FROM [TNUC002] T1 WHERE (T1.[EmpRuc] = @AV41EmpRuc) AND (T1.[EmpStatusLicenca] = 'PREMIER') ORDER BY T1.[EmpStatusLicenca] ",false, GxErrorMask.GX_NOMASK, false, this,prmP017S7,1,0,false,false )
                  ,new CursorDef("P017S8", "SELECT [EmpCodigo], [EmpRuc], [EmpAmbiente], [ProCodigo] FROM [TNUC002] WHERE [EmpRuc] = @AV41EmpRuc FETCH   FIRST 1 ROWS ONLY ",false, GxErrorMask.GX_NOMASK, false, this,prmP017S8,1,0,false,true )
                  ,new CursorDef("P017S9", "INSERT INTO [TNUC040]([CFEPop3RecSeq], [CFEPop3XMLBase64], [CFEPop3RUC], [CFEPop3Ambiente], [CFEPop3Nomearquivo], [CFEPop3Extensao], [CFEPop3FleEmail], [CFEPop3FleEmitente], [CFEPop3Processado]) VALUES(@CFEPop3RecSeq, @CFEPop3XMLBase64, @CFEPop3RUC, @CFEPop3Ambiente, @CFEPop3Nomearquivo, @CFEPop3Extensao, @CFEPop3FleEmail, @CFEPop3FleEmitente, @CFEPop3Processado)", GxErrorMask.GX_NOMASK,prmP017S9)
               };
            }
         }

      /// <summary>
      /// Copies the current row into buf by position. Each wasNull call reports on the column read
      /// just before it, so every value and its null flag must stay paired in that order. The
      /// second argument of getString is the column's character length.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0: 16 columns fill 26 buffers, 10 of which are null flags for the nullable
               // columns.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((string[]) buf[2])[0] = rslt.getString(3, 11);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((string[]) buf[6])[0] = rslt.getString(5, 256);
                  ((bool[]) buf[7])[0] = rslt.wasNull();
                  ((string[]) buf[8])[0] = rslt.getString(6, 80);
                  ((bool[]) buf[9])[0] = rslt.wasNull();
                  ((int[]) buf[10])[0] = rslt.getInt(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull();
                  ((string[]) buf[12])[0] = rslt.getString(8, 1);
                  ((bool[]) buf[13])[0] = rslt.wasNull();
                  ((string[]) buf[14])[0] = rslt.getString(9, 40);
                  ((bool[]) buf[15])[0] = rslt.wasNull();
                  ((string[]) buf[16])[0] = rslt.getString(10, 40);
                  ((bool[]) buf[17])[0] = rslt.wasNull();
                  ((short[]) buf[18])[0] = rslt.getShort(11);
                  ((short[]) buf[19])[0] = rslt.getShort(12);
                  ((long[]) buf[20])[0] = rslt.getLong(13);
                  ((bool[]) buf[21])[0] = rslt.wasNull();
                  ((string[]) buf[22])[0] = rslt.getString(14, 1);
                  ((bool[]) buf[23])[0] = rslt.getBool(15);
                  ((long[]) buf[24])[0] = rslt.getLong(16);
                  ((bool[]) buf[25])[0] = rslt.wasNull();
                  return;
               // Cursor 1: the provider row; no null flags, because the SQL already replaces
               // NULLs.
               case 1 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 256);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  return;
               // Cursor 2: the OAuth account row, with the expiration read as a date-time.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 400);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 300);
                  ((string[]) buf[4])[0] = rslt.getString(5, 200);
                  return;
               // Cursor 3: RUC and EmpCodigo for each row of the company, used for the plic023
               // check.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Cursor 4: the provider row flagged by ProvIsGoogle.
               case 4 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 256);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               // Cursor 5: the PREMIER-licence row, whose presence alone sets environment 3.
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 15);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // Cursor 6: first company row, supplying EmpAmbiente.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  return;
         }
      }

      /// <summary>
      /// Binds inputs by cursor index; cursors 1 and 4 take none.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 6 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // The insert's parms interleave null flags and values: flag at index 1 and value at
               // 2, and so on up to the flag at 13 and value at 14. Index 15 is CFEPop3Processado,
               // which has no flag. Only the values are bound here.
               case 7 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (string)parms[4]);
                  stmt.SetParameter(4, (short)parms[6]);
                  stmt.SetParameter(5, (string)parms[8]);
                  stmt.SetParameter(6, (string)parms[10]);
                  stmt.SetParameter(7, (string)parms[12]);
                  stmt.SetParameter(8, (string)parms[14]);
                  stmt.SetParameter(9, (bool)parms[15]);
                  return;
         }
      }

   }

}
