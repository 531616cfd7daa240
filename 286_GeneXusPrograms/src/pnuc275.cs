/*
 * Loads the logged-in user's saved company selection into the shared global-variables object. It
 * sets the current company, its status, environment and the user's profile, and appends the
 * remaining companies. The preference JSON from pnuc108 is parsed both as a list and as a single
 * item. A list makes its first entry current and appends the rest, while a lone item with a
 * non-zero code is made current through S111. The collected company codes and a mode letter go to
 * pnuc464, then pnuc142 and pnuc004 run on the same object, which is passed back by ref.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	public class pnuc275 : GXProcedure {
		public pnuc275( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false );
		}

		public pnuc275( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		/// <summary>
		/// The caller gets back the procedure's reference, with every field set during the run.
		/// </summary>
		public void execute( ref SdtVariaveisGlobais aP0_VariaveisGlobais )
		{
			this.AV10VariaveisGlobais = aP0_VariaveisGlobais;
			initialize();
			ExecutePrivate();
			aP0_VariaveisGlobais=this.AV10VariaveisGlobais;
		}

		public SdtVariaveisGlobais executeUdp( )
		{
			execute(ref aP0_VariaveisGlobais);
			return AV10VariaveisGlobais ;
		}

		public void executeSubmit( ref SdtVariaveisGlobais aP0_VariaveisGlobais )
		{
			this.AV10VariaveisGlobais = aP0_VariaveisGlobais;
			SubmitImpl();
			aP0_VariaveisGlobais=this.AV10VariaveisGlobais;
		}

		protected override void ExecutePrivate( )
		{
			AV17auxUsrCodigo = AV10VariaveisGlobais.gxTpr_Usuariologado;
			// The date comes from pnuc140, and its time part is stripped.
			GXt_dtime1 = DateTimeUtil.ResetTime( AV20DataHoje ) ;
			new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime1) ;
			AV20DataHoje = DateTimeUtil.ResetTime( GXt_dtime1 ) ;
			GXt_char2 = AV8UsrPrefJSON;
			// Fetches the user's preference JSON. A result that is empty after trimming leaves
			// both parsed structures empty and sets isAddFirst.
			new GeneXus.Programs.pnuc108(context ).execute(  AV17auxUsrCodigo,  0,  1, ref  GXt_char2) ;
			AV8UsrPrefJSON = GXt_char2;
			AV30isAddFirst = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8UsrPrefJSON)) )
			{
				// The same text is parsed twice: as a collection for the multi-company path, and
				// as a single item for the one-company path further down.
				AV11VariaveisGlobais_Empresas.FromJSonString(AV8UsrPrefJSON, null);
				AV27VariaveisGlobais_Empresas2.FromJSonString(AV8UsrPrefJSON, null);
			}
			else
			{
				AV30isAddFirst = true;
			}
			// Collections are indexed from 1, so the loop runs from 1 to Count inclusive. For
			// example, with three items, item 1 becomes the current company and items 2 and 3 are
			// appended to Empresas.
			if ( ! (0==AV11VariaveisGlobais_Empresas.Count) )
			{
				AV26isFirst = true;
				AV33GXV1 = 1;
				while ( AV33GXV1 <= AV11VariaveisGlobais_Empresas.Count )
				{
					AV25item = ((SdtVariaveisGlobais_EmpresasItem)AV11VariaveisGlobais_Empresas.Item(AV33GXV1));
					// Every item's code is collected, including the first, so that pnuc464
					// receives all of them.
					AV28collectionEmpCodigo.Add(AV25item.gxTpr_Codigoempresa, 0);
					if ( AV26isFirst )
					{
						AV19EmpCodigo = AV25item.gxTpr_Codigoempresa;
						/* Execute user subroutine: 'GET EMP STATUS' */
						S121 ();
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						AV26isFirst = false;
						AV10VariaveisGlobais.gxTpr_Codigoempresa = AV25item.gxTpr_Codigoempresa;
						AV10VariaveisGlobais.gxTpr_Nomeempresa = AV25item.gxTpr_Nomeempresa;
						AV10VariaveisGlobais.gxTpr_Rucempresa = AV25item.gxTpr_Rucempresa;
						AV10VariaveisGlobais.gxTpr_Empsucstatus = AV32EmpSucStatus;
						AV10VariaveisGlobais.gxTpr_Coddgisucursalempresa = AV25item.gxTpr_Coddgisucursalempresa;
						AV10VariaveisGlobais.gxTpr_Emprazsocial = AV25item.gxTpr_Emprazsocial;
						/* Using cursor P00QI2 */
						pr_default.execute(0, new Object[] {AV25item.gxTpr_Codigoempresa});
						while ( (pr_default.getStatus(0) != 101) )
						{
							A1EmpCodigo = P00QI2_A1EmpCodigo[0];
							A451EmpAmbiente = P00QI2_A451EmpAmbiente[0];
							A169ProCodigo = P00QI2_A169ProCodigo[0];
							AV10VariaveisGlobais.gxTpr_Empambiente = A451EmpAmbiente;
							break;
						}
						pr_default.close(0);
						/* Using cursor P00QI3 */
						pr_default.execute(1, new Object[] {AV17auxUsrCodigo, AV25item.gxTpr_Codigoempresa});
						while ( (pr_default.getStatus(1) != 101) )
						{
							A156EmpRuc = P00QI3_A156EmpRuc[0];
							A491UsrCodigo = P00QI3_A491UsrCodigo[0];
							A1EmpCodigo = P00QI3_A1EmpCodigo[0];
							A8PerCodigo = P00QI3_A8PerCodigo[0];
							n8PerCodigo = P00QI3_n8PerCodigo[0];
							A9PerNome = P00QI3_A9PerNome[0];
							A156EmpRuc = P00QI3_A156EmpRuc[0];
							A9PerNome = P00QI3_A9PerNome[0];
							AV10VariaveisGlobais.gxTpr_Perfilcodigo = A8PerCodigo;
							AV10VariaveisGlobais.gxTpr_Perfilnome = A9PerNome;
							break;
						}
						pr_default.close(1);
					}
					else
					{
						// Items after the first are appended as they are, without a status lookup.
						AV10VariaveisGlobais.gxTpr_Empresas.Add(AV25item, 0);
					}
					AV33GXV1 = (int)(AV33GXV1+1);
				}
			}
			// Single-item path: it runs only when the list is empty and the JSON held one company
			// with a non-zero code.
			if ( 0 != AV27VariaveisGlobais_Empresas2.gxTpr_Codigoempresa && 0 == AV11VariaveisGlobais_Empresas.Count )
			{
				AV28collectionEmpCodigo.Add(AV27VariaveisGlobais_Empresas2.gxTpr_Codigoempresa, 0);
				// isAddFirst is set to true here even though the JSON was present.
				AV30isAddFirst = true;
				// Zeroing AV12AuxEmpCodigo makes S111 take its first branch and set this item as
				// the current company.
				AV12AuxEmpCodigo = 0;
				AV15EmpresasItem = new SdtVariaveisGlobais_EmpresasItem(context);
				AV15EmpresasItem.gxTpr_Codigoempresa = AV27VariaveisGlobais_Empresas2.gxTpr_Codigoempresa;
				AV15EmpresasItem.gxTpr_Nomeempresa = AV27VariaveisGlobais_Empresas2.gxTpr_Nomeempresa;
				AV15EmpresasItem.gxTpr_Rucempresa = AV27VariaveisGlobais_Empresas2.gxTpr_Rucempresa;
				/* Using cursor P00QI4 */
				pr_default.execute(2, new Object[] {AV27VariaveisGlobais_Empresas2.gxTpr_Codigoempresa});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1EmpCodigo = P00QI4_A1EmpCodigo[0];
					A1285EmpSucStatus = P00QI4_A1285EmpSucStatus[0];
					OV32EmpSucStatus = AV32EmpSucStatus;
					AV32EmpSucStatus = A1285EmpSucStatus;
					break;
				}
				pr_default.close(2);
				AV15EmpresasItem.gxTpr_Empsucstatus = AV32EmpSucStatus;
				AV15EmpresasItem.gxTpr_Coddgisucursalempresa = AV27VariaveisGlobais_Empresas2.gxTpr_Coddgisucursalempresa;
				AV15EmpresasItem.gxTpr_Empambiente = AV27VariaveisGlobais_Empresas2.gxTpr_Empambiente;
				AV15EmpresasItem.gxTpr_Emprazsocial = AV27VariaveisGlobais_Empresas2.gxTpr_Emprazsocial;
				/* Execute user subroutine: 'PROCESS EMP PERFIL' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// pnuc464 runs only when at most 10 companies were appended; with 11, it is skipped.
			// The mode letter is A or P for those user types, and N for any other value, including
			// empty.
			if ( ! ( AV10VariaveisGlobais.gxTpr_Empresas.Count > 10 ) )
			{
				if ( StringUtil.StrCmp(AV10VariaveisGlobais.gxTpr_Usrtipo, "A") == 0 )
				{
					new GeneXus.Programs.pnuc464(context ).execute(  "A",  AV28collectionEmpCodigo,  AV30isAddFirst, ref  AV10VariaveisGlobais) ;
				}
				else if ( StringUtil.StrCmp(AV10VariaveisGlobais.gxTpr_Usrtipo, "P") == 0 )
				{
					new GeneXus.Programs.pnuc464(context ).execute(  "P",  AV28collectionEmpCodigo,  AV30isAddFirst, ref  AV10VariaveisGlobais) ;
				}
				else
				{
					new GeneXus.Programs.pnuc464(context ).execute(  "N",  AV28collectionEmpCodigo,  AV30isAddFirst, ref  AV10VariaveisGlobais) ;
				}
			}
			// These two calls run on every path that reaches this point, whether or not pnuc464
			// ran.
			new GeneXus.Programs.pnuc142(context ).execute( ref  AV10VariaveisGlobais) ;
			new GeneXus.Programs.pnuc004(context ).execute(  1, ref  AV10VariaveisGlobais) ;
			cleanup();
		}

		/// <summary>
		/// When AV12AuxEmpCodigo is 0, makes AV15EmpresasItem the current company and records its
		/// code there, so a later call appends instead. The profile fields take AV13PerCodigo and
		/// AV14PerNome, which are reset to 0 and empty after use.
		/// </summary>
		protected void S111( )
		{
			/* 'PROCESS EMP PERFIL' Routine */
			returnInSub = false;
			if ( 0 == AV12AuxEmpCodigo )
			{
				AV12AuxEmpCodigo = AV15EmpresasItem.gxTpr_Codigoempresa;
				AV10VariaveisGlobais.gxTpr_Codigoempresa = AV15EmpresasItem.gxTpr_Codigoempresa;
				AV10VariaveisGlobais.gxTpr_Nomeempresa = AV15EmpresasItem.gxTpr_Nomeempresa;
				AV10VariaveisGlobais.gxTpr_Rucempresa = AV15EmpresasItem.gxTpr_Rucempresa;
				AV10VariaveisGlobais.gxTpr_Emprazsocial = AV15EmpresasItem.gxTpr_Emprazsocial;
				AV10VariaveisGlobais.gxTpr_Coddgisucursalempresa = AV15EmpresasItem.gxTpr_Coddgisucursalempresa;
				AV10VariaveisGlobais.gxTpr_Empsucstatus = AV15EmpresasItem.gxTpr_Empsucstatus;
				AV10VariaveisGlobais.gxTpr_Perfilcodigo = AV13PerCodigo;
				AV10VariaveisGlobais.gxTpr_Perfilnome = AV14PerNome;
				AV10VariaveisGlobais.gxTpr_Empambiente = AV15EmpresasItem.gxTpr_Empambiente;
			}
			else
			{
				AV10VariaveisGlobais.gxTpr_Empresas.Add(AV15EmpresasItem, 0);
			}
			AV13PerCodigo = 0;
			AV14PerNome = "";
		}

		/// <summary>
		/// Reads the status for AV19EmpCodigo into AV32EmpSucStatus and keeps the old value in
		/// OV32EmpSucStatus. With no matching row, both stay as they were.
		/// </summary>
		protected void S121( )
		{
			/* 'GET EMP STATUS' Routine */
			returnInSub = false;
			/* Using cursor P00QI5 */
			pr_default.execute(3, new Object[] {AV19EmpCodigo});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A1EmpCodigo = P00QI5_A1EmpCodigo[0];
				A1285EmpSucStatus = P00QI5_A1285EmpSucStatus[0];
				OV32EmpSucStatus = AV32EmpSucStatus;
				AV32EmpSucStatus = A1285EmpSucStatus;
				break;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// No commit is issued here. Cursors always close, and connections close only for a
		/// standalone run.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV20DataHoje = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV8UsrPrefJSON = "";
			GXt_char2 = "";
			AV11VariaveisGlobais_Empresas = new GXBaseCollection<SdtVariaveisGlobais_EmpresasItem>( context, "VariaveisGlobais.EmpresasItem", "");
			AV27VariaveisGlobais_Empresas2 = new SdtVariaveisGlobais_EmpresasItem(context);
			AV25item = new SdtVariaveisGlobais_EmpresasItem(context);
			AV28collectionEmpCodigo = new GxSimpleCollection<long>();
			// A status of 1 is what the object gets whenever no Empresa row supplies one.
			AV32EmpSucStatus = 1;
			P00QI2_A1EmpCodigo = new long[1] ;
			P00QI2_A451EmpAmbiente = new short[1] ;
			P00QI2_A169ProCodigo = new long[1] ;
			P00QI3_A156EmpRuc = new string[] {""} ;
			P00QI3_A491UsrCodigo = new long[1] ;
			P00QI3_A1EmpCodigo = new long[1] ;
			P00QI3_A8PerCodigo = new long[1] ;
			P00QI3_n8PerCodigo = new bool[] {false} ;
			P00QI3_A9PerNome = new string[] {""} ;
			A156EmpRuc = "";
			A9PerNome = "";
			AV15EmpresasItem = new SdtVariaveisGlobais_EmpresasItem(context);
			P00QI4_A1EmpCodigo = new long[1] ;
			P00QI4_A1285EmpSucStatus = new short[1] ;
			AV14PerNome = "";
			P00QI5_A1EmpCodigo = new long[1] ;
			P00QI5_A1285EmpSucStatus = new short[1] ;
			// The buffer sets follow cursor order 0 to 3 and match the column order that
			// pnuc275__default.getResults writes.
			pr_default = new DataStoreProvider(context, new pnuc275__default(),
				new Object[][] {
					new Object[] {
					P00QI2_A1EmpCodigo, P00QI2_A451EmpAmbiente, P00QI2_A169ProCodigo
					}
					, new Object[] {
					P00QI3_A156EmpRuc, P00QI3_A491UsrCodigo, P00QI3_A1EmpCodigo, P00QI3_A8PerCodigo, P00QI3_n8PerCodigo, P00QI3_A9PerNome
					}
					, new Object[] {
					P00QI4_A1EmpCodigo, P00QI4_A1285EmpSucStatus
					}
					, new Object[] {
					P00QI5_A1EmpCodigo, P00QI5_A1285EmpSucStatus
					}
				}
			);
		}

		private short AV32EmpSucStatus ;
		private short A451EmpAmbiente ;
		private short A1285EmpSucStatus ;
		private short OV32EmpSucStatus ;
		private int AV33GXV1 ;
		private long AV17auxUsrCodigo ;
		private long AV19EmpCodigo ;
		private long A1EmpCodigo ;
		private long A169ProCodigo ;
		private long A491UsrCodigo ;
		private long A8PerCodigo ;
		private long AV12AuxEmpCodigo ;
		private long AV13PerCodigo ;
		private string GXt_char2 ;
		private string A156EmpRuc ;
		private DateTime GXt_dtime1 ;
		private DateTime AV20DataHoje ;
		private bool AV30isAddFirst ;
		private bool AV26isFirst ;
		private bool returnInSub ;
		private bool n8PerCodigo ;
		private string AV8UsrPrefJSON ;
		private string A9PerNome ;
		private string AV14PerNome ;
		private IGxDataStore dsDefault ;
		private GxSimpleCollection<long> AV28collectionEmpCodigo ;
		private SdtVariaveisGlobais aP0_VariaveisGlobais ;
		private IDataStoreProvider pr_default ;
		private long[] P00QI2_A1EmpCodigo ;
		private short[] P00QI2_A451EmpAmbiente ;
		private long[] P00QI2_A169ProCodigo ;
		private string[] P00QI3_A156EmpRuc ;
		private long[] P00QI3_A491UsrCodigo ;
		private long[] P00QI3_A1EmpCodigo ;
		private long[] P00QI3_A8PerCodigo ;
		private bool[] P00QI3_n8PerCodigo ;
		private string[] P00QI3_A9PerNome ;
		private long[] P00QI4_A1EmpCodigo ;
		private short[] P00QI4_A1285EmpSucStatus ;
		private long[] P00QI5_A1EmpCodigo ;
		private short[] P00QI5_A1285EmpSucStatus ;
		private GXBaseCollection<SdtVariaveisGlobais_EmpresasItem> AV11VariaveisGlobais_Empresas ;
		private SdtVariaveisGlobais AV10VariaveisGlobais ;
		private SdtVariaveisGlobais_EmpresasItem AV27VariaveisGlobais_Empresas2 ;
		private SdtVariaveisGlobais_EmpresasItem AV25item ;
		private SdtVariaveisGlobais_EmpresasItem AV15EmpresasItem ;
	}

}
