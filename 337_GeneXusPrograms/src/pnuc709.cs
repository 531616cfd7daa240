/*
 * Finds certificates that are close to their due date for every company linked, through a shared
 * partner key, to the company code in the request header, and returns them grouped by company RUC.
 * The execute entry point stores the request and runs initialize to build the cursor buffers.
 * ExecutePrivate then runs three subroutines in order: S131 sets the 180-day limit, S141 checks
 * the filters and may write an error header, and S111 runs the three cursors and fills the result.
 * Subroutines signal an early stop through the shared returnInSub flag, and each exit path of
 * ExecutePrivate goes through cleanup. pnuc709__default supplies the SQL and copies each fetched
 * row into one-element arrays that the procedure reads after every fetch.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs {
	public class pnuc709:GXProcedure {
		/// <summary>
		/// Standalone use: builds its own context and data stores and sets IsMain, so cleanup also
		/// closes the connections this context opened.
		/// </summary>
		public pnuc709( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: shares the caller's context and leaves IsMain false, so cleanup does not
		/// close the caller's connections.
		/// </summary>
		public pnuc709( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( SdtSDTConsultaCertificado aP0_SDTConsultaCertificado ,
		                     out SdtSDTRetornoConsultaCertificado aP1_SDTRetornoConsultaCertificado )
		{
			this.AV8SDTConsultaCertificado = aP0_SDTConsultaCertificado;
			this.AV9SDTRetornoConsultaCertificado = new SdtSDTRetornoConsultaCertificado(context) ;
			// initialize must run before ExecutePrivate because it allocates the cursor buffers
			// and the data store provider; it also assigns a new result object, which is the one
			// S141 writes errors into.
			initialize();
			ExecutePrivate();
			aP1_SDTRetornoConsultaCertificado=this.AV9SDTRetornoConsultaCertificado;
		}

		/// <summary>
		/// Returns the result instead of using an out argument; it reuses execute and discards the
		/// out value into a field.
		/// </summary>
		public SdtSDTRetornoConsultaCertificado executeUdp( SdtSDTConsultaCertificado aP0_SDTConsultaCertificado )
		{
			execute(aP0_SDTConsultaCertificado, out aP1_SDTRetornoConsultaCertificado);
			return AV9SDTRetornoConsultaCertificado ;
		}

		/// <summary>
		/// Queued variant: stores the arguments and passes control to SubmitImpl instead of calling
		/// initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtSDTConsultaCertificado aP0_SDTConsultaCertificado ,
		                           out SdtSDTRetornoConsultaCertificado aP1_SDTRetornoConsultaCertificado )
		{
			this.AV8SDTConsultaCertificado = aP0_SDTConsultaCertificado;
			this.AV9SDTRetornoConsultaCertificado = new SdtSDTRetornoConsultaCertificado(context) ;
			SubmitImpl();
			aP1_SDTRetornoConsultaCertificado=this.AV9SDTRetornoConsultaCertificado;
		}

		protected override void ExecutePrivate( )
		{
			// A blank or whitespace-only status filter, e.g. "  ", trims to empty and defaults to
			// "A"; any other value is passed unchanged to cursor P01HC4 as the CerAtivoInativo
			// match.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Cerstatus)) )
			{
				AV28CerStatus = "A";
			}
			else
			{
				AV28CerStatus = AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Cerstatus;
			}
			/* Execute user subroutine: 'INICIALIZACOES' */
			S131 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'HEADEREFILTROSVALIDACAO' */
			S141 ();
			// Stopping here keeps the error header written by S141 and skips all database reads.
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'PROCESSAMENTO' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'PROCESSAMENTO' Routine */
			returnInSub = false;
			// Starts from an empty result, so only companies that end up with qualifying
			// certificates appear in it.
			AV9SDTRetornoConsultaCertificado = new SdtSDTRetornoConsultaCertificado(context) ;
			/* Using cursor P01HC2 */
			pr_default.execute(0, new Object[] {AV8SDTConsultaCertificado.gxTpr_Encabezado.gxTpr_Empcodigo});
			// Reads every product row of the header's company; each row overwrites
			// AV15EmpChaveParceiro, so the partner key of the last row in EmpCodigo, ProCodigo
			// order is the one used. With no rows, the key keeps the value set in initialize.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1EmpCodigo = P01HC2_A1EmpCodigo[0];
				A508EmpChaveParceiro = P01HC2_A508EmpChaveParceiro[0];
				A169ProCodigo = P01HC2_A169ProCodigo[0];
				AV15EmpChaveParceiro = A508EmpChaveParceiro;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			/* Using cursor P01HC3 */
			pr_default.execute(1, new Object[] {AV15EmpChaveParceiro});
			// Collects the RUC of every product row that shares that partner key, joined to its
			// company, so a company appears once for each of its matching product rows.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1EmpCodigo = P01HC3_A1EmpCodigo[0];
				A508EmpChaveParceiro = P01HC3_A508EmpChaveParceiro[0];
				A156EmpRuc = P01HC3_A156EmpRuc[0];
				A169ProCodigo = P01HC3_A169ProCodigo[0];
				A156EmpRuc = P01HC3_A156EmpRuc[0];
				AV16CollectionEmpRuc.Add(A156EmpRuc, 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			AV32GXV1 = 1;
			// Collection indexes are 1-based, so the counter starts at 1 and runs up to Count
			// inclusive.
			while ( AV32GXV1 <= AV16CollectionEmpRuc.Count )
			{
				AV17ItemEmpRuc = AV16CollectionEmpRuc.GetString(AV32GXV1);
				// A fresh item for each RUC keeps certificates of one company from being added
				// under another.
				AV21SDTRetornoConsultaCertificado_RetornoConsulta = new SdtSDTRetornoConsultaCertificado_RetornoConsultaItem(context);
				AV21SDTRetornoConsultaCertificado_RetornoConsulta.gxTpr_Empruc = AV17ItemEmpRuc;
				/* Using cursor P01HC4 */
				pr_default.execute(2, new Object[] {AV17ItemEmpRuc, AV28CerStatus});
				// Reads every certificate of this RUC whose CerAtivoInativo equals the status
				// chosen in ExecutePrivate.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A180CerAtivoInativo = P01HC4_A180CerAtivoInativo[0];
					n180CerAtivoInativo = P01HC4_n180CerAtivoInativo[0];
					A156EmpRuc = P01HC4_A156EmpRuc[0];
					A984CerFchVencimiento = P01HC4_A984CerFchVencimiento[0];
					n984CerFchVencimiento = P01HC4_n984CerFchVencimiento[0];
					A174CerID = P01HC4_A174CerID[0];
					n174CerID = P01HC4_n174CerID[0];
					A173CerSequencial = P01HC4_A173CerSequencial[0];
					AV27AuxCerFchVencimiento = A984CerFchVencimiento;
					/* Execute user subroutine: 'DIASRESTANTESCERTIFICADO' */
					S124 ();
					if ( returnInSub )
					{
						pr_default.close(2);
						returnInSub = true;
						if (true) return;
					}
					// Keeps certificates that fall inside the requested window. With CerIntervalo
					// 30, a result of 12 days qualifies, while 45 days and -3 days do not. With
					// CerIntervalo 0, only a result of exactly 0 qualifies.
					if ( ( AV24DiasRestantes <= AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Cerintervalo ) && ( AV24DiasRestantes >= 0 ) )
					{
						AV20SDTRetornoConsultaCertificado_RetornoConsulta_Certificado = new SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem(context);
						AV20SDTRetornoConsultaCertificado_RetornoConsulta_Certificado.gxTpr_Apodo = A174CerID;
						AV20SDTRetornoConsultaCertificado_RetornoConsulta_Certificado.gxTpr_Cerfchvencimento = A984CerFchVencimiento;
						AV20SDTRetornoConsultaCertificado_RetornoConsulta_Certificado.gxTpr_Cerstatus = A180CerAtivoInativo;
						AV20SDTRetornoConsultaCertificado_RetornoConsulta_Certificado.gxTpr_Diasrestantes = AV24DiasRestantes;
						AV21SDTRetornoConsultaCertificado_RetornoConsulta.gxTpr_Certificado.Add(AV20SDTRetornoConsultaCertificado_RetornoConsulta_Certificado, 0);
					}
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// A company with no qualifying certificate is left out of the result.
				if ( AV21SDTRetornoConsultaCertificado_RetornoConsulta.gxTpr_Certificado.Count > 0 )
				{
					AV9SDTRetornoConsultaCertificado.gxTpr_Retornoconsulta.Add(AV21SDTRetornoConsultaCertificado_RetornoConsulta, 0);
				}
				AV32GXV1 = (int)(AV32GXV1+1);
			}
			// When no company had a qualifying certificate, the header gets code 100 and its
			// message instead of an empty list.
			if ( AV9SDTRetornoConsultaCertificado.gxTpr_Retornoconsulta.Count == 0 )
			{
				/* Execute user subroutine: 'NOTFOUND' */
				S151 ();
				if (returnInSub) return;
			}
		}

		protected void S131( )
		{
			/* 'INICIALIZACOES' Routine */
			returnInSub = false;
			// Upper bound for CerIntervalo that S141 checks and inserts into the message for code
			// 976. S131 must run before S141 so that this check sees the limit.
			AV14LimiteDias = 180;
		}

		protected void S141( )
		{
			/* 'HEADEREFILTROSVALIDACAO' Routine */
			returnInSub = false;
			// Any non-blank entry in the filter's RUC collection sets the flag; blank entries
			// alone leave it false.
			AV29hasRuc = false;
			AV34GXV2 = 1;
			while ( AV34GXV2 <= AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Empruccollection.Count )
			{
				AV17ItemEmpRuc = AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Empruccollection.GetString(AV34GXV2);
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ItemEmpRuc)) )
				{
					AV29hasRuc = true;
				}
				AV34GXV2 = (int)(AV34GXV2+1);
			}
			// A request that combines a RUC filter with a non-zero interval is rejected with code
			// 975, and the message text for that code comes from pcfe025.
			if ( ! (0==AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Cerintervalo) && AV29hasRuc )
			{
				AV10ErrorCode = 975;
				AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgcod = AV10ErrorCode;
				GXt_char1 = "";
				new pcfe025(context ).execute(  AV10ErrorCode, 0L, out  GXt_char1) ;
				AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
				returnInSub = true;
				if (true) return;
			}
			// The start date comes from pnuc140 with its time part removed, and the end date adds
			// CerIntervalo days to it; for example, an interval of 30 gives a date 30 days after
			// the start.
			GXt_dtime2 = DateTimeUtil.ResetTime( AV12dataIni ) ;
			new pnuc140( context ).execute( out  GXt_dtime2) ;
			AV12dataIni = DateTimeUtil.ResetTime(GXt_dtime2);
			AV13dataFim = DateTimeUtil.DAdd( AV12dataIni, (int)(AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Cerintervalo));
			// Intervals above the limit are rejected with code 976. Its message is then formatted
			// with the limit as the first argument, which Str and Trim turn into "180".
			if ( AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Cerintervalo > AV14LimiteDias )
			{
				AV10ErrorCode = 976;
				AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgcod = AV10ErrorCode;
				GXt_char1 = "";
				new pcfe025(context ).execute(  AV10ErrorCode, 0L, out  GXt_char1) ;
				AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
				AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgdsc = StringUtil.Format( AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgdsc, StringUtil.Trim( StringUtil.Str( (decimal)(AV14LimiteDias), 4, 0)), "", "", "", "", "", "", "", "");
				returnInSub = true;
				if (true) return;
			}
		}

		protected void S151( )
		{
			/* 'NOTFOUND' Routine */
			returnInSub = false;
			// Code 100 marks an empty search, and its message is taken from pcfe025 like the other
			// codes.
			AV10ErrorCode = 100;
			AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgcod = AV10ErrorCode;
			GXt_char1 = "";
			new pcfe025(context ).execute(  AV10ErrorCode, 0L, out  GXt_char1) ;
			AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
		}

		protected void S124( )
		{
			/* 'DIASRESTANTESCERTIFICADO' Routine */
			returnInSub = false;
			// pnuc107 receives the certificate's due date and DateTime.MinValue as its second
			// date. Its long result is narrowed with Convert.ToInt16, which throws
			// OverflowException outside -32768 to 32767.
			AV22EmptyDateTime = (DateTime)(DateTime.MinValue);
			GXt_int3 = AV24DiasRestantes;
			new pnuc107(context ).execute(  AV27AuxCerFchVencimiento,  AV22EmptyDateTime, out  GXt_int3) ;
			AV24DiasRestantes = Convert.ToInt16(GXt_int3);
		}

		public override void cleanup( )
		{
			// Cursors are closed first so that no open reader remains when the connections are
			// closed.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates every one-element buffer the cursors write into, and the provider that owns
		/// the three cursors.
		/// </summary>
		public override void initialize( )
		{
			AV9SDTRetornoConsultaCertificado = new SdtSDTRetornoConsultaCertificado(context);
			AV28CerStatus = "";
			P01HC2_A1EmpCodigo = new long[1] ;
			P01HC2_A508EmpChaveParceiro = new string[] {""} ;
			P01HC2_A169ProCodigo = new long[1] ;
			A508EmpChaveParceiro = "";
			AV15EmpChaveParceiro = "";
			P01HC3_A1EmpCodigo = new long[1] ;
			P01HC3_A508EmpChaveParceiro = new string[] {""} ;
			P01HC3_A156EmpRuc = new string[] {""} ;
			P01HC3_A169ProCodigo = new long[1] ;
			A156EmpRuc = "";
			AV16CollectionEmpRuc = new GxSimpleCollection<string>();
			AV17ItemEmpRuc = "";
			AV21SDTRetornoConsultaCertificado_RetornoConsulta = new SdtSDTRetornoConsultaCertificado_RetornoConsultaItem(context);
			P01HC4_A180CerAtivoInativo = new string[] {""} ;
			P01HC4_n180CerAtivoInativo = new bool[] {false} ;
			P01HC4_A156EmpRuc = new string[] {""} ;
			P01HC4_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P01HC4_n984CerFchVencimiento = new bool[] {false} ;
			P01HC4_A174CerID = new string[] {""} ;
			P01HC4_n174CerID = new bool[] {false} ;
			P01HC4_A173CerSequencial = new long[1] ;
			A180CerAtivoInativo = "";
			A984CerFchVencimiento = DateTime.MinValue;
			A174CerID = "";
			AV27AuxCerFchVencimiento = DateTime.MinValue;
			AV20SDTRetornoConsultaCertificado_RetornoConsulta_Certificado = new SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem(context);
			AV12dataIni = DateTime.MinValue;
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV13dataFim = DateTime.MinValue;
			GXt_char1 = "";
			AV22EmptyDateTime = (DateTime)(DateTime.MinValue);
			// The order of buffers in each inner array must match the buf indexes that
			// pnuc709__default.getResults uses for the same cursor, because the provider writes
			// each fetched row there.
			pr_default = new DataStoreProvider(context, new pnuc709__default(),
				new Object[][] {
					new Object[] {
					P01HC2_A1EmpCodigo, P01HC2_A508EmpChaveParceiro, P01HC2_A169ProCodigo
					}
					, new Object[] {
					P01HC3_A1EmpCodigo, P01HC3_A508EmpChaveParceiro, P01HC3_A156EmpRuc, P01HC3_A169ProCodigo
					}
					, new Object[] {
					P01HC4_A180CerAtivoInativo, P01HC4_n180CerAtivoInativo, P01HC4_A156EmpRuc, P01HC4_A984CerFchVencimiento, P01HC4_n984CerFchVencimiento, P01HC4_A174CerID, P01HC4_n174CerID, P01HC4_A173CerSequencial
					}
				}
			);
		}

		/// <summary>
		/// Days remaining for the current certificate; S124 sets it and S111 compares it against
		/// the interval.
		/// </summary>
		short AV24DiasRestantes ;
		short AV14LimiteDias ;
		short AV10ErrorCode ;
		int AV32GXV1 ;
		int AV34GXV2 ;
		long A1EmpCodigo ;
		long A169ProCodigo ;
		long A173CerSequencial ;
		long GXt_int3 ;
		string A156EmpRuc ;
		string AV17ItemEmpRuc ;
		string GXt_char1 ;
		DateTime A984CerFchVencimiento ;
		DateTime AV27AuxCerFchVencimiento ;
		DateTime GXt_dtime2 ;
		DateTime AV22EmptyDateTime ;
		DateTime AV12dataIni ;
		DateTime AV13dataFim ;
		/// <summary>
		/// Set by a subroutine to make its caller stop and return; each subroutine clears it when
		/// it starts.
		/// </summary>
		bool returnInSub ;
		bool n180CerAtivoInativo ;
		bool n984CerFchVencimiento ;
		bool n174CerID ;
		bool AV29hasRuc ;
		string AV28CerStatus ;
		string A508EmpChaveParceiro ;
		string AV15EmpChaveParceiro ;
		string A180CerAtivoInativo ;
		string A174CerID ;
		IGxDataStore dsLogs ;
		IGxDataStore dsDefault ;
		SdtSDTConsultaCertificado AV8SDTConsultaCertificado ;
		SdtSDTRetornoConsultaCertificado AV9SDTRetornoConsultaCertificado ;
		/// <summary>
		/// Runs cursors 0 to 2 of pnuc709__default; it is created in initialize.
		/// </summary>
		IDataStoreProvider pr_default ;
		long[] P01HC2_A1EmpCodigo ;
		string[] P01HC2_A508EmpChaveParceiro ;
		long[] P01HC2_A169ProCodigo ;
		long[] P01HC3_A1EmpCodigo ;
		string[] P01HC3_A508EmpChaveParceiro ;
		string[] P01HC3_A156EmpRuc ;
		long[] P01HC3_A169ProCodigo ;
		GxSimpleCollection<string> AV16CollectionEmpRuc ;
		SdtSDTRetornoConsultaCertificado_RetornoConsultaItem AV21SDTRetornoConsultaCertificado_RetornoConsulta ;
		string[] P01HC4_A180CerAtivoInativo ;
		bool[] P01HC4_n180CerAtivoInativo ;
		string[] P01HC4_A156EmpRuc ;
		DateTime[] P01HC4_A984CerFchVencimiento ;
		bool[] P01HC4_n984CerFchVencimiento ;
		string[] P01HC4_A174CerID ;
		bool[] P01HC4_n174CerID ;
		long[] P01HC4_A173CerSequencial ;
		SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem AV20SDTRetornoConsultaCertificado_RetornoConsulta_Certificado ;
		SdtSDTRetornoConsultaCertificado aP1_SDTRetornoConsultaCertificado ;
	}

	/// <summary>
	/// Supplies the SQL for the procedure's three cursors and copies each fetched row into the
	/// procedure's buffers.
	/// </summary>
	public class pnuc709__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Positions in this array are the cursor numbers passed to pr_default.execute and
		/// getStatus: 0 is P01HC2, 1 is P01HC3 and 2 is P01HC4.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
			};
		}

		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			// The definitions are static, so they are built only on the first call and then shared
			// by all instances.
			if ( def == null )
			{
				Object[] prmP01HC2;
				 prmP01HC2 = new Object[] {
				new ParDef("@AV8SDTCo_1Encabezado_1Empcodi",GXType.Int64,10,0)
				};
				Object[] prmP01HC3;
				 prmP01HC3 = new Object[] {
				new ParDef("@AV15EmpChaveParceiro",GXType.VarChar,40,0)
				};
				Object[] prmP01HC4;
				 // RUC is bound as a fixed Char of length 12 and the status as a one-character
				 // VarChar, matching getString(2, 12) in getResults.
				 prmP01HC4 = new Object[] {
				new ParDef("@AV17ItemEmpRuc",GXType.Char,12,0) ,
				new ParDef("@AV28CerStatus",GXType.VarChar,1,0)
				};
				def= new CursorDef[] {
					new CursorDef("P01HC2", "SELECT [EmpCodigo], [EmpChaveParceiro], [ProCodigo] FROM [TNUC007Produtos] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8SDTCo_1Encabezado_1Empcodi ORDER BY [EmpCodigo], [ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HC2,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01HC3", "SELECT T1.[EmpCodigo], T1.[EmpChaveParceiro], T2.[EmpRuc], T1.[ProCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[EmpChaveParceiro] = @AV15EmpChaveParceiro ORDER BY T1.[EmpCodigo], T1.[ProCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HC3,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01HC4", "SELECT [CerAtivoInativo], [EmpRuc], [CerFchVencimiento], [CerID], [CerSequencial] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @AV17ItemEmpRuc and [CerAtivoInativo] = @AV28CerStatus ORDER BY [EmpRuc], [CerAtivoInativo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01HC4,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Fills the buffers of the given cursor in the order initialize listed them.
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getString(3, 12);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
				// For cursor 2, wasNull is read right after each nullable column, so the null
				// flags for CerAtivoInativo, CerFchVencimiento and CerID travel with each row.
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 12);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((long[]) buf[7])[0] = rslt.getLong(5);
					return;
			}
		}

	}

}
