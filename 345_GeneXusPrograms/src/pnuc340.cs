/*
 * Two procedures live here. pnuc140 reads the time zone column from the first row of GALRORIO,
 * ordered by ParCodigo, and passes it to pnuc196, which produces the DateTime returned as Now. The
 * companion pnuc140__default holds the single query and copies its columns into the buffers that
 * initialize registers. rcfe003_rolo110 takes a report structure together with the caller's line,
 * page and output state. It may stamp a grey three-word watermark on the current page and then
 * hands the updated position back. In both classes initialize must run before executePrivate, and
 * executeSubmit does that work on a fresh instance on the thread pool.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;

namespace GeneXus.Programs
{

	public class pnuc140 : GXProcedure
	{
		public pnuc140( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc140( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Resets the result, then builds the data store provider in initialize, because the cursor
		/// opened in executePrivate depends on it.
		/// </summary>
		public void execute( out DateTime aP0_Now )
		{
			 AV8Now = DateTime.MinValue ;
			 initialize();
			 executePrivate();
			aP0_Now=this.AV8Now;
		}

		public DateTime executeUdp( )
		{
			 AV8Now = DateTime.MinValue ;
			 initialize();
			 executePrivate();
			aP0_Now=this.AV8Now;
			return AV8Now ;
		}

		/// <summary>
		/// The queued instance gets its own context and fields, so the out value here is read from
		/// this instance's AV8Now, not from the background run.
		/// </summary>
		public void executeSubmit( out DateTime aP0_Now )
		{
			pnuc140 objpnuc140;
			objpnuc140 = new pnuc140();
			objpnuc140.AV8Now = DateTime.MinValue ;
			objpnuc140.context.SetSubmitInitialConfig(context);
			objpnuc140.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc140);
			aP0_Now=this.AV8Now;
		}

		/// <summary>
		/// Logs the exception to the event log and rethrows it, so the failure still surfaces on
		/// the worker thread.
		/// </summary>
		protected void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc140)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Optimized SELECT. */
			/* Using cursor P00GZ2 */
				AV9FusoHorario = "";
			// Any query failure leaves the time zone empty, and pnuc196 still runs with that empty
			// string.
			try
			{
				pr_default.execute(0);
				// Status 101 means no row is left. The query is TOP 1 and the loop breaks after
				// the first row, so at most one row is read; on an empty table the time zone stays
				// empty.
				while ( ( (pr_default.getStatus(0) != 101) ) )
				{
					A552ParFusoHorario = P00GZ2_A552ParFusoHorario[0];
					n552ParFusoHorario = P00GZ2_n552ParFusoHorario[0];
					A224ParCodigo = P00GZ2_A224ParCodigo[0];
					AV9FusoHorario = A552ParFusoHorario;
					 if(true) break;
				}
				pr_default.close(0);
			}
			catch ( Exception )
			{
				AV9FusoHorario = "";
			}
			GXt_dtime1 = AV8Now;
			// pnuc196 gets the time zone string and writes its DateTime through GXt_dtime1, which
			// is then copied into AV8Now.
			new pnuc196(context ).execute(  AV9FusoHorario, out  GXt_dtime1) ;
			AV8Now = GXt_dtime1;
			// Connections are closed only when this instance created its own context (IsMain), so
			// a shared caller context stays open.
			cleanup();
		}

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
		/// The three one-element arrays are handed to the provider as cursor 0's buffers.
		/// getResults fills these same arrays, and executePrivate reads them.
		/// </summary>
		public override void initialize( )
		{
			AV9FusoHorario = "";
			scmdbuf = "";
			P00GZ2_A552ParFusoHorario = new string[] {""} ;
			P00GZ2_n552ParFusoHorario = new bool[] {false} ;
			P00GZ2_A224ParCodigo = new long[1] ;
			A552ParFusoHorario = "";
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new pnuc140__default(),
				new Object[][] {
					new Object[] {
					P00GZ2_A552ParFusoHorario, P00GZ2_n552ParFusoHorario, P00GZ2_A224ParCodigo
					}
				}
			);
			context.Gx_err = 0;
		}

		private long A224ParCodigo ;
		private string scmdbuf ;
		private DateTime AV8Now ;
		private DateTime GXt_dtime1 ;
		private bool n552ParFusoHorario ;
		private string AV9FusoHorario ;
		private string A552ParFusoHorario ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00GZ2_A552ParFusoHorario ;
		private bool[] P00GZ2_n552ParFusoHorario ;
		private long[] P00GZ2_A224ParCodigo ;
		private DateTime aP0_Now ;
	}

	public class pnuc140__default : DataStoreHelperBase, IDataStoreHelper
   {

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so the cursor definition is built once on first use and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if (def == null)
         {
            Object[] prmP00GZ2;
            prmP00GZ2 = new Object[] {
            };
            // The query takes no parameters, which is why setParameters does nothing.
            def= new CursorDef[] {
                new CursorDef("P00GZ2", "SELECT TOP 1 [ParFusoHorario], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00GZ2, 1, 0, false,true )
             };
         }
      }

      /// <summary>
      /// For cursor 0, column 1 fills buf[0] with its value and buf[1] with its null flag, and
      /// column 2 fills buf[2]. The order matches the arrays in pnuc140.initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

	}


	/// <summary>
	/// Stamps a watermark page region for a report whose line and page counters are owned by the
	/// caller and passed through by ref.
	/// </summary>
	public class rcfe003_rolo110 : GXProcedure
	{
		public rcfe003_rolo110( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public rcfe003_rolo110( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Values are copied in before the run and copied back after it, so the caller continues
		/// printing from the updated line and page.
		/// </summary>
		public void execute( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                           ref int aP1_Gx_line ,
                           ref int aP2_Gx_page ,
                           ref string aP3_Gx_out )
		{
			AV129SDTRepImpresa = aP0_SDTRepImpresa;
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
		/// With no output parameter, Gx_out comes from the aP3_Gx_out field and is returned as the
		/// result.
		/// </summary>
		public string executeUdp( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                              ref int aP1_Gx_line ,
                              ref int aP2_Gx_page )
		{
			AV129SDTRepImpresa = aP0_SDTRepImpresa;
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

		public void executeSubmit( ref SdtSDTRepImpresa aP0_SDTRepImpresa ,
                                 ref int aP1_Gx_line ,
                                 ref int aP2_Gx_page ,
                                 ref string aP3_Gx_out )
		{
			rcfe003_rolo110 objrcfe003_rolo110;
			objrcfe003_rolo110 = new rcfe003_rolo110();
			objrcfe003_rolo110.AV129SDTRepImpresa = aP0_SDTRepImpresa;
			objrcfe003_rolo110.Gx_line = aP1_Gx_line;
			objrcfe003_rolo110.Gx_page = aP2_Gx_page;
			objrcfe003_rolo110.Gx_out = aP3_Gx_out;
			objrcfe003_rolo110.context.SetSubmitInitialConfig(context);
			objrcfe003_rolo110.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrcfe003_rolo110);
			aP0_SDTRepImpresa=this.AV129SDTRepImpresa;
			aP1_Gx_line=this.Gx_line;
			aP2_Gx_page=this.Gx_page;
			aP3_Gx_out=this.Gx_out;
		}

		protected void executePrivateCatch( object stateInfo )
		{
			try
			{
				((rcfe003_rolo110)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Starts with 66 - 6 = 60 usable lines, then takes page lines, line height and margins
		/// from the printer once the report handler is set.
		/// </summary>
		void executePrivate( )
		{
			M_top = 0;
			M_bot = 6;
			P_lines = (int)(66-(M_bot));
			try
			{
				setContextReportHandler() ;
				P_lines = getPrinter().getPageLines() ;
				lineHeight = getPrinter().getLineHeight() ;
				M_top = getPrinter().getM_top() ;
				M_bot = getPrinter().getM_bot() ;
				AV124SDTCFE001 = AV129SDTRepImpresa.gxTpr_Sdtcfe001;
				AV136TabelnorteRia = AV129SDTRepImpresa.gxTpr_Tabela;
				// "ent1" selects the entrada case. "cfe4" or a set Pdfvalidacao flag selects
				// preview. Entrada is tested first, so it wins when both apply.
				if ( ( StringUtil.StrCmp(AV136TabelnorteRia, "ent1") == 0 ) )
				{
					AV77isCFEEntrada = true;
				}
				else
				{
					AV77isCFEEntrada = false;
				}
				AV82isPreVisualizacao = false;
				if ( ( StringUtil.StrCmp(AV136TabelnorteRia, "cfe4") == 0 ) )
				{
					AV82isPreVisualizacao = true;
				}
				if ( AV124SDTCFE001.gxTpr_Pdfvalidacao )
				{
					AV82isPreVisualizacao = true;
				}
				if ( AV77isCFEEntrada )
				{
					// Reserves 650 units, breaking the page if they do not fit. The three words
					// are then drawn at fixed offsets from Gx_line.
					HTR0( false, 650) ;
					getPrinter().GxAttris("Impact", 30, false, false, false, false, 0, 192, 192, 192, 0, 255, 255, 255) ;
					getPrinter().GxDrawText("REIMPRESO", 101, Gx_line+367, 292, Gx_line+411, 1, 0, 0, 0) ;
					getPrinter().GxDrawText("POR", 162, Gx_line+433, 230, Gx_line+477, 1, 0, 0, 0) ;
					getPrinter().GxDrawText("RECEPTOR", 112, Gx_line+500, 280, Gx_line+544, 1, 0, 0, 0) ;
					// Gx_line is moved forward by 650 and then restored, so the watermark overlays
					// later content instead of taking up space.
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+650);
					Gx_line = Gx_OldLine;
				}
				else
				{
					if ( AV82isPreVisualizacao )
					{
						HTR0( false, 650) ;
						getPrinter().GxAttris("Impact", 30, false, false, false, false, 0, 192, 192, 192, 0, 255, 255, 255) ;
						getPrinter().GxDrawText("SIN", 167, Gx_line+367, 225, Gx_line+411, 1, 0, 0, 0) ;
						getPrinter().GxDrawText("VALIDEZ", 126, Gx_line+433, 266, Gx_line+477, 1, 0, 0, 0) ;
						getPrinter().GxDrawText("FISCAL", 140, Gx_line+500, 251, Gx_line+544, 1, 0, 0, 0) ;
						Gx_OldLine = Gx_line;
						Gx_line = (int)(Gx_line+650);
						Gx_line = Gx_OldLine;
					}
				}
				// With a zero increment this breaks the page only when Gx_line is already past
				// P_lines; otherwise it just passes Gx_page to the printer again.
				HTR0( false, 0) ;
			}
			catch ( ProcessInterruptedException )
			{
			}
			finally
			{
			}
			// An interrupted print is caught and ignored, so cleanup still runs.
			cleanup();
		}

		/// <summary>
		/// Example: with P_lines 60, Gx_line 40 and Inc 30, 70 exceeds 60 but is not below it, so
		/// the page breaks. Any open page ends, Gx_line becomes M_top*lineHeight, Gx_page goes up
		/// and a new page starts. Pending ToSkip lines are used up one per pass while Gx_line+Inc
		/// stays below P_lines.
		/// </summary>
		protected void HTR0( bool bFoot ,
                           int Inc )
		{
			while ( ToSkip > 0 || Gx_line+Inc > P_lines )
			{
				if ( Gx_line+Inc < P_lines )
				{
					PrtOffset = 0 ;
					Gx_line = (int)(Gx_line+1);
					ToSkip = (int)(ToSkip-1);
				}
				else
				{
					// Page 0 has no started page to end. When bFoot is set, the method returns
					// right after ending the page, without starting a new one or calling setPage.
					if ( Gx_page > 0 )
					{
						Gx_line = (int)(P_lines);
						getPrinter().GxEndPage() ;
						if ( bFoot )
						{
							return  ;
						}
					}
					ToSkip = 0;
					Gx_line = 0;
					/* Skip the required number of lines */
					Gx_line = (int)(Gx_line+M_top*lineHeight);
					Gx_page = (int)(Gx_page+1);
					getPrinter().GxStartPage() ;
					 if(true) break;
				}
			}
			getPrinter().setPage(Gx_page) ;
		}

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
		/// Only the structure and the table string are reset here; the line and page counters keep
		/// the values copied in from the caller.
		/// </summary>
		public override void initialize( )
		{
			AV124SDTCFE001 = new SdtSDTCFE001(context);
			AV136TabelnorteRia = "";
			context.Gx_err = 0;
		}

		private bool AV77isCFEEntrada ;
		private bool AV82isPreVisualizacao ;
		private string AV136TabelnorteRia ;
		private SdtSDTRepImpresa aP0_SDTRepImpresa ;
		private int aP1_Gx_line ;
		private int aP2_Gx_page ;
		private string aP3_Gx_out ;
		private int Gx_line ;
		private int M_top ;
		private int M_bot ;
		private int P_lines ;
		private int ToSkip ;
		private int PrtOffset ;
		private int Gx_OldLine ;
		private SdtSDTCFE001 AV124SDTCFE001 ;
		private SdtSDTRepImpresa AV129SDTRepImpresa ;
	}

}
