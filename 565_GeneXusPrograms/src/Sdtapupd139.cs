/*
 * Exposes the apupd139 procedure as an external object that is loaded by name through ClassLoader
 * with the stored context. execute packs gxTp_TipoDorraVia and two output slots into an array,
 * calls the procedure's execute by name and copies the outputs back.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd139: the update step apupd139, loaded by its name in the caller's context;
   /// its procedure (033_GeneXusPrograms/src/apupd139.cs) is built, with its statements written in 565 (apupd139__default).
   /// </summary>
   [Serializable]
   public class Sdtapupd139 : GxUserType, IGxExternalObject
   {
      public Sdtapupd139( )
      {
      }

      public Sdtapupd139( IGxContext context )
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
         // The slot order must match the procedure's parameters: the input comes first, then the
         // error code and description, which are read from slots 1 and 2 after the call.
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
               // Built once, on the first read, and reused by every later execute call.
               externalReference = ClassLoader.GetInstance("apupd139", "GeneXus.Programs.apupd139", new Object[] {context});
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
