/*
 * Stores a screen's state string in the web session separately for each browser tab, and lets one
 * tab pass state on to the next page. pnuc004 first reloads the global variables so the keys carry
 * the logged-in user and company. The tab id comes from the MgAbaId cookie, which the script
 * returned by the SCRIPT action keeps in step with the active tab. The action string selects GET,
 * SETABA, SET, PASSAR, PENDENTE or SCRIPT. Conteudo is both the value written and the value
 * returned, isPendente reports a one-shot save flag, and unknown actions change nothing.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Util;
using GeneXus.Encryption;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   public class pnuc743 : GXProcedure
   {
      public pnuc743( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc743( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Conteudo works both ways: GET and SCRIPT replace it, and the write actions read it.
      /// </summary>
      public void execute( string aP0_Acao ,
                           string aP1_ChaveBase ,
                           ref string aP2_Conteudo ,
                           out bool aP3_isPendente )
      {
         this.AV8Acao = aP0_Acao;
         this.AV9ChaveBase = aP1_ChaveBase;
         this.AV10Conteudo = aP2_Conteudo;
         this.AV11isPendente = false ;
         initialize();
         ExecutePrivate();
         aP2_Conteudo=this.AV10Conteudo;
         aP3_isPendente=this.AV11isPendente;
      }

      public bool executeUdp( string aP0_Acao ,
                              string aP1_ChaveBase ,
                              ref string aP2_Conteudo )
      {
         execute(aP0_Acao, aP1_ChaveBase, ref aP2_Conteudo, out aP3_isPendente);
         return AV11isPendente ;
      }

      public void executeSubmit( string aP0_Acao ,
                                 string aP1_ChaveBase ,
                                 ref string aP2_Conteudo ,
                                 out bool aP3_isPendente )
      {
         this.AV8Acao = aP0_Acao;
         this.AV9ChaveBase = aP1_ChaveBase;
         this.AV10Conteudo = aP2_Conteudo;
         this.AV11isPendente = false ;
         SubmitImpl();
         aP2_Conteudo=this.AV10Conteudo;
         aP3_isPendente=this.AV11isPendente;
      }

      protected override void ExecutePrivate( )
      {
         // Command 2 loads the saved globals; without this call the keys would not carry the
         // session's user and company.
         new GeneXus.Programs.pnuc004(context ).execute( 2,  ref  AV12VariaveisGlobais) ;
         // Example: base "Filtro", user 15 and company 3 give "Filtro_15_3". The other keys append
         // "_Pass", "_PassAba" and "_Gravar" to that.
         AV15ChaveUltimo = StringUtil.Trim( AV9ChaveBase) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12VariaveisGlobais.gxTpr_Usuariologado), 10, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12VariaveisGlobais.gxTpr_Codigoempresa), 10, 0));
         AV16ChavePassado = AV15ChaveUltimo + "_Pass";
         AV17ChavePassadoAba = AV15ChaveUltimo + "_PassAba";
         AV18ChaveGravar = AV15ChaveUltimo + "_Gravar";
         AV20AbaId = context.GetCookie( "MgAbaId");
         AV20AbaId = StringUtil.Trim( AV20AbaId);
         AV19ChaveAba = "";
         AV23ConteudoAba = "";
         // With a tab id "t1", the tab's own key is "Filtro_15_3_t1". With no cookie, the tab key
         // stays empty and only the shared last-value key is used.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20AbaId)) )
         {
            AV19ChaveAba = AV15ChaveUltimo + "_" + AV20AbaId;
            AV23ConteudoAba = AV13WebSession.Get(AV19ChaveAba);
         }
         AV25isPassadoAplica = false;
         AV24ConteudoPassado = AV13WebSession.Get(AV16ChavePassado);
         // A passed value applies when one exists and either this tab has no value of its own yet,
         // or this tab is the one that passed it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24ConteudoPassado)) )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23ConteudoAba)) )
            {
               AV25isPassadoAplica = true;
            }
            else
            {
               AV21AbaPassado = AV13WebSession.Get(AV17ChavePassadoAba);
               if ( StringUtil.StrCmp(AV21AbaPassado, AV20AbaId) == 0 )
               {
                  AV25isPassadoAplica = true;
               }
            }
         }
         AV11isPendente = false;
         // GET takes the passed value first, then this tab's value, then the last value written by
         // any tab.
         if ( StringUtil.StrCmp(AV8Acao, "GET") == 0 )
         {
            if ( AV25isPassadoAplica )
            {
               AV10Conteudo = AV24ConteudoPassado;
            }
            else
            {
               AV10Conteudo = AV23ConteudoAba;
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Conteudo)) )
               {
                  AV10Conteudo = AV13WebSession.Get(AV15ChaveUltimo);
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8Acao, "SETABA") == 0 )
         {
            // SETABA: while a passed value applies, a plain HTTP GET does not overwrite it, so the
            // passed state survives the first page load. Any other method removes the passed keys
            // and then writes.
            AV26isGrava = true;
            if ( AV25isPassadoAplica )
            {
               if ( StringUtil.StrCmp(AV14HttpRequest.Method, "GET") == 0 )
               {
                  AV26isGrava = false;
               }
               else
               {
                  AV13WebSession.Remove(AV16ChavePassado);
                  AV13WebSession.Remove(AV17ChavePassadoAba);
               }
            }
            if ( AV26isGrava )
            {
               // Without a tab id, the write goes to the shared key. With one, it goes to the tab
               // key and fills the shared key only if that is still blank.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19ChaveAba)) )
               {
                  AV13WebSession.Set(AV15ChaveUltimo, AV10Conteudo);
               }
               else
               {
                  AV13WebSession.Set(AV19ChaveAba, AV10Conteudo);
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13WebSession.Get(AV15ChaveUltimo))) )
                  {
                     AV13WebSession.Set(AV15ChaveUltimo, AV10Conteudo);
                  }
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8Acao, "SET") == 0 )
         {
            // SET removes any passed value that applies, writes both the shared and tab keys, and
            // raises the save flag for this tab.
            if ( AV25isPassadoAplica )
            {
               AV13WebSession.Remove(AV16ChavePassado);
               AV13WebSession.Remove(AV17ChavePassadoAba);
            }
            AV13WebSession.Set(AV15ChaveUltimo, AV10Conteudo);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19ChaveAba)) )
            {
               AV13WebSession.Set(AV19ChaveAba, AV10Conteudo);
            }
            // The flag value is "S" plus the tab id, so PENDENTE called from another tab does not
            // match it.
            AV13WebSession.Set(AV18ChaveGravar, "S" + AV20AbaId);
         }
         else if ( StringUtil.StrCmp(AV8Acao, "PASSAR") == 0 )
         {
            // PASSAR records the value, the passing tab and a shared copy. The next page in that
            // tab, or a tab with no value of its own, then gets it through GET.
            AV13WebSession.Set(AV16ChavePassado, AV10Conteudo);
            AV13WebSession.Set(AV17ChavePassadoAba, AV20AbaId);
            AV13WebSession.Set(AV15ChaveUltimo, AV10Conteudo);
            AV13WebSession.Set(AV18ChaveGravar, "S" + AV20AbaId);
         }
         else if ( StringUtil.StrCmp(AV8Acao, "PENDENTE") == 0 )
         {
            // PENDENTE returns true only when this tab raised the flag, and it removes the flag,
            // so a second call returns false.
            AV22Gravar = AV13WebSession.Get(AV18ChaveGravar);
            if ( StringUtil.StrCmp(AV22Gravar, "S" + AV20AbaId) == 0 )
            {
               AV11isPendente = true;
               AV13WebSession.Remove(AV18ChaveGravar);
            }
         }
         else if ( StringUtil.StrCmp(AV8Acao, "SCRIPT") == 0 )
         {
            // Both flags are inserted into the script as JavaScript literals, so they must stay
            // exactly "true" or "false".
            AV27TelaDaAba = "false";
            AV28TelaPassado = "false";
            if ( AV25isPassadoAplica )
            {
               AV28TelaPassado = "true";
            }
            else
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23ConteudoAba)) )
               {
                  AV27TelaDaAba = "true";
               }
            }
            // The script keeps one id per tab in sessionStorage and creates one if none exists. It
            // rewrites the MgAbaId cookie on focus, pageshow, visibility change, mouse, key and
            // touch events, so the next request carries the active tab's id.
            AV10Conteudo = "<script>(function(){try{var w=window,k=\"MgAbaId\";if(!w.__mgAba){";
            AV10Conteudo += "var c=document.cookie.match(/(?:^|; )MgAbaId=([^;]*)/),r=c?c[1]:\"\",id=\"\",nova=false;";
            AV10Conteudo += "try{id=w.sessionStorage.getItem(k)||\"\";}catch(e){id=\"\";}";
            AV10Conteudo += "if(id==\"\"){nova=true;id=\"a\"+(new Date().getTime()).toString(36)+Math.random().toString(36).substr(2,8);";
            AV10Conteudo += "try{w.sessionStorage.setItem(k,id);}catch(e){}}";
            AV10Conteudo += "var m=function(){document.cookie=k+\"=\"+id+\";path=/;SameSite=Lax\";};m();";
            AV10Conteudo += "w.addEventListener(\"focus\",m);w.addEventListener(\"pageshow\",m);";
            AV10Conteudo += "document.addEventListener(\"visibilitychange\",function(){if(!document.hidden){m();}});";
            AV10Conteudo += "document.addEventListener(\"mousedown\",m,true);document.addEventListener(\"keydown\",m,true);";
            AV10Conteudo += "document.addEventListener(\"touchstart\",m,true);w.__mgAba={id:id,nova:nova,r:r};}";
            // The page reloads once when the cookie seen at load differs from this tab's id, no
            // passed value applies, and the tab either has its own value or is not new. This lets
            // the server read the right tab key. The MgAbaRecarga entry stops a reload loop and is
            // cleared otherwise.
            AV10Conteudo += "var a=w.__mgAba,g=\"MgAbaRecarga\",n=\"\",da="+AV27TelaDaAba+",ps="+AV28TelaPassado+";";
            AV10Conteudo += "if(a.r!=a.id&&!ps&&(da||!a.nova)){try{n=w.sessionStorage.getItem(g)||\"\";}catch(e){n=\"1\";}";
            AV10Conteudo += "if(n==\"\"){try{w.sessionStorage.setItem(g,\"1\");}catch(e){}w.location.replace(w.location.href);}}";
            AV10Conteudo += "else{try{w.sessionStorage.removeItem(g);}catch(e){}}";
            AV10Conteudo += "}catch(e){}})();</script>";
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
         AV12VariaveisGlobais = new SdtVariaveisGlobais(context);
         AV15ChaveUltimo = "";
         AV16ChavePassado = "";
         AV17ChavePassadoAba = "";
         AV18ChaveGravar = "";
         AV20AbaId = "";
         AV19ChaveAba = "";
         AV23ConteudoAba = "";
         AV13WebSession = context.GetSession();
         AV24ConteudoPassado = "";
         AV21AbaPassado = "";
         // Wraps the current request; SETABA reads its HTTP method.
         AV14HttpRequest = new GxHttpRequest( context);
         AV22Gravar = "";
         AV27TelaDaAba = "";
         AV28TelaPassado = "";
      }

      private bool AV11isPendente ;
      private bool AV25isPassadoAplica ;
      private bool AV26isGrava ;
      private string AV10Conteudo ;
      private string AV23ConteudoAba ;
      private string AV24ConteudoPassado ;
      private string AV8Acao ;
      private string AV9ChaveBase ;
      private string AV15ChaveUltimo ;
      private string AV16ChavePassado ;
      private string AV17ChavePassadoAba ;
      private string AV18ChaveGravar ;
      private string AV20AbaId ;
      private string AV19ChaveAba ;
      private string AV21AbaPassado ;
      private string AV22Gravar ;
      private string AV27TelaDaAba ;
      private string AV28TelaPassado ;
      private IGxSession AV13WebSession ;
      private GxHttpRequest AV14HttpRequest ;
      private string aP2_Conteudo ;
      private SdtVariaveisGlobais AV12VariaveisGlobais ;
      private bool aP3_isPendente ;
   }

}
