/*
 * Builds the HTML body of a notification email from a list of content items, and rewrites the
 * email subject, using colours, logo and application name taken from a branding record or from
 * fixed defaults. execute copies its arguments into fields, initialize sets up the buffers and the
 * cursor provider, and ExecutePrivate then runs a fixed order: branding lookup (S291, with S301
 * and S314 as fallbacks), subject (S321), head and styles (S281), header (S111), body opening
 * (S151), one block per item, and finally the footer (S271). The rendering routines append to the
 * shared string builder AV23HtmlEmail and take no parameters; they talk to each other only through
 * instance fields. Exceptions raised inside the main try block are caught and reported through
 * isErro and ErrorDsc.
 */
using GeneXus;
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Mime;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// All state lives in instance fields shared by every routine, so the S routines take no
	/// parameters and pass values only through these fields.
	/// </summary>
	public class pnuc523 : GXProcedure {
		/// <summary>
		/// Standalone use: creates its own context, loads the data stores and marks the instance as
		/// main, which makes cleanup close the connections it opened.
		/// </summary>
		public pnuc523( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore( "Dashboards");
			dsLogs = context.GetDataStore( "Logs");
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: reuses the caller's context and leaves IsMain false, so cleanup closes this
		/// procedure's cursors but leaves the caller's connections open.
		/// </summary>
		public pnuc523( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore( "Dashboards");
			dsLogs = context.GetDataStore( "Logs");
			dsDefault = context.GetDataStore( "Default");
		}

		/// <summary>
		/// TituloEmail is both input and output: the caller's subject comes in and the decorated
		/// subject goes back. Mensagem receives the finished HTML only when the run completes;
		/// isErro is 0 or 1, and ErrorDsc holds the reason when it is 1.
		/// </summary>
		public void execute( String aP0_EmpRuc ,
							 long aP1_EmpCodigo ,
							 ref String aP2_TituloEmail ,
							 GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> aP3_SDTDadosEmail ,
							 String aP4_UrlAcessada ,
							 bool aP5_isMobile ,
							 bool aP6_isEmailAlerta ,
							 out String aP7_Mensagem ,
							 out int aP8_isErro ,
							 out String aP9_ErrorDsc )
		{
			this.AV67EmpRuc = aP0_EmpRuc;
			this.AV68EmpCodigo = aP1_EmpCodigo;
			this.AV66TituloEmail = aP2_TituloEmail;
			this.AV50SDTDadosEmail = aP3_SDTDadosEmail;
			this.AV31UrlAcessada = aP4_UrlAcessada;
			this.AV70isMobile = aP5_isMobile;
			this.AV71isEmailAlerta = aP6_isEmailAlerta;
			// Outputs are reset before the run, so an early return hands back empty text and zero
			// instead of values left by an earlier call on the same instance.
			this.AV28Mensagem = "" ;
			this.AV25isErro = 0 ;
			this.AV20ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			// Outputs are copied back from the fields after ExecutePrivate returns, including
			// after an early return, so the caller sees the error fields set by whichever step
			// stopped the run.
			aP2_TituloEmail=this.AV66TituloEmail;
			aP7_Mensagem=this.AV28Mensagem;
			aP8_isErro=this.AV25isErro;
			aP9_ErrorDsc=this.AV20ErrorDsc;
		}

		public String executeUdp( String aP0_EmpRuc ,
								  long aP1_EmpCodigo ,
								  ref String aP2_TituloEmail ,
								  GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> aP3_SDTDadosEmail ,
								  String aP4_UrlAcessada ,
								  bool aP5_isMobile ,
								  bool aP6_isEmailAlerta ,
								  out String aP7_Mensagem ,
								  out int aP8_isErro )
		{
			// Same as execute, but the error description is also the method result; the out value
			// for it lands in the field aP9_ErrorDsc.
			execute(aP0_EmpRuc, aP1_EmpCodigo, ref aP2_TituloEmail, aP3_SDTDadosEmail, aP4_UrlAcessada, aP5_isMobile, aP6_isEmailAlerta, out aP7_Mensagem, out aP8_isErro, out aP9_ErrorDsc);
			return AV20ErrorDsc ;
		}

		public void executeSubmit( String aP0_EmpRuc ,
								   long aP1_EmpCodigo ,
								   ref String aP2_TituloEmail ,
								   GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> aP3_SDTDadosEmail ,
								   String aP4_UrlAcessada ,
								   bool aP5_isMobile ,
								   bool aP6_isEmailAlerta ,
								   out String aP7_Mensagem ,
								   out int aP8_isErro ,
								   out String aP9_ErrorDsc )
		{
			this.AV67EmpRuc = aP0_EmpRuc;
			this.AV68EmpCodigo = aP1_EmpCodigo;
			this.AV66TituloEmail = aP2_TituloEmail;
			this.AV50SDTDadosEmail = aP3_SDTDadosEmail;
			this.AV31UrlAcessada = aP4_UrlAcessada;
			this.AV70isMobile = aP5_isMobile;
			this.AV71isEmailAlerta = aP6_isEmailAlerta;
			this.AV28Mensagem = "" ;
			this.AV25isErro = 0 ;
			this.AV20ErrorDsc = "" ;
			// Runs the procedure through SubmitImpl instead of calling initialize and
			// ExecutePrivate here; the outputs are read from the fields once that call returns.
			SubmitImpl();
			aP2_TituloEmail=this.AV66TituloEmail;
			aP7_Mensagem=this.AV28Mensagem;
			aP8_isErro=this.AV25isErro;
			aP9_ErrorDsc=this.AV20ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// pnuc009 is called before the try block, so an exception from it does not become
			// isErro. Only its AV65VersaoStr output is used, appended to the default logo URL in
			// S291.
			GXt_boolean1 = false;
			GXt_decimal2 = 0;
			new pnuc009(context ).execute(  ref  GXt_boolean1, out  AV65VersaoStr, ref  GXt_decimal2) ;
			try
			{
				// Convert.ToInt16(false) is 0 and Convert.ToInt16(true) is 1, so isErro only ever
				// holds 0 or 1.
				AV25isErro = (short)(Convert.ToInt16(false));
				// An empty item list is rejected before any lookup or rendering, so Mensagem stays
				// empty.
				if ( AV50SDTDadosEmail.Count == 0 )
				{
					AV25isErro = (short)(Convert.ToInt16(true));
					AV20ErrorDsc = "¡Ningún dato informado para el conteudo del correo!";
					cleanup();
					if (true) return;
				}
				// Order matters. S291 sets the colours, logo and branding flag that S321, S281 and
				// S111 read. S321 must finish before the item loop because it sets the application
				// name that is substituted into text items.
				S291 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				S321 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// The builder is cleared so the document begins with the doctype written by S281.
				AV23HtmlEmail.setempty();
				S281 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				S151 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// The collection is indexed from 1 to Count. Each item's Tipodado selects its
				// block; values other than 1 to 6 add nothing.
				AV101GXV1 = 1;
				while ( AV101GXV1 <= AV50SDTDadosEmail.Count )
				{
					AV51Item = ((SdtSDTDadosEmail_SDTDadosEmailItem)AV50SDTDadosEmail.Item(AV101GXV1));
					if ( AV51Item.gxTpr_Tipodado == 1 )
					{
						AV49Texto = AV51Item.gxTpr_Texto.gxTpr_Texto;
						AV47isBold = AV51Item.gxTpr_Texto.gxTpr_Isbold;
						AV48isItalic = AV51Item.gxTpr_Texto.gxTpr_Isitalic;
						// The application name replaces the default name in the text unless the
						// text contains the marker "PELNORA031" in any letter case.
						if ( StringUtil.StringSearch( StringUtil.Upper( AV49Texto), "PELNORA031", 1) == 0 )
						{
							AV49Texto = StringUtil.StringReplace( AV49Texto, "DorraVia", AV74NomeAplicativo);
						}
						// Text items are appended as given, unlike links, buttons and table cells,
						// which are encoded. Any HTML inside the text is therefore kept as markup.
						S171 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					else if ( AV51Item.gxTpr_Tipodado == 2 )
					{
						// An image item reuses S131, the same routine that places the header logo,
						// with the item's link as the source.
						AV53Link = AV51Item.gxTpr_Imagem.gxTpr_Link;
						S131 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					else if ( AV51Item.gxTpr_Tipodado == 3 )
					{
						// Button and link items both carry a name and a link. S191 renders a
						// styled block button and S201 an inline anchor; both encode the name and
						// the URL.
						AV52NOme = AV51Item.gxTpr_Botao.gxTpr_Nome;
						AV53Link = AV51Item.gxTpr_Botao.gxTpr_Link;
						S191 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					else if ( AV51Item.gxTpr_Tipodado == 6 )
					{
						AV52NOme = AV51Item.gxTpr_Link.gxTpr_Nome;
						AV53Link = AV51Item.gxTpr_Link.gxTpr_Link;
						S201 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					else if ( AV51Item.gxTpr_Tipodado == 4 )
					{
						// Type 4 adds a single line break.
						S181 ();
						if ( returnInSub )
						{
							cleanup();
							if (true) return;
						}
					}
					else if ( AV51Item.gxTpr_Tipodado == 5 )
					{
						// A table is rendered only when it has at least one column and one cell;
						// otherwise the item produces no output at all.
						if ( ( AV51Item.gxTpr_Tabela.gxTpr_Colunas.Count != 0 ) && ( AV51Item.gxTpr_Tabela.gxTpr_Linhas.Count != 0 ) )
						{
							// Two breaks come before the table and one more follows it after S221
							// closes it.
							S181 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							S181 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							S211 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							// Header row: S241 opens it, one th is written per column, and S251
							// closes it. AV62QtdColunas ends up equal to the column count and
							// drives the row wrapping below.
							S241 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							/* Start For Each Line */
							AV62QtdColunas = 0;
							AV102GXV2 = 1;
							while ( AV102GXV2 <= AV51Item.gxTpr_Tabela.gxTpr_Colunas.Count )
							{
								AV55ItemTabelaColuna = ((SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem)AV51Item.gxTpr_Tabela.gxTpr_Colunas.Item(AV102GXV2));
								AV62QtdColunas = (long)(AV62QtdColunas+1);
								AV56NomeColuna = AV55ItemTabelaColuna.gxTpr_Nomecoluna;
								S231 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								AV102GXV2 = (int)(AV102GXV2+1);
							}
							/* End For Each Line */
							S251 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							// Opens the first data row. The Linhas collection is a flat list of
							// cells, not of rows: each time AV62QtdColunas cells have been
							// written, the row is closed.
							S241 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							AV63QtdLinhas = 0;
							AV60isFinalizouTr = false;
							/* Start For Each Line */
							AV103GXV3 = 1;
							while ( AV103GXV3 <= AV51Item.gxTpr_Tabela.gxTpr_Linhas.Count )
							{
								AV59ItemTabelaLinhas = ((SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem)AV51Item.gxTpr_Tabela.gxTpr_Linhas.Item(AV103GXV3));
								// A new row is opened only after a previous one was closed. That
								// is why the flag starts false: the first row was already opened
								// above.
								if ( AV60isFinalizouTr )
								{
									S241 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								AV63QtdLinhas = (long)(AV63QtdLinhas+1);
								AV60isFinalizouTr = false;
								// Each cell carries its own text, link flag and link, which S261
								// reads.
								AV61NomeLinha = AV59ItemTabelaLinhas.gxTpr_Conteudolinha;
								AV75isLinhaTemLink = AV59ItemTabelaLinhas.gxTpr_Islink;
								AV76LinhaLink = AV59ItemTabelaLinhas.gxTpr_Link;
								S261 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
								// Worked example with 3 columns and 7 cells: after cells 3 and 6
								// the counter returns to 0 and the row is closed. Cell 7 then
								// opens a third row.
								if ( AV63QtdLinhas == AV62QtdColunas )
								{
									AV63QtdLinhas = 0;
									AV60isFinalizouTr = true;
									S251 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
								}
								AV103GXV3 = (int)(AV103GXV3+1);
							}
							/* End For Each Line */
							if ( ! AV60isFinalizouTr )
							{
								while ( AV63QtdLinhas < AV62QtdColunas )
								{
									// Padding cells reuse S261 after S161 has cleared the cell
									// text, so they carry empty text. S161 does not clear the link
									// flag and URL of the last real cell.
									S261 ();
									if ( returnInSub )
									{
										cleanup();
										if (true) return;
									}
									AV63QtdLinhas = (long)(AV63QtdLinhas+1);
								}
								S251 ();
								if ( returnInSub )
								{
									cleanup();
									if (true) return;
								}
							}
							S221 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
							S181 ();
							if ( returnInSub )
							{
								cleanup();
								if (true) return;
							}
						}
					}
					AV101GXV1 = (int)(AV101GXV1+1);
				}
				// S271 closes the body div opened by S151, then writes the footer and the closing
				// body and html tags.
				S271 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// Mensagem is set only here, after every block has been written.
				AV28Mensagem = AV23HtmlEmail.tostring();
			}
			catch ( Exception exc )
			{
				// Any exception inside the try block ends the run with isErro 1 and the exception
				// text, and Mensagem stays empty.
				AV25isErro = (short)(Convert.ToInt16(true));
				AV20ErrorDsc = exc.ToString();
			}
			// Reached after the normal path and after a caught exception; each early return has
			// already called cleanup itself.
			cleanup();
		}

		/// <summary>
		/// Header: the body tag with the background colour, then the logo image from AV30SrcImagem,
		/// then a separator line in the separator colour.
		/// </summary>
		protected void S111( )
		{
			/* 'HEADER' Routine */
			returnInSub = false;
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// S131 reads its source from AV53Link, so the logo URL is moved there first. S131 then
			// clears AV53Link through S161.
			AV53Link = AV30SrcImagem;
			S131 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			S141 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S121( )
		{
			/* 'INICIO' Routine */
			returnInSub = false;
			// The background colour comes from AV8backgroundcolor, which S291 has already set
			// either from the branding row or to the fixed default.
			AV23HtmlEmail.append("<body style=\"-ms-text-size-adjust: 100%; -webkit-text-size-adjust: 100%; width: 100%; height: 100%; margin: 0; padding: 0; background-color: "+AV8backgroundcolor+";\">");
		}

		protected void S141( )
		{
			/* 'SEPARADOR' Routine */
			returnInSub = false;
			// The separator is an empty div whose top border alone draws the line.
			AV23HtmlEmail.append("<div width=\"100%\" style=\"min-width: 100%; border-collapse: initial; border-top-style: solid; border-top-width: 2px; border-top-color: "+AV15CorSeparador+";\">");
			AV23HtmlEmail.append("</div>");
		}

		protected void S151( )
		{
			/* 'CORPO' Routine */
			returnInSub = false;
			// This div stays open across all items and is closed in S271 before the footer box.
			AV23HtmlEmail.append("<div width=\"100%\" style=\"padding-top:20px;padding-left: 20px;\">");
		}

		protected void S131( )
		{
			/* 'IMAGEM' Routine */
			returnInSub = false;
			AV23HtmlEmail.append("<div style=\"width:100%; text-align: center;\">");
			AV23HtmlEmail.append("<div style=\"padding-top:50px; padding-bottom: 20px;\">");
			// The URL is attribute-encoded before it is placed inside the double-quoted src
			// attribute; the image width is capped at 200px.
			AV23HtmlEmail.append("<img src=\""+HttpUtility.HtmlAttributeEncode( AV53Link)+"\" style=\"max-width:200px;\">");
			AV23HtmlEmail.append("</div>");
			AV23HtmlEmail.append("</div>");
			// Each block routine ends with S161, so the shared text, name and link fields start
			// empty for the next item.
			S161 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S171( )
		{
			/* 'TEXTO' Routine */
			returnInSub = false;
			AV23HtmlEmail.append("<span class=\"fonte\" style=\"word-break: break-word\">");
			// The bold and italic flags come from the current item and are reset by S161 at the
			// end, so one item's formatting does not carry into the next.
			if ( AV47isBold )
			{
				AV23HtmlEmail.append("<b>");
			}
			if ( AV48isItalic )
			{
				AV23HtmlEmail.append("<i>");
			}
			AV23HtmlEmail.append(AV49Texto);
			if ( AV47isBold )
			{
				AV23HtmlEmail.append("</b>");
			}
			if ( AV48isItalic )
			{
				AV23HtmlEmail.append("</i>");
			}
			AV23HtmlEmail.append("</span>");
			S161 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S181( )
		{
			/* 'LINHA_VAZIA' Routine */
			returnInSub = false;
			AV23HtmlEmail.append("<br/>");
		}

		protected void S191( )
		{
			/* 'BOTAO' Routine */
			returnInSub = false;
			AV23HtmlEmail.append("<div align=\"center\" style=\"padding-top: 20px; width:100%;\">");
			// The button is a fixed 200 by 35 pixel box in the button colour. The link's
			// line-height equals the box height, which centres the label vertically.
			AV23HtmlEmail.append("<div style=\"background-color: "+AV10bgButton+"; width: 200px; height: 35px; border-radius: 5px; text-align: center;\">");
			AV23HtmlEmail.append("<a style=\"color: "+AV16corTxtButton+";");
			AV23HtmlEmail.append("font-family: Arial, Helvetica, sans-serif; font-weight: bold; text-decoration: none; word-break: break-word !important; -ms-text-size-adjust: 100%; -webkit-text-size-adjust: 100%; font-size: 17px; line-height: 35px;\"");
			AV23HtmlEmail.append("title=\""+HttpUtility.HtmlAttributeEncode( AV52NOme)+"\"");
			AV23HtmlEmail.append("href=\""+HttpUtility.HtmlAttributeEncode( AV53Link)+"\" target=\"_blank\" >");
			// The name is used twice: attribute-encoded as the title, and HTML-encoded as the
			// visible label.
			AV23HtmlEmail.append(HttpUtility.HtmlEncode( AV52NOme));
			AV23HtmlEmail.append("</a>");
			AV23HtmlEmail.append("</div>");
			AV23HtmlEmail.append("</div>");
			S161 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S201( )
		{
			/* 'LINK' Routine */
			returnInSub = false;
			// A plain anchor with an encoded URL and label and no target, unlike the button.
			AV23HtmlEmail.append("<a href=\""+HttpUtility.HtmlAttributeEncode( AV53Link)+"\">"+HttpUtility.HtmlEncode( AV52NOme)+"</a>");
			S161 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S211( )
		{
			/* 'TABELA_INICIO' Routine */
			returnInSub = false;
			// When a branding record was found, the table gets a full border in its text colour;
			// otherwise it gets only a thick top border in a fixed colour.
			if ( AV19EncontrouWL )
			{
				AV23HtmlEmail.append("<table style=\"font-family: Tahoma;font-size: 10px;width: 99%;border: 1px solid "+AV14corFonte+";text-align: center;\">");
			}
			else
			{
				AV23HtmlEmail.append("<table style=\"font-family: Tahoma;font-size: 10px;width: 99%;border-top: 4px solid #F6C42B;text-align: center;\">");
			}
		}

		protected void S221( )
		{
			/* 'TABELA_FINAL' Routine */
			returnInSub = false;
			AV23HtmlEmail.append("</table>");
		}

		protected void S231( )
		{
			/* 'COLUNA' Routine */
			returnInSub = false;
			AV23HtmlEmail.append("<th style=\"background-color: #074B7F; color: white;\">");
			// Column names are trimmed and HTML-encoded. Header cells use fixed colours regardless
			// of branding.
			AV23HtmlEmail.append(HttpUtility.HtmlEncode( StringUtil.Trim( AV56NomeColuna)));
			AV23HtmlEmail.append("</th>");
			S161 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S241( )
		{
			/* 'LINHA_INICIO' Routine */
			returnInSub = false;
			AV23HtmlEmail.append("<tr style=\"height: 40px; border-bottom: 1px solid #FFF;\">");
		}

		protected void S251( )
		{
			/* 'LINHA_FINAL' Routine */
			returnInSub = false;
			AV23HtmlEmail.append("</tr>");
		}

		protected void S261( )
		{
			/* 'LINHA_COLUNA' Routine */
			returnInSub = false;
			// Cells take their background from AV77corTdTable and their text colour from
			// AV14corFonte, both set in S291.
			AV23HtmlEmail.append("<td style=\"background-color: "+AV77corTdTable+"; padding: 2px; color: "+AV14corFonte+"\">");
			if ( AV75isLinhaTemLink )
			{
				// A linked cell wraps the encoded text in an anchor with the linkRow class defined
				// in S281. The linked text is not trimmed, while plain cell text is.
				AV23HtmlEmail.append("<a class=\"linkRow\" href=\""+HttpUtility.HtmlAttributeEncode( AV76LinhaLink)+"\" style=\"color: "+AV14corFonte+";\">"+HttpUtility.HtmlEncode( AV61NomeLinha)+"</a>");
			}
			else
			{
				AV23HtmlEmail.append(HttpUtility.HtmlEncode( StringUtil.Trim( AV61NomeLinha)));
			}
			AV23HtmlEmail.append("</td>");
			S161 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S271( )
		{
			/* 'FIM' Routine */
			returnInSub = false;
			// The footer is written in this order: a break, the closing word, the div from S151
			// closed, another break, a centred bordered box with the contact notice, and finally
			// the closing tags.
			S181 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV23HtmlEmail.append("<span class=\"fonte\">Saludos.</span>");
			AV23HtmlEmail.append("</div>");
			S181 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV23HtmlEmail.append("<div align=\"center\" style=\"width:100%;\">");
			// The box uses the table border colour and table background from S291. In the branded
			// case these come from the button and background colours.
			AV23HtmlEmail.append("<div style=\"border-collapse: separate !important; border: 2px dotted "+AV13corBordaTabela+"; border-radius: 4px; background-color: "+AV11bgTabela+"; max-width: 600px; min-height: 40px; text-align: center;\">");
			AV23HtmlEmail.append("<span class=\"fonte\" style=\"line-height: 40px; word-break: break-word;\">Dudas o informaciones póngase en contacto con el administrador de la aplicación.</span>");
			AV23HtmlEmail.append("</div>");
			AV23HtmlEmail.append("</div>");
			AV23HtmlEmail.append("<br/>");
			AV23HtmlEmail.append("</body>");
			AV23HtmlEmail.append("</html>");
		}

		protected void S161( )
		{
			/* 'LIMPAR_VARIAVEIS' Routine */
			returnInSub = false;
			// Clears only the per-item values. Colours, counters, and the link flag and URL of
			// table cells keep their values.
			AV49Texto = "";
			AV52NOme = "";
			AV53Link = "";
			AV56NomeColuna = "";
			AV61NomeLinha = "";
			AV47isBold = false;
			AV48isItalic = false;
		}

		protected void S281( )
		{
			/* 'STYLE_EMAIL' Routine */
			returnInSub = false;
			// Writes the document start and the head with its style sheet. The .fonte class here
			// carries the text colour, so S291 must run before this routine.
			AV23HtmlEmail.append("<!DOCTYPE html>");
			AV23HtmlEmail.append("<html lang=\"en\" dir=\"ltr\">");
			AV23HtmlEmail.append("<head>");
			AV23HtmlEmail.append("<meta charset=\"utf-8\">");
			AV23HtmlEmail.append("<title>Recuperar Contraseña</title>");
			AV23HtmlEmail.append("<style type=\"text/css\">");
			AV23HtmlEmail.append("p { margin:10px 0; padding:0; }");
			AV23HtmlEmail.append("table { border-collapse:collapse; }");
			AV23HtmlEmail.append("h1,h2,h3,h4,h5,h6 { display:block; margin:0; padding:0; }");
			AV23HtmlEmail.append("img, a img { border:0; height:auto; outline:none; text-decoration:none; }");
			AV23HtmlEmail.append("body, #bodyTable, #bodyCell { height:100%; margin:0; padding:0; width:100%; }");
			AV23HtmlEmail.append("#outlook a{ padding:0; }");
			AV23HtmlEmail.append("img { -ms-interpolation-mode:bicubic; }");
			AV23HtmlEmail.append("table { mso-table-lspace:0pt; mso-table-rspace:0pt; }");
			AV23HtmlEmail.append(".ReadMsgBody { width:100%; }");
			AV23HtmlEmail.append("p,a,li,td,blockquote { mso-line-height-rule:exactly; }");
			AV23HtmlEmail.append("a[href^=tel],a[href^=sms] { color:inherit; cursor:default; text-decoration:none; }");
			AV23HtmlEmail.append("p,a,li,td,body,table,blockquote { -ms-text-size-adjust:100%; -webkit-text-size-adjust:100%; }");
			AV23HtmlEmail.append(".ExternalClass {width:100%;} /* Force Hotmail to display emails at full width */");
			AV23HtmlEmail.append(".ExternalClass, .ExternalClass p, .ExternalClass span, .ExternalClass font, .ExternalClass td, .ExternalClass div {line-height: 100%;} /* Forces Hotmail to display normal line spacing.  More on that: http://www.emailonacid.com/forum/viewthread/43/ */");
			AV23HtmlEmail.append("a[x-apple-data-detectors]{");
			AV23HtmlEmail.append("color:inherit !important;");
			AV23HtmlEmail.append("text-decoration:none !important;");
			AV23HtmlEmail.append("font-size:inherit !important;");
			AV23HtmlEmail.append("font-family:inherit !important;");
			AV23HtmlEmail.append("font-weight:inherit !important;");
			AV23HtmlEmail.append("line-height:inherit !important;");
			AV23HtmlEmail.append("}");
			AV23HtmlEmail.append(".sectionContainer {");
			AV23HtmlEmail.append("max-width:600px !important;");
			AV23HtmlEmail.append("}");
			AV23HtmlEmail.append(".img-max {");
			AV23HtmlEmail.append("vertical-align:bottom;");
			AV23HtmlEmail.append("}");
			AV23HtmlEmail.append("/* media queries */");
			AV23HtmlEmail.append("@media only screen and (min-width:768px){");
			AV23HtmlEmail.append(".columnContainer {");
			AV23HtmlEmail.append("max-width:600px !important;");
			AV23HtmlEmail.append("}");
			AV23HtmlEmail.append("}");
			AV23HtmlEmail.append("@media only screen and (max-width: 480px){");
			AV23HtmlEmail.append("p,a,li,td,body,table,blockquote {");
			AV23HtmlEmail.append("-webkit-text-size-adjust:none !important;");
			AV23HtmlEmail.append("}");
			AV23HtmlEmail.append("p {");
			AV23HtmlEmail.append("font-size:16px !important;");
			AV23HtmlEmail.append("line-height:150% !important;");
			AV23HtmlEmail.append("}");
			AV23HtmlEmail.append("body{");
			AV23HtmlEmail.append("width:100% !important;");
			AV23HtmlEmail.append("min-width:100% !important;");
			AV23HtmlEmail.append("}");
			AV23HtmlEmail.append("}");
			AV23HtmlEmail.append("@media only screen and (max-width: 480px){");
			AV23HtmlEmail.append(".columnContainer {");
			AV23HtmlEmail.append("max-width:100% !important;");
			AV23HtmlEmail.append("width:100% !important;");
			AV23HtmlEmail.append("}");
			AV23HtmlEmail.append("}");
			AV23HtmlEmail.append("@media only screen and (max-width: 480px){");
			AV23HtmlEmail.append("h1 { font-size:22px !important; line-height:125% !important; }");
			AV23HtmlEmail.append("h2 { font-size:20px !important; line-height:125% !important; }");
			AV23HtmlEmail.append("h3 { font-size:18px !important; line-height:125% !important; }");
			AV23HtmlEmail.append("h4 { font-size:16px !important; line-height:150% !important; }");
			AV23HtmlEmail.append("}");
			AV23HtmlEmail.append("@media (max-width: 480px){");
			AV23HtmlEmail.append(".padding {");
			AV23HtmlEmail.append("padding-left: 18px !important;");
			AV23HtmlEmail.append("padding-right: 18px !important;");
			AV23HtmlEmail.append("}");
			AV23HtmlEmail.append("} @media (max-width: 480px){");
			AV23HtmlEmail.append(".img-max {");
			AV23HtmlEmail.append("width: 100% !important;");
			AV23HtmlEmail.append("}");
			AV23HtmlEmail.append("} @media (max-width: 480px){");
			AV23HtmlEmail.append(".makefull {");
			AV23HtmlEmail.append("max-width:100% !important;");
			AV23HtmlEmail.append("width:100% !important;");
			AV23HtmlEmail.append("}");
			AV23HtmlEmail.append("}");
			// This class is used by text spans and the footer; its colour is the branding text
			// colour.
			AV23HtmlEmail.append(".fonte {");
			AV23HtmlEmail.append("font-family: Arial, Helvetica, sans-serif;");
			AV23HtmlEmail.append("color: "+AV14corFonte+";");
			AV23HtmlEmail.append("padding-top: 5px;");
			AV23HtmlEmail.append("line-height: 1.5;");
			AV23HtmlEmail.append("}");
			// Keeps linked table cells in the branding text colour in every link state.
			AV23HtmlEmail.append(".linkRow, .linkRow:link, .linkRow:hover, .linkRow:visited, .linkRow:active a {color: "+AV14corFonte+";}");
			AV23HtmlEmail.append("</style>");
			AV23HtmlEmail.append("</head>");
		}

		/// <summary>
		/// Picks the branding: first by the accessed domain or the request host, then, when neither
		/// is given or no domain matches, by company; otherwise fixed default colours and logo.
		/// </summary>
		protected void S291( )
		{
			/* 'VERIFICAR_URL' Routine */
			returnInSub = false;
			// The lookup key is the URL given by the caller, or the request's server host when
			// that URL is blank; a value of only trailing spaces counts as blank.
			AV43pUrlAcessada = "";
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31UrlAcessada)) )
			{
				AV43pUrlAcessada = AV24HttpRequest.ServerHost;
			}
			else
			{
				AV43pUrlAcessada = AV31UrlAcessada;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43pUrlAcessada)) )
			{
				AV19EncontrouWL = false;
				S301 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				AV19EncontrouWL = false;
				/* Using cursor P016R2 */
				pr_default.execute(0, new Object[] {AV43pUrlAcessada});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1412WLbAppDominio = P016R2_A1412WLbAppDominio[0];
					A1411WLbStatus = P016R2_A1411WLbStatus[0];
					A1983WLbNombreApp = P016R2_A1983WLbNombreApp[0];
					n1983WLbNombreApp = P016R2_n1983WLbNombreApp[0];
					A1864WLbEmailCorTxtNormal = P016R2_A1864WLbEmailCorTxtNormal[0];
					n1864WLbEmailCorTxtNormal = P016R2_n1864WLbEmailCorTxtNormal[0];
					A1865WLbEmailCorBotao = P016R2_A1865WLbEmailCorBotao[0];
					n1865WLbEmailCorBotao = P016R2_n1865WLbEmailCorBotao[0];
					A1866WLbEmailCorTxtBotao = P016R2_A1866WLbEmailCorTxtBotao[0];
					n1866WLbEmailCorTxtBotao = P016R2_n1866WLbEmailCorTxtBotao[0];
					A1867WLbEmailCorFundo = P016R2_A1867WLbEmailCorFundo[0];
					n1867WLbEmailCorFundo = P016R2_n1867WLbEmailCorFundo[0];
					A1409WLbCodigo = P016R2_A1409WLbCodigo[0];
					A2198WLbEmailLinkLogo = P016R2_A2198WLbEmailLinkLogo[0];
					n2198WLbEmailLinkLogo = P016R2_n2198WLbEmailLinkLogo[0];
					A1440WLbProtocolo = P016R2_A1440WLbProtocolo[0];
					n1440WLbProtocolo = P016R2_n1440WLbProtocolo[0];
					A1441WLbDireccion = P016R2_A1441WLbDireccion[0];
					n1441WLbDireccion = P016R2_n1441WLbDireccion[0];
					A1442WLbPorta = P016R2_A1442WLbPorta[0];
					n1442WLbPorta = P016R2_n1442WLbPorta[0];
					// The row's values are copied into AV fields, which the rest of the procedure
					// reads. The A fields are shared with cursors 3 and 4 and get overwritten
					// there.
					AV19EncontrouWL = true;
					AV72WLbNombreApp = A1983WLbNombreApp;
					AV39WLbEmailCorTxtNormal = A1864WLbEmailCorTxtNormal;
					AV36WLbEmailCorBotao = A1865WLbEmailCorBotao;
					AV38WLbEmailCorTxtBotao = A1866WLbEmailCorTxtBotao;
					AV37WLbEmailCorFundo = A1867WLbEmailCorFundo;
					AV41WLbCodigo = A1409WLbCodigo;
					AV100WLbEmailLinkLogo = A2198WLbEmailLinkLogo;
					AV95WLbProtocolo = A1440WLbProtocolo;
					AV96WLbAppDominio = A1412WLbAppDominio;
					AV97WlbDireccion = A1441WLbDireccion;
					AV98WlbPorta = A1442WLbPorta;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// When no row matches the domain, the search falls back to the company-based
				// lookup.
				if ( ! AV19EncontrouWL )
				{
					S301 ();
					if ( returnInSub )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
			// Branded case: one button colour also drives the separator and the table border, and
			// one background colour drives the page, the footer box and the table cells.
			if ( AV19EncontrouWL )
			{
				// A blank logo link yields an empty source, and the header still writes an img tag
				// with that empty src.
				AV30SrcImagem = (!String.IsNullOrEmpty(StringUtil.RTrim( AV100WLbEmailLinkLogo)) ? AV100WLbEmailLinkLogo : "");
				AV8backgroundcolor = AV37WLbEmailCorFundo;
				AV15CorSeparador = AV36WLbEmailCorBotao;
				AV10bgButton = AV36WLbEmailCorBotao;
				AV16corTxtButton = AV38WLbEmailCorTxtBotao;
				AV13corBordaTabela = AV36WLbEmailCorBotao;
				AV11bgTabela = AV37WLbEmailCorFundo;
				AV14corFonte = AV39WLbEmailCorTxtNormal;
				AV77corTdTable = AV37WLbEmailCorFundo;
			}
			else
			{
				/* Using cursor P016R3 */
				pr_default.execute(1);
				// Default case: cursor 1 takes the first web service row of type 1. If there is
				// none, the Aux fields keep their initial empty or zero values.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A872WsvTipo = P016R3_A872WsvTipo[0];
					n872WsvTipo = P016R3_n872WsvTipo[0];
					A216WsvProtocolo = P016R3_A216WsvProtocolo[0];
					A217WsvServidor = P016R3_A217WsvServidor[0];
					A219WsvPorta = P016R3_A219WsvPorta[0];
					n219WsvPorta = P016R3_n219WsvPorta[0];
					A218WsvURLBase = P016R3_A218WsvURLBase[0];
					A214WsvCodigo = P016R3_A214WsvCodigo[0];
					AV83AuxWsvProtocolo = A216WsvProtocolo;
					AV84AuxWsvServidor = A217WsvServidor;
					AV85AuxWsvPorta = A219WsvPorta;
					AV78AuxWsvURLBase = A218WsvURLBase;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
				// Keeps only the part of the URL base before its first slash. For example,
				// "app/servlet" has its slash at position 4, so 3 characters, "app", are kept.
				AV86ini = (short)(StringUtil.StringSearch( AV78AuxWsvURLBase, "/", 1));
				AV86ini = (short)(AV86ini-1);
				AV78AuxWsvURLBase = StringUtil.Substring( AV78AuxWsvURLBase, 1, AV86ini);
				GXt_char3 = AV82WsvDireccionDorraViaWeb;
				// pnuc111 receives the protocol, server, port and shortened base, and returns the
				// address to which the default logo path is appended.
				new pnuc111(context ).execute(  AV83AuxWsvProtocolo,  AV84AuxWsvServidor,  AV85AuxWsvPorta,  AV78AuxWsvURLBase, out  GXt_char3) ;
				AV82WsvDireccionDorraViaWeb = GXt_char3;
				// A slash is added only when the last character is not one: "x" becomes "x/" and
				// "x/" is kept as it is, so the resource path is never joined without a slash.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV82WsvDireccionDorraViaWeb, StringUtil.Len( AV82WsvDireccionDorraViaWeb), 1), "/") != 0 )
				{
					AV82WsvDireccionDorraViaWeb += "/";
				}
				AV30SrcImagem = AV82WsvDireccionDorraViaWeb + "Resources/imagens/DorraVia.png?\"" + AV65VersaoStr;
				// Fixed default palette, used when no branding record was found.
				AV8backgroundcolor = "#fffae0";
				AV15CorSeparador = "#f6c42b";
				AV10bgButton = "#074b7f";
				AV16corTxtButton = "#ffffff";
				AV13corBordaTabela = "#f6c412";
				AV11bgTabela = "#ffffff";
				AV14corFonte = "#074b7f";
				AV77corTdTable = "#efe6bd";
			}
		}

		protected void S301( )
		{
			/* 'VERIFICAR_EMPRESA' Routine */
			returnInSub = false;
			// A zero company code means the company must be found by RUC. If the RUC is blank as
			// well, the branding flag stays false and no query runs.
			if ( 0 == AV68EmpCodigo )
			{
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV67EmpRuc)) )
				{
					AV19EncontrouWL = false;
				}
				else
				{
					AV41WLbCodigo = 0;
					/* Using cursor P016R4 */
					pr_default.execute(2, new Object[] {AV67EmpRuc});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A156EmpRuc = P016R4_A156EmpRuc[0];
						A1EmpCodigo = P016R4_A1EmpCodigo[0];
						AV69AuxEmpCodigo = A1EmpCodigo;
						S314 ();
						if ( returnInSub )
						{
							pr_default.close(2);
							returnInSub = true;
							if (true) return;
						}
						if ( 0 != AV41WLbCodigo )
						{
							/* Exiting from a For First loop. */
							if (true) break;
						}
						pr_default.readNext(2);
					}
					pr_default.close(2);
				}
			}
			else
			{
				// A given company code is used directly, with no RUC lookup.
				AV69AuxEmpCodigo = AV68EmpCodigo;
				S314 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			// Once a branding code is found, cursor 3 loads that record by code. If the code has
			// no record, the flag stays false and S291 falls back to the default palette.
			if ( 0 != AV41WLbCodigo )
			{
				/* Using cursor P016R5 */
				pr_default.execute(3, new Object[] {AV41WLbCodigo});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1411WLbStatus = P016R5_A1411WLbStatus[0];
					A1409WLbCodigo = P016R5_A1409WLbCodigo[0];
					A1983WLbNombreApp = P016R5_A1983WLbNombreApp[0];
					n1983WLbNombreApp = P016R5_n1983WLbNombreApp[0];
					A1864WLbEmailCorTxtNormal = P016R5_A1864WLbEmailCorTxtNormal[0];
					n1864WLbEmailCorTxtNormal = P016R5_n1864WLbEmailCorTxtNormal[0];
					A1865WLbEmailCorBotao = P016R5_A1865WLbEmailCorBotao[0];
					n1865WLbEmailCorBotao = P016R5_n1865WLbEmailCorBotao[0];
					A1866WLbEmailCorTxtBotao = P016R5_A1866WLbEmailCorTxtBotao[0];
					n1866WLbEmailCorTxtBotao = P016R5_n1866WLbEmailCorTxtBotao[0];
					A1867WLbEmailCorFundo = P016R5_A1867WLbEmailCorFundo[0];
					n1867WLbEmailCorFundo = P016R5_n1867WLbEmailCorFundo[0];
					A2198WLbEmailLinkLogo = P016R5_A2198WLbEmailLinkLogo[0];
					n2198WLbEmailLinkLogo = P016R5_n2198WLbEmailLinkLogo[0];
					A1440WLbProtocolo = P016R5_A1440WLbProtocolo[0];
					n1440WLbProtocolo = P016R5_n1440WLbProtocolo[0];
					A1412WLbAppDominio = P016R5_A1412WLbAppDominio[0];
					A1441WLbDireccion = P016R5_A1441WLbDireccion[0];
					n1441WLbDireccion = P016R5_n1441WLbDireccion[0];
					// These are the same copies as in the domain lookup of S291, except the port,
					// which this query does not read.
					AV19EncontrouWL = true;
					AV72WLbNombreApp = A1983WLbNombreApp;
					AV39WLbEmailCorTxtNormal = A1864WLbEmailCorTxtNormal;
					AV36WLbEmailCorBotao = A1865WLbEmailCorBotao;
					AV38WLbEmailCorTxtBotao = A1866WLbEmailCorTxtBotao;
					AV37WLbEmailCorFundo = A1867WLbEmailCorFundo;
					AV41WLbCodigo = A1409WLbCodigo;
					AV100WLbEmailLinkLogo = A2198WLbEmailLinkLogo;
					AV95WLbProtocolo = A1440WLbProtocolo;
					AV96WLbAppDominio = A1412WLbAppDominio;
					AV97WlbDireccion = A1441WLbDireccion;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
			}
		}

		protected void S314( )
		{
			/* 'FIND_WL' Routine */
			returnInSub = false;
			// Reset first, so a company without a link reports 0, which S301 treats as not found.
			AV41WLbCodigo = 0;
			/* Using cursor P016R6 */
			pr_default.execute(4, new Object[] {AV69AuxEmpCodigo});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1590WLbEmpCodigo = P016R6_A1590WLbEmpCodigo[0];
				A1409WLbCodigo = P016R6_A1409WLbCodigo[0];
				AV41WLbCodigo = A1409WLbCodigo;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Builds the subject as tags, application name, " | " and the given subject, e.g.
		/// "[ALERTA]  [PRUEBAS] DorraVia Mobile | Aviso".
		/// </summary>
		protected void S321( )
		{
			/* 'TITULO_EMAIL' Routine */
			returnInSub = false;
			// The tags are built first and the application name after them, so the caller's
			// subject always ends the result.
			AV73AuxTituloEmail = "";
			// The branding name is used only when a record was found and its name is not blank;
			// otherwise the default name is used.
			if ( AV19EncontrouWL && ! String.IsNullOrEmpty(StringUtil.RTrim( AV72WLbNombreApp)) )
			{
				AV74NomeAplicativo = AV72WLbNombreApp;
			}
			else
			{
				AV74NomeAplicativo = "DorraVia";
			}
			if ( AV70isMobile )
			{
				// The mobile suffix becomes part of AV74NomeAplicativo, so it also appears
				// wherever text items get the name substituted.
				AV74NomeAplicativo += " Mobile";
			}
			if ( AV71isEmailAlerta )
			{
				AV73AuxTituloEmail += "[ALERTA] ";
			}
			// pnuc381 returns a flag. When it is true, the testing tag is added, separated by one
			// extra space from an earlier alert tag.
			if ( new pnuc381(context).executeUdp( ) )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV73AuxTituloEmail)) )
				{
					AV73AuxTituloEmail += " ";
				}
				AV73AuxTituloEmail += "[PRUEBAS] ";
			}
			AV73AuxTituloEmail = AV73AuxTituloEmail + AV74NomeAplicativo + " | " + AV66TituloEmail;
			// Overwrites the subject field that execute copies back into the caller's ref
			// argument.
			AV66TituloEmail = AV73AuxTituloEmail;
		}

		public override void cleanup( )
		{
			// Cursors are closed on every exit; connections are closed only when this instance
			// created its own context.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV28Mensagem = "";
			AV20ErrorDsc = "";
			AV65VersaoStr = "";
			// A new builder and new item objects are created for each run; ExecutePrivate empties
			// the builder again before writing.
			AV23HtmlEmail = new SdtGxStrBuilder(context);
			AV51Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV49Texto = "";
			AV74NomeAplicativo = "";
			AV53Link = "";
			AV52NOme = "";
			AV55ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV56NomeColuna = "";
			AV59ItemTabelaLinhas = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
			AV61NomeLinha = "";
			AV76LinhaLink = "";
			AV30SrcImagem = "";
			AV8backgroundcolor = "";
			AV15CorSeparador = "";
			AV10bgButton = "";
			AV16corTxtButton = "";
			AV14corFonte = "";
			AV77corTdTable = "";
			AV13corBordaTabela = "";
			AV11bgTabela = "";
			AV43pUrlAcessada = "";
			// Request object for the current context; S291 reads its server host when no URL was
			// passed.
			AV24HttpRequest = new GxHttpRequest( context);
			// Each cursor column gets a one-element array that the data store fills on each fetch.
			// The loops then copy element 0 into the A fields.
			P016R2_A1412WLbAppDominio = new string[] {""} ;
			P016R2_A1411WLbStatus = new string[] {""} ;
			P016R2_A1983WLbNombreApp = new string[] {""} ;
			P016R2_n1983WLbNombreApp = new bool[] {false} ;
			P016R2_A1864WLbEmailCorTxtNormal = new string[] {""} ;
			P016R2_n1864WLbEmailCorTxtNormal = new bool[] {false} ;
			P016R2_A1865WLbEmailCorBotao = new string[] {""} ;
			P016R2_n1865WLbEmailCorBotao = new bool[] {false} ;
			P016R2_A1866WLbEmailCorTxtBotao = new string[] {""} ;
			P016R2_n1866WLbEmailCorTxtBotao = new bool[] {false} ;
			P016R2_A1867WLbEmailCorFundo = new string[] {""} ;
			P016R2_n1867WLbEmailCorFundo = new bool[] {false} ;
			P016R2_A1409WLbCodigo = new long[1] ;
			P016R2_A2198WLbEmailLinkLogo = new string[] {""} ;
			P016R2_n2198WLbEmailLinkLogo = new bool[] {false} ;
			P016R2_A1440WLbProtocolo = new short[1] ;
			P016R2_n1440WLbProtocolo = new bool[] {false} ;
			P016R2_A1441WLbDireccion = new string[] {""} ;
			P016R2_n1441WLbDireccion = new bool[] {false} ;
			P016R2_A1442WLbPorta = new int[1] ;
			P016R2_n1442WLbPorta = new bool[] {false} ;
			A1412WLbAppDominio = "";
			A1411WLbStatus = "";
			A1983WLbNombreApp = "";
			A1864WLbEmailCorTxtNormal = "";
			A1865WLbEmailCorBotao = "";
			A1866WLbEmailCorTxtBotao = "";
			A1867WLbEmailCorFundo = "";
			A2198WLbEmailLinkLogo = "";
			A1441WLbDireccion = "";
			AV72WLbNombreApp = "";
			AV39WLbEmailCorTxtNormal = "";
			AV36WLbEmailCorBotao = "";
			AV38WLbEmailCorTxtBotao = "";
			AV37WLbEmailCorFundo = "";
			AV100WLbEmailLinkLogo = "";
			AV96WLbAppDominio = "";
			AV97WlbDireccion = "";
			P016R3_A872WsvTipo = new short[1] ;
			P016R3_n872WsvTipo = new bool[] {false} ;
			P016R3_A216WsvProtocolo = new short[1] ;
			P016R3_A217WsvServidor = new string[] {""} ;
			P016R3_A219WsvPorta = new int[1] ;
			P016R3_n219WsvPorta = new bool[] {false} ;
			P016R3_A218WsvURLBase = new string[] {""} ;
			P016R3_A214WsvCodigo = new long[1] ;
			A217WsvServidor = "";
			A218WsvURLBase = "";
			AV84AuxWsvServidor = "";
			AV78AuxWsvURLBase = "";
			AV82WsvDireccionDorraViaWeb = "";
			GXt_char3 = "";
			P016R4_A156EmpRuc = new string[] {""} ;
			P016R4_A1EmpCodigo = new long[1] ;
			A156EmpRuc = "";
			P016R5_A1411WLbStatus = new string[] {""} ;
			P016R5_A1409WLbCodigo = new long[1] ;
			P016R5_A1983WLbNombreApp = new string[] {""} ;
			P016R5_n1983WLbNombreApp = new bool[] {false} ;
			P016R5_A1864WLbEmailCorTxtNormal = new string[] {""} ;
			P016R5_n1864WLbEmailCorTxtNormal = new bool[] {false} ;
			P016R5_A1865WLbEmailCorBotao = new string[] {""} ;
			P016R5_n1865WLbEmailCorBotao = new bool[] {false} ;
			P016R5_A1866WLbEmailCorTxtBotao = new string[] {""} ;
			P016R5_n1866WLbEmailCorTxtBotao = new bool[] {false} ;
			P016R5_A1867WLbEmailCorFundo = new string[] {""} ;
			P016R5_n1867WLbEmailCorFundo = new bool[] {false} ;
			P016R5_A2198WLbEmailLinkLogo = new string[] {""} ;
			P016R5_n2198WLbEmailLinkLogo = new bool[] {false} ;
			P016R5_A1440WLbProtocolo = new short[1] ;
			P016R5_n1440WLbProtocolo = new bool[] {false} ;
			P016R5_A1412WLbAppDominio = new string[] {""} ;
			P016R5_A1441WLbDireccion = new string[] {""} ;
			P016R5_n1441WLbDireccion = new bool[] {false} ;
			P016R6_A1590WLbEmpCodigo = new long[1] ;
			P016R6_A1409WLbCodigo = new long[1] ;
			AV73AuxTituloEmail = "";
			// The provider binds these buffers to the cursors of pnuc523__default by position. The
			// outer array index is the cursor number used in pr_default.execute, and each inner
			// array must list the buffers in the order getResults writes buf[0], buf[1] and
			// onwards.
			pr_default = new DataStoreProvider(context, new pnuc523__default(),
				new Object[][] {
					new Object[] {
					P016R2_A1412WLbAppDominio, P016R2_A1411WLbStatus, P016R2_A1983WLbNombreApp, P016R2_n1983WLbNombreApp, P016R2_A1864WLbEmailCorTxtNormal, P016R2_n1864WLbEmailCorTxtNormal, P016R2_A1865WLbEmailCorBotao, P016R2_n1865WLbEmailCorBotao, P016R2_A1866WLbEmailCorTxtBotao, P016R2_n1866WLbEmailCorTxtBotao,
					P016R2_A1867WLbEmailCorFundo, P016R2_n1867WLbEmailCorFundo, P016R2_A1409WLbCodigo, P016R2_A2198WLbEmailLinkLogo, P016R2_n2198WLbEmailLinkLogo, P016R2_A1440WLbProtocolo, P016R2_n1440WLbProtocolo, P016R2_A1441WLbDireccion, P016R2_n1441WLbDireccion, P016R2_A1442WLbPorta,
					P016R2_n1442WLbPorta
					}
					, new Object[] {
					P016R3_A872WsvTipo, P016R3_n872WsvTipo, P016R3_A216WsvProtocolo, P016R3_A217WsvServidor, P016R3_A219WsvPorta, P016R3_n219WsvPorta, P016R3_A218WsvURLBase, P016R3_A214WsvCodigo
					}
					, new Object[] {
					P016R4_A156EmpRuc, P016R4_A1EmpCodigo
					}
					, new Object[] {
					P016R5_A1411WLbStatus, P016R5_A1409WLbCodigo, P016R5_A1983WLbNombreApp, P016R5_n1983WLbNombreApp, P016R5_A1864WLbEmailCorTxtNormal, P016R5_n1864WLbEmailCorTxtNormal, P016R5_A1865WLbEmailCorBotao, P016R5_n1865WLbEmailCorBotao, P016R5_A1866WLbEmailCorTxtBotao, P016R5_n1866WLbEmailCorTxtBotao,
					P016R5_A1867WLbEmailCorFundo, P016R5_n1867WLbEmailCorFundo, P016R5_A2198WLbEmailLinkLogo, P016R5_n2198WLbEmailLinkLogo, P016R5_A1440WLbProtocolo, P016R5_n1440WLbProtocolo, P016R5_A1412WLbAppDominio, P016R5_A1441WLbDireccion, P016R5_n1441WLbDireccion
					}
					, new Object[] {
					P016R6_A1590WLbEmpCodigo, P016R6_A1409WLbCodigo
					}
				}
			);
		}

		private short A1440WLbProtocolo ;
		private short AV95WLbProtocolo ;
		private short A872WsvTipo ;
		private short A216WsvProtocolo ;
		private short AV83AuxWsvProtocolo ;
		private short AV86ini ;
		private int AV25isErro ;
		private int AV101GXV1 ;
		private int AV102GXV2 ;
		private int AV103GXV3 ;
		private int A1442WLbPorta ;
		private int AV98WlbPorta ;
		private int A219WsvPorta ;
		private int AV85AuxWsvPorta ;
		private long AV68EmpCodigo ;
		/// <summary>
		/// Column count of the current table. AV63QtdLinhas counts the cells in the open row and
		/// wraps to 0 when it reaches this value.
		/// </summary>
		private long AV62QtdColunas ;
		private long AV63QtdLinhas ;
		private long A1409WLbCodigo ;
		private long AV41WLbCodigo ;
		private long A214WsvCodigo ;
		private long A1EmpCodigo ;
		private long AV69AuxEmpCodigo ;
		private long A1590WLbEmpCodigo ;
		private decimal GXt_decimal2 ;
		private String AV65VersaoStr ;
		private String AV67EmpRuc ;
		private String GXt_char3 ;
		private String A156EmpRuc ;
		private bool AV70isMobile ;
		private bool AV71isEmailAlerta ;
		private bool GXt_boolean1 ;
		/// <summary>
		/// Early-return flag shared by all S routines; each routine resets it on entry, and callers
		/// check it after every call.
		/// </summary>
		private bool returnInSub ;
		private bool AV47isBold ;
		private bool AV48isItalic ;
		/// <summary>
		/// True right after a data row was closed, meaning the next cell must open a new row.
		/// </summary>
		private bool AV60isFinalizouTr ;
		private bool AV75isLinhaTemLink ;
		/// <summary>
		/// True once a branding record has been loaded. S291 reads it to choose the colours, S321
		/// to choose the name, and S211 to choose the table border.
		/// </summary>
		private bool AV19EncontrouWL ;
		/// <summary>
		/// Null indicators, set from the fetch buffers alongside the matching A fields.
		/// </summary>
		private bool n1983WLbNombreApp ;
		private bool n1864WLbEmailCorTxtNormal ;
		private bool n1865WLbEmailCorBotao ;
		private bool n1866WLbEmailCorTxtBotao ;
		private bool n1867WLbEmailCorFundo ;
		private bool n2198WLbEmailLinkLogo ;
		private bool n1440WLbProtocolo ;
		private bool n1441WLbDireccion ;
		private bool n1442WLbPorta ;
		private bool n872WsvTipo ;
		private bool n219WsvPorta ;
		private String AV28Mensagem ;
		private String AV49Texto ;
		private String AV66TituloEmail ;
		private String AV31UrlAcessada ;
		private String AV20ErrorDsc ;
		private String AV74NomeAplicativo ;
		private String AV53Link ;
		private String AV52NOme ;
		private String AV56NomeColuna ;
		private String AV61NomeLinha ;
		private String AV76LinhaLink ;
		private String AV30SrcImagem ;
		private String AV8backgroundcolor ;
		private String AV15CorSeparador ;
		private String AV10bgButton ;
		private String AV16corTxtButton ;
		private String AV14corFonte ;
		private String AV77corTdTable ;
		private String AV13corBordaTabela ;
		private String AV11bgTabela ;
		private String AV43pUrlAcessada ;
		private String A1412WLbAppDominio ;
		private String A1411WLbStatus ;
		private String A1983WLbNombreApp ;
		private String A1864WLbEmailCorTxtNormal ;
		private String A1865WLbEmailCorBotao ;
		private String A1866WLbEmailCorTxtBotao ;
		private String A1867WLbEmailCorFundo ;
		private String A2198WLbEmailLinkLogo ;
		private String A1441WLbDireccion ;
		private String AV72WLbNombreApp ;
		private String AV39WLbEmailCorTxtNormal ;
		private String AV36WLbEmailCorBotao ;
		private String AV38WLbEmailCorTxtBotao ;
		private String AV37WLbEmailCorFundo ;
		private String AV100WLbEmailLinkLogo ;
		private String AV96WLbAppDominio ;
		private String AV97WlbDireccion ;
		private String A217WsvServidor ;
		private String A218WsvURLBase ;
		private String AV84AuxWsvServidor ;
		private String AV78AuxWsvURLBase ;
		private String AV82WsvDireccionDorraViaWeb ;
		private String AV73AuxTituloEmail ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV50SDTDadosEmail ;
		private GxHttpRequest AV24HttpRequest ;
		/// <summary>
		/// The whole HTML document is accumulated here and turned into Mensagem at the end.
		/// </summary>
		private SdtGxStrBuilder AV23HtmlEmail ;
		private IDataStoreProvider pr_default ;
		private string[] P016R2_A1412WLbAppDominio ;
		private string[] P016R2_A1411WLbStatus ;
		private string[] P016R2_A1983WLbNombreApp ;
		private bool[] P016R2_n1983WLbNombreApp ;
		private string[] P016R2_A1864WLbEmailCorTxtNormal ;
		private bool[] P016R2_n1864WLbEmailCorTxtNormal ;
		private string[] P016R2_A1865WLbEmailCorBotao ;
		private bool[] P016R2_n1865WLbEmailCorBotao ;
		private string[] P016R2_A1866WLbEmailCorTxtBotao ;
		private bool[] P016R2_n1866WLbEmailCorTxtBotao ;
		private string[] P016R2_A1867WLbEmailCorFundo ;
		private bool[] P016R2_n1867WLbEmailCorFundo ;
		private long[] P016R2_A1409WLbCodigo ;
		private string[] P016R2_A2198WLbEmailLinkLogo ;
		private bool[] P016R2_n2198WLbEmailLinkLogo ;
		private short[] P016R2_A1440WLbProtocolo ;
		private bool[] P016R2_n1440WLbProtocolo ;
		private string[] P016R2_A1441WLbDireccion ;
		private bool[] P016R2_n1441WLbDireccion ;
		private int[] P016R2_A1442WLbPorta ;
		private bool[] P016R2_n1442WLbPorta ;
		private short[] P016R3_A872WsvTipo ;
		private bool[] P016R3_n872WsvTipo ;
		private short[] P016R3_A216WsvProtocolo ;
		private string[] P016R3_A217WsvServidor ;
		private int[] P016R3_A219WsvPorta ;
		private bool[] P016R3_n219WsvPorta ;
		private string[] P016R3_A218WsvURLBase ;
		private long[] P016R3_A214WsvCodigo ;
		private string[] P016R4_A156EmpRuc ;
		private long[] P016R4_A1EmpCodigo ;
		private string[] P016R5_A1411WLbStatus ;
		private long[] P016R5_A1409WLbCodigo ;
		private string[] P016R5_A1983WLbNombreApp ;
		private bool[] P016R5_n1983WLbNombreApp ;
		private string[] P016R5_A1864WLbEmailCorTxtNormal ;
		private bool[] P016R5_n1864WLbEmailCorTxtNormal ;
		private string[] P016R5_A1865WLbEmailCorBotao ;
		private bool[] P016R5_n1865WLbEmailCorBotao ;
		private string[] P016R5_A1866WLbEmailCorTxtBotao ;
		private bool[] P016R5_n1866WLbEmailCorTxtBotao ;
		private string[] P016R5_A1867WLbEmailCorFundo ;
		private bool[] P016R5_n1867WLbEmailCorFundo ;
		private string[] P016R5_A2198WLbEmailLinkLogo ;
		private bool[] P016R5_n2198WLbEmailLinkLogo ;
		private short[] P016R5_A1440WLbProtocolo ;
		private bool[] P016R5_n1440WLbProtocolo ;
		private string[] P016R5_A1412WLbAppDominio ;
		private string[] P016R5_A1441WLbDireccion ;
		private bool[] P016R5_n1441WLbDireccion ;
		private long[] P016R6_A1590WLbEmpCodigo ;
		private long[] P016R6_A1409WLbCodigo ;
		private String aP2_TituloEmail ;
		private SdtSDTDadosEmail_SDTDadosEmailItem AV51Item ;
		private SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem AV55ItemTabelaColuna ;
		private SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem AV59ItemTabelaLinhas ;
		private String aP7_Mensagem ;
		private int aP8_isErro ;
		private String aP9_ErrorDsc ;
	}

	/// <summary>
	/// Holds the five query definitions and maps each fetched row into the buffers registered in
	/// initialize.
	/// </summary>
	public class pnuc523__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The position in the returned array is the cursor number: 0 domain lookup, 1 web service,
		/// 2 companies by RUC, 3 branding by code, 4 company-to-branding link.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				  new ForEachCursor(def[0])
				 ,new ForEachCursor(def[1])
				 ,new ForEachCursor(def[2])
				 ,new ForEachCursor(def[3])
				 ,new ForEachCursor(def[4])
				};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are built once and kept in the static field, which all instances
			// share.
			if ( def == null )
			{
				Object[] prmP016R2 ;
				// Each parameter entry gives a name, a SqlDbType and size values, listed in the
				// order the ? placeholders appear in the query.
				prmP016R2 = new Object[] {
				new Object[] {"@AV43pUrlAcessada",SqlDbType.Char,40,0}
				} ;
				Object[] prmP016R3 ;
				prmP016R3 = new Object[] {
				} ;
				Object[] prmP016R4 ;
				prmP016R4 = new Object[] {
				new Object[] {"@AV67EmpRuc",SqlDbType.VarChar,20,0}
				} ;
				Object[] prmP016R5 ;
				prmP016R5 = new Object[] {
				new Object[] {"@AV41WLbCodigo",SqlDbType.Decimal,10,0}
				} ;
				Object[] prmP016R6 ;
				prmP016R6 = new Object[] {
				new Object[] {"@AV69AuxEmpCodigo",SqlDbType.Decimal,10,0}
				} ;
				 // Cursors 0, 1, 3 and 4 fetch a single row through LIMIT 1, matching the break
				 // after the first row in their loops. Cursor 2 has no limit because S301 may step
				 // through several companies.
				 def = new CursorDef[] {
					  new CursorDef("P016R2", "SELECT WLbAppDominio, WLbStatus, WLbNombreApp, WLbEmailCorTxtNormal, WLbEmailCorBotao, WLbEmailCorTxtBotao, WLbEmailCorFundo, WLbCodigo, WLbEmailLinkLogo, WLbProtocolo, WLbDireccion, WLbPorta FROM WLBLanguage WHERE WLbAppDominio = ? ORDER BY WLbAppDominio ,WLbStatus ,WLbDireccion  LIMIT 1",false, GxErrorMask.GX_NOMASK, false, this,prmP016R2,1, GxCacheFrequency.OFF ,false,true )
					 ,new CursorDef("P016R3", "SELECT WsvTipo, WsvProtocolo, WsvServidor, WsvPorta, WsvURLBase, WsvCodigo FROM WebServices WHERE WsvTipo = 1 ORDER BY WsvTipo  LIMIT 1",false, GxErrorMask.GX_NOMASK, false, this,prmP016R3,1, GxCacheFrequency.OFF ,false,true )
					 ,new CursorDef("P016R4", "SELECT EmpRuc, EmpCodigo FROM Empresa WHERE EmpRuc = ( ?) ORDER BY EmpRuc ,EmpCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmP016R4,100, GxCacheFrequency.OFF ,false,false )
					 ,new CursorDef("P016R5", "SELECT WLbStatus, WLbCodigo, WLbNombreApp, WLbEmailCorTxtNormal, WLbEmailCorBotao, WLbEmailCorTxtBotao, WLbEmailCorFundo, WLbEmailLinkLogo, WLbProtocolo, WLbAppDominio, WLbDireccion FROM WLBLanguage WHERE WLbCodigo = ? ORDER BY WLbCodigo  LIMIT 1",false, GxErrorMask.GX_NOMASK, false, this,prmP016R5,1, GxCacheFrequency.OFF ,false,true )
					 ,new CursorDef("P016R6", "SELECT WLbEmpCodigo, WLbCodigo FROM WLBLanguageEmpresa WHERE WLbEmpCodigo = ? ORDER BY WLbEmpCodigo ,WLbCodigo  LIMIT 1",false, GxErrorMask.GX_NOMASK, false, this,prmP016R6,1, GxCacheFrequency.OFF ,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// buf is the inner array registered for this cursor in initialize. Result columns are
			// read by 1-based position in SELECT order, and each nullable column's wasNull flag
			// goes into the slot after its value.
			switch ( cursor )
			{
					// Cursor 0 reads twelve columns into twenty-one slots; the logo column is read
					// through getMultimediaFile.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 30);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 30);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getString(6, 30);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((string[]) buf[10])[0] = rslt.getString(7, 30);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((long[]) buf[12])[0] = rslt.getLong(8);
						((string[]) buf[13])[0] = rslt.getMultimediaFile(9, rslt.getVarchar(9));
						((bool[]) buf[14])[0] = rslt.wasNull(9);
						((short[]) buf[15])[0] = rslt.getShort(10);
						((bool[]) buf[16])[0] = rslt.wasNull(10);
						((string[]) buf[17])[0] = rslt.getVarchar(11);
						((bool[]) buf[18])[0] = rslt.wasNull(11);
						((int[]) buf[19])[0] = rslt.getInt(12);
						((bool[]) buf[20])[0] = rslt.wasNull(12);
						break;
					// Cursor 1 fills the web service fields used by the default branch of S291.
					case 1 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						((int[]) buf[4])[0] = rslt.getInt(4);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getVarchar(5);
						((long[]) buf[7])[0] = rslt.getLong(6);
						break;
					// Cursor 2 returns the RUC and the company code for each company row.
					case 2 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						break;
					// Cursor 3 mirrors cursor 0 without the port, with status and code first, as
					// in its SELECT.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 60);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						((string[]) buf[4])[0] = rslt.getString(4, 30);
						((bool[]) buf[5])[0] = rslt.wasNull(4);
						((string[]) buf[6])[0] = rslt.getString(5, 30);
						((bool[]) buf[7])[0] = rslt.wasNull(5);
						((string[]) buf[8])[0] = rslt.getString(6, 30);
						((bool[]) buf[9])[0] = rslt.wasNull(6);
						((string[]) buf[10])[0] = rslt.getString(7, 30);
						((bool[]) buf[11])[0] = rslt.wasNull(7);
						((string[]) buf[12])[0] = rslt.getMultimediaFile(8, rslt.getVarchar(8));
						((bool[]) buf[13])[0] = rslt.wasNull(8);
						((short[]) buf[14])[0] = rslt.getShort(9);
						((bool[]) buf[15])[0] = rslt.wasNull(9);
						((string[]) buf[16])[0] = rslt.getVarchar(10);
						((string[]) buf[17])[0] = rslt.getVarchar(11);
						((bool[]) buf[18])[0] = rslt.wasNull(11);
						break;
					// Cursor 4 returns the company code and the branding code.
					case 4 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						break;
			}
		}

	}

}
