/*
 * Reports whether any row of TNUC022 has TarTipo 17 and TarAtiva 'A'. The procedure opens cursor
 * P00OX2, defined in pnuc252__default, and walks every result row, setting its flag for each. The
 * answer is therefore true for one or more rows and false for none. The result leaves through the
 * out parameter of execute or the return value of executeUdp. pnuc251 passes its own context, so
 * the query runs on the caller's connections and nothing is committed here.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.GXMailRecipient;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Reports.PDF;
using GeneXus.Reports.PDFReportNet;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Windows;
using GeneXus.XML;
using System;
using System.Drawing.Imaging;
using System.Threading;
using System.Web.UI;
using System.Windows.Forms;
using Cursor = GeneXus.Data.NTier.ADO.Cursor;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class pnuc252 : GXWinProcedure {
		public pnuc252( int hnd ,
							 com.genexus.ModelContext jContext )
			:base(hnd, jContext)
		{
			IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}
		public pnuc252()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		/// <summary>
		/// When given a context, as pnuc251 does, IsMain is false and cleanup leaves the shared
		/// connections open.
		/// </summary>
		public pnuc252( IGxContext context )
			:base(-1, null)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public pnuc252( IGxContext context ,
							 int hnd ,
							 com.genexus.ModelContext jContext )
			:base(hnd, jContext)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}
		public void release( )
		{
		}
		public void execute( out bool aP0_isComunicacaoMgtAtiva )
		{
			// Reset before the run so a result from an earlier run on the same instance does not
			// carry over.
			this.AV9isComunicacaoMgtAtiva = false ;
			initialize();
			executePrivate();
			aP0_isComunicacaoMgtAtiva=this.AV9isComunicacaoMgtAtiva;
		}

		/// <summary>
		/// Same run as execute, but returns the flag; it also copies the flag into the
		/// aP0_isComunicacaoMgtAtiva field.
		/// </summary>
		public bool executeUdp( )
		{
			this.AV9isComunicacaoMgtAtiva = false ;
			initialize();
			executePrivate();
			aP0_isComunicacaoMgtAtiva=this.AV9isComunicacaoMgtAtiva;
			return AV9isComunicacaoMgtAtiva ;
		}

		/// <summary>
		/// Queues a separate instance and returns at once. The out value is this instance's field
		/// at that moment, not the queued run's result.
		/// </summary>
		public void executeSubmit( out bool aP0_isComunicacaoMgtAtiva )
		{
			pnuc252 objpnuc252;
			objpnuc252 = new pnuc252();
			objpnuc252.AV9isComunicacaoMgtAtiva = false ;
			objpnuc252.context.SetSubmitInitialConfig(context);
			objpnuc252.initialize();
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc252);
			aP0_isComunicacaoMgtAtiva=this.AV9isComunicacaoMgtAtiva;
		}
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc252)stateInfo).executePrivate();
			}
			catch (Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV9isComunicacaoMgtAtiva = false;
			/* Using cursor P00OX2 */
			pr_default.execute(0);
			// readNext moves on until getStatus reports 101. Every fetched row sets the flag to
			// true, and zero rows leave the false set above.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A861TarAtiva = P00OX2_A861TarAtiva[0];
				A860TarTipo = P00OX2_A860TarTipo[0];
				A859TarEmpCodigo = P00OX2_A859TarEmpCodigo[0];
				AV9isComunicacaoMgtAtiva = true;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// Commits nothing; it only reads.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// Buffer order here must match getResults: buf[0] takes the varchar, buf[1] the short,
			// buf[2] the long.
			P00OX2_A861TarAtiva = new string[] {""} ;
			P00OX2_A860TarTipo = new short[1] ;
			P00OX2_A859TarEmpCodigo = new long[1] ;
			A861TarAtiva = "";
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc252__default(),
				new Object[][] {
					new Object[] {
					P00OX2_A861TarAtiva, P00OX2_A860TarTipo, P00OX2_A859TarEmpCodigo
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A860TarTipo ;
		private long A859TarEmpCodigo ;
		private string scmdbuf ;
		private bool AV9isComunicacaoMgtAtiva ;
		private string A861TarAtiva ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00OX2_A861TarAtiva ;
		private short[] P00OX2_A860TarTipo ;
		private long[] P00OX2_A859TarEmpCodigo ;
		private bool aP0_isComunicacaoMgtAtiva ;
	}

	/// <summary>
	/// Supplies the cursor definition and the row-to-buffer mapping for pnuc252's data store.
	/// </summary>
	public class pnuc252__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and then shared by
		/// every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00OX2 ;
				prmP00OX2 = new Object[] {
				};
				// WITH (NOLOCK) reads without shared locks, so rows from uncommitted transactions
				// can also make the answer true.
				def = new CursorDef[] {
					new CursorDef("P00OX2", "SELECT [TarAtiva], [TarTipo], [TarEmpCodigo] FROM [TNUC022] WITH (NOLOCK) WHERE ([TarTipo] = 17) AND ([TarAtiva] = 'A') ORDER BY [TarEmpCodigo], [TarTipo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00OX2, 100, 0, false, false )
				};
			}
		}

		public void getResults( int cursor ,
									 IFieldGetter rslt ,
									 Object[] buf )
		{
			switch ( cursor )
			{
									// Columns are read by 1-based position in SELECT order:
									// TarAtiva, TarTipo, TarEmpCodigo.
									case 0 :
										((string[]) buf[0])[0] = rslt.getVarchar(1);
										((short[]) buf[1])[0] = rslt.getShort(2);
										((long[]) buf[2])[0] = rslt.getLong(3);
										return;
			}
		}

		/// <summary>
		/// The query takes no parameters, so nothing is bound.
		/// </summary>
		public void setParameters( int cursor ,
										 IFieldSetter stmt ,
										 Object[] parms )
		{
		}

	}

}
