/*
 * Exposes the apupd211 procedure as an external object. execute passes gxTp_TipoDorraVia to a
 * single apupd211 held in externalReference, which is built on first use with the stored context
 * or set from outside, and writes its error code and description into the caller's variables.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd211: the update step apupd211 (027_GeneXusPrograms/src/apupd211.cs), run in the caller's context.
   /// </summary>
   [Serializable]
   public class Sdtapupd211 : GxUserType, IGxExternalObject
   {
      public Sdtapupd211( )
      {
      }

      public Sdtapupd211( IGxContext context )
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

      public void execute( short gxTp_TipoDorraVia ,
                         ref short gxTp_ErrorCode ,
                         ref string gxTp_ErrorDsc )
      {
         // The caller's ref variables are passed on as out arguments, so the procedure never reads
         // their incoming values and overwrites both when it returns.
         Instance.execute(gxTp_TipoDorraVia, out gxTp_ErrorCode, out gxTp_ErrorDsc);
      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new GeneXus.Programs.apupd211(context);
            }
            return externalReference ;
         }

         set {
            // The cast throws unless the value is an apupd211 or null; null makes the next read
            // build a new one.
            externalReference = (GeneXus.Programs.apupd211)(value);
         }

      }

      GeneXus.Programs.apupd211 Instance
      {
         get {
            return (GeneXus.Programs.apupd211)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected GeneXus.Programs.apupd211 externalReference=null ;
      private static Hashtable mapper ;
   }

}
