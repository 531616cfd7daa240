/*
 * Maintains the release record for a RUC in table TMIG002. The flags pick one action by priority:
 * isBusca looks up the released flag, isNew inserts a released row, isDel deletes the row,
 * isAltStatus flips its flag between "S" and "N"; with none set nothing runs. Each action runs a
 * cursor by index on pr_default, whose SQL comes from pmig045__default. Select results come back
 * through one-element arrays registered in initialize. cleanup commits the data stores, so changes
 * are committed even when an action stops early.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pmig045 : GXProcedure {
		public pmig045( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pmig045( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( string aP0_RUC ,
							 string aP1_Nombre ,
							 short aP2_MigQtdMesDadRetroativo ,
							 bool aP3_isNew ,
							 bool aP4_isDel ,
							 bool aP5_isAltStatus ,
							 bool aP6_isBusca ,
							 out string aP7_MigLibLiberado ,
							 out string aP8_ErrorDsc )
		{
			this.AV8RUC = aP0_RUC;
			this.AV9Nombre = aP1_Nombre;
			this.AV17MigQtdMesDadRetroativo = aP2_MigQtdMesDadRetroativo;
			this.AV11isNew = aP3_isNew;
			this.AV13isDel = aP4_isDel;
			this.AV12isAltStatus = aP5_isAltStatus;
			this.AV14isBusca = aP6_isBusca;
			this.AV15MigLibLiberado = "" ;
			this.AV10ErrorDsc = "" ;
			initialize();
			ExecutePrivate();
			aP7_MigLibLiberado=this.AV15MigLibLiberado;
			aP8_ErrorDsc=this.AV10ErrorDsc;
		}

		/// <summary>
		/// Same as execute, but ErrorDsc is the return value and only the released flag is an out
		/// parameter.
		/// </summary>
		public String executeUdp( string aP0_RUC ,
								  string aP1_Nombre ,
								  short aP2_MigQtdMesDadRetroativo ,
								  bool aP3_isNew ,
								  bool aP4_isDel ,
								  bool aP5_isAltStatus ,
								  bool aP6_isBusca ,
								  out string aP7_MigLibLiberado )
		{
			execute(aP0_RUC, aP1_Nombre, aP2_MigQtdMesDadRetroativo, aP3_isNew, aP4_isDel, aP5_isAltStatus, aP6_isBusca, out aP7_MigLibLiberado, out aP8_ErrorDsc );
			return AV10ErrorDsc ;
		}

		public void executeSubmit( string aP0_RUC ,
								   string aP1_Nombre ,
								   short aP2_MigQtdMesDadRetroativo ,
								   bool aP3_isNew ,
								   bool aP4_isDel ,
								   bool aP5_isAltStatus ,
								   bool aP6_isBusca ,
								   out string aP7_MigLibLiberado ,
								   out string aP8_ErrorDsc )
		{
			this.AV8RUC = aP0_RUC;
			this.AV9Nombre = aP1_Nombre;
			this.AV17MigQtdMesDadRetroativo = aP2_MigQtdMesDadRetroativo;
			this.AV11isNew = aP3_isNew;
			this.AV13isDel = aP4_isDel;
			this.AV12isAltStatus = aP5_isAltStatus;
			this.AV14isBusca = aP6_isBusca;
			this.AV15MigLibLiberado = "" ;
			this.AV10ErrorDsc = "" ;
			SubmitImpl();
			aP7_MigLibLiberado=this.AV15MigLibLiberado;
			aP8_ErrorDsc=this.AV10ErrorDsc;
		}

		protected override void ExecutePrivate( )
		{
			AV10ErrorDsc = "" ;
			// Only the first true flag in this order runs, e.g. isBusca and isNew both true
			// performs only the lookup.
			if ( AV14isBusca )
			{
				/* Execute user subroutine: 'LIBERAR' */
				S111 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( AV11isNew )
			{
				/* Execute user subroutine: 'INSERT' */
				S121 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( AV13isDel )
			{
				/* Execute user subroutine: 'DELETE' */
				S131 ();
				if (returnInSub) { cleanup(); return; }
			}
			else if ( AV12isAltStatus )
			{
				/* Execute user subroutine: 'UPDATE' */
				S141 ();
				if (returnInSub) { cleanup(); return; }
			}
			cleanup();
		}

		/// <summary>
		/// A RUC with no row is reported as "N", so missing and unreleased give the same error
		/// text; a row with "S" leaves ErrorDsc empty.
		/// </summary>
		protected void S111( )
		{
			/* 'LIBERAR' Routine */
			returnInSub = false;
			// Marks whether the cursor returned a row; only a found row sets it to 1.
			AV18GXLvl14 = 0;
			/* Using cursor P01I02 */
			pr_default.execute(0, new Object[] {AV8RUC});
			// Status 101 ends the loop with no row read; otherwise the first row is copied and the
			// break stops after one row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2277MigLibEmpRuc = P01I02_A2277MigLibEmpRuc[0];
				A2279MigLibLiberado = P01I02_A2279MigLibLiberado[0];
				AV18GXLvl14 = 1;
				AV15MigLibLiberado = A2279MigLibLiberado;
				if (true) break;
			}
			pr_default.close(0);
			if ( AV18GXLvl14 == 0 )
			{
				AV15MigLibLiberado = "N";
			}
			if ( StringUtil.StrCmp(AV15MigLibLiberado, "N") == 0 )
			{
				AV10ErrorDsc = "RUC no está liberado.";
			}
		}

		protected void S121( )
		{
			/* 'INSERT' Routine */
			returnInSub = false;
			// Setting the null indicators to false makes the nullable name and months columns get
			// these values instead of NULL; each indicator precedes its value in the cursor
			// arguments.
			A2277MigLibEmpRuc = AV8RUC;
			A2278MigLibEmpNome = AV9Nombre;
			n2278MigLibEmpNome = false;
			A2363MigQtdMesDadRetroativo = AV17MigQtdMesDadRetroativo;
			n2363MigQtdMesDadRetroativo = false;
			A2279MigLibLiberado = "S";
			// The inclusion date comes from pnuc140.
			GXt_dtime1 = A2280MigLibDatInclusao;
			new pnuc140(context ).execute( out  GXt_dtime1) ;
			A2280MigLibDatInclusao = GXt_dtime1;
			/* Using cursor P01I03 */
			pr_default.execute(1, new Object[] {A2277MigLibEmpRuc, n2278MigLibEmpNome, A2278MigLibEmpNome, A2279MigLibLiberado, A2280MigLibDatInclusao, n2363MigQtdMesDadRetroativo, A2363MigQtdMesDadRetroativo});
			pr_default.close(1);
			// Marks TMIG002 as changed for the smart cache so cached reads of the table are
			// refreshed.
			pr_default.SmartCacheProvider.SetUpdated("TMIG002");
			// Status 1 from the insert is treated as the RUC already having a row: the error is
			// set and returnInSub makes ExecutePrivate stop, though cleanup still commits.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				AV10ErrorDsc = "RUC ya está liberado.";
				returnInSub = true;
				if (true) return;
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		/// <summary>
		/// The row is selected with UPDLOCK and deleted by its key; the break limits this to one
		/// row. The success message is put in the session whether or not a row existed.
		/// </summary>
		protected void S131( )
		{
			/* 'DELETE' Routine */
			returnInSub = false;
			/* Using cursor P01I04 */
			pr_default.execute(2, new Object[] {AV8RUC});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A2277MigLibEmpRuc = P01I04_A2277MigLibEmpRuc[0];
				/* Using cursor P01I05 */
				pr_default.execute(3, new Object[] {A2277MigLibEmpRuc});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("TMIG002");
				if (true) break;
			}
			pr_default.close(2);
			AV16WebSession.Set("Msg_Retorno_Sucesso", "RUC eliminado.");
		}

		/// <summary>
		/// Flips the flag of the single locked row: "S" becomes "N" and any other value becomes
		/// "S". With no row for the RUC nothing is changed and no error is reported.
		/// </summary>
		protected void S141( )
		{
			/* 'UPDATE' Routine */
			returnInSub = false;
			/* Using cursor P01I06 */
			pr_default.execute(4, new Object[] {AV8RUC});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A2277MigLibEmpRuc = P01I06_A2277MigLibEmpRuc[0];
				A2279MigLibLiberado = P01I06_A2279MigLibLiberado[0];
				if ( StringUtil.StrCmp(A2279MigLibLiberado, "S") == 0 )
				{
					A2279MigLibLiberado = "N";
				}
				else
				{
					A2279MigLibLiberado = "S";
				}
				/* Using cursor P01I07 */
				pr_default.execute(5, new Object[] {A2279MigLibLiberado, A2277MigLibEmpRuc});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("TMIG002");
				if (true) break;
			}
			pr_default.close(4);
		}

		public override void cleanup( )
		{
			// Committing before cursors and connections close makes the insert, delete or update
			// permanent; the commit runs on every path, including after a failed insert.
			context.CommitDataStores("pmig045",pr_default);
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			AV15MigLibLiberado = "" ;
			AV10ErrorDsc = "" ;
			P01I02_A2277MigLibEmpRuc = new string[] {""} ;
			P01I02_A2279MigLibLiberado = new string[] {""} ;
			A2277MigLibEmpRuc = "" ;
			A2279MigLibLiberado = "" ;
			A2278MigLibEmpNome = "" ;
			A2280MigLibDatInclusao = (DateTime)(DateTime.MinValue);
			GXt_dtime1 = (DateTime)(DateTime.MinValue);
			Gx_emsg = "" ;
			P01I04_A2277MigLibEmpRuc = new string[] {""} ;
			AV16WebSession = context.GetSession();
			P01I06_A2277MigLibEmpRuc = new string[] {""} ;
			P01I06_A2279MigLibLiberado = new string[] {""} ;
			// Buffer slots line up with cursor indexes: 0, 2 and 4 are the select cursors whose
			// arrays getResults fills, while the empty entries belong to the insert, delete and
			// update cursors.
			pr_default = new DataStoreProvider(context, new pmig045__default(),
				new Object[][] {
					new Object[] {
					P01I02_A2277MigLibEmpRuc, P01I02_A2279MigLibLiberado
					}
					, new Object[] {
					}
					, new Object[] {
					P01I04_A2277MigLibEmpRuc
					}
					, new Object[] {
					}
					, new Object[] {
					P01I06_A2277MigLibEmpRuc, P01I06_A2279MigLibLiberado
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV17MigQtdMesDadRetroativo ;
		private short AV18GXLvl14 ;
		private short A2363MigQtdMesDadRetroativo ;
		private int GX_INS298 ;
		private string AV8RUC ;
		private string A2277MigLibEmpRuc ;
		private string Gx_emsg ;
		private DateTime A2280MigLibDatInclusao ;
		private DateTime GXt_dtime1 ;
		private bool AV11isNew ;
		private bool AV13isDel ;
		private bool AV12isAltStatus ;
		private bool AV14isBusca ;
		private bool returnInSub ;
		private bool n2278MigLibEmpNome ;
		private bool n2363MigQtdMesDadRetroativo ;
		private string AV9Nombre ;
		private string AV15MigLibLiberado ;
		private string AV10ErrorDsc ;
		private string A2279MigLibLiberado ;
		private string A2278MigLibEmpNome ;
		private IGxSession AV16WebSession ;
		private IGxDataStore dsLogs;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private string[] P01I02_A2277MigLibEmpRuc ;
		private string[] P01I02_A2279MigLibLiberado ;
		private string[] P01I04_A2277MigLibEmpRuc ;
		private string[] P01I06_A2277MigLibEmpRuc ;
		private string[] P01I06_A2279MigLibLiberado ;
		private string aP7_MigLibLiberado ;
		private string aP8_ErrorDsc ;
	}

	/// <summary>
	/// Supplies the SQL for pmig045: getCursors builds the cursor objects in the same order as the
	/// definitions, and getResults copies each select's columns into the buffers registered by the
	/// procedure.
	/// </summary>
	public class pmig045__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Position in this array is the index passed to pr_default.execute, so select definitions
		/// must get ForEachCursor and write statements UpdateCursor at the same position.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			,new UpdateCursor(def[5])
			,new UpdateCursor(def[6]) };
		}

		/// <summary>
		/// Static, so the definitions are built on the first call and shared by every instance
		/// afterwards.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01I02;
				 // RUC parameters are fixed-length NChar of 12, matching getString(1, 12) when the
				 // column is read back.
				 prmP01I02 = new Object[] {
				new ParDef("@AV8RUC",GXType.NChar,12,0)
				};
				 Object[] prmP01I03;
				 // Parameter order must match the VALUES list; the Nullable entries take the null
				 // indicator passed just before their value.
				 prmP01I03 = new Object[] {
				new ParDef("@MigLibEmpRuc",GXType.NChar,12,0) ,
				new ParDef("@MigLibEmpNome",GXType.NVarChar,120,0){Nullable=true} ,
				new ParDef("@MigLibLiberado",GXType.NVarChar,1,0) ,
				new ParDef("@MigLibDatInclusao",GXType.DateTime,8,5) ,
				new ParDef("@MigQtdMesDadRetroativo",GXType.Int16,4,0){Nullable=true}
				};
				 Object[] prmP01I04;
				 prmP01I04 = new Object[] {
				new ParDef("@AV8RUC",GXType.NChar,12,0)
				};
				 Object[] prmP01I05;
				 prmP01I05 = new Object[] {
				new ParDef("@MigLibEmpRuc",GXType.NChar,12,0)
				};
				 Object[] prmP01I06;
				 prmP01I06 = new Object[] {
				new ParDef("@AV8RUC",GXType.NChar,12,0)
				};
				 Object[] prmP01I07;
				 prmP01I07 = new Object[] {
				new ParDef("@MigLibLiberado",GXType.NVarChar,1,0) ,
				new ParDef("@MigLibEmpRuc",GXType.NChar,12,0)
				};
				 Object[] prmP01I08;
				 prmP01I08 = new Object[] {
				new ParDef("@MigLibLiberado",GXType.NVarChar,1,0) ,
				new ParDef("@MigLibEmpRuc",GXType.NChar,12,0)
				};
				// The lookup reads with NOLOCK and takes no row locks, while the delete and toggle
				// selects use UPDLOCK so the row stays locked until the write that follows it.
				def= new CursorDef[] {
					new CursorDef("P01I02", "SELECT [MigLibEmpRuc], [MigLibLiberado] FROM [TMIG002] WITH (NOLOCK) WHERE [MigLibEmpRuc] = @AV8RUC ORDER BY [MigLibEmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01I02,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01I03", "INSERT INTO [TMIG002]([MigLibEmpRuc], [MigLibEmpNome], [MigLibLiberado], [MigLibDatInclusao], [MigQtdMesDadRetroativo]) VALUES(@MigLibEmpRuc, @MigLibEmpNome, @MigLibLiberado, @MigLibDatInclusao, @MigQtdMesDadRetroativo)", GxErrorMask.GX_NOMASK,prmP01I03)
					,new CursorDef("P01I04", "SELECT TOP 1 [MigLibEmpRuc] FROM [TMIG002] WITH (UPDLOCK) WHERE [MigLibEmpRuc] = @AV8RUC ORDER BY [MigLibEmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01I04,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01I05", "DELETE FROM [TMIG002]  WHERE [MigLibEmpRuc] = @MigLibEmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I05)
					,new CursorDef("P01I06", "SELECT TOP 1 [MigLibEmpRuc], [MigLibLiberado] FROM [TMIG002] WITH (UPDLOCK) WHERE [MigLibEmpRuc] = @AV8RUC ORDER BY [MigLibEmpRuc] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01I06,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P01I07", "UPDATE [TMIG002] SET [MigLibLiberado]=@MigLibLiberado  WHERE [MigLibEmpRuc] = @MigLibEmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I07)
					,new CursorDef("P01I08", "UPDATE [TMIG002] SET [MigLibLiberado]=@MigLibLiberado  WHERE [MigLibEmpRuc] = @MigLibEmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01I08)
				};
			}
		}

		/// <summary>
		/// Column numbers start at 1; only cursors 0, 2 and 4 return rows, so other indexes copy
		/// nothing.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						break;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						break;
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						break;
			}
		}

	}

}
