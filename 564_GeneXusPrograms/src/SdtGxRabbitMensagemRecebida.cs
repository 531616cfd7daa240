/*
 * Wraps one received RabbitMQ message. getstring and getattribute read its body and attributes,
 * and ack, nackrequeue and nackremove settle it; all of them call the wrapped
 * GxRabbitMensagemRecebida. Instances appear as the items of the collection that
 * SdtGxRabbitMensagensRecebidas exposes.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxRabbitMensagemRecebida: wraps
   /// Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagemRecebida; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxRabbitMensagemRecebida : GxUserType, IGxExternalObject
   {
      public SdtGxRabbitMensagemRecebida( )
      {
      }

      public SdtGxRabbitMensagemRecebida( IGxContext context )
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

      public void ack( )
      {
         Instance.Ack();
      }

      /// <summary>
      /// ack, nackrequeue and nackremove each call a different method on the same wrapped message
      /// and return nothing. A failure can therefore reach the caller only as an exception from the
      /// underlying call.
      /// </summary>
      public void nackrequeue( )
      {
         Instance.NackRequeue();
      }

      public void nackremove( )
      {
         Instance.NackRemove();
      }

      public string getstring( )
      {
         return Instance.GetString() ;
      }

      public string getattribute( string gxTp_attr )
      {
         return Instance.GetAttribute(gxTp_attr) ;
      }

      /// <summary>
      /// Unlike the Redis key wrappers, reads here create an empty GxRabbitMensagemRecebida when
      /// none was assigned. Methods on an unassigned wrapper therefore run against that new object
      /// instead of throwing here.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagemRecebida();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagemRecebida)(value);
         }

      }

      global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagemRecebida Instance
      {
         get {
            return (global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagemRecebida)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagemRecebida externalReference=null ;
      private static Hashtable mapper ;
   }

}
