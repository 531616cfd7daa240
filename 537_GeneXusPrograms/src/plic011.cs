/*
 * Builds an encrypted license status for one company. The code, the request date and a status
 * digit are joined as "code#date#status#" and encrypted with the system key from pnuc005. execute
 * and executeUdp run this synchronously; executeSubmit queues it on a new standalone instance. If
 * the code is 0 or the date is DateTime.MinValue, nothing is computed and the result is the empty
 * string set before the run.
 */
using System;
using System.Security;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexussecurity;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Cloud.Legacy;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// IsMain separates a standalone instance, whose cleanup closes connections, from one that
   /// shares a caller's context.
   /// </summary>
   public class plic011 : GXWinProcedure
   {
      public plic011( int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         IsMain = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
      }

      public plic011( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public plic011( IGxContext context ) : base(-1, null)
      {
         this.context = context;
         IsMain = false;
      }

      public plic011( IGxContext context ,
                      int hnd ,
                      com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The parameters are copied to fields before initialize, which leaves them untouched and
      /// resets only the key and the work string.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           DateTime aP1_EmpDatSolLicenca ,
                           short aP2_StatusLicenca ,
                           out string aP3_StatusLicencaCrypt )
      {
         this.AV29EmpCodigo = aP0_EmpCodigo;
         this.AV32EmpDatSolLicenca = aP1_EmpDatSolLicenca;
         this.AV30StatusLicenca = aP2_StatusLicenca;
         this.AV25StatusLicencaCrypt = "" ;
         initialize();
         executePrivate();
         aP3_StatusLicencaCrypt=this.AV25StatusLicencaCrypt;
      }

      public string executeUdp( long aP0_EmpCodigo ,
                                DateTime aP1_EmpDatSolLicenca ,
                                short aP2_StatusLicenca )
      {
         this.AV29EmpCodigo = aP0_EmpCodigo;
         this.AV32EmpDatSolLicenca = aP1_EmpDatSolLicenca;
         this.AV30StatusLicenca = aP2_StatusLicenca;
         this.AV25StatusLicencaCrypt = "" ;
         initialize();
         executePrivate();
         aP3_StatusLicencaCrypt=this.AV25StatusLicencaCrypt;
         return AV25StatusLicencaCrypt ;
      }

      /// <summary>
      /// Runs on the thread pool with its own instance; the out value is taken from this instance
      /// at queue time.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 DateTime aP1_EmpDatSolLicenca ,
                                 short aP2_StatusLicenca ,
                                 out string aP3_StatusLicencaCrypt )
      {
         plic011 objplic011;
         objplic011 = new plic011();
         objplic011.AV29EmpCodigo = aP0_EmpCodigo;
         objplic011.AV32EmpDatSolLicenca = aP1_EmpDatSolLicenca;
         objplic011.AV30StatusLicenca = aP2_StatusLicenca;
         objplic011.AV25StatusLicencaCrypt = "" ;
         objplic011.context.SetSubmitInitialConfig(context);
         objplic011.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objplic011);
         aP3_StatusLicencaCrypt=this.AV25StatusLicencaCrypt;
      }

      /// <summary>
      /// Logs the exception under Design and throws it again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((plic011)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // A zero code or an unset date skips both subroutines, so the output stays empty.
         if ( ( AV29EmpCodigo == 0 ) || ( AV32EmpDatSolLicenca == DateTime.MinValue ) )
         {
            this.cleanup();
            return  ;
         }
         // The key must be loaded before S121 encrypts with it.
         GXt_char1 = AV15systemCryptKey;
         new pnuc005(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
         AV15systemCryptKey = GXt_char1;
         /* Execute user subroutine: 'CALCULA.STRING' */
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         /* Execute user subroutine: 'CRIPTOGRAFA' */
         S121 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// For example, code 42 and status 3 give "42#", then the date text from TToC with '/' and
      /// ':' separators, then "#3#". The status is formatted with a width of 1.
      /// </summary>
      protected void S111( )
      {
         /* 'CALCULA.STRING' Routine */
         AV13string = StringUtil.Trim( StringUtil.Str( (decimal)(AV29EmpCodigo), 10, 0))+"#"+context.localUtil.TToC( AV32EmpDatSolLicenca, 8, 5, 0, 3, "/", ":", " ")+"#"+StringUtil.Trim( StringUtil.Str( (decimal)(AV30StatusLicenca), 1, 0))+"#";
      }

      /// <summary>
      /// Encrypts with the key that pnuc005 supplies, the same key apupd100 uses with Decrypt64 to
      /// read stored statuses.
      /// </summary>
      protected void S121( )
      {
         /* 'CRIPTOGRAFA' Routine */
         AV25StatusLicencaCrypt = GeneXus.Encryption.Crypto.Encrypt64( AV13string, AV15systemCryptKey);
      }

      public override int getOutputType( )
      {
         return GxReportUtils.OUTPUT_RVIEWER_DLL;
      }

      /// <summary>
      /// Connections are closed only for a standalone instance; exitApplication is called in every
      /// case.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// The input fields are not reset here, since execute sets them before it calls initialize.
      /// </summary>
      public override void initialize( )
      {
         AV15systemCryptKey = "" ;
         GXt_char1 = "" ;
         AV13string = "" ;
         context.Gx_err = 0;
      }

      private short AV30StatusLicenca ;
      private long AV29EmpCodigo ;
      private string GXt_char1 ;
      private DateTime AV32EmpDatSolLicenca ;
      private bool returnInSub ;
      private string AV25StatusLicencaCrypt ;
      private string AV15systemCryptKey ;
      private string AV13string ;
      private string aP3_StatusLicencaCrypt ;
   }

}
