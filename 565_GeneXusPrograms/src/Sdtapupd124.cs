using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd124: the update step apupd124, loaded by its name in the caller's context;
   /// its procedure (191_GeneXusPrograms/src/apupd124.cs) calls plic022 and its data-store helper, which no part holds, so it stays out of the build and the run stops there with its error.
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
               externalReference = ClassLoader.GetInstance("apupd124", "GeneXus.Programs.apupd124", new Object[] {context});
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
