/*
 * Counts the company branch rows that match a set of filters and a license-status rule, then
 * writes the count into a SDTContagemEmpresasLicenciamento object and saves that object as XML in
 * the web session. Each execute entry point copies its arguments into fields, calls initialize to
 * bind the cursor buffers, and then runs executePrivate, which runs S111 and then cleanup. S111
 * opens cursor P00BJ2 through pr_default and copies each row into the A-prefixed fields. For each
 * row with a non-blank EmpChvCript it asks plic012 for a license status id and adds to the count
 * when that id fits the requested status. executeSubmit does the same work on a new instance on a
 * thread-pool thread.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Threading;
using System.Web.Services;
namespace GeneXus.Programs
{
	public class pnuc094 : GXProcedure
	{
		private short AV29StatusSolLicenca ;
		private short AV39EmpSucStatus ;
		private short AV26EmpCodDGISucursal ;
		private short AV13TotalRegistros ;
		/// <summary>
		/// A-prefixed fields hold the columns of the current cursor row, copied from the P00BJ2
		/// buffers on each pass of the loop in S111.
		/// </summary>
		private short A157EmpCodDGISucursal ;
		private short A1285EmpSucStatus ;
		private short A451EmpAmbiente ;
		private short AV43StatusIdLicenca ;
		private short AV44AmbienteLicenca ;
		private long AV27EmpCodigo ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private string AV32EmpRuc ;
		private string scmdbuf ;
		private string lV32EmpRuc ;
		private string A156EmpRuc ;
		private string A170EmpChvCript ;
		private string AV35EmpChvCript ;
		private bool AV40isParceiro ;
		private bool returnInSub ;
		private bool AV45isLicencaValida ;
		private string AV28EmpNomSucursal ;
		private string AV42UsrChaveParceiro ;
		private string AV15inSDTContagemEmpresasLicenciamento_gxTpr_Usrtipo ;
		private string lV28EmpNomSucursal ;
		private string A563EmpNomSucursal ;
		private string A508EmpChaveParceiro ;
		private string A1435EmpStatusLicenca ;
		private string AV25Session ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Fetch buffers for cursor P00BJ2: initialize hands them to the DataStoreProvider, and
		/// each fetched row is read from element 0 of each buffer.
		/// </summary>
		private string[] P00BJ2_A508EmpChaveParceiro ;
		private short[] P00BJ2_A1285EmpSucStatus ;
		private short[] P00BJ2_A157EmpCodDGISucursal ;
		private string[] P00BJ2_A156EmpRuc ;
		private string[] P00BJ2_A563EmpNomSucursal ;
		private long[] P00BJ2_A1EmpCodigo ;
		private string[] P00BJ2_A170EmpChvCript ;
		private string[] P00BJ2_A1435EmpStatusLicenca ;
		private short[] P00BJ2_A451EmpAmbiente ;
		private long[] P00BJ2_A169ProCodigo ;
		/// <summary>
		/// Receives the count in executeUdp, which has no out parameter to write it to.
		/// </summary>
		private short aP9_TotalRegistros ;
		private IGxSession AV8WebSession ;
		[ObjectCollection(ItemType=typeof( double))]
		private IGxCollection AV15inSDTContagemEmpresasLicenciamento_gxTpr_Usuempcodigo ;
		private SdtSDTContagemEmpresasLicenciamento AV15inSDTContagemEmpresasLicenciamento ;
		private SdtSDTContagemEmpresasLicenciamento AV18outSDTContagemEmpresasLicenciamento ;
		/// <summary>
		/// Used when the procedure runs on its own: it creates its own context and loads the data
		/// stores, and IsMain set to true makes cleanup close the connections.
		/// </summary>
		public pnuc094( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when called from another program: it shares the caller's context, and IsMain set to
		/// false leaves the connections open for the caller.
		/// </summary>
		public pnuc094( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs the count synchronously and hands it back through aP9_TotalRegistros; the count
		/// starts at zero, so a cursor with no rows yields 0.
		/// </summary>
		public void execute( SdtSDTContagemEmpresasLicenciamento aP0_inSDTContagemEmpresasLicenciamento ,
							 long aP1_EmpCodigo ,
							 string aP2_EmpNomSucursal ,
							 short aP3_StatusSolLicenca ,
							 short aP4_EmpSucStatus ,
							 short aP5_EmpCodDGISucursal ,
							 string aP6_EmpRuc ,
							 bool aP7_isParceiro ,
							 string aP8_UsrChaveParceiro ,
							 out short aP9_TotalRegistros )
		{
			this.AV15inSDTContagemEmpresasLicenciamento = aP0_inSDTContagemEmpresasLicenciamento;
			this.AV27EmpCodigo = aP1_EmpCodigo;
			this.AV28EmpNomSucursal = aP2_EmpNomSucursal;
			this.AV29StatusSolLicenca = aP3_StatusSolLicenca;
			this.AV39EmpSucStatus = aP4_EmpSucStatus;
			this.AV26EmpCodDGISucursal = aP5_EmpCodDGISucursal;
			this.AV32EmpRuc = aP6_EmpRuc;
			this.AV40isParceiro = aP7_isParceiro;
			this.AV42UsrChaveParceiro = aP8_UsrChaveParceiro;
			this.AV13TotalRegistros = 0 ;
			initialize();
			executePrivate();
			aP9_TotalRegistros=this.AV13TotalRegistros;
		}

		/// <summary>
		/// Same work as execute, but the count is also the method result.
		/// </summary>
		public short executeUdp( SdtSDTContagemEmpresasLicenciamento aP0_inSDTContagemEmpresasLicenciamento ,
								 long aP1_EmpCodigo ,
								 string aP2_EmpNomSucursal ,
								 short aP3_StatusSolLicenca ,
								 short aP4_EmpSucStatus ,
								 short aP5_EmpCodDGISucursal ,
								 string aP6_EmpRuc ,
								 bool aP7_isParceiro ,
								 string aP8_UsrChaveParceiro )
		{
			this.AV15inSDTContagemEmpresasLicenciamento = aP0_inSDTContagemEmpresasLicenciamento;
			this.AV27EmpCodigo = aP1_EmpCodigo;
			this.AV28EmpNomSucursal = aP2_EmpNomSucursal;
			this.AV29StatusSolLicenca = aP3_StatusSolLicenca;
			this.AV39EmpSucStatus = aP4_EmpSucStatus;
			this.AV26EmpCodDGISucursal = aP5_EmpCodDGISucursal;
			this.AV32EmpRuc = aP6_EmpRuc;
			this.AV40isParceiro = aP7_isParceiro;
			this.AV42UsrChaveParceiro = aP8_UsrChaveParceiro;
			this.AV13TotalRegistros = 0 ;
			initialize();
			executePrivate();
			aP9_TotalRegistros=this.AV13TotalRegistros;
			return AV13TotalRegistros ;
		}

		/// <summary>
		/// Copies the arguments into a new instance that has its own context, gives it the caller's
		/// submit settings, and queues its executePrivate on the thread pool, so this method
		/// returns before the rows are counted.
		/// </summary>
		public void executeSubmit( SdtSDTContagemEmpresasLicenciamento aP0_inSDTContagemEmpresasLicenciamento ,
								   long aP1_EmpCodigo ,
								   string aP2_EmpNomSucursal ,
								   short aP3_StatusSolLicenca ,
								   short aP4_EmpSucStatus ,
								   short aP5_EmpCodDGISucursal ,
								   string aP6_EmpRuc ,
								   bool aP7_isParceiro ,
								   string aP8_UsrChaveParceiro ,
								   out short aP9_TotalRegistros )
		{
			pnuc094 objpnuc094;
			objpnuc094 = new pnuc094();
			objpnuc094.AV15inSDTContagemEmpresasLicenciamento = aP0_inSDTContagemEmpresasLicenciamento;
			objpnuc094.AV27EmpCodigo = aP1_EmpCodigo;
			objpnuc094.AV28EmpNomSucursal = aP2_EmpNomSucursal;
			objpnuc094.AV29StatusSolLicenca = aP3_StatusSolLicenca;
			objpnuc094.AV39EmpSucStatus = aP4_EmpSucStatus;
			objpnuc094.AV26EmpCodDGISucursal = aP5_EmpCodDGISucursal;
			objpnuc094.AV32EmpRuc = aP6_EmpRuc;
			objpnuc094.AV40isParceiro = aP7_isParceiro;
			objpnuc094.AV42UsrChaveParceiro = aP8_UsrChaveParceiro;
			objpnuc094.AV13TotalRegistros = 0 ;
			objpnuc094.context.SetSubmitInitialConfig(context);
			objpnuc094.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpnuc094);
			aP9_TotalRegistros=this.AV13TotalRegistros;
		}

		/// <summary>
		/// Thread-pool entry point: any exception from the run is written to the event log and then
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pnuc094)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw ;
			}
		}

		/// <summary>
		/// Both paths call cleanup, so connections are closed and the application exits whether or
		/// not S111 asks to return early.
		/// </summary>
		private void executePrivate( )
		{
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			this.cleanup();
		}

		protected void S111( )
		{
			/* 'DEFAULT' Routine */
			AV13TotalRegistros = 0;
			// Before the cursor is opened, hands cursor 0 the filter arguments, the user type, the
			// company code list from the input object and the current row fields, together with
			// the int array.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 A1EmpCodigo ,
												 AV15inSDTContagemEmpresasLicenciamento.gxTpr_Usrtipo ,
												 AV27EmpCodigo ,
												 AV28EmpNomSucursal ,
												 AV32EmpRuc ,
												 AV26EmpCodDGISucursal ,
												 AV39EmpSucStatus ,
												 AV40isParceiro ,
												 AV15inSDTContagemEmpresasLicenciamento.gxTpr_Usuempcodigo ,
												 A563EmpNomSucursal ,
												 A156EmpRuc ,
												 A157EmpCodDGISucursal ,
												 A1285EmpSucStatus ,
												 A508EmpChaveParceiro ,
												 AV42UsrChaveParceiro } ,
												 new int[]{
												 4, 7, 4, 7, 7, 2, 2, 10, 7, 7, 2, 2, 7, 7
												 }
			});
			// LIKE prefix pattern: trailing blanks are trimmed and a % is appended, so "Centro  "
			// becomes "Centro%".
			lV28EmpNomSucursal = StringUtil.Concat( StringUtil.RTrim( AV28EmpNomSucursal), "%", "");
			// The RUC is trimmed and right-padded with % up to 12 characters, so "1234" becomes
			// "1234" followed by eight % signs.
			lV32EmpRuc = StringUtil.PadR( StringUtil.RTrim( AV32EmpRuc), 12, "%");
			/* Using cursor P00BJ2 */
			pr_default.execute(0, new Object[] {AV27EmpCodigo, lV28EmpNomSucursal, lV32EmpRuc, AV26EmpCodDGISucursal, AV39EmpSucStatus, AV42UsrChaveParceiro});
			// Loops until the cursor reports status 101 after a read, which ends the row set;
			// readNext at the bottom of the loop moves to the next row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A508EmpChaveParceiro = P00BJ2_A508EmpChaveParceiro[0];
				A1285EmpSucStatus = P00BJ2_A1285EmpSucStatus[0];
				A157EmpCodDGISucursal = P00BJ2_A157EmpCodDGISucursal[0];
				A156EmpRuc = P00BJ2_A156EmpRuc[0];
				A563EmpNomSucursal = P00BJ2_A563EmpNomSucursal[0];
				A1EmpCodigo = P00BJ2_A1EmpCodigo[0];
				A170EmpChvCript = P00BJ2_A170EmpChvCript[0];
				A1435EmpStatusLicenca = P00BJ2_A1435EmpStatusLicenca[0];
				A451EmpAmbiente = P00BJ2_A451EmpAmbiente[0];
				A169ProCodigo = P00BJ2_A169ProCodigo[0];
				A1285EmpSucStatus = P00BJ2_A1285EmpSucStatus[0];
				A157EmpCodDGISucursal = P00BJ2_A157EmpCodDGISucursal[0];
				A156EmpRuc = P00BJ2_A156EmpRuc[0];
				A563EmpNomSucursal = P00BJ2_A563EmpNomSucursal[0];
				// Rows whose EmpChvCript is empty or only blanks are never counted, and plic012 is
				// not called for them.
				if ( StringUtil.StrCmp(StringUtil.RTrim( A170EmpChvCript), "") != 0 )
				{
					AV35EmpChvCript = A170EmpChvCript;
					// plic012 receives the company code and the stored license status and returns
					// a numeric status id in AV43StatusIdLicenca and a flag in
					// AV45isLicencaValida; only the id is used below.
					new plic012(context ).execute( A1EmpCodigo, A1435EmpStatusLicenca, out  AV43StatusIdLicenca, out  AV45isLicencaValida) ;
					AV44AmbienteLicenca = A451EmpAmbiente;
					// The negated condition counts the row when the requested status equals the
					// returned id, or the requested status is 9, or the id is 3 and the pair of
					// environment and requested status is 3 and 6, 2 and 7, or 1 and 8. For
					// example, id 3 with environment 2 and requested 7 counts, but id 3 with
					// environment 2 and requested 6 does not.
					if ( ! ( ( ((AV29StatusSolLicenca != AV43StatusIdLicenca)) && ((AV29StatusSolLicenca != 9)) ) && (!( AV43StatusIdLicenca == 3 && AV44AmbienteLicenca == 3 && AV29StatusSolLicenca == 6 )) && (!( AV43StatusIdLicenca == 3 && AV44AmbienteLicenca == 2 && AV29StatusSolLicenca == 7 )) && (!( AV43StatusIdLicenca == 3 && AV44AmbienteLicenca == 1 && AV29StatusSolLicenca == 8 )) ) )
					{
						AV13TotalRegistros = (short)(AV13TotalRegistros+1);
					}
				}
				// Runs on every pass, whether or not the row was counted, so the loop always
				// advances toward the end status.
				pr_default.readNext(0);
			}
			// Closes cursor 0 once all rows have been read.
			pr_default.close(0);
			// The total goes out through the input object: Totalregistros is set on it, and it is
			// then stored in the session as XML.
			AV18outSDTContagemEmpresasLicenciamento = AV15inSDTContagemEmpresasLicenciamento;
			AV18outSDTContagemEmpresasLicenciamento.gxTpr_Totalregistros = AV13TotalRegistros;
			// Serialized with root name SDTContagemEmpresasLicenciamento and namespace
			// KB_DorraViaUY, under the key held in AV25Session.
			AV8WebSession.Set(AV25Session, AV18outSDTContagemEmpresasLicenciamento.ToXml(false, true, "SDTContagemEmpresasLicenciamento", "KB_DorraViaUY"));
		}

		/// <summary>
		/// Closes connections only for a standalone run (IsMain), then ends the program through
		/// exitApplication.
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

		/// <summary>
		/// Must run before S111: it resets the working strings, creates the one-element fetch
		/// buffers, gets the web session, and builds pr_default over pnuc094__default with those
		/// buffers, which S111 reads after each fetch.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			lV28EmpNomSucursal = "";
			lV32EmpRuc = "";
			A563EmpNomSucursal = "";
			A156EmpRuc = "";
			A508EmpChaveParceiro = "";
			P00BJ2_A508EmpChaveParceiro = new string[] {""} ;
			P00BJ2_A1285EmpSucStatus = new short[1] ;
			P00BJ2_A157EmpCodDGISucursal = new short[1] ;
			P00BJ2_A156EmpRuc = new string[] {""} ;
			P00BJ2_A563EmpNomSucursal = new string[] {""} ;
			P00BJ2_A1EmpCodigo = new long[1] ;
			P00BJ2_A170EmpChvCript = new string[] {""} ;
			P00BJ2_A1435EmpStatusLicenca = new string[] {""} ;
			P00BJ2_A451EmpAmbiente = new short[1] ;
			P00BJ2_A169ProCodigo = new long[1] ;
			A170EmpChvCript = "";
			A1435EmpStatusLicenca = "";
			AV35EmpChvCript = "";
			AV18outSDTContagemEmpresasLicenciamento = new SdtSDTContagemEmpresasLicenciamento(context);
			AV8WebSession = context.GetSession();
			AV25Session = "";
			pr_default = new DataStoreProvider(context, new pnuc094__default(),
				new Object[][] {
					new Object[] {
					P00BJ2_A508EmpChaveParceiro, P00BJ2_A1285EmpSucStatus, P00BJ2_A157EmpCodDGISucursal, P00BJ2_A156EmpRuc, P00BJ2_A563EmpNomSucursal, P00BJ2_A1EmpCodigo, P00BJ2_A170EmpChvCript, P00BJ2_A1435EmpStatusLicenca, P00BJ2_A451EmpAmbiente, P00BJ2_A169ProCodigo
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
