/*
 * Calls one operation of the SvcGestionClavesService SOAP client for a company RUC, chosen by an
 * action code, and returns the raw reply or an "ERROR: " text. ExecutePrivate first logs the
 * target endpoint through plog002 and points the service location at the given host, port and base
 * URL. It then has pdel005 build the first argument from the RUC and the input before calling the
 * matching service method. Exceptions become code 199 with a pcfe025 description, which is logged
 * and returned.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class pdel002 : GXProcedure {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close the connections.
      /// </summary>
      public pdel002( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested call on the caller's context; cleanup leaves the caller's connections open.
      /// </summary>
      public pdel002( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Retorno starts empty, so an action code outside 1 to 10 returns "".
      /// </summary>
      public void execute( string aP0_EmpRuc ,
                           string aP1_Host ,
                           string aP2_BaseURL ,
                           int aP3_Porta ,
                           short aP4_Acao ,
                           string aP5_XMLEntrada ,
                           string aP6_XMLChave ,
                           out string aP7_Retorno )
      {
         this.AV27EmpRuc = aP0_EmpRuc;
         this.AV21Host = aP1_Host;
         this.AV22BaseURL = aP2_BaseURL;
         this.AV23Porta = aP3_Porta;
         this.AV9Acao = aP4_Acao;
         this.AV11XMLEntrada = aP5_XMLEntrada;
         this.AV24XMLChave = aP6_XMLChave;
         this.AV12Retorno = "" ;
         initialize();
         ExecutePrivate();
         aP7_Retorno=this.AV12Retorno;
      }

      /// <summary>
      /// Wraps execute for use in expressions; the out value lands in the aP7_Retorno field and
      /// AV12Retorno is returned.
      /// </summary>
      public string executeUdp( string aP0_EmpRuc ,
                                string aP1_Host ,
                                string aP2_BaseURL ,
                                int aP3_Porta ,
                                short aP4_Acao ,
                                string aP5_XMLEntrada ,
                                string aP6_XMLChave )
      {
         execute(aP0_EmpRuc, aP1_Host, aP2_BaseURL, aP3_Porta, aP4_Acao, aP5_XMLEntrada, aP6_XMLChave, out aP7_Retorno);
         return AV12Retorno ;
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_Host ,
                                 string aP2_BaseURL ,
                                 int aP3_Porta ,
                                 short aP4_Acao ,
                                 string aP5_XMLEntrada ,
                                 string aP6_XMLChave ,
                                 out string aP7_Retorno )
      {
         this.AV27EmpRuc = aP0_EmpRuc;
         this.AV21Host = aP1_Host;
         this.AV22BaseURL = aP2_BaseURL;
         this.AV23Porta = aP3_Porta;
         this.AV9Acao = aP4_Acao;
         this.AV11XMLEntrada = aP5_XMLEntrada;
         this.AV24XMLChave = aP6_XMLChave;
         this.AV12Retorno = "" ;
         SubmitImpl();
         aP7_Retorno=this.AV12Retorno;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            AV14ErrorDsc = "Trabajando con módulo Deloitte";
            // Builds the endpoint text for the log: host "h", port 8080 and base URL "/svc" give
            // "… [h:8080/svc]", and port 0 leaves out the ":port" part.
            AV14ErrorDsc = AV14ErrorDsc + " [" + StringUtil.Trim( AV21Host);
            if ( ! (0==AV23Porta) )
            {
               // Str with length 5 and no decimals right-aligns the port, and Trim removes the
               // padding.
               AV14ErrorDsc = AV14ErrorDsc + ":" + StringUtil.StringReplace( StringUtil.Trim( StringUtil.Str( (decimal)(AV23Porta), 5, 0)), ".00", "");
            }
            AV14ErrorDsc = AV14ErrorDsc + AV22BaseURL + "]";
            // AV13ErrorCode is still 0 here. The last argument is 3 for this message and 1 on the
            // error path.
            new plog002(context ).execute(  AV27EmpRuc,  1,  AV13ErrorCode,  AV14ErrorDsc,  AV33Pgmname,  3) ;
            AV14ErrorDsc = "";
            // Starts from the configured location of the service, then replaces host, port and
            // base URL with the arguments, with Secure 0 and Timeout 60.
            AV32Location = SoapParm.getlocation(context, "SvcGestionClavesService");
            AV32Location.Host = AV21Host;
            AV32Location.Port = AV23Porta;
            AV32Location.BaseUrl = AV22BaseURL;
            AV32Location.Secure = 0;
            AV32Location.Timeout = 60;
            AV12Retorno = "";
            // Each action first calls pdel005 with the RUC and the text the service will receive,
            // and passes its output as the first service argument. Actions 2 and 8 pass an empty
            // string and send no XML.
            if ( AV9Acao == 1 )
            {
               GXt_char1 = AV12Retorno;
               new pdel005(context ).execute(  AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
               AV12Retorno = AV31SvcGestionClavesService.agregarclave( GXt_char1,  AV11XMLEntrada);
            }
            else if ( AV9Acao == 6 )
            {
               GXt_char1 = AV12Retorno;
               new pdel005(context ).execute(  AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
               AV12Retorno = AV31SvcGestionClavesService.activarclave( GXt_char1,  AV11XMLEntrada);
            }
            else if ( AV9Acao == 3 )
            {
               GXt_char1 = AV12Retorno;
               new pdel005(context ).execute(  AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
               AV12Retorno = AV31SvcGestionClavesService.consultarclave( GXt_char1,  AV11XMLEntrada);
            }
            else if ( AV9Acao == 4 )
            {
               GXt_char1 = AV12Retorno;
               new pdel005(context ).execute(  AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
               AV12Retorno = AV31SvcGestionClavesService.consultarcertificado( GXt_char1,  AV11XMLEntrada);
            }
            else if ( AV9Acao == 7 )
            {
               GXt_char1 = AV12Retorno;
               new pdel005(context ).execute(  AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
               AV12Retorno = AV31SvcGestionClavesService.desactivarclave( GXt_char1,  AV11XMLEntrada);
            }
            else if ( AV9Acao == 5 )
            {
               GXt_char1 = AV12Retorno;
               new pdel005(context ).execute(  AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
               AV12Retorno = AV31SvcGestionClavesService.eliminarclave( GXt_char1,  AV11XMLEntrada);
            }
            else if ( AV9Acao == 2 )
            {
               GXt_char1 = AV12Retorno;
               new pdel005(context ).execute(  AV27EmpRuc,  "", out  GXt_char1) ;
               AV12Retorno = AV31SvcGestionClavesService.listaclavescertificados( GXt_char1);
            }
            else if ( AV9Acao == 8 )
            {
               GXt_char1 = AV12Retorno;
               new pdel005(context ).execute(  AV27EmpRuc,  "", out  GXt_char1) ;
               AV12Retorno = AV31SvcGestionClavesService.listadispositivos( GXt_char1);
            }
            else if ( AV9Acao == 9 )
            {
               GXt_char1 = AV12Retorno;
               new pdel005(context ).execute(  AV27EmpRuc,  AV11XMLEntrada, out  GXt_char1) ;
               AV12Retorno = AV31SvcGestionClavesService.consultardispositivo( GXt_char1,  AV11XMLEntrada);
            }
            else if ( AV9Acao == 10 )
            {
               GXt_char1 = AV12Retorno;
               // pdel005 receives the XML and the key joined together, while editarclave gets them
               // as separate arguments.
               new pdel005(context ).execute(  AV27EmpRuc,  AV11XMLEntrada+AV24XMLChave, out  GXt_char1) ;
               AV12Retorno = AV31SvcGestionClavesService.editarclave( GXt_char1,  AV11XMLEntrada, AV24XMLChave);
            }
         }
         catch ( Exception e )
         {
            // Any exception from logging, location setup or a service call ends up here. The
            // message gets a closing bracket and is passed on to S111.
            AV14ErrorDsc = e.Message + "]";
            /* Execute user subroutine: 'SAIDA ERRO' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'SAIDA ERRO' Routine */
         returnInSub = false;
         // Every caught exception is reported as code 199, with its description taken from
         // pcfe025.
         AV13ErrorCode = 199;
         GXt_char1 = AV14ErrorDsc;
         new pcfe025(context ).execute(  AV13ErrorCode,  0, out  GXt_char1) ;
         // Example: pcfe025 text "D" and exception message "M" give "DM]]" here and "ERROR: DM]]"
         // as the return value.
         AV14ErrorDsc = StringUtil.Trim( GXt_char1) + AV14ErrorDsc + "]";
         AV12Retorno = "ERROR: "+AV14ErrorDsc;
         // The error entry goes through the same log procedure as the endpoint message, with 1 as
         // the last argument.
         new plog002(context ).execute(  AV27EmpRuc,  1,  AV13ErrorCode,  AV14ErrorDsc,  AV33Pgmname,  1) ;
      }

      /// <summary>
      /// Cursors are always closed, connections only when this instance created the context, and
      /// then ExitApp runs.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV12Retorno = "";
         AV14ErrorDsc = "";
         AV33Pgmname = "";
         AV32Location = new GeneXus.Utils.GxLocation();
         AV31SvcGestionClavesService = new SdtSvcGestionClavesService(context);
         GXt_char1 = "";
         // Program name passed to plog002 with every log entry.
         AV33Pgmname = "PDEL002";
         /* GeneXus formulas. */
         AV33Pgmname = "PDEL002";
      }

      private short AV9Acao ;
      private short AV13ErrorCode ;
      private int AV23Porta ;
      private string AV27EmpRuc ;
      private string AV33Pgmname ;
      private string GXt_char1 ;
      private bool returnInSub ;
      private string AV24XMLChave ;
      private string AV21Host ;
      private string AV22BaseURL ;
      private string AV11XMLEntrada ;
      private string AV12Retorno ;
      private string AV14ErrorDsc ;
      private GeneXus.Utils.GxLocation AV32Location ;
      private SdtSvcGestionClavesService AV31SvcGestionClavesService ;
      private string aP7_Retorno ;
   }

}
