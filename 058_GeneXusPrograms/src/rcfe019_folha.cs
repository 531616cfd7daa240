/*
               File: RCFE019_Folha
        Description: Formato Impreso
       Generated on: July 25, 2018 16:39:59.41
       Program type: Callable routine
          Main DBMS: SQL Server 2012
*/
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Prints the "generated by" partner block at the current print position of a report shared
	/// with the caller, and also holds cursor definitions for a counter table. rcfe019_folha copies
	/// the caller's position, line counter and flags into fields, reads company print settings and
	/// the CFE header from the data object, and runs S111 to build up to two text lines from the
	/// software name, site and e-mail. When the partner flag is "S", it reserves 50 units through
	/// HRL0, draws a label chosen by the CFE print format plus the fixed credit and the two built
	/// lines, and advances Gx_line. pnuc019__default defines three statements on TNUC015, keyed by
	/// UnsTabela: a locked read, an update and an insert.
	/// </summary>
	public class pnuc019__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The array order matches def: index 0 is the locked read, 1 the update, 2 the insert.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0]),new UpdateCursor(def[1]), new UpdateCursor(def[2])};
		}

		/// <summary>
		/// Static, so every instance shares one set of definitions, built on the first getCursors
		/// call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP001B2;
				 prmP001B2 = new Object[] {
				 new ParDef("@UnsTabela", GXType.Char, 10, 0)
				 };
				 Object[] prmP001B3;
				 prmP001B3 = new Object[] {
				 new ParDef("@UnsCodigo", GXType.Int64, 18, 0) ,
				 new ParDef("@UnsTabela", GXType.Char, 10, 0)
				 };
				 Object[] prmP001B4;
				 prmP001B4 = new Object[] {
				 new ParDef("@UnsTabela", GXType.Char, 10, 0) ,
				 new ParDef("@UnsCodigo", GXType.Int64, 18, 0)
				 };
				 // The read takes an update lock on the UnsTabela row; the insert writes
				 // UnsMaxCodigo as 0.
				 def = new CursorDef[] {
					 new CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2,1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001B3)
					,new CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP001B4)
				 };
			}
		}

		/// <summary>
		/// Only cursor 0 returns rows: column 1 goes into buf[0][0] as a string and column 2 into
		/// buf[1][0] as a long; any other index writes nothing.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

   }

	/// <summary>
	/// Caller-facing routine: entry points copy arguments in and out, ExecutePrivate prints, S111
	/// prepares text, HRL0 handles page breaks.
	/// </summary>
	public class rcfe019_folha : GXProcedure
	{
		private short AV79CFETipo ;
		private short AV123EsqAmbiente ;
		private short AV112EmpResAno ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		/// <summary>
		/// One-based loop index used only by initialize to fill the partner-line array.
		/// </summary>
		private int GX_I ;
		private long AV113EmpResNumero ;
		/// <summary>
		/// Running line count shared with the caller; this routine adds 3.5 when it prints the
		/// partner block.
		/// </summary>
		private decimal AV236linhas ;
		private bool AV138isCFEEntrada ;
		private bool AV151isPreVisualizacao ;
		private bool AV150isNegrito ;
		private bool AV455IsNovaPagina ;
		private bool AV144isFactura ;
		private bool AV159isTicket ;
		private bool AV154isRemito ;
		private bool AV155isResguardo ;
		private bool AV143isExportacion ;
		private bool AV139isCuentaAjena ;
		private bool AV137isBoleta ;
		/// <summary>
		/// Set false at the start of S111; ExecutePrivate checks it right after the call to end
		/// early.
		/// </summary>
		private bool returnInSub ;
		private string AV454TamanhoFonte ;
		private string AV440EmpImpFonte ;
		private string AV259ParEndDorraviaWeb ;
		private string AV104EmpImpColCodigo ;
		private string AV108EmpImpIndFaturacao ;
		private string AV106EmpImpDesRecItens ;
		private string AV109EmpImpParceiro ;
		private string AV110EmpImpParSoftware ;
		private string AV111EmpImpSitio ;
		private string AV107EmpImpEmail ;
		private string AV198LblGeradoPor ;
		/// <summary>
		/// Two partner text lines; index 0 is the first printed row, index 1 the second, and both
		/// start as empty strings.
		/// </summary>
		private string[] AV97DadosParceiroVetor ;
		private string AV105EmpImpDadosParceiro ;
		private SdtSDTRepImpresa AV301SDTRepImpresa ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private bool aP5_IsNovaPagina ;
		private decimal aP6_linhas ;
		private int aP7_Gx_line ;
		private int aP8_Gx_page ;
		private string aP9_Gx_out ;
		private SdtSDTCFE001 AV291SDTCFE001 ;

		/// <summary>
		/// Standalone entry that creates and owns its context.
		/// </summary>
		public rcfe019_folha( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry sharing the caller's context and printer; cleanup leaves its connections
		/// open.
		/// </summary>
		public rcfe019_folha( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies arguments into fields, runs the report, and writes position, counter, flag and
		/// data object back to the caller.
		/// </summary>
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                            bool aP1_isCFEEntrada ,
                            bool aP2_isPreVisualizacao ,
                            string aP3_TamanhoFonte ,
                            bool aP4_isNegrito ,
                            ref bool aP5_IsNovaPagina ,
                            ref decimal aP6_linhas ,
                            ref int aP7_Gx_line ,
                            ref int aP8_Gx_page ,
                            ref string aP9_Gx_out )
		{
			this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV138isCFEEntrada = aP1_isCFEEntrada;
			this.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV454TamanhoFonte = aP3_TamanhoFonte;
			this.AV150isNegrito = aP4_isNegrito;
			this.AV455IsNovaPagina = aP5_IsNovaPagina;
			this.AV236linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			initialize();
			ExecutePrivate();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Returns Gx_out instead of taking it, passing the class field as the ref slot.
		/// </summary>
		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 bool aP1_isCFEEntrada ,
                                 bool aP2_isPreVisualizacao ,
                                 string aP3_TamanhoFonte ,
                                 bool aP4_isNegrito ,
                                 ref bool aP5_IsNovaPagina ,
                                 ref decimal aP6_linhas ,
                                 ref int aP7_Gx_line ,
                                 ref int aP8_Gx_page )
		{
			execute(ref aP0_SDTRepImpresa, aP1_isCFEEntrada, aP2_isPreVisualizacao, aP3_TamanhoFonte, aP4_isNegrito, ref aP5_IsNovaPagina, ref aP6_linhas, ref aP7_Gx_line, ref aP8_Gx_page, ref aP9_Gx_out);
			return Gx_out ;
		}

		/// <summary>
		/// Same copying as execute, with SubmitImpl doing the work.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                  bool aP1_isCFEEntrada ,
                                  bool aP2_isPreVisualizacao ,
                                  string aP3_TamanhoFonte ,
                                  bool aP4_isNegrito ,
                                  ref bool aP5_IsNovaPagina ,
                                  ref decimal aP6_linhas ,
                                  ref int aP7_Gx_line ,
                                  ref int aP8_Gx_page ,
                                  ref string aP9_Gx_out )
		{
			this.AV301SDTRepImpresa = aP0_SDTRepImpresa;
			this.AV138isCFEEntrada = aP1_isCFEEntrada;
			this.AV151isPreVisualizacao = aP2_isPreVisualizacao;
			this.AV454TamanhoFonte = aP3_TamanhoFonte;
			this.AV150isNegrito = aP4_isNegrito;
			this.AV455IsNovaPagina = aP5_IsNovaPagina;
			this.AV236linhas = aP6_linhas;
			this.Gx_line = aP7_Gx_line;
			this.Gx_page = aP8_Gx_page;
			this.Gx_out = aP9_Gx_out;
			SubmitImpl();
			aP0_SDTRepImpresa=this.AV301SDTRepImpresa;
			aP5_IsNovaPagina=this.AV455IsNovaPagina;
			aP6_linhas=this.AV236linhas;
			aP7_Gx_line=this.Gx_line;
			aP8_Gx_page=this.Gx_page;
			aP9_Gx_out=this.Gx_out;
		}

		protected override void ExecutePrivate( )
		{
			 M_top = 0 ;
			 M_bot = 6 ;
			 // Fallback height 850 − 6 = 844, replaced by the printer's page lines just below.
			 P_lines = (int)((850)-(M_bot)) ;
			try
			{
				try
				{
					setContextReportHandler();
					P_lines = (int)(getPrinter().getPageLines());
					lineHeight = getPrinter().getLineHeight();
					M_top = getPrinter().getM_top();
					M_bot = getPrinter().getM_bot();
					AV291SDTCFE001 = AV301SDTRepImpresa.gxTpr_Sdtcfe001;
					AV79CFETipo = AV291SDTCFE001.gxTpr_Cfetipo;
					// Takes the caller's font size first; the company's font setting read later
					// replaces it.
					AV440EmpImpFonte = AV454TamanhoFonte;
					// Turns the CFE type code into one out flag per document kind.
					new pnuc010(context ).execute(  AV79CFETipo, out  AV144isFactura, out  AV159isTicket, out  AV154isRemito, out  AV155isResguardo, out  AV143isExportacion, out  AV139isCuentaAjena, out  AV137isBoleta) ;
					AV123EsqAmbiente = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Esqambiente;
					AV113EmpResNumero = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresnumero;
					AV112EmpResAno = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empresano;
					AV259ParEndDorraviaWeb = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empenddorraviaweb;
					AV104EmpImpColCodigo = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpcolcodigo;
					AV108EmpImpIndFaturacao = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpindfaturacao;
					AV106EmpImpDesRecItens = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpdesrecitens;
					AV109EmpImpParceiro = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparceiro;
					AV110EmpImpParSoftware = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpparsoftware;
					AV111EmpImpSitio = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpsitio;
					AV107EmpImpEmail = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpemail;
					AV440EmpImpFonte = AV301SDTRepImpresa.gxTpr_Empresa.gxTpr_Empimpfonte;
					/* Execute user subroutine: S111 */
					S111 ();
					if (returnInSub)
					{
						cleanup();
						if (true) return;
					}
					if ( StringUtil.StrCmp(AV109EmpImpParceiro, "S") == 0 )
					{
						// Format 4 gets the two-language label; every other format gets the
						// single-language one.
						if ( AV291SDTCFE001.gxTpr_Cfeimpformato == 4 )
						{
							AV198LblGeradoPor = "Generado por/Generated by:";
						}
						else
						{
							AV198LblGeradoPor = "Generado por:";
						}
						AV236linhas = (decimal)(AV236linhas+3.5m);
						// Reserves 50 units, starting a new page first if Gx_line + 50 would pass
						// P_lines.
						HRL0( false, 50) ;
						getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
						getPrinter().GxDrawText("Dorravia - www.proveedor.example", 615, Gx_line+9, 791, Gx_line+23, 2, 0, 0, 2) ;
						// Rows at offsets 23 and 34 print the lines S111 built; in the one-line
						// case element 1 is empty, so the second row stays blank.
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97DadosParceiroVetor[0], "")), 6, Gx_line+23, 791, Gx_line+37, 2, 0, 0, 1) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV97DadosParceiroVetor[1], "")), 6, Gx_line+34, 791, Gx_line+48, 2, 0, 0, 1) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV198LblGeradoPor, "")), 655, Gx_line+0, 791, Gx_line+14, 258, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+50);
					}
					// Zero-height check so the printer's page number is set even when nothing was
					// drawn.
					HRL0( false, 0) ;
				}
				catch ( GeneXus.Printer.ProcessInterruptedException )
				{
				}
			}
			finally
			{
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'DADOSCABEZALIMG' Routine */
			returnInSub = false;
			// Length is taken of the untrimmed concatenation, so trailing spaces in the parts
			// count toward the 140 limit.
			AV105EmpImpDadosParceiro = AV110EmpImpParSoftware + AV111EmpImpSitio + AV107EmpImpEmail;
			if ( StringUtil.Len( AV105EmpImpDadosParceiro) < 140 )
			{
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110EmpImpParSoftware)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail)) )
				{
					AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware + " - " + AV111EmpImpSitio + " - " + AV107EmpImpEmail;
				}
				else
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV110EmpImpParSoftware)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail)) )
					{
						AV97DadosParceiroVetor[0] = AV111EmpImpSitio + " - " + AV107EmpImpEmail;
					}
					else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110EmpImpParSoftware)) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail))) )
					{
						// Only reached when exactly one of site or e-mail is set, so joining them
						// without a separator yields just that one.
						AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware + " - " + AV111EmpImpSitio + AV107EmpImpEmail;
					}
					else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV110EmpImpParSoftware)) && String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) && String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail)) )
					{
						AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware + AV111EmpImpSitio + AV107EmpImpEmail;
					}
					else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV110EmpImpParSoftware)) && String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) && String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail)) )
					{
						AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware + AV111EmpImpSitio + AV107EmpImpEmail;
					}
				}
			}
			else
			{
				// Long case: the software name gets its own row; e.g. lengths 60 + 50 + 40 = 150 ≥
				// 140 lands here.
				AV97DadosParceiroVetor[0] = AV110EmpImpParSoftware;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV111EmpImpSitio)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV107EmpImpEmail)) )
				{
					AV97DadosParceiroVetor[1] = AV111EmpImpSitio + " - " + AV107EmpImpEmail;
				}
				else
				{
					AV97DadosParceiroVetor[1] = AV111EmpImpSitio + AV107EmpImpEmail;
				}
			}
		}

		/// <summary>
		/// Same page-break rules as the other report routines. Example: P_lines 844, Gx_line 830,
		/// Inc 50 gives 880 &gt; 844, so the open page ends, Gx_page increases, Gx_line restarts at
		/// M_top × lineHeight and GxStartPage opens the next page.
		/// </summary>
		protected void HRL0( bool bFoot ,
                            int Inc )
		{
			while ( (ToSkip > 0) || ((Gx_line+Inc)>P_lines) )
			{
				if ( (Gx_line+Inc) >= P_lines )
				{
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage() ;
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					getPrinter().GxStartPage() ;
					if (true) break;
				}
				else
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
				}
				ToSkip = (int)(ToSkip-1);
			}
			getPrinter().setPage(Gx_page) ;
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns the context, then exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Defaults before ExecutePrivate: flags "N", so nothing partner-related prints unless the
		/// company data says "S".
		/// </summary>
		public override void initialize( )
		{
			AV291SDTCFE001 = new SdtSDTCFE001(context);
			AV440EmpImpFonte = "P";
			AV259ParEndDorraviaWeb = "";
			AV104EmpImpColCodigo = "N";
			AV108EmpImpIndFaturacao = "N";
			AV106EmpImpDesRecItens = "N";
			AV109EmpImpParceiro = "N";
			AV110EmpImpParSoftware = "";
			AV111EmpImpSitio = "";
			AV107EmpImpEmail = "";
			AV198LblGeradoPor = "";
			// Both slots are filled with empty strings so S111 and the drawing code never format a
			// null.
			AV97DadosParceiroVetor = new string [2] ;
			GX_I = 1;
			while ( GX_I <= 2 )
			{
				AV97DadosParceiroVetor[GX_I-1] = "";
				GX_I = (int)(GX_I+1);
			}
			AV105EmpImpDadosParceiro = "";
		}
	}

}
