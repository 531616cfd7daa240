using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd117: the update step apupd117 (066_GeneXusPrograms/src/pupd117.cs), run in the caller's context.
   /// </summary>
   [Serializable]
   public class Sdtapupd117 : GxUserType, IGxExternalObject
   {
      public Sdtapupd117( )
      {
      }

      public Sdtapupd117( IGxContext context )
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
               externalReference = new GeneXus.Programs.apupd117(context);
            }
            return externalReference ;
         }

         set {
            externalReference = (GeneXus.Programs.apupd117)(value);
         }

      }

      GeneXus.Programs.apupd117 Instance
      {
         get {
            return (GeneXus.Programs.apupd117)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected GeneXus.Programs.apupd117 externalReference=null ;
      private static Hashtable mapper ;
   }

}
