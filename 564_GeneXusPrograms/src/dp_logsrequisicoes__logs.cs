/*
 * Builds the paged query over the tlog002 table of the LOGS data store, adding a condition only
 * for each request-log filter that is given, and reads each fetched row into fourteen value
 * buffers and their null flags. getDynamicStatement passes the dynamic values to
 * conditional_P002X2, which returns the text and one flag for each parameter. getCursors defines
 * the single cursor once, and getResults maps the columns in select order. The statement uses
 * colon placeholders and OFFSET/LIMIT, not the @ names and OFFSET/FETCH used by the Default
 * store's helpers.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;

namespace GeneXus.Programs {
	#pragma warning disable 402, 219
	/// <summary>
	/// dp_logsrequisicoes's cursor, which stands in no part: the statement of dp_logsrequisicoescount's
	/// cursor over the Logs store's tlog002 (the table plog008 inserts into), with the exit time that
	/// dp_logsrequisicoes reads as well, in the order of its P002X2 buffers, a page at a time (offset
	/// and page size, the paging the procedure computes).
	/// </summary>
	public class dp_logsrequisicoes__logs : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
	/// <summary>
	/// Static cursor definition, built on the first getCursors call and shared by every instance.
	/// </summary>
	private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

	/// <summary>
	/// Returns the SQL text and 16 flags, one for each ParDef entry. Flags 0 to 12 belong to the
	/// filters, and flags 13 to 15 to the paging, which are never set and so always bound. A filter
	/// counts as absent at its empty value: 0, a blank or space-only string, Guid.Empty or
	/// DateTime.MinValue.
	/// </summary>
	protected object[] conditional_P002X2( GeneXus.Application.IGxContext context ,
	                                   short AV7LgReqTipo ,
	                                   short AV8LgReqMetodoAPI ,
	                                   long AV12LgReqEmpresa ,
	                                   string AV11LgReqRUC ,
	                                   long AV10LgReqPdeCodigo ,
	                                   Guid AV9LgReqIdInHouse ,
	                                   string AV13LgReqServidor ,
	                                   DateTime AV15IniLgReqDtaHraEntrada ,
	                                   DateTime AV14FimLgReqDtaHraEntrada ,
	                                   decimal AV20LgReqKB ,
	                                   long AV18LgReqQtdDocumentos ,
	                                   long AV19LgReqTmpProcessamento ,
	                                   short A2413LgReqTipo ,
	                                   short A2433LgReqMetodoAPI ,
	                                   long A2414LgReqEmpresa ,
	                                   string A2415LgReqRUC ,
	                                   long A2416LgReqPdeCodigo ,
	                                   Guid A2426LgReqIdInHouse ,
	                                   string A2417LgReqServidor ,
	                                   DateTime A2412LgReqDtaHraEntrada ,
	                                   decimal A2421LgReqKBEntrada ,
	                                   decimal A2423LgReqKBSaida ,
	                                   long A2418LgReqQtdDocumentos ,
	                                   long A2425LgReqTmpProcessamento )
	{
		System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
		string scmdbuf;
		short [] GXv_int2 = new short [16];
		Object[] GXv_Object3 = new Object [2];
		scmdbuf = "SELECT lgreqtmpprocessamento, lgreqqtddocumentos, lgreqkbsaida, lgreqkbentrada, lgreqdtahraentrada, " ;
		scmdbuf += "lgreqservidor, lgreqidinhouse, lgreqpdecodigo, lgreqruc, lgreqempresa, lgreqmetodoapi, lgreqtipo, lgreqdtahrasaida, lgreqguid FROM tlog002";
		if ( ! (0==AV7LgReqTipo) )
		{
			AddWhere(sWhereString, "(lgreqtipo = :AV7LgReqTipo)");
		}
		else
		{
			GXv_int2[0] = 1;
		}
		if ( ! (0==AV8LgReqMetodoAPI) )
		{
			AddWhere(sWhereString, "(lgreqmetodoapi = :AV8LgReqMetodoAPI)");
		}
		else
		{
			GXv_int2[1] = 1;
		}
		if ( ! (0==AV12LgReqEmpresa) )
		{
			AddWhere(sWhereString, "(lgreqempresa = :AV12LgReqEmpresa)");
		}
		else
		{
			GXv_int2[2] = 1;
		}
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11LgReqRUC)) )
		{
			// The RUC is matched exactly, with no trimming or case change in the SQL.
			AddWhere(sWhereString, "(lgreqruc = ( :AV11LgReqRUC))");
		}
		else
		{
			GXv_int2[3] = 1;
		}
		if ( ! (0==AV10LgReqPdeCodigo) )
		{
			AddWhere(sWhereString, "(lgreqpdecodigo = :AV10LgReqPdeCodigo)");
		}
		else
		{
			GXv_int2[4] = 1;
		}
		if ( ! (Guid.Empty==AV9LgReqIdInHouse) )
		{
			AddWhere(sWhereString, "(lgreqidinhouse = :AV9LgReqIdInHouse)");
		}
		else
		{
			GXv_int2[5] = 1;
		}
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13LgReqServidor)) )
		{
			// Both sides go through LOWER, so server names match regardless of case: "Web" finds
			// "WEB" and "web".
			AddWhere(sWhereString, "(LOWER(lgreqservidor) = ( LOWER(:AV13LgReqServidor)))");
		}
		else
		{
			GXv_int2[6] = 1;
		}
		// The two entry-time bounds are independent and inclusive: with only the start given,
		// every request from that moment on matches.
		if ( ! (DateTime.MinValue==AV15IniLgReqDtaHraEntrada) )
		{
			AddWhere(sWhereString, "(lgreqdtahraentrada >= :AV15IniLgReqDtaHraEntrada)");
		}
		else
		{
			GXv_int2[7] = 1;
		}
		if ( ! (DateTime.MinValue==AV14FimLgReqDtaHraEntrada) )
		{
			AddWhere(sWhereString, "(lgreqdtahraentrada <= :AV14FimLgReqDtaHraEntrada)");
		}
		else
		{
			GXv_int2[8] = 1;
		}
		// The single KB value is compared with both the input and the output size, so it takes two
		// placeholders and two flags (9 and 10). With KB 100, a request of 20 KB in and 150 KB out
		// matches.
		if ( ! (Convert.ToDecimal(0)==AV20LgReqKB) )
		{
			AddWhere(sWhereString, "(lgreqkbentrada >= :AV20LgReqKB or lgreqkbsaida >= :AV20LgReqKB)");
		}
		else
		{
			GXv_int2[9] = 1;
			GXv_int2[10] = 1;
		}
		// The document count and the processing time are lower limits, not exact matches.
		if ( ! (0==AV18LgReqQtdDocumentos) )
		{
			AddWhere(sWhereString, "(lgreqqtddocumentos >= :AV18LgReqQtdDocumentos)");
		}
		else
		{
			GXv_int2[11] = 1;
		}
		if ( ! (0==AV19LgReqTmpProcessamento) )
		{
			AddWhere(sWhereString, "(lgreqtmpprocessamento >= :AV19LgReqTmpProcessamento)");
		}
		else
		{
			GXv_int2[12] = 1;
		}
		scmdbuf += sWhereString;
		// Rows are sorted before paging, so OFFSET skips rows in this order.
		scmdbuf += " ORDER BY lgreqguid, lgreqdtahraentrada";
		// GXPagingTo2 appears twice, once in the test and once as the limit. A page size of 25
		// gives LIMIT 25, while 0 or less gives a limit of 1e9 rows, which returns every row after
		// the offset.
		scmdbuf += " OFFSET :GXPagingFrom2 LIMIT CASE WHEN :GXPagingTo2 > 0 THEN :GXPagingTo2 ELSE 1e9 END";
		GXv_Object3[0] = scmdbuf;
		GXv_Object3[1] = GXv_int2;
		return GXv_Object3 ;
	}

	public override Object [] getDynamicStatement( int cursor ,
	                                            GeneXus.Application.IGxContext context ,
	                                            Object[] dynConstraints )
	{
		switch ( cursor )
		{
	case 0 :
		// Unboxes 24 values in packing order: the twelve filter values, then twelve column values.
		// A boxed value of another numeric type fails the cast.
		return conditional_P002X2(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (long)dynConstraints[4] , (Guid)dynConstraints[5] , (string)dynConstraints[6] , (DateTime)dynConstraints[7] , (DateTime)dynConstraints[8] , (decimal)dynConstraints[9] , (long)dynConstraints[10] , (long)dynConstraints[11] , (short)dynConstraints[12] , (short)dynConstraints[13] , (long)dynConstraints[14] , (string)dynConstraints[15] , (long)dynConstraints[16] , (Guid)dynConstraints[17] , (string)dynConstraints[18] , (DateTime)dynConstraints[19] , (decimal)dynConstraints[20] , (decimal)dynConstraints[21] , (long)dynConstraints[22] , (long)dynConstraints[23] );
	}
	return base.getDynamicStatement(cursor, context, dynConstraints);
	}
	public GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		cursorDefinitions();
		GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
		cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
		return cursors;
	}

	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			Object[] prmP002X2;
			// There is one entry for each placeholder occurrence, in text order, which is why
			// AV20LgReqKB and GXPagingTo2 each appear twice. The 16 entries line up with the 16
			// flags.
			prmP002X2 = new Object[] {
						new GeneXus.Data.ADO.ParDef("AV7LgReqTipo",GeneXus.Data.GXType.Int16,3,0) ,
						new GeneXus.Data.ADO.ParDef("AV8LgReqMetodoAPI",GeneXus.Data.GXType.Int16,2,0) ,
						new GeneXus.Data.ADO.ParDef("AV12LgReqEmpresa",GeneXus.Data.GXType.Int64,10,0) ,
						new GeneXus.Data.ADO.ParDef("AV11LgReqRUC",GeneXus.Data.GXType.NChar,12,0) ,
						new GeneXus.Data.ADO.ParDef("AV10LgReqPdeCodigo",GeneXus.Data.GXType.Int64,10,0) ,
						new GeneXus.Data.ADO.ParDef("AV9LgReqIdInHouse",GeneXus.Data.GXType.UniqueIdentifier,36,0) ,
						new GeneXus.Data.ADO.ParDef("AV13LgReqServidor",GeneXus.Data.GXType.VarChar,100,0) ,
						new GeneXus.Data.ADO.ParDef("AV15IniLgReqDtaHraEntrada",GeneXus.Data.GXType.DateTime,10,12) ,
						new GeneXus.Data.ADO.ParDef("AV14FimLgReqDtaHraEntrada",GeneXus.Data.GXType.DateTime,10,12) ,
						new GeneXus.Data.ADO.ParDef("AV20LgReqKB",GeneXus.Data.GXType.Number,18,2) ,
						new GeneXus.Data.ADO.ParDef("AV20LgReqKB",GeneXus.Data.GXType.Number,18,2) ,
						new GeneXus.Data.ADO.ParDef("AV18LgReqQtdDocumentos",GeneXus.Data.GXType.Int64,18,0) ,
						new GeneXus.Data.ADO.ParDef("AV19LgReqTmpProcessamento",GeneXus.Data.GXType.Int64,18,0) ,
						new GeneXus.Data.ADO.ParDef("GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0) ,
						new GeneXus.Data.ADO.ParDef("GXPagingTo2",GeneXus.Data.GXType.Int32,9,0) ,
						new GeneXus.Data.ADO.ParDef("GXPagingTo2",GeneXus.Data.GXType.Int32,9,0)
			};
			def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P002X2", "scmdbuf", false,  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002X2, 100, GxCacheFrequency.OFF ,false,false )
			};
		}
	}

	/// <summary>
	/// Each column goes to its buffer with its null flag in the next one, except lgreqdtahraentrada
	/// (buffer 8) and lgreqguid (buffer 25), which are read without one. The SELECT lists the
	/// columns roughly in reverse of the filter order, so buffer 0 holds the processing time.
	/// </summary>
	public void getResults( int cursor ,
	                        GeneXus.Data.NTier.IFieldGetter rslt ,
	                        Object[] buf )
	{
		switch ( cursor )
		{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((decimal[]) buf[4])[0] = rslt.getDecimal(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((decimal[]) buf[6])[0] = rslt.getDecimal(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((DateTime[]) buf[8])[0] = rslt.getGXDateTime(5,true);
					((string[]) buf[9])[0] = rslt.getVarchar(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((Guid[]) buf[11])[0] = rslt.getGuid(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((long[]) buf[13])[0] = rslt.getLong(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getString(9, 12);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((long[]) buf[17])[0] = rslt.getLong(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((short[]) buf[19])[0] = rslt.getShort(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((short[]) buf[21])[0] = rslt.getShort(12);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((DateTime[]) buf[23])[0] = rslt.getGXDateTime(13,true);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((Guid[]) buf[25])[0] = rslt.getGuid(14);
					break;
		}
	}

	/// <summary>
	/// Names the data store this cursor belongs to, so it runs on the LOGS connection and not the
	/// Default one.
	/// </summary>
	public override string getDataStoreName( )
	{
		return "LOGS";
	}

	}

}
