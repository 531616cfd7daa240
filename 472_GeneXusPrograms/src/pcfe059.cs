/*
 * Copies the identifying fields of one CFE input item into a new return entry and appends it to a
 * return object's Listacfe list. This happens only when the item's number is nonzero and its
 * series is not blank. Callers choose an entry point: execute fills the return object they pass,
 * executeUdp creates a fresh one and returns it, and executeSubmit runs the same work on a pool
 * thread through a new instance. Each path calls initialize before executePrivate, and
 * executePrivate ends in cleanup. No database cursor is used here.
 */
using System;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class pcfe059_wrapper: GXJWin
	{
		 public pcfe059_wrapper( int hnd ,
					  com.genexus.ModelContext jContext):
			 base(hnd, jContext)
		 {
		 }
	}
	/// <summary>
	/// Summary description: pcfe059
	/// </summary>
	public class pcfe059 : GXWinProcedure
	{
		/// <summary>
		/// The two constructors that build their own GxContext set IsMain true, so cleanup closes
		/// that context's connections; the two that take a caller's context set it false and leave
		/// the caller's connections open.
		/// </summary>
		public pcfe059( int hnd ,
						 com.genexus.ModelContext jContext)
			:base( hnd ,  jContext  )
		{
			IsMain = true ;
			context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
		}

		public pcfe059()
		{
			context = (GeneXus.Application.IGxContext)(new GeneXus.Application.GxContext());
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public pcfe059(GeneXus.Application.IGxContext context) :base( -1 , null )
		{
			this.context = context;
			IsMain = false ;
		}
		public pcfe059( GeneXus.Application.IGxContext context ,
							int hnd ,
							com.genexus.ModelContext jContext)
			:base( hnd ,  jContext  )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}
		/// <summary>
		/// The caller's return object is stored as is, so the entry is added to that object's list
		/// in place. The ref parameter comes back holding the same reference.
		/// </summary>
		public void execute( SdtSDTEnvioCFE_CFEItem aP0_SDTEnvioCFE_CFE ,
						     ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
		{
			this.AV9SDTEnvioCFE_CFE = aP0_SDTEnvioCFE_CFE;
			this.AV11SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
			initialize();
			executePrivate();
			aP1_SDTEnvioCFERetorno=this.AV11SDTEnvioCFERetorno;
		}

		public SdtSDTEnvioCFERetorno executeUdp( SdtSDTEnvioCFE_CFEItem aP0_SDTEnvioCFE_CFE )
		{
			this.AV9SDTEnvioCFE_CFE = aP0_SDTEnvioCFE_CFE;
			// Because the return object is fresh, the returned list holds at most the single entry
			// this call adds.
			this.AV11SDTEnvioCFERetorno = new SdtSDTEnvioCFERetorno(context);
			initialize();
			executePrivate();
			aP1_SDTEnvioCFERetorno=this.AV11SDTEnvioCFERetorno;
			return AV11SDTEnvioCFERetorno ;
		}

		public void executeSubmit( SdtSDTEnvioCFE_CFEItem aP0_SDTEnvioCFE_CFE ,
								   ref SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno )
		{
			pcfe059 objpcfe059;
			objpcfe059 = new pcfe059();
			objpcfe059.AV9SDTEnvioCFE_CFE = aP0_SDTEnvioCFE_CFE;
			objpcfe059.AV11SDTEnvioCFERetorno = aP1_SDTEnvioCFERetorno;
			objpcfe059.context.SetSubmitInitialConfig(context);
			objpcfe059.initialize();
			// The call returns at once. The new instance shares the caller's return object, so the
			// entry appears in that object's list only after the queued executePrivate has run.
			ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpcfe059);
			aP1_SDTEnvioCFERetorno=objpcfe059.AV11SDTEnvioCFERetorno;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcfe059)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -",e);
				// The error is logged to the event log first and then rethrown on the pool thread.
				throw e;
			}
		}

		void executePrivate( )
		{
			// Example: Cfenro 125 with Cfeserie "A " trims to "A", so an entry is added. Cfeserie
			// "   " trims to empty, and Cfenro 0 fails the first test; in either case the list
			// stays unchanged.
			if ( ( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro != 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie)) ) )
			{
				// A new entry is built on every match, so the object appended to the list is never
				// the placeholder created in initialize.
				AV10SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
				AV10SDTEnvioCFERetorno_CFE.gxTpr_Cfenro = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro;
				AV10SDTEnvioCFERetorno_CFE.gxTpr_Cfeserie = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie;
				AV10SDTEnvioCFERetorno_CFE.gxTpr_Cfetipo = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe;
				AV10SDTEnvioCFERetorno_CFE.gxTpr_Cfenumreferencia = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia;
				AV10SDTEnvioCFERetorno_CFE.gxTpr_Cfestatus = AV9SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfestatus;
				AV11SDTEnvioCFERetorno.gxTpr_Listacfe.Add(AV10SDTEnvioCFERetorno_CFE, 0);
			}
			// Cleanup runs whether or not an entry was added, and it ends the procedure through
			// exitApplication.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			// Placeholder entry; executePrivate replaces it before anything is appended.
			AV10SDTEnvioCFERetorno_CFE = new SdtSDTEnvioCFERetorno_CFE(context);
			context.Gx_err = 0;
		}

		private SdtSDTEnvioCFERetorno aP1_SDTEnvioCFERetorno ;
		private SdtSDTEnvioCFE_CFEItem AV9SDTEnvioCFE_CFE ;
		private SdtSDTEnvioCFERetorno AV11SDTEnvioCFERetorno ;
		private SdtSDTEnvioCFERetorno_CFE AV10SDTEnvioCFERetorno_CFE ;
	}

}
