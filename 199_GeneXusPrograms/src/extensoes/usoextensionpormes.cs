/*
 * Collects, for one extension sequence and one month, the entity keys of its activation rows that
 * were active at any moment in that month, each with its stored change date. executePrivate turns
 * month and year into a first-second to last-second range and walks cursor 0 over the sequence's
 * activation rows. For each key, S121 first looks for a history row inside the range whose state
 * is "A". If there is none, S131 checks whether the latest history row before the range start has
 * state "A". Either hit makes S111 append the key. These routines pass their inputs and the
 * AV14isAtivou flag through instance fields, so each must run after the current row's key has been
 * copied into AV16ExtEntChave.
 */
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Data;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs.extensoes {
	/// <summary>
	/// Cursor numbers 0, 1 and 2 used with pr_default refer, in that order, to the P01DC2, P01DC3
	/// and P01DC4 definitions in usoextensionpormes__default.
	/// </summary>
	public class usoextensionpormes : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain = true
		/// makes cleanup close the connections when the run ends.
		/// </summary>
		public usoextensionpormes( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Used when called from another procedure: shares the caller's context, and IsMain = false
		/// makes cleanup leave its connections open.
		/// </summary>
		public usoextensionpormes( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs on the calling thread; aP3 receives the collection built by executePrivate, which
		/// is empty when the sequence has no activation rows or none of them qualifies.
		/// </summary>
		public void execute( long aP0_ExtSeq ,
							 short aP1_Mes ,
							 short aP2_Ano ,
							 out GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> aP3_SDTUsoExtension )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV9Mes = aP1_Mes;
			this.AV10Ano = aP2_Ano;
			this.AV13SDTUsoExtension = new GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem>( context, "SDTUsoExtensionItem", "");
			initialize();
			executePrivate();
			aP3_SDTUsoExtension=this.AV13SDTUsoExtension;
		}

		/// <summary>
		/// Same run as execute, but returns the collection instead of passing it through an out
		/// parameter; the aP3_SDTUsoExtension field only receives the out value, which is not used
		/// further.
		/// </summary>
		public GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> executeUdp( long aP0_ExtSeq ,
																					short aP1_Mes ,
																					short aP2_Ano )
		{
			execute(aP0_ExtSeq, aP1_Mes, aP2_Ano, out aP3_SDTUsoExtension);
			return AV13SDTUsoExtension ;
		}

		/// <summary>
		/// Prepares a fresh instance, with its own context from the parameterless constructor plus
		/// the caller's submit configuration, and queues its run on a thread pool thread. It then
		/// returns at once with this instance's collection field as the out value, without waiting
		/// for the queued run.
		/// </summary>
		public void executeSubmit( long aP0_ExtSeq ,
								   short aP1_Mes ,
								   short aP2_Ano ,
								   out GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> aP3_SDTUsoExtension )
		{
			usoextensionpormes objusoextensionpormes;
			objusoextensionpormes = new usoextensionpormes();
			objusoextensionpormes.AV8ExtSeq = aP0_ExtSeq;
			objusoextensionpormes.AV9Mes = aP1_Mes;
			objusoextensionpormes.AV10Ano = aP2_Ano;
			objusoextensionpormes.AV13SDTUsoExtension = new GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem>( context, "SDTUsoExtensionItem", "");
			objusoextensionpormes.context.SetSubmitInitialConfig(context);
			objusoextensionpormes.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),objusoextensionpormes);
			aP3_SDTUsoExtension=this.AV13SDTUsoExtension;
		}

		/// <summary>
		/// Runs on the worker thread; any exception is written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((usoextensionpormes)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Starts from an empty collection on every run, replacing whatever execute or
			// executeSubmit assigned before.
			AV13SDTUsoExtension = new GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem>( context, "SDTUsoExtensionItem", "");
			// Range start: midnight on day 1 of the month given by AV9Mes and AV10Ano.
			AV11DateTIni = context.localUtil.YMDHMSToT( (int)(AV10Ano), (int)(AV9Mes), 1, 0, 0, 0);
			// Range end: the last day of the month reset to midnight, then moved forward 82800 +
			// 3540 + 59 seconds, giving 23:59:59. For month 4 the range runs from day 1 at
			// 00:00:00 to day 30 at 23:59:59, so P01DC3's inclusive bounds cover the whole month.
			AV12DateTFim = DateTimeUtil.ResetTime( DateTimeUtil.DateEndOfMonth( AV11DateTIni));
			AV12DateTFim = DateTimeUtil.TAdd( AV12DateTFim, 82800);
			AV12DateTFim = DateTimeUtil.TAdd( AV12DateTFim, 3540);
			AV12DateTFim = DateTimeUtil.TAdd( AV12DateTFim, 59);
			/* Using cursor P01DC2 */
			pr_default.execute(0, new Object[] {AV8ExtSeq});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the fetched row out of the one-element buffers that initialize registered
				// for cursor 0; each readNext overwrites them.
				A2026ExtSeq = P01DC2_A2026ExtSeq[0];
				A2050ExtEntChave = P01DC2_A2050ExtEntChave[0];
				A2083ExtEntFechaCambio = P01DC2_A2083ExtEntFechaCambio[0];
				n2083ExtEntFechaCambio = P01DC2_n2083ExtEntFechaCambio[0];
				// The routines read the key and change date from these AV fields, not from the A
				// fields, because S121 and S131 overwrite A2050ExtEntChave with their own fetches.
				AV16ExtEntChave = A2050ExtEntChave;
				AV18ExtEntFechaCambio = A2083ExtEntFechaCambio;
				// First test: any history row dated inside the month with state "A".
				S121 ();
				// If a routine set returnInSub, the open cursor 0 is closed and cleanup runs
				// before leaving, because the normal close after the loop would be skipped.
				if (returnInSub) { pr_default.close(0); this.cleanup(); return; }
				if ( AV14isAtivou )
				{
					S111 ();
					if (returnInSub) { pr_default.close(0); this.cleanup(); return; }
				}
				else
				{
					// Second test, reached only when no activation was seen inside the month: the
					// entity counts if the state it carried into the month start was "A".
					S131 ();
					if (returnInSub) { pr_default.close(0); this.cleanup(); return; }
					if ( AV14isAtivou )
					{
						S111 ();
						if (returnInSub) { pr_default.close(0); this.cleanup(); return; }
					}
				}
				// Advances cursor 0; the loop ends once the status becomes 101.
				pr_default.readNext(0);
			}
			// Cursor 0 is closed and cleanup runs on this normal path as well as on each early
			// return above.
			pr_default.close(0);
			this.cleanup();
		}

		/// <summary>
		/// Appends one item built from AV16ExtEntChave and AV18ExtEntFechaCambio, so it must run
		/// while those still hold the current activation row. Each call creates a new item object
		/// for the collection.
		/// </summary>
		protected void S111( )
		{
			/* 'INSEREITEM' Routine */
			AV15Item = new SdtSDTUsoExtension_SDTUsoExtensionItem(context);
			AV15Item.gxTpr_Extentchave = AV16ExtEntChave;
			AV15Item.gxTpr_Extentfechacambio = AV18ExtEntFechaCambio;
			AV13SDTUsoExtension.Add(AV15Item, 0);
		}

		/// <summary>
		/// Sets AV14isAtivou when cursor 1 returns a history row for the current sequence and key,
		/// dated within the inclusive month range, whose one-character state equals "A". It stops
		/// at the first such row and leaves the flag false when no row matches.
		/// </summary>
		protected void S121( )
		{
			/* 'ISACTIVOALGUNMOMENTODAQUELEMES' Routine */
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
				if ( StringUtil.StrCmp(A2085ExtEntHistEstado, "A") == 0 )
				{
					AV14isAtivou = true;
					break;
				}
				pr_default.readNext(1);
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Reads through cursor 2 only the newest history row dated strictly before the month start
		/// for the current sequence and key. AV19ExtEntHistEstado is reset first, so with no
		/// earlier row the comparison fails and the flag stays false. Example: an "A" row followed
		/// by a later row with another state, both before the start, yields that later state, so
		/// the entity is not added.
		/// </summary>
		protected void S131( )
		{
			/* 'NAOESTAVAATIVOUNAQUELEMES' Routine */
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
				// TOP 1 with descending date already limits the cursor to one row; break keeps
				// just that row.
				break;
			}
			pr_default.close(2);
			if ( StringUtil.StrCmp(AV19ExtEntHistEstado, "A") == 0 )
			{
				AV14isAtivou = true;
			}
		}

		/// <summary>
		/// Connections are closed only for a standalone run (IsMain); a run that shares a caller's
		/// context leaves them to the caller.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Allocates the one-element buffers that pr_default fills on each fetch. Within each inner
		/// array, the order must match the buf indexes that usoextensionpormes__default.getResults
		/// writes for that cursor, and the inner arrays must follow cursor order 0, 1, 2.
		/// </summary>
		public override void initialize( )
		{
			AV11DateTIni = DateTime.MinValue;
			AV12DateTFim = DateTime.MinValue;
			scmdbuf = "";
			P01DC2_A2026ExtSeq = new long[1] ;
			P01DC2_A2050ExtEntChave = new string[] {""} ;
			P01DC2_A2083ExtEntFechaCambio = new DateTime[] {DateTime.MinValue} ;
			P01DC2_n2083ExtEntFechaCambio = new bool[] {false} ;
			A2050ExtEntChave = "";
			A2083ExtEntFechaCambio = DateTime.MinValue;
			AV16ExtEntChave = "";
			AV18ExtEntFechaCambio = DateTime.MinValue;
			AV15Item = new SdtSDTUsoExtension_SDTUsoExtensionItem(context);
			P01DC3_A2086ExtEntHistFecha = new DateTime[] {DateTime.MinValue} ;
			P01DC3_A2050ExtEntChave = new string[] {""} ;
			P01DC3_A2026ExtSeq = new long[1] ;
			P01DC3_A2085ExtEntHistEstado = new string[] {""} ;
			P01DC3_A2084ExtEntHistSeq = new long[1] ;
			A2086ExtEntHistFecha = (DateTime)(DateTime.MinValue);
			A2085ExtEntHistEstado = "";
			P01DC4_A2026ExtSeq = new long[1] ;
			P01DC4_A2050ExtEntChave = new string[] {""} ;
			P01DC4_A2086ExtEntHistFecha = new DateTime[] {DateTime.MinValue} ;
			P01DC4_A2085ExtEntHistEstado = new string[] {""} ;
			P01DC4_A2084ExtEntHistSeq = new long[1] ;
			AV19ExtEntHistEstado = "";
			pr_default = new DataStoreProvider(context, new usoextensionpormes__default(),
				new Object[][] {
					new Object[] {
					P01DC2_A2026ExtSeq, P01DC2_A2050ExtEntChave, P01DC2_A2083ExtEntFechaCambio, P01DC2_n2083ExtEntFechaCambio
					}
					, new Object[] {
					P01DC3_A2086ExtEntHistFecha, P01DC3_A2050ExtEntChave, P01DC3_A2026ExtSeq, P01DC3_A2085ExtEntHistEstado, P01DC3_A2084ExtEntHistSeq
					}
					, new Object[] {
					P01DC4_A2026ExtSeq, P01DC4_A2050ExtEntChave, P01DC4_A2086ExtEntHistFecha, P01DC4_A2085ExtEntHistEstado, P01DC4_A2084ExtEntHistSeq
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV9Mes ;
		private short AV10Ano ;
		private long AV8ExtSeq ;
		private long A2026ExtSeq ;
		private long A2084ExtEntHistSeq ;
		private string scmdbuf ;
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
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01DC2_A2026ExtSeq ;
		private string[] P01DC2_A2050ExtEntChave ;
		private DateTime[] P01DC2_A2083ExtEntFechaCambio ;
		private bool[] P01DC2_n2083ExtEntFechaCambio ;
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
		private GXBaseCollection<SdtSDTUsoExtension_SDTUsoExtensionItem> AV13SDTUsoExtension ;
		private SdtSDTUsoExtension_SDTUsoExtensionItem AV15Item ;
	}

	/// <summary>
	/// Supplies the SQL text, parameter binding and row reading for the three cursors of
	/// usoextensionpormes.
	/// </summary>
	public class usoextensionpormes__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]),
				new ForEachCursor(def[1]),
				new ForEachCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so it is shared by all instances; cursorDefinitions builds it on first use.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			// Built only once; later calls reuse the static array.
			if ( def == null )
			{
				Object[] prmP01DC2;
				prmP01DC2 = new Object[] {
				new Object[] {"@AV8ExtSeq",SqlDbType.Decimal,10,0}
				};
				Object[] prmP01DC3;
				prmP01DC3 = new Object[] {
				new Object[] {"@AV8ExtSeq",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV16ExtEntChave",SqlDbType.VarChar,200,0} ,
				new Object[] {"@AV11DateTIni",SqlDbType.DateTime,8,8} ,
				new Object[] {"@AV12DateTFim",SqlDbType.DateTime,8,8}
				};
				Object[] prmP01DC4;
				prmP01DC4 = new Object[] {
				new Object[] {"@AV11DateTIni",SqlDbType.DateTime,8,8} ,
				new Object[] {"@AV8ExtSeq",SqlDbType.Decimal,10,0} ,
				new Object[] {"@AV16ExtEntChave",SqlDbType.VarChar,200,0}
				};
				// The array index is the cursor number, and each parameter list names the @
				// placeholders in the order setParameters binds them. P01DC3's date bounds are
				// inclusive at both ends, while P01DC4 takes only rows strictly before the month
				// start, newest first.
				def= new CursorDef[] {
					new CursorDef("P01DC2", "SELECT [ExtSeq], [ExtEntChave], [ExtEntFechaCambio] FROM [ExtensionesActivaciones] WITH (NOLOCK) WHERE [ExtSeq] = @AV8ExtSeq ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DC2,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P01DC3", "SELECT [ExtEntHistFecha], [ExtEntChave], [ExtSeq], [ExtEntHistEstado], [ExtEntHistSeq] FROM [ExtensionesActivacionesHist] WITH (NOLOCK) WHERE ([ExtSeq] = @AV8ExtSeq and [ExtEntChave] = @AV16ExtEntChave) AND ([ExtEntHistFecha] >= @AV11DateTIni) AND ([ExtEntHistFecha] <= @AV12DateTFim) ORDER BY [ExtSeq], [ExtEntChave] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DC3,100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("P01DC4", "SELECT TOP 1 [ExtSeq], [ExtEntChave], [ExtEntHistFecha], [ExtEntHistEstado], [ExtEntHistSeq] FROM [ExtensionesActivacionesHist] WITH (NOLOCK) WHERE ([ExtEntHistFecha] < @AV11DateTIni) AND ([ExtEntHistFecha] < @AV11DateTIni) AND ([ExtSeq] = @AV8ExtSeq) AND ([ExtEntChave] = @AV16ExtEntChave) ORDER BY [ExtEntHistFecha] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DC4,1,GxCacheFrequency.OFF,false,true )
				 };
			}
		}

		/// <summary>
		/// Copies the current row into the buffers passed for that cursor, by column position. For
		/// cursor 0, buf[3] records whether the change date column was null; for cursors 1 and 2
		/// the state column is read as one character.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					break;
				case 1 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((long[]) buf[4])[0] = rslt.getLong(5);
					break;
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((long[]) buf[4])[0] = rslt.getLong(5);
					break;
			}
		}

		/// <summary>
		/// Binds values by position from the array given to pr_default.execute. For cursor 2 the
		/// start date comes first because P01DC4 names it before the sequence and key.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					break;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameterDatetime(3, (DateTime)parms[2]);
					stmt.SetParameterDatetime(4, (DateTime)parms[3]);
					break;
				case 2 :
					stmt.SetParameterDatetime(1, (DateTime)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					break;
			}
		}
	}

}
