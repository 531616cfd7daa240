/*
 * Prints a PDF by launching the shell's PrintTo verb on the file, with the printer name from the
 * SDTNUC020 item as argument, once per requested copy. Each launch is waited on up to the item's
 * time limit. Failures are reported as code 126, with the base text from pcfe025 followed by a
 * bracketed detail, through the AV16ErrorCode and AV15ErrorDsc fields that the entry points reset
 * and then copy to their outputs.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using com.genexus;

namespace GeneXus.Programs {
	public class pnuc164 : GXWinProcedure {
		public pnuc164( int hnd ,
		                ModelContext jContext )
         : base(hnd, jContext)
		{
			IsMain = true ;
			this.context = new Application.GxContext() ;
			DataStoreUtil.LoadDataStores(this.context);
			this.context.SetDefaultTheme("Blank");
		}
		public pnuc164( )
		{
			context = new Application.GxContext() ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public pnuc164( IGxContext context )
         : base(-1, null)
		{
			this.context = context ;
			IsMain = false ;
		}

		public pnuc164( IGxContext context ,
		                int hnd ,
		                ModelContext jContext )
         : base(hnd, jContext)
		{
			this.context = context ;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs start at 0 and empty, so a run without failure returns code 0 and an empty
		/// description.
		/// </summary>
		public void execute( SdtSDTNUC020 aP0_SDTNUC020 ,
		                     String aP1_pCaminhoPDF ,
		                     String aP2_pFilenameToPrint ,
		                     short aP3_QtdCopias ,
		                     out short aP4_ErrorCode ,
		                     out String aP5_ErrorDsc )
		{
			this.AV20SDTNUC020 = aP0_SDTNUC020;
			this.AV18pCaminhoPDF = aP1_pCaminhoPDF;
			this.AV37pFilenameToPrint = aP2_pFilenameToPrint;
			this.AV9QtdCopias = aP3_QtdCopias;
			this.AV16ErrorCode = 0 ;
			this.AV15ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP4_ErrorCode=this.AV16ErrorCode;
			aP5_ErrorDsc=this.AV15ErrorDsc;
		}

		/// <summary>
		/// Works like execute but also returns the description as the result.
		/// </summary>
		public String executeUdp( SdtSDTNUC020 aP0_SDTNUC020 ,
		                          String aP1_pCaminhoPDF ,
		                          String aP2_pFilenameToPrint ,
		                          short aP3_QtdCopias ,
		                          out short aP4_ErrorCode )
		{
			this.AV20SDTNUC020 = aP0_SDTNUC020;
			this.AV18pCaminhoPDF = aP1_pCaminhoPDF;
			this.AV37pFilenameToPrint = aP2_pFilenameToPrint;
			this.AV9QtdCopias = aP3_QtdCopias;
			this.AV16ErrorCode = 0 ;
			this.AV15ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP4_ErrorCode=this.AV16ErrorCode;
			aP5_ErrorDsc=this.AV15ErrorDsc;
			return AV15ErrorDsc ;
		}

		/// <summary>
		/// The print runs on a fresh instance on the thread pool, so the out values come from this
		/// instance's fields, not from the queued run.
		/// </summary>
		public void executeSubmit( SdtSDTNUC020 aP0_SDTNUC020 ,
		                           String aP1_pCaminhoPDF ,
		                           String aP2_pFilenameToPrint ,
		                           short aP3_QtdCopias ,
		                           out short aP4_ErrorCode ,
		                           out String aP5_ErrorDsc )
		{
			pnuc164 objpnuc164;
			objpnuc164 = new pnuc164();
			objpnuc164.AV20SDTNUC020 = aP0_SDTNUC020;
			objpnuc164.AV18pCaminhoPDF = aP1_pCaminhoPDF;
			objpnuc164.AV37pFilenameToPrint = aP2_pFilenameToPrint;
			objpnuc164.AV9QtdCopias = aP3_QtdCopias;
			objpnuc164.AV16ErrorCode = 0 ;
			objpnuc164.AV15ErrorDsc = "" ;
			objpnuc164.context.SetSubmitInitialConfig(context);
			objpnuc164.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc164);
			aP4_ErrorCode=this.AV16ErrorCode;
			aP5_ErrorDsc=this.AV15ErrorDsc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc164)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Upgrades for Versão 1.25.0.0 -", e);
				throw e ;
			}
		}

		void executePrivate( )
		{
			// A blank or whitespace path stops before any process is started.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18pCaminhoPDF)) )
			{
				AV16ErrorCode = 126;
				new pcfe025(context, remoteHandle, jContext).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
				AV15ErrorDsc = GXt_char1 + " [Ruta del archivo no válido]";
				cleanup();
				return  ;
			}
			try
			{
				// The quotes keep a path or printer name that contains spaces together as one
				// token for the shell.
				AV12CaminhoPDF = "\"" + AV18pCaminhoPDF + "\"";
				AV8Impressora = "\"" + AV20SDTNUC020.gxTpr_Impnome + "\"";
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37pFilenameToPrint)) )
				{
					AV32FilenameToPrint = "FacturnorteRia";
				}
				else
				{
					AV32FilenameToPrint = AV37pFilenameToPrint;
				}
				AV10Copia = 1;
				// Copies run from 1 to QtdCopias inclusive; zero or a negative count prints
				// nothing and leaves code 0.
				while ( AV10Copia <= AV9QtdCopias )
				{
					var ProcessInfo = new System.Diagnostics.ProcessStartInfo
					                  {
					                  FileName = AV12CaminhoPDF,
					                  Arguments = AV8Impressora,
					                  Verb = "PrintTo",
					                  CreateNoWindow = true,
					                  UseShellExecute = true,
					                  WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden,
					                  };
					var processo = new System.Diagnostics.Process() { StartInfo = ProcessInfo };
					processo.Start();
					// A limit of 0 means 30 seconds; the seconds are then turned into
					// milliseconds, so 45 becomes 45000.
					if ( AV20SDTNUC020.gxTpr_Imptmplimite == 0 )
					{
						AV22ImpTimeout = 30;
					}
					else
					{
						AV22ImpTimeout = AV20SDTNUC020.gxTpr_Imptmplimite;
					}
					AV22ImpTimeout = (int)(AV22ImpTimeout*(1000));
					AV23isCloseMainWindow = false;
					AV24isProcessKill = false;
					// A process that outlives the limit is asked to close its window, given 500 ms
					// more, and killed only if it is still running.
					if ( ! processo.WaitForExit(AV22ImpTimeout) )
					{
						processo.CloseMainWindow();
						AV23isCloseMainWindow = true;
						if ( ! processo.WaitForExit(500) )
						{
							processo.Kill();
							AV24isProcessKill = true;
						}
					}
					// Only a kill counts as a timeout error; a process that exits within the extra
					// 500 ms does not. An error on one copy stays set while later copies still
					// print.
					if ( AV23isCloseMainWindow && AV24isProcessKill )
					{
						AV16ErrorCode = 126;
						new pcfe025(context, remoteHandle, jContext).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
						AV15ErrorDsc = GXt_char1 + " [El procesamiento de impresión alcanzó el tiempo limite]";
					}
					AV10Copia = (short)(AV10Copia+1);
				}
			}
			catch ( Exception e )
			{
				AV17auxErrorDsc = e.ToString();
				AV16ErrorCode = 126;
				new pcfe025(context, remoteHandle, jContext).execute(  AV16ErrorCode,  0, out  GXt_char1) ;
				AV15ErrorDsc = GXt_char1 + " [" + AV17auxErrorDsc + "]";
			}
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

		/// <summary>
		/// No data store is used here, so nothing is committed; connections close only for a
		/// standalone instance.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV12CaminhoPDF = "";
			AV8Impressora = "";
			AV32FilenameToPrint = "";
			AV17auxErrorDsc = "";
			GXt_char1 = "";
			context.Gx_err = 0 ;
		}

		private short AV9QtdCopias ;
		private short AV16ErrorCode ;
		private short AV10Copia ;
		private int AV22ImpTimeout ;
		private String GXt_char1 ;
		private String AV18pCaminhoPDF ;
		private String AV37pFilenameToPrint ;
		private String AV15ErrorDsc ;
		private String AV12CaminhoPDF ;
		private String AV8Impressora ;
		private String AV32FilenameToPrint ;
		private String AV17auxErrorDsc ;
		private bool AV23isCloseMainWindow ;
		private bool AV24isProcessKill ;
		private short aP4_ErrorCode ;
		private String aP5_ErrorDsc ;
		private SdtSDTNUC020 AV20SDTNUC020 ;
	}

}
