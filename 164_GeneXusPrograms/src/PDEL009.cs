/*
 * Produces an encrypted form of a PIN. It first gets a path and an error code from pdel010, then
 * asks an SdtMigrateDorraVia object to process the PIN with that path, and returns that object's
 * Pincifrado value. A nonzero error code or a result other than "OK" is passed to plog002 with the
 * company identifier and program name, and the output stays empty. initialize must run before
 * executePrivate, because it creates the helper object and sets the program name used for logging.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pdel009 : GXProcedure
	{
		public pdel009( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pdel009( IGxContext context , int remoteHandle , com.genexus.ModelContext jContext ) : this( context )
		{
		}

		public pdel009( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: it copies the inputs to fields, runs the work on this instance
		/// and returns the field, so the output is empty after any failure.
		/// </summary>
		public void execute( string aP0_EmpRuc ,
							 string aP1_pin ,
							 out string aP2_PinCifrado )
		{
			this.AV16EmpRuc = aP0_EmpRuc;
			this.AV9pin = aP1_pin;
			this.AV10PinCifrado = "" ;
			initialize();
			executePrivate();
			aP2_PinCifrado=this.AV10PinCifrado;
		}

		public string executeUdp( string aP0_EmpRuc ,
								  string aP1_pin )
		{
			execute(aP0_EmpRuc, aP1_pin, out aP2_PinCifrado);
			return AV10PinCifrado ;
		}

		/// <summary>
		/// Sets up a fresh instance from this context and queues its work on the thread pool, so
		/// the call returns without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc ,
								   string aP1_pin ,
								   out string aP2_PinCifrado )
		{
			pdel009 objpdel009;
			objpdel009 = new pdel009();
			objpdel009.AV16EmpRuc = aP0_EmpRuc;
			objpdel009.AV9pin = aP1_pin;
			objpdel009.AV10PinCifrado = "" ;
			objpdel009.context.SetSubmitInitialConfig(context);
			objpdel009.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpdel009);
			aP2_PinCifrado=this.AV10PinCifrado;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pdel009)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Clearing the output first means every early return leaves an empty result.
			AV10PinCifrado = "";
			new pdel010(context ).execute( out  AV11path, out  AV15ErrorCode, out  AV12ErroDsc) ;
			if ( AV15ErrorCode != 0 )
			{
				/* Execute user subroutine: 'LOGERRO' */
				S111 ();
				cleanup();
				return;
			}
			// The helper returns a status text, and only an exact "OK" means its encrypted PIN
			// property holds a usable value.
			AV12ErroDsc = AV14MigrateDorraVia.gerarpinixdavel(AV11path, AV9pin);
			if ( StringUtil.StrCmp(AV12ErroDsc, "OK") == 0 )
			{
				AV10PinCifrado = AV14MigrateDorraVia.gxTpr_Pincifrado;
			}
			else
			{
				/* Execute user subroutine: 'LOGERRO' */
				S111 ();
				cleanup();
				return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'LOGERRO' Routine */
			new plog002(context ).execute(  AV16EmpRuc,  3,  AV15ErrorCode,  AV12ErroDsc,  AV19Pgmname,  1) ;
			// Resetting these after logging keeps a stale code or message out of any later log
			// call on this instance.
			AV15ErrorCode = 0;
			AV12ErroDsc = "";
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance built by the parameterless constructor creates its own context, so
			// only that instance closes the connections.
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
			AV11path = "";
			AV12ErroDsc = "";
			AV14MigrateDorraVia = new SdtMigrateDorraVia(context);
			AV19Pgmname = "";
			/* GeneXus formulas. */
			AV19Pgmname = "PDEL009";
			context.Gx_err = 0;
		}

		private short AV15ErrorCode ;
		private string AV16EmpRuc ;
		private string AV19Pgmname ;
		private bool returnInSub ;
		private string AV9pin ;
		private string AV10PinCifrado ;
		private string AV11path ;
		private string AV12ErroDsc ;
		private string aP2_PinCifrado ;
		private SdtMigrateDorraVia AV14MigrateDorraVia ;
	}

}
