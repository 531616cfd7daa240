/*
 * Builds a CFE file name from a company code, CFE type, number and series without touching the
 * database. Each entry point sets the fields, initialize only resets the error code, and
 * executePrivate composes the name and then calls cleanup.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Windows;
using System.Threading;
using ModelContext = com.genexus.ModelContext;
namespace GeneXus.Programs {
	public class pnom001 : GXWinProcedure {
		public pnom001( int remoteHandle ,
		                ModelContext executionContext ) : base(remoteHandle, executionContext)
		{
			this.IsMain = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
		}

		public pnom001( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			this.IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnom001( IGxContext context ) : base(-1, null)
		{
			this.context = context;
			IsMain = false;
		}

		public pnom001( IGxContext context ,
		                int remoteHandle ,
		                ModelContext executionContext ) : base(remoteHandle, executionContext)
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Filename starts empty and is returned through aP4 once executePrivate has filled it.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
		                     short aP1_CFETipo ,
		                     string aP2_CFESerie ,
		                     int aP3_CFENumero ,
		                     out string aP4_Filename )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV10CFETipo = aP1_CFETipo;
			this.AV8CFESerie = aP2_CFESerie;
			this.AV11CFENumero = aP3_CFENumero;
			this.AV12Filename = "" ;
			initialize();
			executePrivate();
			aP4_Filename=this.AV12Filename;
		}

		public string executeUdp( long aP0_EmpCodigo ,
		                          short aP1_CFETipo ,
		                          string aP2_CFESerie ,
		                          int aP3_CFENumero )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV10CFETipo = aP1_CFETipo;
			this.AV8CFESerie = aP2_CFESerie;
			this.AV11CFENumero = aP3_CFENumero;
			this.AV12Filename = "" ;
			initialize();
			executePrivate();
			aP4_Filename=this.AV12Filename;
			return AV12Filename ;
		}

		/// <summary>
		/// Runs the composition on a thread-pool instance with its own context; this call returns
		/// without waiting for it.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
		                           short aP1_CFETipo ,
		                           string aP2_CFESerie ,
		                           int aP3_CFENumero ,
		                           out string aP4_Filename )
		{
			pnom001 objpnom001;
			objpnom001 = new pnom001();
			objpnom001.AV9EmpCodigo = aP0_EmpCodigo;
			objpnom001.AV10CFETipo = aP1_CFETipo;
			objpnom001.AV8CFESerie = aP2_CFESerie;
			objpnom001.AV11CFENumero = aP3_CFENumero;
			objpnom001.AV12Filename = "" ;
			objpnom001.context.SetSubmitInitialConfig(context);
			objpnom001.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnom001);
			aP4_Filename=this.AV12Filename;
		}

		/// <summary>
		/// Writes any exception to the event log under a fixed label and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnom001)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Layout is "CFE", then the company code zero-padded to 10 digits, the type trimmed
			// but not padded, the number zero-padded to 7 digits, and the trimmed series. For
			// example, code 42, type 101, number 1234 and series "A" give
			// "CFE00000000421010001234A". Because the type is not padded, type 1 puts one digit
			// there and the name comes out two characters shorter.
			AV12Filename = "CFE" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV9EmpCodigo), 10, 0)), 10, "0") + StringUtil.Trim( StringUtil.Str( (decimal)(AV10CFETipo), 3, 0)) + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV11CFENumero), 7, 0)), 7, "0") + StringUtil.Trim( AV8CFESerie);
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Connections close only when this instance created its own context.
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

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private short AV10CFETipo ;
		private int AV11CFENumero ;
		private long AV9EmpCodigo ;
		private string AV8CFESerie ;
		private string AV12Filename ;
		private string aP4_Filename ;
	}

}
