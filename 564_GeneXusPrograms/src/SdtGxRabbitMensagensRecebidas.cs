/*
 * Wraps a batch of received RabbitMQ messages, as returned by
 * SdtGxRabbitConexao.getbuffermessages. Its gxTpr_Mensagens property exposes the wrapped object's
 * Mensagens as a GXExternalCollection typed to SdtGxRabbitMensagemRecebida, so callers iterate
 * wrappers rather than the underlying messages.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxRabbitMensagensRecebidas: wraps
   /// Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagensRecebidas; each member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxRabbitMensagensRecebidas : GxUserType, IGxExternalObject
   {
      public SdtGxRabbitMensagensRecebidas( )
      {
      }

      public SdtGxRabbitMensagensRecebidas( IGxContext context )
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

      /// <summary>
      /// Each read builds a new collection with this object's context and points it at
      /// Instance.Mensagens. The element type name and namespace are passed as strings that match
      /// SdtGxRabbitMensagemRecebida in GeneXus.Programs, so renaming that class means changing
      /// them too.
      /// </summary>
      public GXExternalCollection<SdtGxRabbitMensagemRecebida> gxTpr_Mensagens
      {
         get {
            GXExternalCollection<SdtGxRabbitMensagemRecebida> externalCollection = new GXExternalCollection<SdtGxRabbitMensagemRecebida>( context, "SdtGxRabbitMensagemRecebida", "GeneXus.Programs");
            externalCollection.ExternalInstance = Instance.Mensagens;
            return externalCollection ;
         }

      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagensRecebidas();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagensRecebidas)(value);
         }

      }

      /// <summary>
      /// Casts ExternalInstance, so a wrapper that was never assigned reads Mensagens from a
      /// freshly created, empty batch.
      /// </summary>
      global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagensRecebidas Instance
      {
         get {
            return (global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagensRecebidas)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.RabbitMQ.GxRabbitMensagensRecebidas externalReference=null ;
      private static Hashtable mapper ;
   }

}
