using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd120: the update step apupd120 (341_GeneXusPrograms/src/apupd120.cs), run in the caller's context.
   /// </summary>
   [Serializable]
   public class Sdtapupd120 : GxUserType, IGxExternalObject
   {
      public Sdtapupd120( )
      {
      }

      public Sdtapupd120( IGxContext context )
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
               externalReference = new GeneXus.Programs.apupd120(context);
            }
            return externalReference ;
         }

         set {
            externalReference = (GeneXus.Programs.apupd120)(value);
         }

      }

      GeneXus.Programs.apupd120 Instance
      {
         get {
            return (GeneXus.Programs.apupd120)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected GeneXus.Programs.apupd120 externalReference=null ;
      private static Hashtable mapper ;
   }

}
