using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd151: the update step apupd151, loaded by its name in the caller's context;
   /// its procedure (025_GeneXusPrograms/src/APUPD151.cs) calls reorg_1_55_0_0, which no part holds, so it stays out of the build and the run stops there with its error.
   /// </summary>
   [Serializable]
   public class Sdtapupd151 : GxUserType, IGxExternalObject
   {
      public Sdtapupd151( )
      {
      }

      public Sdtapupd151( IGxContext context )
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
               externalReference = ClassLoader.GetInstance("apupd151", "GeneXus.Programs.apupd151", new Object[] {context});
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
