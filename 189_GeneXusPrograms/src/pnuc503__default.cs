/*
 * Defines the two cursors used for CFE models in table TNUC044. Cursor 0, P01612, finds at most
 * one row for a company RUC, nickname and type. Cursor 1, P01613, inserts a row. getResults copies
 * cursor 0's columns into caller-supplied one-element buffers, and binding goes to the base class.
 * The array order in getCursors must match the order of def.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
public class pnuc503__default : DataStoreHelperBase, IDataStoreHelper
{
 public ICursor[] getCursors( )
 {
	cursorDefinitions();
	return new Cursor[] {
    new ForEachCursor(def[0])
   ,new UpdateCursor(def[1])
   };
}

 /// <summary>
 /// Static, so the definitions are built once by the first getCursors call and shared by every
 /// instance.
 /// </summary>
 private static CursorDef[] def;
 private void cursorDefinitions( )
 {
	 if ( def == null )
	 {
	  Object[] prmP01612;
	  prmP01612 = new Object[] {
	  new ParDef("@AV8EmpRuc",GXType.NChar,12,0) ,
	  new ParDef("@AV11ModCFEApodo",GXType.NVarChar,60,0) ,
	  new ParDef("@AV14ModCFETipo",GXType.Int16,3,0)
	  };
	  Object[] prmP01613;
	  prmP01613 = new Object[] {
	  new ParDef("@EmpRuc",GXType.NChar,12,0) ,
	  new ParDef("@ModCFECod",GXType.Decimal,10,0) ,
	  new ParDef("@ModCFETipo",GXType.Int16,3,0) ,
	  new ParDef("@ModCFEApodo",GXType.NVarChar,60,0) ,
	  new ParDef("@ModCFEDatos",GXType.NVarChar,2097152,0)
	  };
	  // Only the parameter is trimmed, and both sides are lowered. A stored nickname "Factura"
	  // therefore matches an input of "  FACTURA " once that input becomes "factura".
	  def= new CursorDef[] {
		  new CursorDef("P01612", "SELECT TOP 1 [ModCFEApodo], [ModCFETipo], [EmpRuc], [ModCFECod] FROM [TNUC044] WITH (NOLOCK) WHERE ([EmpRuc] = @AV8EmpRuc) AND (LOWER([ModCFEApodo]) = RTRIM(LTRIM(LOWER(@AV11ModCFEApodo)))) AND ([ModCFETipo] = @AV14ModCFETipo) ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01612,1, GxCacheFrequency.OFF ,false,true )
     ,new CursorDef("P01613", "INSERT INTO [TNUC044]([EmpRuc], [ModCFECod], [ModCFETipo], [ModCFEApodo], [ModCFEDatos]) VALUES(@EmpRuc, @ModCFECod, @ModCFETipo, @ModCFEApodo, @ModCFEDatos)", GxErrorMask.GX_NOMASK,prmP01613)
     };
  }
 }

 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
  switch ( cursor )
  {
		  // Reads in SELECT order: nickname, type, RUC as a fixed 12-character string, then code;
		  // each buf slot is a one-element array filled in place.
		  case 0 :
	  ((string[]) buf[0])[0] = rslt.getVarchar(1);
	  ((short[]) buf[1])[0] = rslt.getShort(2);
	  ((string[]) buf[2])[0] = rslt.getString(3, 12);
	  ((long[]) buf[3])[0] = rslt.getLong(4);
	  break;
  }
}

	/// <summary>
	/// Binding uses the ParDef lists above through the base class, with no per-cursor handling
	/// here.
	/// </summary>
	void IDataStoreHelper.setParameters(int cursor, IFieldSetter stmt, object[] parms)
	{
		base.setParameters(cursor, stmt, parms);
	}
}
}
