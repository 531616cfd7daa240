using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd126: the update step apupd126, loaded by its name in the caller's context;
   /// its procedure (055_GeneXusPrograms/src/apupd126.cs) calls its data-store helper, which no part holds, so it stays out of the build and the run stops there with its error.
   /// </summary>
   [Serializable]
   public class Sdtapupd126 : GxUserType, IGxExternalObject
   {
      public Sdtapupd126( )
      {
      }

      public Sdtapupd126( IGxContext context )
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
         Object[] args = new Object[] {(short)0, ""} ;
         ClassLoader.ExecuteRef(ExternalInstance, "execute", args);
         gxTp_ErrorCode = (short)(args[0]) ;
         gxTp_ErrorDsc = (string)(args[1]) ;
      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = ClassLoader.GetInstance("apupd126", "GeneXus.Programs.apupd126", new Object[] {context});
            }
            return externalReference ;
         }

         set {
            externalReference = value;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected Object externalReference=null ;
      private static Hashtable mapper ;
   }

}
