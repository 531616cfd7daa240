using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd141: the update step apupd141 (029_GeneXusPrograms/src/apupd141.cs), run in the caller's context.
   /// </summary>
   [Serializable]
   public class Sdtapupd141 : GxUserType, IGxExternalObject
   {
      public Sdtapupd141( )
      {
      }

      public Sdtapupd141( IGxContext context )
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
               externalReference = new GeneXus.Programs.apupd141(context);
            }
            return externalReference ;
         }

         set {
            externalReference = (GeneXus.Programs.apupd141)(value);
         }

      }

      GeneXus.Programs.apupd141 Instance
      {
         get {
            return (GeneXus.Programs.apupd141)ExternalInstance ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      protected GeneXus.Programs.apupd141 externalReference=null ;
      private static Hashtable mapper ;
   }

}
