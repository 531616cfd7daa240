/*
 * Saves a company registration from the request structure AV8SDTRegistroEmpresa into TNUC007RUT
 * and fills the response structure AV15SDTRegistroEmpresaRetorno. When Empaccion is 1 it inserts a
 * full row with fixed defaults and encrypted mail passwords. If that insert succeeds, it also
 * creates a TNUC008 schema row and links it to the company. When Empaccion is 2 it loads the
 * stored row and overwrites only the fields the request supplies as non-blank or nonzero. Every
 * path then calls pnuc245 with the RUT and re-reads the stored emission flags to report them as
 * "S"/"N". The A-prefixed fields and their n-prefixed null flags act as one row buffer shared by
 * all pr_default statements, and context.Gx_err and Gx_emsg carry the outcome.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Storage;
namespace GeneXus.Programs {
   /// <summary>
   /// pnuc203 
   /// </summary>
   public partial class pnuc203 : GXProcedure
   {
      /// <summary>
      /// Takes no parameters. Its input is the request already held in AV8SDTRegistroEmpresa, and
      /// its results are database writes, context.Gx_err and Gx_emsg, and values copied into
      /// AV15SDTRegistroEmpresaRetorno.
      /// </summary>
      protected void S181( )
      {
         // Cleared on entry; nothing in this routine sets it to true again.
         returnInSub = false;
         // Empaccion selects the path: 1 creates the company and 2 (tested below) updates it. Any
         // other value writes neither row and only runs pnuc245 and the closing re-read of the
         // emission flags.
         if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 1 )
         {
            // On create, each request field is copied unconditionally into the row buffer, so a
            // blank or zero field in the request is stored as blank or zero. Clearing the paired
            // n-flag marks the column as holding a value rather than null.
            A156EmpRuc = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut;
            A810EmpRazSocial = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial;
            A277EmpResAno = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empanoresautorizadora;
            n277EmpResAno = false;
            A1558EmpResMes = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empmesresautorizadora;
            n1558EmpResMes = false;
            A1863EmpResDia = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiaresautorizadora;
            n1863EmpResDia = false;
            A869EmpEmailResponsavelRUT = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcorreorespempresa;
            n869EmpEmailResponsavelRUT = false;
            A1363EmpCFERecConfirmacao = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiasconfrecibido;
            n1363EmpCFERecConfirmacao = false;
            A562EmpGirMonEmissor = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empgiro;
            n562EmpGirMonEmissor = false;
            A276EmpResNumero = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumresautorizadora;
            n276EmpResNumero = false;
            A1175EmpSite = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empsitio;
            A979EmpEmailArchivos = 2;
            n979EmpEmailArchivos = false;
            // A blank identifier, including one made only of spaces (RTrim leaves it empty), is
            // stored as "N" instead of an empty string.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumideexclusivo)) )
            {
               A1284EmpVldNumReferencia = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumideexclusivo;
            }
            else
            {
               A1284EmpVldNumReferencia = "N";
            }
            // Only the exact values "S" and "N" are stored as given. A blank or any other value,
            // for example "X", becomes "N", so on create the column is never left null.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado)) )
            {
               if ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado, "S") == 0 ) || ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado, "N") == 0 ) )
               {
                  A1500EmpContriExonerado = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado;
                  n1500EmpContriExonerado = false;
               }
               else
               {
                  A1500EmpContriExonerado = "N";
                  n1500EmpContriExonerado = false;
               }
            }
            else
            {
               A1500EmpContriExonerado = "N";
               n1500EmpContriExonerado = false;
            }
            // When the request leaves this blank, A1501EmpNormaExoneracion and its n-flag are not
            // assigned here and go to the insert with whatever values they already held.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion)) )
            {
               A1501EmpNormaExoneracion = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion;
               n1501EmpNormaExoneracion = false;
            }
            A1507EmpIvaAlDia = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia;
            n1507EmpIvaAlDia = false;
            A161EmpEmailUser = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailuser;
            n161EmpEmailUser = false;
            // GXt_char2 is a shared temporary: it is preloaded with the current field and then
            // overwritten by pnuc005 through its out parameter. That result is the second argument
            // to Encrypt64, applied to the plain password from the request. On create this always
            // happens, even for a blank password.
            GXt_char2 = A162EmpEmailSenha;
            new pnuc005(context ).execute(  out  GXt_char2) ;
            A162EmpEmailSenha = Encrypt64( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailsenha, GXt_char2);
            n162EmpEmailSenha = false;
            A163EmpEmailHost = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailhost;
            n163EmpEmailHost = false;
            A166EmpEmailPort = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailport;
            n166EmpEmailPort = false;
            A981EmpEmailTimeout = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailtimeout;
            A167EmpEmailRemetente = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailremetente;
            n167EmpEmailRemetente = false;
            A2103EmpEmailNombreRemetente = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailnombreremetente;
            n2103EmpEmailNombreRemetente = false;
            A979EmpEmailArchivos = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailarchivos;
            n979EmpEmailArchivos = false;
            A164EmpEmailSSL = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailssl;
            n164EmpEmailSSL = false;
            // Fixed status values for the sending and receiving mail settings; they are not read
            // from the request.
            A1941EmpEmailEstado = "A";
            // The response echoes the sender, host and port only when the request supplies them
            // (non-blank strings, nonzero port). Otherwise the response keeps whatever it already
            // held for those fields.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailremetente)) )
            {
               AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailremitente = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailremetente;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailhost)) )
            {
               AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailhost = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailhost;
            }
            if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailport) )
            {
               AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailpuerto = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailport;
            }
            A459EmpEmlEntUser = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentuser;
            n459EmpEmlEntUser = false;
            // pnuc005 is called again instead of reusing the earlier GXt_char2, so the receiving
            // password gets its own freshly fetched second argument to Encrypt64.
            GXt_char2 = A460EmpEmlEntSenha;
            new pnuc005(context ).execute(  out  GXt_char2) ;
            A460EmpEmlEntSenha = Encrypt64( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentsenha, GXt_char2);
            n460EmpEmlEntSenha = false;
            A461EmpEmlEntHost = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlenthost;
            n461EmpEmlEntHost = false;
            A464EmpEmlEntPort = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentport;
            n464EmpEmlEntPort = false;
            A462EmpEmlEntSSL = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentssl;
            n462EmpEmlEntSSL = false;
            A974EmpEmlEntGravar = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentgravar;
            n974EmpEmlEntGravar = false;
            A975EmpEmlEntDirGravar = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentdirgravar;
            n975EmpEmlEntDirGravar = false;
            A1433EmpEmlQtdDownload = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlqtddownload;
            n1433EmpEmlQtdDownload = false;
            A1947EmpEmlEstado = "A";
            // As with the sending settings, the receiving user, host and port are echoed into the
            // response only when non-blank or nonzero.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentuser)) )
            {
               AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemaildescarga = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentuser;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlenthost)) )
            {
               AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemaildescargahost = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlenthost;
            }
            if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentport) )
            {
               AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemaildescargapuerto = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentport;
            }
            // On create, each emission flag is true only for the exact value "S"; any other value,
            // blank included, stores false.
            if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion, "S") == 0 )
            {
               A1930EmpEmisionDigitacion = true;
            }
            else
            {
               A1930EmpEmisionDigitacion = false;
            }
            if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice, "S") == 0 )
            {
               A1931EmpEmisionWS = true;
            }
            else
            {
               A1931EmpEmisionWS = false;
            }
            if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector, "S") == 0 )
            {
               A1932EmpEmisionConector = true;
            }
            else
            {
               A1932EmpEmisionConector = false;
            }
            if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd, "S") == 0 )
            {
               A1933EmpEmisionBD = true;
            }
            else
            {
               A1933EmpEmisionBD = false;
            }
            // Fixed defaults for authentication, sync, status and provider flags. None of them
            // come from the request, so every newly created company starts with the same values.
            A980EmpEmlEntAuthMethod = 2;
            A997RutWebSincronizar = true;
            A1286EmpStatus = 1;
            A1942EmpEmailIsGoogle = false;
            A1943EmpEmailIsOAuth = false;
            A1948EmpEmlIsGoogle = false;
            A1949EmpEmlIsOAuth = false;
            A2089EmpEmlEntMailKitAuth = 0;
            n2089EmpEmlEntMailKitAuth = false;
            A2327EmpEmailAutenticaServer = "S";
            n2327EmpEmailAutenticaServer = false;
            A2361EmpInterEnvEmail = "S";
            n2361EmpInterEnvEmail = false;
            // Statement 36 receives the row buffer by position, with each n-flag placed just
            // before its value. The order must match the statement's parameter definition, so
            // adding or removing a column means changing both together.
            pr_default.execute(36, new Object[] {A156EmpRuc, n276EmpResNumero, A276EmpResNumero, n277EmpResAno, A277EmpResAno, n161EmpEmailUser, A161EmpEmailUser, n162EmpEmailSenha, A162EmpEmailSenha, n163EmpEmailHost, A163EmpEmailHost, n164EmpEmailSSL, A164EmpEmailSSL, n166EmpEmailPort, A166EmpEmailPort, n459EmpEmlEntUser, A459EmpEmlEntUser, n460EmpEmlEntSenha, A460EmpEmlEntSenha, n461EmpEmlEntHost, A461EmpEmlEntHost, n462EmpEmlEntSSL, A462EmpEmlEntSSL, n464EmpEmlEntPort, A464EmpEmlEntPort, n167EmpEmailRemetente, A167EmpEmailRemetente, n869EmpEmailResponsavelRUT, A869EmpEmailResponsavelRUT, n562EmpGirMonEmissor, A562EmpGirMonEmissor, n974EmpEmlEntGravar, A974EmpEmlEntGravar, n975EmpEmlEntDirGravar, A975EmpEmlEntDirGravar, n979EmpEmailArchivos, A979EmpEmailArchivos, A980EmpEmlEntAuthMethod, A981EmpEmailTimeout, A997RutWebSincronizar, A810EmpRazSocial, A1175EmpSite, A1284EmpVldNumReferencia, A1286EmpStatus, n1363EmpCFERecConfirmacao, A1363EmpCFERecConfirmacao, n1433EmpEmlQtdDownload, A1433EmpEmlQtdDownload, n1500EmpContriExonerado, A1500EmpContriExonerado, n1501EmpNormaExoneracion, A1501EmpNormaExoneracion, n1507EmpIvaAlDia, A1507EmpIvaAlDia, n1558EmpResMes, A1558EmpResMes, n1863EmpResDia, A1863EmpResDia, A1930EmpEmisionDigitacion, A1931EmpEmisionWS, A1932EmpEmisionConector, A1933EmpEmisionBD, A1941EmpEmailEstado, A1942EmpEmailIsGoogle, A1943EmpEmailIsOAuth, A1947EmpEmlEstado, A1948EmpEmlIsGoogle, A1949EmpEmlIsOAuth, n2089EmpEmlEntMailKitAuth, A2089EmpEmlEntMailKitAuth, n2103EmpEmailNombreRemetente, A2103EmpEmailNombreRemetente, n2327EmpEmailAutenticaServer, A2327EmpEmailAutenticaServer, n2361EmpInterEnvEmail, A2361EmpInterEnvEmail});
            pr_default.close(36);
            // Marks TNUC007RUT as changed in the smart cache so that later cached reads of that
            // table see the new row.
            pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT");
            // Status 1 from the insert is treated as failure, with the message looked up under
            // "GXM_noupdate". On failure the schema steps below are skipped. Otherwise the
            // schema-insert check below sets Gx_err and Gx_emsg again.
            if ( ( pr_default.getStatus(36) == 1 ) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // Taken here because pnuc085 sets context.Gx_err again for its own inserts.
            bool isEmpresaInserida = ( context.Gx_err == 0 );
            // pnuc085 and pnuc029 run whether or not the company insert succeeded. Only the schema
            // block below is skipped on failure.
            new pnuc085(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut) ;
            // GXt_char2 is reused as the out temporary for pnuc029, and its result is copied into
            // AV12ParDirArquivos right after the call, before the temporary is used again.
            GXt_char2 = AV12ParDirArquivos;
            new pnuc029(context ).execute(  out  GXt_char2) ;
            AV12ParDirArquivos = GXt_char2;
            if ( isEmpresaInserida )
            {
            // pnuc019 is given the table name "TNUC008" and returns a code through its out
            // parameter. That one code becomes the key of the new schema row and is also passed to
            // pnuc018 and written into the company by statement 38.
            GXt_int4 = AV75EsqCodigo;
            new pnuc019(context ).execute(  "TNUC008", out  GXt_int4) ;
            AV75EsqCodigo = GXt_int4;
            A184EsqCodigo = AV75EsqCodigo;
            A185EsqAtivoInativo = "A";
            // AV247EmpNomComercial is used as it stands when S181 runs; this routine does not
            // assign it.
            A450EsqDescricao = "Esquema "+AV247EmpNomComercial;
            // The version numbers, environment and web-service codes are fixed constants. Every
            // schema created here starts with the same settings.
            A186EsqVerSobre = 1;
            A187EsqVerCFE = 1;
            A188EsqVerConsulta = 1;
            A189EsqVerReporte = 1;
            A559EsqVerAnulacao = 1;
            A497EsqAmbiente = 1;
            A250EsqWsvCodigo = 6;
            A466WsvAssGestao = 3;
            n466WsvAssGestao = false;
            A465WsvAssAdmin = 4;
            n465WsvAssAdmin = false;
            A467WsvAssFirma = 5;
            n467WsvAssFirma = false;
            A1177EsqDgiCnsWsvCodigo = 7;
            n1177EsqDgiCnsWsvCodigo = false;
            // File names of the XSD schemas recorded with the new schema row. They are stored as
            // plain text and are not opened here.
            A190EsqArquivoSobre = "EnvioCFE.xsd";
            A191EsqArquivoReporte = "ReporteDiarioCFE.xsd";
            A192EsqArquivoCFE = "CFEDGI.xsd";
            A489EsqArquivoCAE = "CAE.xsd";
            A558EsqArquivoAnulacao = "CFEs_Anulados_x_RechazoDGI.xsd";
            A826EsqArquivoAceitacao = "ACKCFE_Partes.xsd";
            // Statement 37 inserts the schema row. Its parameter order, including the n-flag
            // placed before each nullable value, must match the statement definition.
            pr_default.execute(37, new Object[] {A184EsqCodigo, A185EsqAtivoInativo, A186EsqVerSobre, A187EsqVerCFE, A188EsqVerConsulta, A189EsqVerReporte, A190EsqArquivoSobre, A191EsqArquivoReporte, A192EsqArquivoCFE, A250EsqWsvCodigo, A450EsqDescricao, n465WsvAssAdmin, A465WsvAssAdmin, n466WsvAssGestao, A466WsvAssGestao, n467WsvAssFirma, A467WsvAssFirma, A489EsqArquivoCAE, A497EsqAmbiente, A558EsqArquivoAnulacao, A559EsqVerAnulacao, A826EsqArquivoAceitacao, n1177EsqDgiCnsWsvCodigo, A1177EsqDgiCnsWsvCodigo});
            pr_default.close(37);
            pr_default.SmartCacheProvider.SetUpdated("TNUC008");
            // This sets the final Gx_err and Gx_emsg for the create path. It is reached only after
            // a successful company insert.
            if ( ( pr_default.getStatus(37) == 1 ) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // pnuc018 and the linking statement 38 run after the schema insert whatever its
            // status, but only inside the block guarded by a successful company insert.
            new pnuc018(context ).execute(  AV75EsqCodigo) ;
            n240EmpEsqCodigo = false;
            // Statement 38 receives the schema code with its n-flag cleared, so the company
            // identified by the RUT gets a non-null EmpEsqCodigo.
            pr_default.execute(38, new Object[] {n240EmpEsqCodigo, AV75EsqCodigo, AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
            pr_default.close(38);
            pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT");
            new pnuc587(context ).execute(  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut) ;
            }
            // On create, pnuc245 runs after the schema steps.
            new pnuc245(context ).execute(  3,  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0) ;
         }
         else
         {
            if ( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empaccion == 2 )
            {
               // Statement 39 reads the stored company row for the RUT. Status 101 ends the loop,
               // and the break after the first pass means at most one row is updated. If no row
               // matches, nothing is written and no error is set on this path.
               pr_default.execute(39, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
               while ( (pr_default.getStatus(39) != 101) )
               {
                  // Every stored column and its n-flag is loaded into the row buffer first.
                  // Columns the request leaves empty are then written back by statement 40
                  // unchanged, instead of being blanked.
                  A156EmpRuc = P00LK41_A156EmpRuc[0];
                  A810EmpRazSocial = P00LK41_A810EmpRazSocial[0];
                  A277EmpResAno = P00LK41_A277EmpResAno[0];
                  n277EmpResAno = P00LK41_n277EmpResAno[0];
                  A869EmpEmailResponsavelRUT = P00LK41_A869EmpEmailResponsavelRUT[0];
                  n869EmpEmailResponsavelRUT = P00LK41_n869EmpEmailResponsavelRUT[0];
                  A1363EmpCFERecConfirmacao = P00LK41_A1363EmpCFERecConfirmacao[0];
                  n1363EmpCFERecConfirmacao = P00LK41_n1363EmpCFERecConfirmacao[0];
                  A562EmpGirMonEmissor = P00LK41_A562EmpGirMonEmissor[0];
                  n562EmpGirMonEmissor = P00LK41_n562EmpGirMonEmissor[0];
                  A276EmpResNumero = P00LK41_A276EmpResNumero[0];
                  n276EmpResNumero = P00LK41_n276EmpResNumero[0];
                  A1558EmpResMes = P00LK41_A1558EmpResMes[0];
                  n1558EmpResMes = P00LK41_n1558EmpResMes[0];
                  A1863EmpResDia = P00LK41_A1863EmpResDia[0];
                  n1863EmpResDia = P00LK41_n1863EmpResDia[0];
                  A1175EmpSite = P00LK41_A1175EmpSite[0];
                  A1284EmpVldNumReferencia = P00LK41_A1284EmpVldNumReferencia[0];
                  A1507EmpIvaAlDia = P00LK41_A1507EmpIvaAlDia[0];
                  n1507EmpIvaAlDia = P00LK41_n1507EmpIvaAlDia[0];
                  A1500EmpContriExonerado = P00LK41_A1500EmpContriExonerado[0];
                  n1500EmpContriExonerado = P00LK41_n1500EmpContriExonerado[0];
                  A1501EmpNormaExoneracion = P00LK41_A1501EmpNormaExoneracion[0];
                  n1501EmpNormaExoneracion = P00LK41_n1501EmpNormaExoneracion[0];
                  A161EmpEmailUser = P00LK41_A161EmpEmailUser[0];
                  n161EmpEmailUser = P00LK41_n161EmpEmailUser[0];
                  A162EmpEmailSenha = P00LK41_A162EmpEmailSenha[0];
                  n162EmpEmailSenha = P00LK41_n162EmpEmailSenha[0];
                  A163EmpEmailHost = P00LK41_A163EmpEmailHost[0];
                  n163EmpEmailHost = P00LK41_n163EmpEmailHost[0];
                  A166EmpEmailPort = P00LK41_A166EmpEmailPort[0];
                  n166EmpEmailPort = P00LK41_n166EmpEmailPort[0];
                  A981EmpEmailTimeout = P00LK41_A981EmpEmailTimeout[0];
                  A167EmpEmailRemetente = P00LK41_A167EmpEmailRemetente[0];
                  n167EmpEmailRemetente = P00LK41_n167EmpEmailRemetente[0];
                  A2103EmpEmailNombreRemetente = P00LK41_A2103EmpEmailNombreRemetente[0];
                  n2103EmpEmailNombreRemetente = P00LK41_n2103EmpEmailNombreRemetente[0];
                  A979EmpEmailArchivos = P00LK41_A979EmpEmailArchivos[0];
                  n979EmpEmailArchivos = P00LK41_n979EmpEmailArchivos[0];
                  A164EmpEmailSSL = P00LK41_A164EmpEmailSSL[0];
                  n164EmpEmailSSL = P00LK41_n164EmpEmailSSL[0];
                  A459EmpEmlEntUser = P00LK41_A459EmpEmlEntUser[0];
                  n459EmpEmlEntUser = P00LK41_n459EmpEmlEntUser[0];
                  A460EmpEmlEntSenha = P00LK41_A460EmpEmlEntSenha[0];
                  n460EmpEmlEntSenha = P00LK41_n460EmpEmlEntSenha[0];
                  A461EmpEmlEntHost = P00LK41_A461EmpEmlEntHost[0];
                  n461EmpEmlEntHost = P00LK41_n461EmpEmlEntHost[0];
                  A464EmpEmlEntPort = P00LK41_A464EmpEmlEntPort[0];
                  n464EmpEmlEntPort = P00LK41_n464EmpEmlEntPort[0];
                  A462EmpEmlEntSSL = P00LK41_A462EmpEmlEntSSL[0];
                  n462EmpEmlEntSSL = P00LK41_n462EmpEmlEntSSL[0];
                  A974EmpEmlEntGravar = P00LK41_A974EmpEmlEntGravar[0];
                  n974EmpEmlEntGravar = P00LK41_n974EmpEmlEntGravar[0];
                  A975EmpEmlEntDirGravar = P00LK41_A975EmpEmlEntDirGravar[0];
                  n975EmpEmlEntDirGravar = P00LK41_n975EmpEmlEntDirGravar[0];
                  A1433EmpEmlQtdDownload = P00LK41_A1433EmpEmlQtdDownload[0];
                  n1433EmpEmlQtdDownload = P00LK41_n1433EmpEmlQtdDownload[0];
                  A1930EmpEmisionDigitacion = P00LK41_A1930EmpEmisionDigitacion[0];
                  A1931EmpEmisionWS = P00LK41_A1931EmpEmisionWS[0];
                  A1932EmpEmisionConector = P00LK41_A1932EmpEmisionConector[0];
                  A1933EmpEmisionBD = P00LK41_A1933EmpEmisionBD[0];
                  // On update, a request field overrides the stored value only if it is a
                  // non-blank string (after RTrim) or a nonzero number. For example, an email port
                  // of 0 keeps the stored port, while 587 replaces it and is also echoed into the
                  // response's Empemailpuerto.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial)) )
                  {
                     A810EmpRazSocial = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprazonsocial;
                  }
                  if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empanoresautorizadora) )
                  {
                     A277EmpResAno = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empanoresautorizadora;
                     n277EmpResAno = false;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcorreorespempresa)) )
                  {
                     A869EmpEmailResponsavelRUT = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcorreorespempresa;
                     n869EmpEmailResponsavelRUT = false;
                  }
                  if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiasconfrecibido) )
                  {
                     A1363EmpCFERecConfirmacao = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiasconfrecibido;
                     n1363EmpCFERecConfirmacao = false;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empgiro)) )
                  {
                     A562EmpGirMonEmissor = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empgiro;
                     n562EmpGirMonEmissor = false;
                  }
                  if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumresautorizadora) )
                  {
                     A276EmpResNumero = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumresautorizadora;
                     n276EmpResNumero = false;
                  }
                  if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empmesresautorizadora) )
                  {
                     A1558EmpResMes = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empmesresautorizadora;
                     n1558EmpResMes = false;
                  }
                  if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiaresautorizadora) )
                  {
                     A1863EmpResDia = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empdiaresautorizadora;
                     n1863EmpResDia = false;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empsitio)) )
                  {
                     A1175EmpSite = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empsitio;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumideexclusivo)) )
                  {
                     A1284EmpVldNumReferencia = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnumideexclusivo;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia)) )
                  {
                     A1507EmpIvaAlDia = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia;
                     n1507EmpIvaAlDia = false;
                  }
                  // Unlike the create path, a non-blank value other than "S" or "N" leaves the
                  // stored value in place instead of forcing "N".
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado)) )
                  {
                     if ( ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado, "S") == 0 ) || ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado, "N") == 0 ) )
                     {
                        A1500EmpContriExonerado = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empcontriexonerado;
                        n1500EmpContriExonerado = false;
                     }
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion)) )
                  {
                     A1501EmpNormaExoneracion = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empnormaexoneracion;
                     n1501EmpNormaExoneracion = false;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia)) )
                  {
                     A1507EmpIvaAlDia = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Empivaaldia;
                     n1507EmpIvaAlDia = false;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailuser)) )
                  {
                     A161EmpEmailUser = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailuser;
                     n161EmpEmailUser = false;
                  }
                  // A new password is encrypted only when the request supplies one. Otherwise the
                  // already encrypted value loaded from the cursor is written back unchanged, so
                  // it is never encrypted a second time.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailsenha)) )
                  {
                     GXt_char2 = A162EmpEmailSenha;
                     new pnuc005(context ).execute(  out  GXt_char2) ;
                     A162EmpEmailSenha = Encrypt64( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailsenha, GXt_char2);
                     n162EmpEmailSenha = false;
                  }
                  // When a host, port or sender is supplied, the response gets it in the same step
                  // as the row buffer. Fields the request omits are not echoed from the stored
                  // row.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailhost)) )
                  {
                     A163EmpEmailHost = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailhost;
                     n163EmpEmailHost = false;
                     AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailhost = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailhost;
                  }
                  if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailport) )
                  {
                     A166EmpEmailPort = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailport;
                     n166EmpEmailPort = false;
                     AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailpuerto = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailport;
                  }
                  if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailtimeout) )
                  {
                     A981EmpEmailTimeout = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailtimeout;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailremetente)) )
                  {
                     A167EmpEmailRemetente = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailremetente;
                     n167EmpEmailRemetente = false;
                     AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailremitente = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailremetente;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailnombreremetente)) )
                  {
                     A2103EmpEmailNombreRemetente = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailnombreremetente;
                     n2103EmpEmailNombreRemetente = false;
                  }
                  if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailarchivos) )
                  {
                     A979EmpEmailArchivos = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailarchivos;
                     n979EmpEmailArchivos = false;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailssl)) )
                  {
                     A164EmpEmailSSL = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosenvioemail.gxTpr_Empemailssl;
                     n164EmpEmailSSL = false;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentuser)) )
                  {
                     A459EmpEmlEntUser = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentuser;
                     n459EmpEmlEntUser = false;
                     AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemaildescarga = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentuser;
                  }
                  // This follows the same rule as the sending password: it is encrypted with a
                  // freshly fetched pnuc005 value only when the request supplies a non-blank one.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentsenha)) )
                  {
                     GXt_char2 = A460EmpEmlEntSenha;
                     new pnuc005(context ).execute(  out  GXt_char2) ;
                     A460EmpEmlEntSenha = Encrypt64( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentsenha, GXt_char2);
                     n460EmpEmlEntSenha = false;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlenthost)) )
                  {
                     A461EmpEmlEntHost = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlenthost;
                     n461EmpEmlEntHost = false;
                     AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemaildescargahost = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlenthost;
                  }
                  if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentport) )
                  {
                     A464EmpEmlEntPort = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentport;
                     n464EmpEmlEntPort = false;
                     AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemaildescargapuerto = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentport;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentssl)) )
                  {
                     A462EmpEmlEntSSL = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentssl;
                     n462EmpEmlEntSSL = false;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentgravar)) )
                  {
                     A974EmpEmlEntGravar = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentgravar;
                     n974EmpEmlEntGravar = false;
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentdirgravar)) )
                  {
                     A975EmpEmlEntDirGravar = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlentdirgravar;
                     n975EmpEmlEntDirGravar = false;
                  }
                  if ( ! (0==AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlqtddownload) )
                  {
                     A1433EmpEmlQtdDownload = AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosdescargaemail.gxTpr_Empemlqtddownload;
                     n1433EmpEmlQtdDownload = false;
                  }
                  // Each emission flag has three outcomes on update: "S" sets true, "N" sets
                  // false, and any other non-blank value (for example "X") or a blank keeps the
                  // stored flag.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion)) )
                  {
                     if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion, "S") == 0 )
                     {
                        A1930EmpEmisionDigitacion = true;
                     }
                     else if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion, "N") == 0 )
                     {
                        A1930EmpEmisionDigitacion = false;
                     }
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice)) )
                  {
                     if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice, "S") == 0 )
                     {
                        A1931EmpEmisionWS = true;
                     }
                     else if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice, "N") == 0 )
                     {
                        A1931EmpEmisionWS = false;
                     }
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector)) )
                  {
                     if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector, "S") == 0 )
                     {
                        A1932EmpEmisionConector = true;
                     }
                     else if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector, "N") == 0 )
                     {
                        A1932EmpEmisionConector = false;
                     }
                  }
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd)) )
                  {
                     if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd, "S") == 0 )
                     {
                        A1933EmpEmisionBD = true;
                     }
                     else if ( StringUtil.StrCmp(AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd, "N") == 0 )
                     {
                        A1933EmpEmisionBD = false;
                     }
                  }
                  // Statement 40 writes back every loaded or overridden column, with A156EmpRuc
                  // passed last after all the changed values. Its parameter order must match the
                  // statement definition.
                  pr_default.execute(40, new Object[] {A810EmpRazSocial, n277EmpResAno, A277EmpResAno, n869EmpEmailResponsavelRUT, A869EmpEmailResponsavelRUT, n1363EmpCFERecConfirmacao, A1363EmpCFERecConfirmacao, n562EmpGirMonEmissor, A562EmpGirMonEmissor, n276EmpResNumero, A276EmpResNumero, n1558EmpResMes, A1558EmpResMes, n1863EmpResDia, A1863EmpResDia, A1175EmpSite, A1284EmpVldNumReferencia, n1507EmpIvaAlDia, A1507EmpIvaAlDia, n1500EmpContriExonerado, A1500EmpContriExonerado, n1501EmpNormaExoneracion, A1501EmpNormaExoneracion, n161EmpEmailUser, A161EmpEmailUser, n162EmpEmailSenha, A162EmpEmailSenha, n163EmpEmailHost, A163EmpEmailHost, n166EmpEmailPort, A166EmpEmailPort, A981EmpEmailTimeout, n167EmpEmailRemetente, A167EmpEmailRemetente, n2103EmpEmailNombreRemetente, A2103EmpEmailNombreRemetente, n979EmpEmailArchivos, A979EmpEmailArchivos, n164EmpEmailSSL, A164EmpEmailSSL, n459EmpEmlEntUser, A459EmpEmlEntUser, n460EmpEmlEntSenha, A460EmpEmlEntSenha, n461EmpEmlEntHost, A461EmpEmlEntHost, n464EmpEmlEntPort, A464EmpEmlEntPort, n462EmpEmlEntSSL, A462EmpEmlEntSSL, n974EmpEmlEntGravar, A974EmpEmlEntGravar, n975EmpEmlEntDirGravar, A975EmpEmlEntDirGravar, n1433EmpEmlQtdDownload, A1433EmpEmlQtdDownload, A1930EmpEmisionDigitacion, A1931EmpEmisionWS, A1932EmpEmisionConector, A1933EmpEmisionBD, A156EmpRuc});
                  pr_default.close(40);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC007RUT");
                  // Leaves after the first row, so the loop body runs at most once.
                  break;
               }
               // The cursor is closed after the loop in both cases, whether a row was found or
               // not.
               pr_default.close(39);
            }
            // On update, and for any Empaccion other than 1 or 2, pnuc245 runs with the same
            // arguments as on create: 3, the RUT and 0.
            new pnuc245(context ).execute(  3,  AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut,  0) ;
         }
         // Statement 41 re-reads the emission flags for the RUT on every path. The response
         // therefore reports what is stored in the table, not what the request asked for. Only the
         // first row is used.
         pr_default.execute(41, new Object[] {AV8SDTRegistroEmpresa.gxTpr_Empresa.gxTpr_Datosempresa.gxTpr_Emprut});
         while ( (pr_default.getStatus(41) != 101) )
         {
            A156EmpRuc = P00LK43_A156EmpRuc[0];
            A1933EmpEmisionBD = P00LK43_A1933EmpEmisionBD[0];
            A1932EmpEmisionConector = P00LK43_A1932EmpEmisionConector[0];
            A1931EmpEmisionWS = P00LK43_A1931EmpEmisionWS[0];
            A1930EmpEmisionDigitacion = P00LK43_A1930EmpEmisionDigitacion[0];
            // If statement 41 finds no row, AV304 to AV307 are not assigned and keep whatever
            // values they held before this routine ran.
            AV307EmpEmisionBD = A1933EmpEmisionBD;
            AV306EmpEmisionConector = A1932EmpEmisionConector;
            AV305EmpEmisionWS = A1931EmpEmisionWS;
            AV304EmpEmisionDigitacion = A1930EmpEmisionDigitacion;
            break;
         }
         pr_default.close(41);
         // Converts the stored booleans back into the "S"/"N" encoding the request uses. For
         // example, an update that sent "X" for the database flag reports the stored value, such
         // as "N" when the flag was false.
         AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emicbd = AV307EmpEmisionBD ? "S" : "N";
         AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiconector = AV306EmpEmisionConector ? "S" : "N";
         AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emiwebservice = AV305EmpEmisionWS ? "S" : "N";
         AV15SDTRegistroEmpresaRetorno.gxTpr_Empresa.gxTpr_Tipoemision.gxTpr_Emidigitacion = AV304EmpEmisionDigitacion ? "S" : "N";
      }

   }

}
