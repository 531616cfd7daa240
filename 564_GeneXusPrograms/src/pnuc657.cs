using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Checks in the cloud that a white-label key belongs to a partner key: the key is valid when it
   /// equals the one pnuc660 builds from the partner key (the same rule that issues it). Without the
   /// encryption key setting no key can be built, and the reason comes back in Exception; so does
   /// the message of any failure while building it.
   /// </summary>
   public class pnuc657 : GXProcedure
   {
      public pnuc657( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc657( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_SocClaveSocio ,
                           string aP1_SocClaveWL ,
                           out bool aP2_isValida ,
                           out string aP3_Exception )
      {
         this.AV8SocClaveSocio = aP0_SocClaveSocio;
         this.AV9SocClaveWL = aP1_SocClaveWL;
         this.AV10isValida = false ;
         this.AV11Exception = "" ;
         initialize();
         ExecutePrivate();
         aP2_isValida=this.AV10isValida;
         aP3_Exception=this.AV11Exception;
      }

      public string executeUdp( string aP0_SocClaveSocio ,
                                string aP1_SocClaveWL ,
                                out bool aP2_isValida )
      {
         execute(aP0_SocClaveSocio, aP1_SocClaveWL, out aP2_isValida, out aP3_Exception);
         return AV11Exception ;
      }

      public void executeSubmit( string aP0_SocClaveSocio ,
                                 string aP1_SocClaveWL ,
                                 out bool aP2_isValida ,
                                 out string aP3_Exception )
      {
         this.AV8SocClaveSocio = aP0_SocClaveSocio;
         this.AV9SocClaveWL = aP1_SocClaveWL;
         this.AV10isValida = false ;
         this.AV11Exception = "" ;
         SubmitImpl();
         aP2_isValida=this.AV10isValida;
         aP3_Exception=this.AV11Exception;
      }

      protected override void ExecutePrivate( )
      {
         // Without a partner key or a white-label key there is nothing to check.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SocClaveSocio)) || String.IsNullOrEmpty(StringUtil.RTrim( AV9SocClaveWL)) )
         {
            cleanup();
            return;
         }
         try
         {
            GXt_char1 = AV12ChaveWL;
            new pnuc660(context ).execute(  AV8SocClaveSocio, out  GXt_char1) ;
            AV12ChaveWL = GXt_char1;
         }
         catch ( Exception e )
         {
            AV11Exception = e.Message;
            cleanup();
            return;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12ChaveWL)) )
         {
            AV11Exception = "Clave de cifrado CriptoKeyClaveWL no configurada";
         }
         else
         {
            AV10isValida = (bool)(StringUtil.StrCmp(StringUtil.Trim( AV9SocClaveWL), AV12ChaveWL)==0);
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
         AV12ChaveWL = "";
         GXt_char1 = "";
      }

      private bool AV10isValida ;
      private string AV8SocClaveSocio ;
      private string AV9SocClaveWL ;
      private string AV11Exception ;
      private string AV12ChaveWL ;
      private string GXt_char1 ;
      private bool aP2_isValida ;
      private string aP3_Exception ;
   }

}
