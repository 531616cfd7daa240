/*
 * Encrypts and decrypts a value bound to a salt, using the key returned by `pnuc005` with
 * `Encrypt64` and `Decrypt64`. `gxep_sencrypt` joins the salt and the trimmed value as
 * "salt#value" before encrypting. `gxep_sdecrypt` decrypts, splits at the first "#" and returns
 * the part after it. It also sets an integrity flag when the part before the "#" equals the salt
 * passed in. Both entry points fetch the key again on each call and end with `cleanup`, while
 * `execute` does nothing beyond `cleanup`.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.genexusserverless;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebControls.ComponentPreview;
using GeneXus.WebSession;
using GeneXus.WebSocket;
using GeneXus.WebWrapper;
using GeneXus.XML;
using System;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public class pnuc397 : GXProcedure
   {
      public pnuc397( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pnuc397( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         ExecutePrivate();
      }

      public void executeSubmit( )
      {
         SubmitImpl();
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      public void gxep_sencrypt( string aP0_Sal ,
                                 string aP1_ValCriptografar ,
                                 out string aP2_ValCriptografado )
      {
         this.AV8Sal = aP0_Sal;
         this.AV9ValCriptografar = aP1_ValCriptografar;
         this.AV10ValCriptografado = "" ;
         initialize();
         AV10ValCriptografado = "" ;
         // The key comes from `pnuc005` on every call. Encryption and decryption only round-trip
         // when both calls get the same key.
         GXt_char1 = AV13Key;
         new pnuc005(context ).execute( out  GXt_char1) ;
         AV13Key = GXt_char1;
         // For example, salt "s1" and value " 42 " give "s1#42". The value is trimmed, but the
         // salt is not.
         AV14stringCriptografar = (string)((AV8Sal)+("#")+StringUtil.Trim( AV9ValCriptografar));
         AV10ValCriptografado = Encrypt64( AV14stringCriptografar, AV13Key);
         ExecutePrivate();
         aP2_ValCriptografado=this.AV10ValCriptografado;
         cleanup();
      }

      public void gxep_sdecrypt( string aP0_Sal ,
                                 string aP1_ValCriptografado ,
                                 out string aP2_ValDescriptografado ,
                                 out bool aP3_DadosIntegros )
      {
         this.AV8Sal = aP0_Sal;
         this.AV10ValCriptografado = aP1_ValCriptografado;
         this.AV11ValDescriptografado = "" ;
         this.AV12DadosIntegros = false ;
         initialize();
         AV12DadosIntegros = false;
         AV11ValDescriptografado = "" ;
         GXt_char1 = AV13Key;
         new pnuc005(context ).execute( out  GXt_char1) ;
         AV13Key = GXt_char1;
         AV18stringDescriptografada = Decrypt64( AV10ValCriptografado, AV13Key);
         AV16PosIni = 0;
         AV19PosFin = 0;
         // Only the first "#" splits the text, so a "#" inside the value survives. If there is
         // none, the output stays "" and the flag stays false.
         AV16PosIni = (short)(StringUtil.StringSearch( AV18stringDescriptografada, "#", 1));
         if ( 0 != AV16PosIni )
         {
            AV16PosIni = (short)(AV16PosIni-1);
            AV17salCriptografia = StringUtil.Substring( AV18stringDescriptografada, 1, AV16PosIni);
            // The embedded salt must equal the expected salt (trailing blanks aside).
            if ( StringUtil.StrCmp(AV17salCriptografia, AV8Sal) == 0 )
            {
               AV12DadosIntegros = true;
            }
            // For example, "s1#42" has "#" at position 3, so `PosIni` becomes 2 and the salt read
            // is "s1". `PosFin` is 5 - 2 = 3 and reading starts at 4, which takes "42". The count
            // of 3 reaches one position past the end of the text.
            AV19PosFin = (short)(StringUtil.Len( AV18stringDescriptografada)-AV16PosIni);
            AV20AuxPosIni = (short)(AV16PosIni+2);
            // The value is returned whether or not the salt matched, so only `aP3_DadosIntegros`
            // tells the two cases apart.
            AV11ValDescriptografado = StringUtil.Substring( AV18stringDescriptografada, AV20AuxPosIni, AV19PosFin);
         }
         ExecutePrivate();
         aP2_ValDescriptografado=this.AV11ValDescriptografado;
         aP3_DadosIntegros=this.AV12DadosIntegros;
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
         AV13Key = "" ;
         AV14stringCriptografar = "" ;
         AV11ValDescriptografado = "" ;
         GXt_char1 = "" ;
         AV18stringDescriptografada = "" ;
         AV17salCriptografia = "" ;
      }

      private short AV16PosIni ;
      private short AV19PosFin ;
      private short AV20AuxPosIni ;
      private string GXt_char1 ;
      private bool AV12DadosIntegros ;
      private string AV8Sal ;
      private string AV9ValCriptografar ;
      private string AV10ValCriptografado ;
      private string AV13Key ;
      private string AV14stringCriptografar ;
      private string AV11ValDescriptografado ;
      private string AV18stringDescriptografada ;
      private string AV17salCriptografia ;
   }

}
