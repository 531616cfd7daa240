/*
 * Exposes host and configuration details from a MonitorDataProvider.MonitorDataProvider object.
 * Lookups go by configuration key, and there are calls for the machine name, protocol, port,
 * address and IP. A list of exception strings is also available. Every call reaches one object,
 * which is created on first use and kept.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object MonitorDataProvider: wraps MonitorDataProvider.MonitorDataProvider; each
   /// member hands on to it.
   /// </summary>
   [Serializable]
   public class SdtMonitorDataProvider : GxUserType, IGxExternalObject
   {
      public SdtMonitorDataProvider( )
      {
      }

      public SdtMonitorDataProvider( IGxContext context )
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
      /// The key goes through unchanged; what an unknown key yields is up to the wrapped object.
      /// </summary>
      public string getconfig( string gxTp_key )
      {
         return Instance.GetConfig(gxTp_key) ;
      }

      public string getmachinename( )
      {
         return Instance.GetMachineName() ;
      }

      public string getprotocol( )
      {
         return Instance.GetProtocol() ;
      }

      /// <summary>
      /// Returns the port as an int, straight from the wrapped object.
      /// </summary>
      public int getcurrentport( )
      {
         return Instance.GetCurrentPort() ;
      }

      public string getcurrentaddress( )
      {
         return Instance.GetCurrentAddress() ;
      }

      public string getip( )
      {
         return Instance.GetIp() ;
      }

      /// <summary>
      /// Each read builds a new GxSimpleCollection over the wrapped object's current Exceptions.
      /// Two reads therefore give two separate wrappers, and nothing is cached here.
      /// </summary>
      public GxSimpleCollection<string> gxTpr_Exceptions
      {
         get {
            GxSimpleCollection<string> externalCollection = new GxSimpleCollection<string>();
            externalCollection.ExternalInstance = Instance.Exceptions;
            return externalCollection ;
         }

      }

      /// <summary>
      /// The first read creates the provider. The setter casts, and another type throws
      /// InvalidCastException.
      /// </summary>
      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new global::MonitorDataProvider.MonitorDataProvider();
            }
            return externalReference ;
         }

         set {
            externalReference = (global::MonitorDataProvider.MonitorDataProvider)(value);
         }

      }

      global::MonitorDataProvider.MonitorDataProvider Instance
      {
         get {
            return (global::MonitorDataProvider.MonitorDataProvider)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected global::MonitorDataProvider.MonitorDataProvider externalReference=null ;
      private static Hashtable mapper ;
   }

}
