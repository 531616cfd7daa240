/*
 * Data-store helper with three read cursors over partner products, companies and TNUC030Empresas.
 * Cursors 0 and 1 hold the placeholder "scmdbuf" as their SQL; getDynamicStatement builds the real
 * text at run time through conditional_H00BT2 (rows) and conditional_H00BT3 (count). The two
 * builders apply identical filters, so the count matches the listed rows. Cursor 2 is a fixed
 * query that checks whether a WLbCodigo and WLbEmpCodigo pair exists. getResults copies each
 * cursor's columns into the caller's buffers by position.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
public class pelnora106__default : DataStoreHelperBase, IDataStoreHelper
{
	 public ICursor[] getCursors( )
	 {
		cursorDefinitions();
		return new Cursor[] {
		 new ForEachCursor(def[0])
		,new ForEachCursor(def[1])
		,new ForEachCursor(def[2])
	 };
  }

  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
	 // The definitions are built once and kept in a static field shared by every instance.
	 if ( def == null )
	 {
		 def = new CursorDef[] {
		 new CursorDef("H00BT2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV17WLbChaveParceiro",(GXType)13,40,0) ,new ParDef("@AV11EmpCodigo",(GXType)19,10,0) ,new ParDef("@lV13EmpNomSucursal",(GXType)13,34,0) ,new ParDef("@AV14EmpRUC",(GXType)13,12,0) }
		 , 11
		 ,GxCacheFrequency.OFF ,true,false )
		,new CursorDef("H00BT3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV17WLbChaveParceiro",(GXType)13,40,0) ,new ParDef("@AV11EmpCodigo",(GXType)19,10,0) ,new ParDef("@lV13EmpNomSucursal",(GXType)13,34,0) ,new ParDef("@AV14EmpRUC",(GXType)13,12,0) }
		, 1
		,GxCacheFrequency.OFF ,true,false )
		,new CursorDef("H00BT4", "SELECT TOP 1 [WLbEmpCodigo], [WLbCodigo] FROM [TNUC030Empresas] WITH (NOLOCK) WHERE [WLbCodigo] = @AV5WLbCodigo and [WLbEmpCodigo] = @AV19WLbEmpCodigo ORDER BY [WLbCodigo], [WLbEmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV5WLbCodigo",(GXType)19,18,0) ,new ParDef("@AV19WLbEmpCodigo",(GXType)19,10,0) }
		,1 ,GxCacheFrequency.OFF ,false,true )
	 };
	 }
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
	// Buffer slots follow SELECT column order: cursor 0 reads ProCodigo, EmpChaveParceiro, EmpRuc
	// (fixed width 12), EmpNomSucursal and EmpCodigo; cursor 1 reads the count; cursor 2 reads
	// WLbEmpCodigo before WLbCodigo.
	switch ( cursor )
	{
		case 0 :
			((long[]) buf[0])[0] = rslt.getLong(1);
			((string[]) buf[1])[0] = rslt.getVarchar(2);
			((string[]) buf[2])[0] = rslt.getString(3, 12);
			((string[]) buf[3])[0] = rslt.getVarchar(4);
			((long[]) buf[4])[0] = rslt.getLong(5);
			break;
		case 1 :
			((long[]) buf[0])[0] = rslt.getLong(1);
			break;
		case 2 :
			((long[]) buf[0])[0] = rslt.getLong(1);
			((long[]) buf[1])[0] = rslt.getLong(2);
			break;
	}
  }

  /// <summary>
  /// The partner-key filter is always applied; the company, branch-name and RUC filters are added
  /// only when given. Each slot of GXv_int46 set to 1 marks a parameter to leave out, in ParDef
  /// order. Example: EmpCodigo 0, name "loja" and a blank RUC give flags [0,1,0,1] and filter only
  /// on partner key and name.
  /// </summary>
  protected Object[] conditional_H00BT2(IGxContext context, long AV11EmpCodigo, string AV13EmpNomSucursal, string AV14EmpRUC, long A1EmpCodigo, string A563EmpNomSucursal, string A156EmpRuc, string A508EmpChaveParceiro, string AV17WLbChaveParceiro)
  {
	System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
	string scmdbuf;
	short[] GXv_int46 = new short[4];
	Object[] GXv_Object47 = new Object[2];
	scmdbuf = "SELECT T1.[ProCodigo], T1.[EmpChaveParceiro], T2.[EmpRuc], T2.[EmpNomSucursal], T1.[EmpCodigo] FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])";
	AddWhere(sWhereString, "(T1.[EmpChaveParceiro] = @AV17WLbChaveParceiro)");
	if ( ! (0==AV11EmpCodigo) )
	{
		AddWhere(sWhereString, "(T1.[EmpCodigo] = @AV11EmpCodigo)");
	}
	else
	{
		GXv_int46[1] = 1;
	}
	if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV13EmpNomSucursal))) )
	{
		// Case-insensitive substring match: both sides are upper-cased and the parameter is
		// wrapped in '%'.
		AddWhere(sWhereString, "(UPPER(T2.[EmpNomSucursal]) like '%' + UPPER(@lV13EmpNomSucursal) + '%')");
	}
	else
	{
		GXv_int46[2] = 1;
	}
	if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV14EmpRUC))) )
	{
		AddWhere(sWhereString, "(T2.[EmpRuc] = @AV14EmpRUC)");
	}
	else
	{
		GXv_int46[3] = 1;
	}
	scmdbuf += sWhereString;
	// Ordered by company and then product.
	scmdbuf += " ORDER BY T1.[EmpCodigo], T1.[ProCodigo]";
	GXv_Object47[0] = scmdbuf;
	GXv_Object47[1] = GXv_int46;
	return GXv_Object47 ;
}

/// <summary>
/// Mirrors conditional_H00BT2's filters and flags but returns COUNT(*) with no ORDER BY.
/// </summary>
protected Object[] conditional_H00BT3(IGxContext context, long AV11EmpCodigo, string AV13EmpNomSucursal, string AV14EmpRUC, long A1EmpCodigo, string A563EmpNomSucursal, string A156EmpRuc, string A508EmpChaveParceiro, string AV17WLbChaveParceiro)
{
	System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
	string scmdbuf;
	short[] GXv_int48 = new short[4];
	Object[] GXv_Object49 = new Object[2];
	scmdbuf = "SELECT COUNT(*) FROM ([TNUC007Produtos] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo])";
	AddWhere(sWhereString, "(T1.[EmpChaveParceiro] = @AV17WLbChaveParceiro)");
	if ( ! (0==AV11EmpCodigo) )
	{
		AddWhere(sWhereString, "(T1.[EmpCodigo] = @AV11EmpCodigo)");
	}
	else
	{
		GXv_int48[1] = 1;
	}
	if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV13EmpNomSucursal))) )
	{
		AddWhere(sWhereString, "(UPPER(T2.[EmpNomSucursal]) like '%' + UPPER(@lV13EmpNomSucursal) + '%')");
	}
	else
	{
		GXv_int48[2] = 1;
	}
	if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV14EmpRUC))) )
	{
		AddWhere(sWhereString, "(T2.[EmpRuc] = @AV14EmpRUC)");
	}
	else
	{
		GXv_int48[3] = 1;
	}
	scmdbuf += sWhereString;
	GXv_Object49[0] = scmdbuf;
	GXv_Object49[1] = GXv_int48;
	return GXv_Object49 ;
}

public override Object[] getDynamicStatement( int cursor ,
                                              IGxContext context ,
                                              Object[] dynConstraints )
{
	// dynConstraints is unpacked by position into the builder arguments; cursor 2, being static,
	// falls through to the base implementation.
	switch (cursor )
	{
	case 0 :
		return conditional_H00BT2(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
	case 1 :
		return conditional_H00BT3(context, (long)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (long)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
	}
	return base.getDynamicStatement(cursor, context, dynConstraints);
}

void IDataStoreHelper.setParameters( int cursor ,
                                     IFieldSetter stmt ,
                                     Object[] parms )
{
	base.setParameters(cursor,stmt,parms);
}
}
}
