/*
 * Prints a PDF file a given number of times on the printer named in an SdtSDTNUC020. For each copy
 * it starts the Windows shell "PrintTo" verb and reports failures through an error code and
 * description. The execute entry points copy their arguments into fields, ExecutePrivate does the
 * work, and the out parameters are read back from those same fields afterwards. Each launched
 * process gets a time limit taken from the same SDT. A process that neither exits nor closes
 * within it is killed and flagged as an error, and printing goes on with the next copy.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class pnuc164 : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and marks itself main, so cleanup also closes
		/// the connections.
		/// </summary>
		public pnuc164( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Called from another program: shares the caller's context, and cleanup leaves its
		/// connections open.
		/// </summary>
		public pnuc164( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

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
			ExecutePrivate();
			aP4_ErrorCode=this.AV16ErrorCode;
			aP5_ErrorDsc=this.AV15ErrorDsc;
		}

		/// <summary>
		/// Runs execute and returns the error description; the description out value is written
		/// into the aP5_ErrorDsc field rather than to the caller.
		/// </summary>
		public String executeUdp( SdtSDTNUC020 aP0_SDTNUC020 ,
								   String aP1_pCaminhoPDF ,
								   String aP2_pFilenameToPrint ,
								   short aP3_QtdCopias ,
								   out short aP4_ErrorCode )
		{
			execute(aP0_SDTNUC020, aP1_pCaminhoPDF, aP2_pFilenameToPrint, aP3_QtdCopias, out aP4_ErrorCode, out aP5_ErrorDsc);
			return AV15ErrorDsc ;
		}

		/// <summary>
		/// Sets the same fields as execute but does not call initialize or ExecutePrivate itself;
		/// the out values are whatever the fields hold once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTNUC020 aP0_SDTNUC020 ,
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
			SubmitImpl();
			aP4_ErrorCode=this.AV16ErrorCode;
			aP5_ErrorDsc=this.AV15ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			// An empty or all-blank path stops before any process starts, with code 126 and the
			// text pcfe025 returns for that code.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV18pCaminhoPDF), "") == 0 )
			{
				AV16ErrorCode = 126;
				GXt_char1 = AV15ErrorDsc;
				new pcfe025(context ).execute( AV16ErrorCode, 0L, out  GXt_char1) ;
				AV15ErrorDsc = GXt_char1 + " [Ruta del archivo no válido]";
				cleanup();
				if (true) return;
			}
			try
			{
				// The quotes keep a path or printer name that contains spaces together as one
				// shell argument.
				AV12CaminhoPDF = "\"" + AV18pCaminhoPDF + "\"";
				AV8Impressora = "\"" + AV20SDTNUC020.gxTpr_Impnome + "\"";
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV37pFilenameToPrint), "") == 0 )
				{
					AV32FilenameToPrint = "FacturnorteRia";
				}
				else
				{
					AV32FilenameToPrint = AV37pFilenameToPrint;
				}
				// A copy count of zero or less skips the loop, so nothing prints and the error
				// code stays 0.
				AV10Copia = 1;
				while ( ( AV10Copia <= AV9QtdCopias ) )
				{
					System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo();
					startInfo.FileName = AV12CaminhoPDF;
					startInfo.Arguments = AV8Impressora;
					startInfo.Verb = "PrintTo";
					startInfo.CreateNoWindow = true;
					startInfo.UseShellExecute = true;
					startInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
					System.Diagnostics.Process proc = new System.Diagnostics.Process();
					proc.StartInfo = startInfo;
					proc.Start();
					// The limit is in seconds from the SDT, or 30 when that is 0, and is then
					// scaled to milliseconds: 0 gives 30000 ms and 5 gives 5000 ms.
					if ( AV20SDTNUC020.gxTpr_Imptmplimite == 0 )
					{
						AV22ImpTimeout = 30;
					}
					else
					{
						AV22ImpTimeout = (int)(AV20SDTNUC020.gxTpr_Imptmplimite);
					}
					AV22ImpTimeout = (int)(AV22ImpTimeout*1000);
					AV23isCloseMainWindow = false;
					AV24isProcessKill = false;
					// On timeout the process is asked to close its window and gets 500 ms more
					// before it is killed.
					if ( ! ( proc.WaitForExit(AV22ImpTimeout) ) )
					{
						proc.CloseMainWindow();
						AV23isCloseMainWindow = true;
						if ( ! ( proc.WaitForExit(500) ) )
						{
							proc.Kill();
							AV24isProcessKill = true;
						}
					}
					// Only a kill sets the error, so a process that closed within the extra 500 ms
					// counts as success. A later copy's timeout overwrites the description rather
					// than adding to it.
					if ( AV23isCloseMainWindow && AV24isProcessKill )
					{
						AV16ErrorCode = 126;
						GXt_char1 = AV15ErrorDsc;
						new pcfe025(context ).execute( AV16ErrorCode, 0L, out  GXt_char1) ;
						AV15ErrorDsc = GXt_char1 + " [El procesamiento de impresión alcanzó el tiempo limite]";
					}
					AV10Copia = (short)(AV10Copia+1);
				}
			}
			catch ( System.Exception e )
			{
				// Any exception stops the remaining copies, and its full text, stack trace
				// included, is appended in brackets.
				AV17auxErrorDsc = e.ToString();
				AV16ErrorCode = 126;
				GXt_char1 = AV15ErrorDsc;
				new pcfe025(context ).execute( AV16ErrorCode, 0L, out  GXt_char1) ;
				AV15ErrorDsc = GXt_char1 + " [" + AV17auxErrorDsc + "]";
			}
			cleanup();
		}

		/// <summary>
		/// Reached from both the early-exit path and the normal end of ExecutePrivate.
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
			AV15ErrorDsc = "";
			AV12CaminhoPDF = "";
			AV8Impressora = "";
			AV32FilenameToPrint = "";
			AV17auxErrorDsc = "";
			GXt_char1 = "";
		}

		/// <summary>
		/// Fields carry the arguments in and the results out between execute, ExecutePrivate and
		/// the out parameters.
		/// </summary>
		private short AV9QtdCopias ;
		private short AV16ErrorCode ;
		private short AV10Copia ;
		private int AV22ImpTimeout ;
		private String GXt_char1 ;
		private bool AV23isCloseMainWindow ;
		private bool AV24isProcessKill ;
		private String AV18pCaminhoPDF ;
		private String AV37pFilenameToPrint ;
		private String AV15ErrorDsc ;
		private String AV12CaminhoPDF ;
		private String AV8Impressora ;
		private String AV32FilenameToPrint ;
		private String AV17auxErrorDsc ;
		private SdtSDTNUC020 AV20SDTNUC020 ;
		private short aP4_ErrorCode ;
		private String aP5_ErrorDsc ;
	}

}
