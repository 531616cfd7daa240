/*
 * Checks a company code, a user code and that user's access to the company, then stamps the
 * company's RUC on the template's header and hands the template to Save. Each failed check ends
 * through cleanup with the success flag left false. Missing codes get their text from pcfe025, a
 * failed access check returns only the exception text from pnuc469, and a denied access returns a
 * fixed text. The template is passed by ref and returned, so the caller sees the RUC written into
 * it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Registers a company's receipt template for the template service (renbedor_detallesplantillaempresa, POST): like
   /// pnuc507, the keys are checked (872), then the user's access to the company (pnuc469, 870); the template takes the
   /// company's RUC (TNUC007, through pnuc507's cursor) and pnuc501 inserts it.
   /// </summary>
   public class pnuc508 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; IsMain makes cleanup close the connections.
      /// </summary>
      public pnuc508( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public pnuc508( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo ,
                           long aP1_UsrCodigo ,
                           ref SdtSDT_Modelo_CFE aP2_SDT_Modelo_CFE ,
                           out bool aP3_isSucesso ,
                           out string aP4_ErrorDsc ,
                           out string aP5_Exception )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9UsrCodigo = aP1_UsrCodigo;
         this.AV11SDT_Modelo_CFE = aP2_SDT_Modelo_CFE;
         this.AV17isSucesso = false ;
         this.AV13ErrorDsc = "" ;
         this.AV19Exception = "" ;
         initialize();
         ExecutePrivate();
         aP2_SDT_Modelo_CFE=this.AV11SDT_Modelo_CFE;
         aP3_isSucesso=this.AV17isSucesso;
         aP4_ErrorDsc=this.AV13ErrorDsc;
         aP5_Exception=this.AV19Exception;
      }

      protected override void ExecutePrivate( )
      {
         // Either code being 0 stops the call before any access check or read.
         if ( (0==AV8EmpCodigo) || (0==AV9UsrCodigo) )
         {
            AV12ErrorCode = 872;
            GXt_char1 = AV13ErrorDsc;
            new pcfe025(context ).execute(  AV12ErrorCode,  0, out  GXt_char1) ;
            AV13ErrorDsc = GXt_char1;
            cleanup();
            if (true) return;
         }
         new pnuc469(context ).execute(  AV8EmpCodigo,  AV9UsrCodigo, out  AV18isTemAcesso, out  AV19Exception) ;
         // A non-empty exception ends the call with only that text, and AV13ErrorDsc stays empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19Exception)) )
         {
            cleanup();
            if (true) return;
         }
         if ( ! AV18isTemAcesso )
         {
            AV12ErrorCode = 870;
            AV13ErrorDsc = "General error";
            cleanup();
            if (true) return;
         }
         /* Using cursor P01672 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo});
         // Only the first row is used. With no row for the code, AV16EmpRuc keeps the empty value
         // set in initialize.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156EmpRuc = P01672_A156EmpRuc[0];
            AV16EmpRuc = A156EmpRuc;
            break;
         }
         pr_default.close(0);
         // Overwrites whatever RUC the request carried, so the template is always saved under the
         // company checked above.
         AV11SDT_Modelo_CFE.gxTpr_Encabezado.gxTpr_Empruc = AV16EmpRuc;
         Save();
         cleanup();
      }

      /// <summary>The template's step in pnuc501: its insert here (pnuc509 changes, pnuc510 deletes).</summary>
      protected virtual void Save( )
      {
         // pnuc501 writes the success flag and error text straight into the fields that execute
         // returns.
         new pnuc501(context ).gxep_inserir(  AV11SDT_Modelo_CFE, out  AV17isSucesso, out  AV13ErrorDsc) ;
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
         GXt_char1 = "";
         P01672_A1EmpCodigo = new long[1] ;
         P01672_A156EmpRuc = new string[] {""} ;
         A156EmpRuc = "";
         AV16EmpRuc = "";
         // Reuses pnuc507__default for the RUC lookup; the buffer order is company code, then RUC.
         pr_default = new DataStoreProvider(context, new pnuc507__default(),
            new Object[][] {
                new Object[] {
               P01672_A1EmpCodigo, P01672_A156EmpRuc
               }
            }
         );
      }

      private short AV12ErrorCode ;
      private long AV8EmpCodigo ;
      private long AV9UsrCodigo ;
      private string GXt_char1 ;
      private string A156EmpRuc ;
      private string AV16EmpRuc ;
      /// <summary>
      /// This field, AV13ErrorDsc and the template are protected so that an override of Save can
      /// read the template and set the results.
      /// </summary>
      protected bool AV17isSucesso ;
      private bool AV18isTemAcesso ;
      protected string AV13ErrorDsc ;
      private string AV19Exception ;
      private IDataStoreProvider pr_default ;
      private long[] P01672_A1EmpCodigo ;
      private string[] P01672_A156EmpRuc ;
      protected SdtSDT_Modelo_CFE AV11SDT_Modelo_CFE ;
   }

}
