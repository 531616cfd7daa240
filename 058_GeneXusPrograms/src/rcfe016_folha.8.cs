/*
 * Part of a report procedure that prints a document page and tracks its layout in the shared
 * fields Gx_line, Gx_page, AV236linhas and AV469LinhasTotales. The subroutines count lines, draw
 * the totals header band and a separator, and set flags from the document's format and type. S241
 * looks up the referenced document's total and currency through two database cursors, and S161
 * swaps the decimal separators in a payment value. HR80 is called before each drawing step to
 * break pages when needed. initialize must run first: it binds the one-element result buffers to
 * the DataStoreProvider, whose helper class defines the two queries and fills those buffers.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public partial class rcfe016_folha : GXProcedure
	{
		protected void S181()
		{
			returnInSub = false;
			// Counts in quarter lines, so four calls to this subroutine add one full line (0 →
			// 0.25 → 0.5 → 0.75 → 1.0).
			AV469LinhasTotales = (decimal)(AV469LinhasTotales+0.25m);
			if ( AV466IsContar )
			{
				AV236linhas = (decimal)(AV236linhas+0.25m);
			}
			if ( AV464IsPrint )
			{
				HR80( false, 0) ;
				// Passes the line, page and new-page state by ref, so rcfe003_folha can move
				// Gx_line or start a page. HR80 then checks for room against the updated position.
				new rcfe003_folha(context ).execute( ref  AV301SDTRepImpresa, AV138isCFEEntrada, AV151isPreVisualizacao, AV454TamanhoFonte, AV150isNegrito, ref  AV455IsNovaPagina, ref  AV236linhas, ref  Gx_line, ref  Gx_page, ref  Gx_out) ;
				HR80( false, 25) ;
				// Draws a 25-unit-high band from x 421 to 792, and writes the totals label inside
				// x 491–721 of that band.
				getPrinter().GxDrawRect(421, Gx_line, 792, Gx_line+25, 1, 0, 0, 0, 1, 245, 245, 245, 0, 0, 0, 0, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV171LblCabTotais, "")), 491, Gx_line, 721, Gx_line+25, 257, 0, 0, 1) ;
				// Keeps the band's starting line in Gx_OldLine before Gx_line moves down past the
				// 25-unit band.
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+25);
			}
		}

		protected void S211()
		{
			returnInSub = false;
			// Resets the flag first, so a true left over from an earlier document does not carry
			// over when the format is not 4.
			AV509isIngles = false;
			if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
			{
				AV509isIngles = true;
			}
		}

		protected void S191()
		{
			returnInSub = false;
			// With font setting "M" and a format other than 4, the 1-unit separator is drawn one
			// unit above the current line. Otherwise it is drawn on the line itself. Both branches
			// advance Gx_line by 1.
			if ( StringUtil.StrCmp(AV440EmpImpFonte, "M") == 0 && ! ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 ) )
			{
				HR80( false, 1) ;
				getPrinter().GxDrawLine(421, Gx_line+-1, 792, Gx_line+-1, 1, 0, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+1);
			}
			else
			{
				HR80( false, 1) ;
				getPrinter().GxDrawLine(421, Gx_line, 792, Gx_line, 1, 0, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+1);
			}
		}

		protected void S221()
		{
			returnInSub = false;
			// Cleared before the check, so only type 182 leaves the flag true.
			AV524EResguardo = false;
			if ( AV79CFETipo == 182 )
			{
				AV524EResguardo = true;
			}
		}

		protected void S231()
		{
			returnInSub = false;
			// When Parformatov25 is "S", the company setting is used directly. Otherwise, origin 4
			// or 0 forces "N", and any other origin uses the company setting.
			if ( StringUtil.StrCmp(AV301SDTRepImpresa.gxTpr_Parformatov25, "S") == 0 )
			{
				AV521EmpImpValCFEReferencia = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpvalcfereferencia;
			}
			else
			{
				if ( AV291SDTCFE001.gxTpr_Cfeorigem == 4 || 0 == AV291SDTCFE001.gxTpr_Cfeorigem )
				{
					AV521EmpImpValCFEReferencia = "N";
				}
				else
				{
					AV521EmpImpValCFEReferencia = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpvalcfereferencia;
				}
			}
			// AV524EResguardo is only recomputed here. When the setting is not "S", the flag keeps
			// whatever value it already had.
			if ( StringUtil.StrCmp(AV521EmpImpValCFEReferencia, "S") == 0 )
			{
				S221 ();
				// Passes on an early return requested by the called subroutine.
				if (returnInSub) return;
			}
		}

		protected void S241()
		{
			returnInSub = false;
			/* Using cursor P00R82 */
			pr_default.execute(0, new Object[] {AV103EmpCodigo, AV77CFERefTipo, AV75CFERefSerie, AV74CFERefNro});
			// Loops until the cursor reports status 101, meaning no more rows. The break below
			// makes this a single fetch of the first row. If no row matches, AV518CFETotMntTotal
			// and AV82CFETotTipMoeda keep their previous values.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A28CFENumero = P00R82_A28CFENumero[0];
				A27CFESerie = P00R82_A27CFESerie[0];
				A26CFEtipo = P00R82_A26CFEtipo[0];
				A1EmpCodigo = P00R82_A1EmpCodigo[0];
				A1627CFETotMntGrid = P00R82_A1627CFETotMntGrid[0];
				n1627CFETotMntGrid = P00R82_n1627CFETotMntGrid[0];
				A57CFETotTipMoeda = P00R82_A57CFETotTipMoeda[0];
				AV518CFETotMntTotal = A1627CFETotMntGrid;
				AV82CFETotTipMoeda = A57CFETotTipMoeda;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Cursor 0 is closed before cursor 1 may be opened.
			pr_default.close(0);
			// Falls back to the TENT001 lookup, keyed by AV114EmpRuc instead of the company code,
			// only when three things hold: the total is still zero, the currency is blank, and
			// AV524EResguardo is set.
			if ( Convert.ToDecimal(0)==AV518CFETotMntTotal && string.IsNullOrEmpty(StringUtil.RTrim( AV82CFETotTipMoeda)) && AV524EResguardo )
			{
				/* Using cursor P00R83 */
				pr_default.execute(1, new Object[] {AV114EmpRuc, AV77CFERefTipo, AV75CFERefSerie, AV74CFERefNro});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A156EmpRuc = P00R83_A156EmpRuc[0];
					A286EntNumero = P00R83_A286EntNumero[0];
					A285EntSerie = P00R83_A285EntSerie[0];
					A284EntTipo = P00R83_A284EntTipo[0];
					A328EntTotMntTotal = P00R83_A328EntTotMntTotal[0];
					A315EntTotTipMoneda = P00R83_A315EntTotTipMoneda[0];
					A282EntRutEmi = P00R83_A282EntRutEmi[0];
					AV518CFETotMntTotal = A328EntTotMntTotal;
					AV82CFETotTipMoeda = A315EntTotTipMoneda;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(1);
			}
		}

		protected void S161()
		{
			returnInSub = false;
			// Swaps comma and dot through a ';' placeholder. Example: "1,234.50" → "1;234.50" →
			// "1;234,50" → "1.234,50". A ';' already in the value also ends up as '.'.
			if ( StringUtil.StrCmp(AV513EmpImpFormatoDecimales, "P") == 0 )
			{
				AV527CFEMeioPagVlr = StringUtil.StringReplace( AV527CFEMeioPagVlr, ",", ";");
				AV527CFEMeioPagVlr = StringUtil.StringReplace( AV527CFEMeioPagVlr, ".", ",");
				AV527CFEMeioPagVlr = StringUtil.StringReplace( AV527CFEMeioPagVlr, ";", ".");
			}
		}

		/// <summary>
		/// Makes room for Inc more units on the page. It steps Gx_line forward one unit per pending
		/// ToSkip. Once Gx_line+Inc reaches P_lines, it ends the current page (if one was started)
		/// and starts a new page at the top margin. Example: with P_lines 800, Gx_line 790 and Inc
		/// 25, 815 &gt; 800, so the page ends and Gx_line restarts at M_top*lineHeight.
		/// </summary>
		protected void HR80( bool bFoot ,
									int Inc )
		{
			// The loop runs only when the band would exceed P_lines or skips are pending, so a
			// band ending exactly at P_lines fits when ToSkip is 0.
			for (;ToSkip>0||Gx_line+Inc>P_lines; ToSkip--)
			{
				if ( Gx_line+Inc>=P_lines )
				{
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage();
						// For a footer request, it returns right after ending the page. No new
						// page is started and setPage is not called.
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage();
					if (true) break;
				}
				else
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
				}
			}
			// Tells the printer which page the following output belongs to.
			getPrinter().setPage(Gx_page);
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Database connections are closed only when this procedure is the main program.
			// Cursors are closed either way.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV291SDTCFE001 = new SdtSDTCFE001(context);
			// Default font setting "P", which makes S191 draw separators on the current line.
			AV440EmpImpFonte = "P";
			AV82CFETotTipMoeda = "";
			AV114EmpRuc = "";
			AV525CFEMndRutEmi = "";
			AV472EmpImpSubTotTopoHoja = "N";
			AV473EmpImpDescRecAcimaNetoHoja = "N";
			AV513EmpImpFormatoDecimales = "";
			AV515EmpImpSinalDescRec = "";
			AV526EmpImpIndFaturacaoNoFacturable = "";
			AV232LblTituloReferencias = "";
			AV230LblTipoReferencia = "";
			AV227LblSerieReferencia = "";
			AV214LblNumeroReferencia = "";
			AV192LblDataReferencia = "";
			AV231LblTipoReferenciaIng = "";
			AV228LblSerieReferenciaIng = "";
			AV215LblNumeroReferenciaIng = "";
			AV193LblDataReferenciaIng = "";
			AV223LblReferenciasGlobais = "";
			AV490LblMediosPagos = "";
			AV516LblVlrReferencia = "";
			AV523LblVlrReferenciaIng = "";
			AV302SDTTotaisRepImpressa = new GXBaseCollection<SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem>( context, "SDTTotaisRepImpressaItem", "");
			AV296SDTCFE001_Refer = new SdtSDTCFE001_ReferItem(context);
			AV368textos = new GxSimpleCollection<string>();
			AV367TextoMotivo = "";
			AV76CFERefTipDoc = "";
			AV34auxVarchar = "";
			AV75CFERefSerie = "";
			AV508CFERefDataVarchar = "";
			GXt_char1 = "";
			AV521EmpImpValCFEReferencia = "";
			AV517CFERefValor = "";
			AV522CFERefSimbolo = "";
			AV487SDTCFE001_MediosPagos = new SdtSDTCFE001_MeioPagItem(context);
			AV488CFEMeioPagDescricao = "";
			AV527CFEMeioPagVlr = "";
			AV171LblCabTotais = "";
			AV303SDTTotaisRepImpressaItem = new SdtSDTTotaisRepImpressa_SDTTotaisRepImpressaItem(context);
			AV374TextoTotal = "";
			AV432ValorTotalStr = "";
			AV293SDTCFE001_Itens = new SdtSDTCFE001_ItensItem(context);
			AV295SDTCFE001_Itens_RetPerc = new SdtSDTCFE001_ItensItem_ItensRetPercItem(context);
			AV297SDTCFE001_RetPer = new SdtSDTCFE001_RetPercItem(context);
			AV33auxTextoTotal = "";
			AV484Varchar = "";
			AV177LblCFETotMntIVABasica = "";
			AV172LblCFETotIVABasica = "";
			AV178LblCFETotMntIVAMinima = "";
			AV173LblCFETotIVAMinima = "";
			AV179LblCFETotMntIVAOutra = "";
			AV174LblCFETotIVAOutra = "";
			AV176LblCFETotMntExportacao = "";
			AV182LblCFETotMntNaoGravado = "";
			AV180LblCFETotMntIVASuspenso = "";
			AV184LblCFETotMntTotal = "";
			AV181LblCFETotMntNaoFaturavel = "";
			AV483LblCFETotMntImpPercebido = "";
			AV185LblCFETotMntTotRetido = "";
			AV175LblCFETotMntCreditoFiscal = "";
			AV183LblCFETotMntPagar = "";
			AV305SiglaMoeda = "";
			GXt_char2 = "";
			AV298SDTCFE001_SubTot = new SdtSDTCFE001_SubTotItem(context);
			AV292SDTCFE001_DescAdi = new SdtSDTCFE001_DescAdiItem(context);
			// One-element arrays receive the current row from getResults. Their order must match
			// the buffer indexes used there.
			P00R82_A28CFENumero = new int[1] ;
			P00R82_A27CFESerie = new string[] {""} ;
			P00R82_A26CFEtipo = new short[1] ;
			P00R82_A1EmpCodigo = new long[1] ;
			P00R82_A1627CFETotMntGrid = new decimal[1] ;
			P00R82_n1627CFETotMntGrid = new bool[] {false} ;
			P00R82_A57CFETotTipMoeda = new string[] {""} ;
			A27CFESerie = "";
			A57CFETotTipMoeda = "";
			P00R83_A156EmpRuc = new string[] {""} ;
			P00R83_A286EntNumero = new int[1] ;
			P00R83_A285EntSerie = new string[] {""} ;
			P00R83_A284EntTipo = new short[1] ;
			P00R83_A328EntTotMntTotal = new decimal[1] ;
			P00R83_A315EntTotTipMoneda = new string[] {""} ;
			P00R83_A282EntRutEmi = new string[] {""} ;
			A156EmpRuc = "";
			A285EntSerie = "";
			A315EntTotTipMoneda = "";
			A282EntRutEmi = "";
			// Registers the buffer sets in cursor order: set 0 for P00R82 (TCFE001) and set 1 for
			// P00R83 (TENT001), matching the def array.
			this.pr_default = new DataStoreProvider(context, new rcfe016_folha__default(),
				new Object[][] {
					new Object[] {
					P00R82_A28CFENumero, P00R82_A27CFESerie, P00R82_A26CFEtipo, P00R82_A1EmpCodigo, P00R82_A1627CFETotMntGrid, P00R82_n1627CFETotMntGrid, P00R82_A57CFETotTipMoeda
					}
					, new Object[] {
					P00R83_A156EmpRuc, P00R83_A286EntNumero, P00R83_A285EntSerie, P00R83_A284EntTipo, P00R83_A328EntTotMntTotal, P00R83_A315EntTotTipMoneda, P00R83_A282EntRutEmi
					}
				}
			);
		}
	}

	/// <summary>
	/// Supplies the cursor definitions and row-copying logic for pr_default.
	/// </summary>
	public class rcfe016_folha__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Both queries return at most one row (TOP 1) and read with NOLOCK. Parameter
				 // order matches the Object arrays passed to pr_default.execute.
				 def = new CursorDef[] {
					new CursorDef("P00R82", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFETotMntGrid], [CFETotTipMoeda] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV103EmpCodigo and [CFEtipo] = @AV77CFERefTipo and [CFESerie] = @AV75CFERefSerie and [CFENumero] = @AV74CFERefNro ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV103EmpCodigo",GXType.Int64,10,0) ,new ParDef("@AV77CFERefTipo",GXType.Int16,3,0) ,new ParDef("@AV75CFERefSerie",GXType.NVarChar,2,0) ,new ParDef("@AV74CFERefNro",GXType.Int32,7,0)}, 1,GxCacheFrequency.OFF ,false,true )
					, new CursorDef("P00R83", "SELECT TOP 1 [EmpRuc], [EntNumero], [EntSerie], [EntTipo], [EntTotMntTotal], [EntTotTipMoneda], [EntRutEmi] FROM [TENT001] WITH (NOLOCK) WHERE ([EmpRuc] = @AV114EmpRuc and [EntTipo] = @AV77CFERefTipo) AND ([EntSerie] = @AV75CFERefSerie) AND ([EntNumero] = @AV74CFERefNro) ORDER BY [EmpRuc], [EntTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[]{ new ParDef("@AV114EmpRuc",GXType.NChar,12,0) ,new ParDef("@AV77CFERefTipo",GXType.Int16,3,0) ,new ParDef("@AV75CFERefSerie",GXType.NVarChar,2,0) ,new ParDef("@AV74CFERefNro",GXType.Int32,7,0)}, 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
									  IFieldGetter rslt ,
									  Object[] buf )
		{
			// Copies columns by position into the buffers registered for each cursor.
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((string[]) buf[6])[0] = rslt.getVarchar(6);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((decimal[]) buf[4])[0] = rslt.getDecimal(5);
						((string[]) buf[5])[0] = rslt.getVarchar(6);
						((string[]) buf[6])[0] = rslt.getString(7, 12);
						return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
										 IFieldSetter stmt ,
										 Object[] parms )
		{
			// Parameter binding is left to the base class.
			base.setParameters(cursor, stmt, parms);
		}
	}

}
