/*
 * Publishes one string message to a RabbitMQ exchange and queue and reports the outcome as an
 * error code plus description. The host name and timeout are read from configuration; a blank host
 * gives 923, a failed connection or send gives 924, and an exception gives 101. In every error
 * case the description text is fetched from pcfe025 for that code. execute sets the inputs, calls
 * initialize to build the helper objects, then runs ExecutePrivate, which ends with cleanup.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs {
   public class prabbit001 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, loads data stores and sets IsMain so cleanup
      /// also closes that context's connections.
      /// </summary>
      public prabbit001( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public prabbit001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Inputs go into fields and initialize runs before ExecutePrivate, which needs the config
      /// and Rabbit objects it creates. The outputs are then read back from the fields.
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
         this.AV25ErrorCode = 0 ;
         this.AV26ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP3_ErrorCode=this.AV25ErrorCode;
         aP4_ErrorDsc=this.AV26ErrorDsc;
      }

      /// <summary>
      /// Same as execute but returns the description; the aP4_ErrorDsc field only serves as the out
      /// target.
      /// </summary>
      public string executeUdp( string aP0_NomeFila ,
                                string aP1_Exchange ,
                                string aP2_Valor ,
                                out short aP3_ErrorCode )
      {
         execute(aP0_NomeFila, aP1_Exchange, aP2_Valor, out aP3_ErrorCode, out aP4_ErrorDsc);
         return AV26ErrorDsc ;
      }

      /// <summary>
      /// Sets the same fields as execute but goes through SubmitImpl instead of calling initialize
      /// and ExecutePrivate directly.
      /// </summary>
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
         AV25ErrorCode = 0 ;
         AV26ErrorDsc = "" ;
         AV15RabbitHostName = GxConfigs.getconfigs( "RabbitHostName");
         // Parses the config text with "." as the decimal separator and rounds half to even, so
         // "1500.5" becomes 1500.
         AV16RabbitTimeOut = (long)(Math.Round(NumberUtil.Val( GxConfigs.getconfigs( "RabbitTimeOut"), "."), 18, MidpointRounding.ToEven));
         // A timeout that parses to 0 falls back to 1000.
         if ( ( 0 == AV16RabbitTimeOut ) )
         {
            AV16RabbitTimeOut = 1000;
         }
         // RTrim makes an all-space host name count as empty, which leads to error 923.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15RabbitHostName)) )
         {
            /* Try */
            try
            {
               // Replaces the connection object made in initialize with the one returned by
               // connect.
               GxRabbitConexao = new SdtGxRabbit(context).connect();
               if ( GxRabbitConexao.estaconectado() )
               {
                  GxRabbitMensagemEnviar = new SdtGxRabbitMensagemEnviar(context);
                  GxRabbitMensagemEnviar.setcontentstring( AV22Valor);
                  // The timeout is passed narrowed to int; on a failed send the code is 924, and
                  // the connection is still closed below.
                  if ( ! GxRabbitConexao.enviarmensagem1( AV23Exchange, AV24NomeFila, GxRabbitMensagemEnviar, (int)(AV16RabbitTimeOut)) )
                  {
                     AV25ErrorCode = 924;
                     GXt_char1 = AV26ErrorDsc;
                     // pcfe025 turns the code into its description text; GXt_char1 carries the out
                     // value into AV26ErrorDsc.
                     new pcfe025(context ).execute(  AV25ErrorCode,  0L, out  GXt_char1) ;
                     AV26ErrorDsc = GXt_char1;
                  }
                  GxRabbitConexao.close();
                  new SdtGxRabbit(context).desconectar();
               }
               else
               {
                  AV25ErrorCode = 924;
                  GXt_char1 = AV26ErrorDsc;
                  new pcfe025(context ).execute(  AV25ErrorCode,  0L, out  GXt_char1) ;
                  AV26ErrorDsc = GXt_char1;
               }
            }
            catch ( Exception e )
            {
               // For 101 the description from pcfe025 is followed by the exception text in
               // brackets, so AV26ErrorDsc holds both.
               AV25ErrorCode = 101;
               GXt_char1 = AV26ErrorDsc;
               new pcfe025(context ).execute(  AV25ErrorCode,  0L, out  GXt_char1) ;
               AV26ErrorDsc = GXt_char1;
               AV13LogErrDescricao = e.ToString();
               AV26ErrorDsc = AV26ErrorDsc + "[Falla de comunicación con el RabbitMQ: " + AV13LogErrDescricao + "]";
            }
         }
         else
         {
            AV25ErrorCode = 923;
            GXt_char1 = AV26ErrorDsc;
            new pcfe025(context ).execute(  AV25ErrorCode,  0L, out  GXt_char1) ;
            AV26ErrorDsc = GXt_char1;
         }
         // Runs on every path through the method, including after a caught exception.
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this procedure owns the context, then calls
      /// ExitApp.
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

      /// <summary>
      /// Resets strings and creates new config, connection and message objects; execute runs this
      /// before every ExecutePrivate call.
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
