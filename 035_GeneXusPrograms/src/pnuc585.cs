/*
               File: PNUC585
       Program type: Callable routine
*/
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the received CFEs of one company RUC for the calendar day of a given date, with
	/// their total count. ExecutePrivate runs four subroutines in order: S111 sets page size 10 and
	/// page 1, S121 builds the day filter, S131 counts matches through dp_cferecebido_count, and
	/// S141 loads items page by page through dp_cferecebido. The count output is the full total,
	/// while the collection holds only the pages read, stopping at 50 items when more than one page
	/// is needed.
	/// </summary>
	public class pnuc585 : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry with its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public pnuc585( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry sharing the caller's context, whose connections stay open.
		/// </summary>
		public pnuc585( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Output starts as an empty collection and count 0, which are returned unchanged when the
		/// count is 0.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 DateTime aP1_Date ,
							 out GXBaseCollection<SdtSDTCFERecebido_CFERecebido> aP2_auxSDTCFERecebido ,
							 out long aP3_countCFE )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV22Date = aP1_Date;
			this.AV19auxSDTCFERecebido = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "GeneXusFiscalEdition2017") ;
			this.AV16countCFE = 0 ;
			initialize();
			ExecutePrivate();
			aP2_auxSDTCFERecebido=this.AV19auxSDTCFERecebido;
			aP3_countCFE=this.AV16countCFE;
		}

		/// <summary>
		/// Returns the count and hands the collection back through the out parameter.
		/// </summary>
		public long executeUdp( string aP0_EmpRuc ,
								DateTime aP1_Date ,
								out GXBaseCollection<SdtSDTCFERecebido_CFERecebido> aP2_auxSDTCFERecebido )
		{
			execute(aP0_EmpRuc, aP1_Date, out aP2_auxSDTCFERecebido, out aP3_countCFE);
			return AV16countCFE ;
		}

		public void executeSubmit( string aP0_EmpRuc ,
								   DateTime aP1_Date ,
								   out GXBaseCollection<SdtSDTCFERecebido_CFERecebido> aP2_auxSDTCFERecebido ,
								   out long aP3_countCFE )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			this.AV22Date = aP1_Date;
			this.AV19auxSDTCFERecebido = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "GeneXusFiscalEdition2017") ;
			this.AV16countCFE = 0 ;
			SubmitImpl();
			aP2_auxSDTCFERecebido=this.AV19auxSDTCFERecebido;
			aP3_countCFE=this.AV16countCFE;
		}

		/// <summary>
		/// Each subroutine clears returnInSub and none sets it, so all four run and cleanup
		/// follows.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			S111 ();
			if (returnInSub) { cleanup(); return; }
			S121 ();
			if (returnInSub) { cleanup(); return; }
			S131 ();
			if (returnInSub) { cleanup(); return; }
			S141 ();
			if (returnInSub) { cleanup(); return; }
			cleanup();
		}

		protected void S111( )
		{
			/* 'INIT' Routine */
			returnInSub = false;
			AV18QuantidadePorPagina = 10;
			AV17Pagina = 1;
		}

		protected void S121( )
		{
			/* 'GERARFILTRO' Routine */
			returnInSub = false;
			// ResetTime drops the time, so a date at 14:30 gives a window from 00:00:00 to
			// 23:59:59 of that same day.
			AV14Ontem = DateTimeUtil.ResetTime( AV22Date ) ;
			AV12OntemIni = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV14Ontem)), (short)(DateTimeUtil.Month( AV14Ontem)), (short)(DateTimeUtil.Day( AV14Ontem)), 0, 0, 0);
			AV13OntemFin = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV14Ontem)), (short)(DateTimeUtil.Month( AV14Ontem)), (short)(DateTimeUtil.Day( AV14Ontem)), 23, 59, 59);
			AV9SDTFiltrosCFERecibidos = new SdtSDTFiltrosCFERecibidos(context);
			AV9SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datainicial = AV12OntemIni;
			AV9SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Datafinal = AV13OntemFin;
			AV9SDTFiltrosCFERecibidos.gxTpr_Filtros.gxTpr_Tipodtafiltro = 2;
		}

		protected void S131( )
		{
			/* 'BUSCAQUANTIDADETOTALCFERECIBIDOS' Routine */
			returnInSub = false;
			new dp_cferecebido_count(context ).execute(  AV8EmpRuc,  AV9SDTFiltrosCFERecibidos, out  AV15SDTCFERecebido) ;
			// The count is the size of the collection dp_cferecebido_count returns.
			AV16countCFE = (long)(AV15SDTCFERecebido.Count);
		}

		protected void S141( )
		{
			/* 'PAGINACAO' Routine */
			returnInSub = false;
			if ( AV16countCFE > 0 )
			{
				// At most 10 items: one call for page 1, whose result becomes the output.
				if ( ! ( AV16countCFE > (decimal)(AV18QuantidadePorPagina) ) )
				{
					new dp_cferecebido(context ).execute(  AV8EmpRuc,  AV9SDTFiltrosCFERecibidos,  AV18QuantidadePorPagina,  AV17Pagina,  1, out  AV15SDTCFERecebido) ;
					AV19auxSDTCFERecebido = AV15SDTCFERecebido;
				}
				else
				{
					// More than 10: pages are read and appended until one comes back empty or 50
					// items are held. With count 37 and pages of 10, 10, 10 and 7, the empty fifth
					// page ends it at 37 items; count 120 stops after five full pages at 50 items
					// while countCFE stays 120.
					AV19auxSDTCFERecebido = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "GeneXusFiscalEdition2017");
					AV21isTemCFE = true;
					while ( AV21isTemCFE )
					{
						AV15SDTCFERecebido = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "GeneXusFiscalEdition2017");
						new dp_cferecebido(context ).execute(  AV8EmpRuc,  AV9SDTFiltrosCFERecibidos,  AV18QuantidadePorPagina,  AV17Pagina,  1, out  AV15SDTCFERecebido) ;
						// The page advances before the result is checked, so the next pass asks
						// for the following page.
						AV17Pagina = (short)(AV17Pagina+1);
						if ( AV15SDTCFERecebido.Count > 0 )
						{
							AV24GXV1 = 1;
							while ( AV24GXV1 <= AV15SDTCFERecebido.Count )
							{
								AV20item = ((SdtSDTCFERecebido_CFERecebido)AV15SDTCFERecebido.Item(AV24GXV1));
								AV19auxSDTCFERecebido.Add(AV20item, 0);
								AV24GXV1 = (int)(AV24GXV1+1);
							}
							if ( AV19auxSDTCFERecebido.Count == 50 )
							{
								AV21isTemCFE = false;
								AV15SDTCFERecebido.Clear();
							}
						}
						else
						{
							AV21isTemCFE = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Closes cursors without a commit; connections close only for the stand-alone entry.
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

		public override void initialize( )
		{
			AV19auxSDTCFERecebido = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "GeneXusFiscalEdition2017");
			AV14Ontem = DateTime.MinValue;
			AV12OntemIni = (DateTime)(DateTime.MinValue);
			AV13OntemFin = (DateTime)(DateTime.MinValue);
			AV9SDTFiltrosCFERecibidos = new SdtSDTFiltrosCFERecibidos(context);
			AV15SDTCFERecebido = new GXBaseCollection<SdtSDTCFERecebido_CFERecebido>( context, "CFERecebido", "GeneXusFiscalEdition2017");
			AV20item = new SdtSDTCFERecebido_CFERecebido(context);
		}

		/// <summary>
		/// Page size for every dp_cferecebido call and the limit for the single-call path.
		/// </summary>
		private short AV18QuantidadePorPagina ;
		private short AV17Pagina ;
		private int AV24GXV1 ;
		private long AV16countCFE ;
		private string AV8EmpRuc ;
		private DateTime AV14Ontem ;
		private DateTime AV12OntemIni ;
		private DateTime AV13OntemFin ;
		private DateTime AV22Date ;
		private bool returnInSub ;
		private bool AV21isTemCFE ;
		private GXBaseCollection<SdtSDTCFERecebido_CFERecebido> AV19auxSDTCFERecebido ;
		private SdtSDTFiltrosCFERecibidos AV9SDTFiltrosCFERecibidos ;
		private GXBaseCollection<SdtSDTCFERecebido_CFERecebido> AV15SDTCFERecebido ;
		private SdtSDTCFERecebido_CFERecebido AV20item ;
		private GXBaseCollection<SdtSDTCFERecebido_CFERecebido> aP2_auxSDTCFERecebido ;
		private long aP3_countCFE ;
	}

}
