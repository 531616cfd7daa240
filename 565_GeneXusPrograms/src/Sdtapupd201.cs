/*
 * Exposes the apupd201 procedure as an external object. execute passes gxTp_TipoDorraVia to a
 * single apupd201 held in externalReference, which is built on first use with the stored context
 * or set from outside, and writes its error code and description into the caller's variables.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd201: the update step apupd201 (037_GeneXusPrograms/src/apupd201.cs), run in the caller's context.
   /// </summary>
   [Serializable]
   public class Sdtapupd201 : GxUserType, IGxExternalObject
   {
      public Sdtapupd201( )
      {
      }

      public Sdtapupd201( IGxContext context )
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
               externalReference = new GeneXus.Programs.apupd201(context);
            }
            return externalReference ;
         }

         set {
            // The cast throws unless the value is an apupd201 or null; null makes the next read
            // build a new one.
            externalReference = (GeneXus.Programs.apupd201)(value);
         }

      }

      GeneXus.Programs.apupd201 Instance
      {
         get {
            return (GeneXus.Programs.apupd201)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected GeneXus.Programs.apupd201 externalReference=null ;
      private static Hashtable mapper ;
   }

}
