using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd120: the update step apupd120, loaded by its name in the caller's context;
   /// its procedure (341_GeneXusPrograms/src/apupd120.cs) calls pupd121, pupd122 and pupd123, which no part holds, so it stays out of the build and the run stops there with its error.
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
               externalReference = ClassLoader.GetInstance("apupd120", "GeneXus.Programs.apupd120", new Object[] {context});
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
