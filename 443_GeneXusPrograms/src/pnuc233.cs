/*
 * Turns an adenda XML string into a SdtSDTDatosAdenda. It strips CDATA markers, parses the text
 * into the entry structure, then copies each column item into a new output item. The sequence is
 * converted from text to a number, the description is trimmed, and the alignment and values are
 * copied unchanged. The string is passed by ref, so the caller gets it back with the markers
 * removed.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc233 : GXProcedure
	{
		public pnuc233( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pnuc233( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_StrDadosAdenda ,
		                        out SdtSDTDatosAdenda aP1_SDTDatosAdenda )
		{
			this.AV12StrDadosAdenda = aP0_StrDadosAdenda;
			this.AV9SDTDatosAdenda = new SdtSDTDatosAdenda(context) ;
			initialize();
			ExecutePrivate();
			aP0_StrDadosAdenda=this.AV12StrDadosAdenda;
			aP1_SDTDatosAdenda=this.AV9SDTDatosAdenda;
		}

		/// <summary>
		/// Returns the built structure; the out argument only fills a private field.
		/// </summary>
		public SdtSDTDatosAdenda executeUdp( ref string aP0_StrDadosAdenda )
		{
			execute(ref aP0_StrDadosAdenda, out aP1_SDTDatosAdenda);
			return AV9SDTDatosAdenda ;
		}

		public void executeSubmit( ref string aP0_StrDadosAdenda ,
		                              out SdtSDTDatosAdenda aP1_SDTDatosAdenda )
		{
			this.AV12StrDadosAdenda = aP0_StrDadosAdenda;
			this.AV9SDTDatosAdenda = new SdtSDTDatosAdenda(context) ;
			SubmitImpl();
			aP0_StrDadosAdenda=this.AV12StrDadosAdenda;
			aP1_SDTDatosAdenda=this.AV9SDTDatosAdenda;
		}

		protected override void ExecutePrivate()
		{
			// Both markers are removed everywhere, so text that was inside a CDATA section is then
			// parsed as markup: "<![CDATA[<x/>]]>" becomes "<x/>".
			AV12StrDadosAdenda = StringUtil.StringReplace( AV12StrDadosAdenda, "<![CDATA[", "");
			AV12StrDadosAdenda = StringUtil.StringReplace( AV12StrDadosAdenda, "]]>", "");
			AV8SDTDatosAdendaEntrada.FromXml(AV12StrDadosAdenda, null, "", "");
			// A fresh output object means the result holds only items from this parse.
			AV9SDTDatosAdenda = new SdtSDTDatosAdenda(context);
			// Both loops run from 1 through Count inclusive, matching the 1-based Item indexing
			// used here.
			AV14GXV1 = 1;
			while ( AV14GXV1 <= AV8SDTDatosAdendaEntrada.gxTpr_Cfeadendacol.Count )
			{
				AV11CFEAdendaColItemEntrada = ((SdtSDTDatosAdendaEntrada_CFEAdendaColItem)AV8SDTDatosAdendaEntrada.gxTpr_Cfeadendacol.Item(AV14GXV1));
				// A new item is created on each pass so each added entry is a separate object
				// rather than one reused instance.
				AV10CFEAdendaColItem = new SdtSDTDatosAdenda_CFEAdendaColItem(context);
				// The sequence text is trimmed, read as a number with "." as the decimal
				// separator, then cast to short: " 3 " becomes 3.
				AV10CFEAdendaColItem.gxTpr_Cfeadendacolseq = (short)(NumberUtil.Val( StringUtil.Trim( AV11CFEAdendaColItemEntrada.gxTpr_Cfeadendacolseq), "."));
				AV10CFEAdendaColItem.gxTpr_Cfeadendacoldesc = StringUtil.Trim( AV11CFEAdendaColItemEntrada.gxTpr_Cfeadendacoldesc);
				AV10CFEAdendaColItem.gxTpr_Cfeadendacolalin = AV11CFEAdendaColItemEntrada.gxTpr_Cfeadendacolalin;
				AV15GXV2 = 1;
				// Column values are copied one by one in the order read.
				while ( AV15GXV2 <= AV11CFEAdendaColItemEntrada.gxTpr_Cfeadendacolvalor.Count )
				{
					AV13ValorColuna = ((string)AV11CFEAdendaColItemEntrada.gxTpr_Cfeadendacolvalor.Item(AV15GXV2));
					AV10CFEAdendaColItem.gxTpr_Cfeadendacolvalor.Add(AV13ValorColuna, 0);
					AV15GXV2 = (int)(AV15GXV2+1);
				}
				AV9SDTDatosAdenda.gxTpr_Cfeadendacol.Add(AV10CFEAdendaColItem, 0);
				AV14GXV1 = (int)(AV14GXV1+1);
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
			AV9SDTDatosAdenda = new SdtSDTDatosAdenda(context);
			AV8SDTDatosAdendaEntrada = new SdtSDTDatosAdendaEntrada(context);
			AV11CFEAdendaColItemEntrada = new SdtSDTDatosAdendaEntrada_CFEAdendaColItem(context);
			AV10CFEAdendaColItem = new SdtSDTDatosAdenda_CFEAdendaColItem(context);
			AV13ValorColuna = "";
		}

		private int AV14GXV1 ;
		private int AV15GXV2 ;
		private string AV12StrDadosAdenda ;
		private string AV13ValorColuna ;
		private string aP0_StrDadosAdenda ;
		private SdtSDTDatosAdenda aP1_SDTDatosAdenda ;
		private SdtSDTDatosAdenda AV9SDTDatosAdenda ;
		private SdtSDTDatosAdenda_CFEAdendaColItem AV10CFEAdendaColItem ;
		private SdtSDTDatosAdendaEntrada AV8SDTDatosAdendaEntrada ;
		private SdtSDTDatosAdendaEntrada_CFEAdendaColItem AV11CFEAdendaColItemEntrada ;
	}

}
