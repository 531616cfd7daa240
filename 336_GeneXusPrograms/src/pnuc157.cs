/*
 * Sends one test e-mail to a given address and reports whether it failed and why. Without OAuth it
 * uses the SMTP settings passed in. With OAuth it takes the account e-mail from TAUTH003 and the
 * host, port and SSL setting of the first Google provider row in TNUC041. It fills an
 * SdtSDTFila_Email configuration, has S111 build the subject and body through pnuc523, adds a
 * single send item and passes the queue object by ref to pnuc540. It then folds the queue-level
 * return code and each item's return code into isErro and ErrorDsc. pnuc157__default holds both
 * SQL cursors and copies their rows into the one-element buffers created in initialize.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pnuc157 : GXProcedure
   {
      public pnuc157( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc157( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the fourteen inputs into fields and resets both outputs to "" and 0. It then runs
      /// initialize and executePrivate and copies ErrorDsc and isErro back into the out parameters.
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_pEmailTeste ,
                           string aP2_pEmpEmailHost ,
                           string aP3_pEmpEmailUser ,
                           string aP4_pEmpEmailSenha ,
                           string aP5_pEmpEmailRemetente ,
                           string aP6_pEmpEmailNombreRemetente ,
                           int aP7_pEmpEmailPort ,
                           string aP8_pEmpEmailSSL ,
                           long aP9_pEmpEmailTimeout ,
                           short aP10_pEmpEmailArchivos ,
                           bool aP11_isOAuth ,
                           long aP12_AuthContaSeq ,
                           string aP13_pHost ,
                           out string aP14_ErrorDsc ,
                           out int aP15_isErro )
      {
         this.AV40EmpRuc = aP0_EmpRuc;
         this.AV39pEmailTeste = aP1_pEmailTeste;
         this.AV38pEmpEmailHost = aP2_pEmpEmailHost;
         this.AV37pEmpEmailUser = aP3_pEmpEmailUser;
         this.AV36pEmpEmailSenha = aP4_pEmpEmailSenha;
         this.AV35pEmpEmailRemetente = aP5_pEmpEmailRemetente;
         this.AV51pEmpEmailNombreRemetente = aP6_pEmpEmailNombreRemetente;
         this.AV34pEmpEmailPort = aP7_pEmpEmailPort;
         this.AV32pEmpEmailSSL = aP8_pEmpEmailSSL;
         this.AV31pEmpEmailTimeout = aP9_pEmpEmailTimeout;
         this.AV30pEmpEmailArchivos = aP10_pEmpEmailArchivos;
         this.AV41isOAuth = aP11_isOAuth;
         this.AV42AuthContaSeq = aP12_AuthContaSeq;
         this.AV48pHost = aP13_pHost;
         this.AV12ErrorDsc = "" ;
         this.AV24isErro = 0 ;
         initialize();
         executePrivate();
         aP14_ErrorDsc=this.AV12ErrorDsc;
         aP15_isErro=this.AV24isErro;
      }

      /// <summary>
      /// Returns the same isErro value that execute writes to aP15_isErro, for callers that want it
      /// as a return value.
      /// </summary>
      public int executeUdp( string aP0_EmpRuc ,
                             string aP1_pEmailTeste ,
                             string aP2_pEmpEmailHost ,
                             string aP3_pEmpEmailUser ,
                             string aP4_pEmpEmailSenha ,
                             string aP5_pEmpEmailRemetente ,
                             string aP6_pEmpEmailNombreRemetente ,
                             int aP7_pEmpEmailPort ,
                             string aP8_pEmpEmailSSL ,
                             long aP9_pEmpEmailTimeout ,
                             short aP10_pEmpEmailArchivos ,
                             bool aP11_isOAuth ,
                             long aP12_AuthContaSeq ,
                             string aP13_pHost ,
                             out string aP14_ErrorDsc )
      {
         execute(aP0_EmpRuc, aP1_pEmailTeste, aP2_pEmpEmailHost, aP3_pEmpEmailUser, aP4_pEmpEmailSenha, aP5_pEmpEmailRemetente, aP6_pEmpEmailNombreRemetente, aP7_pEmpEmailPort, aP8_pEmpEmailSSL, aP9_pEmpEmailTimeout, aP10_pEmpEmailArchivos, aP11_isOAuth, aP12_AuthContaSeq, aP13_pHost, out aP14_ErrorDsc, out aP15_isErro);
         return AV24isErro ;
      }

      /// <summary>
      /// The work runs later on a separate instance. The out parameters are copied from this
      /// instance's fields and not from the queued one, so they do not carry that send's result.
      /// </summary>
      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_pEmailTeste ,
                                 string aP2_pEmpEmailHost ,
                                 string aP3_pEmpEmailUser ,
                                 string aP4_pEmpEmailSenha ,
                                 string aP5_pEmpEmailRemetente ,
                                 string aP6_pEmpEmailNombreRemetente ,
                                 int aP7_pEmpEmailPort ,
                                 string aP8_pEmpEmailSSL ,
                                 long aP9_pEmpEmailTimeout ,
                                 short aP10_pEmpEmailArchivos ,
                                 bool aP11_isOAuth ,
                                 long aP12_AuthContaSeq ,
                                 string aP13_pHost ,
                                 out string aP14_ErrorDsc ,
                                 out int aP15_isErro )
      {
         pnuc157 objpnuc157;
         objpnuc157 = new pnuc157();
         objpnuc157.AV40EmpRuc = aP0_EmpRuc;
         objpnuc157.AV39pEmailTeste = aP1_pEmailTeste;
         objpnuc157.AV38pEmpEmailHost = aP2_pEmpEmailHost;
         objpnuc157.AV37pEmpEmailUser = aP3_pEmpEmailUser;
         objpnuc157.AV36pEmpEmailSenha = aP4_pEmpEmailSenha;
         objpnuc157.AV35pEmpEmailRemetente = aP5_pEmpEmailRemetente;
         objpnuc157.AV51pEmpEmailNombreRemetente = aP6_pEmpEmailNombreRemetente;
         objpnuc157.AV34pEmpEmailPort = aP7_pEmpEmailPort;
         objpnuc157.AV32pEmpEmailSSL = aP8_pEmpEmailSSL;
         objpnuc157.AV31pEmpEmailTimeout = aP9_pEmpEmailTimeout;
         objpnuc157.AV30pEmpEmailArchivos = aP10_pEmpEmailArchivos;
         objpnuc157.AV41isOAuth = aP11_isOAuth;
         objpnuc157.AV42AuthContaSeq = aP12_AuthContaSeq;
         objpnuc157.AV48pHost = aP13_pHost;
         objpnuc157.AV12ErrorDsc = "" ;
         objpnuc157.AV24isErro = 0 ;
         objpnuc157.context.SetSubmitInitialConfig(context);
         objpnuc157.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpnuc157);
         aP14_ErrorDsc=this.AV12ErrorDsc;
         aP15_isErro=this.AV24isErro;
      }

      /// <summary>
      /// Exceptions on the pool thread are logged to the event log and rethrown, because they
      /// cannot reach the submitter.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc157)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         AV20EmailTeste = AV39pEmailTeste;
         // OAuth path: user, sender and server come from the database rather than from the
         // parameters.
         if ( AV41isOAuth )
         {
            /* Using cursor P00I62 */
            pr_default.execute(0, new Object[] {AV42AuthContaSeq});
            // The query is TOP 1 and the loop breaks, so at most one account row is read; if none
            // matches, user and sender keep their initialized empty values.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1968AuthContaSeq = P00I62_A1968AuthContaSeq[0];
               A1965AuthContaToken = P00I62_A1965AuthContaToken[0];
               A1963AuthContaEmail = P00I62_A1963AuthContaEmail[0];
               AV43OAuthToken = A1965AuthContaToken;
               // The account e-mail serves as both the sender address and the SMTP user.
               AV18EmpEmailRemetente = A1963AuthContaEmail;
               AV17EmpEmailUser = A1963AuthContaEmail;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            /* Using cursor P00I63 */
            pr_default.execute(1);
            // Picks the Google provider with the lowest ProvSequencial; with no such row, host and
            // SSL stay "" and the port stays 0.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1937ProvIsGoogle = P00I63_A1937ProvIsGoogle[0];
               A1846ProvHostSMTP = P00I63_A1846ProvHostSMTP[0];
               A1847ProvPortaSMTP = P00I63_A1847ProvPortaSMTP[0];
               A1848ProvSSLSMTP = P00I63_A1848ProvSSLSMTP[0];
               A1844ProvSequencial = P00I63_A1844ProvSequencial[0];
               AV14EmpEmailHost = A1846ProvHostSMTP;
               AV15EmpEmailPort = A1847ProvPortaSMTP;
               AV9EmpEmailSSL = A1848ProvSSLSMTP;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
            // In this branch only the timeout comes from the parameters. Password, attachment
            // setting and sender name keep their initialize values of "", 2 and "".
            AV19EmpEmailTimeout = AV31pEmpEmailTimeout;
         }
         else
         {
            AV14EmpEmailHost = AV38pEmpEmailHost;
            AV15EmpEmailPort = AV34pEmpEmailPort;
            AV16EmpEmailSenha = AV36pEmpEmailSenha;
            AV9EmpEmailSSL = AV32pEmpEmailSSL;
            AV17EmpEmailUser = AV37pEmpEmailUser;
            AV18EmpEmailRemetente = AV35pEmpEmailRemetente;
            AV19EmpEmailTimeout = AV31pEmpEmailTimeout;
            AV11EmpEmailArchivos = AV30pEmpEmailArchivos;
            AV52EmpEmailNombreRemetente = AV51pEmpEmailNombreRemetente;
         }
         // A zero timeout becomes 30 and is then scaled by 1000; for example 0 gives 30000 and 45
         // gives 45000. The 60 set in initialize is always overwritten by the parameter before
         // this point.
         if ( 0 == AV19EmpEmailTimeout )
         {
            AV19EmpEmailTimeout = 30;
         }
         AV19EmpEmailTimeout = AV19EmpEmailTimeout*(1000);
         // Replaces the instance made in initialize so that no earlier sends or return codes carry
         // over.
         AV8SDTFila_Email = new SdtSDTFila_Email(context);
         AV8SDTFila_Email.gxTpr_Configuracao.gxTpr_Host = AV14EmpEmailHost;
         AV8SDTFila_Email.gxTpr_Configuracao.gxTpr_Port = AV15EmpEmailPort;
         AV8SDTFila_Email.gxTpr_Configuracao.gxTpr_Senha = AV16EmpEmailSenha;
         AV8SDTFila_Email.gxTpr_Configuracao.gxTpr_Ssl = AV9EmpEmailSSL;
         AV8SDTFila_Email.gxTpr_Configuracao.gxTpr_User = AV17EmpEmailUser;
         AV8SDTFila_Email.gxTpr_Configuracao.gxTpr_Emailremitente = AV18EmpEmailRemetente;
         AV8SDTFila_Email.gxTpr_Configuracao.gxTpr_Timeout = AV19EmpEmailTimeout;
         AV8SDTFila_Email.gxTpr_Configuracao.gxTpr_Nomeemitente = AV52EmpEmailNombreRemetente;
         /* Execute user subroutine: 'MONTARTESTEEMAIL' */
         S111 ();
         // returnInSub is the subroutine early-exit flag; when it is set, the procedure cleans up
         // and returns without sending.
         if (returnInSub) 
         {
            this.cleanup();
            if (true) return;
         }
         // Builds the single send item to the test address, using the subject and body produced by
         // S111.
         AV23SDTFila_EmailSendin = new SdtSDTFila_Email_SendItem(context);
         AV23SDTFila_EmailSendin.gxTpr_Emailrecebedor = AV20EmailTeste;
         AV23SDTFila_EmailSendin.gxTpr_Informacoes.gxTpr_Assunto = AV46AssuntoEmail;
         AV23SDTFila_EmailSendin.gxTpr_Informacoes.gxTpr_Mensagem = AV47ConteudoEmail;
         AV8SDTFila_Email.gxTpr_Sending.Add(AV23SDTFila_EmailSendin, 0);
         GXt_boolean1 = false;
         // The queue is passed by ref, so its Retornos and each item's Retornosenvio are read back
         // afterwards. AV22EmpCodigo goes in as 0 because nothing here assigns it, and the boolean
         // out value is not used.
         new pnuc540(context ).execute( ref  AV8SDTFila_Email,  AV22EmpCodigo,  AV40EmpRuc,  AV41isOAuth,  AV42AuthContaSeq,  false,  0,  false,  true, out  GXt_boolean1) ;
         // Clears the error flag that pnuc523 may have set in S111; AV12ErrorDsc keeps any text
         // pnuc523 wrote and is appended to below.
         AV24isErro = (short)(System.Convert.ToInt16(false));
         // A non-zero queue-level code replaces ErrorDsc with the code padded to width 3 in
         // brackets, then " - " and the description; for example code 5 gives "[  5] - " followed
         // by the text.
         if ( 0 != AV8SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo )
         {
            AV24isErro = (short)(System.Convert.ToInt16(true));
            AV12ErrorDsc = "[" + StringUtil.Str( (decimal)(AV8SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrcodigo), 3, 0) + "] - " + AV8SDTFila_Email.gxTpr_Retornos.gxTpr_Retlogerrdescricao;
         }
         // Sending is read 1-based up to Count.
         AV57GXV1 = 1;
         while ( AV57GXV1 <= AV8SDTFila_Email.gxTpr_Sending.Count )
         {
            AV23SDTFila_EmailSendin = ((SdtSDTFila_Email_SendItem)AV8SDTFila_Email.gxTpr_Sending.Item(AV57GXV1));
            // Codes 0, 100 and 351 do not raise the error flag. Any other code sets isErro and
            // appends "[code] ", for example "[500] ".
            if ( ( AV23SDTFila_EmailSendin.gxTpr_Retornosenvio.gxTpr_Logerrcodigo != 100 ) && ( 0 != AV23SDTFila_EmailSendin.gxTpr_Retornosenvio.gxTpr_Logerrcodigo ) )
            {
               if ( ! ( AV23SDTFila_EmailSendin.gxTpr_Retornosenvio.gxTpr_Logerrcodigo == 351 ) )
               {
                  AV24isErro = (short)(System.Convert.ToInt16(true));
                  AV12ErrorDsc = AV12ErrorDsc + "[" + StringUtil.Str( (decimal)(AV23SDTFila_EmailSendin.gxTpr_Retornosenvio.gxTpr_Logerrcodigo), 3, 0) + "] ";
               }
            }
            // Every item's description is appended with a trailing space, whether or not it raised
            // an error.
            AV12ErrorDsc = AV12ErrorDsc + AV23SDTFila_EmailSendin.gxTpr_Retornosenvio.gxTpr_Logerrdescricao + " ";
            AV57GXV1 = (int)(AV57GXV1+1);
         }
         // If only blanks or nothing was collected, a success message prefixed with the character
         // of code 161 is returned.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ErrorDsc)) )
         {
            AV12ErrorDsc = StringUtil.Chr( 161)+"E-mail enviado correctamente!";
         }
         this.cleanup();
      }

      /// <summary>
      /// Sets the subject and builds a four-item content list: a text item, two type-4 items
      /// without text, then another text item. pnuc523 receives the subject by ref and returns the
      /// body in AV47ConteudoEmail; it also writes AV24isErro and AV12ErrorDsc, which
      /// executePrivate partly resets afterwards.
      /// </summary>
      protected void S111( )
      {
         /* 'MONTARTESTEEMAIL' Routine */
         AV46AssuntoEmail = "E-mail de prueba";
         AV44SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "") ;
         AV45Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV45Item.gxTpr_Tipodado = 1;
         AV45Item.gxTpr_Texto.gxTpr_Texto = StringUtil.Chr( 69)+StringUtil.Chr( 115)+StringUtil.Chr( 116)+StringUtil.Chr( 105)+StringUtil.Chr( 109)+StringUtil.Chr( 97)+StringUtil.Chr( 100)+StringUtil.Chr( 111)+StringUtil.Chr( 40)+StringUtil.Chr( 97)+StringUtil.Chr( 41);
         AV44SDTDadosEmail.Add(AV45Item, 0);
         AV45Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV45Item.gxTpr_Tipodado = 4;
         AV44SDTDadosEmail.Add(AV45Item, 0);
         AV45Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV45Item.gxTpr_Tipodado = 4;
         AV44SDTDadosEmail.Add(AV45Item, 0);
         AV45Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV45Item.gxTpr_Tipodado = 1;
         AV45Item.gxTpr_Texto.gxTpr_Texto = StringUtil.Chr( 69)+StringUtil.Chr( 115)+StringUtil.Chr( 116)+StringUtil.Chr( 101)+StringUtil.Chr( 32)+StringUtil.Chr( 101)+StringUtil.Chr( 115)+StringUtil.Chr( 32)+StringUtil.Chr( 115)+StringUtil.Chr( 111)+StringUtil.Chr( 108)+StringUtil.Chr( 97)+StringUtil.Chr( 109)+StringUtil.Chr( 101)+StringUtil.Chr( 110)+StringUtil.Chr( 116)+StringUtil.Chr( 101)+StringUtil.Chr( 32)+StringUtil.Chr( 117)+StringUtil.Chr( 110)+StringUtil.Chr( 32)+StringUtil.Chr( 99)+StringUtil.Chr( 111)+StringUtil.Chr( 114)+StringUtil.Chr( 114)+StringUtil.Chr( 101)+StringUtil.Chr( 111)+StringUtil.Chr( 32)+StringUtil.Chr( 100)+StringUtil.Chr( 101)+StringUtil.Chr( 32)+StringUtil.Chr( 112)+StringUtil.Chr( 114)+StringUtil.Chr( 117)+StringUtil.Chr( 101)+StringUtil.Chr( 98)+StringUtil.Chr( 97)+StringUtil.Chr( 46)+StringUtil.Chr( 32)+StringUtil.Chr( 80)+StringUtil.Chr( 117)+StringUtil.Chr( 101)+StringUtil.Chr( 100)+StringUtil.Chr( 101)+StringUtil.Chr( 32)+StringUtil.Chr( 105)+StringUtil.Chr( 103)+StringUtil.Chr( 110)+StringUtil.Chr( 111)+StringUtil.Chr( 114)+StringUtil.Chr( 97)+StringUtil.Chr( 108)+StringUtil.Chr( 111)+StringUtil.Chr( 46);
         AV44SDTDadosEmail.Add(AV45Item, 0);
         new pnuc523(context ).execute(  "",  0, ref  AV46AssuntoEmail,  AV44SDTDadosEmail,  AV48pHost,  false,  false, out  AV47ConteudoEmail, out  AV24isErro, out  AV12ErrorDsc) ;
      }

      /// <summary>
      /// Closes cursors and, for a top-level run only, connections; this cleanup does not call
      /// CommitDataStores.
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
      /// Creates the fetch buffers and the provider. Index 0 of the buffer list serves cursor
      /// P00I62 and index 1 serves P00I63, and the array order inside each must match getResults.
      /// </summary>
      public override void initialize( )
      {
         AV20EmailTeste = "" ;
         scmdbuf = "" ;
         P00I62_A1968AuthContaSeq = new long[1] ;
         P00I62_A1965AuthContaToken = new string[] {""} ;
         P00I62_A1963AuthContaEmail = new string[] {""} ;
         A1965AuthContaToken = "" ;
         A1963AuthContaEmail = "" ;
         AV43OAuthToken = "" ;
         AV18EmpEmailRemetente = "" ;
         AV17EmpEmailUser = "" ;
         P00I63_A1937ProvIsGoogle = new bool[] {false} ;
         P00I63_A1846ProvHostSMTP = new string[] {""} ;
         P00I63_A1847ProvPortaSMTP = new short[1] ;
         P00I63_A1848ProvSSLSMTP = new string[] {""} ;
         P00I63_A1844ProvSequencial = new long[1] ;
         A1846ProvHostSMTP = "" ;
         A1848ProvSSLSMTP = "" ;
         AV14EmpEmailHost = "" ;
         AV9EmpEmailSSL = "" ;
         AV19EmpEmailTimeout = 60 ;
         AV16EmpEmailSenha = "" ;
         // Only the non-OAuth branch overwrites this default of 2 with the parameter; nothing here
         // reads it afterwards.
         AV11EmpEmailArchivos = 2 ;
         AV52EmpEmailNombreRemetente = "" ;
         AV8SDTFila_Email = new SdtSDTFila_Email(context);
         AV23SDTFila_EmailSendin = new SdtSDTFila_Email_SendItem(context);
         AV46AssuntoEmail = "" ;
         AV47ConteudoEmail = "" ;
         AV44SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "") ;
         AV45Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc157__default(),
            new Object[][] {
                new Object[] {
               P00I62_A1968AuthContaSeq, P00I62_A1965AuthContaToken, P00I62_A1963AuthContaEmail
               }
               , new Object[] {
               P00I63_A1937ProvIsGoogle, P00I63_A1846ProvHostSMTP, P00I63_A1847ProvPortaSMTP, P00I63_A1848ProvSSLSMTP, P00I63_A1844ProvSequencial
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV30pEmpEmailArchivos ;
      private short A1847ProvPortaSMTP ;
      private short AV11EmpEmailArchivos ;
      private int AV34pEmpEmailPort ;
      private int AV24isErro ;
      private int AV15EmpEmailPort ;
      private int AV57GXV1 ;
      private long AV31pEmpEmailTimeout ;
      private long AV42AuthContaSeq ;
      private long A1968AuthContaSeq ;
      private long A1844ProvSequencial ;
      private long AV19EmpEmailTimeout ;
      private long AV22EmpCodigo ;
      private string AV40EmpRuc ;
      private string scmdbuf ;
      private bool AV41isOAuth ;
      private bool A1937ProvIsGoogle ;
      private bool returnInSub ;
      private bool GXt_boolean1 ;
      private string AV47ConteudoEmail ;
      private string AV39pEmailTeste ;
      private string AV38pEmpEmailHost ;
      private string AV37pEmpEmailUser ;
      private string AV36pEmpEmailSenha ;
      private string AV35pEmpEmailRemetente ;
      private string AV51pEmpEmailNombreRemetente ;
      private string AV32pEmpEmailSSL ;
      private string AV48pHost ;
      private string AV20EmailTeste ;
      private string A1965AuthContaToken ;
      private string A1963AuthContaEmail ;
      private string AV43OAuthToken ;
      private string AV18EmpEmailRemetente ;
      private string AV17EmpEmailUser ;
      private string A1846ProvHostSMTP ;
      private string A1848ProvSSLSMTP ;
      private string AV14EmpEmailHost ;
      private string AV9EmpEmailSSL ;
      private string AV16EmpEmailSenha ;
      private string AV52EmpEmailNombreRemetente ;
      private string AV46AssuntoEmail ;
      private string AV12ErrorDsc ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00I62_A1968AuthContaSeq ;
      private string[] P00I62_A1965AuthContaToken ;
      private string[] P00I62_A1963AuthContaEmail ;
      private bool[] P00I63_A1937ProvIsGoogle ;
      private string[] P00I63_A1846ProvHostSMTP ;
      private short[] P00I63_A1847ProvPortaSMTP ;
      private string[] P00I63_A1848ProvSSLSMTP ;
      private long[] P00I63_A1844ProvSequencial ;
      private string aP14_ErrorDsc ;
      private int aP15_isErro ;
      private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV44SDTDadosEmail ;
      private SdtSDTFila_Email AV8SDTFila_Email ;
      private SdtSDTFila_Email_SendItem AV23SDTFila_EmailSendin ;
      private SdtSDTDadosEmail_SDTDadosEmailItem AV45Item ;
   }

   /// <summary>
   /// SQL definitions and row mapping for the two read-only cursors that executePrivate uses
   /// through pr_default.
   /// </summary>
   public class pnuc157__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array position is the cursor number passed to pr_default.execute, getStatus and close,
      /// so the order must follow def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
     }

     private void cursorDefinitions( )
     {
        // def is static, so it is built on the first call and then shared by every instance.
        if ( def == null )
        {
           Object[] prmP00I62;
           // The long account sequence is bound as Decimal with precision 18 and scale 0.
           prmP00I62 = new Object[] {
           new Object[] {"@AV42AuthContaSeq",SqlDbType.Decimal,18,0}
           };
           Object[] prmP00I63;
           prmP00I63 = new Object[] {
           };
           // Both queries read WITH (NOLOCK) and return at most one row through TOP 1 and ORDER
           // BY.
           def= new CursorDef[] {
               new CursorDef("P00I62", "SELECT TOP 1 [AuthContaSeq], [AuthContaToken], [AuthContaEmail] FROM [TAUTH003] WITH (NOLOCK) WHERE [AuthContaSeq] = @AV42AuthContaSeq ORDER BY [AuthContaSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I62,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P00I63", "SELECT TOP 1 [ProvIsGoogle], [ProvHostSMTP], [ProvPortaSMTP], [ProvSSLSMTP], [ProvSequencial] FROM [TNUC041] WITH (NOLOCK) WHERE [ProvIsGoogle] = 1 ORDER BY [ProvSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I63,1, GxCacheFrequency.OFF ,false,true )
           };
        }
     }

     /// <summary>
     /// Copies each column by its 1-based ordinal into element 0 of the matching buffer; the buffer
     /// order must match the SELECT list.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((long[]) buf[0])[0] = rslt.getLong(1);
                 ((string[]) buf[1])[0] = rslt.getVarchar(2);
                 ((string[]) buf[2])[0] = rslt.getVarchar(3);
                 return;
              case 1 :
                 ((bool[]) buf[0])[0] = rslt.getBool(1);
                 ((string[]) buf[1])[0] = rslt.getVarchar(2);
                 ((short[]) buf[2])[0] = rslt.getShort(3);
                 ((string[]) buf[3])[0] = rslt.getVarchar(4);
                 ((long[]) buf[4])[0] = rslt.getLong(5);
                 return;
        }
     }

     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        // Only cursor 0 has a parameter; cursor 1 has none, so it has no case here.
        switch ( cursor )
        {
              case 0 :
                 // Binds the account sequence as parameter 1 of P00I62.
                 stmt.SetParameter(1, (long)parms[0]);
                 return;
        }
     }

     private static CursorDef[] def ;
  }

}
