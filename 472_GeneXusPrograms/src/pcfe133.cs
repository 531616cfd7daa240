/*
 * Rechecks, with the tax authority service, the incoming documents of a company that are still in
 * state 1, and records the answer on each TENT001 row. A check through pnuc172 with code 14 can
 * skip the run. Otherwise cursor 0 locks and reads the matching rows. Each row is either sent
 * through pcfe132, with its query counter raised, or logged with error 271 once ten queries are
 * used up. Update cursor 1 then writes the state and counter back, and cleanup commits the
 * changes. pcfe133__default holds the SQL and maps parameters and columns onto the buffers that
 * initialize registers.
 */
using com.genexus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using System;
using System.Data;
namespace GeneXus.Programs {
	public class pcfe133 : GXWinProcedure {
		public pcfe133( int hnd ,  ModelContext jContext ) : base(hnd, jContext) {
			this.IsMain = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			context.SetDefaultTheme("Blank");
			dsDefault = context.GetDataStore("Default");
		}

		public pcfe133( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pcfe133( IGxContext context ) : base(-1, null)
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pcfe133( IGxContext context ,
							 int hnd,
							 ModelContext jContext ) : base(hnd, jContext)
		{
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// initialize must run before executePrivate, because it builds pr_default and the fetch
		/// buffers.
		/// </summary>
		public void execute( String aP0_EmpRuc )
		{
			this.AV8EmpRuc = aP0_EmpRuc;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Queues a separately initialised instance on the thread pool and returns without waiting
		/// for it.
		/// </summary>
		public void executeSubmit( String aP0_EmpRuc )
		{
			pcfe133 objpcfe133;
			objpcfe133 = new pcfe133();
			objpcfe133.AV8EmpRuc = aP0_EmpRuc;
			objpcfe133.context.SetSubmitInitialConfig(context);
			objpcfe133.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe133);
		}

		/// <summary>
		/// Logs the exception to the event log and rethrows it, so a background failure still
		/// surfaces.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pcfe133)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.25.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// An "I" answer ends the run before any row is read or updated.
			if ( StringUtil.StrCmp(new pnuc172( context ).executeUdp( AV8EmpRuc, 14), "I") == 0 )
			{
				cleanup();
				return  ;
			}
			// Stays 0 for the whole run and is passed to pcfe132 as the company code.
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
				A289EntFchEmis = P00OA2_A289EntFchEmis[0];
				A286EntNumero = P00OA2_A286EntNumero[0];
				A285EntSerie = P00OA2_A285EntSerie[0];
				A284EntTipo = P00OA2_A284EntTipo[0];
				A282EntRutEmi = P00OA2_A282EntRutEmi[0];
				// The check uses the null flag read from the database: a row with no counter yet
				// is always queried. Example: a counter of 9 becomes 10 and the document is
				// queried once more; on the next run 10 fails the test and error 271 is logged
				// instead.
				if ( ( A1519EntNroDGIConsultas < 10 ) || ( P00OA2_n1519EntNroDGIConsultas[0] ) )
				{
					A1519EntNroDGIConsultas = (short)(A1519EntNroDGIConsultas+1);
					n1519EntNroDGIConsultas = false;
					GXt_SdtSDTACKConsultaCFERecibidos1 = AV18SDTACKConsultaCFERecibidos;
					// The emission date, with its time reset, is passed as both the start and the
					// end of the queried range.
					GXt_dtime2 = DateTimeUtil.ResetTime( A289EntFchEmis ) ;
					GXt_dtime3 = DateTimeUtil.ResetTime( A289EntFchEmis ) ;
					new pcfe132(context, remoteHandle, jContext ).execute(  A282EntRutEmi,  AV9EmpCodigo,  A284EntTipo,  A285EntSerie,  A286EntNumero,  GXt_dtime2,  GXt_dtime3,  AV8EmpRuc, out  GXt_SdtSDTACKConsultaCFERecibidos1) ;
					AV18SDTACKConsultaCFERecibidos = GXt_SdtSDTACKConsultaCFERecibidos1;
					AV25GXV1 = 1;
					// Walks the returned collection with a 1-based index. A later entry overwrites
					// the state set by an earlier one. Any state other than AE, BE or CE leaves
					// EntEstado at the 1 the cursor selected.
					while ( AV25GXV1 <= AV18SDTACKConsultaCFERecibidos.gxTpr_Colecciondatoscfe.Count )
					{
						AV19SDTACKConsultaCFERecibidos_ColeccionDatosCFE = ((SdtSDTACKConsultaCFERecibidos_DatosCFE)AV18SDTACKConsultaCFERecibidos.gxTpr_Colecciondatoscfe.Item(AV25GXV1));
						if ( StringUtil.StrCmp(AV19SDTACKConsultaCFERecibidos_ColeccionDatosCFE.gxTpr_Estado, "AE") == 0 )
						{
							// An "AE" answer sets the document state to 5, and "BE" or "CE" sets
							// it to 6. Clearing the null flag makes the update write the value
							// instead of NULL.
							A1088EntEstado = 5;
							n1088EntEstado = false;
						}
						else if ( ( StringUtil.StrCmp(AV19SDTACKConsultaCFERecibidos_ColeccionDatosCFE.gxTpr_Estado, "BE") == 0 ) || ( StringUtil.StrCmp(AV19SDTACKConsultaCFERecibidos_ColeccionDatosCFE.gxTpr_Estado, "CE") == 0 ) )
						{
							A1088EntEstado = 6;
							n1088EntEstado = false;
						}
						AV25GXV1 = (int)(AV25GXV1+1);
					}
				}
				else
				{
					// pcfe025 turns code 271 into its description, and plog001 records it against
					// this document's type, number and series under program name PCFE133.
					AV20ErrorCode = 271;
					GXt_char4 = AV21ErrorDsc;
					new pcfe025(context, remoteHandle, jContext ).execute(  AV20ErrorCode,  0,  out  GXt_char4) ;
					AV21ErrorDsc = GXt_char4;
					new plog001(context, remoteHandle, jContext ).execute(  0,  AV8EmpRuc,  A284EntTipo,  A286EntNumero,  A285EntSerie,  0,  0,  18,  AV20ErrorCode,  AV21ErrorDsc,  AV26Pgmname,  1) ;
				}
				/* Using cursor P00OA3 */
				pr_default.execute(1, new Object[] {n1088EntEstado, A1088EntEstado, n1519EntNroDGIConsultas, A1519EntNroDGIConsultas, A156EmpRuc, A282EntRutEmi, A284EntTipo, A285EntSerie, A286EntNumero});
				pr_default.close(1);
				// Marks TENT001 as changed in the smart cache, so cached reads of the table are
				// not reused after the update.
				dsDefault.SmartCacheProvider.SetUpdated("TENT001") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL;
		}

		public override void cleanup( )
		{
			// Commits the updates from cursor 1 before the cursors are closed. Without this, a run
			// that ends through cleanup would not keep its changes.
			context.CommitDataStores("PCFE133");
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
			P00OA2_A906EntEstSobre = new string[] {""} ;
			P00OA2_A1088EntEstado = new short[1] ;
			P00OA2_n1088EntEstado = new bool[] {false} ;
			P00OA2_A156EmpRuc = new string[] {""} ;
			P00OA2_A1519EntNroDGIConsultas = new short[1] ;
			P00OA2_n1519EntNroDGIConsultas = new bool[] {false} ;
			P00OA2_A289EntFchEmis = new DateTime[] {DateTime.MinValue} ;
			P00OA2_A286EntNumero = new int[1] ;
			P00OA2_A285EntSerie = new string[] {""} ;
			P00OA2_A284EntTipo = new short[1] ;
			P00OA2_A282EntRutEmi = new string[] {""} ;
			A906EntEstSobre = "";
			A156EmpRuc = "";
			A289EntFchEmis = (DateTime)(DateTime.MinValue);
			A285EntSerie = "";
			A282EntRutEmi = "";
			AV18SDTACKConsultaCFERecibidos = new SdtSDTACKConsultaCFERecibidos(context);
			GXt_SdtSDTACKConsultaCFERecibidos1 = new SdtSDTACKConsultaCFERecibidos(context);
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			AV19SDTACKConsultaCFERecibidos_ColeccionDatosCFE = new SdtSDTACKConsultaCFERecibidos_DatosCFE(context);
			AV21ErrorDsc = "";
			GXt_char4 = "";
			AV26Pgmname = "";
			// Cursor 0 gets the fetch buffers in the order getResults fills them. Cursor 1 is an
			// update and needs no buffers.
			pr_default = new DataStoreProvider(context, new pcfe133__default(),
				new Object[][] {
					new Object[] {
					P00OA2_A906EntEstSobre, P00OA2_A1088EntEstado, P00OA2_n1088EntEstado, P00OA2_A156EmpRuc, P00OA2_A1519EntNroDGIConsultas, P00OA2_n1519EntNroDGIConsultas, P00OA2_A289EntFchEmis, P00OA2_A286EntNumero, P00OA2_A285EntSerie, P00OA2_A284EntTipo,
					P00OA2_A282EntRutEmi
					}
					, new Object[] {
					}
				}
			);
			AV26Pgmname = "PCFE133";
			/* GeneXus formulas. */
			AV26Pgmname = "PCFE133";
			context.Gx_err = 0;
		}

		private short A1088EntEstado ;
		private short A1519EntNroDGIConsultas ;
		private short A284EntTipo ;
		private short AV20ErrorCode ;
		private int A286EntNumero ;
		private int AV25GXV1 ;
		private long AV9EmpCodigo ;
		private String AV8EmpRuc ;
		private String scmdbuf ;
		private String A156EmpRuc ;
		private String A282EntRutEmi ;
		private String GXt_char4 ;
		private String AV26Pgmname ;
		private DateTime GXt_dtime2 ;
		private DateTime GXt_dtime3 ;
		private DateTime A289EntFchEmis ;
		private bool n1088EntEstado ;
		private bool n1519EntNroDGIConsultas ;
		private String A906EntEstSobre ;
		private String A285EntSerie ;
		private String AV21ErrorDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00OA2_A906EntEstSobre ;
		private short[] P00OA2_A1088EntEstado ;
		private bool[] P00OA2_n1088EntEstado ;
		private String[] P00OA2_A156EmpRuc ;
		private short[] P00OA2_A1519EntNroDGIConsultas ;
		private bool[] P00OA2_n1519EntNroDGIConsultas ;
		private DateTime[] P00OA2_A289EntFchEmis ;
		private int[] P00OA2_A286EntNumero ;
		private String[] P00OA2_A285EntSerie ;
		private short[] P00OA2_A284EntTipo ;
		private String[] P00OA2_A282EntRutEmi ;
		private SdtSDTACKConsultaCFERecibidos AV18SDTACKConsultaCFERecibidos ;
		private SdtSDTACKConsultaCFERecibidos GXt_SdtSDTACKConsultaCFERecibidos1 ;
		private SdtSDTACKConsultaCFERecibidos_DatosCFE AV19SDTACKConsultaCFERecibidos_ColeccionDatosCFE ;
	}

