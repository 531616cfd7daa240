/*
 * Imports electronic receptors from the DGI, provided at least one TNUC007Produtos row has
 * EmpAmbiente 3, and then stamps the sync time into GALRORIO. executePrivate runs S111 to find
 * such a row and S121 to choose a full initial load (pnuc299 then pnuc300) or an incremental
 * import (pnuc264 then pnuc099). After a successful import it runs S131 to update GALRORIO. S141
 * logs each outcome from the shared fields AV18ErrorCode, AV19ErrorDsc and AV33TipoLog, so the
 * caller sets them just before each call. initialize must run first because it builds pr_default,
 * whose four cursors come from pnuc137__default by index.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Threading;
using System.Windows.Forms;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pnuc137 : GeneXus.Windows.GXWinProcedure {
		/// <summary>
		/// Standalone constructor: it owns a fresh context, so IsMain is true and cleanup will
		/// close that context's connections.
		/// </summary>
		public pnuc137( int hnd , com.genexus.ModelContext jContext )
		 : base( hnd, jContext )
		{
			IsMain = true;
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc137( ) : base()
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}
		/// <summary>
		/// Constructor for use inside another program: it reuses the caller's context and sets
		/// IsMain to false, so cleanup commits but leaves the caller's connections open.
		/// </summary>
		public pnuc137(IGxContext context) : base(-1, null)
		{

			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");

		}

		public pnuc137(IGxContext context, int hnd, com.genexus.ModelContext jContext ) : base( hnd, jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release() 
		{
		}
		/// <summary>
		/// Synchronous entry point. It stores the company code, which is used only as the first
		/// argument of every plog004 log call in S141, then resets state and runs the import.
		/// </summary>
		public void execute( long aP0_pEmpCodigo )
		{
			this.AV9pEmpCodigo = aP0_pEmpCodigo;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the import on a thread-pool thread using a separate default-constructed instance.
		/// That instance has its own context, seeded from this one through SetSubmitInitialConfig.
		/// The call returns before the work finishes, and this instance's fields are left
		/// untouched.
		/// </summary>
		public void executeSubmit( long aP0_pEmpCodigo )
		{
			pnuc137 ip = new pnuc137();
			ip.AV9pEmpCodigo = aP0_pEmpCodigo;
			ip.context.SetSubmitInitialConfig(context);
			ip.initialize();
			ThreadPool.QueueUserWorkItem(new WaitCallback(GeneXus.Procedure.GXProcedure.PropagateCulture(executePrivateCatch)),ip);
		}

		/// <summary>
		/// Thread-pool callback. It writes any exception to the event log and rethrows it, so a
		/// failure is both recorded and surfaced.
		/// </summary>
		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pnuc137)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Version Versão 1.", e);
				throw e;
			}
		}

		/// <summary>
		/// Each S1xx routine is followed by a returnInSub check that ends the run through cleanup.
		/// Every path, including the one with no company in EmpAmbiente 3, finishes in cleanup,
		/// which commits and exits.
		/// </summary>
		private void  executePrivate( )
		{
			S111 ();
			if (returnInSub) 
			{
				returnInSub = true;
				cleanup();
				if (true) return;
			}
			if ( AV51isTemEmpresaProducao )
			{
				S121 ();
				if (returnInSub) 
				{
					returnInSub = true;
					cleanup();
					if (true) return;
				}
				if ( AV49isRealizaCargaInicial )
				{
					// Initial load: pnuc299 returns the full receptor list. The load only goes
					// ahead when it reports code 0 and returns at least one item.
					new pnuc299(context, remoteHandle, jContext ).execute(  out  AV50SDTReceptoresElectronicos,  out  AV18ErrorCode,  out  AV19ErrorDsc) ;
					if ( ( AV18ErrorCode == 0 ) && ( AV50SDTReceptoresElectronicos.Count != 0 ) )
					{
						AV18ErrorCode = 0;
						// Logged as type 3 before the load starts, so the log shows the start even
						// if pnuc300 then fails.
						AV19ErrorDsc = "Iniciando carga de receptores electrónicos";
						AV33TipoLog = 3;
						S141 ();
						if (returnInSub) 
						{
							returnInSub = true;
							cleanup();
							if (true) return;
						}
						// pnuc300 takes a typed GXBaseCollection, so a typed collection is built
						// holding the same items as the untyped list from pnuc299.
						GXBaseCollection<SdtSDTReceptoresElectronicos_Item> AV51SDTReceptoresElectronicos = new GXBaseCollection<SdtSDTReceptoresElectronicos_Item>( context, "SDTReceptoresElectronicos.Item", "KB_DorraViaUY");
						foreach ( SdtSDTReceptoresElectronicos_Item AV52Receptor in AV50SDTReceptoresElectronicos ) AV51SDTReceptoresElectronicos.Add(AV52Receptor, 0);
						new pnuc300(context ).execute(  AV51SDTReceptoresElectronicos,  true,  out  AV18ErrorCode,  out  AV19ErrorDsc) ;
						// The sync time is stamped only when pnuc300 reports code 0. A failed load
						// leaves GALRORIO unchanged, so the next run still sees no time and
						// repeats the full load.
						if ( 0 == AV18ErrorCode )
						{
							S131 ();
							if (returnInSub) 
							{
								returnInSub = true;
								cleanup();
								if (true) return;
							}
						}
					}
				}
				else
				{
					// Incremental path: the query date is the last sync time with its time part
					// dropped. For example, 14:35 on some day becomes midnight of that day, so
					// that whole day is queried again.
					AV43DataConsultaDGI = DateTimeUtil.ResetTime(AV46DataHoraUltimaExecucao);
					AV41EmptyEmpRuc = "";
					AV40EmptyEmpRazSocial = "";
					GXt_dtime1 = DateTimeUtil.ResetTime( AV43DataConsultaDGI);
					// Passes empty strings as both RUC arguments and as the company name, leaving
					// the date as the only filter given to pnuc264.
					new pnuc264(context ).execute(  AV41EmptyEmpRuc,  AV41EmptyEmpRuc,  AV40EmptyEmpRazSocial,  GXt_dtime1,  out  AV16XMLRetorno,  out  AV18ErrorCode,  out  AV19ErrorDsc) ;
					// Code 101 from pnuc264 is accepted like 0, but only if some XML text came
					// back. An empty XML string sends the run to the error branch even when the
					// code is 0.
					if ( ( AV18ErrorCode == 0 || AV18ErrorCode == 101 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV16XMLRetorno)) )
					{
						AV22isRemoverDuplicados = true;
						// Asks pnuc099 to drop duplicates while importing the returned XML. It
						// returns the count of new receptors and a failure flag, and on failure it
						// also returns a message in AV19ErrorDsc.
						new pnuc099(context, remoteHandle, jContext ).execute(  AV20EmpRuc,  AV16XMLRetorno,  AV22isRemoverDuplicados,  out  AV31ReceptoresCount,  out  AV21isError,  out  AV19ErrorDsc) ;
						if ( ! AV21isError )
						{
							AV18ErrorCode = 0;
							AV19ErrorDsc = "Fueron importados %1 nuevos receptores electrónicos de la DGI.";
							// Str pads the count to ten characters, LTrim removes the padding, and
							// Format fills %1. A count of 7 gives "Fueron importados 7 nuevos
							// receptores electrónicos de la DGI.".
							AV19ErrorDsc = StringUtil.Format( AV19ErrorDsc, StringUtil.LTrim( StringUtil.Str( (decimal)(AV31ReceptoresCount), 10, 0)), "", "", "", "", "", "", "", "");
							AV33TipoLog = 3;
							S141 ();
							if (returnInSub) 
							{
								returnInSub = true;
								cleanup();
								if (true) return;
							}
							S131 ();
							if (returnInSub) 
							{
								returnInSub = true;
								cleanup();
								if (true) return;
							}
							// Commits right after S131, so the imported rows and the new sync time
							// persist together before the message is cleared.
							context.CommitDataStores( "PNUC137");
							AV19ErrorDsc = "";
						}
						else
						{
							// Error 98 has its message template looked up through pnuc020. The
							// template is filled with the description of task type 9 and the
							// message pnuc099 returned, then logged as type 1.
							AV18ErrorCode = 98;
							GXt_char2=AV30auxErrorDsc;
							new pnuc020(context, remoteHandle, jContext ).execute(  AV18ErrorCode, out  GXt_char2) ;
							AV30auxErrorDsc = GXt_char2;
							AV19ErrorDsc = StringUtil.Format( AV30auxErrorDsc, gxdomaintipotarefa.getDescription(context,(short)9), AV19ErrorDsc, "", "", "", "", "", "", "");
							AV33TipoLog = 1;
							S141 ();
							if (returnInSub) 
							{
								returnInSub = true;
								cleanup();
								if (true) return;
							}
						}
					}
					else
					{
						// When pnuc264 fails or returns no XML, the code-98 template is filled
						// with the task description alone, then used as a prefix for the messages
						// that follow.
						AV18ErrorCode = 98;
						GXt_char2=AV30auxErrorDsc;
						new pnuc020(context, remoteHandle, jContext ).execute(  AV18ErrorCode, out  GXt_char2) ;
						AV30auxErrorDsc = GXt_char2;
						AV30auxErrorDsc = StringUtil.Format( AV30auxErrorDsc, gxdomaintipotarefa.getDescription(context,(short)9), "", "", "", "", "", "", "", "");
						// Logs only when pnuc264 returned a message, joining it after the prefix.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19ErrorDsc)) )
						{
							AV19ErrorDsc = AV30auxErrorDsc + AV19ErrorDsc;
							AV33TipoLog = 1;
							S141 ();
							if (returnInSub) 
							{
								returnInSub = true;
								cleanup();
								if (true) return;
							}
						}
						// Logs each entry of the error collection with its own code and text
						// behind the same prefix, walking the 1-based indices from 1 to Count.
						if ( AV17SDTCFEErroRetornoCollection.Count > 0 )
						{
							AV54GXV1 = 1;
							while ( AV54GXV1 <= AV17SDTCFEErroRetornoCollection.Count )
							{
								AV28SDTCFEErroRetorno = ((SdtSDTCFEErroRetorno)AV17SDTCFEErroRetornoCollection.Item(AV54GXV1));
								AV18ErrorCode = AV28SDTCFEErroRetorno.gxTpr_Errorcode;
								AV19ErrorDsc = AV30auxErrorDsc + AV28SDTCFEErroRetorno.gxTpr_Errordsc;
								AV33TipoLog = 1;
								S141 ();
								if (returnInSub) 
								{
									returnInSub = true;
									cleanup();
									if (true) return;
								}
								AV54GXV1 = (int)(AV54GXV1+1);
							}
						}
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Sets AV51isTemEmpresaProducao to true if cursor 0 returns any row, that is any product
		/// with EmpAmbiente 3. The loop ends when the cursor status becomes 101; the row's column
		/// values are copied but not otherwise used here.
		/// </summary>
		protected void S111( )
		{
			/* 'VERIFICA EMPRESAS PRODUCAO' Routine */
			AV51isTemEmpresaProducao = false;
			/* Using cursor P00GR2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A451EmpAmbiente = P00GR2_A451EmpAmbiente[0];
				A1EmpCodigo = P00GR2_A1EmpCodigo[0];
				A169ProCodigo = P00GR2_A169ProCodigo[0];
				AV51isTemEmpresaProducao = true;
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// When pnuc308 returns true, the incremental path is always taken and the GALRORIO time is
		/// never read, so AV46DataHoraUltimaExecucao stays at DateTime.MinValue.
		/// </summary>
		protected void S121( )
		{
			/* 'DADOS PARAMETRO' Routine */
			if ( new pnuc308(context).executeUdp( ))
			{
				AV49isRealizaCargaInicial = false;
			}
			else
			{
				/* Using cursor P00GR3 */
				pr_default.execute(1);
				// With several GALRORIO rows the last one by ParCodigo decides; with none,
				// AV49isRealizaCargaInicial keeps its default of false.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1180ParFchHorSncDGIRucEmisores = P00GR3_A1180ParFchHorSncDGIRucEmisores[0];
					n1180ParFchHorSncDGIRucEmisores = P00GR3_n1180ParFchHorSncDGIRucEmisores[0];
					A224ParCodigo = P00GR3_A224ParCodigo[0];
					// A stored time of DateTime.MinValue or a NULL column both count as never
					// synced and select the full initial load.
					if ( ( DateTime.MinValue == A1180ParFchHorSncDGIRucEmisores ) || P00GR3_n1180ParFchHorSncDGIRucEmisores[0] )
					{
						AV49isRealizaCargaInicial = true;
						AV46DataHoraUltimaExecucao = DateTime.MinValue;
					}
					else
					{
						AV49isRealizaCargaInicial = false;
						AV46DataHoraUltimaExecucao = A1180ParFchHorSncDGIRucEmisores;
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
		}

		/// <summary>
		/// Writes the time from pnuc140 into every GALRORIO row, reading each row under UPDLOCK.
		/// </summary>
		protected void S131( )
		{
			/* 'ATUALIZA DATA CONSULTA DGI' Routine */
			/* Using cursor P00GR4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1180ParFchHorSncDGIRucEmisores = P00GR4_A1180ParFchHorSncDGIRucEmisores[0];
				n1180ParFchHorSncDGIRucEmisores = P00GR4_n1180ParFchHorSncDGIRucEmisores[0];
				A224ParCodigo = P00GR4_A224ParCodigo[0];
				GXt_dtime1 = A1180ParFchHorSncDGIRucEmisores;
				GXt_dtime3 = GXt_dtime1;
				// The stored time is replaced by whatever pnuc140 returns; the value read from the
				// row is overwritten before it is used.
				new pnuc140(context, remoteHandle, jContext ).execute( out  GXt_dtime3) ;
				GXt_dtime1 = GXt_dtime3;
				A1180ParFchHorSncDGIRucEmisores = GXt_dtime1;
				// Clearing the null flag makes setParameters send the new time instead of NULL.
				n1180ParFchHorSncDGIRucEmisores = false;
				/* Using cursor P00GR5 */
				pr_default.execute(3, new Object[] {n1180ParFchHorSncDGIRucEmisores, A1180ParFchHorSncDGIRucEmisores, A224ParCodigo});
				pr_default.close(3);
				// Marks GALRORIO as changed so that cached reads of that table are not served
				// stale.
				dsDefault.SmartCacheProvider.SetUpdated("GALRORIO");
				pr_default.readNext(2);
			}
			pr_default.close(2);
		}

		/// <summary>
		/// Writes one log entry through plog004 with the fixed value 13, the current code, message
		/// and type, and the program name "PNUC137". A type of 0, meaning none was set, becomes 3.
		/// </summary>
		protected void S141( )
		{
			/* 'REGISTRA LOG' Routine */
			if ( 0 == AV33TipoLog )
			{
				AV33TipoLog = 3;
			}
			new plog004(context, remoteHandle, jContext ).execute(  AV9pEmpCodigo,  13,  AV18ErrorCode,  AV19ErrorDsc,  AV58Pgmname,  AV33TipoLog) ;
			// Resets the type so that a later call that forgets to set one falls back to 3 instead
			// of reusing the last type.
			AV33TipoLog = 0;
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		/// <summary>
		/// Commits before closing, so any work not yet committed is kept even on early exits.
		/// Connections are closed only when this instance owns its context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "PNUC137");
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
		/// Resets every field and creates the single-element buffers the cursors fill. It must run
		/// before executePrivate, and it runs again on each execute.
		/// </summary>
		public override void initialize( )
		{
			AV50SDTReceptoresElectronicos = new GxObjectCollection( context, "SDTReceptoresElectronicos.Item", "KB_DorraViaUY", "SdtSDTReceptoresElectronicos_Item", "GeneXus.Programs");
			AV19ErrorDsc = "";
			AV43DataConsultaDGI = DateTime.MinValue;
			AV46DataHoraUltimaExecucao = (DateTime)(DateTime.MinValue);
			AV41EmptyEmpRuc = "";
			AV40EmptyEmpRazSocial = "";
			AV16XMLRetorno = "";
			AV20EmpRuc = "";
			AV30auxErrorDsc = "";
			GXt_char2 = "";
			AV17SDTCFEErroRetornoCollection = new GxObjectCollection( context, "SDTCFEErroRetorno", "KB_DorraViaUY", "SdtSDTCFEErroRetorno", "GeneXus.Programs");
			AV28SDTCFEErroRetorno = new SdtSDTCFEErroRetorno(context);
			scmdbuf = "";
			P00GR2_A451EmpAmbiente = new short[1] ;
			P00GR2_A1EmpCodigo = new long[1] ;
			P00GR2_A169ProCodigo = new long[1] ;
			P00GR3_A1180ParFchHorSncDGIRucEmisores = new DateTime[] {DateTime.MinValue} ;
			P00GR3_n1180ParFchHorSncDGIRucEmisores = new bool[] {false} ;
			P00GR3_A224ParCodigo = new long[1] ;
			A1180ParFchHorSncDGIRucEmisores = (DateTime)(DateTime.MinValue);
			P00GR4_A1180ParFchHorSncDGIRucEmisores = new DateTime[] {DateTime.MinValue} ;
			P00GR4_n1180ParFchHorSncDGIRucEmisores = new bool[] {false} ;
			P00GR4_A224ParCodigo = new long[1] ;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			AV58Pgmname = "";
			// The buffer groups must be in the same order as the cursor indices in
			// pnuc137__default: 0 for products, 1 and 2 for GALRORIO reads, and 3, the UPDATE,
			// which needs no result buffers.
			pr_default = new DataStoreProvider(context, new pnuc137__default(),
				new Object[][] {
					new Object[] {
					P00GR2_A451EmpAmbiente, P00GR2_A1EmpCodigo, P00GR2_A169ProCodigo
					}
					, new Object[] {
					P00GR3_A1180ParFchHorSncDGIRucEmisores, P00GR3_n1180ParFchHorSncDGIRucEmisores, P00GR3_A224ParCodigo
					}
					, new Object[] {
					P00GR4_A1180ParFchHorSncDGIRucEmisores, P00GR4_n1180ParFchHorSncDGIRucEmisores, P00GR4_A224ParCodigo
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV58Pgmname = "PNUC137";
			context.Gx_err = 0;
		}

		private short AV18ErrorCode ;
		private short AV33TipoLog ;
		private short A451EmpAmbiente ;
		private int AV54GXV1 ;
		private long AV9pEmpCodigo ;
		private long AV31ReceptoresCount ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long A224ParCodigo ;
		private string AV41EmptyEmpRuc ;
		private string AV20EmpRuc ;
		private string GXt_char2 ;
		private string scmdbuf ;
		private string AV58Pgmname ;
		private DateTime AV46DataHoraUltimaExecucao ;
		private DateTime A1180ParFchHorSncDGIRucEmisores ;
		private DateTime GXt_dtime1 ;
		private DateTime GXt_dtime3 ;
		private DateTime AV43DataConsultaDGI ;
		private bool returnInSub ;
		private bool AV51isTemEmpresaProducao ;
		private bool AV49isRealizaCargaInicial ;
		private bool AV22isRemoverDuplicados ;
		private bool AV21isError ;
		private bool n1180ParFchHorSncDGIRucEmisores ;
		private string AV16XMLRetorno ;
		private string AV19ErrorDsc ;
		private string AV40EmptyEmpRazSocial ;
		private string AV30auxErrorDsc ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private short[] P00GR2_A451EmpAmbiente ;
		private long[] P00GR2_A1EmpCodigo ;
		private long[] P00GR2_A169ProCodigo ;
		private DateTime[] P00GR3_A1180ParFchHorSncDGIRucEmisores ;
		private bool[] P00GR3_n1180ParFchHorSncDGIRucEmisores ;
		private long[] P00GR3_A224ParCodigo ;
		private DateTime[] P00GR4_A1180ParFchHorSncDGIRucEmisores ;
		private bool[] P00GR4_n1180ParFchHorSncDGIRucEmisores ;
		private long[] P00GR4_A224ParCodigo ;
		[ObjectCollection(ItemType=typeof( SdtSDTCFEErroRetorno ))]
		private IGxCollection AV17SDTCFEErroRetornoCollection ;
		[ObjectCollection(ItemType=typeof( SdtSDTReceptoresElectronicos_Item ))]
		private IGxCollection AV50SDTReceptoresElectronicos ;
		private SdtSDTCFEErroRetorno AV28SDTCFEErroRetorno ;
	}

	/// <summary>
	/// Supplies the cursor definitions and the column and parameter mapping for pnuc137's
	/// pr_default, matched by cursor index.
	/// </summary>
	public class pnuc137__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index order matters: execute(0) to execute(3) in pnuc137 refer to these entries, with 0
		/// to 2 as read loops and 3 as the update.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Shared by all instances and built lazily on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00GR2;
				 prmP00GR2 = new Object[] {
				 };
				 Object[] prmP00GR3;
				 prmP00GR3 = new Object[] {
				 };
				 Object[] prmP00GR4;
				 prmP00GR4 = new Object[] {
				 };
				 Object[] prmP00GR5;
				 prmP00GR5 = new Object[] {
				new Object[] {"@ParFchHorSncDGIRucEmisores",SqlDbType.DateTime,10,5} ,
				new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0}
				} ;
				 // Cursors 0 and 1 read with NOLOCK, while cursor 2 reads GALRORIO with UPDLOCK
				 // because S131 updates each row it fetches.
				 def= new CursorDef[] {
					 new CursorDef("P00GR2", "SELECT [EmpAmbiente], [EmpCodigo], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpAmbiente] = 3 ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GR2,100, 0,false,false )
					,new CursorDef("P00GR3", "SELECT [ParFchHorSncDGIRucEmisores], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GR3,100, 0,false,false )
					,new CursorDef("P00GR4", "SELECT [ParFchHorSncDGIRucEmisores], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GR4,1, 0,true,false )
					,new CursorDef("P00GR5", "UPDATE [GALRORIO] SET [ParFchHorSncDGIRucEmisores]=@ParFchHorSncDGIRucEmisores  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GR5)
				 };
			}
		}

		/// <summary>
		/// Copies the current row into the one-element buffers registered in initialize. For
		/// cursors 1 and 2 it also records whether the time column was NULL, which S121 treats like
		/// DateTime.MinValue.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
					case 1 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
					case 2 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
			}
		}

		/// <summary>
		/// Only cursor 3 has parameters. Parameter 1 is the time, or a typed NULL when the null
		/// flag in parms[0] is true, and parameter 2 is the ParCodigo that picks the row.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					case 3 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(1, (DateTime)parms[1]);
					}
					stmt.SetParameter(2, (long)parms[2]);
					return;
			}
		}

	}

}
