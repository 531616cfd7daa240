/*
 * Encrypts and decrypts a value bundled with a salt, using a key fetched from pnuc005 on every
 * call. gxep_sencrypt joins the salt and the trimmed value with '#' and passes the result through
 * Encrypt64. gxep_sdecrypt runs Decrypt64, splits at the first '#', and reports whether the
 * embedded salt matches the expected one. Neither method touches a database.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using GxWebSearch;
using GeneXus.Http;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pnuc397 : GXProcedure
   {
      public pnuc397( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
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
         /* GeneXus formulas. */
         AV10ValCriptografado = "";
         // The key comes back through GXt_char1 because pnuc005 returns it as an out parameter; it
         // is not cached between calls.
         GXt_char1 = AV13Key;
         new pnuc005(context ).execute( out  GXt_char1) ;
         AV13Key = GXt_char1;
         // The value is trimmed but the salt is not: salt "abc" with value " x " gives plaintext
         // "abc#x".
         AV14stringCriptografar = AV8Sal + "#" + StringUtil.Trim( AV9ValCriptografar);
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
         /* GeneXus formulas. */
         AV12DadosIntegros = false;
         AV11ValDescriptografado = "";
         GXt_char1 = AV13Key;
         new pnuc005(context ).execute( out  GXt_char1) ;
         AV13Key = GXt_char1;
         AV18stringDescriptografada = Decrypt64( AV10ValCriptografado, AV13Key);
         AV16PosIni = 0;
         AV19PosFin = 0;
         // StringSearch gives the 1-based position of the first '#', or 0 when there is none. In
         // that case the value stays empty and the integrity flag stays false.
         AV16PosIni = (short)(StringUtil.StringSearch( AV18stringDescriptografada, "#", 1));
         if ( ! ( 0 == AV16PosIni ) )
         {
            // After subtracting one, AV16PosIni is the salt length: in "abc#x" the '#' is at 4,
            // giving 3 and salt "abc". A salt containing '#' is cut at its first '#' and so never
            // matches.
            AV16PosIni = (short)(AV16PosIni-1);
            AV17salCriptografia = StringUtil.Substring( AV18stringDescriptografada, 1, AV16PosIni);
            // The embedded salt must equal the expected salt (trailing blanks aside).
            if ( StringUtil.StrCmp(AV17salCriptografia, AV8Sal) == 0 )
            {
               AV12DadosIntegros = true;
            }
            // The value is read from AV16PosIni+2, just past the separator, so for "abc#x" it
            // starts at position 5. Any later '#' stays part of the value.
            AV19PosFin = (short)(StringUtil.Len( AV18stringDescriptografada)-AV16PosIni);
            AV20AuxPosIni = (short)(AV16PosIni+2);
            // The value is extracted even when the salt differs, so callers must check
            // aP3_DadosIntegros before relying on it.
            AV11ValDescriptografado = StringUtil.Substring( AV18stringDescriptografada, AV20AuxPosIni, AV19PosFin);
         }
         ExecutePrivate();
         aP2_ValDescriptografado=this.AV11ValDescriptografado;
         aP3_DadosIntegros=this.AV12DadosIntegros;
         cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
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
      private string AV8Sal ;
      private string AV9ValCriptografar ;
      private string AV13Key ;
      private string AV14stringCriptografar ;
      private string AV11ValDescriptografado ;
      private string AV18stringDescriptografada ;
      private string AV17salCriptografia ;
      private bool AV12DadosIntegros ;
      private string AV10ValCriptografado ;
   }

}
