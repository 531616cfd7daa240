/*
 * Reports a boolean notification flag for a company and user code pair as a small JSON object,
 * together with an error code, an error description and exception text. The execute entry points
 * copy the inputs into fields, run the procedure body and copy the fields back into the out
 * parameters. The body first calls pnuc469 for an access check, then pnuc564 for the flag.
 * Non-blank exception text from either call ends the run early, and denied access sets error code
 * 870. Each exit path calls cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Web.Services;
namespace GeneXus.Programs {
   public class pnuc563 : GXProcedure
   {
      /// <summary>
      /// Used when this procedure runs as the main program: it builds its own context and loads the
      /// data stores, and IsMain makes cleanup close the connections.
      /// </summary>
      public pnuc563( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when another procedure calls this one: it shares the caller's context, and IsMain is
      /// false so that cleanup leaves the caller's connections open.
      /// </summary>
      public pnuc563( IGxContext context )
      {
         this.context = context;
         IsMain = false ;
      }

      public void execute( long aP0_EmpCodigo ,
                           long aP1_UsrCodigo ,
                           out string aP2_json ,
                           out short aP3_ErrorCode ,
                           out string aP4_ErrorDsc ,
                           out string aP5_Exception )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV16UsrCodigo = aP1_UsrCodigo;
         this.AV8json = "" ;
         this.AV11ErrorCode = 0 ;
         this.AV12ErrorDsc = "" ;
         this.AV13Exception = "" ;
         initialize();
         ExecutePrivate();
         aP2_json=this.AV8json;
         aP3_ErrorCode=this.AV11ErrorCode;
         aP4_ErrorDsc=this.AV12ErrorDsc;
         aP5_Exception=this.AV13Exception;
      }

      /// <summary>
      /// Hands the exception text back as the return value. The private aP5_Exception field only
      /// receives the sixth out parameter of execute.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                long aP1_UsrCodigo ,
                                out string aP2_json ,
                                out short aP3_ErrorCode ,
                                out string aP4_ErrorDsc )
      {
         execute(aP0_EmpCodigo, aP1_UsrCodigo, out aP2_json, out aP3_ErrorCode, out aP4_ErrorDsc, out aP5_Exception );
         return AV13Exception ;
      }

      /// <summary>
      /// Fills the fields like execute but runs through SubmitImpl and does not call initialize
      /// here.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 long aP1_UsrCodigo ,
                                 out string aP2_json ,
                                 out short aP3_ErrorCode ,
                                 out string aP4_ErrorDsc ,
                                 out string aP5_Exception )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV16UsrCodigo = aP1_UsrCodigo;
         this.AV8json = "" ;
         this.AV11ErrorCode = 0 ;
         this.AV12ErrorDsc = "" ;
         this.AV13Exception = "" ;
         SubmitImpl();
         aP2_json=this.AV8json;
         aP3_ErrorCode=this.AV11ErrorCode;
         aP4_ErrorDsc=this.AV12ErrorDsc;
         aP5_Exception=this.AV13Exception;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV11ErrorCode = 0 ;
         AV12ErrorDsc = "" ;
         /* Using cursors, execute statements, etc. */
         try
         {
            new pnuc469(context ).execute(  AV10EmpCodigo,  AV16UsrCodigo, out  AV14isTemAcesso, out  AV13Exception) ;
            // RTrim makes whitespace-only text count as empty. On an early return, json stays ""
            // and the error code stays 0.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Exception)) )
            {
               cleanup();
               return  ;
            }
            if ( ! AV14isTemAcesso )
            {
               // GXt_char1 carries the description through the out parameter of pcfe025, which is
               // called with the code and 0.
               AV11ErrorCode = 870;
               GXt_char1 = AV12ErrorDsc;
               new pcfe025(context ).execute(  AV11ErrorCode,  0, out  GXt_char1) ;
               AV12ErrorDsc = GXt_char1;
               cleanup();
               return  ;
            }
            // Besides the flag and the exception text, this call also writes AV11ErrorCode. Its
            // value is returned even when the JSON is built.
            new pnuc564(context ).execute(  AV10EmpCodigo,  AV16UsrCodigo, out  AV15isTemNotificacao, out  AV11ErrorCode, out  AV13Exception) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Exception)) )
            {
               cleanup();
               return  ;
            }
            // For example, a true flag yields {"notification":true}, with quotes escaped in the C#
            // literal.
            if ( AV15isTemNotificacao )
            {
               AV8json = "{\"notification\":true}";
            }
            else
            {
               AV8json = "{\"notification\":false}";
            }
         }
         catch ( Exception ex )
         {
            // The resulting text is the message pcfe025 gives for 101, then ": ", then
            // ex.ToString(). The JSON output stays "".
            AV11ErrorCode = 101;
            GXt_char1 = AV13Exception;
            new pcfe025(context ).execute(  AV11ErrorCode,  0, out  GXt_char1) ;
            AV13Exception = GXt_char1;
            AV9auxException = ex.ToString();
            AV13Exception = AV13Exception + ": " + AV9auxException;
            cleanup();
            return  ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Resets the string fields so that the out parameters never carry null.
         AV8json = "";
         AV12ErrorDsc = "";
         AV13Exception = "";
         GXt_char1 = "";
         AV9auxException = "";
      }

      private short AV11ErrorCode ;
      private long AV10EmpCodigo ;
      private long AV16UsrCodigo ;
      private string GXt_char1 ;
      private bool AV14isTemAcesso ;
      private bool AV15isTemNotificacao ;
      private string AV8json ;
      private string AV12ErrorDsc ;
      private string AV13Exception ;
      private string AV9auxException ;
      private string aP2_json ;
      private short aP3_ErrorCode ;
      private string aP4_ErrorDsc ;
      private string aP5_Exception ;
   }

}
