/*
 * Builds the list of activation keys of one extension that count as used in a given month and
 * year. ExecutePrivate turns month and year into a range from day 1 at midnight to the last day at
 * 23:59:59, then walks every activation row of the extension. For each key, S121 looks for a
 * history entry with state "A" inside the range. If none is found, S131 reads the latest history
 * entry before the range and counts the key when its state is "A". S111 adds each counted key with
 * its change date. The routines share the current key and date, AV14isAtivou and returnInSub
 * through instance fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes
{
	public class usoextensionpormes : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context and data stores and sets IsMain, so cleanup also
		/// closes the connections.
		/// </summary>
		public usoextensionpormes( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Called from another program: shares the caller's context and leaves IsMain false, so
		/// cleanup leaves those connections open.
		/// </summary>
		public usoextensionpormes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDashboards = context.GetDataStore("Dashboards");
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( long aP0_ExtSeq ,
                             short aP1_Mes ,
                             short aP2_Ano ,
                             out GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> aP3_SDTUsoExtension )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV9Mes = aP1_Mes;
			this.AV10Ano = aP2_Ano;
			// The list created here is replaced by initialize and again by ExecutePrivate, so each
			// run starts from an empty list.
			this.AV13SDTUsoExtension = new GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem>( context, "SDTUsoExtensionItem", "");
			initialize();
			ExecutePrivate();
			aP3_SDTUsoExtension=this.AV13SDTUsoExtension;
		}

		public GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> executeUdp( long aP0_ExtSeq ,
                                                                                    short aP1_Mes ,
                                                                                    short aP2_Ano )
		{
			// Uses the aP3_SDTUsoExtension field as the out target and returns the same list.
			execute(aP0_ExtSeq, aP1_Mes, aP2_Ano, out aP3_SDTUsoExtension);
			return AV13SDTUsoExtension ;
		}

		public void executeSubmit( long aP0_ExtSeq ,
                                   short aP1_Mes ,
                                   short aP2_Ano ,
                                   out GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> aP3_SDTUsoExtension )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV9Mes = aP1_Mes;
			this.AV10Ano = aP2_Ano;
			this.AV13SDTUsoExtension = new GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem>( context, "SDTUsoExtensionItem", "");
			SubmitImpl();
			aP3_SDTUsoExtension=this.AV13SDTUsoExtension;
		}

		protected override void ExecutePrivate( )
		{
			AV13SDTUsoExtension = new GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem>( context, "SDTUsoExtensionItem", "");
			// Day 1 at 00:00:00 of the requested month; for Mes 2 in a leap year the range runs
			// from day 1 at 00:00:00 to day 29 at 23:59:59.
			AV11DateTIni = context.localUtil.YMDHMSToT( (int)(AV10Ano), (int)(AV9Mes), 1, 0, 0, 0);
			// Last day of the month with its time reset to midnight; the three additions below add
			// 82800 + 3540 + 59 = 86399 seconds, giving 23:59:59, one second short of the next
			// day.
			AV12DateTFim = DateTimeUtil.ResetTime( DateTimeUtil.DateEndOfMonth( AV11DateTIni));
			AV12DateTFim = DateTimeUtil.TAdd( AV12DateTFim, 82800);
			AV12DateTFim = DateTimeUtil.TAdd( AV12DateTFim, 3540);
			AV12DateTFim = DateTimeUtil.TAdd( AV12DateTFim, 59);
			/* Using cursor P01DC2 */
			pr_default.execute(0, new Object[] {AV8ExtSeq});
			// 101 is the status these loops treat as no more rows; an extension with no activation
			// rows yields an empty list.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A2026ExtSeq = P01DC2_A2026ExtSeq[0];
				A2050ExtEntChave = P01DC2_A2050ExtEntChave[0];
				A2083ExtEntFechaCambio = P01DC2_A2083ExtEntFechaCambio[0];
				n2083ExtEntFechaCambio = P01DC2_n2083ExtEntFechaCambio[0];
				// Copied to AV fields because S111, S121 and S131 read the key and date from them,
				// while S121 and S131 overwrite the A fields with their own cursor rows.
				AV16ExtEntChave = A2050ExtEntChave;
				AV18ExtEntFechaCambio = A2083ExtEntFechaCambio;
				S121();
				// Each routine resets returnInSub to false at its start; if one left it set,
				// cursor 0 would be closed and cleanup run before returning, and execute would
				// still hand back the list built so far.
				if ( returnInSub )
				{
					pr_default.close(0);
					cleanup();
					if (true) return;
				}
				// A state "A" inside the month is enough on its own; earlier history is consulted
				// only when none is found.
				if ( AV14isAtivou )
				{
					S111();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
				}
				else
				{
					// No activation inside the month, so the key still counts if its last state
					// before the month was "A", meaning it was already active when the month
					// began.
					S131();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						if (true) return;
					}
					if ( AV14isAtivou )
					{
						S111();
						if ( returnInSub )
						{
							pr_default.close(0);
							cleanup();
							if (true) return;
						}
					}
				}
				// Advances to the next activation row, so each row of cursor 0 adds its key at
				// most once.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// cleanup runs here as well as on each early return, so every exit from this method
			// releases cursors the same way.
			cleanup();
		}

		protected void S111( )
		{
			/* 'REGISTRO USO EXTENSION' Routine */
			returnInSub = false;
			// A new item per call, so items already in the list are not changed by later keys.
			AV15Item = new SdtSDTUsoExtension_SDTUsoExtensionItem(context);
			AV15Item.gxTpr_Extentchave = AV16ExtEntChave;
			AV15Item.gxTpr_Extentfechacambio = AV18ExtEntFechaCambio;
			AV13SDTUsoExtension.Add(AV15Item, 0);
		}

		protected void S121( )
		{
			/* 'VERIFICA MES' Routine */
			returnInSub = false;
			// Reset first so a key with no matching history row is not counted on the previous
			// key's result.
			AV14isAtivou = false;
			/* Using cursor P01DC3 */
			pr_default.execute(1, new Object[] {AV8ExtSeq, AV16ExtEntChave, AV11DateTIni, AV12DateTFim});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A2086ExtEntHistFecha = P01DC3_A2086ExtEntHistFecha[0];
				A2050ExtEntChave = P01DC3_A2050ExtEntChave[0];
				A2026ExtSeq = P01DC3_A2026ExtSeq[0];
				A2085ExtEntHistEstado = P01DC3_A2085ExtEntHistEstado[0];
				A2084ExtEntHistSeq = P01DC3_A2084ExtEntHistSeq[0];
				// Compares the one-character state; the first "A" ends the scan, and rows with any
				// other state are skipped while the scan continues.
				if ( StringUtil.StrCmp(A2085ExtEntHistEstado, "A") == 0 )
				{
					AV14isAtivou = true;
					if (true) break;
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
		}

		protected void S131( )
		{
			/* 'VERIFICA EXTENSÕES ATIVADAS MESES ANTERIORES' Routine */
			returnInSub = false;
			AV14isAtivou = false;
			AV19ExtEntHistEstado = "";
			/* Using cursor P01DC4 */
			pr_default.execute(2, new Object[] {AV11DateTIni, AV8ExtSeq, AV16ExtEntChave});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A2026ExtSeq = P01DC4_A2026ExtSeq[0];
				A2050ExtEntChave = P01DC4_A2050ExtEntChave[0];
				A2086ExtEntHistFecha = P01DC4_A2086ExtEntHistFecha[0];
				A2085ExtEntHistEstado = P01DC4_A2085ExtEntHistEstado[0];
				A2084ExtEntHistSeq = P01DC4_A2084ExtEntHistSeq[0];
				AV19ExtEntHistEstado = A2085ExtEntHistEstado;
				// The query returns at most the single most recent row before the month start, so
				// only that row's state is kept.
				if (true) break;
			}
			pr_default.close(2);
			// AV19ExtEntHistEstado is cleared first, so when no earlier row exists the key is not
			// marked active.
			if ( StringUtil.StrCmp(AV19ExtEntHistEstado, "A") == 0 )
			{
				AV14isAtivou = true;
			}
		}

		public override void cleanup( )
		{
			// No commit is made here, as all three cursors only read.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV13SDTUsoExtension = new GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem>( context, "SDTUsoExtensionItem", "");
			AV11DateTIni = (DateTime)(DateTime.MinValue);
			AV12DateTFim = (DateTime)(DateTime.MinValue);
			P01DC2_A2026ExtSeq = new long[1] ;
			P01DC2_A2050ExtEntChave = new string[] {""} ;
			P01DC2_A2083ExtEntFechaCambio = new DateTime[] {DateTime.MinValue} ;
			P01DC2_n2083ExtEntFechaCambio = new bool[] {false} ;
			A2050ExtEntChave = "";
			A2083ExtEntFechaCambio = (DateTime)(DateTime.MinValue);
			AV16ExtEntChave = "";
			AV18ExtEntFechaCambio = (DateTime)(DateTime.MinValue);
			AV15Item = new SdtSDTUsoExtension_SDTUsoExtensionItem(context);
			P01DC3_A2086ExtEntHistFecha = new DateTime[] {DateTime.MinValue} ;
			P01DC3_A2050ExtEntChave = new string[] {""} ;
			P01DC3_A2026ExtSeq = new long[1] ;
			P01DC3_A2085ExtEntHistEstado = new string[] {""} ;
			P01DC3_A2084ExtEntHistSeq = new long[1] ;
			A2086ExtEntHistFecha = DateTime.MinValue;
			A2085ExtEntHistEstado = "";
			P01DC4_A2026ExtSeq = new long[1] ;
			P01DC4_A2050ExtEntChave = new string[] {""} ;
			P01DC4_A2086ExtEntHistFecha = new DateTime[] {DateTime.MinValue} ;
			P01DC4_A2085ExtEntHistEstado = new string[] {""} ;
			P01DC4_A2084ExtEntHistSeq = new long[1] ;
			AV19ExtEntHistEstado = "";
			// Three buffer groups, one per cursor index; each must list its arrays in the order
			// getResults fills that cursor's columns.
			pr_default = new DataStoreProvider(context, new usoextensionpormes__default(),
				new Object[][] {
					new Object[] {
					P01DC2_A2026ExtSeq, P01DC2_A2050ExtEntChave, P01DC2_A2083ExtEntFechaCambio, P01DC2_n2083ExtEntFechaCambio
					}
					,
					new Object[] {
					P01DC3_A2086ExtEntHistFecha, P01DC3_A2050ExtEntChave, P01DC3_A2026ExtSeq, P01DC3_A2085ExtEntHistEstado, P01DC3_A2084ExtEntHistSeq
					}
					,
					new Object[] {
					P01DC4_A2026ExtSeq, P01DC4_A2050ExtEntChave, P01DC4_A2086ExtEntHistFecha, P01DC4_A2085ExtEntHistEstado, P01DC4_A2084ExtEntHistSeq
					}
				}
			);
		}

		private short AV9Mes ;
		private short AV10Ano ;
		private long AV8ExtSeq ;
		private long A2026ExtSeq ;
		private long A2084ExtEntHistSeq ;
		private string A2085ExtEntHistEstado ;
		private string AV19ExtEntHistEstado ;
		private DateTime AV11DateTIni ;
		private DateTime AV12DateTFim ;
		private DateTime A2083ExtEntFechaCambio ;
		private DateTime AV18ExtEntFechaCambio ;
		private DateTime A2086ExtEntHistFecha ;
		private bool n2083ExtEntFechaCambio ;
		private bool returnInSub ;
		private bool AV14isAtivou ;
		private string A2050ExtEntChave ;
		private string AV16ExtEntChave ;
		private IGxDataStore dsDashboards ;
		private IGxDataStore dsLogs ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> AV13SDTUsoExtension ;
		private IDataStoreProvider pr_default ;
		private long[] P01DC2_A2026ExtSeq ;
		private string[] P01DC2_A2050ExtEntChave ;
		private DateTime[] P01DC2_A2083ExtEntFechaCambio ;
		private bool[] P01DC2_n2083ExtEntFechaCambio ;
		private SdtSDTUsoExtension_SDTUsoExtensionItem AV15Item ;
		private DateTime[] P01DC3_A2086ExtEntHistFecha ;
		private string[] P01DC3_A2050ExtEntChave ;
		private long[] P01DC3_A2026ExtSeq ;
		private string[] P01DC3_A2085ExtEntHistEstado ;
		private long[] P01DC3_A2084ExtEntHistSeq ;
		private long[] P01DC4_A2026ExtSeq ;
		private string[] P01DC4_A2050ExtEntChave ;
		private DateTime[] P01DC4_A2086ExtEntHistFecha ;
		private string[] P01DC4_A2085ExtEntHistEstado ;
		private long[] P01DC4_A2084ExtEntHistSeq ;
		private GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> aP3_SDTUsoExtension ;
	}

	/// <summary>
	/// Holds the three read-only statements, indexed 0 to 2 in the order ExecutePrivate, S121 and
	/// S131 use them.
	/// </summary>
	public class usoextensionpormes__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built once by cursorDefinitions and shared by all instances.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			 new ForEachCursor(def[0]),
			 new ForEachCursor(def[1]),
			 new ForEachCursor(def[2])};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01DC2;
				prmP01DC2 = new Object[] {
				new ParDef("@AV8ExtSeq",GXType.Decimal,10,0)
				};
				Object[] prmP01DC3;
				prmP01DC3 = new Object[] {
				new ParDef("@AV8ExtSeq",GXType.Decimal,10,0) ,
				new ParDef("@AV16ExtEntChave",GXType.NVarChar,200,0) ,
				new ParDef("@AV11DateTIni",GXType.DateTime,8,8) ,
				new ParDef("@AV12DateTFim",GXType.DateTime,8,8)
				};
				Object[] prmP01DC4;
				prmP01DC4 = new Object[] {
				new ParDef("@AV11DateTIni",GXType.DateTime,8,8) ,
				new ParDef("@AV8ExtSeq",GXType.Decimal,10,0) ,
				new ParDef("@AV16ExtEntChave",GXType.NVarChar,200,0)
				};
				// All three queries read WITH (NOLOCK), taking no shared locks; P01DC4 uses TOP 1
				// with descending date order to fetch only the latest history entry strictly
				// before the month start.
				def= new CursorDef[] {
					new CursorDef("P01DC2", "SELECT [ExtSeq], [ExtEntChave], [ExtEntFechaCambio] FROM [ExtensionesActivaciones] WITH (NOLOCK) WHERE [ExtSeq] = @AV8ExtSeq ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DC2,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P01DC3", "SELECT [ExtEntHistFecha], [ExtEntChave], [ExtSeq], [ExtEntHistEstado], [ExtEntHistSeq] FROM [ExtensionesActivacionesHist] WITH (NOLOCK) WHERE ([ExtSeq] = @AV8ExtSeq and [ExtEntChave] = @AV16ExtEntChave) AND ([ExtEntHistFecha] >= @AV11DateTIni) AND ([ExtEntHistFecha] <= @AV12DateTFim) ORDER BY [ExtSeq], [ExtEntChave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DC3,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P01DC4", "SELECT TOP 1 [ExtSeq], [ExtEntChave], [ExtEntHistFecha], [ExtEntHistEstado], [ExtEntHistSeq] FROM [ExtensionesActivacionesHist] WITH (NOLOCK) WHERE ([ExtEntHistFecha] < @AV11DateTIni) AND ([ExtSeq] = @AV8ExtSeq) AND ([ExtEntChave] = @AV16ExtEntChave) ORDER BY [ExtEntHistFecha] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DC4,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer 3 records whether the change date column was null.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					break;
				// Buffer order here differs from case 0: the history date comes first, and the
				// state column is read as a one-character string for the comparison with "A".
				case 1 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((long[]) buf[4])[0] = rslt.getLong(5);
					break;
				// Same columns as case 1 but with the extension and key first, matching P01DC4's
				// select list.
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((long[]) buf[4])[0] = rslt.getLong(5);
					break;
			}
		}

		public usoextensionpormes__default( ) : base()
		{
		}

		 void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                                                 Object[] parms )
		{
			base.setParameters(cursor ,stmt ,parms);
		}

	}

}
