/*
 * Writes one row to the BlackListBlackListLogs table with an email, a log type, a description, the
 * current time and a sequence number from buscasequencial under the key "BLK". Callers can use
 * execute, which hands back exception text through an out parameter, or executeUdp, which returns
 * it. executeSubmit instead queues a separate instance on the thread pool. executePrivate runs
 * S111, which fills the A-prefixed fields and passes them to cursor 0 of pr_default.
 * adicionarlog__default defines that cursor as a parameterised INSERT and maps the object array
 * onto its five parameters. cleanup then commits the data stores and, for a top-level instance
 * only, closes the connections.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs.blacklistemails
{
	public class adicionarlog : GXProcedure
	{
		private short AV9BlkLogTipo;

		private short A2074BlkLogTipo;

		private int GX_INS268;

		private long A2073BlkLogSeq;

		private long GXt_int1;

		private string Gx_emsg;

		private DateTime A2076BlkFechaLog;

		private bool returnInSub;

		private bool n2074BlkLogTipo;

		private bool n2075BlkLogDesc;

		private string AV10BlkLogDesc;

		private string AV11Exception;

		private string A2075BlkLogDesc;

		private string AV8BlkEmail;

		private string A2068BlkEmail;

		private IGxDataStore dsDefault;

		private IDataStoreProvider pr_default;

		private string aP3_Exception;

		public adicionarlog()
		{
			// With no caller context, the procedure builds its own and marks itself main, so
			// cleanup will close the connections it opened.
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public adicionarlog(IGxContext context)
		{
			// This shares the caller's context, and IsMain is false, so cleanup leaves the
			// caller's connections open.
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release()
		{
		}

		public void execute(string aP0_BlkEmail, short aP1_BlkLogTipo, string aP2_BlkLogDesc, out string aP3_Exception)
		{
			AV8BlkEmail = aP0_BlkEmail;
			AV9BlkLogTipo = aP1_BlkLogTipo;
			AV10BlkLogDesc = aP2_BlkLogDesc;
			// This is cleared before running so that text from an earlier call on the same
			// instance is not returned.
			AV11Exception = "";
			initialize();
			executePrivate();
			aP3_Exception = AV11Exception;
		}

		public string executeUdp(string aP0_BlkEmail, short aP1_BlkLogTipo, string aP2_BlkLogDesc)
		{
			execute(aP0_BlkEmail, aP1_BlkLogTipo, aP2_BlkLogDesc, out aP3_Exception);
			return AV11Exception;
		}

		public void executeSubmit(string aP0_BlkEmail, short aP1_BlkLogTipo, string aP2_BlkLogDesc, out string aP3_Exception)
		{
			// The queued work runs on a fresh instance with its own context, seeded from this one,
			// so the pool thread does not touch this instance's fields.
			adicionarlog obj = new adicionarlog();
			obj.AV8BlkEmail = aP0_BlkEmail;
			obj.AV9BlkLogTipo = aP1_BlkLogTipo;
			obj.AV10BlkLogDesc = aP2_BlkLogDesc;
			obj.AV11Exception = "";
			obj.context.SetSubmitInitialConfig(context);
			obj.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(executePrivateCatch), obj);
			aP3_Exception = AV11Exception;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((adicionarlog)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				// After the failure is written to the event log, it is rethrown on the pool
				// thread.
				throw;
			}
		}

		private void executePrivate()
		{
			// Exceptions from S111 are turned into text in AV11Exception instead of propagating,
			// and cleanup still runs and commits afterwards.
			AV11Exception = "";
			try
			{
				S111();
				if (returnInSub)
				{
					cleanup();
					return;
				}
			}
			catch (Exception ex)
			{
				AV11Exception = ex.ToString();
			}
			cleanup();
		}

		protected void S111()
		{
			A2068BlkEmail = AV8BlkEmail;
			GXt_int1 = A2073BlkLogSeq;
			// The next value for the "BLK" key becomes BlkLogSeq for this row.
			new buscasequencial(context).execute("BLK", out GXt_int1);
			A2073BlkLogSeq = GXt_int1;
			A2074BlkLogTipo = AV9BlkLogTipo;
			// A false null flag means the value is bound; setParameters sends NULL only when the
			// flag is true.
			n2074BlkLogTipo = false;
			A2075BlkLogDesc = AV10BlkLogDesc;
			n2075BlkLogDesc = false;
			A2076BlkFechaLog = DateTimeUtil.Now(context);

			// The array order must match the indexes read in setParameters: 0 email, 1 sequence, 2
			// and 3 type flag and value, 4 and 5 description flag and value, 6 timestamp.
			pr_default.execute(0, new object[] { A2068BlkEmail, A2073BlkLogSeq, n2074BlkLogTipo, A2074BlkLogTipo, n2075BlkLogDesc, A2075BlkLogDesc, A2076BlkFechaLog });
			pr_default.close(0);
			// The table is flagged as changed in the smart cache so cached reads of it count as
			// outdated.
			dsDefault.SmartCacheProvider.SetUpdated("BlackListBlackListLogs");
			// When the status is 1, the error is recorded and S111 is called again, which fetches
			// a new sequence number and repeats the insert.
			if (pr_default.getStatus(0) == 1)
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage("GXM_noupdate", "");
				S111();
				if (returnInSub)
				{
					returnInSub = true;
					return;
				}
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
		}

		public override void cleanup()
		{
			// Commit happens here, so a row inserted before a later exception is still committed.
			context.CommitDataStores("blacklistemails.adicionarlog", pr_default);
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize()
		{
			A2068BlkEmail = "";
			A2075BlkLogDesc = "";
			A2076BlkFechaLog = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new adicionarlog__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}
	}
	public class adicionarlog__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private void cursorDefinitions()
		{
			// def is static, so the cursor definition is built once and shared by all instances.
			if (def == null)
			{
				// Each entry gives the parameter name, SQL type, size and scale, in the same order
				// as the INSERT placeholders.
				Object[] cmdBufferP01 = new Object[][] {
					new Object[] {"@BlkEmail",SqlDbType.VarChar,100,0} ,
					new Object[] {"@BlkLogSeq",SqlDbType.Decimal,18,0} ,
					new Object[] {"@BlkLogTipo",SqlDbType.SmallInt,1,0} ,
					new Object[] {"@BlkLogDesc",SqlDbType.VarChar,2097152,0} ,
					new Object[] {"@BlkFechaLog",SqlDbType.DateTime,8,5}
				};
				def = (CursorDef[]) (new CursorDef[] {
					new CursorDef("P01CJ2", "INSERT INTO [BlackListBlackListLogs]([BlkEmail], [BlkLogSeq], [BlkLogTipo], [BlkLogDesc], [BlkFechaLog]) VALUES(@BlkEmail, @BlkLogSeq, @BlkLogTipo, @BlkLogDesc, @BlkFechaLog)", GxErrorMask.GX_NOMASK,cmdBufferP01 )
				});
			}
		}

		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
		}

		public void setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			int cursorDef = cursor;
			switch (cursorDef)
			{
				case 0:
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					// S111 always sets this flag false, so BlkLogTipo is bound from parms[3].
					if ((bool)parms[2])
					{
						stmt.setNull(3, SqlDbType.SmallInt);
					}
					else
					{
						stmt.SetParameter(3, (short)parms[3]);
					}
					if ((bool)parms[4])
					{
						stmt.setNull(4, SqlDbType.VarChar);
					}
					else
					{
						stmt.SetParameter(4, (string)parms[5]);
					}
					stmt.SetParameterDatetime(5, (DateTime)parms[6]);
					break;
			}
		}
	}
}
