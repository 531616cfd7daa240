/*
 * Reports whether the Default store holds a TNUC011 entry named DorraVia with WsvTipo 2 whose
 * server value matches one of the descriptions in the gxdomainservidornuvem domain. executePrivate
 * opens the single cursor from pnuc324__default with that name as its parameter. For each row it
 * copies the columns out of the P00U92 buffers and scans the domain descriptions for a trimmed,
 * case-insensitive match. The flag starts false and, once set true, stays true for the rest of the
 * scan. execute and executeUdp return the flag.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public class pnuc324 : GXWinProcedure {
		public pnuc324( int hnd ,  com.genexus.ModelContext jContext ) : base( hnd, jContext )
		{
			IsMain = true;
			context = new GxContext(  ) ;
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme( "Blank" );
			dsDefault = this.context.GetDataStore("Default");
		}

		public pnuc324( )
		{
			context = new GxContext(  ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme( "Blank" );
		}

		/// <summary>
		/// apupd109 uses this form with its own context, so IsMain is false and cleanup does not
		/// close the shared connections.
		/// </summary>
		public pnuc324( IGxContext context ) : base( -1, null )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public pnuc324( IGxContext context, int hnd ,  com.genexus.ModelContext jContext ) : base( hnd, jContext )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out bool aP0_isNuvem )
		{
			this.AV9isNuvem = false ;
			initialize();
			executePrivate();
			aP0_isNuvem=this.AV9isNuvem;
		}

		public bool executeUdp( )
		{
			this.AV9isNuvem = false ;
			initialize();
			executePrivate();
			aP0_isNuvem=this.AV9isNuvem;
			return AV9isNuvem ;
		}

		/// <summary>
		/// Queues the check on a thread-pool worker with a fresh instance and returns before it
		/// finishes, so the out value is this instance's field.
		/// </summary>
		public void executeSubmit( out bool aP0_isNuvem )
		{
			pnuc324 objpnuc324;
			objpnuc324 = new pnuc324();
			objpnuc324.AV9isNuvem = false ;
			objpnuc324.context.SetSubmitInitialConfig(context);
			objpnuc324.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc324);
			aP0_isNuvem=this.AV9isNuvem;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pnuc324)stateInfo).executePrivate();
			}
			catch( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9isNuvem = false;
			AV13descricao = "DorraVia";
			/* Using cursor P00U92 */
			pr_default.execute(0, new Object[] {AV13descricao});
			// Status 101 marks the end of the result set; readNext at the bottom moves to the next
			// row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A268WsvDescricao = P00U92_A268WsvDescricao[0] ;
				A872WsvTipo = P00U92_A872WsvTipo[0] ;
				n872WsvTipo = P00U92_n872WsvTipo[0] ;
				A217WsvServidor = P00U92_A217WsvServidor[0] ;
				A214WsvCodigo = P00U92_A214WsvCodigo[0] ;
				AV18GXV2 = 1 ;
				// The domain values are reloaded for every row and read with a 1-based index, so
				// the loop runs from 1 to Count inclusive.
				AV17GXV1 = gxdomainservidornuvem.getValues();
				while ( ( AV18GXV2 <= AV17GXV1.Count ) )
				{
					AV8ServidorNuvem = (short)(AV17GXV1.GetNumeric(AV18GXV2));
					AV10AuxVarchar = gxdomainservidornuvem.getDescription(context,AV8ServidorNuvem);
					AV11Aux2Varchar = A217WsvServidor;
					// Both sides are trimmed and lowercased, so a server value ' Abc ' equals a
					// description 'abc'.
					if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV10AuxVarchar)), StringUtil.Trim( StringUtil.Lower( AV11Aux2Varchar))) == 0 )
					{
						AV9isNuvem = true;
						// The break leaves only the domain loop; the remaining rows are still
						// read, but the flag cannot go back to false.
						if (true) break;
					}
					AV18GXV2 = (int)(AV18GXV2+1);
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		public override int getOutputType( )
		{
			return GxReportUtils.OUTPUT_RVIEWER_DLL ;
		}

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
		/// Allocates one-element buffers that the cursor fills for each row, in the order
		/// getResults writes them; must run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV13descricao = "";
			scmdbuf = "";
			P00U92_A268WsvDescricao = new string[] {""} ;
			P00U92_A872WsvTipo = new short[1] ;
			P00U92_n872WsvTipo = new bool[] {false} ;
			P00U92_A217WsvServidor = new string[] {""} ;
			P00U92_A214WsvCodigo = new long[1] ;
			A268WsvDescricao = "";
			A217WsvServidor = "";
			AV17GXV1 = new GxSimpleCollection();
			AV10AuxVarchar = "";
			AV11Aux2Varchar = "";
			pr_default = new DataStoreProvider(context, new pnuc324__default(),
				new Object[][ ] {
					new Object[] {
					P00U92_A268WsvDescricao, P00U92_A872WsvTipo, P00U92_n872WsvTipo, P00U92_A217WsvServidor, P00U92_A214WsvCodigo
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short A872WsvTipo ;
		private short AV8ServidorNuvem ;
		private int AV18GXV2 ;
		private long A214WsvCodigo ;
		private string scmdbuf ;
		private bool AV9isNuvem ;
		private bool n872WsvTipo ;
		private string AV13descricao ;
		private string A268WsvDescricao ;
		private string A217WsvServidor ;
		private string AV10AuxVarchar ;
		private string AV11Aux2Varchar ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00U92_A268WsvDescricao ;
		private short[] P00U92_A872WsvTipo ;
		private bool[] P00U92_n872WsvTipo ;
		private string[] P00U92_A217WsvServidor ;
		private long[] P00U92_A214WsvCodigo ;
		private bool aP0_isNuvem ;
		[ObjectCollection(ItemType=typeof( double ))]
		private IGxCollection AV17GXV1 ;
	}

	/// <summary>
	/// Holds the single SELECT cursor; WITH (NOLOCK) reads without taking shared locks, so rows
	/// from uncommitted transactions may be seen.
	/// </summary>
	public class pnuc324__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmP00U92;
				 prmP00U92 = new Object[] {
				new Object[] {"@AV13descricao",SqlDbType.VarChar,100,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00U92", "SELECT [WsvDescricao], [WsvTipo], [WsvServidor], [WsvCodigo] FROM [TNUC011] WITH (NOLOCK) WHERE ([WsvDescricao] = @AV13descricao or [WsvDescricao] = UPPER(@AV13descricao) or [WsvDescricao] = LOWER(@AV13descricao)) AND ([WsvTipo] = 2) ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U92, 100,0,false,false )
				};
			}
		}

		/// <summary>
		/// Copies columns 1 to 4 into the buffers; the null flag for WsvTipo comes from wasNull(2),
		/// read right after its getShort.
		/// </summary>
		public  void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf  )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					break;
			}
		}

		public  void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					break;
			}
		}

		public pnuc324__default()
			: base()
		{
		}
	}

}
