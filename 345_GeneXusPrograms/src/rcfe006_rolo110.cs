/*
 * Draws the receiver block of a fiscal document onto a report the caller has already started,
 * continuing at the caller's line and page. The block is a framed header with a label chosen from
 * the document type, an optional identification row, and one or more rows per non-blank address
 * field. The entry points copy the line, page and output values into fields, and initialize resets
 * the working values. executePrivate then reads the printer geometry and runs S111, which calls
 * HTW0 before every drawn row and S121 for each address field. Afterwards the advanced line and
 * page are copied back, so the caller keeps printing below the block.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Printer;
using GeneXus.Procedure;
using System;

namespace GeneXus.Programs {
	public class rcfe006_rolo110 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and data stores and marks itself main, so
		/// cleanup closes the connections it opened.
		/// </summary>
		public rcfe006_rolo110( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context );
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Embedded entry: shares the caller's context, and IsMain false keeps cleanup from closing
		/// the caller's connections.
		/// </summary>
		public rcfe006_rolo110( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously; the line and page come back advanced past the drawn block.
		/// </summary>
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           ref int aP1_Gx_line ,
                           ref int aP2_Gx_page ,
                           ref string aP3_Gx_out )
		{
			this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
			this.Gx_line = aP1_Gx_line;
			this.Gx_page = aP2_Gx_page;
			this.Gx_out = aP3_Gx_out;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Same flow as execute but returns the output value; Gx_out is taken from the aP3_Gx_out
		/// field rather than from a parameter.
		/// </summary>
		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 ref int aP1_Gx_line ,
                                 ref int aP2_Gx_page )
		{
			this.AV129SDTRepImpresa = aP0_SDTRepImpresa;
			this.Gx_line = aP1_Gx_line;
			this.Gx_page = aP2_Gx_page;
			this.Gx_out = aP3_Gx_out;
			initialize();
			executePrivate();
			aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
			return Gx_out ;
		}

		/// <summary>
		/// Queues the drawing on a thread-pool worker using a fresh instance whose context is
		/// seeded from this one. It returns right after queuing, so the values written back come
		/// from this instance, not from the worker.
		/// </summary>
		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 ref int aP1_Gx_line ,
                                 ref int aP2_Gx_page ,
                                 ref string aP3_Gx_out )
		{
			rcfe006_rolo110 objrcfe006_rolo110;
			objrcfe006_rolo110 = new rcfe006_rolo110();
			objrcfe006_rolo110.AV129SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe006_rolo110.Gx_line = aP1_Gx_line;
			objrcfe006_rolo110.Gx_page = aP2_Gx_page;
			objrcfe006_rolo110.Gx_out = aP3_Gx_out;
			objrcfe006_rolo110.context.SetSubmitInitialConfig(context);
			objrcfe006_rolo110.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture( new System.Threading.WaitCallback(executePrivateCatch)),objrcfe006_rolo110 );
			aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
		}

		/// <summary>
		/// Worker body: stateInfo is the queued instance, not this one. Failures are logged under
		/// "Design" and rethrown on the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe006_rolo110)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Fallback geometry of 60 usable lines (66 minus a bottom margin of 6), replaced by
			// the printer's own values once the handler is set.
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-M_bot);
			try
			{
				setContextReportHandler();
				P_lines = getPrinter().getPageLines();
				lineHeight = getPrinter().getLineHeight();
				M_top = getPrinter().getM_top() ;
				M_bot = getPrinter().getM_bot() ;
				// Replaces the empty document that initialize created with the one carried in the
				// report structure.
				AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
				GXt_char1 = AV178CFESecretoProfesional;
				new pcfe145(context ).execute(  AV124SDTCFE001.gxTpr_Cfesecretoprofesional, out  GXt_char1) ;
				AV178CFESecretoProfesional = GXt_char1;
				// pnuc010 turns Cfetipo into the type flags; of these, only AV79isExportacion
				// affects the layout in S111.
				new pnuc010(context ).execute(  AV124SDTCFE001.gxTpr_Cfetipo, out  AV80isFactura, out  AV86isTicket, out  AV84isRemito, out  AV85isResguardo, out  AV79isExportacion, out  AV78isCuentaAjena, out  AV157isBoleta) ;
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
				// A zero-height check breaks the page only if Gx_line already lies past P_lines,
				// so the position returned to the caller is on a valid page.
				HTW0(false, 0);
			}
			catch ( ProcessInterruptedException )
			{
			}
			// Also reached after an interrupted print run, which ends quietly.
			cleanup();
		}

		/// <summary>
		/// S111: the label tests are ordered so that type 101 wins over the export flag, and 151 is
		/// tested only for non-export documents. For example, an export document of type 151 gets
		/// "COMPRADOR".
		/// </summary>
		protected void S111( )
		{
			if (  AV124SDTCFE001.gxTpr_Cfetipo == 101 )
			{
				AV139TextoDestacado = "CONSUMO FINAL";
			}
			else
			{
				if ( AV79isExportacion )
				{
					AV139TextoDestacado = "COMPRADOR";
				}
				else
				{
					if (  AV124SDTCFE001.gxTpr_Cfetipo == 151 )
					{
						AV139TextoDestacado = "RUC VENDEDOR";
					}
					else
					{
						AV139TextoDestacado = "RUC COMPRADOR";
					}
				}
			}
			// Reserves 44 units, then draws a 40-high box starting 4 below the line, with the
			// label inside it; the 44-unit advance matches this reservation.
			HTW0(false, 44);
			getPrinter().GxDrawRect(0, Gx_line+4, 389, Gx_line+44, 1, 0, 0, 0, 0, 255, 255, 255, 0, 0, 0, 0, 0, 0, 0, 0) ;
			getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
			getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV139TextoDestacado, "")), 70, Gx_line+13, 315, Gx_line+35, 1, 0, 0, 1) ;
			Gx_OldLine = Gx_line;
			Gx_line = (int)(Gx_line+44);
			// Records whether any row was drawn under the header, which decides if the closing
			// bottom edge is drawn.
			AV173isTemDadRecptor = false;
			// A type of 0 means no receiver document, so only the address rows can follow.
			if ( ! ( 0 == AV124SDTCFE001.gxTpr_Cfercptipdoc ) )
			{
				// Type 4 with its own description uses that text as the label. Other types, or
				// type 4 with a blank description, take the label from the gxdomaintipreceptor
				// domain.
				if ( ( AV124SDTCFE001.gxTpr_Cfercptipdoc == 4 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercptipdocdsc)) )
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpcodpais)) )
					{
						// Estimates the width of "DESC: NUMBER - COUNTRY": the trimmed description
						// plus the trimmed number plus the country code, plus 5 for the ": " and "
						// - " separators. For example, 20 + 15 + 2 + 5 = 42 exceeds 39, so the
						// text splits into two rows; 9 + 8 + 2 + 5 = 24 fits on one.
						AV11auxNumeric = (long)(StringUtil.Len( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercptipdocdsc))+StringUtil.Len( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercpnrodocumento))+StringUtil.Len( AV124SDTCFE001.gxTpr_Cfercpcodpais)+5);
						if ( AV11auxNumeric > 39 )
						{
							AV174dadosReceptorDestacado = StringUtil.Upper( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercptipdocdsc));
							// Each 25-high row draws only the edges at x 0 and x 389, which extend
							// the sides of the header box.
							HTW0(false, 25);
							getPrinter().GxDrawLine(0, Gx_line, 0, Gx_line+25, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+25, 1, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV174dadosReceptorDestacado, "")), 0, Gx_line+1, 385, Gx_line+23, 1, 0, 0, 1) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+25);
							AV173isTemDadRecptor = true;
							// The second row carries the number and country, without the label.
							AV174dadosReceptorDestacado = AV124SDTCFE001.gxTpr_Cfercpnrodocumento + " - " + StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfercpcodpais);
							HTW0(false, 25);
							getPrinter().GxDrawLine(0, Gx_line, 0, Gx_line+25, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+25, 1, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV174dadosReceptorDestacado, "")), 0, Gx_line+1, 385, Gx_line+23, 1, 0, 0, 1) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+25);
							AV173isTemDadRecptor = true;
						}
						else
						{
							AV174dadosReceptorDestacado = StringUtil.Upper( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercptipdocdsc)) + ": " + AV124SDTCFE001.gxTpr_Cfercpnrodocumento + " - " + StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfercpcodpais);
							HTW0(false, 25);
							getPrinter().GxDrawLine(0, Gx_line, 0, Gx_line+25, 1, 0, 0, 0, 0) ;
							getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+25, 1, 0, 0, 0, 0) ;
							getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
							getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV174dadosReceptorDestacado, "")), 0, Gx_line+1, 385, Gx_line+23, 1, 0, 0, 1) ;
							Gx_OldLine = Gx_line;
							Gx_line = (int)(Gx_line+25);
							AV173isTemDadRecptor = true;
						}
					}
					else
					{
						AV174dadosReceptorDestacado = StringUtil.Upper( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercptipdocdsc)) + ": " + AV124SDTCFE001.gxTpr_Cfercpnrodocumento;
						HTW0(false, 25);
						getPrinter().GxDrawLine(0, Gx_line, 0, Gx_line+25, 1, 0, 0, 0, 0) ;
						getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+25, 1, 0, 0, 0, 0) ;
						getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
						getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV174dadosReceptorDestacado, "")), 0, Gx_line+1, 385, Gx_line+23, 1, 0, 0, 1) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+25);
						AV173isTemDadRecptor = true;
					}
				}
				else
				{
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpcodpais)) )
					{
						// The label is the domain description of the type code, in upper case; the
						// country is appended only when present.
						AV176AuxCFERcpTipDoc = gxdomaintipreceptor.getDescription(context,(short)(AV124SDTCFE001.gxTpr_Cfercptipdoc));
						AV174dadosReceptorDestacado = StringUtil.Upper( StringUtil.Trim( AV176AuxCFERcpTipDoc)) + ": " + AV124SDTCFE001.gxTpr_Cfercpnrodocumento + " - " + StringUtil.Upper( AV124SDTCFE001.gxTpr_Cfercpcodpais);
					}
					else
					{
						AV176AuxCFERcpTipDoc = gxdomaintipreceptor.getDescription(context,(short)(AV124SDTCFE001.gxTpr_Cfercptipdoc));
						AV174dadosReceptorDestacado = StringUtil.Upper( StringUtil.Trim( AV176AuxCFERcpTipDoc)) + ": " + AV124SDTCFE001.gxTpr_Cfercpnrodocumento;
					}
					HTW0(false, 25);
					getPrinter().GxDrawLine(0, Gx_line, 0, Gx_line+25, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(389, Gx_line, 389, Gx_line+25, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 14, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV174dadosReceptorDestacado, "")), 0, Gx_line+1, 385, Gx_line+23, 1, 0, 0, 1) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+25);
					AV173isTemDadRecptor = true;
				}
			}
			// Each non-blank field goes through S121, in a fixed order: name, address, city,
			// department, country.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercprazsocial)) )
			{
				AV172dadosReceptor = StringUtil.Upper( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercprazsocial));
				S121 ();
				if ( returnInSub )
				{
					if (true) return;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpendereco)) )
			{
				AV172dadosReceptor = StringUtil.Upper( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercpendereco));
				S121 ();
				if ( returnInSub )
				{
					if (true) return;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpcidade)) )
			{
				AV172dadosReceptor = StringUtil.Upper( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercpcidade));
				S121 ();
				if ( returnInSub )
				{
					if (true) return;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpdepartamento)) )
			{
				AV172dadosReceptor = StringUtil.Upper( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercpdepartamento));
				S121 ();
				if ( returnInSub )
				{
					if (true) return;
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV124SDTCFE001.gxTpr_Cfercpendpais)) )
			{
				AV172dadosReceptor = StringUtil.Upper( StringUtil.Trim( AV124SDTCFE001.gxTpr_Cfercpendpais));
				S121 ();
				if ( returnInSub )
				{
					if (true) return;
				}
			}
			// The bottom edge is drawn only when rows hang below the header, because the header
			// rectangle already has its own bottom.
			if ( AV173isTemDadRecptor )
			{
				HTW0(false, 1);
				getPrinter().GxDrawLine(0, Gx_line, 388, Gx_line, 1, 0, 0, 0, 0) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+1);
			}
		}

		/// <summary>
		/// S121: prints AV172dadosReceptor as 20-high rows in 10-point type between the box edges,
		/// wrapping text longer than 55 characters. It then clears the text and marks that receiver
		/// data was drawn.
		/// </summary>
		protected void S121( )
		{
			if ( StringUtil.Len( AV172dadosReceptor) > 55 )
			{
				// pcfe027 receives the text and the width 55 and returns a count and the pieces.
				// The loop prints items 1 through AV90linhas, so a count of 0 prints nothing, and
				// a count of 3 advances Gx_line by 60.
				new pcfe027(context ).execute(  AV172dadosReceptor,  55, out  AV90linhas, out  AV140textos) ;
				AV89linhaAux = 1;
				while ( ! ( AV90linhas < AV89linhaAux ) )
				{
					AV172dadosReceptor = StringUtil.Upper( (String)(((String)AV140textos.Item(AV89linhaAux))));
					AV89linhaAux = (short)(AV89linhaAux+1);
					// The page check runs for each wrapped row, so long text can continue onto the
					// next page.
					HTW0(false, 20);
					getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxDrawLine(0, Gx_line+1, 0, Gx_line+20, 1, 0, 0, 0, 0) ;
					getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV172dadosReceptor, "")), 2, Gx_line+1, 382, Gx_line+20, 0, 0, 0, 1) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+20);
				}
			}
			else
			{
				HTW0(false, 20);
				getPrinter().GxDrawLine(389, Gx_line+1, 389, Gx_line+20, 1, 0, 0, 0, 0) ;
				getPrinter().GxDrawLine(0, Gx_line+1, 0, Gx_line+20, 1, 0, 0, 0, 0) ;
				getPrinter().GxAttris("Impact", 10, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
				getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV172dadosReceptor, "")), 2, Gx_line+1, 382, Gx_line+20, 0, 0, 0, 1) ;
				Gx_OldLine = Gx_line;
				Gx_line = (int)(Gx_line+20);
			}
			// Clearing the text stops the next S121 call from reprinting the previous field.
			AV172dadosReceptor = "";
			AV173isTemDadRecptor = true;
		}

		/// <summary>
		/// HTW0: makes room for Inc units before drawing. If Gx_line + Inc passes P_lines, it ends
		/// the open page (none is open while Gx_page is 0), increments Gx_page and starts a new
		/// page with Gx_line at M_top*lineHeight. For example, with P_lines 800, Gx_line 790 and
		/// Inc 25, the sum 815 exceeds 800, so the row lands at the top of a new page. When bFoot
		/// is true it returns after ending the page, without opening another.
		/// </summary>
		protected void HTW0( bool bFoot ,
                            int Inc )
		{
			while ( ( ToSkip > 0 ) || ( Gx_line + Inc > P_lines ) )
			{
				// The else branch runs only while ToSkip is positive and the block still fits; it
				// consumes one pending skip per unit.
				if ( Gx_line + Inc >= P_lines )
				{
					if ( Gx_page > 0 )
					{
						Gx_line = P_lines;
						getPrinter().GxEndPage();
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					Gx_page = (int)(Gx_page+1);
					Gx_line = (int)(Gx_line+(M_top*lineHeight));
					getPrinter().GxStartPage();
					if (true) break;
				}
				else
				{
					PrtOffset = 0;
					Gx_line = (int)(Gx_line+1);
				}
				ToSkip = (int)(ToSkip-1);
			}
			getPrinter().setPage(Gx_page);
		}

		/// <summary>
		/// cleanup: closes connections only for a standalone run, so an embedded call leaves its
		/// caller's context usable.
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
		/// Resets the working strings and the wrapped-text collection; Gx_line, Gx_page and Gx_out
		/// are left alone because they carry the caller's state.
		/// </summary>
		public override void initialize( )
		{
			AV124SDTCFE001 = new SdtSDTCFE001(context);
			AV178CFESecretoProfesional = "0";
			GXt_char1 = "";
			AV139TextoDestacado = "";
			AV174dadosReceptorDestacado = "";
			AV176AuxCFERcpTipDoc = "";
			AV172dadosReceptor = "";
			AV140textos = new GxSimpleCollection<string>();
			context.Gx_err = 0;
		}

		private short AV90linhas ;
		private short AV89linhaAux ;
		/// <summary>
		/// The vertical drawing position, shared with the caller through the ref parameters; each
		/// drawn row advances it by the row's height.
		/// </summary>
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		/// <summary>
		/// The lowest usable position on a page; HTW0 breaks the page when a block would pass it.
		/// </summary>
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private long AV11auxNumeric ;
		private String GXt_char1 ;
		private bool AV80isFactura ;
		private bool AV86isTicket ;
		private bool AV84isRemito ;
		private bool AV85isResguardo ;
		private bool AV79isExportacion ;
		private bool AV78isCuentaAjena ;
		private bool AV157isBoleta ;
		private bool returnInSub;
		private bool AV173isTemDadRecptor ;
		private String AV178CFESecretoProfesional ;
		private String AV139TextoDestacado ;
		private String AV174dadosReceptorDestacado ;
		private String AV176AuxCFERcpTipDoc ;
		private String AV172dadosReceptor ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private int aP1_Gx_line ;
		private int aP2_Gx_page ;
		private String aP3_Gx_out ;
		private GxSimpleCollection<string> AV140textos ;
		private SdtSDTCFE001 AV124SDTCFE001 ;
		private SdtSDTRepImpresa AV129SDTRepImpresa ;
	}

}
