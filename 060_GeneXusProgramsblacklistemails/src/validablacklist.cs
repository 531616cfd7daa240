/*
 * Processes one bounce notification: for each bounced recipient it works out a block length and a
 * bounce-type code, writes a log entry, then inserts or updates that address's blacklist row
 * through interfacebd calls. executePrivate drives the loop and calls S131 (type code), S111
 * (insert) and S121 (update). These share state through instance fields and report failure by
 * setting returnInSub when an interfacebd call returns exception text. The first non-empty
 * exception text stops the run with isSucesso false and that text as output. execute runs the work
 * synchronously, while executeSubmit runs it on a thread-pool thread using a separate instance.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails
{
	public class validablacklist : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: builds its own context and loads data stores. IsMain true makes
		/// cleanup close this context's connections.
		/// </summary>
		public validablacklist( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when called from other programs: shares the caller's context, and IsMain false
		/// keeps cleanup from closing the caller's connections.
		/// </summary>
		public validablacklist( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( SdtSQSMessageBlackList aP0_SQSMessageBlackList ,
							 out bool aP1_isSucesso ,
							 out string aP2_Exception )
		{
			this.AV19SQSMessageBlackList = aP0_SQSMessageBlackList;
			this.AV18isSucesso = false ;
			this.AV16Exception = "" ;
			initialize();
			executePrivate();
			aP1_isSucesso=this.AV18isSucesso;
			aP2_Exception=this.AV16Exception;
		}

		/// <summary>
		/// Returns the exception text and reports success through the out parameter. The text
		/// passes through the aP2_Exception field.
		/// </summary>
		public string executeUdp( SdtSQSMessageBlackList aP0_SQSMessageBlackList ,
								  out bool aP1_isSucesso )
		{
			execute(aP0_SQSMessageBlackList, out aP1_isSucesso, out aP2_Exception);
			return AV16Exception ;
		}

		public void executeSubmit( SdtSQSMessageBlackList aP0_SQSMessageBlackList ,
								   out bool aP1_isSucesso ,
								   out string aP2_Exception )
		{
			validablacklist objvalidablacklist;
			objvalidablacklist = new validablacklist();
			objvalidablacklist.AV19SQSMessageBlackList = aP0_SQSMessageBlackList;
			objvalidablacklist.AV18isSucesso = false ;
			objvalidablacklist.AV16Exception = "" ;
			objvalidablacklist.context.SetSubmitInitialConfig(context);
			objvalidablacklist.initialize();
			// The work runs on a new instance whose context takes the caller's submit settings.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objvalidablacklist);
			aP1_isSucesso=this.AV18isSucesso;
			aP2_Exception=this.AV16Exception;
		}

		/// <summary>
		/// Logs an exception from the background run to the event log, then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((validablacklist)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.61.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				// Block-count limit used by S121: a returned count of 11 exceeds 10 and makes the
				// address permanent.
				AV14CantBloqueosPermitido = 10 ;
				AV18isSucesso = false ;
				// Collection items are 1-based, so the index runs from 1 to Count inclusive. An
				// empty collection skips the loop and still reports success.
				AV24GXV1 = 1 ;
				while ( AV24GXV1 <= AV19SQSMessageBlackList.gxTpr_Bounce.gxTpr_Bouncedrecipients.Count )
				{
					AV20SQSMessageBlackList_bounce = ((SdtSQSMessageBlackList_bounce_bouncedRecipients)AV19SQSMessageBlackList.gxTpr_Bounce.gxTpr_Bouncedrecipients.Item(AV24GXV1));
					GXt_char1 = "" ;
					// Only the first output of the split is kept, and it is the address used in
					// every later call. The second output goes into a scratch variable.
					new interfacebd(context ).gxep_splitemailname(  AV20SQSMessageBlackList_bounce.gxTpr_Emailaddress, out  AV15EmailAmazon, out  GXt_char1) ;
					AV9BlkLogDesc = AV20SQSMessageBlackList_bounce.gxTpr_Diagnosticcode;
					// Block length in days: 1 when the diagnostic code is blank or whitespace, 3
					// when it has text.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9BlkLogDesc)) )
					{
						AV21DiasDeBloqueio = 1 ;
					}
					else
					{
						AV21DiasDeBloqueio = 3 ;
					}
					/* Execute user subroutine: S131 */
					S131 ();
					if (returnInSub) 
					{
						cleanup();
						if (true) return;
					}
					// The log entry is written before the blacklist row is checked, so it is
					// recorded even if a later step fails.
					new interfacebd(context ).gxep_adicionarlog(  AV15EmailAmazon,  AV13BlkTipoRetornoAmazon,  AV9BlkLogDesc, out  AV16Exception) ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) )
					{
						cleanup();
						if (true) return;
					}
					// Returns whether the address is already listed, plus its stored type, which
					// S121 reads through AV12BlkTipo.
					new interfacebd(context ).gxep_checaremail(  AV15EmailAmazon, out  AV17isExiste, out  AV12BlkTipo, out  AV16Exception) ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) )
					{
						cleanup();
						if (true) return;
					}
					if ( ! AV17isExiste )
					{
						/* Execute user subroutine: S111 */
						S111 ();
						if (returnInSub) 
						{
							cleanup();
							if (true) return;
						}
					}
					else
					{
						/* Execute user subroutine: S121 */
						S121 ();
						if (returnInSub) 
						{
							cleanup();
							if (true) return;
						}
					}
					AV24GXV1 = (int)(AV24GXV1+1) ;
				}
				// Reached only after every recipient has been handled with no exception text.
				AV18isSucesso = true;
			}
			catch ( Exception e )
			{
				// An exception thrown anywhere in the loop becomes the output text, and isSucesso
				// stays false.
				AV16Exception = e.ToString();
			}
			cleanup();
		}

		/// <summary>
		/// Inserts a new row. Code 2 (Permanent) gets DateTime.MinValue as its release date; any
		/// other code gets now plus the block days in seconds, so 3 days adds 259200. If the insert
		/// reports that the address already existed, the update routine runs; otherwise the block
		/// count is incremented.
		/// </summary>
		protected void S111( )
		{
			/* 'INSEREEMAIL' Routine */
			if ( AV13BlkTipoRetornoAmazon == 2 )
			{
				AV8BlkFechaLiberacion = DateTime.MinValue;
			}
			else
			{
				AV8BlkFechaLiberacion = DateTimeUtil.Now( context);
				AV8BlkFechaLiberacion = DateTimeUtil.TAdd( AV8BlkFechaLiberacion, 86400*(AV21DiasDeBloqueio));
			}
			new interfacebd(context ).gxep_adicionaremail(  AV15EmailAmazon,  AV13BlkTipoRetornoAmazon,  AV8BlkFechaLiberacion, out  AV10isEmailJaExistia, out  AV16Exception) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) )
			{
				returnInSub = true;
				if (true) return;
			}
			if ( AV10isEmailJaExistia )
			{
				/* Execute user subroutine: S121 */
				S121 ();
				if (returnInSub) return;
			}
			else
			{
				new interfacebd(context ).gxep_incrementarbloqueos(  AV15EmailAmazon, out  AV11BlkCantBloqueos, out  AV16Exception) ;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Increments the block count first. Rows with stored type 2 keep their type and date.
		/// Other rows get the type and release date recomputed as in S111, and once the new count
		/// exceeds the limit of 10 they are made permanent.
		/// </summary>
		protected void S121( )
		{
			/* 'ATUALIZAEMAIL' Routine */
			new interfacebd(context ).gxep_incrementarbloqueos(  AV15EmailAmazon, out  AV11BlkCantBloqueos, out  AV16Exception) ;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) )
			{
				returnInSub = true;
				if (true) return;
			}
			if ( ! (AV12BlkTipo==2) )
			{
				if ( AV13BlkTipoRetornoAmazon == 2 )
				{
					AV8BlkFechaLiberacion = DateTime.MinValue;
				}
				else
				{
					AV8BlkFechaLiberacion = DateTimeUtil.Now( context);
					AV8BlkFechaLiberacion = DateTimeUtil.TAdd( AV8BlkFechaLiberacion, 86400*(AV21DiasDeBloqueio));
				}
				new interfacebd(context ).gxep_atualizaremail(  AV15EmailAmazon,  AV13BlkTipoRetornoAmazon,  AV8BlkFechaLiberacion, out  AV16Exception) ;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) )
				{
					returnInSub = true;
					if (true) return;
				}
				if ( AV11BlkCantBloqueos > AV14CantBloqueosPermitido )
				{
					new interfacebd(context ).gxep_tornarpermanente(  AV15EmailAmazon, out  AV16Exception) ;
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) )
					{
						returnInSub = true;
						if (true) return;
					}
				}
			}
		}

		/// <summary>
		/// Reads the message-level bounce type, so every recipient gets the same code. Any text
		/// other than the three trimmed names, including empty text, falls back to 1.
		/// </summary>
		protected void S131( )
		{
			/* 'VERIFICATIPORETORNO' Routine */
			if ( StringUtil.StrCmp(StringUtil.Trim( AV19SQSMessageBlackList.gxTpr_Bounce.gxTpr_Bouncetype), "Undetermined") == 0 )
			{
				AV13BlkTipoRetornoAmazon = 1 ;
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.Trim( AV19SQSMessageBlackList.gxTpr_Bounce.gxTpr_Bouncetype), "Permanent") == 0 )
				{
					AV13BlkTipoRetornoAmazon = 2 ;
				}
				else
				{
					if ( StringUtil.StrCmp(StringUtil.Trim( AV19SQSMessageBlackList.gxTpr_Bounce.gxTpr_Bouncetype), "Transient") == 0 )
					{
						AV13BlkTipoRetornoAmazon = 3 ;
					}
					else
					{
						AV13BlkTipoRetornoAmazon = 1 ;
					}
				}
			}
		}

		/// <summary>
		/// Runs on every exit from executePrivate, including early returns.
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
			AV20SQSMessageBlackList_bounce = new SdtSQSMessageBlackList_bounce_bouncedRecipients(context);
			AV15EmailAmazon = "";
			GXt_char1 = "";
			AV9BlkLogDesc = "";
			AV8BlkFechaLiberacion = (DateTime)(DateTime.MinValue);
			context.Gx_err = 0;
		}

		private short AV21DiasDeBloqueio ;
		/// <summary>
		/// 1, 2 or 3 as in gxdomainbouncetype. Code 2 is stored with DateTime.MinValue as its
		/// release date.
		/// </summary>
		private short AV13BlkTipoRetornoAmazon ;
		private short AV12BlkTipo ;
		private int AV24GXV1 ;
		private long AV14CantBloqueosPermitido ;
		private long AV11BlkCantBloqueos ;
		private string GXt_char1 ;
		private DateTime AV8BlkFechaLiberacion ;
		private bool AV18isSucesso ;
		/// <summary>
		/// Set by S111 and S121 after a failed interfacebd call. executePrivate checks it after
		/// each subroutine and stops when it is set.
		/// </summary>
		private bool returnInSub ;
		private bool AV17isExiste ;
		private bool AV10isEmailJaExistia ;
		private string AV16Exception ;
		private string AV9BlkLogDesc ;
		private string AV15EmailAmazon ;
		private bool aP1_isSucesso ;
		private string aP2_Exception ;
		private SdtSQSMessageBlackList AV19SQSMessageBlackList ;
		private SdtSQSMessageBlackList_bounce_bouncedRecipients AV20SQSMessageBlackList_bounce ;
	}

}
