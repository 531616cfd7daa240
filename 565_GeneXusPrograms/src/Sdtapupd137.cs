/*
 * Exposes the apupd137 procedure as an external object with no compile-time reference to it. The
 * instance is obtained through ClassLoader by name, using the stored context, and execute calls
 * the procedure's execute method by name through an argument array.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The external object apupd137: the update step apupd137 (051_GeneXusPrograms/src/apupd137.cs), loaded by its name in the caller's context.
   /// </summary>
   [Serializable]
   public class Sdtapupd137 : GxUserType, IGxExternalObject
   {
      public Sdtapupd137( )
      {
      }

      public Sdtapupd137( IGxContext context )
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
         // Both slots start as placeholders and are read back after the call, so the error code
         // and then the description leave through this array in that order.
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
               externalReference = ClassLoader.GetInstance("apupd137", "GeneXus.Programs.apupd137", new Object[] {context});
            }
            return externalReference ;
         }

         set {
            // Any object is accepted here, and execute then calls execute on whatever object was
            // set.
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
