/*
 * Wraps one RabbitMQ connection. Every method reaches the underlying GxRabbitConexao through
 * Instance, which goes through ExternalInstance and so creates an empty connection object if none
 * was assigned; SdtGxRabbit.connect is what assigns a real one. Sending unwraps an
 * SdtGxRabbitMensagemEnviar, and reading buffered messages wraps the result in
 * SdtGxRabbitMensagensRecebidas, so callers handle wrappers on both sides.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxRabbitConexao: wraps Migrate.Library.GeneXus.RabbitMQ.GxRabbitConexao;
   /// each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxRabbitConexao : GxUserType, IGxExternalObject
   {
      public SdtGxRabbitConexao( )
      {
      }

      public SdtGxRabbitConexao( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public bool estaconectado( )
      {
         return Instance.EstaConectado() ;
      }

      public void startmessagebufferingservice( string gxTp_queueName ,
                                                int gxTp_limit )
      {
         Instance.StartMessageBufferingService(gxTp_queueName, gxTp_limit);
      }

      /// <summary>
      /// Builds a new wrapper with this object's context and gives it whatever GetBufferMessages
      /// returns for the requested amount. The amount is not checked here.
      /// </summary>
      public SdtGxRabbitMensagensRecebidas getbuffermessages( int gxTp_amount )
      {
         SdtGxRabbitMensagensRecebidas returngetbuffermessages = new SdtGxRabbitMensagensRecebidas(context);
         returngetbuffermessages.ExternalInstance = Instance.GetBufferMessages(gxTp_amount);
         return returngetbuffermessages ;
      }

      /// <summary>
      /// Passes the message's underlying object, cast from its ExternalInstance. A null
      /// gxTp_mensagem throws NullReferenceException, while a message that was never configured
      /// supplies a freshly created, empty GxRabbitMensagemEnviar.
      /// </summary>
      public bool enviarmensagem1( string gxTp_exchange ,
                                   string gxTp_routingKey ,
                                   SdtGxRabbitMensagemEnviar gxTp_mensagem ,
                                   int gxTp_timeout )
      {
         return Instance.EnviarMensagem(gxTp_exchange, gxTp_routingKey, (global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagemEnviar)(gxTp_mensagem.ExternalInstance), gxTp_timeout) ;
      }

      public void close( )
      {
         Instance.Close();
      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitConexao();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitConexao)(value);
         }

      }

      /// <summary>
      /// Typed view of ExternalInstance, so every use goes through the lazy creation in that
      /// getter.
      /// </summary>
      global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitConexao Instance
      {
         get {
            return (global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitConexao)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitConexao externalReference=null ;
      private static Hashtable mapper ;
   }

}
