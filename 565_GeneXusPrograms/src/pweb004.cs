/*
 * Builds one company's pending synchronization package in four passes over the data store and
 * returns it through execute's out parameters. execute stores the company code, creates an empty
 * package and runs executePrivate. executePrivate stamps the header with a fresh request id, then
 * runs cursors 0 to 3 in order: company row, RUC rows, users, white labels. The RUC read in the
 * first pass filters the second pass, so these two passes cannot swap places. Each pass copies the
 * current row from one-element buffers, which initialize registered with the provider, into a new
 * item and appends it to the package's lists.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One company's pending synchronization package, which pweb005 sends to DorraVia Web: the header
   /// (the company's RUC and a new request id) and the rows whose pending flag pweb005 clears when the
   /// web takes them: the company itself (EmpWebSincronizar), its RUC's row (RutWebSincronizar), the
   /// users with rights on it (UsrWebSincronizar) and the white labels (WLbWebSincronizar). Each item's
   /// fields are the table's columns of the same names. Nothing shows which repository files or
   /// documents (TCFE001) are pending, nor a batch size or when to ask for the received documents
   /// again: those stay empty, and the whole package goes in one pass (isMaisPendentes false).
   /// Caller: the synchronization window udorraviawebsincronizacion.
   /// </summary>
   public class pweb004 : GeneXus.Windows.GXWinProcedure
   {
      /// <summary>
      /// Stand-alone entry point: creates and owns a new context, loads the data stores into it and
      /// sets its theme. IsMain true makes cleanup close this context's connections at the end.
      /// </summary>
      public pweb004( int hnd , com.genexus.ModelContext jContext) : base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Entry point for a call from another program: reuses the caller's context. IsMain false
      /// tells cleanup to leave the caller's connections open.
      /// </summary>
      public pweb004( IGxContext context ) : base(-1, default(com.genexus.ModelContext))
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Same as the context-only constructor, but passes the handle and model context on to the
      /// base class.
      /// </summary>
      public pweb004( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The out values are assigned only after executePrivate returns. Callers therefore get the
      /// package built in this run, and isMaisPendentes is false on every shown path.
      /// </summary>
      public void execute( long aP0_pEmpCodigo ,
                           out SdtSDTWebSincronizar aP1_SDTWebSincronizar ,
                           out bool aP2_isMaisPendentes )
      {
         this.AV8pEmpCodigo = aP0_pEmpCodigo;
         // A new package on each call, so lists filled by an earlier call on the same instance are
         // not reused.
         this.AV9SDTWebSincronizar = new SdtSDTWebSincronizar(context) ;
         this.AV11isMaisPendentes = false ;
         // initialize must run before executePrivate because it creates the row buffers and the
         // provider that every cursor reads into.
         initialize();
         executePrivate();
         aP1_SDTWebSincronizar=this.AV9SDTWebSincronizar;
         aP2_isMaisPendentes=this.AV11isMaisPendentes;
      }

      private void executePrivate( )
      {
         // A new Guid on every call, so two runs for the same company get different request ids.
         AV9SDTWebSincronizar.gxTpr_Encabezado.gxTpr_Reqidinhouse = Guid.NewGuid( );
         /* Using cursor P00WB2 */
         pr_default.execute(0, new Object[] {AV8pEmpCodigo});
         // Status 101 is the provider's end-of-rows value. If the company has no row, the body
         // never runs: AV12EmpRuc keeps the value set in initialize and the header's RUC is not
         // assigned here.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The buffers hold only the current row at index 0, so the values are copied field by
            // field into a fresh item before the cursor is closed.
            AV20Empresa = new SdtSDTNUC007(context);
            AV20Empresa.gxTpr_Empbase64pdf = P00WB2_AEmpBase64PDF[0];
            AV20Empresa.gxTpr_Empbase64qrcode = P00WB2_AEmpBase64QRCode[0];
            AV20Empresa.gxTpr_Empcfedatosavanzados = P00WB2_AEmpCFEDatosAvanzados[0];
            AV20Empresa.gxTpr_Empchaveacesso = P00WB2_AEmpChaveAcesso[0];
            AV20Empresa.gxTpr_Empcidade = P00WB2_AEmpCidade[0];
            AV20Empresa.gxTpr_Empcoddgisucursal = P00WB2_AEmpCodDGISucursal[0];
            AV20Empresa.gxTpr_Empcodigo = P00WB2_AEmpCodigo[0];
            AV20Empresa.gxTpr_Empdepartamento = P00WB2_AEmpDepartamento[0];
            AV20Empresa.gxTpr_Empdirpdf = P00WB2_AEmpDirPDF[0];
            AV20Empresa.gxTpr_Empdirxml = P00WB2_AEmpDirXML[0];
            AV20Empresa.gxTpr_Empdomfiscal = P00WB2_AEmpDomFiscal[0];
            AV20Empresa.gxTpr_Empemailresponsavel = P00WB2_AEmpEmailResponsavel[0];
            AV20Empresa.gxTpr_Empemiinfadicional = P00WB2_AEmpEmiInfAdicional[0];
            AV20Empresa.gxTpr_Empenddorraviaweb = P00WB2_AEmpEndDorraviaWeb[0];
            AV20Empresa.gxTpr_Empformaenvio = P00WB2_AEmpFormaEnvio[0];
            AV20Empresa.gxTpr_Empfrmretxmlee = P00WB2_AEmpFrmRetXMLEE[0];
            AV20Empresa.gxTpr_Empgerdirpdf = P00WB2_AEmpGerDirPDF[0];
            AV20Empresa.gxTpr_Emphstinvweb = P00WB2_AEmpHstInvWeb[0];
            AV20Empresa.gxTpr_Empimpcolcodigo = P00WB2_AEmpImpColCodigo[0];
            AV20Empresa.gxTpr_Empimpdadosemissor = P00WB2_AEmpImpDadosEmissor[0];
            AV20Empresa.gxTpr_Empimpemail = P00WB2_AEmpImpEmail[0];
            AV20Empresa.gxTpr_Empimpindfaturacao = P00WB2_AEmpImpIndFaturacao[0];
            AV20Empresa.gxTpr_Empimpnvoformato = P00WB2_AEmpImpNvoFormato[0];
            AV20Empresa.gxTpr_Empimpparceiro = P00WB2_AEmpImpParceiro[0];
            AV20Empresa.gxTpr_Empimpparsoftware = P00WB2_AEmpImpParSoftware[0];
            AV20Empresa.gxTpr_Empimpsitio = P00WB2_AEmpImpSitio[0];
            AV20Empresa.gxTpr_Empimptipo = P00WB2_AEmpImpTipo[0];
            AV20Empresa.gxTpr_Emplimitecae = P00WB2_AEmpLimiteCAE[0];
            AV20Empresa.gxTpr_Emplogo = P00WB2_AEmpLogo[0];
            AV20Empresa.gxTpr_Emplogotipo = P00WB2_AEmpLogoTipo[0];
            AV20Empresa.gxTpr_Empnomcomercial = P00WB2_AEmpNomComercial[0];
            AV20Empresa.gxTpr_Empnomsucursal = P00WB2_AEmpNomSucursal[0];
            AV20Empresa.gxTpr_Emprepimplogo = P00WB2_AEmpRepImpLogo[0];
            AV20Empresa.gxTpr_Emprepimplogotipo = P00WB2_AEmpRepImpLogoTipo[0];
            AV20Empresa.gxTpr_Empruc = P00WB2_AEmpRuc[0];
            AV20Empresa.gxTpr_Empsucemlimpressao = P00WB2_AEmpSucEmlImpressao[0];
            AV20Empresa.gxTpr_Emptelefone = P00WB2_AEmpTelefone[0];
            AV20Empresa.gxTpr_Emptelefone2 = P00WB2_AEmpTelefone2[0];
            AV20Empresa.gxTpr_Emptxtlimitecae = P00WB2_AEmpTxtLimiteCAE[0];
            AV20Empresa.gxTpr_Empvalidardadosv15 = P00WB2_AEmpValidarDadosV15[0];
            AV20Empresa.gxTpr_Empwebcodigo = P00WB2_AEmpWebCodigo[0];
            AV20Empresa.gxTpr_Empweblogo = P00WB2_AEmpWebLogo[0];
            AV20Empresa.gxTpr_Empweblogotipo = P00WB2_AEmpWebLogoTipo[0];
            AV20Empresa.gxTpr_Empwebrepcodlogo = P00WB2_AEmpWebRepCodLogo[0];
            AV20Empresa.gxTpr_Empwebrepcodrepimplogo = P00WB2_AEmpWebRepCodRepImpLogo[0];
            AV20Empresa.gxTpr_Empwebrepcodweblogo = P00WB2_AEmpWebRepCodWebLogo[0];
            // The pending flag is copied into the item as well, so the package carries the same
            // flag that the test below uses.
            AV20Empresa.gxTpr_Empwebsincronizar = P00WB2_AEmpWebSincronizar[0];
            AV20Empresa.gxTpr_Empwebsncboleta = P00WB2_AEmpWebSncBoleta[0];
            AV20Empresa.gxTpr_Empwebsncfactura = P00WB2_AEmpWebSncFactura[0];
            AV20Empresa.gxTpr_Empwebsncremito = P00WB2_AEmpWebSncRemito[0];
            AV20Empresa.gxTpr_Empwebsncresguardo = P00WB2_AEmpWebSncResguardo[0];
            AV20Empresa.gxTpr_Empwebsncticket = P00WB2_AEmpWebSncTicket[0];
            // Kept in a field because the RUC pass uses it as its filter after cursor 0 is closed.
            AV12EmpRuc = AV20Empresa.gxTpr_Empruc;
            // The header gets the RUC whether or not the company itself is pending.
            AV9SDTWebSincronizar.gxTpr_Encabezado.gxTpr_Empruc = AV12EmpRuc;
            // A company whose pending flag is clear is left out of the company list. Its RUC rows,
            // users and white labels are still gathered in the passes that follow.
            if ( AV20Empresa.gxTpr_Empwebsincronizar )
            {
               AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Empresa.Add(AV20Empresa, 0);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The break above ends the loop after the first row, so at most one company row is used;
         // cursor 0 is closed in either case.
         pr_default.close(0);
         /* Using cursor P00WB3 */
         pr_default.execute(1, new Object[] {AV12EmpRuc});
         // Cursor 1 is filtered by the RUC taken from the company row. Every row it returns
         // becomes a RUT item, and no pending flag is tested in this loop.
         while ( (pr_default.getStatus(1) != 101) )
         {
            AV21Rut = new SdtSDTNUC007RUT(context);
            AV21Rut.gxTpr_Empemailremetente = P00WB3_AEmpEmailRemetente[0];
            AV21Rut.gxTpr_Empemailresponsavelrut = P00WB3_AEmpEmailResponsavelRUT[0];
            AV21Rut.gxTpr_Empemlassaceptacion = P00WB3_AEmpEmlAssAceptacion[0];
            AV21Rut.gxTpr_Empemlassacsrecibo = P00WB3_AEmpEmlAssAcsRecibo[0];
            AV21Rut.gxTpr_Empemlassanulacion = P00WB3_AEmpEmlAssAnulacion[0];
            AV21Rut.gxTpr_Empemlasscfeentempresas = P00WB3_AEmpEmlAssCFEEntEmpresas[0];
            AV21Rut.gxTpr_Empemlasscferepimpresa = P00WB3_AEmpEmlAssCFERepImpresa[0];
            AV21Rut.gxTpr_Empemlasscfexmlpdf = P00WB3_AEmpEmlAssCFEXMLPDF[0];
            AV21Rut.gxTpr_Empemlasspdfrecibo = P00WB3_AEmpEmlAssPDFRecibo[0];
            AV21Rut.gxTpr_Empemlassxmlpdfrecibo = P00WB3_AEmpEmlAssXMLPDFRecibo[0];
            AV21Rut.gxTpr_Empemlassxmlrecibo = P00WB3_AEmpEmlAssXMLRecibo[0];
            AV21Rut.gxTpr_Empemltplaceptacion = P00WB3_AEmpEmlTplAceptacion[0];
            AV21Rut.gxTpr_Empemltplacsrecibo = P00WB3_AEmpEmlTplAcsRecibo[0];
            AV21Rut.gxTpr_Empemltplanulacion = P00WB3_AEmpEmlTplAnulacion[0];
            AV21Rut.gxTpr_Empemltplcfeentempresas = P00WB3_AEmpEmlTplCFEEntEmpresas[0];
            AV21Rut.gxTpr_Empemltplcferepimpresa = P00WB3_AEmpEmlTplCFERepImpresa[0];
            AV21Rut.gxTpr_Empemltplcfexmlpdf = P00WB3_AEmpEmlTplCFEXMLPDF[0];
            AV21Rut.gxTpr_Empemltplpdfrecibo = P00WB3_AEmpEmlTplPDFRecibo[0];
            AV21Rut.gxTpr_Empemltplxmlpdfrecibo = P00WB3_AEmpEmlTplXMLPDFRecibo[0];
            AV21Rut.gxTpr_Empemltplxmlrecibo = P00WB3_AEmpEmlTplXMLRecibo[0];
            AV21Rut.gxTpr_Empesqcodigo = P00WB3_AEmpEsqCodigo[0];
            AV21Rut.gxTpr_Empgirmonemissor = P00WB3_AEmpGirMonEmissor[0];
            AV21Rut.gxTpr_Emprazsocial = P00WB3_AEmpRazSocial[0];
            AV21Rut.gxTpr_Empresano = P00WB3_AEmpResAno[0];
            AV21Rut.gxTpr_Empresnumero = P00WB3_AEmpResNumero[0];
            AV21Rut.gxTpr_Empruc = P00WB3_AEmpRuc[0];
            AV21Rut.gxTpr_Empsite = P00WB3_AEmpSite[0];
            // One item per row. readNext then overwrites the buffers with the next row, or sets
            // status 101 when none is left, which ends the loop.
            AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Rut.Add(AV21Rut, 0);
            pr_default.readNext(1);
         }
         pr_default.close(1);
         /* Using cursor P00WB4 */
         pr_default.execute(2, new Object[] {AV8pEmpCodigo});
         // Cursor 2 is filtered by the company code, not by the RUC. Every returned row becomes a
         // user item with all ten fields copied as read, including the password, salt and delete
         // flag.
         while ( (pr_default.getStatus(2) != 101) )
         {
            AV22Usuario = new SdtSDTNUC002(context);
            AV22Usuario.gxTpr_Usrativo = P00WB4_AUsrAtivo[0];
            AV22Usuario.gxTpr_Usrautenticacao = P00WB4_AUsrAutenticacao[0];
            AV22Usuario.gxTpr_Usrchaveparceiro = P00WB4_AUsrChaveParceiro[0];
            AV22Usuario.gxTpr_Usrcodigo = P00WB4_AUsrCodigo[0];
            AV22Usuario.gxTpr_Usremail = P00WB4_AUsrEmail[0];
            AV22Usuario.gxTpr_Usrnome = P00WB4_AUsrNome[0];
            AV22Usuario.gxTpr_Usrsal = P00WB4_AUsrSal[0];
            AV22Usuario.gxTpr_Usrsenha = P00WB4_AUsrSenha[0];
            AV22Usuario.gxTpr_Usrwebcodigo = P00WB4_AUsrWebCodigo[0];
            // The delete flag is passed on as read; this loop adds the user whatever its value.
            AV22Usuario.gxTpr_Usrwebeliminar = P00WB4_AUsrWebEliminar[0];
            AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Usuario.Add(AV22Usuario, 0);
            pr_default.readNext(2);
         }
         pr_default.close(2);
         /* Using cursor P00WB5 */
         pr_default.execute(3);
         // Cursor 3 takes no parameters, so the white-label list does not depend on the company
         // code or RUC passed in.
         while ( (pr_default.getStatus(3) != 101) )
         {
            AV23Whitelabel = new SdtSDTNUC030(context);
            AV23Whitelabel.gxTpr_Wlbappdominio = P00WB5_AWLbAppDominio[0];
            AV23Whitelabel.gxTpr_Wlbcabcorlinha = P00WB5_AWLbCabCorLinha[0];
            AV23Whitelabel.gxTpr_Wlbcabcortexto = P00WB5_AWLbCabCorTexto[0];
            AV23Whitelabel.gxTpr_Wlbcabrepcodigo = P00WB5_AWLbCabRepCodigo[0];
            AV23Whitelabel.gxTpr_Wlbcabreptipo = P00WB5_AWLbCabRepTipo[0];
            AV23Whitelabel.gxTpr_Wlbchaveparceiro = P00WB5_AWLbChaveParceiro[0];
            AV23Whitelabel.gxTpr_Wlbcodigo = P00WB5_AWLbCodigo[0];
            AV23Whitelabel.gxTpr_Wlbdireccion = P00WB5_AWLbDireccion[0];
            AV23Whitelabel.gxTpr_Wlbiconrepcodigo = P00WB5_AWLbIconRepCodigo[0];
            AV23Whitelabel.gxTpr_Wlbiconreptipo = P00WB5_AWLbIconRepTipo[0];
            AV23Whitelabel.gxTpr_Wlblogorepcodigo = P00WB5_AWLbLogoRepCodigo[0];
            AV23Whitelabel.gxTpr_Wlblogoreptipo = P00WB5_AWLbLogoRepTipo[0];
            AV23Whitelabel.gxTpr_Wlbmenucornormal = P00WB5_AWLbMenuCorNormal[0];
            AV23Whitelabel.gxTpr_Wlbmenucorselecionado = P00WB5_AWLbMenuCorSelecionado[0];
            AV23Whitelabel.gxTpr_Wlbmenucorsobre = P00WB5_AWLbMenuCorSobre[0];
            AV23Whitelabel.gxTpr_Wlbmenucortxtnormal = P00WB5_AWLbMenuCorTxtNormal[0];
            AV23Whitelabel.gxTpr_Wlbmenucortxtselecionado = P00WB5_AWLbMenuCorTxtSelecionado[0];
            AV23Whitelabel.gxTpr_Wlbporta = P00WB5_AWLbPorta[0];
            AV23Whitelabel.gxTpr_Wlbprotocolo = P00WB5_AWLbProtocolo[0];
            AV23Whitelabel.gxTpr_Wlbstatus = P00WB5_AWLbStatus[0];
            AV23Whitelabel.gxTpr_Wlbwebcabrepcodigo = P00WB5_AWLbWebCabRepCodigo[0];
            AV23Whitelabel.gxTpr_Wlbwebcodigo = P00WB5_AWLbWebCodigo[0];
            AV23Whitelabel.gxTpr_Wlbwebiconrepcodigo = P00WB5_AWLbWebIconRepCodigo[0];
            AV23Whitelabel.gxTpr_Wlbweblogorepcodigo = P00WB5_AWLbWebLogoRepCodigo[0];
            // The white label's pending flag is copied as read; nothing in this loop filters on
            // it.
            AV23Whitelabel.gxTpr_Wlbwebsincronizar = P00WB5_AWLbWebSincronizar[0];
            AV9SDTWebSincronizar.gxTpr_Datos.gxTpr_Whitelabel.Add(AV23Whitelabel, 0);
            pr_default.readNext(3);
         }
         // All four cursors are closed explicitly after their loops, which is why CloseOpenCursors
         // has nothing left to do.
         pr_default.close(3);
         // Set to false again at the end, so every run reports that nothing remains after this
         // package.
         AV11isMaisPendentes = false;
         // cleanup runs here, before execute copies the package and flag to its out parameters.
         cleanup();
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Closes the connections only when this instance created its own context (IsMain), so a
      /// caller's shared context stays open; exitApplication runs in both cases.
      /// </summary>
      public override void cleanup( )
      {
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
      /// Runs on every execute, so the row buffers, the working items and the provider are rebuilt
      /// each time, before any cursor opens.
      /// </summary>
      public override void initialize( )
      {
         // Holds this value until the company pass assigns the row's RUC; the RUC pass reads
         // whatever value is here at that point.
         AV12EmpRuc = "";
         // Starting items only; each pass replaces its item with a new instance for every row it
         // reads.
         AV20Empresa = new SdtSDTNUC007(context);
         AV21Rut = new SdtSDTNUC007RUT(context);
         AV22Usuario = new SdtSDTNUC002(context);
         AV23Whitelabel = new SdtSDTNUC030(context);
         // Each buffer is a one-element array that the provider overwrites with the current row;
         // these defaults matter only before the first read.
         P00WB2_AEmpBase64PDF = new string[] {""} ;
         P00WB2_AEmpBase64QRCode = new string[] {""} ;
         P00WB2_AEmpCFEDatosAvanzados = new string[] {""} ;
         P00WB2_AEmpChaveAcesso = new string[] {""} ;
         P00WB2_AEmpCidade = new string[] {""} ;
         P00WB2_AEmpCodDGISucursal = new short[] {0} ;
         P00WB2_AEmpCodigo = new long[] {0} ;
         P00WB2_AEmpDepartamento = new string[] {""} ;
         P00WB2_AEmpDirPDF = new string[] {""} ;
         P00WB2_AEmpDirXML = new string[] {""} ;
         P00WB2_AEmpDomFiscal = new string[] {""} ;
         P00WB2_AEmpEmailResponsavel = new string[] {""} ;
         P00WB2_AEmpEmiInfAdicional = new string[] {""} ;
         P00WB2_AEmpEndDorraviaWeb = new string[] {""} ;
         P00WB2_AEmpFormaEnvio = new string[] {""} ;
         P00WB2_AEmpFrmRetXMLEE = new string[] {""} ;
         P00WB2_AEmpGerDirPDF = new string[] {""} ;
         P00WB2_AEmpHstInvWeb = new string[] {""} ;
         P00WB2_AEmpImpColCodigo = new string[] {""} ;
         P00WB2_AEmpImpDadosEmissor = new string[] {""} ;
         P00WB2_AEmpImpEmail = new string[] {""} ;
         P00WB2_AEmpImpIndFaturacao = new string[] {""} ;
         P00WB2_AEmpImpNvoFormato = new string[] {""} ;
         P00WB2_AEmpImpParceiro = new string[] {""} ;
         P00WB2_AEmpImpParSoftware = new string[] {""} ;
         P00WB2_AEmpImpSitio = new string[] {""} ;
         P00WB2_AEmpImpTipo = new short[] {0} ;
         P00WB2_AEmpLimiteCAE = new int[] {0} ;
         P00WB2_AEmpLogo = new long[] {0} ;
         P00WB2_AEmpLogoTipo = new short[] {0} ;
         P00WB2_AEmpNomComercial = new string[] {""} ;
         P00WB2_AEmpNomSucursal = new string[] {""} ;
         P00WB2_AEmpRepImpLogo = new long[] {0} ;
         P00WB2_AEmpRepImpLogoTipo = new short[] {0} ;
         P00WB2_AEmpRuc = new string[] {""} ;
         P00WB2_AEmpSucEmlImpressao = new string[] {""} ;
         P00WB2_AEmpTelefone = new string[] {""} ;
         P00WB2_AEmpTelefone2 = new string[] {""} ;
         P00WB2_AEmpTxtLimiteCAE = new string[] {""} ;
         P00WB2_AEmpValidarDadosV15 = new string[] {""} ;
         P00WB2_AEmpWebCodigo = new long[] {0} ;
         P00WB2_AEmpWebLogo = new long[] {0} ;
         P00WB2_AEmpWebLogoTipo = new short[] {0} ;
         P00WB2_AEmpWebRepCodLogo = new long[] {0} ;
         P00WB2_AEmpWebRepCodRepImpLogo = new long[] {0} ;
         P00WB2_AEmpWebRepCodWebLogo = new long[] {0} ;
         P00WB2_AEmpWebSincronizar = new bool[] {false} ;
         P00WB2_AEmpWebSncBoleta = new bool[] {false} ;
         P00WB2_AEmpWebSncFactura = new bool[] {false} ;
         P00WB2_AEmpWebSncRemito = new bool[] {false} ;
         P00WB2_AEmpWebSncResguardo = new bool[] {false} ;
         P00WB2_AEmpWebSncTicket = new bool[] {false} ;
         P00WB3_AEmpEmailRemetente = new string[] {""} ;
         P00WB3_AEmpEmailResponsavelRUT = new string[] {""} ;
         P00WB3_AEmpEmlAssAceptacion = new string[] {""} ;
         P00WB3_AEmpEmlAssAcsRecibo = new string[] {""} ;
         P00WB3_AEmpEmlAssAnulacion = new string[] {""} ;
         P00WB3_AEmpEmlAssCFEEntEmpresas = new string[] {""} ;
         P00WB3_AEmpEmlAssCFERepImpresa = new string[] {""} ;
         P00WB3_AEmpEmlAssCFEXMLPDF = new string[] {""} ;
         P00WB3_AEmpEmlAssPDFRecibo = new string[] {""} ;
         P00WB3_AEmpEmlAssXMLPDFRecibo = new string[] {""} ;
         P00WB3_AEmpEmlAssXMLRecibo = new string[] {""} ;
         P00WB3_AEmpEmlTplAceptacion = new string[] {""} ;
         P00WB3_AEmpEmlTplAcsRecibo = new string[] {""} ;
         P00WB3_AEmpEmlTplAnulacion = new string[] {""} ;
         P00WB3_AEmpEmlTplCFEEntEmpresas = new string[] {""} ;
         P00WB3_AEmpEmlTplCFERepImpresa = new string[] {""} ;
         P00WB3_AEmpEmlTplCFEXMLPDF = new string[] {""} ;
         P00WB3_AEmpEmlTplPDFRecibo = new string[] {""} ;
         P00WB3_AEmpEmlTplXMLPDFRecibo = new string[] {""} ;
         P00WB3_AEmpEmlTplXMLRecibo = new string[] {""} ;
         P00WB3_AEmpEsqCodigo = new long[] {0} ;
         P00WB3_AEmpGirMonEmissor = new string[] {""} ;
         P00WB3_AEmpRazSocial = new string[] {""} ;
         P00WB3_AEmpResAno = new short[] {0} ;
         P00WB3_AEmpResNumero = new long[] {0} ;
         P00WB3_AEmpRuc = new string[] {""} ;
         P00WB3_AEmpSite = new string[] {""} ;
         P00WB4_AUsrAtivo = new bool[] {false} ;
         P00WB4_AUsrAutenticacao = new short[] {0} ;
         P00WB4_AUsrChaveParceiro = new string[] {""} ;
         P00WB4_AUsrCodigo = new long[] {0} ;
         P00WB4_AUsrEmail = new string[] {""} ;
         P00WB4_AUsrNome = new string[] {""} ;
         P00WB4_AUsrSal = new Guid[] {Guid.Empty} ;
         P00WB4_AUsrSenha = new string[] {""} ;
         P00WB4_AUsrWebCodigo = new long[] {0} ;
         P00WB4_AUsrWebEliminar = new bool[] {false} ;
         P00WB5_AWLbAppDominio = new string[] {""} ;
         P00WB5_AWLbCabCorLinha = new string[] {""} ;
         P00WB5_AWLbCabCorTexto = new string[] {""} ;
         P00WB5_AWLbCabRepCodigo = new long[] {0} ;
         P00WB5_AWLbCabRepTipo = new short[] {0} ;
         P00WB5_AWLbChaveParceiro = new string[] {""} ;
         P00WB5_AWLbCodigo = new long[] {0} ;
         P00WB5_AWLbDireccion = new string[] {""} ;
         P00WB5_AWLbIconRepCodigo = new long[] {0} ;
         P00WB5_AWLbIconRepTipo = new short[] {0} ;
         P00WB5_AWLbLogoRepCodigo = new long[] {0} ;
         P00WB5_AWLbLogoRepTipo = new short[] {0} ;
         P00WB5_AWLbMenuCorNormal = new string[] {""} ;
         P00WB5_AWLbMenuCorSelecionado = new string[] {""} ;
         P00WB5_AWLbMenuCorSobre = new string[] {""} ;
         P00WB5_AWLbMenuCorTxtNormal = new string[] {""} ;
         P00WB5_AWLbMenuCorTxtSelecionado = new string[] {""} ;
         P00WB5_AWLbPorta = new int[] {0} ;
         P00WB5_AWLbProtocolo = new short[] {0} ;
         P00WB5_AWLbStatus = new string[] {""} ;
         P00WB5_AWLbWebCabRepCodigo = new long[] {0} ;
         P00WB5_AWLbWebCodigo = new long[] {0} ;
         P00WB5_AWLbWebIconRepCodigo = new long[] {0} ;
         P00WB5_AWLbWebLogoRepCodigo = new long[] {0} ;
         P00WB5_AWLbWebSincronizar = new bool[] {false} ;
         // The four inner lists are the result buffers of cursors 0 to 3, in that order. Within
         // each list, the array order must match the order in which pweb004__default fills a row,
         // so adding or moving a column means changing both places together.
         pr_default = new DataStoreProvider(context, new pweb004__default(),
            new Object[][] {
                new Object[] {
               P00WB2_AEmpBase64PDF, P00WB2_AEmpBase64QRCode, P00WB2_AEmpCFEDatosAvanzados, P00WB2_AEmpChaveAcesso, P00WB2_AEmpCidade, P00WB2_AEmpCodDGISucursal, P00WB2_AEmpCodigo, P00WB2_AEmpDepartamento, P00WB2_AEmpDirPDF, P00WB2_AEmpDirXML, P00WB2_AEmpDomFiscal, P00WB2_AEmpEmailResponsavel, P00WB2_AEmpEmiInfAdicional, P00WB2_AEmpEndDorraviaWeb, P00WB2_AEmpFormaEnvio, P00WB2_AEmpFrmRetXMLEE, P00WB2_AEmpGerDirPDF, P00WB2_AEmpHstInvWeb, P00WB2_AEmpImpColCodigo, P00WB2_AEmpImpDadosEmissor, P00WB2_AEmpImpEmail, P00WB2_AEmpImpIndFaturacao, P00WB2_AEmpImpNvoFormato, P00WB2_AEmpImpParceiro, P00WB2_AEmpImpParSoftware, P00WB2_AEmpImpSitio, P00WB2_AEmpImpTipo, P00WB2_AEmpLimiteCAE, P00WB2_AEmpLogo, P00WB2_AEmpLogoTipo, P00WB2_AEmpNomComercial, P00WB2_AEmpNomSucursal, P00WB2_AEmpRepImpLogo, P00WB2_AEmpRepImpLogoTipo, P00WB2_AEmpRuc, P00WB2_AEmpSucEmlImpressao, P00WB2_AEmpTelefone, P00WB2_AEmpTelefone2, P00WB2_AEmpTxtLimiteCAE, P00WB2_AEmpValidarDadosV15, P00WB2_AEmpWebCodigo, P00WB2_AEmpWebLogo, P00WB2_AEmpWebLogoTipo, P00WB2_AEmpWebRepCodLogo, P00WB2_AEmpWebRepCodRepImpLogo, P00WB2_AEmpWebRepCodWebLogo, P00WB2_AEmpWebSincronizar, P00WB2_AEmpWebSncBoleta, P00WB2_AEmpWebSncFactura, P00WB2_AEmpWebSncRemito, P00WB2_AEmpWebSncResguardo, P00WB2_AEmpWebSncTicket
               }
               ,                 new Object[] {
               P00WB3_AEmpEmailRemetente, P00WB3_AEmpEmailResponsavelRUT, P00WB3_AEmpEmlAssAceptacion, P00WB3_AEmpEmlAssAcsRecibo, P00WB3_AEmpEmlAssAnulacion, P00WB3_AEmpEmlAssCFEEntEmpresas, P00WB3_AEmpEmlAssCFERepImpresa, P00WB3_AEmpEmlAssCFEXMLPDF, P00WB3_AEmpEmlAssPDFRecibo, P00WB3_AEmpEmlAssXMLPDFRecibo, P00WB3_AEmpEmlAssXMLRecibo, P00WB3_AEmpEmlTplAceptacion, P00WB3_AEmpEmlTplAcsRecibo, P00WB3_AEmpEmlTplAnulacion, P00WB3_AEmpEmlTplCFEEntEmpresas, P00WB3_AEmpEmlTplCFERepImpresa, P00WB3_AEmpEmlTplCFEXMLPDF, P00WB3_AEmpEmlTplPDFRecibo, P00WB3_AEmpEmlTplXMLPDFRecibo, P00WB3_AEmpEmlTplXMLRecibo, P00WB3_AEmpEsqCodigo, P00WB3_AEmpGirMonEmissor, P00WB3_AEmpRazSocial, P00WB3_AEmpResAno, P00WB3_AEmpResNumero, P00WB3_AEmpRuc, P00WB3_AEmpSite
               }
               ,                 new Object[] {
               P00WB4_AUsrAtivo, P00WB4_AUsrAutenticacao, P00WB4_AUsrChaveParceiro, P00WB4_AUsrCodigo, P00WB4_AUsrEmail, P00WB4_AUsrNome, P00WB4_AUsrSal, P00WB4_AUsrSenha, P00WB4_AUsrWebCodigo, P00WB4_AUsrWebEliminar
               }
               ,                 new Object[] {
               P00WB5_AWLbAppDominio, P00WB5_AWLbCabCorLinha, P00WB5_AWLbCabCorTexto, P00WB5_AWLbCabRepCodigo, P00WB5_AWLbCabRepTipo, P00WB5_AWLbChaveParceiro, P00WB5_AWLbCodigo, P00WB5_AWLbDireccion, P00WB5_AWLbIconRepCodigo, P00WB5_AWLbIconRepTipo, P00WB5_AWLbLogoRepCodigo, P00WB5_AWLbLogoRepTipo, P00WB5_AWLbMenuCorNormal, P00WB5_AWLbMenuCorSelecionado, P00WB5_AWLbMenuCorSobre, P00WB5_AWLbMenuCorTxtNormal, P00WB5_AWLbMenuCorTxtSelecionado, P00WB5_AWLbPorta, P00WB5_AWLbProtocolo, P00WB5_AWLbStatus, P00WB5_AWLbWebCabRepCodigo, P00WB5_AWLbWebCodigo, P00WB5_AWLbWebIconRepCodigo, P00WB5_AWLbWebLogoRepCodigo, P00WB5_AWLbWebSincronizar
               }
            }
         );
         // Clears the context's error code before any cursor runs.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Company code given to execute; it filters the company pass and the user pass.
      /// </summary>
      private long AV8pEmpCodigo ;
      /// <summary>
      /// Returned as aP2_isMaisPendentes; it is false on every shown path.
      /// </summary>
      private bool AV11isMaisPendentes ;
      /// <summary>
      /// Written by the company pass and read by the RUC pass; it is the only value that links the
      /// two.
      /// </summary>
      private string AV12EmpRuc ;
      /// <summary>
      /// The package being built, handed back by execute.
      /// </summary>
      private SdtSDTWebSincronizar AV9SDTWebSincronizar ;
      /// <summary>
      /// Current company item; replaced for each row read by cursor 0.
      /// </summary>
      private SdtSDTNUC007 AV20Empresa ;
      /// <summary>
      /// Current RUT item; replaced for each row read by cursor 1.
      /// </summary>
      private SdtSDTNUC007RUT AV21Rut ;
      /// <summary>
      /// Current user item; replaced for each row read by cursor 2.
      /// </summary>
      private SdtSDTNUC002 AV22Usuario ;
      /// <summary>
      /// Current white-label item; replaced for each row read by cursor 3.
      /// </summary>
      private SdtSDTNUC030 AV23Whitelabel ;
      /// <summary>
      /// Provider created in initialize over pweb004__default; its cursor numbers 0 to 3 are the
      /// four passes in executePrivate.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Cursor 0 buffers (P00WB2): the company row's columns, one element each, in the order
      /// registered with the provider.
      /// </summary>
      private string[] P00WB2_AEmpBase64PDF ;
      private string[] P00WB2_AEmpBase64QRCode ;
      private string[] P00WB2_AEmpCFEDatosAvanzados ;
      private string[] P00WB2_AEmpChaveAcesso ;
      private string[] P00WB2_AEmpCidade ;
      private short[] P00WB2_AEmpCodDGISucursal ;
      private long[] P00WB2_AEmpCodigo ;
      private string[] P00WB2_AEmpDepartamento ;
      private string[] P00WB2_AEmpDirPDF ;
      private string[] P00WB2_AEmpDirXML ;
      private string[] P00WB2_AEmpDomFiscal ;
      private string[] P00WB2_AEmpEmailResponsavel ;
      private string[] P00WB2_AEmpEmiInfAdicional ;
      private string[] P00WB2_AEmpEndDorraviaWeb ;
      private string[] P00WB2_AEmpFormaEnvio ;
      private string[] P00WB2_AEmpFrmRetXMLEE ;
      private string[] P00WB2_AEmpGerDirPDF ;
      private string[] P00WB2_AEmpHstInvWeb ;
      private string[] P00WB2_AEmpImpColCodigo ;
      private string[] P00WB2_AEmpImpDadosEmissor ;
      private string[] P00WB2_AEmpImpEmail ;
      private string[] P00WB2_AEmpImpIndFaturacao ;
      private string[] P00WB2_AEmpImpNvoFormato ;
      private string[] P00WB2_AEmpImpParceiro ;
      private string[] P00WB2_AEmpImpParSoftware ;
      private string[] P00WB2_AEmpImpSitio ;
      private short[] P00WB2_AEmpImpTipo ;
      private int[] P00WB2_AEmpLimiteCAE ;
      private long[] P00WB2_AEmpLogo ;
      private short[] P00WB2_AEmpLogoTipo ;
      private string[] P00WB2_AEmpNomComercial ;
      private string[] P00WB2_AEmpNomSucursal ;
      private long[] P00WB2_AEmpRepImpLogo ;
      private short[] P00WB2_AEmpRepImpLogoTipo ;
      private string[] P00WB2_AEmpRuc ;
      private string[] P00WB2_AEmpSucEmlImpressao ;
      private string[] P00WB2_AEmpTelefone ;
      private string[] P00WB2_AEmpTelefone2 ;
      private string[] P00WB2_AEmpTxtLimiteCAE ;
      private string[] P00WB2_AEmpValidarDadosV15 ;
      private long[] P00WB2_AEmpWebCodigo ;
      private long[] P00WB2_AEmpWebLogo ;
      private short[] P00WB2_AEmpWebLogoTipo ;
      private long[] P00WB2_AEmpWebRepCodLogo ;
      private long[] P00WB2_AEmpWebRepCodRepImpLogo ;
      private long[] P00WB2_AEmpWebRepCodWebLogo ;
      private bool[] P00WB2_AEmpWebSincronizar ;
      private bool[] P00WB2_AEmpWebSncBoleta ;
      private bool[] P00WB2_AEmpWebSncFactura ;
      private bool[] P00WB2_AEmpWebSncRemito ;
      private bool[] P00WB2_AEmpWebSncResguardo ;
      private bool[] P00WB2_AEmpWebSncTicket ;
      /// <summary>
      /// Cursor 1 buffers (P00WB3): one RUC row at a time, overwritten on each readNext.
      /// </summary>
      private string[] P00WB3_AEmpEmailRemetente ;
      private string[] P00WB3_AEmpEmailResponsavelRUT ;
      private string[] P00WB3_AEmpEmlAssAceptacion ;
      private string[] P00WB3_AEmpEmlAssAcsRecibo ;
      private string[] P00WB3_AEmpEmlAssAnulacion ;
      private string[] P00WB3_AEmpEmlAssCFEEntEmpresas ;
      private string[] P00WB3_AEmpEmlAssCFERepImpresa ;
      private string[] P00WB3_AEmpEmlAssCFEXMLPDF ;
      private string[] P00WB3_AEmpEmlAssPDFRecibo ;
      private string[] P00WB3_AEmpEmlAssXMLPDFRecibo ;
      private string[] P00WB3_AEmpEmlAssXMLRecibo ;
      private string[] P00WB3_AEmpEmlTplAceptacion ;
      private string[] P00WB3_AEmpEmlTplAcsRecibo ;
      private string[] P00WB3_AEmpEmlTplAnulacion ;
      private string[] P00WB3_AEmpEmlTplCFEEntEmpresas ;
      private string[] P00WB3_AEmpEmlTplCFERepImpresa ;
      private string[] P00WB3_AEmpEmlTplCFEXMLPDF ;
      private string[] P00WB3_AEmpEmlTplPDFRecibo ;
      private string[] P00WB3_AEmpEmlTplXMLPDFRecibo ;
      private string[] P00WB3_AEmpEmlTplXMLRecibo ;
      private long[] P00WB3_AEmpEsqCodigo ;
      private string[] P00WB3_AEmpGirMonEmissor ;
      private string[] P00WB3_AEmpRazSocial ;
      private short[] P00WB3_AEmpResAno ;
      private long[] P00WB3_AEmpResNumero ;
      private string[] P00WB3_AEmpRuc ;
      private string[] P00WB3_AEmpSite ;
      /// <summary>
      /// Cursor 2 buffers (P00WB4): one user row at a time.
      /// </summary>
      private bool[] P00WB4_AUsrAtivo ;
      private short[] P00WB4_AUsrAutenticacao ;
      private string[] P00WB4_AUsrChaveParceiro ;
      private long[] P00WB4_AUsrCodigo ;
      private string[] P00WB4_AUsrEmail ;
      private string[] P00WB4_AUsrNome ;
      private Guid[] P00WB4_AUsrSal ;
      private string[] P00WB4_AUsrSenha ;
      private long[] P00WB4_AUsrWebCodigo ;
      private bool[] P00WB4_AUsrWebEliminar ;
      /// <summary>
      /// Cursor 3 buffers (P00WB5): one white-label row at a time.
      /// </summary>
      private string[] P00WB5_AWLbAppDominio ;
      private string[] P00WB5_AWLbCabCorLinha ;
      private string[] P00WB5_AWLbCabCorTexto ;
      private long[] P00WB5_AWLbCabRepCodigo ;
      private short[] P00WB5_AWLbCabRepTipo ;
      private string[] P00WB5_AWLbChaveParceiro ;
      private long[] P00WB5_AWLbCodigo ;
      private string[] P00WB5_AWLbDireccion ;
      private long[] P00WB5_AWLbIconRepCodigo ;
      private short[] P00WB5_AWLbIconRepTipo ;
      private long[] P00WB5_AWLbLogoRepCodigo ;
      private short[] P00WB5_AWLbLogoRepTipo ;
      private string[] P00WB5_AWLbMenuCorNormal ;
      private string[] P00WB5_AWLbMenuCorSelecionado ;
      private string[] P00WB5_AWLbMenuCorSobre ;
      private string[] P00WB5_AWLbMenuCorTxtNormal ;
      private string[] P00WB5_AWLbMenuCorTxtSelecionado ;
      private int[] P00WB5_AWLbPorta ;
      private short[] P00WB5_AWLbProtocolo ;
      private string[] P00WB5_AWLbStatus ;
      private long[] P00WB5_AWLbWebCabRepCodigo ;
      private long[] P00WB5_AWLbWebCodigo ;
      private long[] P00WB5_AWLbWebIconRepCodigo ;
      private long[] P00WB5_AWLbWebLogoRepCodigo ;
      private bool[] P00WB5_AWLbWebSincronizar ;
   }

}
