/*
 * Builds the subject line and body parts of a daily summary email about received CFE documents for
 * one company. Callers pass the company RUC and name, the report date, that day's document count
 * and the collection of received documents. execute copies these into fields, runs S111 through
 * ExecutePrivate and hands back the title, the list of email items and the two error outputs. S111
 * adds items in a fixed sequence: greeting, spacer items, a paragraph with date and count, a bold
 * notice when the count is 50 or more, one ten-column table, and a closing company line.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.funcionalidades;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc586 : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: creates and owns its own context and loads the data stores, so
		/// IsMain is true and cleanup later closes the connections of that context.
		/// </summary>
		public pnuc586()
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: reuses the caller's context, so IsMain is false and cleanup leaves the
		/// shared connections open for the caller.
		/// </summary>
		public pnuc586( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute(string aP0_EmpRuc ,
							string aP1_EmpRazSocial ,
							DateTime aP2_informeDate ,
							long aP3_quantidadeCFEs ,
							GXBaseCollection<SdtSDTCFERecebido_CFERecebido> aP4_SDTCFEREcebido ,
							out string aP5_titulo ,
							out GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> aP6_SDTDadosEmail ,
							out bool aP7_isErro ,
							out string aP8_ErrorDsc )
		{
			// Inputs are stored before initialize runs; initialize resets only the output and work
			// fields, so these values survive into S111.
			this.AV9EmpRuc = aP0_EmpRuc;
			this.AV22EmpRazSocial = aP1_EmpRazSocial;
			this.AV23informeDate = aP2_informeDate;
			this.AV10quantidadeCFEs = aP3_quantidadeCFEs;
			this.AV8SDTCFEREcebido = aP4_SDTCFEREcebido;
			this.AV11titulo = "" ;
			this.AV12SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
			this.AV19isErro = false ;
			this.AV20ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP5_titulo=this.AV11titulo;
			aP6_SDTDadosEmail=this.AV12SDTDadosEmail;
			aP7_isErro=this.AV19isErro;
			aP8_ErrorDsc=this.AV20ErrorDsc;
		}

		public string executeUdp( string aP0_EmpRuc ,
								  string aP1_EmpRazSocial ,
								  DateTime aP2_informeDate ,
								  long aP3_quantidadeCFEs ,
								  GXBaseCollection<SdtSDTCFERecebido_CFERecebido> aP4_SDTCFEREcebido ,
								  out string aP5_titulo ,
								  out GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> aP6_SDTDadosEmail ,
								  out bool aP7_isErro )
		{
			// The error text goes into the private aP8_ErrorDsc field as a throwaway out slot and
			// is returned as the method result instead of as an out parameter.
			execute(aP0_EmpRuc, aP1_EmpRazSocial, aP2_informeDate, aP3_quantidadeCFEs, aP4_SDTCFEREcebido, out aP5_titulo, out aP6_SDTDadosEmail, out aP7_isErro, out aP8_ErrorDsc );
			return AV20ErrorDsc ;
		}

		public void executeSubmit( string aP0_EmpRuc ,
								   string aP1_EmpRazSocial ,
								   DateTime aP2_informeDate ,
								   long aP3_quantidadeCFEs ,
								   GXBaseCollection<SdtSDTCFERecebido_CFERecebido> aP4_SDTCFEREcebido ,
								   out string aP5_titulo ,
								   out GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> aP6_SDTDadosEmail ,
								   out bool aP7_isErro ,
								   out string aP8_ErrorDsc )
		{
			// Same field setup as execute, but the run is started through SubmitImpl rather than
			// by calling initialize and ExecutePrivate here.
			this.AV9EmpRuc = aP0_EmpRuc;
			this.AV22EmpRazSocial = aP1_EmpRazSocial;
			this.AV23informeDate = aP2_informeDate;
			this.AV10quantidadeCFEs = aP3_quantidadeCFEs;
			this.AV8SDTCFEREcebido = aP4_SDTCFEREcebido;
			this.AV11titulo = "" ;
			this.AV12SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
			this.AV19isErro = false ;
			this.AV20ErrorDsc = "" ;
			SubmitImpl();
			aP5_titulo=this.AV11titulo;
			aP6_SDTDadosEmail=this.AV12SDTDadosEmail;
			aP7_isErro=this.AV19isErro;
			aP8_ErrorDsc=this.AV20ErrorDsc;
		}

		/// <summary>
		/// Both branches end in cleanup, so the context is closed whether or not S111 leaves early.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			cleanup();
		}

		protected void S111( )
		{
			returnInSub = false;
			// Only the first entry of the returned text collection is used below, as the company
			// name in the title; the collection is read from index 1, matching the 1-based loop
			// further down.
			new pcfe027(context ).execute(  AV22EmpRazSocial,  20, out  AV26qtLinhas, out  AV25textos) ;
			AV24auxEmpRazSocial = (string)(AV25textos.Item(1));
			AV11titulo = "Recibidos el %1 - %3 (%2)";
			// Placeholders are filled by position: %1 gets the report date written with "-" as
			// separator, %2 the RUC and %3 the name taken from pcfe027, so the title shows date,
			// name, then RUC in parentheses.
			AV11titulo = StringUtil.Format( AV11titulo, context.localUtil.DToC( AV23informeDate, 0, "-"), AV9EmpRuc, AV24auxEmpRazSocial, "", "", "", "", "", "");
			// Replaces any items already in the output collection, so each run starts from an
			// empty message body.
			AV12SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
			// The order of these Add calls is the order of the message parts; type 1 items carry
			// text, while type 4 items are added with no text or table set.
			AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV13Item.gxTpr_Tipodado = 1;
			AV13Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a)";
			AV12SDTDadosEmail.Add(AV13Item, 0);
			AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV13Item.gxTpr_Tipodado = 4;
			AV12SDTDadosEmail.Add(AV13Item, 0);
			AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV13Item.gxTpr_Tipodado = 4;
			AV12SDTDadosEmail.Add(AV13Item, 0);
			AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV13Item.gxTpr_Tipodado = 1;
			AV13Item.gxTpr_Texto.gxTpr_Texto = "A continuación tenemos el resumen de los comprobantes recibidos que fueron importados en la aplicación en el día %1. La cantidad total de comprobantes recibidos en ese día fue de <b>%2 CFE</b>.";
			// The count is written with Str at width 10 and trimmed, so 37 becomes "37" before it
			// fills %2 inside the bold tag.
			AV13Item.gxTpr_Texto.gxTpr_Texto = StringUtil.Format( AV13Item.gxTpr_Texto.gxTpr_Texto, context.localUtil.DToC( AV23informeDate, 0, "-"), StringUtil.Trim( StringUtil.Str( AV10quantidadeCFEs, 10, 0)), "", "", "", "", "", "", "");
			AV12SDTDadosEmail.Add(AV13Item, 0);
			// At 50 or more documents, two more type 4 items and a bold text item are added before
			// the table; below 50 the table follows the count paragraph directly.
			if ( AV10quantidadeCFEs >= 50 )
			{
				AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
				AV13Item.gxTpr_Tipodado = 4;
				AV12SDTDadosEmail.Add(AV13Item, 0);
				AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
				AV13Item.gxTpr_Tipodado = 4;
				AV12SDTDadosEmail.Add(AV13Item, 0);
				AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
				AV13Item.gxTpr_Tipodado = 1;
				AV13Item.gxTpr_Texto.gxTpr_Isbold = true;
				AV13Item.gxTpr_Texto.gxTpr_Texto = "IMPORTANTE: En este informe hay solamente 50 comprobantes recibidos. Para visualizar más detalles o todos los demás comprobantes debe ingresar en DorraVia en la opción de \"CFE Recibidos\".";
				AV12SDTDadosEmail.Add(AV13Item, 0);
			}
			// A single type 5 item holds the whole table; its ten columns are added first and
			// their order fixes which cell lands under which heading.
			AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV13Item.gxTpr_Tipodado = 5;
			AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV14ItemTabelaColuna.gxTpr_Nomecoluna = "Estado del Sobre";
			AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
			AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV14ItemTabelaColuna.gxTpr_Nomecoluna = "Respuesta";
			AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
			AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV14ItemTabelaColuna.gxTpr_Nomecoluna = "Tipo";
			AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
			AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV14ItemTabelaColuna.gxTpr_Nomecoluna = "Serie";
			AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
			AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV14ItemTabelaColuna.gxTpr_Nomecoluna = "Nro";
			AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
			AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV14ItemTabelaColuna.gxTpr_Nomecoluna = "¿Es Recibo Elec.?";
			AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
			AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV14ItemTabelaColuna.gxTpr_Nomecoluna = "Fecha de Emisión";
			AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
			AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV14ItemTabelaColuna.gxTpr_Nomecoluna = "Emisor";
			AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
			AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV14ItemTabelaColuna.gxTpr_Nomecoluna = "RUC del emisor";
			AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
			AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV14ItemTabelaColuna.gxTpr_Nomecoluna = "Total";
			AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
			// Loop index runs 1..Count over the input collection; with an empty collection the
			// table keeps its headings and gets no cells.
			AV27GXV1 = 1;
			while ( AV27GXV1 <= AV8SDTCFEREcebido.Count )
			{
				AV16ItemCFE = ((SdtSDTCFERecebido_CFERecebido)AV8SDTCFEREcebido.Item(AV27GXV1));
				// Each document adds exactly ten cells to one flat Linhas list, in the same order
				// as the ten columns, so 3 documents give 30 cells; a new column needs a matching
				// cell here or every later cell shifts.
				AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				// The first three cells turn stored codes into display text through the domain
				// description lookups rather than showing the raw codes.
				AV15ItemTabelaLinha.gxTpr_Conteudolinha = gxdomainstatusacusedgi.getDescription(context,AV16ItemCFE.gxTpr_Entestsobre);
				AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
				AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV15ItemTabelaLinha.gxTpr_Conteudolinha = gxdomainstatusrespuesta.getDescription(context,AV16ItemCFE.gxTpr_Entestrespuesta);
				AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
				AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV15ItemTabelaLinha.gxTpr_Conteudolinha = gxdomaintpcomprovante.getDescription(context,AV16ItemCFE.gxTpr_Enttipo);
				AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
				AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV15ItemTabelaLinha.gxTpr_Conteudolinha = AV16ItemCFE.gxTpr_Entserie;
				AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
				AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				// The number is written at width 7 and trimmed, so 123 shows as "123".
				AV15ItemTabelaLinha.gxTpr_Conteudolinha = StringUtil.Trim( StringUtil.Str( AV16ItemCFE.gxTpr_Entnumero, 7, 0));
				AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
				// Only the value 1 maps to "S"; any other value, including 0, maps to "N" before
				// the yes/no description lookup.
				if ( AV16ItemCFE.gxTpr_Entcobranzapropia == 1 )
				{
					AV17reciboEletronico = "S";
				}
				else
				{
					AV17reciboEletronico = "N";
				}
				AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV15ItemTabelaLinha.gxTpr_Conteudolinha = gxdomainsimnao.getDescription(context,AV17reciboEletronico);
				AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
				AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				// The emission date is written with the "99/99/9999" picture.
				AV15ItemTabelaLinha.gxTpr_Conteudolinha = context.localUtil.Format( AV16ItemCFE.gxTpr_Entfchemis, "99/99/9999");
				AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
				AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV15ItemTabelaLinha.gxTpr_Conteudolinha = StringUtil.Trim( AV16ItemCFE.gxTpr_Entemirazsocial);
				AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
				AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				AV15ItemTabelaLinha.gxTpr_Conteudolinha = AV16ItemCFE.gxTpr_Entrutemi;
				AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
				// For type 182 or 282 the total shown is the retained amount plus the fiscal
				// credit amount; every other type shows the amount to pay.
				if ( ( AV16ItemCFE.gxTpr_Enttipo == 182 ) || ( AV16ItemCFE.gxTpr_Enttipo == 282 ) )
				{
					AV21valor = (decimal)(AV16ItemCFE.gxTpr_Enttotmnttotretenido+AV16ItemCFE.gxTpr_Enttotmntcreditofiscal);
				}
				else
				{
					AV21valor = AV16ItemCFE.gxTpr_Enttotmntpagar;
				}
				AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
				// The picture pads the amount on the left and the trim drops the padding, so
				// 1234.5 becomes "1,234.50" under the picture's default separators, then the
				// currency field and a space are put in front of it.
				AV15ItemTabelaLinha.gxTpr_Conteudolinha = AV16ItemCFE.gxTpr_Enttottipmoneda + " " + StringUtil.Trim( context.localUtil.Format( AV21valor, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
				AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
				AV27GXV1 = (int)(AV27GXV1+1);
			}
			// The table item is added only after the loop, so it sits after the notice and before
			// the closing lines.
			AV12SDTDadosEmail.Add(AV13Item, 0);
			AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV13Item.gxTpr_Tipodado = 1;
			// Name and RUC are trimmed, giving text such as "Empresa Name (RUC)".
			AV13Item.gxTpr_Texto.gxTpr_Texto = "Empresa "+StringUtil.Trim( AV22EmpRazSocial)+" ("+StringUtil.Trim( AV9EmpRuc)+")";
			AV12SDTDadosEmail.Add(AV13Item, 0);
			AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV13Item.gxTpr_Tipodado = 4;
			AV12SDTDadosEmail.Add(AV13Item, 0);
		}

		public override void cleanup( )
		{
			// Cursors are closed in every case; connections only when this object created the
			// context, and ExitApp runs last.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Runs before ExecutePrivate in execute; it sets the output and work fields to empty
		/// values so no text or item from a prior run leaks into this one.
		/// </summary>
		public override void initialize( )
		{
			AV11titulo = "";
			AV12SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
			AV20ErrorDsc = "";
			AV25textos = new GxSimpleCollection<string>();
			AV24auxEmpRazSocial = "";
			AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
			AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
			AV16ItemCFE = new SdtSDTCFERecebido_CFERecebido(context);
			AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
			AV17reciboEletronico = "";
		}

		private short AV26qtLinhas ;
		/// <summary>
		/// 1-based position in the document collection, advanced at the end of each loop pass.
		/// </summary>
		private int AV27GXV1 ;
		private long AV10quantidadeCFEs ;
		/// <summary>
		/// Amount shown in the Total cell, recomputed for each document according to its type.
		/// </summary>
		private decimal AV21valor ;
		private string AV9EmpRuc ;
		private DateTime AV23informeDate ;
		private bool AV19isErro ;
		private bool returnInSub ;
		private string AV22EmpRazSocial ;
		private string AV11titulo ;
		private string AV20ErrorDsc ;
		private string AV24auxEmpRazSocial ;
		/// <summary>
		/// Holds "S" or "N" for the current document before the yes/no description lookup.
		/// </summary>
		private string AV17reciboEletronico ;
		private GXBaseCollection<SdtSDTCFERecebido_CFERecebido> AV8SDTCFEREcebido ;
		private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV12SDTDadosEmail ;
		private GxSimpleCollection<string> AV25textos ;
		/// <summary>
		/// Reused as a fresh object for each message part; the table item stays in it through the
		/// whole loop until it is added.
		/// </summary>
		private SdtSDTDadosEmail_SDTDadosEmailItem AV13Item ;
		private SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem AV14ItemTabelaColuna ;
		private SdtSDTCFERecebido_CFERecebido AV16ItemCFE ;
		private SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem AV15ItemTabelaLinha ;
		/// <summary>
		/// Out slots kept as fields; executeUdp passes aP8_ErrorDsc into execute because it does
		/// not expose the error text as an out parameter.
		/// </summary>
		private string aP5_titulo ;
		private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> aP6_SDTDadosEmail ;
		private bool aP7_isErro ;
		private string aP8_ErrorDsc ;
	}

}
