using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd162: the update step apupd162, loaded by its name in the caller's context;
   /// its procedure (026_GeneXusPrograms/src/apupd162.cs) calls pupd163, which no part holds, so it stays out of the build and the run stops there with its error.
   /// </summary>
   [Serializable]
   public class Sdtapupd162 : GxUserType, IGxExternalObject
   {
      public Sdtapupd162( )
      {
      }

      public Sdtapupd162( IGxContext context )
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
                         out short gxTp_ErrorCode ,
                         out string gxTp_ErrorDsc )
      {
         Object[] args = new Object[] {gxTp_TipoDorraVia, (short)0, ""} ;
         ClassLoader.ExecuteRef(ExternalInstance, "execute", args);
         gxTp_ErrorCode = (short)(args[1]) ;
         gxTp_ErrorDsc = (string)(args[2]) ;
      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = ClassLoader.GetInstance("apupd162", "GeneXus.Programs.apupd162", new Object[] {context});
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
