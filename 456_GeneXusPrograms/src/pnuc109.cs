/*
 * Builds an HTML fragment for a company-access panel. It shows the current company name, a box of
 * links gated by access checks, one link per entry in the global Empresas list and an optional
 * "show all" link. The four access flags come from pnuc002, each checked against a program name,
 * and a nonzero flag grants access. Links to pelnora pages carry their parameters encrypted with
 * the site key and a checksum. Every entry point sets the inputs, calls initialize and then runs
 * executePrivate, because all working state lives in instance fields.
 */
using System;
using System.Threading;
using CGI_NET;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Encryption;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pnuc109 : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads data stores, and IsMain makes cleanup
      /// close the connections.
      /// </summary>
      public pnuc109( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain false leaves its connections open for
      /// the caller.
      /// </summary>
      public pnuc109( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      private void executePrivate( )
      {
         // The three GXt_int values reset before each call receive pnuc002's other out parameters,
         // which this procedure never reads.
         GXt_int1 = 0;
         GXt_int2 = 0;
         GXt_int3 = 0;
         new pnuc002(context ).execute("PELNORA030", out  AV15TemAcesso_MeusDados, out  GXt_int1, out  GXt_int2, out  GXt_int3) ;
         GXt_int4 = 0;
         GXt_int5 = 0;
         GXt_int6 = 0;
         new pnuc002(context ).execute("RENVORO", out  AV16TemAcesso_Usuarios, out  GXt_int4, out  GXt_int5, out  GXt_int6) ;
         GXt_int7 = 0;
         GXt_int8 = 0;
         GXt_int9 = 0;
         new pnuc002(context ).execute("PELNORA036", out  AV17TemAcesso_PELNORA036, out  GXt_int7, out  GXt_int8, out  GXt_int9) ;
         GXt_int10 = 0;
         GXt_int11 = 0;
         GXt_int12 = 0;
         new pnuc002(context ).execute("PELNORA011", out  AV18TemAcesso_Certificados, out  GXt_int10, out  GXt_int11, out  GXt_int12) ;
         // Each HTML piece is appended in document order, so the div opened here is closed by the
         // appends near the end of the method.
         AV9HTML = "";
         AV9HTML = AV9HTML + "<div class=\"empresa_atual text-ellipsis\">";
         // When the name is blank and the code is 0, the header div stays empty. Otherwise code 12
         // is formatted by Str to a padded 10-wide string, trimmed to "12", and shown as
         // "<i>Sucursal 12</i>".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8VariaveisGlobais.gxTpr_Nomeempresa)) )
         {
            AV9HTML = AV9HTML + System.Net.WebUtility.HtmlEncode( AV8VariaveisGlobais.gxTpr_Nomeempresa);
         }
         else if ( AV8VariaveisGlobais.gxTpr_Codigoempresa != 0 )
         {
            AV9HTML = AV9HTML + "<i>Sucursal "+StringUtil.Trim( StringUtil.Str( (decimal)(AV8VariaveisGlobais.gxTpr_Codigoempresa), 10, 0))+"</i>";
         }
         AV9HTML = AV9HTML + "</div>";
         AV9HTML = AV9HTML + "<div class=\"menu_topo\">";
         AV9HTML = AV9HTML + "	<div style=\"height:3px;width:100%;\"></div>";
         AV9HTML = AV9HTML + "	<div class=\"box-white\">";
         // The plain text is the page name plus comma-separated, URL-encoded parameters (company
         // code, then this program's name). A 6-character checksum is appended and the whole is
         // Encrypt64-ed with the site key, so the parameter order must match what pelnora030
         // reads.
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora030.aspx"+GXUtil.UrlEncode(""+AV8VariaveisGlobais.gxTpr_Codigoempresa)+"," + GXUtil.UrlEncode(StringUtil.RTrim(AV23Pgmname));
         AV10MeusDadosLink = "pelnora030.aspx?"+Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         // The Usuarios page takes no parameters, so its link is not encrypted.
         AV11UsuariosLink = "renvoro.aspx";
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora043.aspx"+GXUtil.UrlEncode(StringUtil.RTrim(AV23Pgmname))+","+GXUtil.UrlEncode(StringUtil.RTrim("PELNORA011"))+","+GXUtil.UrlEncode(""+AV8VariaveisGlobais.gxTpr_Codigoempresa);
         AV12CertificadosLink = "pelnora043.aspx?"+Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV9HTML = AV9HTML + "<div class=\"item-box\">";
         AV9HTML = AV9HTML + "	<div class=\"bold text-ellipsis\">";
         // Unlike the header, this branch has no code-zero check, so a blank name with code 0
         // renders "Sucursal 0".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8VariaveisGlobais.gxTpr_Nomeempresa)) )
         {
            AV9HTML = AV9HTML + System.Net.WebUtility.HtmlEncode( AV8VariaveisGlobais.gxTpr_Nomeempresa);
         }
         else
         {
            AV9HTML = AV9HTML + "<i>Sucursal "+StringUtil.Trim( StringUtil.Str( (decimal)(AV8VariaveisGlobais.gxTpr_Codigoempresa), 10, 0))+"</i>";
         }
         AV9HTML = AV9HTML + "	</div>";
         AV9HTML = AV9HTML + "	<div class=\"dados_empresa_esq\">";
         // The placeholder is written exactly when neither inner link below would be. For example,
         // MeusDados=0, Usuarios=1 and Isdorraviaweb true still give a non-empty left column.
         if ( ( AV15TemAcesso_MeusDados == 0 ) && ( ( AV16TemAcesso_Usuarios == 0 ) || AV8VariaveisGlobais.gxTpr_Isdorraviaweb ) )
         {
            AV9HTML = AV9HTML + "<p>&nbsp;</p>";
         }
         else
         {
            if ( AV15TemAcesso_MeusDados != 0 )
            {
               AV9HTML = AV9HTML + "<p><a class=\"Hyperlink link_geral\" href=\"" + AV10MeusDadosLink + "\">Mis Datos</a></p>";
            }
            if ( ( AV16TemAcesso_Usuarios != 0 ) && ! ( AV8VariaveisGlobais.gxTpr_Isdorraviaweb ) )
            {
               AV9HTML = AV9HTML + "<p><a class=\"Hyperlink link_geral\" href=\"" + AV11UsuariosLink + "\">Usuarios</a></p>";
            }
         }
         AV9HTML = AV9HTML + "	</div>";
         // Isdorraviaweb hides Certificados and Usuarios but never Mis Datos.
         if ( ( AV18TemAcesso_Certificados != 0 ) && ! ( AV8VariaveisGlobais.gxTpr_Isdorraviaweb ) )
         {
            AV9HTML = AV9HTML + "<div class=\"dados_empresa_dir\">";
            AV9HTML = AV9HTML + "	<p><a class=\"Hyperlink link_geral\" href=\"" + AV12CertificadosLink + "\">Certificados</a></p>";
            AV9HTML = AV9HTML + "</div>";
         }
         AV9HTML = AV9HTML + "	<div class=\"clear\"></div>";
         AV9HTML = AV9HTML + "</div>";
         // GeneXus collections are 1-based, so the index runs from 1 to Count inclusive. An empty
         // Empresas list adds no items.
         AV24GXV1 = 1;
         while ( AV24GXV1 <= AV8VariaveisGlobais.gxTpr_Empresas.Count )
         {
            AV13VariaveisGlobaisEmpresas = ((SdtVariaveisGlobais_EmpresasItem)AV8VariaveisGlobais.gxTpr_Empresas.Item(AV24GXV1));
            GXKey = Crypto.GetSiteKey( );
            // All six fields of the item travel to pelnora032.aspx in this order. Reordering them
            // changes which value lands in which parameter.
            GXEncryptionTmp = "pelnora032.aspx"+GXUtil.UrlEncode(""+AV13VariaveisGlobaisEmpresas.gxTpr_Codigoempresa)+","+GXUtil.UrlEncode(StringUtil.RTrim(AV13VariaveisGlobaisEmpresas.gxTpr_Nomeempresa))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV13VariaveisGlobaisEmpresas.gxTpr_Rucempresa))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV13VariaveisGlobaisEmpresas.gxTpr_Emprazsocial))+","+GXUtil.UrlEncode(""+AV13VariaveisGlobaisEmpresas.gxTpr_Coddgisucursalempresa)+","+GXUtil.UrlEncode(""+AV13VariaveisGlobaisEmpresas.gxTpr_Empsucstatus);
            AV9HTML = AV9HTML + "<a class=\"item-box\" href=\"pelnora032.aspx?"+Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) + "\">";
            AV9HTML = AV9HTML + "	<span class=\"text-ellipsis\">";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13VariaveisGlobaisEmpresas.gxTpr_Nomeempresa)) )
            {
               AV9HTML = AV9HTML + System.Net.WebUtility.HtmlEncode( AV13VariaveisGlobaisEmpresas.gxTpr_Nomeempresa);
            }
            else
            {
               AV9HTML = AV9HTML + "<i>Sucursal "+StringUtil.Trim( StringUtil.Str( (decimal)(AV13VariaveisGlobaisEmpresas.gxTpr_Codigoempresa), 10, 0))+"</i>";
            }
            AV9HTML = AV9HTML + "	</span>";
            AV9HTML = AV9HTML + "</a>";
            // The counter is only advanced here, at the end of the body, so the loop relies on
            // this step to finish.
            AV24GXV1 = (int)(AV24GXV1+1);
         }
         // The "show all" link is plain, unencrypted and independent of Isdorraviaweb.
         if ( AV17TemAcesso_PELNORA036 != 0 )
         {
            AV9HTML = AV9HTML + "<a class=\"item-box\" href=\"pelnora036.aspx\">	<span class=\"bold\">Mostrar todos los registros</span></a>";
         }
         AV9HTML = AV9HTML + "	</div>";
         AV9HTML = AV9HTML + "</div>";
         // Backslashes are doubled before quotes are escaped so the backslash added before each
         // quote is not doubled again. The escaped fragment becomes a single-quoted JavaScript
         // literal assigned to the CONTEUDOEMPRESAACESSO element.
         if ( AV20isJavaScript )
         {
            AV9HTML = "<script>document.getElementById('CONTEUDOEMPRESAACESSO').innerHTML = '" + AV9HTML.Replace("\\", "\\\\").Replace("'", "\\'") + "';</script>";
         }
         // cleanup also calls exitApplication, so nothing should follow this call.
         cleanup();
      }

      public override void cleanup( )
      {
         // Closes connections only for the standalone instance. A shared context from the nested
         // constructor stays open.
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

      public override void initialize( )
      {
         // Runs on every execute path before executePrivate, resetting the link strings and the
         // loop item so state from an earlier call does not carry over.
         AV10MeusDadosLink = "";
         AV23Pgmname = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV11UsuariosLink = "";
         AV12CertificadosLink = "";
         // This item is only a placeholder. The loop replaces it with each entry taken from the
         // Empresas collection.
         AV13VariaveisGlobaisEmpresas = new SdtVariaveisGlobais_EmpresasItem(context);
         AV23Pgmname = "PNUC109";
         /* GeneXus formulas. */
         AV23Pgmname = "PNUC109";
         context.Gx_err = (short)(0);
      }

      /// <summary>
      /// The TemAcesso fields hold pnuc002's first out value for each checked program, and a
      /// nonzero value grants access.
      /// </summary>
      private short AV15TemAcesso_MeusDados ;
      private short GXt_int1 ;
      private short GXt_int2 ;
      private short GXt_int3 ;
      private short AV16TemAcesso_Usuarios ;
      private short GXt_int4 ;
      private short GXt_int5 ;
      private short GXt_int6 ;
      private short AV17TemAcesso_PELNORA036 ;
      private short GXt_int7 ;
      private short GXt_int8 ;
      private short GXt_int9 ;
      private short AV18TemAcesso_Certificados ;
      private short GXt_int10 ;
      private short GXt_int11 ;
      private short GXt_int12 ;
      private int AV24GXV1 ;
      private String AV23Pgmname ;
      private String GXKey ;
      private String GXEncryptionTmp ;
      private bool AV20isJavaScript ;
      private String AV9HTML ;
      private String AV10MeusDadosLink ;
      private String AV11UsuariosLink ;
      private String AV12CertificadosLink ;
      private String aP2_HTML ;
      private SdtVariaveisGlobais AV8VariaveisGlobais ;
      private SdtVariaveisGlobais_EmpresasItem AV13VariaveisGlobaisEmpresas ;
      /// <summary>
      /// Synchronous entry point: the built HTML, with the script wrapper when aP1_isJavaScript is
      /// true, is returned through aP2_HTML.
      /// </summary>
      public void execute( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                           bool aP1_isJavaScript ,
                           out String aP2_HTML )
      {
         this.AV8VariaveisGlobais = aP0_VariaveisGlobais;
         this.AV20isJavaScript = aP1_isJavaScript;
         this.AV9HTML = "" ;
         initialize();
         executePrivate();
         aP2_HTML=this.AV9HTML;
      }

      /// <summary>
      /// Runs the same steps as execute but returns the HTML as the method's value.
      /// </summary>
      public String executeUdp( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                                bool aP1_isJavaScript )
      {
         this.AV8VariaveisGlobais = aP0_VariaveisGlobais;
         this.AV20isJavaScript = aP1_isJavaScript;
         this.AV9HTML = "" ;
         initialize();
         executePrivate();
         aP2_HTML=this.AV9HTML;
         return AV9HTML ;
      }

      /// <summary>
      /// Runs the work on a new standalone instance queued to the thread pool, so this method
      /// returns before the HTML is built. aP2_HTML receives this instance's AV9HTML, not the
      /// queued object's result.
      /// </summary>
      public void executeSubmit( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                                 bool aP1_isJavaScript ,
                                 out String aP2_HTML )
      {
         pnuc109 objpnuc109;
         objpnuc109 = new pnuc109();
         objpnuc109.AV8VariaveisGlobais = aP0_VariaveisGlobais;
         objpnuc109.AV20isJavaScript = aP1_isJavaScript;
         objpnuc109.AV9HTML = "" ;
         // Copies submit settings from this instance's context into the new one's own context
         // before the work is queued.
         objpnuc109.context.SetSubmitInitialConfig(context);
         objpnuc109.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc109);
         aP2_HTML=this.AV9HTML;
      }

      /// <summary>
      /// Runs on a pool thread. Exceptions are written to the event log under "Design" and then
      /// rethrown, since no caller is waiting to catch them.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc109)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

   }

}
