using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd131: the update step apupd131 (082_GeneXusPrograms/src/APUPD131.cs), run in the caller's context.
   /// </summary>
   [Serializable]
   public class Sdtapupd131 : GxUserType, IGxExternalObject
   {
      public Sdtapupd131( )
      {
      }

      public Sdtapupd131( IGxContext context )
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
               externalReference = new GeneXus.Programs.apupd131(context);
            }
            return externalReference ;
         }

         set {
            externalReference = (GeneXus.Programs.apupd131)(value);
         }

      }

      GeneXus.Programs.apupd131 Instance
      {
         get {
            return (GeneXus.Programs.apupd131)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected GeneXus.Programs.apupd131 externalReference=null ;
      private static Hashtable mapper ;
   }

}
