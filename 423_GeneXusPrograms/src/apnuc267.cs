/*
 * Builds an HTML script block that fills the company-selection dropdown of a master page from the
 * session's global variables, and returns it as a string. Each entry point stores the input, calls
 * initialize, then executePrivate. S111 first adds the current company and then each listed
 * company to a shared collection, calling S121 for each listed one. executePrivate then turns that
 * collection into jQuery calls that append the menu items and set up the dropdown's behaviour.
 * AV12Index is shared by these routines to number the items.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	/// <summary>
	/// GeneXus procedure whose result is the script text in AV16StrOut.
	/// </summary>
	public class apnuc267 : GXProcedure
	{
      	/// <summary>
      	/// Used when run as a main program: it creates and owns its context, so cleanup closes that
      	/// context's connections.
      	/// </summary>
      	public apnuc267( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
         context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when called from another program: it reuses the caller's context, so cleanup leaves
		/// its connections open.
		/// </summary>
		public apnuc267( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call that returns the script through an out parameter.
		/// </summary>
		public void execute( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                           out string aP1_StrOut )
		{
			this.AV9VariaveisGlobais = aP0_VariaveisGlobais;
			this.AV16StrOut = "" ;
			initialize();
			executePrivate();
			aP1_StrOut=this.AV16StrOut;
		}

		/// <summary>
		/// Same run as execute, but the script is the return value.
		/// </summary>
		public string executeUdp( SdtVariaveisGlobais aP0_VariaveisGlobais )
		{
			this.AV9VariaveisGlobais = aP0_VariaveisGlobais;
			this.AV16StrOut = "" ;
			initialize();
			executePrivate();
			aP1_StrOut=this.AV16StrOut;
			return AV16StrOut ;
		}

		/// <summary>
		/// Runs a new instance on a thread pool thread with the caller's submit configuration. The
		/// caller does not wait for that run.
		/// </summary>
		public void executeSubmit( SdtVariaveisGlobais aP0_VariaveisGlobais ,
                                 out string aP1_StrOut )
		{
			apnuc267 objapnuc267;
			objapnuc267 = new apnuc267();
			objapnuc267.AV9VariaveisGlobais = aP0_VariaveisGlobais;
			objapnuc267.AV16StrOut = "" ;
			objapnuc267.context.SetSubmitInitialConfig(context);
			objapnuc267.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapnuc267);
			aP1_StrOut=this.AV16StrOut;
		}

		/// <summary>
		/// Thread pool callback for executeSubmit. It logs any failure to the event log and
		/// rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apnuc267)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				 GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		/// <summary>
		/// The collection must be filled by S111 before the loop below, because the loop only
		/// renders what S111 added.
		/// </summary>
		void executePrivate( )
		{
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         GxStringBuilder = new SdtGxStrBuilder( ) ;
         GxStringBuilder.append("<script>") ;
         GxStringBuilder.append("    $(document).ready(function () {") ;
         GxStringBuilder.append("		$('#SELECAOEMPRESAS_MPAGE').html('") ;
         GxStringBuilder.append("		<div class=\"ui floating dropdown labeled search icon button\">") ;
         GxStringBuilder.append("    		<i class=\"ico icon-lg ico-bars icon\"></i>") ;
         GxStringBuilder.append("    		<span class=\"text\">Seleccione la empresa...</span>") ;
         GxStringBuilder.append("    		<div class=\"menu normal\">") ;
         GxStringBuilder.append("    		</div>") ;
         GxStringBuilder.append("    		<div class=\"menu fixo\" style=\"top: 295px;\">") ;
         GxStringBuilder.append("    		</div>") ;
         GxStringBuilder.append("		</div>');") ;
         // AV12Index is reset here and counts rendered items, so only the first item gets the
         // "selected" class. For example, with a current company and two listed ones, the classes
         // are "item selected", "item", "item".
         AV12Index = 0;
         // Collections are 1-based, so the counter runs from 1 to Count.
         AV25GXV1 = 1;
         while ( AV25GXV1 <= AV18SDTComboEmpresas.Count )
         {
            AV19SDTComboEmpresas_Item = ((SdtSDTComboEmpresas_Item)AV18SDTComboEmpresas.Item(AV25GXV1));
            GxStringBuilder.append("	$('#SELECAOEMPRESAS_MPAGE .ui.dropdown .menu.normal')") ;
            GxStringBuilder.append(".append('") ;
            // data-value is the trimmed company code and matches the value compared in onChange
            // and passed to 'set selected'.
            GxStringBuilder.append("        <div class=\"item "+(AV12Index==0 ? "selected" : "" )+"\" data-value=\""+StringUtil.Trim( StringUtil.Str( AV19SDTComboEmpresas_Item.gxTpr_Empcodigo, 10, 0))+"\" data-text=\""+HtmlInJsString( AV19SDTComboEmpresas_Item.gxTpr_Empapelido)+"\">") ;
            GxStringBuilder.append("            "+HtmlInJsString( AV19SDTComboEmpresas_Item.gxTpr_Empapelido)+"") ;
            GxStringBuilder.append("                <p>") ;
            // The comma is written only when the RUC is not blank. RUC "123" with fantasy name
            // "ACME" gives "123, ACME", and a blank RUC gives just "ACME".
            GxStringBuilder.append("                    <span style=\"font-size: 0.7rem;\">"+HtmlInJsString( AV19SDTComboEmpresas_Item.gxTpr_Empruc)+(!String.IsNullOrEmpty(StringUtil.RTrim( AV19SDTComboEmpresas_Item.gxTpr_Empruc)) ? ", " : "")+HtmlInJsString( AV19SDTComboEmpresas_Item.gxTpr_Empnomfantasia)+"</span>") ;
            // The hidden input holds the target link that the onChange handler reads to navigate.
            GxStringBuilder.append("            <input value=\""+AV19SDTComboEmpresas_Item.gxTpr_Empcodigolink+"\" style=\"display: none\"></input>") ;
            GxStringBuilder.append("        </div>'") ;
            GxStringBuilder.append("    );") ;
            AV12Index = (long)(AV12Index+1);
            AV25GXV1 = (int)(AV25GXV1+1);
         }
         // Users of any type other than "N" get the fixed entry that opens pelnora010.aspx.
         if ( StringUtil.StrCmp(AV9VariaveisGlobais.gxTpr_Usrtipo, "N") != 0 )
         {
            GxStringBuilder.append("	$('#SELECAOEMPRESAS_MPAGE .ui.dropdown .menu.fixo')") ;
            GxStringBuilder.append(".append('") ;
            GxStringBuilder.append("        <div class=\"item fixo\"><input value=\"pelnora010.aspx\" style=\"display: none\">Mostrar todos los registros</a>") ;
            GxStringBuilder.append("		</div>'") ;
            GxStringBuilder.append("   );") ;
         }
         // onChange navigates only when the chosen value differs from the current company code, so
         // reselecting the current company does nothing. onShow places the fixed menu 40px below
         // the normal menu's height, for example at 240px when the normal menu is 200px tall.
         GxStringBuilder.append("	setTimeout(function() { $('#SELECAOEMPRESAS_MPAGE .ui.dropdown').dropdown({ onChange: function(value, text, $choice) { if (value !== '"+StringUtil.Trim( StringUtil.Str( AV9VariaveisGlobais.gxTpr_Codigoempresa, 10, 0))+"') { location = $($choice).find('input').val(); } }, forceSelection: false, fullTextSearch: 'exact', message: { noResults: 'Nenhuma empresa selecionada.' }, selectOnKeydown: false, onNoResults: function() { $('.dropdown .item.fixo').removeClass('filtered'); $('.dropdown .message').remove(); }, onShow: function() { setTimeout(function() { $('.dropdown .menu.fixo').css('top', (parseInt($('.dropdown .menu.normal').css('height') || 0) + 40) + 'px'); }); }, onHide: function() { $('.dropdown input.search').val(''); $('.dropdown span.text').removeClass('filtered'); } }); ") ;
         // Preselects the current company so the dropdown opens showing it.
         GxStringBuilder.append("$('#SELECAOEMPRESAS_MPAGE .ui.dropdown').dropdown('set selected', '"+StringUtil.Trim( StringUtil.Str( AV9VariaveisGlobais.gxTpr_Codigoempresa, 10, 0))+"'); ") ;
         // Typing filters the normal menu and changes its height, so the fixed menu is moved again
         // 100ms after each key event.
         GxStringBuilder.append("	var reposicionarMenu = function () {") ;
         GxStringBuilder.append("	setTimeout(function() { $('.dropdown .menu.fixo').css('top', (parseInt($('.dropdown .menu.normal').css('height') || 0) + 40) + 'px'); }, 100); };") ;
         GxStringBuilder.append("	$('.dropdown input.search').keyup(reposicionarMenu);") ;
         GxStringBuilder.append("	$('.dropdown input.search').keydown(reposicionarMenu); });") ;
         GxStringBuilder.append("});") ;
         GxStringBuilder.append("</script>") ;
         AV16StrOut = GxStringBuilder.tostring();
         cleanup();
      }

      /// <summary>
      /// Prepares text for use inside a single-quoted JavaScript string in the generated HTML. The
      /// text is first passed through SdtGxSanitize.xml, and null becomes empty. Backslashes are
      /// doubled before quotes are escaped, otherwise the backslash added before each quote would
      /// be doubled too. For example, O'Neil becomes O\'Neil.
      /// </summary>
      private string HtmlInJsString( string text )
      {
         string encoded = new SdtGxSanitize( context).xml( text);
         return (encoded ?? "").Replace("\\", "\\\\").Replace("'", "\\'");
      }

      /// <summary>
      /// Fills AV18SDTComboEmpresas. The current company is added only when its code is non-zero,
      /// and then it comes before the listed companies.
      /// </summary>
      protected void S111( )
      {
         /* 'BUILDRESULT' Routine */
         AV12Index = 0;
         if ( 0 != AV9VariaveisGlobais.gxTpr_Codigoempresa )
         {
            // The display name falls back to the legal name when the short name is blank.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9VariaveisGlobais.gxTpr_Nomeempresa)) )
            {
               AV20NomeEmpresa = AV9VariaveisGlobais.gxTpr_Emprazsocial;
            }
            else
            {
               AV20NomeEmpresa = AV9VariaveisGlobais.gxTpr_Nomeempresa;
            }
            AV19SDTComboEmpresas_Item = new SdtSDTComboEmpresas_Item(context);
            AV19SDTComboEmpresas_Item.gxTpr_Empapelido = AV20NomeEmpresa;
            AV19SDTComboEmpresas_Item.gxTpr_Empruc = AV9VariaveisGlobais.gxTpr_Rucempresa;
            // Keeps the first 25 characters of the legal name, because StringUtil.Substring starts
            // counting at 1.
            AV19SDTComboEmpresas_Item.gxTpr_Empnomfantasia = StringUtil.Substring( AV9VariaveisGlobais.gxTpr_Emprazsocial, 1, 25);
            GXKey = Crypto.GetSiteKey( );
            // The link parameters are URL-encoded and joined with commas in a fixed order: code,
            // name, RUC, legal name, branch code, branch status.
            GXEncryptionTmp = "pelnora032.aspx"+GXUtil.UrlEncode(""+AV9VariaveisGlobais.gxTpr_Codigoempresa) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV9VariaveisGlobais.gxTpr_Nomeempresa)) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV9VariaveisGlobais.gxTpr_Rucempresa)) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV9VariaveisGlobais.gxTpr_Emprazsocial)) + "," + GXUtil.UrlEncode(""+AV9VariaveisGlobais.gxTpr_Coddgisucursalempresa) + "," + GXUtil.UrlEncode(""+AV9VariaveisGlobais.gxTpr_Empsucstatus);
            // A 6-character checksum is appended and the whole string is encrypted with the site
            // key, so the target page receives one opaque query string.
            AV19SDTComboEmpresas_Item.gxTpr_Empcodigolink = "pelnora032.aspx?"+Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            AV19SDTComboEmpresas_Item.gxTpr_Index = AV12Index;
            AV19SDTComboEmpresas_Item.gxTpr_Empcodigo = AV9VariaveisGlobais.gxTpr_Codigoempresa;
            AV18SDTComboEmpresas.Add(AV19SDTComboEmpresas_Item, 0);
            AV12Index = (long)(AV12Index+1);
         }
         AV26GXV2 = 1;
         // Each listed company goes through S121, which reads AV13VariaveisGlobais_Empresas, so
         // that field must be set before each call.
         while ( AV26GXV2 <= AV9VariaveisGlobais.gxTpr_Empresas.Count )
         {
            AV13VariaveisGlobais_Empresas = ((SdtVariaveisGlobais_EmpresasItem)AV9VariaveisGlobais.gxTpr_Empresas.Item(AV26GXV2));
            /* Execute user subroutine: 'BUSCASDOCOMBO' */
            S121 ();
            if (returnInSub) return;
            AV26GXV2 = (int)(AV26GXV2+1);
         }
      }

      /// <summary>
      /// Builds one combo item from the current listed company in the same way as the
      /// current-company branch of S111. It continues the AV12Index numbering, so the current
      /// company, when present, is index 0.
      /// </summary>
      protected void S121( )
      {
         /* 'BUSCASDOCOMBO' Routine */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13VariaveisGlobais_Empresas.gxTpr_Nomeempresa)) )
         {
            AV20NomeEmpresa = AV13VariaveisGlobais_Empresas.gxTpr_Emprazsocial;
         }
         else
         {
            AV20NomeEmpresa = AV13VariaveisGlobais_Empresas.gxTpr_Nomeempresa;
         }
         AV19SDTComboEmpresas_Item = new SdtSDTComboEmpresas_Item(context);
         AV19SDTComboEmpresas_Item.gxTpr_Empapelido = AV20NomeEmpresa;
         AV19SDTComboEmpresas_Item.gxTpr_Empruc = AV13VariaveisGlobais_Empresas.gxTpr_Rucempresa;
         AV19SDTComboEmpresas_Item.gxTpr_Empnomfantasia = StringUtil.Substring( AV13VariaveisGlobais_Empresas.gxTpr_Emprazsocial, 1, 25);
         GXKey = Crypto.GetSiteKey( );
         GXEncryptionTmp = "pelnora032.aspx"+GXUtil.UrlEncode(""+AV13VariaveisGlobais_Empresas.gxTpr_Codigoempresa) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV13VariaveisGlobais_Empresas.gxTpr_Nomeempresa)) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV13VariaveisGlobais_Empresas.gxTpr_Rucempresa)) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV13VariaveisGlobais_Empresas.gxTpr_Emprazsocial)) + "," + GXUtil.UrlEncode(""+AV13VariaveisGlobais_Empresas.gxTpr_Coddgisucursalempresa) + "," + GXUtil.UrlEncode(""+AV13VariaveisGlobais_Empresas.gxTpr_Empsucstatus);
         AV19SDTComboEmpresas_Item.gxTpr_Empcodigolink = "pelnora032.aspx?"+Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV19SDTComboEmpresas_Item.gxTpr_Index = AV12Index;
         AV19SDTComboEmpresas_Item.gxTpr_Empcodigo = AV13VariaveisGlobais_Empresas.gxTpr_Codigoempresa;
         AV18SDTComboEmpresas.Add(AV19SDTComboEmpresas_Item, 0);
         AV12Index = (long)(AV12Index+1);
      }

      /// <summary>
      /// Closes connections only for a main-program instance, since otherwise the context belongs
      /// to the caller.
      /// </summary>
      public override void cleanup( )
      {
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

      /// <summary>
      /// Creates a fresh, empty collection and item for each run. It must run before
      /// executePrivate, because S111 adds to AV18SDTComboEmpresas without creating it.
      /// </summary>
      public override void initialize( )
      {
         GxStringBuilder = new SdtGxStrBuilder(context);
         AV18SDTComboEmpresas = new GxObjectCollection( context, "SDTComboEmpresas.Item", "KB_DorraViaUY", "SdtSDTComboEmpresas_Item", "GeneXus.Programs");
         AV19SDTComboEmpresas_Item = new SdtSDTComboEmpresas_Item(context);
         AV20NomeEmpresa = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV13VariaveisGlobais_Empresas = new SdtVariaveisGlobais_EmpresasItem(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1-based loop counter over the combo collection in executePrivate.
      /// </summary>
      private int AV25GXV1 ;
      /// <summary>
      /// 1-based loop counter over the Empresas collection in S111.
      /// </summary>
      private int AV26GXV2 ;
      /// <summary>
      /// Running item number, reset both in S111 and before rendering.
      /// </summary>
      private long AV12Index ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      /// <summary>
      /// Checked after S111 and S121 to stop the run early.
      /// </summary>
      private bool returnInSub ;
      private string AV16StrOut ;
      private string AV20NomeEmpresa ;
      private string aP1_StrOut ;
      /// <summary>
      /// Combo entries in the order they are rendered: the current company first, when present,
      /// then the listed companies.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtSDTComboEmpresas_Item ))]
      private IGxCollection AV18SDTComboEmpresas ;
      private SdtSDTComboEmpresas_Item AV19SDTComboEmpresas_Item ;
      private SdtVariaveisGlobais AV9VariaveisGlobais ;
      private SdtVariaveisGlobais_EmpresasItem AV13VariaveisGlobais_Empresas ;
      private SdtGxStrBuilder GxStringBuilder ;
   }
}
