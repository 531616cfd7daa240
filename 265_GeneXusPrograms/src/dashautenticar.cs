/*
 * Authenticates an incoming dashboard request from its HTTP Authorization header and reports the
 * result through five output values. The header must start with "Bearer " in any letter case, and
 * the rest is the credential. A credential starting with "dashs_" is checked as a signed token
 * whose fields carry the user, type, partner key and expiry. Any other credential is treated as an
 * API key, which is hashed and looked up among active rows of the Dashboards data store. A
 * rejected request leaves isAutenticado false and the other outputs empty, except that isChave is
 * set whenever the API-key path ran.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.HttpSoap;
using GeneXus.Html;
using GeneXus.Search;
using GeneXus.Storage;
using System.Net;
using System.Net.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object: each call of execute runs one authentication and then ends through cleanup.
   /// </summary>
   public class dashautenticar : GXProcedure
   {
      /// <summary>
      /// Stand-alone use: builds its own context and loads its data stores, and IsMain makes
      /// cleanup close the connections it opened.
      /// </summary>
      public dashautenticar( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program: shares the caller's context, and IsMain false keeps
      /// cleanup from closing the caller's connections.
      /// </summary>
      public dashautenticar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Resets the outputs and then calls initialize before ExecutePrivate, because
      /// AV11HttpRequest and the cursor buffers are assigned only in initialize.
      /// </summary>
      public void execute( out bool aP0_isAutenticado ,
                           out bool aP1_isChave ,
                           out string aP2_ChaveParceiro ,
                           out long aP3_UsuarioCodigo ,
                           out string aP4_TipoUsuario )
      {
         this.AV8isAutenticado = false ;
         this.AV9isChave = false ;
         this.AV10ChaveParceiro = "" ;
         this.AV18UsuarioCodigo = 0 ;
         this.AV19TipoUsuario = "" ;
         initialize();
         ExecutePrivate();
         aP0_isAutenticado=this.AV8isAutenticado;
         aP1_isChave=this.AV9isChave;
         aP2_ChaveParceiro=this.AV10ChaveParceiro;
         aP3_UsuarioCodigo=this.AV18UsuarioCodigo;
         aP4_TipoUsuario=this.AV19TipoUsuario;
      }

      /// <summary>
      /// Same as execute, but returns the user type instead of passing it back as a fifth out
      /// parameter.
      /// </summary>
      public string executeUdp( out bool aP0_isAutenticado ,
                                out bool aP1_isChave ,
                                out string aP2_ChaveParceiro ,
                                out long aP3_UsuarioCodigo )
      {
         execute(out aP0_isAutenticado, out aP1_isChave, out aP2_ChaveParceiro, out aP3_UsuarioCodigo, out aP4_TipoUsuario);
         return AV19TipoUsuario ;
      }

      /// <summary>
      /// Runs through SubmitImpl instead of calling initialize and ExecutePrivate directly, and
      /// copies the outputs from the fields once it returns.
      /// </summary>
      public void executeSubmit( out bool aP0_isAutenticado ,
                                 out bool aP1_isChave ,
                                 out string aP2_ChaveParceiro ,
                                 out long aP3_UsuarioCodigo ,
                                 out string aP4_TipoUsuario )
      {
         this.AV8isAutenticado = false ;
         this.AV9isChave = false ;
         this.AV10ChaveParceiro = "" ;
         this.AV18UsuarioCodigo = 0 ;
         this.AV19TipoUsuario = "" ;
         SubmitImpl();
         aP0_isAutenticado=this.AV8isAutenticado;
         aP1_isChave=this.AV9isChave;
         aP2_ChaveParceiro=this.AV10ChaveParceiro;
         aP3_UsuarioCodigo=this.AV18UsuarioCodigo;
         aP4_TipoUsuario=this.AV19TipoUsuario;
      }

      protected override void ExecutePrivate( )
      {
         AV8isAutenticado = false;
         AV9isChave = false;
         AV10ChaveParceiro = "";
         AV18UsuarioCodigo = 0;
         AV19TipoUsuario = "";
         // Trimming first means leading spaces in the header do not make the prefix test fail.
         AV14Authorization = StringUtil.Trim( AV11HttpRequest.GetHeader("Authorization"));
         // Substring is 1-based, so characters 1 to 7 are compared in lower case and "Bearer ",
         // "BEARER " and "bearer " all pass. Any other scheme, or a missing header, ends here with
         // every output at its reset value.
         if ( StringUtil.StrCmp(StringUtil.Substring( StringUtil.Lower( AV14Authorization), 1, 7), "bearer ") != 0 )
         {
            cleanup();
            if (returnInSub) return;
         }
         else
         {
            // Takes up to 600 characters starting at position 8, right after the scheme and its
            // space, then trims them; for example "Bearer  dash_abc" yields "dash_abc".
            AV15Chave = StringUtil.Trim( StringUtil.Substring( AV14Authorization, 8, 600));
            // The first six characters choose the path: "dashs_" means a signed token, and
            // anything else is treated as an API key.
            AV17PrefixoChave = StringUtil.Substring( AV15Chave, 1, 6);
            if ( StringUtil.StrCmp(AV17PrefixoChave, "dashs_") == 0 )
            {
               /* Execute user subroutine: 'VALIDAR TOKEN' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            else
            {
               /* Execute user subroutine: 'VALIDAR CHAVE' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            cleanup();
         }
      }

      /// <summary>
      /// Validates a token of the form dashs_user|type|key|expiry|signature. The signature is
      /// recomputed over all text before the last bar and compared pair by pair without stopping at
      /// the first mismatch. The expiry is read as Unix seconds in UTC. Only when the signature
      /// matches and the expiry is still ahead are the user code, type and partner key copied out
      /// and isAutenticado set.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDAR TOKEN' Routine */
         returnInSub = false;
         // Starting at position 7 skips the six-character "dashs_" prefix.
         AV20Corpo = StringUtil.Substring( AV15Chave, 7, 600);
         string[] _splitChar=AV20Corpo.Split('|');
         // A part count other than five leaves the part fields at their empty values from
         // initialize, so the empty-signature test below rejects the token.
         if ( _splitChar.Length == 5 )
         {
            AV21ParteUsuario = _splitChar[0];
            AV22ParteTipo = _splitChar[1];
            AV23ParteChave = _splitChar[2];
            AV24ParteExpira = _splitChar[3];
            AV25ParteAssinatura = _splitChar[4];
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ParteAssinatura)) )
         {
            // Rebuilds the signed text from the parsed parts with the prefix put back, so a
            // signature made over any other text cannot match.
            new dashtokenassinar(context ).execute(  "dashs_"+AV21ParteUsuario+"|"+AV22ParteTipo+"|"+AV23ParteChave+"|"+AV24ParteExpira, out  AV26AssinaturaEsperada) ;
            string expected = AV26AssinaturaEsperada.Trim();
            string received = AV25ParteAssinatura.Trim();
            // Folds the length difference into diff first, then ORs in the XOR of each character
            // pair; diff stays 0 only if the lengths and all compared characters agree.
            int diff = expected.Length ^ received.Length;
            for (int i = 0; i < Math.Min(expected.Length, received.Length); i++)
               diff |= (int)expected[i] ^ (int)received[i];
            // The expected signature must also be exactly 64 characters, so an empty or short
            // result from dashtokenassinar never counts as a match.
            AV27isAssinaturaOk = (diff == 0) && (expected.Length == 64);
            long expira = 0;
            // A non-numeric expiry leaves expira at 0, which lies in the past, so such a token
            // fails as expired.
            Int64.TryParse(AV24ParteExpira, out expira);
            // Compares against the seconds elapsed since the Unix epoch in UTC; expira must be
            // strictly greater, so a token whose expiry equals the current second is refused.
            AV28isVigente = expira > (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
            if ( AV27isAssinaturaOk && AV28isVigente )
            {
               // NumberUtil.Val parses the user part with "." as the decimal separator, and the
               // result is truncated to long.
               AV18UsuarioCodigo = (long)(NumberUtil.Val( AV21ParteUsuario, "."));
               AV19TipoUsuario = AV22ParteTipo;
               AV10ChaveParceiro = AV23ParteChave;
               AV8isAutenticado = true;
            }
         }
      }

      /// <summary>
      /// Treats a non-token credential as an API key. isChave is raised before any check, so it
      /// reports which path ran, not whether the key was accepted. The key must start with "dash_"
      /// and be exactly 48 characters long including that prefix. Only its hash is looked up, and
      /// the first active row with that hash, ordered by sequence number, supplies the partner key.
      /// </summary>
      protected void S121( )
      {
         /* 'VALIDAR CHAVE' Routine */
         returnInSub = false;
         AV9isChave = true;
         if ( ( StringUtil.StrCmp(StringUtil.Substring( AV17PrefixoChave, 1, 5), "dash_") == 0 ) && ( StringUtil.Len( AV15Chave) == 48 ) )
         {
            new dashchavehash(context ).execute(  AV15Chave, out  AV13Hash) ;
            /* Using cursor P01N92 */
            pr_dashboards.execute(0, new Object[] {AV13Hash});
            // Status 101 means the cursor returned no row; the break below makes the body run at
            // most once.
            while ( (pr_dashboards.getStatus(0) != 101) )
            {
               A2636dsocativo = P01N92_A2636dsocativo[0];
               n2636dsocativo = P01N92_n2636dsocativo[0];
               A2637dsocapikey = P01N92_A2637dsocapikey[0];
               n2637dsocapikey = P01N92_n2637dsocapikey[0];
               A2578dsocclavesocio = P01N92_A2578dsocclavesocio[0];
               A2573dsocsequencial = P01N92_A2573dsocsequencial[0];
               AV8isAutenticado = true;
               AV10ChaveParceiro = A2578dsocclavesocio;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Closes the cursor whether or not a row was found.
            pr_dashboards.close(0);
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this object owns its context, then ends
      /// through ExitApp.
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
      /// Resets every work variable and binds cursor P01N92 to single-element arrays that
      /// getResults fills, so the fetched row always appears at index 0.
      /// </summary>
      public override void initialize( )
      {
         AV10ChaveParceiro = "";
         AV19TipoUsuario = "";
         AV14Authorization = "";
         AV11HttpRequest = new GxHttpRequest( context);
         AV15Chave = "";
         AV17PrefixoChave = "";
         AV20Corpo = "";
         AV21ParteUsuario = "";
         AV22ParteTipo = "";
         AV23ParteChave = "";
         AV24ParteExpira = "";
         AV25ParteAssinatura = "";
         AV26AssinaturaEsperada = "";
         AV13Hash = "";
         P01N92_A2636dsocativo = new string[] {""} ;
         P01N92_n2636dsocativo = new bool[] {false} ;
         P01N92_A2637dsocapikey = new string[] {""} ;
         P01N92_n2637dsocapikey = new bool[] {false} ;
         P01N92_A2578dsocclavesocio = new string[] {""} ;
         P01N92_A2573dsocsequencial = new long[1] ;
         A2636dsocativo = "";
         A2637dsocapikey = "";
         A2578dsocclavesocio = "";
         pr_dashboards = new DataStoreProvider(context, new dashautenticar__dashboards(),
            new Object[][]
            {
                new Object[] {
               P01N92_A2636dsocativo, P01N92_n2636dsocativo, P01N92_A2637dsocapikey, P01N92_n2637dsocapikey, P01N92_A2578dsocclavesocio, P01N92_A2573dsocsequencial
               }
            }
         );
      }

      private long AV18UsuarioCodigo ;
      private long A2573dsocsequencial ;
      private bool AV8isAutenticado ;
      private bool AV9isChave ;
      private bool returnInSub ;
      private bool AV27isAssinaturaOk ;
      private bool AV28isVigente ;
      private bool n2636dsocativo ;
      private bool n2637dsocapikey ;
      private string AV10ChaveParceiro ;
      private string AV19TipoUsuario ;
      private string AV14Authorization ;
      private string AV15Chave ;
      private string AV17PrefixoChave ;
      private string AV20Corpo ;
      private string AV21ParteUsuario ;
      private string AV22ParteTipo ;
      private string AV23ParteChave ;
      private string AV24ParteExpira ;
      private string AV25ParteAssinatura ;
      private string AV26AssinaturaEsperada ;
      private string AV13Hash ;
      private string A2636dsocativo ;
      private string A2637dsocapikey ;
      private string A2578dsocclavesocio ;
      private GxHttpRequest AV11HttpRequest ;
      private IDataStoreProvider pr_dashboards ;
      private string[] P01N92_A2636dsocativo ;
      private bool[] P01N92_n2636dsocativo ;
      private string[] P01N92_A2637dsocapikey ;
      private bool[] P01N92_n2637dsocapikey ;
      private string[] P01N92_A2578dsocclavesocio ;
      private long[] P01N92_A2573dsocsequencial ;
      private IGxDataStore dsDashboards;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private bool aP0_isAutenticado ;
      private bool aP1_isChave ;
      private string aP2_ChaveParceiro ;
      private long aP3_UsuarioCodigo ;
      private string aP4_TipoUsuario ;
   }

   /// <summary>
   /// Cursor definition and row mapping for the Dashboards data store used by pr_dashboards.
   /// </summary>
   public class dashautenticar__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is shared by all instances and built once on first use.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01N92;
            prmP01N92 = new Object[] {
            new ParDef("AV13Hash",GXType.VarChar,64,0)
            };
            // Selects rows whose stored key hash equals the 64-character parameter and whose
            // dsocativo is 'A', lowest dsocsequencial first.
            def = new CursorDef[] {
                new CursorDef("P01N92", "SELECT dsocativo, dsocapikey, dsocclavesocio, dsocsequencial FROM dtnuc035 WHERE (dsocapikey = ( :AV13Hash)) AND (dsocativo = ( 'A')) ORDER BY dsocsequencial ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01N92,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies the four selected columns into the buffers registered in initialize; null
               // flags are kept only for the two nullable string columns.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  break;
         }
      }

      public override string getDataStoreName( )
      {
         return "DASHBOARDS";
      }

   }

}
