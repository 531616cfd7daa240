/*
 * Builds the subject line and an ordered list of email content items that report blocked CFE
 * documents for one company over a date range. Callers use execute, executeUdp or executeSubmit,
 * and each one copies the inputs into fields before the build. ExecutePrivate then appends text
 * items, blank type 4 items, an optional notice, one type 5 table and a footer in a fixed
 * sequence. The results are read back from the AV11titulo and AV12SDTDadosEmail fields. cleanup
 * runs at the end of the build and closes connections only when this instance created its own
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Programs;
using GeneXus.Programs.Common;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Notifications;
using GeneXus.Workflow;
using GeneXus.XML;
using GeneXus.Xml;
using System.Xml.Serialization;
using System.Net.Mail;
using System.Xml.XPath;
using System.IO.Compression;
using System.Collections.Concurrent;
using System.Data.SqlClient;
using System.Data.Common;
namespace GeneXus.Programs {
   public class pnuc596 : GXProcedure
   {
      public pnuc596( )
      {
         // A standalone run gets a fresh context and loads its data stores, and IsMain makes
         // cleanup close the connections that run opened.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc596( IGxContext context )
      {
         // When called from another program the caller's context is shared, so IsMain stays false
         // and cleanup leaves the caller's connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_EmpRuc ,
                           string aP1_EmpRazSocial ,
                           long aP2_quantidadeCFEs ,
                           GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> aP3_SDT_CFE_EMITIDOS ,
                           DateTime aP4_InicialDate ,
                           DateTime aP5_FinalDate ,
                           out string aP6_titulo ,
                           out GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> aP7_SDTDadosEmail )
      {
         // The inputs are stored in fields because ExecutePrivate takes no parameters and reads
         // everything from this instance.
         this.AV9EmpRuc = aP0_EmpRuc;
         this.AV22EmpRazSocial = aP1_EmpRazSocial;
         this.AV10quantidadeCFEs = aP2_quantidadeCFEs;
         this.AV25SDT_CFE_EMITIDOS = aP3_SDT_CFE_EMITIDOS;
         this.AV26InicialDate = aP4_InicialDate;
         this.AV27FinalDate = aP5_FinalDate;
         this.AV11titulo = "" ;
         this.AV12SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "") ;
         // initialize resets every working field first, so a reused instance does not carry items
         // from an earlier call into the new output.
         initialize();
         ExecutePrivate();
         // The out values are copied only after ExecutePrivate has finished, so the caller
         // receives the fully built title and list.
         aP6_titulo=this.AV11titulo;
         aP7_SDTDadosEmail=this.AV12SDTDadosEmail;
      }

      public GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> executeUdp( string aP0_EmpRuc ,
                                                                              string aP1_EmpRazSocial ,
                                                                              long aP2_quantidadeCFEs ,
                                                                              GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> aP3_SDT_CFE_EMITIDOS ,
                                                                              DateTime aP4_InicialDate ,
                                                                              DateTime aP5_FinalDate ,
                                                                              out string aP6_titulo )
      {
         // Passes the aP7_SDTDadosEmail field as the out target, then returns the same collection
         // for callers that want it as a return value.
         execute(aP0_EmpRuc, aP1_EmpRazSocial, aP2_quantidadeCFEs, aP3_SDT_CFE_EMITIDOS, aP4_InicialDate, aP5_FinalDate, out aP6_titulo, out aP7_SDTDadosEmail);
         return AV12SDTDadosEmail ;
      }

      public void executeSubmit( string aP0_EmpRuc ,
                                 string aP1_EmpRazSocial ,
                                 long aP2_quantidadeCFEs ,
                                 GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> aP3_SDT_CFE_EMITIDOS ,
                                 DateTime aP4_InicialDate ,
                                 DateTime aP5_FinalDate ,
                                 out string aP6_titulo ,
                                 out GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> aP7_SDTDadosEmail )
      {
         this.AV9EmpRuc = aP0_EmpRuc;
         this.AV22EmpRazSocial = aP1_EmpRazSocial;
         this.AV10quantidadeCFEs = aP2_quantidadeCFEs;
         this.AV25SDT_CFE_EMITIDOS = aP3_SDT_CFE_EMITIDOS;
         this.AV26InicialDate = aP4_InicialDate;
         this.AV27FinalDate = aP5_FinalDate;
         this.AV11titulo = "" ;
         this.AV12SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "") ;
         // The same input copying as execute, but SubmitImpl runs the procedure. The outputs are
         // whatever the fields hold when SubmitImpl returns.
         SubmitImpl();
         aP6_titulo=this.AV11titulo;
         aP7_SDTDadosEmail=this.AV12SDTDadosEmail;
      }

      protected override void ExecutePrivate( )
      {
         // pcfe027 is called with the company name and 20 and returns a line count and a text
         // collection. Only the item at index 1 is used, as the name shown in the title, and the
         // loop below also indexes from 1.
         new pcfe027(context ).execute(  AV22EmpRazSocial,  20, out  AV29qtLinhas, out  AV30textos) ;
         AV28auxEmpRazSocial = AV30textos.Item(1);
         // In the pattern, %3 is the trimmed RUC and %4 is the name taken from pcfe027, so they
         // appear in the reverse of argument order. For example, dates 1 Mar and 31 Mar with RUC
         // "123" and name "ACME" give "CFE bloqueados - 01/03/24 al 31/03/24 - ACME (123)" when
         // the locale orders dates day first.
         AV11titulo = "CFE bloqueados - %1 al %2 - %4 (%3)";
         AV11titulo = StringUtil.Format( AV11titulo, context.localUtil.Format( AV26InicialDate, "99/99/99"), context.localUtil.Format( AV27FinalDate, "99/99/99"), StringUtil.Trim( AV9EmpRuc), StringUtil.Trim( AV28auxEmpRazSocial), "", "", "", "", "");
         // The list is rebuilt here and each item is appended in display order, so the position in
         // the collection is the order the content appears.
         AV12SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
         // A new item object is created before every Add, so each entry in the list is a separate
         // object and no entry is edited after it is added.
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV13Item.gxTpr_Tipodado = 1;
         AV13Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a)";
         AV12SDTDadosEmail.Add(AV13Item, 0);
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         // Type 4 items get no text in this code. Two of them in a row come between each text
         // block.
         AV13Item.gxTpr_Tipodado = 4;
         AV12SDTDadosEmail.Add(AV13Item, 0);
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV13Item.gxTpr_Tipodado = 4;
         AV12SDTDadosEmail.Add(AV13Item, 0);
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV13Item.gxTpr_Tipodado = 1;
         AV13Item.gxTpr_Texto.gxTpr_Texto = "A continuación tenemos el resumen de los comprobantes emitidos en el período de <b>%1 al %2</b> que fueron BLOQUEADOS, o sea, no fueron correctamente enviados/consultados y por eso necesitan de interacción manual.";
         // The placeholders are filled with the same two-digit-year date formatting that the title
         // uses.
         AV13Item.gxTpr_Texto.gxTpr_Texto = StringUtil.Format( AV13Item.gxTpr_Texto.gxTpr_Texto, context.localUtil.Format( AV26InicialDate, "99/99/99"), context.localUtil.Format( AV27FinalDate, "99/99/99"), "", "", "", "", "", "", "");
         AV12SDTDadosEmail.Add(AV13Item, 0);
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV13Item.gxTpr_Tipodado = 4;
         AV12SDTDadosEmail.Add(AV13Item, 0);
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV13Item.gxTpr_Tipodado = 4;
         AV12SDTDadosEmail.Add(AV13Item, 0);
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV13Item.gxTpr_Tipodado = 1;
         AV13Item.gxTpr_Texto.gxTpr_Texto = "La cantidad total de comprobantes con este estado en ese periodo es de <b>%1 CFE</b>.";
         // The count is converted with Str at 18 digits and trimmed. For example, 7 becomes "7"
         // and the sentence reads "<b>7 CFE</b>".
         AV13Item.gxTpr_Texto.gxTpr_Texto = StringUtil.Format( AV13Item.gxTpr_Texto.gxTpr_Texto, StringUtil.Trim( StringUtil.Str( (decimal)(AV10quantidadeCFEs), 18, 0)), "", "", "", "", "", "", "", "");
         AV12SDTDadosEmail.Add(AV13Item, 0);
         // The threshold compares the caller's total in quantidadeCFEs. It does not use the
         // collection size, so the notice depends only on the number the caller passes in.
         if ( AV10quantidadeCFEs > 50 )
         {
            AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
            AV13Item.gxTpr_Tipodado = 4;
            AV12SDTDadosEmail.Add(AV13Item, 0);
            AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
            AV13Item.gxTpr_Tipodado = 4;
            AV12SDTDadosEmail.Add(AV13Item, 0);
            AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
            AV13Item.gxTpr_Tipodado = 1;
            // Isbold is set only on this notice, and the other text items leave it untouched.
            AV13Item.gxTpr_Texto.gxTpr_Isbold = true;
            AV13Item.gxTpr_Texto.gxTpr_Texto = "IMPORTANTE: En este informe hay solamente 50 comprobantes emitidos bloqueados. Para visualizar todos haga un filtro directamente en la pantalla de Inicio de DorraVia.";
            AV12SDTDadosEmail.Add(AV13Item, 0);
         }
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         // A single type 5 item holds the whole table. Its column list is filled first, then its
         // flat cell list, before the item is added to the output.
         AV13Item.gxTpr_Tipodado = 5;
         AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
         // The eight column headers must stay in the same order as the eight cells added per CFE
         // in the loop. Adding, removing or reordering one without the other misaligns every row.
         AV14ItemTabelaColuna.gxTpr_Nomecoluna = "Cod. Integración";
         AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
         AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
         AV14ItemTabelaColuna.gxTpr_Nomecoluna = "Tipo";
         AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
         AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
         AV14ItemTabelaColuna.gxTpr_Nomecoluna = "Serie";
         AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
         AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
         AV14ItemTabelaColuna.gxTpr_Nomecoluna = "Nro.";
         AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
         AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
         AV14ItemTabelaColuna.gxTpr_Nomecoluna = "Fecha de Emisión";
         AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
         AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
         AV14ItemTabelaColuna.gxTpr_Nomecoluna = "Estado";
         AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
         AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
         AV14ItemTabelaColuna.gxTpr_Nomecoluna = "Receptor";
         AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
         AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
         AV14ItemTabelaColuna.gxTpr_Nomecoluna = "Total";
         AV13Item.gxTpr_Tabela.gxTpr_Colunas.Add(AV14ItemTabelaColuna, 0);
         // Index runs from 1 to Count inclusive. An empty collection skips the loop, and the table
         // is still added with headers and no cells.
         AV31GXV1 = 1;
         while ( AV31GXV1 <= AV25SDT_CFE_EMITIDOS.Count )
         {
            AV16ItemCFE = ((SdtSDT_CFE_EMITIDOS_CFE)AV25SDT_CFE_EMITIDOS.Item(AV31GXV1));
            AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
            // Each CFE appends exactly eight cells to the same flat Linhas list, so N documents
            // give 8 × N cells, for example 3 documents give 24. Rows are implied by this count,
            // not grouped.
            AV15ItemTabelaLinha.gxTpr_Conteudolinha = StringUtil.Trim( StringUtil.Str( (decimal)(AV16ItemCFE.gxTpr_Empcodigo), 10, 0));
            AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
            AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
            // Numeric codes are turned into text through domain descriptions for the document type
            // here and for the status below.
            AV15ItemTabelaLinha.gxTpr_Conteudolinha = gxdomaintpcomprovante.getDescription(context,(int)AV16ItemCFE.gxTpr_Cfetipo);
            AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
            AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
            AV15ItemTabelaLinha.gxTpr_Conteudolinha = AV16ItemCFE.gxTpr_Cfeserie;
            AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
            AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
            // The picture "ZZZZZZ9" prints up to seven digits with leading zeros suppressed, and
            // Trim removes the padding.
            AV15ItemTabelaLinha.gxTpr_Conteudolinha = StringUtil.Trim( context.localUtil.Format( (decimal)(AV16ItemCFE.gxTpr_Cfenumero), "ZZZZZZ9"));
            AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
            AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
            AV15ItemTabelaLinha.gxTpr_Conteudolinha = StringUtil.Trim( context.localUtil.Format( AV16ItemCFE.gxTpr_Cfedatemiss, "99/99/9999"));
            AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
            AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
            // A descriptive status that is blank or only spaces after RTrim falls back to the
            // domain description of the numeric status. Otherwise the trimmed descriptive text is
            // used.
            AV15ItemTabelaLinha.gxTpr_Conteudolinha = (String.IsNullOrEmpty(StringUtil.RTrim( AV16ItemCFE.gxTpr_Cfestatusdescritivo)) ? gxdomainstatuscfe.getDescription(context,(int)AV16ItemCFE.gxTpr_Cfestatus) : StringUtil.Trim( AV16ItemCFE.gxTpr_Cfestatusdescritivo));
            AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
            AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
            AV15ItemTabelaLinha.gxTpr_Conteudolinha = AV16ItemCFE.gxTpr_Cfercprazsocial;
            AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
            AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
            // The currency and amount are joined by one space. The picture gives thousands
            // grouping and two decimals, so 1234.5 in "UYU" reads "UYU 1,234.50", with separators
            // following the context locale.
            AV15ItemTabelaLinha.gxTpr_Conteudolinha = StringUtil.Trim( AV16ItemCFE.gxTpr_Cfetottipmoeda)+" "+StringUtil.Trim( context.localUtil.Format( AV16ItemCFE.gxTpr_Cfetotmntgrid, "ZZZ,ZZZ,ZZZ,ZZZ,ZZ9.99"));
            AV13Item.gxTpr_Tabela.gxTpr_Linhas.Add(AV15ItemTabelaLinha, 0);
            AV31GXV1 = (int)(AV31GXV1+1);
         }
         // The table item is added only after all rows are built, so it sits after the count text
         // and the optional notice.
         AV12SDTDadosEmail.Add(AV13Item, 0);
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV13Item.gxTpr_Tipodado = 1;
         // The footer uses the raw company name input, not the pcfe027 text used in the title.
         AV13Item.gxTpr_Texto.gxTpr_Texto = "Empresa " + StringUtil.Trim( AV22EmpRazSocial) + " (" + StringUtil.Trim( AV9EmpRuc) + ")";
         AV12SDTDadosEmail.Add(AV13Item, 0);
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV13Item.gxTpr_Tipodado = 4;
         AV12SDTDadosEmail.Add(AV13Item, 0);
         // cleanup is called here, at the end of the build, so execute reaches it on every
         // completed run.
         cleanup();
      }

      public override void cleanup( )
      {
         // Cursors are always closed, but connections are closed only for the standalone
         // constructor, which owns its context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Gives every working field an empty or new value before a run. AV12SDTDadosEmail is
         // replaced again in ExecutePrivate, and AV30textos is overwritten by the pcfe027 out
         // argument.
         AV11titulo = "";
         AV12SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
         AV30textos = new GxSimpleCollection<string>();
         AV28auxEmpRazSocial = "";
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14ItemTabelaColuna = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem(context);
         AV16ItemCFE = new SdtSDT_CFE_EMITIDOS_CFE(context);
         AV15ItemTabelaLinha = new SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem(context);
      }

      /// <summary>
      /// Receives the line count returned by pcfe027, which this class stores but does not read.
      /// </summary>
      private short AV29qtLinhas ;
      /// <summary>
      /// One-based loop index over AV25SDT_CFE_EMITIDOS.
      /// </summary>
      private int AV31GXV1 ;
      private long AV10quantidadeCFEs ;
      private string AV9EmpRuc ;
      private DateTime AV26InicialDate ;
      private DateTime AV27FinalDate ;
      private string AV22EmpRazSocial ;
      private string AV11titulo ;
      private string AV28auxEmpRazSocial ;
      private string aP6_titulo ;
      /// <summary>
      /// The caller's collection is held by reference and only read. Items are fetched by index and
      /// no entries are added or removed.
      /// </summary>
      private GXBaseCollection<SdtSDT_CFE_EMITIDOS_CFE> AV25SDT_CFE_EMITIDOS ;
      private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV12SDTDadosEmail ;
      private GxSimpleCollection<string> AV30textos ;
      /// <summary>
      /// The working item that each step replaces with a new object before filling it and adding it
      /// to AV12SDTDadosEmail.
      /// </summary>
      private SdtSDTDadosEmail_SDTDadosEmailItem AV13Item ;
      private SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_ColunasItem AV14ItemTabelaColuna ;
      private SdtSDT_CFE_EMITIDOS_CFE AV16ItemCFE ;
      private SdtSDTDadosEmail_SDTDadosEmailItem_Tabela_LinhasItem AV15ItemTabelaLinha ;
      /// <summary>
      /// The out target that executeUdp passes to execute. It ends up holding the same collection
      /// that executeUdp returns.
      /// </summary>
      private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> aP7_SDTDadosEmail ;
   }

}
