/*
 * Sends the string in AV22Valor to a RabbitMQ exchange and queue and reports the outcome as a
 * numeric code and a description. The broker host name and timeout come from SdtGxConfigs. A blank
 * host name yields code 923 without any connection attempt. A failed connection or a rejected send
 * yields 924, and any exception yields 101 with the exception text appended. Every description
 * comes from pcfe025 for the chosen code, and a successful send leaves code 0 with an empty
 * description.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public class prabbit001 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: IsMain is true, so cleanup also closes the context's connections.
      /// </summary>
      public prabbit001( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Reuses the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public prabbit001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_NomeFila ,
                           string aP1_Exchange ,
                           string aP2_Valor ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc )
      {
         this.AV24NomeFila = aP0_NomeFila;
         this.AV23Exchange = aP1_Exchange;
         this.AV22Valor = aP2_Valor;
         // Outputs start as success (code 0, empty text), so only a failure path changes them.
         this.AV25ErrorCode = 0 ;
         this.AV26ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP3_ErrorCode=this.AV25ErrorCode;
         aP4_ErrorDsc=this.AV26ErrorDsc;
      }

      public string executeUdp( string aP0_NomeFila ,
                                string aP1_Exchange ,
                                string aP2_Valor ,
                                out short aP3_ErrorCode )
      {
         // Returns the description, while the code still comes back through the out parameter.
         execute(aP0_NomeFila, aP1_Exchange, aP2_Valor, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV26ErrorDsc ;
      }

      public void executeSubmit( string aP0_NomeFila ,
                                 string aP1_Exchange ,
                                 string aP2_Valor ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc )
      {
         this.AV24NomeFila = aP0_NomeFila;
         this.AV23Exchange = aP1_Exchange;
         this.AV22Valor = aP2_Valor;
         this.AV25ErrorCode = 0 ;
         this.AV26ErrorDsc = "" ;
         SubmitImpl();
         aP3_ErrorCode=this.AV25ErrorCode;
         aP4_ErrorDsc=this.AV26ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // The reset is repeated here so that every entry path starts from a clean result.
         AV25ErrorCode = 0 ;
         AV26ErrorDsc = "" ;
         AV15RabbitHostName = GxConfigs.getconfigs("RabbitHostName");
         // The setting is parsed with "." as the decimal separator and then truncated by the cast
         // to long. For example, "2500.7" becomes 2500.
         AV16RabbitTimeOut = (long)(Math.Round(NumberUtil.Val( GxConfigs.getconfigs("RabbitTimeOut"), "."), 18, MidpointRounding.ToEven)) ;
         // A timeout of 0 falls back to 1000. The value is cast to int when it is passed to the
         // send call.
         if ( AV16RabbitTimeOut == 0 )
         {
            AV16RabbitTimeOut = (long)(1000) ;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15RabbitHostName)) )
         {
            try
            {
               GxRabbitConexao = new SdtGxRabbit(context).connect()
                                 ;
               if ( GxRabbitConexao.estaconectado() )
               {
                  GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context)       ;
                  GxRabbitMensagemEnviar.setcontentstring( AV22Valor);
                  // A false return means the send failed. The connection is still closed and
                  // disconnected below.
                  if ( ! GxRabbitConexao.enviarmensagem1(AV23Exchange,                              AV24NomeFila,                              GxRabbitMensagemEnviar,                              (int)(AV16RabbitTimeOut)) )
                  {
                     AV25ErrorCode = 924 ;
                     GXt_char1 = AV26ErrorDsc;
                     new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
                     AV26ErrorDsc = GXt_char1;
                  }
                  GxRabbitConexao.close();
                  new SdtGxRabbit(context).desconectar();
               }
               else
               {
                  AV25ErrorCode = 924 ;
                  GXt_char1 = AV26ErrorDsc;
                  new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
                  AV26ErrorDsc = GXt_char1;
               }
            }
            catch ( Exception e )
            {
               // Code 101 gets pcfe025's description, followed by e.ToString(), which includes the
               // exception type, message and stack trace, inside brackets.
               AV25ErrorCode = 101 ;
               GXt_char1 = AV26ErrorDsc;
               new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
               AV26ErrorDsc = GXt_char1;
               AV13LogErrDescricao = e.ToString() ;
               AV26ErrorDsc = AV26ErrorDsc + "[Falla de comunicación con el RabbitMQ: " + AV13LogErrDescricao + "]";
            }
         }
         else
         {
            AV25ErrorCode = 923 ;
            GXt_char1 = AV26ErrorDsc;
            new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
            AV26ErrorDsc = GXt_char1;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the config reader, connection and message objects. The connection object is
      /// replaced by the result of connect() in ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV26ErrorDsc = "" ;
         AV15RabbitHostName = "" ;
         GxConfigs = new SdtGxConfigs(context);
         GxRabbitConexao = new SdtGxRabbitConexao(context);
         GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
         AV13LogErrDescricao = "";
         GXt_char1 = "";
      }

      private short AV25ErrorCode ;
      private long AV16RabbitTimeOut ;
      private String GXt_char1 ;
      private String AV22Valor ;
      private String AV24NomeFila ;
      private String AV23Exchange ;
      private String AV26ErrorDsc ;
      private String AV15RabbitHostName ;
      private String AV13LogErrDescricao ;
      private SdtGxConfigs GxConfigs ;
      private SdtGxRabbitConexao GxRabbitConexao ;
      private SdtGxRabbitMensagemEnviar GxRabbitMensagemEnviar ;
      private short aP3_ErrorCode ;
      private String aP4_ErrorDsc ;
   }

}
