using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd137: the update step apupd137 (051_GeneXusPrograms/src/apupd137.cs), run in the caller's context.
   /// </summary>
   [Serializable]
   public class Sdtapupd137 : GxUserType, IGxExternalObject
   {
      public Sdtapupd137( )
      {
      }

      public Sdtapupd137( IGxContext context )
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
               externalReference = new GeneXus.Programs.apupd137(context);
            }
            return externalReference ;
         }

         set {
            externalReference = (GeneXus.Programs.apupd137)(value);
         }

      }

      GeneXus.Programs.apupd137 Instance
      {
         get {
            return (GeneXus.Programs.apupd137)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected GeneXus.Programs.apupd137 externalReference=null ;
      private static Hashtable mapper ;
   }

}
