/*
 * Updates the stored month and year for each company that has at least one row with EmpAmbiente 3,
 * taking them from the start date of the matching item in an XML list obtained through pnuc264.
 * executePrivate runs three subroutines in order: S111 fetches and parses the XML, S121 reads
 * every RUC and keeps the ones S131 flags, and S141 matches each kept RUC against the parsed items
 * and calls S151 to write the update. The subroutines share state through instance fields, and
 * returnInSub lets any of them stop the chain. cleanup commits the Default data store whether the
 * run finishes or stops early, and the caller gets the count of updated companies plus an error
 * code and text.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {

	/// <summary>
	/// GeneXus C# library
	/// </summary>
	public class pnuc274
	    : GeneXus.Windows.GXWinProcedure
	{
	    /// <summary>
	    /// Default data store; after each update its smart cache is told that TNUC007RUT changed.
	    /// </summary>
	    GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// The standalone constructors create their own context and load the data stores, and
		/// IsMain makes cleanup close the connections at the end. The constructors that take a
		/// context share the caller's connections and leave them open.
		/// </summary>
		public pnuc274( int hnd ,com.genexus.ModelContext jContext) : base( hnd, jContext)
		{
		    IsMain = true;
			context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc274()
		{
			context = new GeneXus.Application.GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public pnuc274(GeneXus.Application.IGxContext context) : base ( -1 , null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc274(GeneXus.Application.IGxContext context, int hnd, com.genexus.ModelContext jContext) : base ( hnd, jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}


		/// <summary>
		/// Runs the procedure synchronously. The outputs start at zero and empty, initialize builds
		/// the cursors and buffers, and executePrivate fills the fields that are copied out
		/// afterwards. initialize must run before executePrivate because the cursors live in
		/// pr_default.
		/// </summary>
		public void execute(out short aP0_QtdEmpresas ,
		                    out short aP1_ErrorCode ,
		                    out string aP2_ErrorDsc )
		{
			this.AV10QtdEmpresas = 0 ;
			this.AV9ErrorCode = 0 ;
			this.AV8ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_QtdEmpresas=this.AV10QtdEmpresas;
			aP1_ErrorCode=this.AV9ErrorCode;
			aP2_ErrorDsc=this.AV8ErrorDsc;
		}

		/// <summary>
		/// Performs the same run as execute, but returns the description instead of passing it
		/// through an out parameter.
		/// </summary>
		public string executeUdp(out short aP0_QtdEmpresas ,
		                       out short aP1_ErrorCode )
		{
			this.AV10QtdEmpresas = 0 ;
			this.AV9ErrorCode = 0 ;
			this.AV8ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_QtdEmpresas=this.AV10QtdEmpresas;
			aP1_ErrorCode=this.AV9ErrorCode;
			aP2_ErrorDsc=this.AV8ErrorDsc;
			return AV8ErrorDsc ;
		}

		/// <summary>
		/// Queues a fresh instance on the thread pool with this context's submit settings and
		/// returns without waiting. The out values are copied from this instance's fields, not from
		/// the background run.
		/// </summary>
		public void executeSubmit(out short aP0_QtdEmpresas ,
		                          out short aP1_ErrorCode ,
		                          out string aP2_ErrorDsc )
		{
		    pnuc274 objpnuc274;
		    objpnuc274 = new pnuc274();
		    objpnuc274.AV10QtdEmpresas = 0 ;
		    objpnuc274.AV9ErrorCode = 0 ;
		    objpnuc274.AV8ErrorDsc = "" ;
		    objpnuc274.context.SetSubmitInitialConfig(context);
		    objpnuc274.initialize();
         	System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc274);
         	aP0_QtdEmpresas=this.AV10QtdEmpresas;
         	aP1_ErrorCode=this.AV9ErrorCode;
         	aP2_ErrorDsc=this.AV8ErrorDsc;
		}

		/// <summary>
		/// Entry point for the thread pool: any exception is logged to the event log and then
		/// rethrown.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pnuc274)stateInfo).executePrivate();
			}
			catch(Exception e)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -",e);
				throw e;
			}	
		}
		/// <summary>
		/// Code 100 and its message are set first, so a stop before the last two assignments
		/// reports an unfinished run. S111 then replaces both with the values pnuc264 returns. Each
		/// returnInSub check still goes through cleanup, so the commit and connection closing
		/// happen on every exit.
		/// </summary>
		void executePrivate()
		{
			AV9ErrorCode = 100;
			AV8ErrorDsc = "Proceso no fue ejecutado hasta el final.¡ Ejecute nuevamente!";
			AV10QtdEmpresas = 0;
			/* Execute user subroutine: S111 */
			S111 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S121 */
			S121 ();
			if (returnInSub) { cleanup(); return; }
			/* Execute user subroutine: S141 */
			S141 ();
			if (returnInSub) { cleanup(); return; }
			AV9ErrorCode = 0;
			AV8ErrorDsc = "";
			cleanup();
		}

		/// <summary>
		/// Calls pnuc264 with an empty RUC, an empty name and the minimum date. It gets back XML
		/// text, and the error code and text are written straight into this procedure's outputs.
		/// </summary>
		protected void S111( )
		{
			/* 'CALL WS METHOD' Subroutine */
			AV13EmptyEmpRuc = "";
			AV14EmptyEmpRazSocial = "";
			AV15EmptyDataConsultaDGI = DateTime.MinValue;
			new pnuc264(context, remoteHandle, jContext ).execute(  AV13EmptyEmpRuc,  AV14EmptyEmpRazSocial,  AV15EmptyDataConsultaDGI, out  AV12XMLRetorno, out  AV9ErrorCode, out  AV8ErrorDsc );
			// The XML is parsed only when pnuc264 reports code 0 and the text is not blank. Any
			// other result stops the run. With code 0 but blank XML, the caller gets code 0, an
			// updated count of 0 and whatever text pnuc264 returned.
			if ( ( AV9ErrorCode == 0 ) && ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12XMLRetorno)) ) )
			{
				AV17SDTDGIRucEmisoresMail.FromXml(AV12XMLRetorno, "");
			}
			else
			{
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Builds the list of RUCs to update: cursor 0 copies every RUC into AV24EmpRucCollection,
		/// and S131 checks each one and keeps it in AV21EmpRucProducaoCollection when flagged. Both
		/// lists are cleared first so a second run on the same instance does not accumulate
		/// entries.
		/// </summary>
		protected void S121( )
		{
			/* 'ALL EMPRESAS' Subroutine */
			AV24EmpRucCollection.Clear();
			AV21EmpRucProducaoCollection.Clear();
			/* Using cursor P00QF2 */
			pr_default.execute(0);
			// Status 101 from the data store ends the loop. Each readNext refills the one-element
			// buffer P00QF2_A156EmpRuc.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A156EmpRuc = P00QF2_A156EmpRuc[0];
				AV24EmpRucCollection.Add(A156EmpRuc, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// GeneXus collections are 1-based, so the index runs from 1 to Count inclusive.
			AV35GXV1 = 1;
			while ( AV35GXV1 <= AV24EmpRucCollection.Count )
			{
				AV20AuxEmpRuc = AV24EmpRucCollection.GetString(AV35GXV1);
				/* Execute user subroutine: 'SEE PRODUCAO' */
				S131 ();
				if (returnInSub) return;
				if ( AV22isTemProducao )
				{
					AV21EmpRucProducaoCollection.Add(AV20AuxEmpRuc, 0);
				}
				AV35GXV1 = (int)(AV35GXV1+1);
			}
		}

		/// <summary>
		/// Sets AV22isTemProducao when any row that cursor 1 returns for AV20AuxEmpRuc has
		/// EmpAmbiente 3, and stops reading at the first such row. With no rows the flag stays
		/// false.
		/// </summary>
		protected void S131( )
		{
			/* 'SEE PRODUCAO' Subroutine */
			AV22isTemProducao = false;
			/* Using cursor P00QF3 */
			pr_default.execute(1, new Object[] {AV20AuxEmpRuc});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1EmpCodigo = P00QF3_A1EmpCodigo[0];
				A156EmpRuc = P00QF3_A156EmpRuc[0];
				A451EmpAmbiente = P00QF3_A451EmpAmbiente[0];
				A169ProCodigo = P00QF3_A169ProCodigo[0];
				A156EmpRuc = P00QF3_A156EmpRuc[0];
				if ( A451EmpAmbiente == 3 )
				{
					AV22isTemProducao = true;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// For each kept RUC, scans the parsed items for the first one whose trimmed Ruc equals it.
		/// If that item's start date gives a nonzero year and month, S151 is called. Only the first
		/// match is used, even when its date yields zeros, and a RUC with no match is skipped.
		/// </summary>
		protected void S141( )
		{
			/* 'UPDATE ALL EMPRESAS' Subroutine */
			AV37GXV2 = 1;
			while ( AV37GXV2 <= AV21EmpRucProducaoCollection.Count )
			{
				AV20AuxEmpRuc = AV21EmpRucProducaoCollection.GetString(AV37GXV2);
				AV38GXV3 = 1;
				while ( AV38GXV3 <= AV17SDTDGIRucEmisoresMail.Count )
				{
					AV26SDTDGIRucEmisoresMailItem = ((SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem)AV17SDTDGIRucEmisoresMail.Item(AV38GXV3));
					if ( StringUtil.StrCmp(AV20AuxEmpRuc, StringUtil.Trim( AV26SDTDGIRucEmisoresMailItem.gxTpr_Ruc)) == 0 )
					{
						// The month goes through text and back: month 7 becomes a right-aligned
						// ten-character text, and Val parses it back to 7.
						AV29AuxTempMonth = StringUtil.Str( (decimal)(DateTimeUtil.Month( AV26SDTDGIRucEmisoresMailItem.gxTpr_Fecha_inicio)), 10, 0);
						AV27AuxMonth = (short)(NumberUtil.Val( AV29AuxTempMonth, "."));
						AV28AuxYear = (short)(DateTimeUtil.Year( AV26SDTDGIRucEmisoresMailItem.gxTpr_Fecha_inicio));
						// A zero year or month skips the update for this RUC, but the match still
						// ends the inner scan.
						if ( ( AV28AuxYear != 0 ) && ( 0 != AV27AuxMonth ) )
						{
							/* Execute user subroutine: S151 */
							S151 ();
							if (returnInSub) return;
						}
						/* Exiting from a For First loop. */
						if (true) break;
					}
					AV38GXV3 = (int)(AV38GXV3+1);
				}
				// These are reset so values from one RUC never carry over to the next.
				AV29AuxTempMonth = "";
				AV27AuxMonth = 0;
				AV28AuxYear = 0;
				AV37GXV2 = (int)(AV37GXV2+1);
			}
		}

		/// <summary>
		/// Updates only the first row that cursor 2 returns for AV20AuxEmpRuc, setting its month
		/// and year and counting it in AV10QtdEmpresas. If no row exists, nothing is written or
		/// counted.
		/// </summary>
		protected void S151( )
		{
			/* '#UPDATE' Subroutine */
			AV31teste = "RUC: " + StringUtil.Trim( AV20AuxEmpRuc) + " MES: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV27AuxMonth), 2, 0)) + " ANO: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV28AuxYear), 4, 0));
			/* Using cursor P00QF4 */
			pr_default.execute(2, new Object[] {AV20AuxEmpRuc});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A156EmpRuc = P00QF4_A156EmpRuc[0];
				A1558EmpResMes = P00QF4_A1558EmpResMes[0];
				n1558EmpResMes = P00QF4_n1558EmpResMes[0];
				A277EmpResAno = P00QF4_A277EmpResAno[0];
				n277EmpResAno = P00QF4_n277EmpResAno[0];
				A1558EmpResMes = AV27AuxMonth;
				// Clearing the null flags makes cursor 3 write the new month and year as real
				// values instead of nulls.
				n1558EmpResMes = false;
				A277EmpResAno = AV28AuxYear;
				n277EmpResAno = false;
				AV10QtdEmpresas = (short)(AV10QtdEmpresas+1);
				/* Using cursor P00QF5 */
				pr_default.execute(3, new Object[] {n1558EmpResMes, A1558EmpResMes, n277EmpResAno, A277EmpResAno, A156EmpRuc});
				pr_default.close(3);
				// Marks the table as changed so cached query results on it are not reused.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
		}

		public override int getOutputType()
		{
		    return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL;
		}


		/// <summary>
		/// Commits before closing cursors, so updates from S151 are kept even when a subroutine
		/// stopped the run early. Connections are closed only when this instance owns its context.
		/// </summary>
		public override void  cleanup( )
		{
			base.context.CommitDataStores( "PNUC274");
		  CloseOpenCursors();
		  if (IsMain)
		  {
			context.CloseConnections() ;
		  }
		  base.exitApplication();
		}	

		protected void CloseOpenCursors()
		{ 

		}
		/// <summary>
		/// Resets every variable and builds pr_default, whose buffer arrays are listed by cursor
		/// index. Cursors 0 to 2 fill the P00QF2, P00QF3 and P00QF4 arrays, while cursors 3 and 4
		/// return no columns. The arrays are created first because the provider is handed these
		/// same array objects and fills them on each read.
		/// </summary>
		public override void initialize( )
		{
			AV13EmptyEmpRuc = "";
			AV14EmptyEmpRazSocial = "";
			AV15EmptyDataConsultaDGI = DateTime.MinValue;
			AV12XMLRetorno = "";
			AV17SDTDGIRucEmisoresMail = new GxObjectCollection( context, "SDTDGIRucEmisoresMail.RucEmisoresMailItem", "http://dgi.gub.uy", "SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem", "GeneXus.Programs");
			AV24EmpRucCollection = new GxSimpleCollection();
			AV21EmpRucProducaoCollection = new GxSimpleCollection();
			scmdbuf = "";
			P00QF2_A156EmpRuc = new string[] {""} ;
			A156EmpRuc = "";
			AV20AuxEmpRuc = "";
			P00QF3_A1EmpCodigo = new long[1] ;
			P00QF3_A156EmpRuc = new string[] {""} ;
			P00QF3_A451EmpAmbiente = new short[1] ;
			P00QF3_A169ProCodigo = new long[1] ;
			AV26SDTDGIRucEmisoresMailItem = new SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem(context);
			AV29AuxTempMonth = "";
			AV31teste = "";
			P00QF4_A156EmpRuc = new string[] {""} ;
			P00QF4_A1558EmpResMes = new short[1] ;
			P00QF4_n1558EmpResMes = new bool[] {false} ;
			P00QF4_A277EmpResAno = new short[1] ;
			P00QF4_n277EmpResAno = new bool[] {false} ;
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pnuc274__default(),
				new Object[][] {
				new Object[] {
				P00QF2_A156EmpRuc
				}
				, new Object[] {
				P00QF3_A1EmpCodigo, P00QF3_A156EmpRuc, P00QF3_A451EmpAmbiente, P00QF3_A169ProCodigo
				}
				, new Object[] {
				P00QF4_A156EmpRuc, P00QF4_A1558EmpResMes, P00QF4_n1558EmpResMes, P00QF4_A277EmpResAno, P00QF4_n277EmpResAno
				}
				, new Object[] {
				}
				, new Object[] {
				}
				}
			);
			context.Gx_err = (short)(0) ;
		}

		private short AV9ErrorCode ;
		private short AV10QtdEmpresas ;
		private short A451EmpAmbiente ;
		private short AV27AuxMonth ;
		private short AV28AuxYear ;
		private short A1558EmpResMes ;
		private short A277EmpResAno ;
		private int AV35GXV1 ;
		private int AV37GXV2 ;
		private int AV38GXV3 ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private string AV13EmptyEmpRuc ;
		private string scmdbuf ;
		private string A156EmpRuc ;
		private string AV20AuxEmpRuc ;
		private DateTime AV15EmptyDataConsultaDGI ;
		/// <summary>
		/// Set by a subroutine to make its callers return at once.
		/// </summary>
		private bool returnInSub ;
		private bool AV22isTemProducao ;
		/// <summary>
		/// Null indicators for month and year; true means the column holds null.
		/// </summary>
		private bool n1558EmpResMes ;
		private bool n277EmpResAno ;
		private string AV12XMLRetorno ;
		private string AV8ErrorDsc ;
		private string AV14EmptyEmpRazSocial ;
		private string AV29AuxTempMonth ;
		private string AV31teste ;
		private IDataStoreProvider pr_default ;
		private string[] P00QF2_A156EmpRuc ;
		private long[] P00QF3_A1EmpCodigo ;
		private string[] P00QF3_A156EmpRuc ;
		private short[] P00QF3_A451EmpAmbiente ;
		private long[] P00QF3_A169ProCodigo ;
		private string[] P00QF4_A156EmpRuc ;
		private short[] P00QF4_A1558EmpResMes ;
		private bool[] P00QF4_n1558EmpResMes ;
		private short[] P00QF4_A277EmpResAno ;
		private bool[] P00QF4_n277EmpResAno ;
		private short aP0_QtdEmpresas ;
		private short aP1_ErrorCode ;
		private string aP2_ErrorDsc ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV24EmpRucCollection ;
		[ObjectCollection(ItemType=typeof( string ))]
		private IGxCollection AV21EmpRucProducaoCollection ;
		[ObjectCollection(ItemType=typeof( SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem ))]
		private IGxCollection AV17SDTDGIRucEmisoresMail ;
		private SdtSDTDGIRucEmisoresMail_RucEmisoresMailItem AV26SDTDGIRucEmisoresMailItem ;
	}

}
