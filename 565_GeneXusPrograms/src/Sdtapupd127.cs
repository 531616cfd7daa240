/*
 * Exposes the apupd127 procedure as an external object. execute forwards to a single apupd127 held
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
   /// The external object apupd127: the update step apupd127 (087_GeneXusPrograms/src/apupd127.cs), run in the caller's context.
   /// </summary>
   [Serializable]
   public class Sdtapupd127 : GxUserType, IGxExternalObject
   {
      public Sdtapupd127( )
      {
      }

      public Sdtapupd127( IGxContext context )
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
               externalReference = new GeneXus.Programs.apupd127(context);
            }
            return externalReference ;
         }

         set {
            // The cast throws unless the value is an apupd127 or null; null makes the next read
            // build a new one.
            externalReference = (GeneXus.Programs.apupd127)(value);
         }

      }

      GeneXus.Programs.apupd127 Instance
      {
         get {
            return (GeneXus.Programs.apupd127)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected GeneXus.Programs.apupd127 externalReference=null ;
      private static Hashtable mapper ;
   }

}
