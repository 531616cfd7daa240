/*
 * Keeps a content string in the web session under keys built from ChaveBase, the logged user and
 * the company, and separates browser tabs by a tab id read from the MgAbaId cookie. Acao selects
 * the operation: GET reads, SETABA, SET and PASSAR write, PENDENTE checks and clears a save flag,
 * and SCRIPT returns a script that gives each tab its own id and keeps the cookie current. Content
 * stored with PASSAR is handed on to the next page that reads it and is dropped once that page
 * writes. The user and company come from pnuc004.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	public class pnuc743 : GeneXus.Procedure.GXProcedure
	{
		public pnuc743( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc743( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Conteudo carries input for the write actions and output for GET and SCRIPT; an unknown
		/// Acao leaves it unchanged and isPendente false.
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
			// Fills the global variables used in the key; their user and company values separate
			// stored content per login.
			new pnuc004(context ).execute(  2, ref  AV12VariaveisGlobais) ;
			// Example: ChaveBase " Lista ", user 7 and company 3 give "Lista_7_3"; the derived
			// keys are then "Lista_7_3_Pass", "Lista_7_3_PassAba" and "Lista_7_3_Gravar".
			AV15ChaveUltimo = StringUtil.Trim( AV9ChaveBase) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12VariaveisGlobais.gxTpr_Usuariologado), 10, 0)) + "_" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12VariaveisGlobais.gxTpr_Codigoempresa), 10, 0)) ;
			AV16ChavePassado = AV15ChaveUltimo + "_Pass" ;
			AV17ChavePassadoAba = AV15ChaveUltimo + "_PassAba" ;
			AV18ChaveGravar = AV15ChaveUltimo + "_Gravar" ;
			AV20AbaId = context.GetCookie( "MgAbaId") ;
			AV20AbaId = StringUtil.Trim( AV20AbaId) ;
			AV19ChaveAba = "" ;
			AV23ConteudoAba = "" ;
			// Without a tab id no per-tab key exists and only the shared keys are used; with id
			// "a1" the tab key is "Lista_7_3_a1".
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20AbaId)) )
			{
				AV19ChaveAba = AV15ChaveUltimo + "_" + AV20AbaId ;
				AV23ConteudoAba = AV13WebSession.Get(AV19ChaveAba) ;
			}
			AV25isPassadoAplica = false ;
			AV24ConteudoPassado = AV13WebSession.Get(AV16ChavePassado) ;
			// Passed content applies when it exists and either this tab has nothing of its own or
			// it was passed from this same tab; this stops a tab with its own content from taking
			// over another tab's passed content.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24ConteudoPassado)) )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23ConteudoAba)) )
				{
					AV25isPassadoAplica = true ;
				}
				else
				{
					AV21AbaPassado = AV13WebSession.Get(AV17ChavePassadoAba) ;
					if ( StringUtil.StrCmp(AV21AbaPassado, AV20AbaId) == 0 )
					{
						AV25isPassadoAplica = true ;
					}
				}
			}
			AV11isPendente = false ;
			if ( StringUtil.StrCmp(AV8Acao, "GET") == 0 )
			{
				// GET prefers passed content, then this tab's content, then the last value stored
				// by any tab.
				if ( AV25isPassadoAplica )
				{
					AV10Conteudo = AV24ConteudoPassado ;
				}
				else
				{
					AV10Conteudo = AV23ConteudoAba ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10Conteudo)) )
					{
						AV10Conteudo = AV13WebSession.Get(AV15ChaveUltimo) ;
					}
				}
			}
			else if ( StringUtil.StrCmp(AV8Acao, "SETABA") == 0 )
			{
				AV26isGrava = true ;
				if ( AV25isPassadoAplica )
				{
					// A GET request only displays the page, so the passed content is kept for it
					// and nothing is written; any other method consumes the passed keys before
					// writing.
					if ( StringUtil.StrCmp(AV14HttpRequest.Method, "GET") == 0 )
					{
						AV26isGrava = false ;
					}
					else
					{
						AV13WebSession.Remove(AV16ChavePassado);
						AV13WebSession.Remove(AV17ChavePassadoAba);
					}
				}
				if ( AV26isGrava )
				{
					// With no tab id the shared key is written; otherwise the tab key is written
					// and the shared key is filled only when still empty, so it is not overwritten
					// by this tab.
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
				// An explicit save ends any pending hand-over, then stores the content for both
				// the shared and the tab key.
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
				// Marks a save as pending for this tab; PENDENTE matches the value "S" plus the
				// tab id, for example "Sa1".
				AV13WebSession.Set(AV18ChaveGravar, "S" + AV20AbaId);
			}
			else if ( StringUtil.StrCmp(AV8Acao, "PASSAR") == 0 )
			{
				// Stores the content for the next page together with the tab it came from, and
				// also as the last value.
				AV13WebSession.Set(AV16ChavePassado, AV10Conteudo);
				AV13WebSession.Set(AV17ChavePassadoAba, AV20AbaId);
				AV13WebSession.Set(AV15ChaveUltimo, AV10Conteudo);
				AV13WebSession.Set(AV18ChaveGravar, "S" + AV20AbaId);
			}
			else if ( StringUtil.StrCmp(AV8Acao, "PENDENTE") == 0 )
			{
				AV22Gravar = AV13WebSession.Get(AV18ChaveGravar) ;
				// True only for the tab that set the flag, and only once, because the flag is
				// removed; with flag "Sa1", tab a1 gets true and then false, while tab b2 gets
				// false and leaves the flag in place.
				if ( StringUtil.StrCmp(AV22Gravar, "S" + AV20AbaId) == 0 )
				{
					AV11isPendente = true ;
					AV13WebSession.Remove(AV18ChaveGravar);
				}
			}
			else if ( StringUtil.StrCmp(AV8Acao, "SCRIPT") == 0 )
			{
				// These flags are inserted into the script as JavaScript true or false literals,
				// so they must stay exactly "true" or "false".
				AV27TelaDaAba = "false" ;
				AV28TelaPassado = "false" ;
				if ( AV25isPassadoAplica )
				{
					AV28TelaPassado = "true" ;
				}
				else
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23ConteudoAba)) )
					{
						AV27TelaDaAba = "true" ;
					}
				}
				// The window.__mgAba guard makes the setup run once per page; the tab id is kept
				// in sessionStorage, or created there when missing.
				AV10Conteudo = "<script>(function(){try{var w=window,k=\"MgAbaId\";if(!w.__mgAba){";
				AV10Conteudo += "var c=document.cookie.match(/(?:^|; )MgAbaId=([^;]*)/),r=c?c[1]:\"\",id=\"\",nova=false;";
				AV10Conteudo += "try{id=w.sessionStorage.getItem(k)||\"\";}catch(e){id=\"\";}";
				AV10Conteudo += "if(id==\"\"){nova=true;id=\"a\"+(new Date().getTime()).toString(36)+Math.random().toString(36).substr(2,8);";
				AV10Conteudo += "try{w.sessionStorage.setItem(k,id);}catch(e){}}";
				// The cookie is rewritten on focus, pageshow, visibility, mouse, key and touch
				// events, so the next request carries the id of the tab in use.
				AV10Conteudo += "var m=function(){document.cookie=k+\"=\"+id+\";path=/;SameSite=Lax\";};m();";
				AV10Conteudo += "w.addEventListener(\"focus\",m);w.addEventListener(\"pageshow\",m);";
				AV10Conteudo += "document.addEventListener(\"visibilitychange\",function(){if(!document.hidden){m();}});";
				AV10Conteudo += "document.addEventListener(\"mousedown\",m,true);document.addEventListener(\"keydown\",m,true);";
				AV10Conteudo += "document.addEventListener(\"touchstart\",m,true);w.__mgAba={id:id,nova:nova,r:r};}";
				AV10Conteudo += "var a=w.__mgAba,g=\"MgAbaRecarga\",n=\"\",da=" + AV27TelaDaAba + ",ps=" + AV28TelaPassado + ";";
				// When the cookie seen at load belonged to another tab, nothing was passed, and
				// the tab had content or is not new, the page reloads once so the server reads
				// this tab's id; the MgAbaRecarga entry stops repeated reloads, and a failing
				// sessionStorage read sets it to "1" so no reload happens.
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
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// The session and request objects are built from the context here, so execute must run
			// initialize before ExecutePrivate.
			AV12VariaveisGlobais = new SdtVariaveisGlobais(context) ;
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
			AV14HttpRequest = new GeneXus.Http.Server.GxHttpRequest( context);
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
		private GeneXus.Http.IGxSession AV13WebSession ;
		private GeneXus.Http.Server.GxHttpRequest AV14HttpRequest ;
		private string aP2_Conteudo ;
		private SdtVariaveisGlobais AV12VariaveisGlobais ;
		private bool aP3_isPendente ;
	}

}
