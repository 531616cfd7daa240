/*
 * Answers a certificate query for a list of named companies. It reads the requesting company's
 * partner key, then collects every company under that key. For each named company found in that
 * set, it reads the certificates of the requested status and adds one answer item holding them.
 * execute takes the request, creates an empty answer and calls initialize before ExecutePrivate,
 * because initialize creates the buffers that the three cursors fill. When no company yields a
 * certificate, the answer header carries code 100 and its text.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// The certificates query by company, the step of pnuc707 (337) for a request that names companies
	/// (Filtros.EmpRucCollection) instead of an interval; its sibling pnuc709 answers the interval. Each
	/// named company of the requesting company's partner gets its certificates of the requested status
	/// with their remaining days, over pnuc709's statements (pnuc709__default); a named company outside
	/// the partner's companies, or one without certificates, is left out, and an empty answer is "not
	/// found" (100), as in pnuc709.
	/// </summary>
	public class pnuc708:GXProcedure {
		/// <summary>
		/// Used when the procedure runs on its own: it makes its own context and loads the data
		/// stores, so IsMain makes cleanup close the connections at the end.
		/// </summary>
		public pnuc708( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Used when another procedure calls this one: it shares the caller's context, and cleanup
		/// leaves that context's connections open for the caller.
		/// </summary>
		public pnuc708( IGxContext context )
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
			initialize();
			ExecutePrivate();
			aP1_SDTRetornoConsultaCertificado=this.AV9SDTRetornoConsultaCertificado;
		}

		protected override void ExecutePrivate( )
		{
			// A blank status filter falls back to active certificates: for example '  ' trims to
			// empty and the query uses 'A'. Any other value goes to the query as given.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Cerstatus)) )
			{
				AV28CerStatus = "A";
			}
			else
			{
				AV28CerStatus = AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Cerstatus;
			}
			/* Using cursor P01HC2 */
			pr_default.execute(0, new Object[] {AV8SDTConsultaCertificado.gxTpr_Encabezado.gxTpr_Empcodigo});
			// Every row is read and each one overwrites the key, so with several rows the last one
			// read wins. With no row the key keeps the value initialize set.
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV15EmpChaveParceiro = P01HC2_A508EmpChaveParceiro[0];
				pr_default.readNext(0);
			}
			pr_default.close(0);
			/* Using cursor P01HC3 */
			pr_default.execute(1, new Object[] {AV15EmpChaveParceiro});
			while ( (pr_default.getStatus(1) != 101) )
			{
				AV16CollectionEmpRuc.Add(StringUtil.RTrim( P01HC3_A156EmpRuc[0]), 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// The request's list is walked by 1-based position, as GetString takes it, from 1
			// through Count.
			AV32GXV1 = 1;
			while ( AV32GXV1 <= AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Empruccollection.Count )
			{
				AV17ItemEmpRuc = StringUtil.RTrim( AV8SDTConsultaCertificado.gxTpr_Filtros.gxTpr_Empruccollection.GetString(AV32GXV1));
				AV32GXV1 = (int)(AV32GXV1+1);
				// IndexOf on this collection gives a 1-based position and 0 when the value is
				// absent. Blank names and names outside the partner's companies are therefore
				// skipped: a list {A, B} with partner companies {B} queries only B.
				if ( String.IsNullOrEmpty(AV17ItemEmpRuc) || ( AV16CollectionEmpRuc.IndexOf(AV17ItemEmpRuc) == 0 ) )
				{
					continue;
				}
				AV21SDTRetornoConsultaCertificado_RetornoConsulta = new SdtSDTRetornoConsultaCertificado_RetornoConsultaItem(context);
				AV21SDTRetornoConsultaCertificado_RetornoConsulta.gxTpr_Empruc = AV17ItemEmpRuc;
				/* Using cursor P01HC4 */
				pr_default.execute(2, new Object[] {AV17ItemEmpRuc, AV28CerStatus});
				while ( (pr_default.getStatus(2) != 101) )
				{
					AV20SDTRetornoConsultaCertificado_RetornoConsulta_Certificado = new SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem(context);
					AV20SDTRetornoConsultaCertificado_RetornoConsulta_Certificado.gxTpr_Apodo = P01HC4_A174CerID[0];
					AV20SDTRetornoConsultaCertificado_RetornoConsulta_Certificado.gxTpr_Cerfchvencimento = P01HC4_A984CerFchVencimiento[0];
					AV20SDTRetornoConsultaCertificado_RetornoConsulta_Certificado.gxTpr_Cerstatus = P01HC4_A180CerAtivoInativo[0];
					GXt_int3 = 0;
					// pnuc107 gives the day count for the expiry date. The count is then narrowed
					// to a short, and Convert.ToInt16 throws OverflowException beyond the range
					// -32768 to 32767.
					new pnuc107(context ).execute(  P01HC4_A984CerFchVencimiento[0],  DateTime.MinValue, out  GXt_int3) ;
					AV20SDTRetornoConsultaCertificado_RetornoConsulta_Certificado.gxTpr_Diasrestantes = Convert.ToInt16(GXt_int3);
					AV21SDTRetornoConsultaCertificado_RetornoConsulta.gxTpr_Certificado.Add(AV20SDTRetornoConsultaCertificado_RetornoConsulta_Certificado, 0);
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// A company whose query returned no rows is left out of the answer rather than
				// sent with an empty certificate list.
				if ( AV21SDTRetornoConsultaCertificado_RetornoConsulta.gxTpr_Certificado.Count > 0 )
				{
					AV9SDTRetornoConsultaCertificado.gxTpr_Retornoconsulta.Add(AV21SDTRetornoConsultaCertificado_RetornoConsulta, 0);
				}
			}
			// Reached with no item added whether the request named no company, none passed the
			// check, or none had certificates of that status.
			if ( AV9SDTRetornoConsultaCertificado.gxTpr_Retornoconsulta.Count == 0 )
			{
				AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgcod = 100;
				GXt_char1 = "";
				// pcfe025 turns message code 100 into the text placed beside it in the header.
				new pcfe025(context ).execute(  100, 0L, out  GXt_char1) ;
				AV9SDTRetornoConsultaCertificado.gxTpr_Encabezado.gxTpr_Msgdsc = GXt_char1;
			}
			// Runs on the only exit path and closes the cursors; in a standalone run it also
			// closes the connections.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV28CerStatus = "";
			AV15EmpChaveParceiro = "";
			AV16CollectionEmpRuc = new GxSimpleCollection<string>();
			AV17ItemEmpRuc = "";
			GXt_char1 = "";
			P01HC2_A1EmpCodigo = new long[1] ;
			P01HC2_A508EmpChaveParceiro = new string[] {""} ;
			P01HC2_A169ProCodigo = new long[1] ;
			P01HC3_A1EmpCodigo = new long[1] ;
			P01HC3_A508EmpChaveParceiro = new string[] {""} ;
			P01HC3_A156EmpRuc = new string[] {""} ;
			P01HC3_A169ProCodigo = new long[1] ;
			P01HC4_A180CerAtivoInativo = new string[] {""} ;
			P01HC4_n180CerAtivoInativo = new bool[] {false} ;
			P01HC4_A156EmpRuc = new string[] {""} ;
			P01HC4_A984CerFchVencimiento = new DateTime[] {DateTime.MinValue} ;
			P01HC4_n984CerFchVencimiento = new bool[] {false} ;
			P01HC4_A174CerID = new string[] {""} ;
			P01HC4_n174CerID = new bool[] {false} ;
			P01HC4_A173CerSequencial = new long[1] ;
			// The statements come from pnuc709__default, so these buffer arrays must follow that
			// helper's cursor order and column layout. Index 0 is the partner key lookup, index 1
			// the company list and index 2 the certificates, each with a null flag after its
			// nullable columns.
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

		int AV32GXV1 ;
		long GXt_int3 ;
		string AV28CerStatus ;
		string AV15EmpChaveParceiro ;
		string AV17ItemEmpRuc ;
		string GXt_char1 ;
		GxSimpleCollection<string> AV16CollectionEmpRuc ;
		IGxDataStore dsLogs ;
		IGxDataStore dsDefault ;
		SdtSDTConsultaCertificado AV8SDTConsultaCertificado ;
		SdtSDTRetornoConsultaCertificado AV9SDTRetornoConsultaCertificado ;
		SdtSDTRetornoConsultaCertificado_RetornoConsultaItem AV21SDTRetornoConsultaCertificado_RetornoConsulta ;
		SdtSDTRetornoConsultaCertificado_RetornoConsultaItem_CertificadoItem AV20SDTRetornoConsultaCertificado_RetornoConsulta_Certificado ;
		IDataStoreProvider pr_default ;
		long[] P01HC2_A1EmpCodigo ;
		string[] P01HC2_A508EmpChaveParceiro ;
		long[] P01HC2_A169ProCodigo ;
		long[] P01HC3_A1EmpCodigo ;
		string[] P01HC3_A508EmpChaveParceiro ;
		string[] P01HC3_A156EmpRuc ;
		long[] P01HC3_A169ProCodigo ;
		string[] P01HC4_A180CerAtivoInativo ;
		bool[] P01HC4_n180CerAtivoInativo ;
		string[] P01HC4_A156EmpRuc ;
		DateTime[] P01HC4_A984CerFchVencimiento ;
		bool[] P01HC4_n984CerFchVencimiento ;
		string[] P01HC4_A174CerID ;
		bool[] P01HC4_n174CerID ;
		long[] P01HC4_A173CerSequencial ;
	}

}
