/*
 * Hands the whole job to the class apupd219, loaded by name at run time, and passes back its error
 * code and description. The input value and the two outputs travel in one object array: apupd219's
 * execute receives the context and that array. Afterwards this class copies entries 1 and 2 of the
 * array back into its fields. The public execute methods then copy those fields into the caller's
 * out parameters.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Mail;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Net.Mail;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pupd219 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and data store handles, and IsMain set
      /// to true lets cleanup close the connections.
      /// </summary>
      public pupd219( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the connections open.
      /// </summary>
      public pupd219( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_TipoDorraVia ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc )
      {
         this.AV2TipoDorraVia = aP0_TipoDorraVia;
         this.AV3ErrorCode = 0 ;
         this.AV4ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP1_ErrorCode=this.AV3ErrorCode;
         aP2_ErrorDsc=this.AV4ErrorDsc;
      }

      /// <summary>
      /// Returns the description; the code comes back through the out parameter.
      /// </summary>
      public string executeUdp( short aP0_TipoDorraVia ,
                                out short aP1_ErrorCode )
      {
         execute(aP0_TipoDorraVia, out aP1_ErrorCode, out aP2_ErrorDsc);
         return AV4ErrorDsc ;
      }

      public void executeSubmit( short aP0_TipoDorraVia ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc )
      {
         this.AV2TipoDorraVia = aP0_TipoDorraVia;
         this.AV3ErrorCode = 0 ;
         this.AV4ErrorDsc = "" ;
         SubmitImpl();
         aP1_ErrorCode=this.AV3ErrorCode;
         aP2_ErrorDsc=this.AV4ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         // The outputs go into the array with their current values (0 and an empty string) so that
         // the called program can overwrite them in place.
         args = new Object[] {AV2TipoDorraVia, (short)AV3ErrorCode, (string)AV4ErrorDsc} ;
         ClassLoader.Execute("apupd219","GeneXus.Programs","apupd219", new Object[] {context}, "execute", args);
         // Results are read back only when the array still holds three entries; otherwise the code
         // stays 0 and the description stays empty.
         if (args!=null && args.Length==3) {
            AV3ErrorCode = (short)((short)args[1]) ;
            AV4ErrorDsc = (string)((string)args[2]) ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors and, for a standalone instance, its connections; no ExitApp call follows
      /// here.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         AV4ErrorDsc = "";
      }

      private short AV2TipoDorraVia ;
      private short AV3ErrorCode ;
      private string AV4ErrorDsc ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private object[] args ;
      private short aP1_ErrorCode ;
      private string aP2_ErrorDsc ;
   }

}
