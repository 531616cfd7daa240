using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd162: the update step apupd162 (026_GeneXusPrograms/src/apupd162.cs), run in the caller's context.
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
         Instance.execute(gxTp_TipoDorraVia, out gxTp_ErrorCode, out gxTp_ErrorDsc);
      }

      public Object ExternalInstance
      {
         get {
            if ( externalReference == null )
            {
               externalReference = new GeneXus.Programs.apupd162(context);
            }
            return externalReference ;
         }

         set {
            externalReference = (GeneXus.Programs.apupd162)(value);
         }

      }

      GeneXus.Programs.apupd162 Instance
      {
         get {
            return (GeneXus.Programs.apupd162)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected GeneXus.Programs.apupd162 externalReference=null ;
      private static Hashtable mapper ;
   }

}
