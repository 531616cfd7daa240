/*
 * Reports whether the CAE with the given CAESeq is special. The result is true only when a TCAE001
 * row exists with that CAESeq, CAEEspecial equal to 'S', and CAETipoCAEEspecial in the set 2, 3,
 * 4. executePrivate rebuilds that set and passes it with the key to the provider through dynParam.
 * The helper class then turns those constraints into the SQL text, binds the key and maps the row.
 * initialize must run first, because it creates the collection, buffers and provider.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pcfe149 : GXProcedure
	{
		public pcfe149()
		{
			this.context = new GxContext();
			DataStoreUtil.LoadDataStores(this.context);
			this.dsDefault = this.context.GetDataStore("Default");
			context.SetDefaultTheme("Blank");
			IsMain = true;
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public pcfe149(IGxContext context)
		{
			this.context = context;
			this.dsDefault = context.GetDataStore("Default");
			this.IsMain = false;
		}

		public void release()
		{
		}

		/// <summary>
		/// The output is set to false before running, so a missing or non-matching row yields
		/// false.
		/// </summary>
		public void execute(long aP0_CAESeq, out bool aP1_isCAEEspecial)
		{
			this.AV8CAESeq = aP0_CAESeq;
			this.AV9isCAEEspecial = false;
			this.initialize();
			this.executePrivate();
			aP1_isCAEEspecial = this.AV9isCAEEspecial;
		}

		public bool executeUdp(long aP0_CAESeq)
		{
			this.AV8CAESeq = aP0_CAESeq;
			this.AV9isCAEEspecial = false;
			this.initialize();
			this.executePrivate();
			aP1_isCAEEspecial = this.AV9isCAEEspecial;
			return AV9isCAEEspecial;
		}

		/// <summary>
		/// Queues the check on a thread-pool thread with a new standalone instance and returns
		/// without waiting for it.
		/// </summary>
		public void executeSubmit(long aP0_CAESeq, out bool aP1_isCAEEspecial)
		{
			pcfe149 objpcfe149;
			objpcfe149 = new pcfe149();
			objpcfe149.AV8CAESeq = aP0_CAESeq;
			objpcfe149.AV9isCAEEspecial = false;
			objpcfe149.context.SetSubmitInitialConfig(context);
			objpcfe149.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpcfe149);
			aP1_isCAEEspecial = this.AV9isCAEEspecial;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pcfe149)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate()
		{
			// The collection is cleared before adding, so repeated runs on the same instance do
			// not accumulate duplicate types.
			AV10Coll_TipoCAEEspecial.Clear();
			AV10Coll_TipoCAEEspecial.Add((short)(2), 0);
			AV10Coll_TipoCAEEspecial.Add((short)(3), 0);
			AV10Coll_TipoCAEEspecial.Add((short)(4), 0);
			AV9isCAEEspecial = false;
			// These five values reach conditional_P00YS2 as its dynamic constraints, in this
			// order. Only the type collection affects the SQL text.
			pr_default.dynParam(0, new Object[] { new Object[] { A1692CAETipoCAEEspecial, AV10Coll_TipoCAEEspecial, A1488CAEEspecial, AV8CAESeq, A30CAESeq }, new int[] { 2, 10, 7, 10, 4, 4 } });
			/* Using cursor P00YS2 */
			pr_default.execute(0, new Object[] { AV8CAESeq });
			// The query is TOP 1 and the body breaks after one pass, so finding any row is enough
			// to set the result to true.
			while ((pr_default.getStatus(0) != 101))
			{
				A1692CAETipoCAEEspecial = P00YS2_A1692CAETipoCAEEspecial[0];
				n1692CAETipoCAEEspecial = P00YS2_n1692CAETipoCAEEspecial[0];
				A1488CAEEspecial = P00YS2_A1488CAEEspecial[0];
				n1488CAEEspecial = P00YS2_n1488CAEEspecial[0];
				A30CAESeq = P00YS2_A30CAESeq[0];
				AV9isCAEEspecial = true;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then calls exitApplication.
		/// </summary>
		public override void cleanup()
		{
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
			AV10Coll_TipoCAEEspecial = new GxSimpleCollection<short>();
			scmdbuf = "";
			A1488CAEEspecial = "";
			P00YS2_A1692CAETipoCAEEspecial = new short[1];
			P00YS2_n1692CAETipoCAEEspecial = new bool[] { false };
			P00YS2_A1488CAEEspecial = new string[] { "" };
			P00YS2_n1488CAEEspecial = new bool[] { false };
			P00YS2_A30CAESeq = new long[1];
			pr_default = new DataStoreProvider(context, new pcfe149__default(),
					new Object[][]
					{
				new Object[] {
				P00YS2_A1692CAETipoCAEEspecial, P00YS2_n1692CAETipoCAEEspecial, P00YS2_A1488CAEEspecial, P00YS2_n1488CAEEspecial, P00YS2_A30CAESeq
				}
					}
			);
			context.Gx_err = 0;
		}

		private short A1692CAETipoCAEEspecial;
		private long AV8CAESeq;
		private long A30CAESeq;
		private string scmdbuf;
		private bool AV9isCAEEspecial;
		private bool n1692CAETipoCAEEspecial;
		private bool n1488CAEEspecial;
		private string A1488CAEEspecial;
		private IDataStoreProvider pr_default;
		private short[] P00YS2_A1692CAETipoCAEEspecial;
		private bool[] P00YS2_n1692CAETipoCAEEspecial;
		private string[] P00YS2_A1488CAEEspecial;
		private bool[] P00YS2_n1488CAEEspecial;
		private long[] P00YS2_A30CAESeq;
		private bool aP1_isCAEEspecial;
		private GxSimpleCollection<short> AV10Coll_TipoCAEEspecial;
		private IGxDataStore dsDefault;
	}

	public class pcfe149__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds the statement from fixed key and 'S' filters plus an IN list made from the type
		/// collection. sWhereString stays empty, so nothing more is appended. The method returns
		/// the text together with a one-element short array whose value stays 0.
		/// </summary>
		protected Object[] conditional_P00YS2(IGxContext context, short A1692CAETipoCAEEspecial, GxSimpleCollection<short> AV10Coll_TipoCAEEspecial, string A1488CAEEspecial, long AV8CAESeq, long A30CAESeq)
		{
			string sWhereString = "";
			string scmdbuf;
			short[] GXv_int1 = new short[1];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "SELECT TOP 1 [CAETipoCAEEspecial], [CAEEspecial], [CAESeq] FROM [TCAE001] WITH (NOLOCK)";
			scmdbuf = scmdbuf + " WHERE ([CAESeq] = @AV8CAESeq)";
			// ValueList places the collection values between the given prefix and suffix. The
			// allowed types therefore become part of the SQL text rather than bound parameters.
			scmdbuf = scmdbuf + " and (" + new GxDbmsUtils(new GxSqlServer()).ValueList((System.Collections.IList)AV10Coll_TipoCAEEspecial, "[CAETipoCAEEspecial] IN (", ")") + ")";
			scmdbuf = scmdbuf + " and ([CAEEspecial] = 'S')";
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [CAESeq]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2;
		}

		/// <summary>
		/// Cursor 0 is built from the dynamic constraints; any other cursor number falls back to
		/// the base implementation.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
		{
			switch (cursor)
			{
				case 0:
					return conditional_P00YS2(context, (short)dynConstraints[0], (GxSimpleCollection<short>)dynConstraints[1], (string)dynConstraints[2], (long)dynConstraints[3], (long)dynConstraints[4]);
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
					 new ForEachCursor(def[0])
				 };
		}

		/// <summary>
		/// Static, so the definitions are built once on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions()
		{
			if (def == null)
			{
				Object[] prmP00YS2;
				prmP00YS2 = new Object[] {
				new Object[] {"@AV8CAESeq",SqlDbType.Decimal,10,0}
				};

				def = new CursorDef[] {
					new CursorDef("P00YS2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00YS2, 1, 0, false, true)
				};
			}
		}

		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
			switch (cursor)
			{
				// Each nullable column gets a value buffer and a null flag. CAESeq in column 3 has
				// no null flag.
				case 0:
					((short[])buf[0])[0] = rslt.getShort(1);
					((bool[])buf[1])[0] = rslt.wasNull(1);
					((string[])buf[2])[0] = rslt.getVarchar(2);
					((bool[])buf[3])[0] = rslt.wasNull(2);
					((long[])buf[4])[0] = rslt.getLong(3);
					return;
			}
		}

		public void setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			short sIdx;
			switch (cursor)
			{
				case 0:
					sIdx = 0;
					// The key is bound only when parms[0] is 0, and then at position 1 from
					// parms[1].
					if ((short)parms[0] == 0)
					{
						sIdx = (short)(sIdx + 1);
						stmt.SetParameter(sIdx, (long)parms[1]);
					}
					return;
			}
		}
	}

}
