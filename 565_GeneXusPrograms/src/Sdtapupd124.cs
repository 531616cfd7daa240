using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd124: the update step apupd124 (191_GeneXusPrograms/src/apupd124.cs), run in the caller's context.
   /// </summary>
   [Serializable]
   public class Sdtapupd124 : GxUserType, IGxExternalObject
   {
      public Sdtapupd124( )
      {
      }

      public Sdtapupd124( IGxContext context )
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
               externalReference = new GeneXus.Programs.apupd124(context);
            }
            return externalReference ;
         }

         set {
            externalReference = (GeneXus.Programs.apupd124)(value);
         }

      }

      GeneXus.Programs.apupd124 Instance
      {
         get {
            return (GeneXus.Programs.apupd124)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected GeneXus.Programs.apupd124 externalReference=null ;
      private static Hashtable mapper ;
   }

}
