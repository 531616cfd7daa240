/*
 * Defines two classes: a data store helper with eleven T-SQL cursors on GALRORIO, TNUC011,
 * TNUC035, TNUC035Modelos and TNUC036, and a procedure that turns one stored CFE row into an
 * exchange-queue record. The procedure takes the company code, CFE type, series and number. It
 * reads the matching CFE row for emitter and receiver identifiers, then reads the receiver's web
 * service URL and technical email. It fills an SdtSDTFilaIntercambio with those values plus the
 * generated XML, file name and a timestamp, and hands the record either to a message queue or to
 * pnuc720. Cursor results arrive in one-element arrays registered with the data store provider,
 * and each routine copies element 0 after every fetch.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
namespace GeneXus.Programs {
	/// <summary>
	/// Maps cursor numbers to SQL statements and reads their result columns into caller buffers.
	/// For a given statement, getCursors, cursorDefinitions and getResults all use the same index.
	/// </summary>
	public class pnuc421__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so cursorDefinitions builds it once and every instance shares it; its positions
		/// 0 to 10 are the cursor numbers used by getCursors and getResults.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Wraps each definition that returns rows (0, 1, 2 and 7) in a ForEachCursor and each
		/// UPDATE, INSERT or DELETE in an UpdateCursor; the array size and indexes must stay
		/// aligned with def.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			Cursor[] cursors = new Cursor[11] ;
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new UpdateCursor(def[3]);
			cursors[4] = new UpdateCursor(def[4]);
			cursors[5] = new UpdateCursor(def[5]);
			cursors[6] = new UpdateCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new UpdateCursor(def[9]);
			cursors[10] = new UpdateCursor(def[10]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// The null check builds the parameter and statement arrays only on the first call;
			// later calls reuse def.
			if ( def == null )
			{
				// Each prm array lists one statement's named parameters as ParDef entries with a
				// name, a GXType and two size values; P01062 has an empty list because its SELECT
				// takes no parameters.
				Object[] prmP01062;
				prmP01062 = new Object[] {
				};
				Object[] prmP01063;
				prmP01063 = new Object[] {
				new ParDef("@AV12ParWsvNubeConsultaSocio",GXType.Decimal,10,0)
				};
				Object[] prmP01064;
				prmP01064 = new Object[] {
				new ParDef("@AV46Udparg1",GXType.NChar,200,0)
				};
				Object[] prmP01065;
				prmP01065 = new Object[] {
				new ParDef("@SocRUC",GXType.NChar,20,0) ,
				new ParDef("@SocRazaoSocial",GXType.NChar,150,0) ,
				new ParDef("@SocEmail",GXType.NChar,300,0){Nullable=true} ,
				new ParDef("@SocAtivo",GXType.NChar,1,0) ,
				new ParDef("@SocSequencial",GXType.Decimal,10,0)
				};
				Object[] prmP01066;
				prmP01066 = new Object[] {
				new ParDef("@SocRUC",GXType.NChar,20,0) ,
				new ParDef("@SocRazaoSocial",GXType.NChar,150,0) ,
				new ParDef("@SocEmail",GXType.NChar,300,0){Nullable=true} ,
				new ParDef("@SocAtivo",GXType.NChar,1,0) ,
				new ParDef("@SocSequencial",GXType.Decimal,10,0)
				};
				// The INSERT using this list supplies six columns, and its SQL writes SocClaveWL
				// as an empty string and both BmsCore columns as 0.
				Object[] prmP01067;
				prmP01067 = new Object[] {
				new ParDef("@SocSequencial",GXType.Decimal,10,0) ,
				new ParDef("@SocClaveSocio",GXType.NChar,40,0) ,
				new ParDef("@SocRUC",GXType.NChar,20,0) ,
				new ParDef("@SocRazaoSocial",GXType.NChar,150,0) ,
				new ParDef("@SocEmail",GXType.NChar,300,0){Nullable=true} ,
				new ParDef("@SocAtivo",GXType.NChar,1,0)
				};
				Object[] prmP01068;
				prmP01068 = new Object[] {
				new ParDef("@AV16auxSocSequencial",GXType.Decimal,10,0)
				};
				Object[] prmP01069;
				prmP01069 = new Object[] {
				new ParDef("@AV27SDTC_1Modcomsigla",GXType.Char,3,0)
				};
				// ModComSigla is declared as Char of length 3, matching the getString(1, 3) read
				// of that column in getResults.
				Object[] prmP010610;
				prmP010610 = new Object[] {
				new ParDef("@ModComSigla",GXType.Char,3,0) ,
				new ParDef("@ModComDescricao",GXType.NChar,500,0){Nullable=true} ,
				new ParDef("@ModComNome",GXType.NChar,40,0) ,
				new ParDef("@ModComSequencial",GXType.Decimal,10,0)
				};
				Object[] prmP010611;
				prmP010611 = new Object[] {
				new ParDef("@ModComSequencial",GXType.Decimal,10,0) ,
				new ParDef("@ModComNome",GXType.NChar,40,0) ,
				new ParDef("@ModComDescricao",GXType.NChar,500,0){Nullable=true} ,
				new ParDef("@ModComSigla",GXType.Char,3,0) ,
				new ParDef("@ModComAtivo",GXType.NChar,1,0)
				};
				Object[] prmP010612;
				prmP010612 = new Object[] {
				new ParDef("@SocSequencial",GXType.Decimal,10,0) ,
				new ParDef("@ModComSequencial",GXType.Decimal,10,0) ,
				new ParDef("@SocModComOrigem",GXType.VarChar,1,0)
				};
				// Statement order fixes the cursor numbers: 0 reads GALRORIO, 1 reads TNUC011 by
				// WsvCodigo, 2 reads TNUC035 by SocClaveSocio, 3 and 4 are identical TNUC035
				// updates keyed by SocSequencial, 5 inserts into TNUC035, 6 deletes TNUC035Modelos
				// rows for one SocSequencial, 7 reads TNUC036 by ModComSigla, 8 and 9 update or
				// insert TNUC036, and 10 inserts a TNUC035Modelos row. Cursors 0, 1 and 2 return
				// at most one row through TOP 1. Cursors 2 and 7 read WITH (UPDLOCK), holding
				// update locks until the transaction ends; 0 and 1 read WITH (NOLOCK).
				def= new CursorDef[] {
					new CursorDef("P01062", "SELECT TOP 1 [ParWsvNubeConsultaSocio], [ParIdentificadorDorraVia], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01062,1, GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01063", "SELECT TOP 1 [WsvCodigo], [WsvServidor], [WsvProtocolo], [WsvPorta], [WsvURLBase] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = @AV12ParWsvNubeConsultaSocio ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01063,1, GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01064", "SELECT TOP 1 [SocClaveSocio], [SocSequencial], [SocRUC], [SocRazaoSocial], [SocEmail], [SocAtivo] FROM [TNUC035] WITH (UPDLOCK) WHERE [SocClaveSocio] = @AV46Udparg1 ORDER BY [SocSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01064,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("P01065", "UPDATE [TNUC035] SET [SocRUC]=@SocRUC, [SocRazaoSocial]=@SocRazaoSocial, [SocEmail]=@SocEmail, [SocAtivo]=@SocAtivo  WHERE [SocSequencial] = @SocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01065)
					,new CursorDef("P01066", "UPDATE [TNUC035] SET [SocRUC]=@SocRUC, [SocRazaoSocial]=@SocRazaoSocial, [SocEmail]=@SocEmail, [SocAtivo]=@SocAtivo  WHERE [SocSequencial] = @SocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01066)
					,new CursorDef("P01067", "INSERT INTO [TNUC035]([SocSequencial], [SocClaveSocio], [SocRUC], [SocRazaoSocial], [SocEmail], [SocAtivo], [SocClaveWL], [SocClienteIdBmsCore], [SocContaFaturamentoIdBmsCore]) VALUES(@SocSequencial, @SocClaveSocio, @SocRUC, @SocRazaoSocial, @SocEmail, @SocAtivo, '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP01067)
					,new CursorDef("P01068", "DELETE FROM [TNUC035Modelos]  WHERE [SocSequencial] = @AV16auxSocSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01068)
					,new CursorDef("P01069", "SELECT [ModComSigla], [ModComDescricao], [ModComNome], [ModComSequencial] FROM [TNUC036] WITH (UPDLOCK) WHERE [ModComSigla] = @AV27SDTC_1Modcomsigla ORDER BY [ModComSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01069,1, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P010610", "UPDATE [TNUC036] SET [ModComSigla]=@ModComSigla, [ModComDescricao]=@ModComDescricao, [ModComNome]=@ModComNome  WHERE [ModComSequencial] = @ModComSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP010610)
					,new CursorDef("P010611", "INSERT INTO [TNUC036]([ModComSequencial], [ModComNome], [ModComDescricao], [ModComSigla], [ModComAtivo]) VALUES(@ModComSequencial, @ModComNome, @ModComDescricao, @ModComSigla, @ModComAtivo)", GxErrorMask.GX_NOMASK,prmP010611)
					,new CursorDef("P010612", "INSERT INTO [TNUC035Modelos]([SocSequencial], [ModComSequencial], [SocModComOrigem]) VALUES(@SocSequencial, @ModComSequencial, @SocModComOrigem)", GxErrorMask.GX_NOMASK,prmP010612)
				};
			}
		}
		/// <summary>
		/// Copies the current row of a SELECT cursor into buf, where each entry is a one-element
		/// typed array and column positions start at 1. Each wasNull call follows the read of its
		/// column and goes into the next buf slot. Update cursors return no rows, so only 0, 1, 2
		/// and 7 have cases, and any other number changes nothing.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 0: the first two columns carry null flags, so three columns fill five buf
				// slots.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((Guid[]) buf[2])[0] = rslt.getGuid(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((long[]) buf[4])[0] = rslt.getLong(3);
					return;
				// Cursor 1: only WsvPorta has a null flag, at buf[4], which shifts WsvURLBase to
				// buf[5] even though it is column 5.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					return;
				// Cursor 2: SocEmail is the nullable column, matching Nullable=true on its UPDATE
				// and INSERT parameters.
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					return;
				// Cursor 7: the fixed-length ModComSigla is read with getString and a length of 3,
				// and ModComDescricao is the nullable column.
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					return;
			}
		}

		public pnuc421__default()
			: base()
		{
		}
		/// <summary>
		/// Explicit interface method that leaves parameter binding for every cursor to
		/// DataStoreHelperBase.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                     IFieldSetter stmt ,
                                     Object[] buf )
                                     {
 base.setParameters(cursor, stmt, buf);
}

	}

	/// <summary>
	/// Procedure that runs once per execute call; initialize must create pr_default before any
	/// routine opens a cursor.
	/// </summary>
	public class pint005 : GXProcedure
	{
		/// <summary>
		/// Arguments to execute or executeSubmit are stored in AV9EmpCodigo, AV10CFETipo,
		/// AV11CFESerie, AV12CFENumero, AV22NomArquivoSobre and AV23XMLGerado; the subroutines fill
		/// the other AV fields.
		/// </summary>
		private short AV10CFETipo ;
		private short AV20ErrorCode ;
		private short A26CFEtipo ;
		private int AV12CFENumero ;
		private int A28CFENumero ;
		private long AV9EmpCodigo ;
		private long AV18CFEIDEmissor ;
		private long AV19IntCodigo ;
		private long A1EmpCodigo ;
		private long A452CFEIDEmissor ;
		private long A257RecCodigo ;
		private string AV13IntEmiEmpRuc ;
		private string AV14IntRcpEmpRuc ;
		private string A446CFEEmpRuc ;
		private string A258RecRUC ;
		/// <summary>
		/// Receives the timestamp from pnuc140 before it is copied into the record.
		/// </summary>
		private DateTime GXt_dtime1 ;
		/// <summary>
		/// Each subroutine clears it on entry, and ExecutePrivate and S111 test it after each call
		/// to stop early.
		/// </summary>
		private bool returnInSub ;
		private bool n50CFERcpNroDocumento ;
		private bool n1545CFEReqGUIDEnvio ;
		private bool n2316RecWsvURL ;
		private bool n2317RecRespTecEmail ;
		private string AV23XMLGerado ;
		private string AV11CFESerie ;
		private string AV22NomArquivoSobre ;
		private string AV16RecWsvURL ;
		private string AV17RecRespTecEmail ;
		private string AV21ErrorDsc ;
		private string A27CFESerie ;
		private string A50CFERcpNroDocumento ;
		private string A2316RecWsvURL ;
		private string A2317RecRespTecEmail ;
		private Guid A1545CFEReqGUIDEnvio ;
		private Guid AV15ReqGUID ;
		private IGxDataStore dsDefault ;
		private SdtSDTFilaIntercambio AV8SDTFilaIntercambio ;
		/// <summary>
		/// Created in initialize; cursor 0 reads the CFE row and cursor 1 reads receiver rows.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element output buffers for cursor 0: every fetch overwrites element 0, and each
		/// n-prefixed bool array holds the null flag of the value array before it.
		/// </summary>
		private int[] P01J62_A28CFENumero ;
		private string[] P01J62_A27CFESerie ;
		private short[] P01J62_A26CFEtipo ;
		private long[] P01J62_A1EmpCodigo ;
		private string[] P01J62_A446CFEEmpRuc ;
		private string[] P01J62_A50CFERcpNroDocumento ;
		private bool[] P01J62_n50CFERcpNroDocumento ;
		private Guid[] P01J62_A1545CFEReqGUIDEnvio ;
		private bool[] P01J62_n1545CFEReqGUIDEnvio ;
		private long[] P01J62_A452CFEIDEmissor ;
		/// <summary>
		/// One-element output buffers for cursor 1, with the same null-flag pairing as cursor 0.
		/// </summary>
		private string[] P01J63_A258RecRUC ;
		private string[] P01J63_A2316RecWsvURL ;
		private bool[] P01J63_n2316RecWsvURL ;
		private string[] P01J63_A2317RecRespTecEmail ;
		private bool[] P01J63_n2317RecRespTecEmail ;
		private long[] P01J63_A257RecCodigo ;

		/// <summary>
		/// Standalone use: creates and owns its own context and connections, so IsMain is true and
		/// cleanup closes them.
		/// </summary>
		public pint005( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Nested use: runs in the caller's context, so IsMain is false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pint005( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Stores the six arguments before initialize, which resets only the subroutine outputs and
		/// buffers, then runs all steps within this call.
		/// </summary>
		public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           string aP2_CFESerie ,
                           int aP3_CFENumero ,
                           string aP4_NomArquivoSobre ,
                           string aP5_XMLGerado )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV10CFETipo = aP1_CFETipo;
			this.AV11CFESerie = aP2_CFESerie;
			this.AV12CFENumero = aP3_CFENumero;
			this.AV22NomArquivoSobre = aP4_NomArquivoSobre;
			this.AV23XMLGerado = aP5_XMLGerado;
			initialize();
			ExecutePrivate();
		}

		/// <summary>
		/// Stores the same six arguments and passes control to SubmitImpl from GXProcedure instead
		/// of calling initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFETipo ,
                                 string aP2_CFESerie ,
                                 int aP3_CFENumero ,
                                 string aP4_NomArquivoSobre ,
                                 string aP5_XMLGerado )
		{
			this.AV9EmpCodigo = aP0_EmpCodigo;
			this.AV10CFETipo = aP1_CFETipo;
			this.AV11CFESerie = aP2_CFESerie;
			this.AV12CFENumero = aP3_CFENumero;
			this.AV22NomArquivoSobre = aP4_NomArquivoSobre;
			this.AV23XMLGerado = aP5_XMLGerado;
			SubmitImpl();
		}

		/// <summary>
		/// S111 must build the record before S141 sends it, so the order is fixed; cleanup runs on
		/// each return path.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			/* Execute user subroutine: 'BUSCAR DADOS' */
			S111 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'CONSULTAR ULTIMO STATUS' */
			S141 ();
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			this.cleanup();
		}

		/// <summary>
		/// Fills AV8SDTFilaIntercambio from the values S121 and S131 leave in fields. If S121 finds
		/// no CFE row, both RUC fields keep the empty strings from initialize, and S131 then
		/// searches by an empty RUC.
		/// </summary>
		protected void S111( )
		{
			/* 'BUSCAR DADOS' Routine */
			returnInSub = false;
			S121 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			/* Execute user subroutine: 'BUSCAR RECEPTOR' */
			S131 ();
			if ( returnInSub )
			{
				if (true) return;
			}
			// Starts from a fresh record instead of the one created in initialize.
			AV8SDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
			AV8SDTFilaIntercambio.gxTpr_Intemiempruc = AV13IntEmiEmpRuc;
			AV8SDTFilaIntercambio.gxTpr_Intrcpempruc = AV14IntRcpEmpRuc;
			GXt_dtime1 = DateTime.MinValue;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			AV8SDTFilaIntercambio.gxTpr_Intfchhoracad = GXt_dtime1;
			// Every record built here gets action "E" and type "EE".
			AV8SDTFilaIntercambio.gxTpr_Intacaointercambio = "E";
			AV8SDTFilaIntercambio.gxTpr_Inttipo = "EE";
			AV8SDTFilaIntercambio.gxTpr_Intwsvurl = AV16RecWsvURL;
			AV8SDTFilaIntercambio.gxTpr_Inttecnicoemail = AV17RecRespTecEmail;
			AV8SDTFilaIntercambio.gxTpr_Intxml = AV23XMLGerado;
			AV8SDTFilaIntercambio.gxTpr_Intempcodigo = AV9EmpCodigo;
			AV8SDTFilaIntercambio.gxTpr_Cfenumero = AV12CFENumero;
			AV8SDTFilaIntercambio.gxTpr_Cfeserie = AV11CFESerie;
			AV8SDTFilaIntercambio.gxTpr_Cfetipo = AV10CFETipo;
			AV8SDTFilaIntercambio.gxTpr_Intnombrearchivo = AV22NomArquivoSobre;
			// The emitter ID read from the CFE row goes into Intidlote.
			AV8SDTFilaIntercambio.gxTpr_Intidlote = AV18CFEIDEmissor;
		}

		protected void S141( )
		{
			/* 'CONSULTAR ULTIMO STATUS' Routine */
			returnInSub = false;
			// The record is published as JSON to the "IntercambioDocsEnviados" queue when that
			// route is active. Otherwise, or when publishing returns a nonzero error code, it is
			// saved through pnuc720, which returns the new IntCodigo.
			if ( new pnuc308(context).executeUdp( ) )
			{
				// The whole record is sent as one JSON string; the error code and description come
				// back through out parameters, and only the code decides the fallback below.
				new prabbit001(context ).execute(  "IntercambioDocsEnviados",  "DorraVia",  AV8SDTFilaIntercambio.ToJSonString(false, true), out  AV20ErrorCode, out  AV21ErrorDsc) ;
				if ( AV20ErrorCode != 0 )
				{
					new pnuc720(context ).execute(  AV8SDTFilaIntercambio, out  AV19IntCodigo) ;
				}
			}
			else
			{
				new pnuc720(context ).execute(  AV8SDTFilaIntercambio, out  AV19IntCodigo) ;
			}
		}

		/// <summary>
		/// Runs cursor 0 with company, type, series and number. getStatus returns 101 when no row
		/// is left, which skips the loop; otherwise the loop ends in break, so only the first row
		/// is copied. close(0) runs in both cases.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			/* Using cursor P01J62 */
			pr_default.execute(0, new Object[] {AV9EmpCodigo, AV10CFETipo, AV11CFESerie, AV12CFENumero});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A28CFENumero = P01J62_A28CFENumero[0];
				A27CFESerie = P01J62_A27CFESerie[0];
				A26CFEtipo = P01J62_A26CFEtipo[0];
				A1EmpCodigo = P01J62_A1EmpCodigo[0];
				A446CFEEmpRuc = P01J62_A446CFEEmpRuc[0];
				A50CFERcpNroDocumento = P01J62_A50CFERcpNroDocumento[0];
				n50CFERcpNroDocumento = P01J62_n50CFERcpNroDocumento[0];
				A1545CFEReqGUIDEnvio = P01J62_A1545CFEReqGUIDEnvio[0];
				n1545CFEReqGUIDEnvio = P01J62_n1545CFEReqGUIDEnvio[0];
				A452CFEIDEmissor = P01J62_A452CFEIDEmissor[0];
				// Keeps four values from the row; the receiver document number becomes the RUC
				// that S131 searches by.
				AV13IntEmiEmpRuc = A446CFEEmpRuc;
				AV14IntRcpEmpRuc = A50CFERcpNroDocumento;
				AV15ReqGUID = A1545CFEReqGUIDEnvio;
				AV18CFEIDEmissor = A452CFEIDEmissor;
				break;
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Unlike S121, this reads every matching row with readNext. If two receiver rows share a
		/// RUC, the second row's URL and email overwrite the first's. With no match, AV16RecWsvURL
		/// and AV17RecRespTecEmail keep the empty values from initialize.
		/// </summary>
		protected void S131( )
		{
			/* 'BUSCAR RECEPTOR' Routine */
			returnInSub = false;
			/* Using cursor P01J63 */
			pr_default.execute(1, new Object[] {AV14IntRcpEmpRuc});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A258RecRUC = P01J63_A258RecRUC[0];
				A2316RecWsvURL = P01J63_A2316RecWsvURL[0];
				n2316RecWsvURL = P01J63_n2316RecWsvURL[0];
				A2317RecRespTecEmail = P01J63_A2317RecRespTecEmail[0];
				n2317RecRespTecEmail = P01J63_n2317RecRespTecEmail[0];
				A257RecCodigo = P01J63_A257RecCodigo[0];
				AV16RecWsvURL = A2316RecWsvURL;
				AV17RecRespTecEmail = A2317RecRespTecEmail;
				pr_default.readNext(1);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Closes this procedure's cursors, closes the connections only when it owns the context,
		/// then calls ExitApp.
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

		/// <summary>
		/// Resets the subroutine outputs and creates the one-element buffers before building
		/// pr_default, which receives those same array objects.
		/// </summary>
		public override void initialize( )
		{
			AV8SDTFilaIntercambio = new SdtSDTFilaIntercambio(context);
			AV13IntEmiEmpRuc = "";
			AV14IntRcpEmpRuc = "";
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			AV16RecWsvURL = "";
			AV17RecRespTecEmail = "";
			AV21ErrorDsc = "";
			P01J62_A28CFENumero = new int[1] ;
			P01J62_A27CFESerie = new string[] {""} ;
			P01J62_A26CFEtipo = new short[1] ;
			P01J62_A1EmpCodigo = new long[1] ;
			P01J62_A446CFEEmpRuc = new string[] {""} ;
			P01J62_A50CFERcpNroDocumento = new string[] {""} ;
			P01J62_n50CFERcpNroDocumento = new bool[] {false} ;
			P01J62_A1545CFEReqGUIDEnvio = new Guid[] {Guid.Empty} ;
			P01J62_n1545CFEReqGUIDEnvio = new bool[] {false} ;
			P01J62_A452CFEIDEmissor = new long[1] ;
			A27CFESerie = "";
			A446CFEEmpRuc = "";
			A50CFERcpNroDocumento = "";
			A1545CFEReqGUIDEnvio = Guid.Empty;
			AV15ReqGUID = Guid.Empty;
			P01J63_A258RecRUC = new string[] {""} ;
			P01J63_A2316RecWsvURL = new string[] {""} ;
			P01J63_n2316RecWsvURL = new bool[] {false} ;
			P01J63_A2317RecRespTecEmail = new string[] {""} ;
			P01J63_n2317RecRespTecEmail = new bool[] {false} ;
			P01J63_A257RecCodigo = new long[1] ;
			A258RecRUC = "";
			A2316RecWsvURL = "";
			A2317RecRespTecEmail = "";
			// Each inner array is bound to the cursor at the same index, and its element order
			// must follow the buf indexes that the helper's getResults fills, as
			// pnuc421__default.getResults does for its own cursors. Swapping two entries would put
			// a value in the wrong field or fail the array cast.
			pr_default = new DataStoreProvider(context, new pint005__default(),
				new Object[][] {
					new Object[] {
					P01J62_A28CFENumero, P01J62_A27CFESerie, P01J62_A26CFEtipo, P01J62_A1EmpCodigo, P01J62_A446CFEEmpRuc, P01J62_A50CFERcpNroDocumento, P01J62_n50CFERcpNroDocumento, P01J62_A1545CFEReqGUIDEnvio, P01J62_n1545CFEReqGUIDEnvio, P01J62_A452CFEIDEmissor
					}
					, new Object[] {
					P01J63_A258RecRUC, P01J63_A2316RecWsvURL, P01J63_n2316RecWsvURL, P01J63_A2317RecRespTecEmail, P01J63_n2317RecRespTecEmail, P01J63_A257RecCodigo
					}
				}
			);
		}

	}

}
