/*
 * Polls the status of received documents for one company identifier (EmpRuc). Unless a gate check
 * returns "I", it reads every TENT001 row for that company with EntEstado 1 and EntEstSobre other
 * than 'BE', and locks each row for update. For rows below ten consultations it raises the
 * counter, asks pcfe132 for the document's status and maps the returned states onto EntEstado;
 * rows at the limit are logged as error 271 instead. Each row is written back by the update cursor
 * before the read cursor moves on, and cleanup commits at the end. pcfe133__default defines both
 * cursors and fills the buffers created in initialize.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	public class pcfe133 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context and data stores, and sets IsMain so cleanup
		/// also closes the connections.
		/// </summary>
		public pcfe133( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);dsLogs = context.GetDataStore("Logs");dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context and leaves its connections open (IsMain
		/// false).
		/// </summary>
		public pcfe133( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_EmpRuc )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the parameter and hands the run to SubmitImpl; unlike execute, it does not call
		/// initialize here.
		/// </summary>
		public void executeSubmit( string aP0_EmpRuc )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// If the check returns "I", the procedure stops before any row is read, but cleanup
			// still commits and closes.
			if ( StringUtil.StrCmp(new pnuc172(context).executeUdp(  AV8EmpRuc,  14), "I") == 0 )
			{
				cleanup();
				return  ;
			}
			// Stays 0 for the whole run and is passed to pcfe132 as is.
			AV9EmpCodigo = 0;
			/* Using cursor P00OA2 */
			pr_default.execute(0, new Object[] {AV8EmpRuc});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A906EntEstSobre = P00OA2_A906EntEstSobre[0];
				A1088EntEstado = P00OA2_A1088EntEstado[0];
				n1088EntEstado = P00OA2_n1088EntEstado[0];
				A156EmpRuc = P00OA2_A156EmpRuc[0];
				A1519EntNroDGIConsultas = P00OA2_A1519EntNroDGIConsultas[0];
				n1519EntNroDGIConsultas = P00OA2_n1519EntNroDGIConsultas[0];
				A282EntRutEmi = P00OA2_A282EntRutEmi[0];
				A284EntTipo = P00OA2_A284EntTipo[0];
				A285EntSerie = P00OA2_A285EntSerie[0];
				A286EntNumero = P00OA2_A286EntNumero[0];
				A289EntFchEmis = P00OA2_A289EntFchEmis[0];
				// A null counter also qualifies. Example: a counter of 9 becomes 10 and the query
				// runs; on a later pass 10 fails this test and the else branch logs error 271.
				if ( (A1519EntNroDGIConsultas < 10) || P00OA2_n1519EntNroDGIConsultas[0] )
				{
					A1519EntNroDGIConsultas = (short)(A1519EntNroDGIConsultas+1);
					n1519EntNroDGIConsultas = false;
					// The out argument goes through a temporary, and its result then replaces the
					// field.
					GXt_SdtSDTACKConsultaCFERecibidos1 = AV18SDTACKConsultaCFERecibidos;
					// The emission date, with its time cleared, is passed as both ends of the date
					// range.
					new pcfe132(context ).execute(  A282EntRutEmi,  AV9EmpCodigo,  A284EntTipo,  A285EntSerie,  A286EntNumero,  DateTimeUtil.ResetTime( A289EntFchEmis ),  DateTimeUtil.ResetTime( A289EntFchEmis ),  AV8EmpRuc, out  GXt_SdtSDTACKConsultaCFERecibidos1) ;
					AV18SDTACKConsultaCFERecibidos = GXt_SdtSDTACKConsultaCFERecibidos1;
					AV23GXV1 = 1;
					// States are checked in collection order, so a later "AE", "BE" or "CE" entry
					// overrides an earlier one. Other states leave EntEstado at 1, and the row
					// stays eligible on the next run.
					while ( AV23GXV1 <= AV18SDTACKConsultaCFERecibidos.gxTpr_Colecciondatoscfe.Count )
					{
						AV19SDTACKConsultaCFERecibidos_ColeccionDatosCFE = ((SdtSDTACKConsultaCFERecibidos_DatosCFE)AV18SDTACKConsultaCFERecibidos.gxTpr_Colecciondatoscfe.Item(AV23GXV1));
						if ( StringUtil.StrCmp(AV19SDTACKConsultaCFERecibidos_ColeccionDatosCFE.gxTpr_Estado, "AE") == 0 )
						{
							A1088EntEstado = 5;
							n1088EntEstado = false;
						}
						else if ( ( StringUtil.StrCmp(AV19SDTACKConsultaCFERecibidos_ColeccionDatosCFE.gxTpr_Estado, "BE") == 0 ) || ( StringUtil.StrCmp(AV19SDTACKConsultaCFERecibidos_ColeccionDatosCFE.gxTpr_Estado, "CE") == 0 ) )
						{
							A1088EntEstado = 6;
							n1088EntEstado = false;
						}
						AV23GXV1 = (int)(AV23GXV1+1);
					}
				}
				else
				{
					// No query is made. Only the error description is fetched and logged, and the
					// row is still updated below with unchanged values.
					AV20ErrorCode = 271;
					new pcfe025(context ).execute(  AV20ErrorCode,  0, out  AV21ErrorDsc) ;
					new plog001(context ).execute(  0,  AV8EmpRuc,  A284EntTipo,  A286EntNumero,  A285EntSerie,  0,  0,  18,  AV20ErrorCode,  AV21ErrorDsc,  AV24Pgmname,  1) ;
				}
				/* Using cursor P00OA3 */
				pr_default.execute(1, new Object[] {n1088EntEstado, A1088EntEstado, n1519EntNroDGIConsultas, A1519EntNroDGIConsultas, A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(1);
				// Marks TENT001 as changed for the query cache after each write.
				pr_default.SmartCacheProvider.SetUpdated("TENT001");
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits every update made in the loop, or nothing on the early return.
			context.CommitDataStores( "pcfe133",pr_default);
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Allocates one-element buffers that cursor 0 fills per row. Their order in the array
		/// below must match the buf indices in getResults.
		/// </summary>
		public override void initialize( )
		{
			P00OA2_A906EntEstSobre = new string[] {""} ;
			P00OA2_A1088EntEstado = new short[1] ;
			P00OA2_n1088EntEstado = new bool[] {false} ;
			P00OA2_A156EmpRuc = new string[] {""} ;
			P00OA2_A1519EntNroDGIConsultas = new short[1] ;
			P00OA2_n1519EntNroDGIConsultas = new bool[] {false} ;
			P00OA2_A282EntRutEmi = new string[] {""} ;
			P00OA2_A284EntTipo = new short[1] ;
			P00OA2_A285EntSerie = new string[] {""} ;
			P00OA2_A286EntNumero = new int[1] ;
			P00OA2_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
			A906EntEstSobre = "";
			A156EmpRuc = "";
			A282EntRutEmi = "";
			A285EntSerie = "";
			A289EntFchEmis = DateTime.MinValue;
			AV18SDTACKConsultaCFERecibidos = new SdtSDTACKConsultaCFERecibidos(context);
			GXt_SdtSDTACKConsultaCFERecibidos1 = new SdtSDTACKConsultaCFERecibidos(context);
			GXt_dtime2 = DateTime.MinValue;
			GXt_dtime3 = DateTime.MinValue;
			AV19SDTACKConsultaCFERecibidos_ColeccionDatosCFE = new SdtSDTACKConsultaCFERecibidos_DatosCFE(context);
			AV21ErrorDsc = "";
			GXt_char4 = "";
			AV24Pgmname = "";
			pr_default = new DataStoreProvider(context, new pcfe133__default(),
				new Object[][] {
					new Object[] {
					P00OA2_A906EntEstSobre, P00OA2_A1088EntEstado, P00OA2_n1088EntEstado, P00OA2_A156EmpRuc, P00OA2_A1519EntNroDGIConsultas, P00OA2_n1519EntNroDGIConsultas, P00OA2_A282EntRutEmi, P00OA2_A284EntTipo, P00OA2_A285EntSerie, P00OA2_A286EntNumero,
					P00OA2_A289EntFchEmis
					}
					, new Object[] {
					}
				}
			);
			AV24Pgmname = "PCFE133";
			/* GeneXus formulas. */
			AV24Pgmname = "PCFE133";
		}

		private short A1088EntEstado ;
		private short A1519EntNroDGIConsultas ;
		private short A284EntTipo ;
		private short AV20ErrorCode ;
		private int A286EntNumero ;
		private int AV23GXV1 ;
		private long AV9EmpCodigo ;
		private string AV8EmpRuc ;
		private string A156EmpRuc ;
		private string A282EntRutEmi ;
		private string GXt_char4 ;
		private string AV24Pgmname ;
		private DateTime GXt_dtime2 ;
		private DateTime GXt_dtime3 ;
		private DateTime A289EntFchEmis ;
		private bool n1088EntEstado ;
		private bool n1519EntNroDGIConsultas ;
		private string A906EntEstSobre ;
		private string A285EntSerie ;
		private string AV21ErrorDsc ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00OA2_A906EntEstSobre ;
		private short[] P00OA2_A1088EntEstado ;
		private bool[] P00OA2_n1088EntEstado ;
		private string[] P00OA2_A156EmpRuc ;
		private short[] P00OA2_A1519EntNroDGIConsultas ;
		private bool[] P00OA2_n1519EntNroDGIConsultas ;
		private string[] P00OA2_A282EntRutEmi ;
		private short[] P00OA2_A284EntTipo ;
		private string[] P00OA2_A285EntSerie ;
		private int[] P00OA2_A286EntNumero ;
		private DateTime[] P00OA2_A289EntFchEmis ;
		private SdtSDTACKConsultaCFERecibidos AV18SDTACKConsultaCFERecibidos ;
		private SdtSDTACKConsultaCFERecibidos GXt_SdtSDTACKConsultaCFERecibidos1 ;
		private SdtSDTACKConsultaCFERecibidos_DatosCFE AV19SDTACKConsultaCFERecibidos_ColeccionDatosCFE ;
	}

	public class pcfe133__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 is the locked select and index 1 the update, matching pr_default.execute(0) and
		/// execute(1).
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Built on the first call and shared by all instances afterward.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00OA2;
				prmP00OA2 = new Object[] {
				new ParDef("@AV8EmpRuc",GXType.NChar,12,0)
				};
				Object[] prmP00OA3;
				prmP00OA3 = new Object[] {
				new ParDef("@EntEstado",GXType.Int16,2,0){Nullable=true} ,
				new ParDef("@EntNroDGIConsultas",GXType.Int16,2,0){Nullable=true} ,
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@EntRutEmi",GXType.NChar,12,0) ,
				new ParDef("@EntTipo",GXType.Int16,3,0) ,
				new ParDef("@EntSerie",GXType.NVarChar,2,0) ,
				new ParDef("@EntNumero",GXType.Int32,7,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00OA2", "SELECT [EntEstSobre], [EntEstado], [EmpRuc], [EntNroDGIConsultas], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero], [EntFchEmis] FROM [TENT001] WITH (UPDLOCK) WHERE ([EmpRuc] = @AV8EmpRuc) AND ([EntEstSobre] <> 'BE') AND ([EntEstado] = 1) ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OA2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00OA3", "UPDATE [TENT001] SET [EntEstado]=@EntEstado, [EntNroDGIConsultas]=@EntNroDGIConsultas  WHERE [EmpRuc] = @EmpRuc AND [EntRutEmi] = @EntRutEmi AND [EntTipo] = @EntTipo AND [EntSerie] = @EntSerie AND [EntNumero] = @EntNumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OA3)
				};
			}
		}

		public void getResults( int cursor ,
			 IFieldGetter rslt ,
			 Object[] buf )
		{
			switch ( cursor )
			{
				// Column numbers follow the select list. Each wasNull call reads the column just
				// fetched, which gives the null flags used for EntEstado and EntNroDGIConsultas.
				case 0 :
				((string[]) buf[0])[0] = rslt.getVarchar(1);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				((string[]) buf[3])[0] = rslt.getString(3, 12);
				((short[]) buf[4])[0] = rslt.getShort(4);
				((bool[]) buf[5])[0] = rslt.wasNull(4);
				((string[]) buf[6])[0] = rslt.getString(5, 12);
				((short[]) buf[7])[0] = rslt.getShort(6);
				((string[]) buf[8])[0] = rslt.getVarchar(7);
				((int[]) buf[9])[0] = rslt.getInt(8);
				((DateTime[]) buf[10])[0] = rslt.getGXDate(9);
				break;
			}
		}
	}

}
