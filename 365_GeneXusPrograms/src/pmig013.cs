/*
 * Takes one CAE migration record and writes it into the TCAE001 tables under a given CAE sequence,
 * inside a transaction that is retried when an exception is thrown. Each entry point copies its
 * arguments into fields, and ExecutePrivate first runs write cursor 0 for the sequence, then S111,
 * which hands off to S121. S121 rewrites each TCAE001 row selected for the sequence with the
 * record's header values. For every range it then writes a TCAE001Empresas row under a newly
 * obtained range code, plus a TCAE001RangosSucursales row for each branch entry whose company code
 * has a mapping under the migration sequence. cleanup commits and closes, and pmig013__dashboards
 * declares an empty cursor set for the DASHBOARDS store.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// All working state lives in instance fields that execute and initialize reset, so one
	/// instance should run one migration at a time.
	/// </summary>
	public class pmig013 : GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and data stores and sets IsMain, so cleanup also
		/// closes the connections it opened.
		/// </summary>
		public pmig013( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so cleanup commits but
		/// leaves the caller's connections open.
		/// </summary>
		public pmig013( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Outputs are reset before the run and copied back from fields after ExecutePrivate, so
		/// isError, ErrorDsc and isReturn reflect only this call.
		/// </summary>
		public void execute( SdtSDTMigracionDatosCAE aP0_SDTMigracionDatosCAE ,
			long aP1_CAESeq ,
			long aP2_MigSec ,
			out bool aP3_isError ,
			out string aP4_ErrorDsc ,
			out bool aP5_isReturn )
		{
			this.AV8SDTMigracionDatosCAE = aP0_SDTMigracionDatosCAE;
			this.AV9CAESeq = aP1_CAESeq;
			this.AV20MigSec = aP2_MigSec;
			this.AV10isError = false ;
			this.AV11ErrorDsc = "" ;
			this.AV21isReturn = false ;
			initialize();
			ExecutePrivate();
			aP3_isError=this.AV10isError;
			aP4_ErrorDsc=this.AV11ErrorDsc;
			aP5_isReturn=this.AV21isReturn;
		}

		/// <summary>
		/// Same as execute, but hands back isReturn as the return value; the out target for
		/// isReturn is the aP5_isReturn field.
		/// </summary>
		public bool executeUdp( SdtSDTMigracionDatosCAE aP0_SDTMigracionDatosCAE ,
			long aP1_CAESeq ,
			long aP2_MigSec ,
			out bool aP3_isError ,
			out string aP4_ErrorDsc )
		{
			execute(aP0_SDTMigracionDatosCAE, aP1_CAESeq, aP2_MigSec, out aP3_isError, out aP4_ErrorDsc, out aP5_isReturn);
			return this.AV21isReturn ;
		}

		/// <summary>
		/// Sets up fields like execute but goes through the base class's SubmitImpl instead of
		/// calling initialize and ExecutePrivate here; the outputs are whatever the fields hold
		/// when SubmitImpl returns.
		/// </summary>
		public void executeSubmit( SdtSDTMigracionDatosCAE aP0_SDTMigracionDatosCAE ,
			long aP1_CAESeq ,
			long aP2_MigSec ,
			out bool aP3_isError ,
			out string aP4_ErrorDsc ,
			out bool aP5_isReturn )
		{
			this.AV8SDTMigracionDatosCAE = aP0_SDTMigracionDatosCAE;
			this.AV9CAESeq = aP1_CAESeq;
			this.AV20MigSec = aP2_MigSec;
			this.AV10isError = false ;
			this.AV11ErrorDsc = "" ;
			this.AV21isReturn = false ;
			SubmitImpl();
			aP3_isError=this.AV10isError;
			aP4_ErrorDsc=this.AV11ErrorDsc;
			aP5_isReturn=this.AV21isReturn;
		}


		/// <summary>
		/// Runs the migration, retrying up to three times after a rollback if it throws. Errors go
		/// back to the caller through isError, ErrorDsc and isReturn.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV21isReturn = false;
			A30CAESeq = AV9CAESeq;
			// Cursor 0 runs before the try block, so an exception here is not retried and leaves
			// ExecutePrivate. A status of 1 stops the procedure with isReturn true and isError
			// still false, after cleanup commits.
			pr_default.execute(0, new Object[] {A30CAESeq});
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("TCAE001") ;
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				AV21isReturn = true;
				cleanup();
				if (true) return;
			}
			context.Gx_err = 0;
			Gx_emsg = "";
			// Attempt counter for the retry loop below; zero marks the first pass, which skips
			// re-running cursor 0.
			AV13tentativas = 0;
			retryS111:
			try
			{
				// A rollback of an earlier attempt also removed the new row, so it is inserted again.
				if ( AV13tentativas > 0 )
				{
					A30CAESeq = AV9CAESeq;
					pr_default.execute(0, new Object[] {A30CAESeq});
					pr_default.close(0);
					pr_default.SmartCacheProvider.SetUpdated("TCAE001") ;
				}
				S111( ) ;
				if ((returnInSub) )
				{
					cleanup();
					if (true) return;
				}
			}
			catch ( Exception e)
			{
				// Every failed attempt is rolled back first. With the counter checked before it is
				// raised, there are four attempts in all: failures at counts 0, 1 and 2 retry, and
				// the failure at count 3 takes the error path.
				context.RollbackDataStores("pmig013",pr_default);
				if ( AV13tentativas < 3 )
				{
					AV13tentativas = (short)(AV13tentativas+1);
					// Pauses through GXUtil.Sleep with an argument of 1 before the next attempt;
					// the returned value is only stored.
					AV16slp = (short)(GXUtil.Sleep( 1));
					// The retry runs inside the try block again, so an exception raised there is
					// caught by this handler again.
					goto retryS111;
				}
				else
				{
					// The full exception text, not just its message, becomes the error description
					// returned to the caller.
					AV12ExceptionErrorDsc = e.ToString();
					AV10isError = true;
					AV11ErrorDsc = AV12ExceptionErrorDsc;
					// Logs the failure under the record's RUC, with code 45, the exception text
					// and the program name.
					new plog001(context ).execute(  0,  AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeruc,  0,  0,  "",  0,  0,  45,  0,  AV12ExceptionErrorDsc,  AV22Pgmname,  1) ;
					// cleanup commits here too, but the rollback above has already discarded this
					// attempt's writes.
					cleanup();
					if (true) return;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Clears the early-return flag that ExecutePrivate checks, then delegates all work to
		/// S121.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			S121( ) ;
			if (returnInSub) return;
		}

		protected void S121( )
		{
			returnInSub = false;
			// Cursor 1 returns TCAE001 rows for the sequence into the one-element P01313 buffers;
			// status 101 ends the loop, so an empty result skips the header update.
			pr_default.execute(1, new Object[] {AV9CAESeq});
			while ( (pr_default.getStatus(1) != 101) )
			{
				// Element 0 of each buffer holds the current row. Most of these values are
				// replaced below, and A30CAESeq is the one read value that is kept, as the key for
				// cursor 2.
				A30CAESeq = P01313_A30CAESeq[0];
				A1489CAECCECodigo = P01313_A1489CAECCECodigo[0];
				n1489CAECCECodigo = P01313_n1489CAECCECodigo[0];
				A152CAEDtaAutorizacao = P01313_A152CAEDtaAutorizacao[0];
				A153CAEDtaVencimento = P01313_A153CAEDtaVencimento[0];
				A1488CAEEspecial = P01313_A1488CAEEspecial[0];
				n1488CAEEspecial = P01313_n1488CAEEspecial[0];
				A148CAEId = P01313_A148CAEId[0];
				A151CAENroFim = P01313_A151CAENroFim[0];
				A150CAENroIni = P01313_A150CAENroIni[0];
				A154CAEPadrao = P01313_A154CAEPadrao[0];
				A1387CAEQtdNroDisponiveis = P01313_A1387CAEQtdNroDisponiveis[0];
				n1387CAEQtdNroDisponiveis = P01313_n1387CAEQtdNroDisponiveis[0];
				A469CAERuc = P01313_A469CAERuc[0];
				A1905CAESeqInHouse = P01313_A1905CAESeqInHouse[0];
				n1905CAESeqInHouse = P01313_n1905CAESeqInHouse[0];
				A149CAESerie = P01313_A149CAESerie[0];
				A1692CAETipoCAEEspecial = P01313_A1692CAETipoCAEEspecial[0];
				n1692CAETipoCAEEspecial = P01313_n1692CAETipoCAEEspecial[0];
				A155CAETipoCFE = P01313_A155CAETipoCFE[0];
				A2155CAENormaExoneracion = P01313_A2155CAENormaExoneracion[0];
				n2155CAENormaExoneracion = P01313_n2155CAENormaExoneracion[0];
				A1060CAEFchHorCambiado = P01313_A1060CAEFchHorCambiado[0];
				n1060CAEFchHorCambiado = P01313_n1060CAEFchHorCambiado[0];
				A1523CAEVerDados = P01313_A1523CAEVerDados[0];
				n1523CAEVerDados = P01313_n1523CAEVerDados[0];
				A479CAEDtaEnvMailLimite = P01313_A479CAEDtaEnvMailLimite[0];
				n479CAEDtaEnvMailLimite = P01313_n479CAEDtaEnvMailLimite[0];
				A1906CAEMigradoInHouse = P01313_A1906CAEMigradoInHouse[0];
				n1906CAEMigradoInHouse = P01313_n1906CAEMigradoInHouse[0];
				// Header fields are taken from the migration record, and clearing each matching
				// null flag makes that column non-null.
				A1489CAECCECodigo = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeccecodigo;
				n1489CAECCECodigo = false;
				A152CAEDtaAutorizacao = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caedtaautorizacao;
				A153CAEDtaVencimento = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caedtavencimento;
				A1488CAEEspecial = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeespecial;
				n1488CAEEspecial = false;
				A148CAEId = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeid;
				A151CAENroFim = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caenrofim;
				A150CAENroIni = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caenroini;
				A154CAEPadrao = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caepadrao;
				A1387CAEQtdNroDisponiveis = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeqtdnrodisponiveis;
				n1387CAEQtdNroDisponiveis = false;
				A469CAERuc = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeruc;
				A1905CAESeqInHouse = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeseqinhouse;
				n1905CAESeqInHouse = false;
				A149CAESerie = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caeserie;
				A1692CAETipoCAEEspecial = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caetipocaeespecial;
				n1692CAETipoCAEEspecial = false;
				A155CAETipoCFE = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caetipocfe;
				A2155CAENormaExoneracion = AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Caenormaexoneracion;
				n2155CAENormaExoneracion = false;
				// pnuc140 fills the change timestamp through an out parameter, so the value read
				// from the row is not used.
				GXt_dtime1 = A1060CAEFchHorCambiado;
				new pnuc140(context ).execute( out  GXt_dtime1) ;
				A1060CAEFchHorCambiado = GXt_dtime1;
				n1060CAEFchHorCambiado = false;
				// Besides the record's values, every row gets VerDados 1, a mail limit of one day
				// before today, and the migrated-in-house flag set.
				A1523CAEVerDados = 1;
				n1523CAEVerDados = false;
				A479CAEDtaEnvMailLimite = DateTimeUtil.DAdd( Gx_date, -(1));
				n479CAEDtaEnvMailLimite = false;
				A1906CAEMigradoInHouse = true;
				n1906CAEMigradoInHouse = false;
				// Cursor 2 takes each nullable column as its null flag followed by its value, in
				// column order, with the key A30CAESeq last.
				pr_default.execute(2, new Object[] {n1489CAECCECodigo, A1489CAECCECodigo, A152CAEDtaAutorizacao, A153CAEDtaVencimento, n1488CAEEspecial, A1488CAEEspecial, A148CAEId, A151CAENroFim, A150CAENroIni, A154CAEPadrao, n1387CAEQtdNroDisponiveis, A1387CAEQtdNroDisponiveis, A469CAERuc, n1905CAESeqInHouse, A1905CAESeqInHouse, A149CAESerie, n1692CAETipoCAEEspecial, A1692CAETipoCAEEspecial, A155CAETipoCFE, n2155CAENormaExoneracion, A2155CAENormaExoneracion, n1060CAEFchHorCambiado, A1060CAEFchHorCambiado, n1523CAEVerDados, A1523CAEVerDados, n479CAEDtaEnvMailLimite, A479CAEDtaEnvMailLimite, n1906CAEMigradoInHouse, A1906CAEMigradoInHouse, A30CAESeq});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("TCAE001") ;
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// The ranges collection is indexed from 1 up to Count. For example, two ranges with
			// three branch entries each give two cursor 4 writes, six cursor 5 lookups and at most
			// six cursor 6 writes.
			AV25GXV1 = 1;
			while ( AV25GXV1 <= AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Rangos.Count )
			{
				AV14rangos = (SdtSDTMigracionDatosCAE_DatosCAE_RangosItem)AV8SDTMigracionDatosCAE.gxTpr_Datoscae.gxTpr_Rangos.Item(AV25GXV1);
				GXt_int2 = AV17FxaCodigo;
				// Each range asks pnuc019 for a code under the name TCAE001Faixas, and that code
				// keys both the range row and its branch rows.
				new pnuc019(context ).execute( "TCAE001Faixas", out  GXt_int2) ;
				AV17FxaCodigo = GXt_int2;
				A30CAESeq = AV9CAESeq;
				A523FxaCodigo = AV17FxaCodigo;
				GXt_char3 = A525FxaApelido;
				// pnom005 turns the new range code into the range's alias.
				new pnom005(context ).execute(  AV17FxaCodigo, out  GXt_char3) ;
				A525FxaApelido = GXt_char3;
				A501EmpCAENroFim = AV14rangos.gxTpr_Empcaenrofim;
				A500EmpCAENroIni = AV14rangos.gxTpr_Empcaenroini;
				A904EmpCAEProxNumUtilizar = AV14rangos.gxTpr_Empcaeproxnumutilizar;
				A1388EmpCAEQtdNroDisponiveis = AV14rangos.gxTpr_Empcaeqtdnrodisponiveis;
				n1388EmpCAEQtdNroDisponiveis = false;
				A1560EmpCAETpoEmissao = AV14rangos.gxTpr_Empcaetpoemissao;
				n1560EmpCAETpoEmissao = false;
				A1907FxaCodigoInHouse = AV14rangos.gxTpr_Fxacodigoinhouse;
				n1907FxaCodigoInHouse = false;
				// Writes the range under the key of sequence and range code, with its bounds, next
				// number to use and optional fields.
				pr_default.execute(4, new Object[] {A30CAESeq, A523FxaCodigo, A500EmpCAENroIni, A501EmpCAENroFim, A525FxaApelido, A904EmpCAEProxNumUtilizar, n1388EmpCAEQtdNroDisponiveis, A1388EmpCAEQtdNroDisponiveis, n1560EmpCAETpoEmissao, A1560EmpCAETpoEmissao, n1907FxaCodigoInHouse, A1907FxaCodigoInHouse});
				pr_default.close(4);
				pr_default.SmartCacheProvider.SetUpdated("TCAE001Empresas") ;
				// A status of 1 only sets context.Gx_err and Gx_emsg; the loop goes on to the
				// branch entries and isError is not touched.
				if ( (pr_default.getStatus(4) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				AV26GXV2 = 1;
				while ( AV26GXV2 <= AV14rangos.gxTpr_Rangossucursales.Count )
				{
					AV15RangosSucursales = (SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem)AV14rangos.gxTpr_Rangossucursales.Item(AV26GXV2);
					// Reset per branch entry, so an entry with no mapping stays at 0 and is
					// skipped below.
					AV19FsuEmpCodigo = 0;
					// Cursor 5 maps the entry's company code under this migration sequence; if
					// several rows match, the last one read supplies the code.
					pr_default.execute(5, new Object[] {AV20MigSec, AV15RangosSucursales.gxTpr_Fsuempcodigo});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A1886MigEmpCodigoInHouse = P01317_A1886MigEmpCodigoInHouse[0];
						A1879MigSec = P01317_A1879MigSec[0];
						A1894MigEmpCodigoNube = P01317_A1894MigEmpCodigoNube[0];
						n1894MigEmpCodigoNube = P01317_n1894MigEmpCodigoNube[0];
						AV19FsuEmpCodigo = A1894MigEmpCodigoNube;
						pr_default.readNext(5);
					}
					pr_default.close(5);
					if ( 0L != AV19FsuEmpCodigo )
					{
						// The branch row is keyed by the sequence, the range code just obtained
						// and the mapped company code.
						A30CAESeq = AV9CAESeq;
						A523FxaCodigo = AV17FxaCodigo;
						A1382FsuEmpCodigo = AV19FsuEmpCodigo;
						pr_default.execute(6, new Object[] {A30CAESeq, A523FxaCodigo, A1382FsuEmpCodigo});
						pr_default.close(6);
						pr_default.SmartCacheProvider.SetUpdated("TCAE001RangosSucursales") ;
						// As with the range write, a status of 1 is recorded only in
						// context.Gx_err and Gx_emsg, and the loop continues.
						if ( (pr_default.getStatus(6) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
					AV26GXV2 = (int)(AV26GXV2+1);
				}
				AV25GXV1 = (int)(AV25GXV1+1);
			}
		}

		/// <summary>
		/// Commits all data stores for this program before closing cursors, and closes connections
		/// only when this instance created the context.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("pmig013",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Recreates the result buffers and resets strings and dates before every run, so no values
		/// carry over from a previous call.
		/// </summary>
		public override void initialize( )
		{
			AV11ErrorDsc = "";
			Gx_emsg = "";
			AV12ExceptionErrorDsc = "";
			AV22Pgmname = "";
			P01313_A30CAESeq = new long[1] ;
			P01313_A1489CAECCECodigo = new long[1] ;
			P01313_n1489CAECCECodigo = new bool[] {false} ;
			P01313_A152CAEDtaAutorizacao = new DateTime[] {DateTime.MinValue} ;
			P01313_A153CAEDtaVencimento = new DateTime[] {DateTime.MinValue} ;
			P01313_A1488CAEEspecial = new string[] {""} ;
			P01313_n1488CAEEspecial = new bool[] {false} ;
			P01313_A148CAEId = new long[1] ;
			P01313_A151CAENroFim = new int[1] ;
			P01313_A150CAENroIni = new int[1] ;
			P01313_A154CAEPadrao = new string[] {""} ;
			P01313_A1387CAEQtdNroDisponiveis = new int[1] ;
			P01313_n1387CAEQtdNroDisponiveis = new bool[] {false} ;
			P01313_A469CAERuc = new string[] {""} ;
			P01313_A1905CAESeqInHouse = new long[1] ;
			P01313_n1905CAESeqInHouse = new bool[] {false} ;
			P01313_A149CAESerie = new string[] {""} ;
			P01313_A1692CAETipoCAEEspecial = new short[1] ;
			P01313_n1692CAETipoCAEEspecial = new bool[] {false} ;
			P01313_A155CAETipoCFE = new short[1] ;
			P01313_A2155CAENormaExoneracion = new string[] {""} ;
			P01313_n2155CAENormaExoneracion = new bool[] {false} ;
			P01313_A1060CAEFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
			P01313_n1060CAEFchHorCambiado = new bool[] {false} ;
			P01313_A1523CAEVerDados = new long[1] ;
			P01313_n1523CAEVerDados = new bool[] {false} ;
			P01313_A479CAEDtaEnvMailLimite = new DateTime[] {DateTime.MinValue} ;
			P01313_n479CAEDtaEnvMailLimite = new bool[] {false} ;
			P01313_A1906CAEMigradoInHouse = new bool[] {false} ;
			P01313_n1906CAEMigradoInHouse = new bool[] {false} ;
			A152CAEDtaAutorizacao = DateTime.MinValue;
			A153CAEDtaVencimento = DateTime.MinValue;
			A1488CAEEspecial = "";
			A154CAEPadrao = "";
			A469CAERuc = "";
			A149CAESerie = "";
			A2155CAENormaExoneracion = "";
			A1060CAEFchHorCambiado = (DateTime)(DateTime.MinValue);
			A479CAEDtaEnvMailLimite = DateTime.MinValue;
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			Gx_date = DateTime.MinValue;
			AV14rangos = new SdtSDTMigracionDatosCAE_DatosCAE_RangosItem(context);
			A525FxaApelido = "";
			GXt_char3 = "";
			AV15RangosSucursales = new SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem(context);
			P01317_A1886MigEmpCodigoInHouse = new long[1] ;
			P01317_A1879MigSec = new long[1] ;
			P01317_A1894MigEmpCodigoNube = new long[1] ;
			P01317_n1894MigEmpCodigoNube = new bool[] {false} ;
			// The dashboards and logs providers get empty buffer lists, so this procedure reads
			// nothing through them.
			pr_dashboards = new DataStoreProvider(context, new pmig013__dashboards(),
				new Object[][] {
				}
			);
			pr_logs = new DataStoreProvider(context, new pmig013__logs(),
				new Object[][] {
				}
			);
			// Buffer lists are listed by cursor index: 0 and 2 to 4 have none, 1 binds the P01313
			// arrays and 5 binds the P01317 arrays, matching what S121 reads after each execute or
			// readNext.
			pr_default = new DataStoreProvider(context, new pmig013__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					P01313_A30CAESeq, P01313_A1489CAECCECodigo, P01313_n1489CAECCECodigo, P01313_A152CAEDtaAutorizacao, P01313_A153CAEDtaVencimento, P01313_A1488CAEEspecial, P01313_n1488CAEEspecial, P01313_A148CAEId, P01313_A151CAENroFim, P01313_A150CAENroIni, P01313_A154CAEPadrao, P01313_A1387CAEQtdNroDisponiveis, P01313_n1387CAEQtdNroDisponiveis, P01313_A469CAERuc, P01313_A1905CAESeqInHouse, P01313_n1905CAESeqInHouse, P01313_A149CAESerie, P01313_A1692CAETipoCAEEspecial, P01313_n1692CAETipoCAEEspecial, P01313_A155CAETipoCFE,
					P01313_A2155CAENormaExoneracion, P01313_n2155CAENormaExoneracion, P01313_A1060CAEFchHorCambiado, P01313_n1060CAEFchHorCambiado, P01313_A1523CAEVerDados, P01313_n1523CAEVerDados, P01313_A479CAEDtaEnvMailLimite, P01313_n479CAEDtaEnvMailLimite, P01313_A1906CAEMigradoInHouse, P01313_n1906CAEMigradoInHouse
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P01317_A1886MigEmpCodigoInHouse, P01317_A1879MigSec, P01317_A1894MigEmpCodigoNube, P01317_n1894MigEmpCodigoNube
					}
					, new Object[] {
					}
				}
			);
			// Today's date is the base for the mail limit date set in S121.
			Gx_date = DateTimeUtil.Today( context);
			AV22Pgmname = "PMIG013";
			Gx_date = DateTimeUtil.Today( context);
			AV22Pgmname = "PMIG013";
		}

		/// <summary>
		/// Counts retries after exceptions; only ExecutePrivate changes it.
		/// </summary>
		short AV13tentativas ;
		short AV16slp ;
		short A1692CAETipoCAEEspecial ;
		short A155CAETipoCFE ;
		short A1560EmpCAETpoEmissao ;
		int GX_INS67 ;
		int A151CAENroFim ;
		int A150CAENroIni ;
		int A1387CAEQtdNroDisponiveis ;
		int AV25GXV1 ;
		int GX_INS77 ;
		int A501EmpCAENroFim ;
		int A500EmpCAENroIni ;
		int A904EmpCAEProxNumUtilizar ;
		int A1388EmpCAEQtdNroDisponiveis ;
		int AV26GXV2 ;
		int GX_INS188 ;
		long AV9CAESeq ;
		long AV20MigSec ;
		long A30CAESeq ;
		long A1489CAECCECodigo ;
		long A148CAEId ;
		long A1905CAESeqInHouse ;
		long A1523CAEVerDados ;
		long AV17FxaCodigo ;
		long GXt_int2 ;
		long A523FxaCodigo ;
		long A1907FxaCodigoInHouse ;
		long AV19FsuEmpCodigo ;
		long A1886MigEmpCodigoInHouse ;
		long A1879MigSec ;
		long A1894MigEmpCodigoNube ;
		long A1382FsuEmpCodigo ;
		string Gx_emsg ;
		string AV22Pgmname ;
		string A469CAERuc ;
		string GXt_char3 ;
		DateTime A1060CAEFchHorCambiado ;
		DateTime GXt_dtime1 ;
		DateTime A152CAEDtaAutorizacao ;
		DateTime A153CAEDtaVencimento ;
		DateTime A479CAEDtaEnvMailLimite ;
		DateTime Gx_date ;
		bool AV10isError ;
		bool AV21isReturn ;
		/// <summary>
		/// Early-exit flag that S111 and S121 clear and ExecutePrivate tests after S111 returns.
		/// </summary>
		bool returnInSub ;
		bool n1489CAECCECodigo ;
		bool n1488CAEEspecial ;
		bool n1387CAEQtdNroDisponiveis ;
		bool n1905CAESeqInHouse ;
		bool n1692CAETipoCAEEspecial ;
		bool n2155CAENormaExoneracion ;
		bool n1060CAEFchHorCambiado ;
		bool n1523CAEVerDados ;
		bool n479CAEDtaEnvMailLimite ;
		bool A1906CAEMigradoInHouse ;
		bool n1906CAEMigradoInHouse ;
		bool n1388EmpCAEQtdNroDisponiveis ;
		bool n1560EmpCAETpoEmissao ;
		bool n1907FxaCodigoInHouse ;
		bool n1894MigEmpCodigoNube ;
		string AV11ErrorDsc ;
		string AV12ExceptionErrorDsc ;
		string A1488CAEEspecial ;
		string A154CAEPadrao ;
		string A149CAESerie ;
		string A2155CAENormaExoneracion ;
		string A525FxaApelido ;
		IDataStoreProvider pr_dashboards ;
		IDataStoreProvider pr_logs ;
		IGxDataStore dsDashboards ;
		IGxDataStore dsLogs ;
		IGxDataStore dsDefault ;
		IDataStoreProvider pr_default ;
		long[] P01313_A30CAESeq ;
		long[] P01313_A1489CAECCECodigo ;
		bool[] P01313_n1489CAECCECodigo ;
		DateTime[] P01313_A152CAEDtaAutorizacao ;
		DateTime[] P01313_A153CAEDtaVencimento ;
		string[] P01313_A1488CAEEspecial ;
		bool[] P01313_n1488CAEEspecial ;
		long[] P01313_A148CAEId ;
		int[] P01313_A151CAENroFim ;
		int[] P01313_A150CAENroIni ;
		string[] P01313_A154CAEPadrao ;
		int[] P01313_A1387CAEQtdNroDisponiveis ;
		bool[] P01313_n1387CAEQtdNroDisponiveis ;
		string[] P01313_A469CAERuc ;
		long[] P01313_A1905CAESeqInHouse ;
		bool[] P01313_n1905CAESeqInHouse ;
		string[] P01313_A149CAESerie ;
		short[] P01313_A1692CAETipoCAEEspecial ;
		bool[] P01313_n1692CAETipoCAEEspecial ;
		short[] P01313_A155CAETipoCFE ;
		string[] P01313_A2155CAENormaExoneracion ;
		bool[] P01313_n2155CAENormaExoneracion ;
		DateTime[] P01313_A1060CAEFchHorCambiado ;
		bool[] P01313_n1060CAEFchHorCambiado ;
		long[] P01313_A1523CAEVerDados ;
		bool[] P01313_n1523CAEVerDados ;
		DateTime[] P01313_A479CAEDtaEnvMailLimite ;
		bool[] P01313_n479CAEDtaEnvMailLimite ;
		bool[] P01313_A1906CAEMigradoInHouse ;
		bool[] P01313_n1906CAEMigradoInHouse ;
		SdtSDTMigracionDatosCAE_DatosCAE_RangosItem AV14rangos ;
		SdtSDTMigracionDatosCAE_DatosCAE_RangosItem_RangosSucursalesItem AV15RangosSucursales ;
		long[] P01317_A1886MigEmpCodigoInHouse ;
		long[] P01317_A1879MigSec ;
		long[] P01317_A1894MigEmpCodigoNube ;
		bool[] P01317_n1894MigEmpCodigoNube ;
		/// <summary>
		/// Out-parameter targets; executeUdp passes aP5_isReturn so it can return AV21isReturn
		/// directly.
		/// </summary>
		bool aP3_isError ;
		string aP4_ErrorDsc ;
		bool aP5_isReturn ;
		SdtSDTMigracionDatosCAE AV8SDTMigracionDatosCAE ;
	}

	/// <summary>
	/// Cursor helper for the DASHBOARDS store, with no cursors defined.
	/// </summary>
	public class pmig013__dashboards : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		/// <summary>
		/// Shared by every instance and built once as an empty array on first use.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null ) {
			def = new CursorDef[0] ;
			 }
		}

		/// <summary>
		/// Has nothing to read because no cursors are defined.
		/// </summary>
		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "DASHBOARDS";
		}

	}

}
