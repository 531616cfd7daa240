/*
 * Derives, or checks, a company key from its RUC. The RUC plus a fixed suffix is encrypted with
 * Crypto.Encrypt64 under a key obtained from pnuc005. Mode 2 compares the result with the key the
 * caller supplied and reports whether they match. Any other nonzero mode returns the derived key
 * through the ref parameter. Mode 0 or a blank RUC leaves everything unchanged and reports false.
 */
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Declares only a constructor that forwards to GXJWin.
	/// </summary>
	public class pnuc242_wrapper : GXJWin {
		public pnuc242_wrapper( int hnd ,  ModelContext jContext ) : base(hnd, jContext) {
		}
	}

	public class pnuc242 : GXWinProcedure {
		/// <summary>
		/// Constructors without a caller context create their own context and mark the instance as
		/// main, so cleanup closes its connections.
		/// </summary>
		public pnuc242( int hnd ,  ModelContext jContext ) : base(hnd, jContext) {
			this.IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
		}

		public pnuc242( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			this.IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// These constructors reuse the caller's context and leave its connections open.
		/// </summary>
		public pnuc242( IGxContext context ) : base(-1, null)
		{
			this.context = context;
			this.IsMain = false;
		}

		public pnuc242( IGxContext context ,
							 int hnd,
							 ModelContext jContext ) : base(hnd, jContext)
		{
			this.context = context;
			this.IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP2_EmpVOCChave is an input in mode 2 and an output in the other modes. The validity
		/// flag starts as false on every call.
		/// </summary>
		public void execute( short aP0_FuncaoWL ,
							 String aP1_EmpRUC ,
							 ref String aP2_EmpVOCChave ,
							 out bool aP3_isChaveValida )
		{
			this.AV8FuncaoWL = aP0_FuncaoWL;
			this.AV9EmpRUC = aP1_EmpRUC;
			this.AV10EmpVOCChave = aP2_EmpVOCChave;
			this.AV12isChaveValida = false ;
			initialize();
			executePrivate();
			aP2_EmpVOCChave=this.AV10EmpVOCChave;
			aP3_isChaveValida=this.AV12isChaveValida;
		}

		/// <summary>
		/// Same as execute, but returns the validity flag.
		/// </summary>
		public bool executeUdp( short aP0_FuncaoWL ,
								String aP1_EmpRUC ,
								ref String aP2_EmpVOCChave )
		{
			this.AV8FuncaoWL = aP0_FuncaoWL;
			this.AV9EmpRUC = aP1_EmpRUC;
			this.AV10EmpVOCChave = aP2_EmpVOCChave;
			this.AV12isChaveValida = false ;
			initialize();
			executePrivate();
			aP2_EmpVOCChave=this.AV10EmpVOCChave;
			aP3_isChaveValida=this.AV12isChaveValida;
			return AV12isChaveValida ;
		}

		/// <summary>
		/// The work runs on a thread pool thread. The ref and out values come from this instance
		/// right after queuing, not from the queued run.
		/// </summary>
		public void executeSubmit( short aP0_FuncaoWL ,
								   String aP1_EmpRUC ,
								   ref String aP2_EmpVOCChave ,
								   out bool aP3_isChaveValida )
		{
			pnuc242 objpnuc242;
			objpnuc242 = new pnuc242();
			objpnuc242.AV8FuncaoWL = aP0_FuncaoWL;
			objpnuc242.AV9EmpRUC = aP1_EmpRUC;
			objpnuc242.AV10EmpVOCChave = aP2_EmpVOCChave;
			objpnuc242.AV12isChaveValida = false ;
			objpnuc242.context.SetSubmitInitialConfig(context);
			objpnuc242.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc242);
			aP2_EmpVOCChave=this.AV10EmpVOCChave;
			aP3_isChaveValida=this.AV12isChaveValida;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc242)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// A blank RUC is detected after trailing spaces are trimmed, so an all-space value
			// also returns early.
			if ( ( AV8FuncaoWL == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV9EmpRUC)) )
			{
				cleanup();
				return  ;
			}
			GXt_char1 = AV13Key;
			new pnuc005(context, remoteHandle, jContext ).execute( out  GXt_char1) ;
			AV13Key = GXt_char1;
			// The result depends on both the RUC and the pnuc005 key, so keys made under a
			// different pnuc005 key will not compare equal.
			AV14AuxEmpVOCChave = Crypto.Encrypt64( AV9EmpRUC+"DorraViaUY-VOC", AV13Key);
			if ( AV8FuncaoWL == 2 )
			{
				AV12isChaveValida = false;
				// This is an exact string comparison, and a mismatch leaves the flag false.
				if ( StringUtil.StrCmp(AV10EmpVOCChave, AV14AuxEmpVOCChave) == 0 )
				{
					AV12isChaveValida = true;
				}
			}
			else
			{
				// Any nonzero mode other than 2 overwrites the caller's key with the derived one.
				AV10EmpVOCChave = AV14AuxEmpVOCChave;
			}
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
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

		public override void initialize( )
		{
			AV13Key = "";
			GXt_char1 = "";
			AV14AuxEmpVOCChave = "";
			context.Gx_err = 0;
		}

		private short AV8FuncaoWL ;
		private String AV9EmpRUC ;
		private String AV13Key ;
		private String GXt_char1 ;
		private bool AV12isChaveValida ;
		private String AV10EmpVOCChave ;
		private String AV14AuxEmpVOCChave ;
		private String aP2_EmpVOCChave ;
		private bool aP3_isChaveValida ;
	}

}
