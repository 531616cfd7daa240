/*
 * Exposes the apupd138 procedure as an external object. execute forwards to a single apupd138 held
 * in externalReference, which is built on first use with the stored context or set from outside,
 * and hands back its error code and description.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd138: the update step apupd138 (059_GeneXusPrograms/src/apupd138.cs), run in the caller's context.
   /// </summary>
   [Serializable]
   public class Sdtapupd138 : GxUserType, IGxExternalObject
   {
      public Sdtapupd138( )
      {
      }

      public Sdtapupd138( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Reads a table that is shared by all instances and created empty on the first call; any
      /// name not in it yields null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public void execute( out short gxTp_ErrorCode ,
                         out string gxTp_ErrorDsc )
      {
         Instance.execute(out gxTp_ErrorCode, out gxTp_ErrorDsc);
      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new GeneXus.Programs.apupd138(context);
            }
            return externalReference ;
         }

         set {
            // The cast throws unless the value is an apupd138 or null; null makes the next read
            // build a new one.
            externalReference = (GeneXus.Programs.apupd138)(value);
         }

      }

      GeneXus.Programs.apupd138 Instance
      {
         get {
            return (GeneXus.Programs.apupd138)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected GeneXus.Programs.apupd138 externalReference=null ;
      private static Hashtable mapper ;
   }

}
