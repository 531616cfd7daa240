/*
 * Builds an outgoing RabbitMQ message. The content string, string attributes and a time-to-live in
 * milliseconds are each handed straight to the wrapped GxRabbitMensagemEnviar, which is created on
 * first use. The filled wrapper is then passed to SdtGxRabbitConexao.enviarmensagem1, which
 * unwraps it through ExternalInstance.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxRabbitMensagemEnviar: wraps
   /// Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagemEnviar; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxRabbitMensagemEnviar : GxUserType, IGxExternalObject
   {
      public SdtGxRabbitMensagemEnviar( )
      {
      }

      public SdtGxRabbitMensagemEnviar( IGxContext context )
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

      public void setcontentstring( string gxTp_str )
      {
         Instance.SetContentString(gxTp_str);
      }

      public void setattributestring( string gxTp_key ,
                                      string gxTp_value )
      {
         Instance.SetAttributeString(gxTp_key, gxTp_value);
      }

      /// <summary>
      /// Reads create the message object if none exists, so the setters can be called in any order
      /// on a new wrapper. Assigning null resets it and the next read creates another; an object of
      /// any other type throws InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagemEnviar();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagemEnviar)(value);
         }

      }

      global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagemEnviar Instance
      {
         get {
            return (global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagemEnviar)ExternalInstance ;
         }

      }

      /// <summary>
      /// The value is a long in milliseconds and is passed on unchanged.
      /// </summary>
      public void setttl( long gxTp_milliseconds )
      {
         Instance.SetTtl(gxTp_milliseconds);
      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagemEnviar externalReference=null ;
      private static Hashtable mapper ;
   }

}
