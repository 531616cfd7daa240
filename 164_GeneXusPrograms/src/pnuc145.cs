/*
 * Fills an e-mail subject and body template by replacing {{Name}} placeholders with values from an
 * SdtSDTVarEnvioEmailValores document. For each placeholder, executePrivate sets AV11Variable to
 * the name and AV12Value to the text, then calls one of three routines. S121 turns the value into
 * an HTML link, S113 HTML-encodes it for the body, and S111 does the replacement in both
 * AV31AssuntoEmail and AV9ConteudoEmail and clears the shared fields. The steps run in a fixed
 * order, and each one works on the template as the previous step left it.
 */
using System;
using System.Net;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pnuc145 : GXProcedure
	{
		private int AV36GXV1 ;
		private decimal AV17TotalValor ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private bool AV19isFactura ;
		private bool AV20isTicket ;
		private bool AV21isRemito ;
		private bool AV22isResguardo ;
		private bool AV23isExportacion ;
		private bool AV24isCuentaAjena ;
		private bool AV33isBoleta ;
		private bool returnInSub ;
		private string AV9ConteudoEmail ;
		private string AV31AssuntoEmail ;
		private string AV10VarFormat ;
		private string AV11Variable ;
		private string AV12Value ;
		private string AV29EndDorraViaWeb ;
		private string AV27VariableReplace ;
		private string AV32ValueAssunto ;
		private string AV28VariableLink ;
		private string AV26Link ;
		private string AV25Pattern ;
		private string aP1_AssuntoEmail ;
		private string aP2_ConteudoEmail ;
		private SdtSDTVarEnvioEmailValores AV8SDTVarEnvioEmailValores ;
		private SdtSDTVarEnvioEmailValores_Motivo AV30SDTVarEnvioEmailValores_Motivo ;

		public pnuc145( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc145( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Subject and body are passed by ref, so the caller's template strings are replaced by the
		/// filled texts. executeUdp returns the body instead.
		/// </summary>
		public void execute( SdtSDTVarEnvioEmailValores aP0_SDTVarEnvioEmailValores ,
							 ref string aP1_AssuntoEmail ,
							 ref string aP2_ConteudoEmail )
		{
			this.AV8SDTVarEnvioEmailValores = aP0_SDTVarEnvioEmailValores;
			this.AV31AssuntoEmail = aP1_AssuntoEmail;
			this.AV9ConteudoEmail = aP2_ConteudoEmail;
			initialize();
			executePrivate();
			aP1_AssuntoEmail=this.AV31AssuntoEmail;
			aP2_ConteudoEmail=this.AV9ConteudoEmail;
		}

		public string executeUdp( SdtSDTVarEnvioEmailValores aP0_SDTVarEnvioEmailValores ,
								  ref string aP1_AssuntoEmail )
		{
			execute(aP0_SDTVarEnvioEmailValores, ref aP1_AssuntoEmail, ref aP2_ConteudoEmail);
			return AV9ConteudoEmail ;
		}

		public void executeSubmit( SdtSDTVarEnvioEmailValores aP0_SDTVarEnvioEmailValores ,
								   ref string aP1_AssuntoEmail ,
								   ref string aP2_ConteudoEmail )
		{
			pnuc145 objpnuc145;
			objpnuc145 = new pnuc145();
			objpnuc145.AV8SDTVarEnvioEmailValores = aP0_SDTVarEnvioEmailValores;
			objpnuc145.AV31AssuntoEmail = aP1_AssuntoEmail;
			objpnuc145.AV9ConteudoEmail = aP2_ConteudoEmail;
			objpnuc145.context.SetSubmitInitialConfig(context);
			objpnuc145.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch))), objpnuc145);
			aP1_AssuntoEmail=this.AV31AssuntoEmail;
			aP2_ConteudoEmail=this.AV9ConteudoEmail;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc145)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// StringUtil.Format fills "%1", so the variable "CFESerie" becomes the placeholder
			// "{{CFESerie}}".
			AV10VarFormat = "{{%1}}";
			// The flags returned for the document type decide below which total goes into the
			// consultation link.
			new pnuc010(context ).execute(  AV8SDTVarEnvioEmailValores.gxTpr_Cfetipo, out  AV19isFactura, out  AV20isTicket, out  AV21isRemito, out  AV22isResguardo, out  AV23isExportacion, out  AV24isCuentaAjena, out  AV33isBoleta) ;
			AV11Variable = "LinkConsultaDGI";
			// An environment value of 2 selects the alternate consultation endpoint; any other
			// value uses the main one.
			if ( AV8SDTVarEnvioEmailValores.gxTpr_Esqambiente == 2 )
			{
				AV12Value = "https://www.efactura.dgi.gub.uy/consultaQRPrueba/cfe";
			}
			else
			{
				AV12Value = "https://www.efactura.dgi.gub.uy/consultaQR/cfe";
			}
			// A remito that is also an export uses the total amount, and any other remito uses 0.
			// A resguardo uses the retained total, and every other type uses the amount to pay.
			if ( AV21isRemito && AV23isExportacion )
			{
				AV17TotalValor = AV8SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotal;
			}
			else if ( AV21isRemito )
				{
					AV17TotalValor = 0;
				}
				else if ( AV22isResguardo )
					{
						AV17TotalValor = AV8SDTVarEnvioEmailValores.gxTpr_Cfetotmnttotretido;
					}
					else
					{
						AV17TotalValor = AV8SDTVarEnvioEmailValores.gxTpr_Cfetotmntpagar;
					}
			// The query fields are URL-encoded and comma-separated: issuer RUT, type, series,
			// number, total with two decimals, signing date formatted "99/99/9999", and hash. For
			// example, a total of 1234.5 becomes "1234.50".
			AV12Value = AV12Value+"?"+GXUtil.UrlEncode( StringUtil.RTrim( AV8SDTVarEnvioEmailValores.gxTpr_Cfeempruc))+","+GXUtil.UrlEncode( ""+AV8SDTVarEnvioEmailValores.gxTpr_Cfetipo)+","+GXUtil.UrlEncode( StringUtil.RTrim( AV8SDTVarEnvioEmailValores.gxTpr_Cfeserie))+","+GXUtil.UrlEncode( ""+AV8SDTVarEnvioEmailValores.gxTpr_Cfenumero)+","+GXUtil.UrlEncode( StringUtil.RTrim( StringUtil.Trim( StringUtil.Str( AV17TotalValor, 18, 2))))+","+GXUtil.UrlEncode( StringUtil.RTrim( context.localUtil.Format( AV8SDTVarEnvioEmailValores.gxTpr_Cfedatassinatura, "99/99/9999")))+","+GXUtil.UrlEncode( StringUtil.RTrim( AV8SDTVarEnvioEmailValores.gxTpr_Cfehash));
			S121( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "LinkDorraViaWeb";
			AV29EndDorraViaWeb = AV8SDTVarEnvioEmailValores.gxTpr_Enddorraviaweb;
			// Substring is 1-based, so taking one character at position Len reads the last
			// character. "srv/app" becomes "srv/app/", and an empty address stays empty.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29EndDorraViaWeb)) && ( StringUtil.StrCmp(StringUtil.Substring( AV29EndDorraViaWeb, StringUtil.Len( AV29EndDorraViaWeb), 1), "\\") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV29EndDorraViaWeb, StringUtil.Len( AV29EndDorraViaWeb), 1), "/") != 0 ) )
			{
				AV29EndDorraViaWeb += "/";
			}
			AV12Value = AV29EndDorraViaWeb;
			S121( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "LinkConsultnorteRia";
			GXKey = Crypto.GetSiteKey( );
			// The plain text starts with the page name followed directly by the RUT, with no
			// separator, then the branch code, type, series, number and a trailing empty field.
			GXEncryptionTmp = "hweb002.aspx"+GXUtil.UrlEncode( StringUtil.RTrim( AV8SDTVarEnvioEmailValores.gxTpr_Cfeempruc))+","+GXUtil.UrlEncode( ""+AV8SDTVarEnvioEmailValores.gxTpr_Cfeempcoddgisucursal)+","+GXUtil.UrlEncode( ""+AV8SDTVarEnvioEmailValores.gxTpr_Cfetipo)+","+GXUtil.UrlEncode( StringUtil.RTrim( AV8SDTVarEnvioEmailValores.gxTpr_Cfeserie))+","+GXUtil.UrlEncode( ""+AV8SDTVarEnvioEmailValores.gxTpr_Cfenumero)+","+GXUtil.UrlEncode( StringUtil.RTrim( ""));
			// Crypto.CheckSum of the plain text, called with 6, is appended before encrypting with
			// the site key. With an empty base address the resulting link is relative.
			AV12Value = AV29EndDorraViaWeb+"hweb002.aspx?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
			S121( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "ReceptorDoc";
			AV12Value = "";
			// A document type of 0 adds no description, and the number is appended only when it is
			// not blank. If both are absent the value is empty.
			if ( ! ( 0 == AV8SDTVarEnvioEmailValores.gxTpr_Cfercptipdoc ) )
			{
				AV12Value = AV12Value+gxdomaintipreceptor.getDescription(context,AV8SDTVarEnvioEmailValores.gxTpr_Cfercptipdoc)+" ";
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTVarEnvioEmailValores.gxTpr_Cfercpnrodocumento)) )
			{
				AV12Value += AV8SDTVarEnvioEmailValores.gxTpr_Cfercpnrodocumento;
			}
			// Free-text fields go through S113, so characters such as < and & show as text in the
			// body HTML.
			S113( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "ReceptorRazonSocial";
			AV12Value = AV8SDTVarEnvioEmailValores.gxTpr_Cfercprazsocial;
			S113( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "ReceptorEmail";
			AV12Value = AV8SDTVarEnvioEmailValores.gxTpr_Cfercpemail;
			S113( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "EmisorRUT";
			AV12Value = AV8SDTVarEnvioEmailValores.gxTpr_Cfeempruc;
			S113( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "EmisorRazonSocial";
			AV12Value = AV8SDTVarEnvioEmailValores.gxTpr_Cfeemirazsocial;
			S113( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "EmisorEmail";
			AV12Value = AV8SDTVarEnvioEmailValores.gxTpr_Cfeemiemail;
			S113( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "CFETipo";
			// Domain descriptions and formatted numbers go straight to S111 without HTML encoding.
			// AV32ValueAssunto was cleared by the previous replacement, so the subject gets the
			// same text as the body.
			if ( ! ( 0 == AV8SDTVarEnvioEmailValores.gxTpr_Cfetipo ) )
			{
				AV12Value = gxdomaintpcomprovante.getDescription(context,AV8SDTVarEnvioEmailValores.gxTpr_Cfetipo);
			}
			else
			{
				AV12Value = "";
			}
			S111( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "CFESerie";
			AV12Value = AV8SDTVarEnvioEmailValores.gxTpr_Cfeserie;
			S113( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "CFENumero";
			// Str pads to the given width and S111 trims the result, so number 42 becomes "
			// 42" and then "42".
			AV12Value = StringUtil.Str( (decimal)(AV8SDTVarEnvioEmailValores.gxTpr_Cfenumero), 7, 0);
			S111( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "CFEIDEmisor";
			AV12Value = StringUtil.Str( (decimal)(AV8SDTVarEnvioEmailValores.gxTpr_Cfeidemisor), 10, 0);
			S111( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "CFEIDRespuesta";
			AV12Value = StringUtil.Str( (decimal)(AV8SDTVarEnvioEmailValores.gxTpr_Cfeidrespuesta), 10, 0);
			S111( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "EstadoSobre";
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTVarEnvioEmailValores.gxTpr_Entestsobre)) )
			{
				AV12Value = gxdomainstatusacusedgi.getDescription(context,AV8SDTVarEnvioEmailValores.gxTpr_Entestsobre);
			}
			else
			{
				AV12Value = "";
			}
			S111( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "EstadoRespuestaCFE";
			if ( ! ( 0 == AV8SDTVarEnvioEmailValores.gxTpr_Entestrespuesta ) )
			{
				AV12Value = gxdomainstatusrespuesta.getDescription(context,AV8SDTVarEnvioEmailValores.gxTpr_Entestrespuesta);
			}
			else
			{
				AV12Value = "";
			}
			S111( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "TablaMotivosRechazo";
			// The table is built only when there are rejection reasons. With none, the value is
			// empty, which removes the placeholder from both texts.
			if ( AV8SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Count > 0 )
			{
				AV12Value = "";
				AV12Value += "<table cellspacing=\"0\" cellpadding=\"5px\" style=\"width:100%; border:1px solid #000;\">";
				AV12Value += "\t<thead>";
				AV12Value += "\t\t<tr>";
				AV12Value += "\t\t\t<th>Motivo</th>";
				AV12Value += "\t\t\t<th style=\"border-left: 1px solid #000;\">Glosa</th>";
				AV12Value += "\t\t\t<th style=\"border-left: 1px solid #000;\">Detalle</th>";
				AV12Value += "\t\t</tr>";
				AV12Value += "\t</thead>";
				AV12Value += "\t<tbody>";
				AV36GXV1 = 1;
				// Item is 1-based, so the counter runs from 1 to Count inclusive.
				while ( AV36GXV1 <= AV8SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Count )
				{
					AV30SDTVarEnvioEmailValores_Motivo = ((SdtSDTVarEnvioEmailValores_Motivo)AV8SDTVarEnvioEmailValores.gxTpr_Motivosrechazo.Item(AV36GXV1));
					AV12Value += "\t\t<tr>";
					// Each cell is HTML-encoded, but the finished table reaches S111 as is, so the
					// subject also receives the table markup.
					AV12Value = AV12Value + "\t\t\t<td>" + WebUtility.HtmlEncode( "" + AV30SDTVarEnvioEmailValores_Motivo.gxTpr_Motivo) + "</td>";
					AV12Value = AV12Value + "\t\t\t<td style=\"border-left: 1px solid #000;\">" + WebUtility.HtmlEncode( "" + AV30SDTVarEnvioEmailValores_Motivo.gxTpr_Glosa) + "</td>";
					AV12Value = AV12Value + "\t\t\t<td style=\"border-left: 1px solid #000;\">" + WebUtility.HtmlEncode( "" + AV30SDTVarEnvioEmailValores_Motivo.gxTpr_Detalle) + "</td>";
					AV12Value += "\t\t</tr>";
					AV36GXV1 = (int)(AV36GXV1+1);
				}
				AV12Value += "\t</tbody>";
				AV12Value += "</table>";
			}
			else
			{
				AV12Value = "";
			}
			S111( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			AV11Variable = "NombreArchivo";
			AV12Value = AV8SDTVarEnvioEmailValores.gxTpr_Nombrearchivo;
			S113( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			this.cleanup();
		}

		/// <summary>
		/// Replaces every "{{Variable}}" in the subject with AV32ValueAssunto, or with AV12Value
		/// when that is blank. In the body it uses AV12Value, and both values are trimmed. It then
		/// clears the variable, value and subject value so the next step starts empty. A blank
		/// variable name makes it do nothing, leaving all three fields unchanged.
		/// </summary>
		protected void S111( )
		{
			/* 'REPLACETEXT' Routine */
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11Variable)) )
			{
				AV27VariableReplace = StringUtil.Format( AV10VarFormat, AV11Variable, "", "", "", "", "", "", "", "");
				AV12Value = StringUtil.Trim( AV12Value);
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV32ValueAssunto)) )
				{
					AV32ValueAssunto = AV12Value;
				}
				else
				{
					AV32ValueAssunto = StringUtil.Trim( AV32ValueAssunto);
				}
				AV31AssuntoEmail = StringUtil.StringReplace( AV31AssuntoEmail, AV27VariableReplace, AV32ValueAssunto);
				AV9ConteudoEmail = StringUtil.StringReplace( AV9ConteudoEmail, AV27VariableReplace, AV12Value);
				AV11Variable = "";
				AV12Value = "";
				AV32ValueAssunto = "";
			}
		}

		/// <summary>
		/// Used for free-text fields; S111 then does the replacement and the clearing.
		/// </summary>
		private void S113( )
		{
			/* 'REPLACEPLAINTEXT' Routine */
			AV32ValueAssunto = AV12Value;
			// Only the body copy is HTML-encoded. The subject copy was saved just before this
			// line, so subjects get raw text such as "A&B" while bodies get "A&amp;B".
			AV12Value = WebUtility.HtmlEncode( AV12Value);
			S111( ) ;
		}

		/// <summary>
		/// A link placeholder can appear in three forms. "{{Name}}" and "{{Name:}}" both become an
		/// anchor showing the link in the body, and the bare link in the subject. "{{Name:Label}}"
		/// becomes an anchor showing Label in the body, and "Label (link)" in the subject.
		/// </summary>
		protected void S121( )
		{
			/* 'REPLACELINK' Routine */
			AV28VariableLink = AV11Variable;
			AV26Link = StringUtil.Trim( AV12Value);
			AV12Value = "<a target=\"_blank\" href=\""+WebUtility.HtmlEncode( AV26Link)+"\">"+WebUtility.HtmlEncode( AV26Link)+"</a>";
			AV32ValueAssunto = AV26Link;
			S111 ();
			if (returnInSub) return;
			AV11Variable = AV28VariableLink + ":";
			AV12Value = "<a target=\"_blank\" href=\""+WebUtility.HtmlEncode( AV26Link)+"\">"+WebUtility.HtmlEncode( AV26Link)+"</a>";
			AV32ValueAssunto = AV26Link;
			S111 ();
			if (returnInSub) return;
			// The lazy group stops at the first closing braces. "{{LinkDorraViaWeb:Portal}}"
			// therefore yields Portal as $1, and several labelled placeholders in one text are
			// replaced separately.
			AV25Pattern = StringUtil.Format( AV10VarFormat, AV28VariableLink + ":(.*?)", "", "", "", "", "", "", "", "");
			AV12Value = "<a target=\"_blank\" href=\"" + WebUtility.HtmlEncode( AV26Link) + "\">$1</a>";
			AV32ValueAssunto = "$1 (" + AV26Link + ")";
			AV31AssuntoEmail = GxRegex.Replace(AV31AssuntoEmail, AV25Pattern, AV32ValueAssunto);
			AV9ConteudoEmail = GxRegex.Replace(AV9ConteudoEmail, AV25Pattern, AV12Value);
			// Here the replacement is done directly rather than through S111, so the value fields
			// are cleared by hand. AV11Variable keeps "Name:" until the next step sets it again.
			AV12Value = "";
			AV32ValueAssunto = "";
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
		/// Resets the working fields to empty. executePrivate sets the placeholder format itself,
		/// so calling initialize first does not change the placeholder syntax.
		/// </summary>
		public override void initialize( )
		{
			AV10VarFormat = "";
			AV11Variable = "";
			AV12Value = "";
			AV29EndDorraViaWeb = "";
			GXKey = "";
			GXEncryptionTmp = "";
			AV30SDTVarEnvioEmailValores_Motivo = new SdtSDTVarEnvioEmailValores_Motivo(context);
			AV27VariableReplace = "";
			AV32ValueAssunto = "";
			AV28VariableLink = "";
			AV26Link = "";
			AV25Pattern = "";
			context.Gx_err = 0;
		}

	}

}
