/*
 * Saves a user's details by passing the code, e-mail, plain-text password and name from an
 * SdtSDT_Detalhes_Usuario to pnuc615.gxep_editarusuario, with the remaining arguments fixed. The
 * outcome is reported through ErrorCode, ErrorDsc and Exception. On success these are 0 with a
 * confirmation text. If pnuc615 returns a description, they are 101 with that description. If an
 * exception occurs, they are 101 with a message built from pcfe025.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Core.genexus.common;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Search;
   using GeneXus.Utils;
   public class pnuc516 : GXProcedure
   {
      /// <summary>
      /// The error outputs start at 0 and empty. initialize then sets the fixed values that are
      /// passed to pnuc615.
      /// </summary>
      public void execute( SdtSDT_Detalhes_Usuario aP0_SDT_Detalhes_Usuario ,
                           out short aP1_ErrorCode ,
                           out string aP2_ErrorDsc ,
                           out string aP3_Exception )
      {
         this.AV10SDT_Detalhes_Usuario = aP0_SDT_Detalhes_Usuario;
         this.AV8ErrorCode = 0 ;
         this.AV9ErrorDsc = "" ;
         this.AV13Exception = "" ;
         initialize();
         ExecutePrivate();
         aP1_ErrorCode=this.AV8ErrorCode;
         aP2_ErrorDsc=this.AV9ErrorDsc;
         aP3_Exception=this.AV13Exception;
      }

      /// <summary>
      /// Returns the exception text. ErrorCode and ErrorDsc still come back through out parameters.
      /// </summary>
      public string executeUdp( SdtSDT_Detalhes_Usuario aP0_SDT_Detalhes_Usuario ,
                                out short aP1_ErrorCode ,
                                out string aP2_ErrorDsc )
      {
         execute(aP0_SDT_Detalhes_Usuario, out aP1_ErrorCode, out aP2_ErrorDsc, out aP3_Exception);
         return AV13Exception ;
      }

      public void executeSubmit( SdtSDT_Detalhes_Usuario aP0_SDT_Detalhes_Usuario ,
                                 out short aP1_ErrorCode ,
                                 out string aP2_ErrorDsc ,
                                 out string aP3_Exception )
      {
         this.AV10SDT_Detalhes_Usuario = aP0_SDT_Detalhes_Usuario;
         this.AV8ErrorCode = 0 ;
         this.AV9ErrorDsc = "" ;
         this.AV13Exception = "" ;
         SubmitImpl();
         aP1_ErrorCode=this.AV8ErrorCode;
         aP2_ErrorDsc=this.AV9ErrorDsc;
         aP3_Exception=this.AV13Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // Fixed inputs: company 0, an empty GUID, an empty password field, active set to true
            // and PerCodigo 0. The partner key and user type stay at the empty strings set by
            // initialize.
            AV17EmpCodigo = 0;
            AV21GUID = (Guid)(Guid.Empty);
            AV18UsrSenha = "";
            AV15UsrAtivo = true;
            AV16PerCodigo = 0;
            // The structured type supplies the code, e-mail, plain-text password and name.
            // ErrorDsc is the only output read back from the call.
            new pnuc615(context ).gxep_editarusuario(  AV17EmpCodigo,  AV10SDT_Detalhes_Usuario.gxTpr_Usrcodigo,  AV21GUID,  AV10SDT_Detalhes_Usuario.gxTpr_Usremail,  AV18UsrSenha,  AV10SDT_Detalhes_Usuario.gxTpr_Senhatextopuro,  AV10SDT_Detalhes_Usuario.gxTpr_Usrnome,  AV19UsrChaveParceiro,  AV20UsrTipo,  AV15UsrAtivo,  AV16PerCodigo,  true,  0, out  AV9ErrorDsc) ;
            // An empty or blank description from pnuc615 counts as success: the code stays 0 and
            // ErrorDsc becomes the fixed confirmation text.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ErrorDsc)) )
            {
               AV9ErrorDsc = "¡Datos del usuario actualizados correctamente!";
            }
            else
            {
               // A non-empty description is returned unchanged, together with code 101.
               AV8ErrorCode = 101;
            }
         }
         catch ( Exception e )
         {
            // On the exception path the code is set to 101. Exception becomes the pcfe025 message
            // followed by ": " and the full exception text.
            AV8ErrorCode = 101;
            GXt_char1 = AV13Exception;
            new pcfe025(context ).execute(  AV8ErrorCode,  0, out  GXt_char1) ;
            AV13Exception = GXt_char1;
            AV14auxException = e.ToString();
            AV13Exception = AV13Exception+": "+GXUtil.NullToEmpty( AV14auxException);
            // cleanup runs and then the method returns, so the final cleanup runs only when no
            // exception was thrown.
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
         AV9ErrorDsc = "";
         AV13Exception = "";
         AV21GUID = (Guid)(Guid.Empty);
         AV18UsrSenha = "";
         AV15UsrAtivo = true;
         AV19UsrChaveParceiro = "";
         AV20UsrTipo = "";
         GXt_char1 = "";
         AV14auxException = "";
      }

      /// <summary>
      /// Standalone entry: it creates and owns the context and closes its connections in cleanup.
      /// </summary>
      public pnuc516( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry: it shares the caller's context and leaves its connections open.
      /// </summary>
      public pnuc516( IGxContext context )
      {
         this.context = context ;
         IsMain = false;
      }

      private short AV8ErrorCode ;
      private long AV17EmpCodigo ;
      private long AV16PerCodigo ;
      private string GXt_char1 ;
      private bool AV15UsrAtivo ;
      private string AV9ErrorDsc ;
      private string AV13Exception ;
      private string AV18UsrSenha ;
      private string AV19UsrChaveParceiro ;
      private string AV20UsrTipo ;
      private string AV14auxException ;
      private Guid AV21GUID ;
      private SdtSDT_Detalhes_Usuario AV10SDT_Detalhes_Usuario ;
      private short aP1_ErrorCode ;
      private string aP2_ErrorDsc ;
      private string aP3_Exception ;
   }

}
