/*
 * Exposes the apupd182 procedure as an external object. execute passes gxTp_TipoDorraVia to a
 * single apupd182 held in externalReference, which is built on first use with the stored context
 * or set from outside, and hands back its error code and description.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd182: the update step apupd182 (048_GeneXusPrograms/src/apupd182.cs), run in the caller's context.
   /// </summary>
   [Serializable]
   public class Sdtapupd182 : GxUserType, IGxExternalObject
   {
      public Sdtapupd182( )
      {
      }

      public Sdtapupd182( IGxContext context )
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

      public void execute( short gxTp_TipoDorraVia ,
                         out short gxTp_ErrorCode ,
                         out string gxTp_ErrorDsc )
      {
         Instance.execute(gxTp_TipoDorraVia, out gxTp_ErrorCode, out gxTp_ErrorDsc);
      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new GeneXus.Programs.apupd182(context);
            }
            return externalReference ;
         }

         set {
            // The cast throws unless the value is an apupd182 or null; null makes the next read
            // build a new one.
            externalReference = (GeneXus.Programs.apupd182)(value);
         }

      }

      GeneXus.Programs.apupd182 Instance
      {
         get {
            return (GeneXus.Programs.apupd182)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected GeneXus.Programs.apupd182 externalReference=null ;
      private static Hashtable mapper ;
   }

}
