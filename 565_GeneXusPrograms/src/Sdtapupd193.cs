using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd193: the update step apupd193, loaded by its name in the caller's context;
   /// no part holds that procedure (with this signature), so the run stops there with its error.
   /// </summary>
   [Serializable]
   public class Sdtapupd193 : GxUserType, IGxExternalObject
   {
      public Sdtapupd193( )
      {
      }

      public Sdtapupd193( IGxContext context )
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
                         ref short gxTp_ErrorCode ,
                         ref string gxTp_ErrorDsc )
      {
         Object[] args = new Object[] {gxTp_TipoDorraVia, gxTp_ErrorCode, gxTp_ErrorDsc} ;
         ClassLoader.ExecuteRef(ExternalInstance, "execute", args);
         gxTp_ErrorCode = (short)(args[1]) ;
         gxTp_ErrorDsc = (string)(args[2]) ;
      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = ClassLoader.GetInstance("apupd193", "GeneXus.Programs.apupd193", new Object[] {context});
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
