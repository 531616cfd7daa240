/*
 * Publishes one string value to a RabbitMQ exchange and queue and reports the outcome as a numeric
 * code with a description. The caller's inputs are stored in fields and initialize creates fresh
 * helper objects. ExecutePrivate then reads the broker settings from configuration, connects,
 * sends and closes. Code 0 means success; 923 marks a blank host-name setting, 924 a failed
 * connection or send, and 101 an exception. pcfe025 supplies the description text for each code.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   public class prabbit001 : GXProcedure
   {
      /// <summary>
      /// For standalone use, creates its own context and loads the data stores. IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public prabbit001( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// For nested use, shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public prabbit001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the inputs, clears the outputs and runs the send, then copies the code and
      /// description out.
      /// </summary>
      public void execute( string aP0_NomeFila ,
                           string aP1_Exchange ,
                           string aP2_Valor ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc )
      {
         this.AV24NomeFila = aP0_NomeFila;
         this.AV23Exchange = aP1_Exchange;
         this.AV22Valor = aP2_Valor;
         this.AV25ErrorCode = 0;
         this.AV26ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP3_ErrorCode=this.AV25ErrorCode;
         aP4_ErrorDsc=this.AV26ErrorDsc;
      }

      /// <summary>
      /// Works like execute but returns the description instead of passing it out.
      /// </summary>
      public string executeUdp( string aP0_NomeFila ,
                                string aP1_Exchange ,
                                string aP2_Valor ,
                                out short aP3_ErrorCode )
      {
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
         this.AV25ErrorCode = 0;
         this.AV26ErrorDsc = "" ;
         SubmitImpl();
         aP3_ErrorCode=this.AV25ErrorCode;
         aP4_ErrorDsc=this.AV26ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         AV25ErrorCode = 0;
         AV26ErrorDsc = "";
         AV15RabbitHostName = GxConfigs.getconfigs("RabbitHostName");
         // Parses the setting with a dot as decimal separator and rounds it half-to-even to a
         // whole number; a result of 0 falls back to 1000.
         AV16RabbitTimeOut = (long)(Math.Round(NumberUtil.Val( GxConfigs.getconfigs("RabbitTimeOut"), "."), 18, MidpointRounding.ToEven));
         if ( AV16RabbitTimeOut == 0 )
         {
            AV16RabbitTimeOut = 1000;
         }
         // The host name is only tested for being blank here; connect() itself is called with no
         // arguments.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15RabbitHostName)) )
         {
            try
            {
               GxRabbitConexao = new SdtGxRabbit(context).connect();
               if ( GxRabbitConexao.estaconectado() )
               {
                  GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
                  GxRabbitMensagemEnviar.setcontentstring(AV22Valor);
                  // The timeout is narrowed to int for the send, and a false result is reported as
                  // code 924.
                  if ( GxRabbitConexao.enviarmensagem1(AV23Exchange, AV24NomeFila, GxRabbitMensagemEnviar, (int)(AV16RabbitTimeOut)) )
                  {
                  }
                  else
                  {
                     AV25ErrorCode = 924;
                     GXt_char1 = AV26ErrorDsc;
                     new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
                     AV26ErrorDsc = GXt_char1;
                  }
                  // Close and disconnect run after a send whether it succeeded or failed, but they
                  // are skipped when an exception is thrown.
                  GxRabbitConexao.close();
                  new SdtGxRabbit(context).desconectar();
               }
               else
               {
                  AV25ErrorCode = 924;
                  GXt_char1 = AV26ErrorDsc;
                  new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
                  AV26ErrorDsc = GXt_char1;
               }
            }
            catch ( Exception ex )
            {
               // Any exception from connecting or sending gives code 101. The exception text is
               // appended in brackets after the looked-up description.
               AV25ErrorCode = 101;
               GXt_char1 = AV26ErrorDsc;
               new pcfe025(context ).execute(  AV25ErrorCode,  0, out  GXt_char1) ;
               AV26ErrorDsc = GXt_char1;
               AV13LogErrDescricao = ex.ToString();
               AV26ErrorDsc = AV26ErrorDsc + "[" + "Falla de comunicación con el RabbitMQ: " + AV13LogErrDescricao + "]";
            }
         }
         else
         {
            // A blank RabbitHostName setting skips the broker entirely and gives code 923.
            AV25ErrorCode = 923;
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
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Recreates the configuration reader and the Rabbit helper objects on each execute call.
      /// </summary>
      public override void initialize( )
      {
         AV26ErrorDsc = "";
         AV15RabbitHostName = "";
         GxConfigs = new SdtGxConfigs(context);
         GxRabbitConexao = new SdtGxRabbitConexao(context);
         GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
         AV13LogErrDescricao = "";
         GXt_char1 = "";
      }

      private short AV25ErrorCode ;
      private long AV16RabbitTimeOut ;
      private string GXt_char1 ;
      private string AV22Valor ;
      private string AV24NomeFila ;
      private string AV23Exchange ;
      private string AV26ErrorDsc ;
      private string AV15RabbitHostName ;
      private string AV13LogErrDescricao ;
      private SdtGxConfigs GxConfigs ;
      private SdtGxRabbitConexao GxRabbitConexao ;
      private SdtGxRabbitMensagemEnviar GxRabbitMensagemEnviar ;
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;
   }

}
