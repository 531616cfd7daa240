using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd152: the update step apupd152 (024_GeneXusPrograms/src/apupd152.cs), run in the caller's context.
   /// </summary>
   [Serializable]
   public class Sdtapupd152 : GxUserType, IGxExternalObject
   {
      public Sdtapupd152( )
      {
      }

      public Sdtapupd152( IGxContext context )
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
         Instance.execute(gxTp_TipoDorraVia, out gxTp_ErrorCode, out gxTp_ErrorDsc);
      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new GeneXus.Programs.apupd152(context);
            }
            return externalReference ;
         }

         set {
            externalReference = (GeneXus.Programs.apupd152)(value);
         }

      }

      GeneXus.Programs.apupd152 Instance
      {
         get {
            return (GeneXus.Programs.apupd152)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected GeneXus.Programs.apupd152 externalReference=null ;
      private static Hashtable mapper ;
   }

}