	/// <summary>
	/// Holds the SQL text, the parameter definitions and the column-to-buffer mapping for the two
	/// cursors used by pcfe133.
	/// </summary>
	public class pcfe133__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Index 0 is the locking select and index 1 is the update. These positions are the numbers
		/// executePrivate passes to pr_default.execute and close.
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
		/// Static and built lazily on the first call, so every instance shares the same
		/// definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00OA2;
				 prmP00OA2 = new Object[] {
				new Object[] {"@AV8EmpRuc",SqlDbType.Char,12,0}
				};
				 Object[] prmP00OA3;
				 prmP00OA3 = new Object[] {
				new Object[] {"@EntEstado",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@EntNroDGIConsultas",SqlDbType.SmallInt,2,0} ,
				new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
				new Object[] {"@EntRutEmi",SqlDbType.Char,12,0} ,
				new Object[] {"@EntTipo",SqlDbType.SmallInt,3,0} ,
				new Object[] {"@EntSerie",SqlDbType.VarChar,2,0} ,
				new Object[] {"@EntNumero",SqlDbType.Int,7,0}
				};
				 // The select takes UPDLOCK so the rows read here stay locked until the commit in
				 // cleanup. It excludes EntEstSobre 'BE' and reads only rows with EntEstado 1.
				 def= new CursorDef[] {
					new CursorDef("P00OA2", "SELECT [EntEstSobre], [EntEstado], [EmpRuc], [EntNroDGIConsultas], [EntFchEmis], [EntNumero], [EntSerie], [EntTipo], [EntRutEmi] FROM [TENT001] WITH (UPDLOCK) WHERE ([EmpRuc] = @AV8EmpRuc) AND ([EntEstSobre] <> 'BE') AND ([EntEstado] = 1) ORDER BY [EmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OA2,1, GxCacheFrequency.OFF ,true,false )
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
				// Column numbers start at 1, and buffer slots start at 0. After EntEstado and
				// after EntNroDGIConsultas a null flag takes an extra slot, so the nine columns
				// fill eleven slots; for example, column 4 goes to buf[4] and its null flag to
				// buf[5].
				case 0 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((String[]) buf[3])[0] = rslt.getString(3, 12);
					((short[]) buf[4])[0] = rslt.getShort(4);
					((bool[]) buf[5])[0] = rslt.wasNull(4);
					((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
					((int[]) buf[7])[0] = rslt.getInt(6);
					((String[]) buf[8])[0] = rslt.getVarchar(7);
					((short[]) buf[9])[0] = rslt.getShort(8);
					((String[]) buf[10])[0] = rslt.getString(9, 12);
					return;
			}
		}

		public void setParameters( int cursor ,
															IFieldSetter stmt ,
															Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter((int)(1), (String)parms[0]);
					return;
				// parms[0] and parms[2] are null flags. When a flag is true, the matching
				// parameter is bound as SQL NULL instead of the value that follows it. Parameters
				// 3 to 7 bind the key columns used in the WHERE clause.
				case 1 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( (int)(1), SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter((int)(1), (short)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( (int)(2), SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter((int)(2), (short)parms[3]);
					}
					stmt.SetParameter((int)(3), (String)parms[4]);
					stmt.SetParameter((int)(4), (String)parms[5]);
					stmt.SetParameter((int)(5), (short)parms[6]);
					stmt.SetParameter((int)(6), (String)parms[7]);
					stmt.SetParameter((int)(7), (int)parms[8]);
					return;
			}
		}

	}

}
