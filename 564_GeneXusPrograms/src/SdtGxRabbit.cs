/*
 * Exposes the RabbitMQ entry point to generated programs. connect gets a connection from the
 * static GxRabbit.Connect and returns it inside a new SdtGxRabbitConexao that shares this object's
 * context. desconectar calls the static Desconectar. Neither method touches the wrapped instance,
 * which ExternalInstance creates the first time it is read.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object GxRabbit: wraps Migrate.Library.GeneXus.RabbitMQ.GxRabbit; each member
   /// hands on to it.
   /// </summary>
   [Serializable]
   public class SdtGxRabbit : GxUserType, IGxExternalObject
   {
      public SdtGxRabbit( )
      {
      }

      public SdtGxRabbit( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// mapper is static, so every instance shares it. Nothing in this class adds entries, so
      /// every lookup returns null, and a null key makes Hashtable throw ArgumentNullException.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public SdtGxRabbitConexao connect( )
      {
         SdtGxRabbitConexao returnconnect = new SdtGxRabbitConexao(context);
         returnconnect.ExternalInstance = global::Migrate.Library.GeneXus.RabbitMQ.GxRabbit.Connect();
         return returnconnect ;
      }

      public void desconectar( )
      {
         global::Migrate.Library.GeneXus.RabbitMQ.GxRabbit.Desconectar();
      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::Migrate.Library.GeneXus.RabbitMQ.GxRabbit();
            }
            return externalReference ;
         }

         // Assigning null is allowed, and the next read then builds a new GxRabbit; an object of
         // any other type throws InvalidCastException.
         set {
            externalReference = (global::Migrate.Library.GeneXus.RabbitMQ.GxRabbit)(value);
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::Migrate.Library.GeneXus.RabbitMQ.GxRabbit externalReference=null ;
      private static Hashtable mapper ;
   }

}
