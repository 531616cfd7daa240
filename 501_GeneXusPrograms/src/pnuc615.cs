/*
 * Exposes gxep_ entry points that each forward their arguments to another procedure under this
 * object's context and hand that procedure's outputs back to the caller. Every entry point follows
 * the same order: copy the parameters into AV fields, call initialize to reset the output
 * defaults, call the delegate, run ExecutePrivate (which only calls cleanup), copy out or ref
 * results, and call cleanup. The class holds no query of its own; its fields carry values between
 * the caller and the delegate. execute and executeSubmit run no delegate at all.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc615 : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor creates its own context, and IsMain true makes cleanup
      /// close its connections.
      /// </summary>
      public pnuc615( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: this constructor shares the caller's context, so cleanup leaves its
      /// connections open.
      /// </summary>
      public pnuc615( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// No delegate runs here: initialize resets the output fields, and ExecutePrivate only calls
      /// cleanup.
      /// </summary>
      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }


      /// <summary>
      /// The body is only cleanup; each gxep_ method calls ExecutePrivate after its delegate has
      /// returned.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// UsrCodigo is passed by ref. The value that comes in goes to pnuc614 by ref, and whatever
      /// value it holds afterwards is returned through aP1_UsrCodigo.
      /// </summary>
      public void gxep_incluirusuario( long aP0_EmpCodigo ,
                                       ref long aP1_UsrCodigo ,
                                       string aP2_UsrEmail ,
                                       string aP3_UsrSenha ,
                                       string aP4_UsrNome ,
                                       string aP5_UsrChaveParceiro ,
                                       string aP6_UsrTipo ,
                                       bool aP7_UsrAtivo ,
                                       long aP8_PerCodigo ,
                                       short aP9_UsrTpoLogin ,
                                       out string aP10_ErrorDsc )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV9UsrCodigo = aP1_UsrCodigo;
         this.AV21UsrEmail = aP2_UsrEmail;
         this.AV13UsrSenha = aP3_UsrSenha;
         this.AV14UsrNome = aP4_UsrNome;
         this.AV15UsrChaveParceiro = aP5_UsrChaveParceiro;
         this.AV16UsrTipo = aP6_UsrTipo;
         this.AV17UsrAtivo = aP7_UsrAtivo;
         this.AV22PerCodigo = aP8_PerCodigo;
         this.AV30UsrTpoLogin = aP9_UsrTpoLogin;
         this.AV19ErrorDsc = "" ;
         initialize();
         // Passing this object's context makes pnuc614 run under the same context. This call is
         // the only step in the method that can change AV9UsrCodigo and AV19ErrorDsc.
         new pnuc614(context ).execute(  AV10EmpCodigo, ref  AV9UsrCodigo,  AV21UsrEmail,  AV13UsrSenha,  AV14UsrNome,  AV15UsrChaveParceiro,  AV16UsrTipo,  AV17UsrAtivo,  AV22PerCodigo,  AV30UsrTpoLogin, out  AV19ErrorDsc) ;
         ExecutePrivate();
         // Results are copied to the caller's parameters after the delegate and ExecutePrivate
         // have run, and before the final cleanup call.
         aP1_UsrCodigo=this.AV9UsrCodigo;
         aP10_ErrorDsc=this.AV19ErrorDsc;
         cleanup();
      }

      public void gxep_editarusuario( long aP0_EmpCodigo ,
                                      long aP1_UsrCodigo ,
                                      Guid aP2_GUID ,
                                      string aP3_UsrEmail ,
                                      string aP4_UsrSenhaAtual ,
                                      string aP5_UsrSenhaNova ,
                                      string aP6_UsrNome ,
                                      string aP7_UsrChaveParceiro ,
                                      string aP8_UsrTipo ,
                                      bool aP9_UsrAtivo ,
                                      long aP10_PerCodigo ,
                                      bool aP11_isValidarHistSempre ,
                                      short aP12_UsrTpoLogin ,
                                      out string aP13_ErrorDsc )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV9UsrCodigo = aP1_UsrCodigo;
         // AV25GUID is used only as an argument to pnuc609.
         this.AV25GUID = aP2_GUID;
         this.AV21UsrEmail = aP3_UsrEmail;
         this.AV24UsrSenhaAtual = aP4_UsrSenhaAtual;
         this.AV23UsrSenhaNova = aP5_UsrSenhaNova;
         this.AV14UsrNome = aP6_UsrNome;
         this.AV15UsrChaveParceiro = aP7_UsrChaveParceiro;
         this.AV16UsrTipo = aP8_UsrTipo;
         this.AV17UsrAtivo = aP9_UsrAtivo;
         this.AV22PerCodigo = aP10_PerCodigo;
         this.AV26isValidarHistSempre = aP11_isValidarHistSempre;
         this.AV30UsrTpoLogin = aP12_UsrTpoLogin;
         this.AV19ErrorDsc = "" ;
         initialize();
         // pnuc609 gets all thirteen inputs plus an out for the error text, which reaches
         // aP13_ErrorDsc once it returns.
         new pnuc609(context ).execute(  AV10EmpCodigo,  AV9UsrCodigo,  AV25GUID,  AV21UsrEmail,  AV24UsrSenhaAtual,  AV23UsrSenhaNova,  AV14UsrNome,  AV15UsrChaveParceiro,  AV16UsrTipo,  AV17UsrAtivo,  AV22PerCodigo,  AV26isValidarHistSempre,  AV30UsrTpoLogin, out  AV19ErrorDsc) ;
         ExecutePrivate();
         aP13_ErrorDsc=this.AV19ErrorDsc;
         cleanup();
      }

      public void gxep_excluirusuario( long aP0_EmpCodigo ,
                                       long aP1_UsrCodigo ,
                                       short aP2_ParWebTipo ,
                                       long aP3_UsrWebCodigo ,
                                       out bool aP4_isExcluido )
      {
         this.AV10EmpCodigo = aP0_EmpCodigo;
         this.AV9UsrCodigo = aP1_UsrCodigo;
         this.AV8ParWebTipo = aP2_ParWebTipo;
         this.AV12UsrWebCodigo = aP3_UsrWebCodigo;
         // pnuc060 takes this field as out, so the value it assigns replaces this false before it
         // reaches aP4_isExcluido.
         this.AV11isExcluido = false ;
         initialize();
         new pnuc060(context ).execute(  AV10EmpCodigo,  AV9UsrCodigo,  AV8ParWebTipo,  AV12UsrWebCodigo, out  AV11isExcluido) ;
         ExecutePrivate();
         aP4_isExcluido=this.AV11isExcluido;
         cleanup();
      }

      public void gxep_enviaremailliberacao( long aP0_UsrCodigo ,
                                             string aP1_UsrEmail ,
                                             string aP2_UsrNome ,
                                             out bool aP3_UsrEmailConfirmado ,
                                             out string aP4_ErrorDsc ,
                                             out string aP5_Exception )
      {
         this.AV9UsrCodigo = aP0_UsrCodigo;
         this.AV21UsrEmail = aP1_UsrEmail;
         this.AV14UsrNome = aP2_UsrNome;
         this.AV27UsrEmailConfirmado = false ;
         this.AV19ErrorDsc = "" ;
         // All three of these outputs are out parameters of pnuc632, so the values it assigns
         // replace these resets.
         this.AV28Exception = "" ;
         initialize();
         new pnuc632(context ).execute(  AV9UsrCodigo,  AV21UsrEmail,  AV14UsrNome, out  AV27UsrEmailConfirmado, out  AV19ErrorDsc, out  AV28Exception) ;
         ExecutePrivate();
         aP3_UsrEmailConfirmado=this.AV27UsrEmailConfirmado;
         aP4_ErrorDsc=this.AV19ErrorDsc;
         aP5_Exception=this.AV28Exception;
         cleanup();
      }

      public void gxep_enviaremailconfirmacao( long aP0_UsrCodigo ,
                                               string aP1_UsrEmail ,
                                               string aP2_UsrNome ,
                                               out bool aP3_UsrEmailConfirmado ,
                                               out DateTime aP4_UsrEmailLimiteLogin ,
                                               out string aP5_ErrorDsc ,
                                               out string aP6_Exception )
      {
         this.AV9UsrCodigo = aP0_UsrCodigo;
         this.AV21UsrEmail = aP1_UsrEmail;
         this.AV14UsrNome = aP2_UsrNome;
         this.AV27UsrEmailConfirmado = false ;
         // DateTime.MinValue is only the reset value for the date output; pnuc633 assigns the
         // actual value through its out parameter.
         this.AV29UsrEmailLimiteLogin = DateTime.MinValue ;
         this.AV19ErrorDsc = "" ;
         this.AV28Exception = "" ;
         initialize();
         new pnuc633(context ).execute(  AV9UsrCodigo,  AV21UsrEmail,  AV14UsrNome, out  AV27UsrEmailConfirmado, out  AV29UsrEmailLimiteLogin, out  AV19ErrorDsc, out  AV28Exception) ;
         ExecutePrivate();
         aP3_UsrEmailConfirmado=this.AV27UsrEmailConfirmado;
         aP4_UsrEmailLimiteLogin=this.AV29UsrEmailLimiteLogin;
         aP5_ErrorDsc=this.AV19ErrorDsc;
         aP6_Exception=this.AV28Exception;
         cleanup();
      }

      public void gxep_liberarusuario( long aP0_UsrCodigo )
      {
         // This entry point takes input only and returns nothing to the caller; the work is done
         // inside pnuc635.
         this.AV9UsrCodigo = aP0_UsrCodigo;
         initialize();
         new pnuc635(context ).execute(  AV9UsrCodigo) ;
         ExecutePrivate();
         cleanup();
      }

      public void gxep_atualizarusuariofoto( long aP0_UsrCodigo ,
                                             string aP1_UsrSSORetrato )
      {
         // This entry point takes input only; both values go to pnuc724 and nothing comes back to
         // the caller.
         this.AV9UsrCodigo = aP0_UsrCodigo;
         this.AV31UsrSSORetrato = aP1_UsrSSORetrato;
         initialize();
         new pnuc724(context ).execute(  AV9UsrCodigo,  AV31UsrSSORetrato) ;
         ExecutePrivate();
         cleanup();
      }

      /// <summary>
      /// Shared by every entry point: it closes cursors, closes connections only when IsMain is
      /// true, and then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets only the error text, exception text and date outputs; input fields that the entry
      /// point set before this call are left as they are.
      /// </summary>
      public override void initialize( )
      {
         AV19ErrorDsc = "" ;
         AV28Exception = "" ;
         AV29UsrEmailLimiteLogin = DateTime.MinValue;
      }

      /// <summary>
      /// Each field receives the same-named argument in every entry point that has it. For example,
      /// AV9UsrCodigo receives UsrCodigo in all seven entry points.
      /// </summary>
      private short AV30UsrTpoLogin ;
      private short AV8ParWebTipo ;
      private long AV10EmpCodigo ;
      private long AV9UsrCodigo ;
      private long AV22PerCodigo ;
      private long AV12UsrWebCodigo ;
      private DateTime AV29UsrEmailLimiteLogin ;
      private bool AV17UsrAtivo ;
      private bool AV26isValidarHistSempre ;
      private bool AV11isExcluido ;
      private bool AV27UsrEmailConfirmado ;
      private string AV21UsrEmail ;
      private string AV13UsrSenha ;
      private string AV14UsrNome ;
      private string AV15UsrChaveParceiro ;
      private string AV16UsrTipo ;
      private string AV19ErrorDsc ;
      private string AV24UsrSenhaAtual ;
      private string AV23UsrSenhaNova ;
      private string AV28Exception ;
      private string AV31UsrSSORetrato ;
      private Guid AV25GUID ;
      private long aP1_UsrCodigo ;
   }

}
