using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Replaces the references (TCFE001Refer) of one stored receipt with the incoming list, as its
	/// siblings pdig025 and pdig028 replace the subtotals and the discounts; written from renvivel031's call
	/// (no part holds it). An empty list leaves none. It returns a formatted message only on failure.
	/// </summary>
	public class pdig030 : GXProcedure
	{
		public pdig030( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pdig030( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( SdtSDTDIG030Entrada aP0_SDTDIG030Entrada ,
							 out string aP1_Retorno )
		{
			this.AV19SDTDIG030Entrada = aP0_SDTDIG030Entrada;
			this.AV15Retorno = "" ;
			initialize();
			ExecutePrivate();
			aP1_Retorno=this.AV15Retorno;
		}

		protected override void ExecutePrivate( )
		{
			new pnuc041(context ).execute();
			try
			{
				AV12EmpCodigo = AV19SDTDIG030Entrada.gxTpr_Dados.gxTpr_Empcodigo;
				AV11CFETipo = AV19SDTDIG030Entrada.gxTpr_Dados.gxTpr_Cfetipo;
				AV10CFESerie = AV19SDTDIG030Entrada.gxTpr_Dados.gxTpr_Cfeserie;
				AV9CFENumero = AV19SDTDIG030Entrada.gxTpr_Dados.gxTpr_Cfenumero;
				S111 ();
			}
			catch ( Exception e )
			{
				// As in its sibling pdig028: an error is handed back through pnuc037 and logged with code 101.
				AV13ErrorDsc = e.Message;
				GXt_char1 = AV15Retorno;
				new pnuc037(context ).execute(  AV13ErrorDsc,  3, "", out  GXt_char1) ;
				AV15Retorno = GXt_char1;
				new plog001(context ).execute(  AV12EmpCodigo,  "",  AV11CFETipo,  AV9CFENumero,  AV10CFESerie,  0,  0,  12,  101,  AV13ErrorDsc,  AV26Pgmname,  1) ;
			}
			cleanup();
		}

		protected void S111( )
		{
			AV27GXLvl37 = 0;
			/* Using cursor P007O2 */
			pr_default.execute(0, new Object[] {AV12EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero});
			while ( (pr_default.getStatus(0) != 101) )
			{
				AV27GXLvl37 = 1;
				// The receipt's TCFE001Refer rows are deleted, then the list is written again with
				// sequences 1, 2, 3...
				/* Using cursor P007O3 */
				pr_default.execute(1, new Object[] {AV12EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("TCFE001Refer") ;
				AV22Seq = 0;
				AV29GXV1 = 1;
				while ( AV29GXV1 <= AV19SDTDIG030Entrada.gxTpr_Dados.gxTpr_Refer.Count )
				{
					AV20Item = ((SdtSDTDIG030Entrada_Dados_ReferItem)AV19SDTDIG030Entrada.gxTpr_Dados.gxTpr_Refer.Item(AV29GXV1));
					AV22Seq = (short)(AV22Seq+1);
					/* Using cursor P007O4 */
					pr_default.execute(2, new Object[] {AV12EmpCodigo, AV11CFETipo, AV10CFESerie, AV9CFENumero, AV22Seq, AV20Item.gxTpr_Cferefindglobal, AV20Item.gxTpr_Cfereftipdoc, AV20Item.gxTpr_Cferefserie, AV20Item.gxTpr_Cferefnro, AV20Item.gxTpr_Cferefmotivo, AV20Item.gxTpr_Cferefdata});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("TCFE001Refer") ;
					AV29GXV1 = (int)(AV29GXV1+1);
				}
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// No receipt of this key: message 901, handed back and logged.
			if ( AV27GXLvl37 == 0 )
			{
				new pcfe025(context ).execute(  901,  0, out  AV13ErrorDsc) ;
				GXt_char1 = AV15Retorno;
				new pnuc037(context ).execute(  AV13ErrorDsc,  3, "", out  GXt_char1) ;
				AV15Retorno = GXt_char1;
				new plog001(context ).execute(  AV12EmpCodigo,  "",  AV11CFETipo,  AV9CFENumero,  AV10CFESerie,  0,  0,  12,  901,  AV13ErrorDsc,  AV26Pgmname,  1) ;
			}
		}

		public override void cleanup( )
		{
			context.CommitDataStores("pdig030",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV15Retorno = "";
			AV10CFESerie = "";
			AV13ErrorDsc = "";
			GXt_char1 = "";
			P007O_A = new int[1] ;
			pr_default = new DataStoreProvider(context, new pdig030__default(),
				new Object[][] {
					new Object[] {
					P007O_A
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			AV26Pgmname = "PDIG030";
		}

		private short AV11CFETipo ;
		private short AV22Seq ;
		private short AV27GXLvl37 ;
		private int AV9CFENumero ;
		private int AV29GXV1 ;
		private long AV12EmpCodigo ;
		private string AV26Pgmname ;
		private string GXt_char1 ;
		private string AV15Retorno ;
		private string AV10CFESerie ;
		private string AV13ErrorDsc ;
		private int[] P007O_A ;
		private SdtSDTDIG030Entrada AV19SDTDIG030Entrada ;
		private SdtSDTDIG030Entrada_Dados_ReferItem AV20Item ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// The statements of pdig030: the receipt (TCFE001, locked), and the delete and insert of its TCFE001Refer rows.
	/// </summary>
	public class pdig030__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			 ,new UpdateCursor(def[1])
			 ,new UpdateCursor(def[2])
		  };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmK;
				 prmK = new Object[] {
				 new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
				 new Object[] {"@CFENumero",SqlDbType.Int,7,0}
				 };
				 Object[] prmP007O4;
				 prmP007O4 = new Object[] {
				 new Object[] {"@EmpCodigo",SqlDbType.Decimal,10,0} ,
				 new Object[] {"@CFEtipo",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@CFESerie",SqlDbType.VarChar,2,0} ,
				 new Object[] {"@CFENumero",SqlDbType.Int,7,0} ,
				 new Object[] {"@CFERefSeq",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@CFERefIndGlobal",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@CFERefTipDoc",SqlDbType.SmallInt,3,0} ,
				 new Object[] {"@CFERefSerie",SqlDbType.VarChar,2,0} ,
				 new Object[] {"@CFERefNro",SqlDbType.Int,7,0} ,
				 new Object[] {"@CFERefMotivo",SqlDbType.VarChar,90,0} ,
				 new Object[] {"@CFERefData",SqlDbType.DateTime,8,0}
				 };
				 def= new CursorDef[] {
				     new CursorDef("P007O2", "SELECT [CFENumero] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmK,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P007O3", "DELETE FROM [TCFE001Refer]  WHERE [EmpCodigo] = @EmpCodigo and [CFEtipo] = @CFEtipo and [CFESerie] = @CFESerie and [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK,prmK)
					,new CursorDef("P007O4", "INSERT INTO [TCFE001Refer]([EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFERefSeq], [CFERefIndGlobal], [CFERefTipDoc], [CFERefSerie], [CFERefNro], [CFERefMotivo], [CFERefData]) VALUES(@EmpCodigo, @CFEtipo, @CFESerie, @CFENumero, @CFERefSeq, @CFERefIndGlobal, @CFERefTipDoc, @CFERefSerie, @CFERefNro, @CFERefMotivo, @CFERefData)", GxErrorMask.GX_NOMASK,prmP007O4)
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1) ;
						return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			stmt.SetParameter(1, (long)parms[0]);
			stmt.SetParameter(2, (short)parms[1]);
			stmt.SetParameter(3, (string)parms[2]);
			stmt.SetParameter(4, (int)parms[3]);
			if ( cursor == 2 )
			{
				stmt.SetParameter(5, (short)parms[4]);
				stmt.SetParameter(6, (short)parms[5]);
				stmt.SetParameter(7, (short)parms[6]);
				stmt.SetParameter(8, (string)parms[7]);
				stmt.SetParameter(9, (int)parms[8]);
				stmt.SetParameter(10, (string)parms[9]);
				stmt.SetParameter(11, (DateTime)parms[10]);
			}
		}
	}
}
