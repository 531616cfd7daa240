/*
 * Builds an HTML and JavaScript snippet that fills a company selection dropdown from the companies
 * held in a SdtVariaveisGlobais object. The execute entry points store the input, call initialize
 * and then executePrivate. executePrivate first runs S111, which collects unique companies into a
 * combo collection, with S121 adding each new one. It then renders each collected item as a menu
 * entry and appends a script that sets up the dropdown and its navigation. The result comes back
 * as a single string.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Web;
namespace GeneXus.Programs {
	public class atestecomboempresas : GXProcedure {
		/// <summary>
		/// Loop counters over the combo collection (GXV1, GXV3) and the input company list (GXV2);
		/// GeneXus collections are walked from 1 to Count.
		/// </summary>
		private int AV22GXV1 ;
		private int AV23GXV2 ;
		private int AV24GXV3 ;
		/// <summary>
		/// Running position of the item being added or rendered; it is stored in each item's Index
		/// and, while rendering, marks the first entry as selected.
		/// </summary>
		private long AV12Index ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		/// <summary>
		/// Checked after each subroutine call so executePrivate or S111 can stop early and run
		/// cleanup.
		/// </summary>
		private bool returnInSub ;
		private string AV16StrOut ;
		private string aP1_StrOut ;
		[ObjectCollection(ItemType=typeof( SdtSDTComboEmpresas_Item ))]
		private IGxCollection AV18SDTComboEmpresas ;
		private SdtSDTComboEmpresas_Item AV19SDTComboEmpresas_Item ;
		private SdtVariaveisGlobais AV9VariaveisGlobais ;
		private SdtVariaveisGlobais_EmpresasItem AV13VariaveisGlobais_Empresas ;
		private SdtGxStrBuilder GxStringBuilder ;
		public atestecomboempresas( )
		{
			// The parameterless constructor builds its own context and marks itself main, so
			// cleanup will close that context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public atestecomboempresas( IGxContext context )
		{
			// Runs inside the caller's context; IsMain stays false, so cleanup leaves the caller's
			// connections open.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtVariaveisGlobais aP0_VariaveisGlobais ,
							 out string aP1_StrOut )
		{
			// Same sequence as executeUdp: store the input, reset the output, build fresh state,
			// then generate.
			this.AV9VariaveisGlobais = aP0_VariaveisGlobais;
			this.AV16StrOut = "" ;
			initialize();
			executePrivate();
			aP1_StrOut=this.AV16StrOut;
		}

		public string executeUdp( SdtVariaveisGlobais aP0_VariaveisGlobais )
		{
			this.AV9VariaveisGlobais = aP0_VariaveisGlobais;
			this.AV16StrOut = "" ;
			initialize();
			executePrivate();
			aP1_StrOut=this.AV16StrOut;
			return AV16StrOut ;
		}

		public void executeSubmit( SdtVariaveisGlobais aP0_VariaveisGlobais ,
								   out string aP1_StrOut )
		{
			atestecomboempresas objatestecomboempresas;
			// A separate instance does the background work, so this instance's fields are not
			// touched by the queued run.
			objatestecomboempresas = new atestecomboempresas();
			objatestecomboempresas.AV9VariaveisGlobais = aP0_VariaveisGlobais;
			objatestecomboempresas.AV16StrOut = "" ;
			// Copies submit settings from the current context into the new instance's context
			// before it is initialized.
			objatestecomboempresas.context.SetSubmitInitialConfig(context);
			objatestecomboempresas.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objatestecomboempresas);
			aP1_StrOut=this.AV16StrOut;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((atestecomboempresas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure and rethrows it on the pool thread.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The combo collection must be filled before rendering, because the loop below only
			// reads AV18SDTComboEmpresas.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			GxStringBuilder = new SdtGxStrBuilder( ) ;
			GxStringBuilder.append("<script>");
			GxStringBuilder.append("    $(document).ready(function () {");
			GxStringBuilder.append("\t\t$('#SELECAOEMPRESAS_MPAGE').html('");
			GxStringBuilder.append("\t\t<div class=\"ui floating dropdown labeled search icon button\">");
			GxStringBuilder.append("    \t\t<i class=\"ico icon-lg ico-bars icon\"></i>");
			GxStringBuilder.append("    \t\t<span class=\"text\">Selecione a empresa...</span>");
			GxStringBuilder.append("    \t\t<div class=\"menu normal\">");
			GxStringBuilder.append("    \t\t</div>");
			GxStringBuilder.append("    \t\t<div class=\"menu fixo\" style=\"top: 295px;\">");
			GxStringBuilder.append("    \t\t</div>");
			GxStringBuilder.append("\t\t</div>');");
			AV12Index = 0;
			AV22GXV1 = 1;
			// Each collected item becomes one entry in the normal menu, in collection order; only
			// the first gets the selected class.
			while ( AV22GXV1 <= AV18SDTComboEmpresas.Count )
			{
				AV19SDTComboEmpresas_Item = ((SdtSDTComboEmpresas_Item)AV18SDTComboEmpresas.Item(AV22GXV1));
				GxStringBuilder.append("\t$('#SELECAOEMPRESAS_MPAGE .ui.dropdown .menu.normal').append('");
				// The company code fills data-value and the short name fills data-text, each
				// passed through SdtGxSanitize.xml before being placed in the markup.
				GxStringBuilder.append("        <div class=\"item "+(AV12Index==0 ? "selected" : "")+"\" data-value=\""+new SdtGxSanitize(context).xml( AV19SDTComboEmpresas_Item.gxTpr_Empruc)+"\" data-text=\""+new SdtGxSanitize(context).xml( AV19SDTComboEmpresas_Item.gxTpr_Empapelido)+"\">");
				GxStringBuilder.append("            "+new SdtGxSanitize(context).xml( AV19SDTComboEmpresas_Item.gxTpr_Empapelido));
				GxStringBuilder.append("                <p>");
				// The comma is added only when the code is non-empty after trailing spaces are
				// trimmed. For example, code "123" and name "ACME" give "123, ACME", while an
				// empty code gives just "ACME".
				GxStringBuilder.append("                    <span style=\"font-size: 0.7rem;\">"+new SdtGxSanitize(context).xml( AV19SDTComboEmpresas_Item.gxTpr_Empruc)+(!String.IsNullOrEmpty(StringUtil.RTrim( AV19SDTComboEmpresas_Item.gxTpr_Empruc)) ? ", " : "")+new SdtGxSanitize(context).xml( AV19SDTComboEmpresas_Item.gxTpr_Empnomfantasia)+"</span>");
				// The hidden input holds the encrypted link built in S111 or S121; the client
				// script reads it to navigate.
				GxStringBuilder.append("            <input value=\""+AV19SDTComboEmpresas_Item.gxTpr_Empcodigolink+"\" style=\"display: none\"></input>");
				GxStringBuilder.append("        </div>'");
				GxStringBuilder.append("    );");
				AV12Index = (long)(AV12Index+1);
				AV22GXV1 = (int)(AV22GXV1+1);
			}
			GxStringBuilder.append("\t$('#SELECAOEMPRESAS_MPAGE .ui.dropdown .menu.fixo').append('");
			// A fixed entry, outside the filtered list, whose hidden input also supplies a
			// navigation target.
			GxStringBuilder.append("        <div class=\"item fixo\"><input value=\"pelnora010.aspx\" style=\"display: none\">Mostrar todas as empresas</a>");
			GxStringBuilder.append("\t\t</div>'");
			GxStringBuilder.append("   );");
			// On change, the browser goes to the chosen item's hidden link unless the value equals
			// the current company's code. It then preselects that code and, on show and on each
			// key press in search, moves the fixed menu to the normal menu's height plus 40px. The
			// current code is JavaScript-encoded because it sits inside single-quoted script
			// strings.
			GxStringBuilder.append("\tsetTimeout(function() { $('#SELECAOEMPRESAS_MPAGE .ui.dropdown').dropdown({ onChange: (value, text, $choice) => { if (value !== '" + HttpUtility.JavaScriptStringEncode(AV9VariaveisGlobais.gxTpr_Rucempresa) + "') { location = $($choice).find('input').val(); } }, forceSelection: false, fullTextSearch: 'exact', message: { noResults: 'Nenhuma empresa selecionada.' }, selectOnKeydown: false, onNoResults: () => { $('.dropdown .item.fixo').removeClass('filtered'); $('.dropdown .message').remove(); }, onShow: () => { setTimeout(() => { $('.dropdown .menu.fixo').css('top', (parseInt($('.dropdown .menu.normal').css('height') || 0) + 40) + 'px'); }); }, onHide: () => { $('.dropdown input.search').val(''); $('.dropdown span.text').removeClass('filtered'); } }); $('#SELECAOEMPRESAS_MPAGE .ui.dropdown').dropdown('set selected', '" + HttpUtility.JavaScriptStringEncode(AV9VariaveisGlobais.gxTpr_Rucempresa) + "'); " +
					"\tvar reposicionarMenu = function () {" +
					"\tsetTimeout(() => { $('.dropdown .menu.fixo').css('top', (parseInt($('.dropdown .menu.normal').css('height') || 0) + 40) + 'px'); }, 100); " +
					"};" +
					"\t$('.dropdown input.search').keyup(reposicionarMenu);" +
					"\t$('.dropdown input.search').keydown(reposicionarMenu); });");
			GxStringBuilder.append("});");
			GxStringBuilder.append("</script>");
			AV16StrOut = GxStringBuilder.tostring();
			cleanup();
		}

		protected void S111( )
		{
			/* 'PREENCHECOMBOEMPRESAS' Routine */
			AV12Index = 0;
			// A company code of zero means there is no current company, so none is added up front.
			if ( 0 != AV9VariaveisGlobais.gxTpr_Codigoempresa )
			{
				AV19SDTComboEmpresas_Item = new SdtSDTComboEmpresas_Item(context);
				AV19SDTComboEmpresas_Item.gxTpr_Empapelido = AV9VariaveisGlobais.gxTpr_Nomeempresa;
				AV19SDTComboEmpresas_Item.gxTpr_Empruc = AV9VariaveisGlobais.gxTpr_Rucempresa;
				// Keeps only the first 25 characters of the corporate name; StringUtil.Substring
				// starts at position 1.
				AV19SDTComboEmpresas_Item.gxTpr_Empnomfantasia = StringUtil.Substring( AV9VariaveisGlobais.gxTpr_Emprazsocial, 1, 25);
				GXKey = Crypto.GetSiteKey();
				// The link payload is the page name followed by the URL-encoded code, name, tax
				// id, corporate name, branch code and branch status, separated by commas.
				GXEncryptionTmp = "pelnora032.aspx"+GXUtil.UrlEncode(""+AV9VariaveisGlobais.gxTpr_Codigoempresa)+","+GXUtil.UrlEncode(StringUtil.RTrim(AV9VariaveisGlobais.gxTpr_Nomeempresa))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV9VariaveisGlobais.gxTpr_Rucempresa))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV9VariaveisGlobais.gxTpr_Emprazsocial))+","+GXUtil.UrlEncode(""+AV9VariaveisGlobais.gxTpr_Coddgisucursalempresa)+","+GXUtil.UrlEncode(""+AV9VariaveisGlobais.gxTpr_Empsucstatus);
				// A 6-character checksum is appended to the payload, which is then encrypted with
				// the site key and put after the page's query mark.
				AV19SDTComboEmpresas_Item.gxTpr_Empcodigolink = "pelnora032.aspx?"+Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
				AV19SDTComboEmpresas_Item.gxTpr_Texto = AV9VariaveisGlobais.gxTpr_Nomeempresa+" "+AV9VariaveisGlobais.gxTpr_Rucempresa+" "+AV9VariaveisGlobais.gxTpr_Emprazsocial;
				AV19SDTComboEmpresas_Item.gxTpr_Index = AV12Index;
				AV19SDTComboEmpresas_Item.gxTpr_Empcodigo = AV9VariaveisGlobais.gxTpr_Codigoempresa;
				AV18SDTComboEmpresas.Add(AV19SDTComboEmpresas_Item, 0);
				AV12Index = (long)(AV12Index+1);
			}
			AV23GXV2 = 1;
			while ( AV23GXV2 <= AV9VariaveisGlobais.gxTpr_Empresas.Count )
			{
				AV13VariaveisGlobais_Empresas = ((SdtVariaveisGlobais_EmpresasItem)AV9VariaveisGlobais.gxTpr_Empresas.Item(AV23GXV2));
				// Entries with code zero are skipped entirely.
				if ( 0 != AV13VariaveisGlobais_Empresas.gxTpr_Codigoempresa )
				{
					AV24GXV3 = 1;
					// Linear search for an item that already has this company code; a match ends
					// the loop early with the counter at or below Count.
					while ( AV24GXV3 <= AV18SDTComboEmpresas.Count )
					{
						AV19SDTComboEmpresas_Item = ((SdtSDTComboEmpresas_Item)AV18SDTComboEmpresas.Item(AV24GXV3));
						if ( AV19SDTComboEmpresas_Item.gxTpr_Empcodigo == AV13VariaveisGlobais_Empresas.gxTpr_Codigoempresa )
						{
							break;
						}
						AV24GXV3 = (int)(AV24GXV3+1);
					}
					// The counter goes past Count only when no match was found. For example, with
					// a current company of 5 and a list of 5, 7, 0, 7, only one 5 and one 7 end up
					// in the collection.
					if ( AV24GXV3 > AV18SDTComboEmpresas.Count )
					{
						S121 ();
						if (returnInSub) return;
					}
				}
				AV23GXV2 = (int)(AV23GXV2+1);
			}
		}

		protected void S121( )
		{
			/* 'GRAVAITEM' Routine */
			AV19SDTComboEmpresas_Item = new SdtSDTComboEmpresas_Item(context);
			AV19SDTComboEmpresas_Item.gxTpr_Empapelido = AV13VariaveisGlobais_Empresas.gxTpr_Nomeempresa;
			AV19SDTComboEmpresas_Item.gxTpr_Empruc = AV13VariaveisGlobais_Empresas.gxTpr_Rucempresa;
			AV19SDTComboEmpresas_Item.gxTpr_Empnomfantasia = StringUtil.Substring( AV13VariaveisGlobais_Empresas.gxTpr_Emprazsocial, 1, 25);
			GXKey = Crypto.GetSiteKey();
			GXEncryptionTmp = "pelnora032.aspx"+GXUtil.UrlEncode(""+AV13VariaveisGlobais_Empresas.gxTpr_Codigoempresa)+","+GXUtil.UrlEncode(StringUtil.RTrim(AV13VariaveisGlobais_Empresas.gxTpr_Nomeempresa))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV13VariaveisGlobais_Empresas.gxTpr_Rucempresa))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV13VariaveisGlobais_Empresas.gxTpr_Emprazsocial))+","+GXUtil.UrlEncode(""+AV13VariaveisGlobais_Empresas.gxTpr_Coddgisucursalempresa)+","+GXUtil.UrlEncode(""+AV13VariaveisGlobais_Empresas.gxTpr_Empsucstatus);
			AV19SDTComboEmpresas_Item.gxTpr_Empcodigolink = "pelnora032.aspx?"+Crypto.Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			AV19SDTComboEmpresas_Item.gxTpr_Texto = AV13VariaveisGlobais_Empresas.gxTpr_Nomeempresa+" "+AV13VariaveisGlobais_Empresas.gxTpr_Rucempresa+" "+AV13VariaveisGlobais_Empresas.gxTpr_Emprazsocial;
			AV19SDTComboEmpresas_Item.gxTpr_Index = AV12Index;
			AV19SDTComboEmpresas_Item.gxTpr_Empcodigo = AV13VariaveisGlobais_Empresas.gxTpr_Codigoempresa;
			AV18SDTComboEmpresas.Add(AV19SDTComboEmpresas_Item, 0);
			AV12Index = (long)(AV12Index+1);
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes its connections.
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
			GxStringBuilder = new SdtGxStrBuilder( context) ;
			AV18SDTComboEmpresas = new GxObjectCollection( context, "SDTComboEmpresas.Item", "KB_DorraViaUY", "SdtSDTComboEmpresas_Item", "GeneXus.Programs");
			AV19SDTComboEmpresas_Item = new SdtSDTComboEmpresas_Item(context);
			GXKey = "";
			GXEncryptionTmp = "";
			AV13VariaveisGlobais_Empresas = new SdtVariaveisGlobais_EmpresasItem(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
			/* End of GeneXus formulas. */
		}

	}

}
