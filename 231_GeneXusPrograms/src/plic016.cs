/*
 * Updates the licensing fields of one company record selected by EmpCodigo, changing only the
 * fields whose argument carries a value. It first looks up the commercial model sequence matching
 * the partner key and model text, and gets a candidate license request date from pnuc140. It then
 * reads the company cursor, overwrites stored fields with the non-empty arguments, recomputes the
 * license status through plic018 and writes the row back through cursor 2. cleanup commits the
 * data stores, so the update is committed when the procedure ends.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Office;
using System;

namespace GeneXus.Programs
{
	public class plic016 : GXProcedure
	{
		public plic016( )
		{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
   // dsDefault is needed only after the update, to mark the cached TNUC007Produtos table as
   // changed.
   dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		public plic016( IGxContext context )
		{
			this.context = context;
			IsMain = false;
   dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// A zero number, blank text or DateTime.MinValue date in an argument means the matching
		/// stored field is left as it is.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
		                     short aP1_EmpAmbiente ,
		                     string aP2_EmpChaveParceiro ,
		                     string aP3_ModeloComercial ,
		                     DateTime aP4_EmpDatAtivacaoLic ,
		                     DateTime aP5_EmpDatInativacaoLic )
		{
			this.AV8EmpCodigo = aP0_EmpCodigo;
			this.AV9EmpAmbiente = aP1_EmpAmbiente;
			this.AV10EmpChaveParceiro = aP2_EmpChaveParceiro;
			this.AV13ModeloComercial = aP3_ModeloComercial;
			this.AV16EmpDatAtivacaoLic = aP4_EmpDatAtivacaoLic;
			this.AV15EmpDatInativacaoLic = aP5_EmpDatInativacaoLic;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the arguments into a new standalone instance and runs it on the thread pool, so
		/// the caller returns before the update is done.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
		                           short aP1_EmpAmbiente ,
		                           string aP2_EmpChaveParceiro ,
		                           string aP3_ModeloComercial ,
		                           DateTime aP4_EmpDatAtivacaoLic ,
		                           DateTime aP5_EmpDatInativacaoLic )
		{
			plic016 objplic016;
			objplic016 = new plic016();
			objplic016.AV8EmpCodigo = aP0_EmpCodigo;
			objplic016.AV9EmpAmbiente = aP1_EmpAmbiente;
			objplic016.AV10EmpChaveParceiro = aP2_EmpChaveParceiro;
			objplic016.AV13ModeloComercial = aP3_ModeloComercial;
			objplic016.AV16EmpDatAtivacaoLic = aP4_EmpDatAtivacaoLic;
			objplic016.AV15EmpDatInativacaoLic = aP5_EmpDatInativacaoLic;
			objplic016.context.SetSubmitInitialConfig(context);
			objplic016.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objplic016);
		}

		/// <summary>
		/// Worker-thread body for executeSubmit: logs any exception to the event log, then rethrows
		/// it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((plic016)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00X92 */
			pr_default.execute(0, new Object[] {AV10EmpChaveParceiro, AV13ModeloComercial});
			// Each row read overwrites AV11EmpModComercial, so the last matching row wins; with no
			// rows it stays 0 and the stored model is left unchanged later. OV11EmpModComercial
			// keeps the previous row's value.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1574SocSequencial = P00X92_A1574SocSequencial[0];
				A1571ModComSigla = P00X92_A1571ModComSigla[0];
				A1575SocClaveSocio = P00X92_A1575SocClaveSocio[0];
				A1568ModComSequencial = P00X92_A1568ModComSequencial[0];
				A1575SocClaveSocio = P00X92_A1575SocClaveSocio[0];
				A1571ModComSigla = P00X92_A1571ModComSigla[0];
				OV11EmpModComercial = AV11EmpModComercial;
				AV11EmpModComercial = A1568ModComSequencial;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// pnuc140 supplies the date stored as the license request date when the environment
			// changes or the stored status is empty.
			GXt_dtime1 = AV12EmpDatSolLicenca;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV12EmpDatSolLicenca = GXt_dtime1;
			/* Using cursor P00X93 */
			pr_default.execute(1, new Object[] {AV8EmpCodigo});
			// Only the first row is processed, because the loop ends with an unconditional break
			// after the update.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1EmpCodigo = P00X93_A1EmpCodigo[0];
				A169ProCodigo = P00X93_A169ProCodigo[0];
				A508EmpChaveParceiro = P00X93_A508EmpChaveParceiro[0];
				A1580EmpModComercial = P00X93_A1580EmpModComercial[0];
				n1580EmpModComercial = P00X93_n1580EmpModComercial[0];
				A1435EmpStatusLicenca = P00X93_A1435EmpStatusLicenca[0];
				A451EmpAmbiente = P00X93_A451EmpAmbiente[0];
				A1549EmpDatSolLicenca = P00X93_A1549EmpDatSolLicenca[0];
				n1549EmpDatSolLicenca = P00X93_n1549EmpDatSolLicenca[0];
				A2111EmpDatAtivacaoLic = P00X93_A2111EmpDatAtivacaoLic[0];
				n2111EmpDatAtivacaoLic = P00X93_n2111EmpDatAtivacaoLic[0];
				A2112EmpDatInativacaoLic = P00X93_A2112EmpDatInativacaoLic[0];
				n2112EmpDatInativacaoLic = P00X93_n2112EmpDatInativacaoLic[0];
				// A partner key that is empty or only trailing spaces keeps the stored key.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10EmpChaveParceiro)) )
				{
					A508EmpChaveParceiro = AV10EmpChaveParceiro;
				}
				if ( AV11EmpModComercial != 0 )
				{
					A1580EmpModComercial = AV11EmpModComercial;
					n1580EmpModComercial = false;
				}
				if ( AV9EmpAmbiente != 0 )
				{
					// Example: stored environment 1 and argument 2 give a new request date from
					// pnuc140; same environment with a non-blank, non-null status keeps the stored
					// date and copies it into AV12. The environment is then set to the argument
					// either way.
					if ( ( A451EmpAmbiente != AV9EmpAmbiente ) || String.IsNullOrEmpty(StringUtil.RTrim( A1435EmpStatusLicenca)) || P00X93_n1435EmpStatusLicenca[0] )
					{
						A1549EmpDatSolLicenca = AV12EmpDatSolLicenca;
						n1549EmpDatSolLicenca = false;
					}
					else
					{
						AV12EmpDatSolLicenca = A1549EmpDatSolLicenca;
					}
					A451EmpAmbiente = AV9EmpAmbiente;
				}
				// A new activation date also clears the inactivation date, stored as null since
				// its null flag ends true; the inactivation check runs after this, so passing both
				// dates stores both.
				if ( AV16EmpDatAtivacaoLic != DateTime.MinValue )
				{
					A2111EmpDatAtivacaoLic = AV16EmpDatAtivacaoLic;
					n2111EmpDatAtivacaoLic = false;
					A2112EmpDatInativacaoLic = DateTime.MinValue;
					n2112EmpDatInativacaoLic = false;
					n2112EmpDatInativacaoLic = true;
				}
				if ( AV15EmpDatInativacaoLic != DateTime.MinValue )
				{
					A2112EmpDatInativacaoLic = AV15EmpDatInativacaoLic;
					n2112EmpDatInativacaoLic = false;
				}
				// The status is recomputed from the updated environment; the literal 3 and
				// AV14dataUltimaConsultaLicenca, left at DateTime.MinValue by initialize, are
				// passed as given.
				GXt_char2 = A1435EmpStatusLicenca;
				new plic018(context ).execute(  A1EmpCodigo,  3,  AV14dataUltimaConsultaLicenca,  A451EmpAmbiente, out  GXt_char2) ;
				A1435EmpStatusLicenca = GXt_char2;
				/* Using cursor P00X94 */
				pr_default.execute(2, new Object[] {A508EmpChaveParceiro, n1580EmpModComercial, A1580EmpModComercial, A1435EmpStatusLicenca, A451EmpAmbiente, n1549EmpDatSolLicenca, A1549EmpDatSolLicenca, n2111EmpDatAtivacaoLic, A2111EmpDatAtivacaoLic, n2112EmpDatInativacaoLic, A2112EmpDatInativacaoLic, A1EmpCodigo, A169ProCodigo});
				pr_default.close(2);
				// Marks TNUC007Produtos as updated in the smart cache so that later cached reads
				// of that table are not served stale data.
				dsDefault.SmartCacheProvider.SetUpdated("TNUC007Produtos");
				if (true) break;
			}
			pr_default.close(1);
			cleanup();
		}

		/// <summary>
		/// Commits the work done through pr_default under the name plic016 before releasing
		/// resources; only a standalone instance also closes its connections.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("plic016",pr_default);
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
			scmdbuf = "";
			// One-element buffers that the data store provider fills with the current row on each
			// execute and readNext; the three Object[] groups below bind them to cursors 0, 1 and
			// 2 in that order, and cursor 2 binds none.
			P00X92_A1574SocSequencial = new long[1] ;
			P00X92_A1571ModComSigla = new string[] {""} ;
			P00X92_A1575SocClaveSocio = new string[] {""} ;
			P00X92_A1568ModComSequencial = new long[1] ;
			A1571ModComSigla = "";
			A1575SocClaveSocio = "";
			AV11EmpModComercial = 0;
			AV12EmpDatSolLicenca = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			P00X93_A1EmpCodigo = new long[1] ;
			P00X93_A169ProCodigo = new long[1] ;
			P00X93_A508EmpChaveParceiro = new string[] {""} ;
			P00X93_A1580EmpModComercial = new long[1] ;
			P00X93_n1580EmpModComercial = new bool[] {false} ;
			P00X93_A1435EmpStatusLicenca = new string[] {""} ;
			P00X93_A451EmpAmbiente = new short[1] ;
			P00X93_A1549EmpDatSolLicenca = new DateTime[] {DateTime.MinValue} ;
			P00X93_n1549EmpDatSolLicenca = new bool[] {false} ;
			P00X93_A2111EmpDatAtivacaoLic = new DateTime[] {DateTime.MinValue} ;
			P00X93_n2111EmpDatAtivacaoLic = new bool[] {false} ;
			P00X93_A2112EmpDatInativacaoLic = new DateTime[] {DateTime.MinValue} ;
			P00X93_n2112EmpDatInativacaoLic = new bool[] {false} ;
			A508EmpChaveParceiro = "";
			A1435EmpStatusLicenca = "";
			A1549EmpDatSolLicenca = DateTime.MinValue;
			A2111EmpDatAtivacaoLic = DateTime.MinValue;
			A2112EmpDatInativacaoLic = DateTime.MinValue;
			P00X93_n1435EmpStatusLicenca = new bool[] {false} ;
			GXt_char2 = "";
			AV14dataUltimaConsultaLicenca = DateTime.MinValue;
			// The cursor SQL comes from plic016__default; the buffers allocated above are the
			// arrays handed over here, so the loops read each row from their first element.
			pr_default = new DataStoreProvider(context, new plic016__default(),
				new Object[][] {
					new Object[] {
					P00X92_A1574SocSequencial, P00X92_A1571ModComSigla, P00X92_A1575SocClaveSocio, P00X92_A1568ModComSequencial
					}
					,
					new Object[] {
					P00X93_A1EmpCodigo, P00X93_A169ProCodigo, P00X93_A508EmpChaveParceiro, P00X93_A1580EmpModComercial, P00X93_n1580EmpModComercial, P00X93_A1435EmpStatusLicenca, P00X93_A451EmpAmbiente, P00X93_A1549EmpDatSolLicenca, P00X93_n1549EmpDatSolLicenca, P00X93_A2111EmpDatAtivacaoLic,
					P00X93_n2111EmpDatAtivacaoLic, P00X93_A2112EmpDatInativacaoLic, P00X93_n2112EmpDatInativacaoLic
					}
					,
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9EmpAmbiente ;
		private short A451EmpAmbiente ;
		private long AV8EmpCodigo ;
		private long A1574SocSequencial ;
		private long A1568ModComSequencial ;
		private long OV11EmpModComercial ;
		private long AV11EmpModComercial ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long A1580EmpModComercial ;
		private string AV13ModeloComercial ;
		private string scmdbuf ;
		private string A1571ModComSigla ;
		private string GXt_char2 ;
		private DateTime AV16EmpDatAtivacaoLic ;
		private DateTime AV15EmpDatInativacaoLic ;
		private DateTime AV12EmpDatSolLicenca ;
		private DateTime GXt_dtime1 ;
		private DateTime A1549EmpDatSolLicenca ;
		private DateTime A2111EmpDatAtivacaoLic ;
		private DateTime A2112EmpDatInativacaoLic ;
		private DateTime AV14dataUltimaConsultaLicenca ;
		private bool n1580EmpModComercial ;
		private bool n1549EmpDatSolLicenca ;
		private bool n2111EmpDatAtivacaoLic ;
		private bool n2112EmpDatInativacaoLic ;
		private string AV10EmpChaveParceiro ;
		private string A1575SocClaveSocio ;
		private string A508EmpChaveParceiro ;
		private string A1435EmpStatusLicenca ;
		private IDataStoreProvider pr_default ;
		private long[] P00X92_A1574SocSequencial ;
		private string[] P00X92_A1571ModComSigla ;
		private string[] P00X92_A1575SocClaveSocio ;
		private long[] P00X92_A1568ModComSequencial ;
		private long[] P00X93_A1EmpCodigo ;
		private long[] P00X93_A169ProCodigo ;
		private string[] P00X93_A508EmpChaveParceiro ;
		private long[] P00X93_A1580EmpModComercial ;
		private bool[] P00X93_n1580EmpModComercial ;
		private string[] P00X93_A1435EmpStatusLicenca ;
		private short[] P00X93_A451EmpAmbiente ;
		private DateTime[] P00X93_A1549EmpDatSolLicenca ;
		private bool[] P00X93_n1549EmpDatSolLicenca ;
		private DateTime[] P00X93_A2111EmpDatAtivacaoLic ;
		private bool[] P00X93_n2111EmpDatAtivacaoLic ;
		private DateTime[] P00X93_A2112EmpDatInativacaoLic ;
		private bool[] P00X93_n2112EmpDatInativacaoLic ;
		private bool[] P00X93_n1435EmpStatusLicenca ;
		private IGxDataStore dsDefault ;
	}

}
