/*
 * Holds the five SQL Server statements of pcbd005 and maps their rows into caller buffers. P00C62
 * picks TCBD002 entries to process, and P00C63 reads their rows from TCBD001 by the same five-part
 * key. P00C64 writes back the process state and message for one entry, P00C65 locks the matching
 * TENT001 row, and P00C66 finds the company by RUC. getCursors rebuilds the definitions and wraps
 * them in cursors by index, and getResults fills buf for the reading cursors.
 */
using System;
using System.Threading;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using Microsoft.Win32;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Defines the SQL cursors for pcbd005. The cursor index used by execute and getResults is the
	/// position in def.
	/// </summary>
	public class pcbd005__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// There is no null check here: cursorDefinitions runs on every call and replaces the
		/// shared def array before the cursors are built from it.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Index 2 is an UpdateCursor because P00C64 is an UPDATE that returns no rows, which
			// is why getResults has no case 2.
			return new Cursor[] {
					new ForEachCursor(def[0])
					,new ForEachCursor(def[1])
					,new UpdateCursor(def[2])
					,new ForEachCursor(def[3])
					,new ForEachCursor(def[4])
				};
		}

		/// <summary>
		/// Shared by all instances and reassigned by every getCursors call, so every instance reads
		/// the latest definitions.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Called once per fetched row with the cursor index; an index with no case, such as the
		/// update cursor, leaves buf unchanged.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Each nullable column also fills a wasNull flag right after its value, so
					// buffer indexes are offset from column numbers.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 14);
						((string[]) buf[4])[0] = rslt.getString(5, 14);
						((string[]) buf[5])[0] = rslt.getString(6, 1);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((short[]) buf[7])[0] = rslt.getShort(7);
						((short[]) buf[8])[0] = rslt.getShort(8);
						((bool[]) buf[9])[0] = rslt.wasNull(8);
						((string[]) buf[10])[0] = rslt.getString(9, 250);
						((bool[]) buf[11])[0] = rslt.wasNull(9);
						break;
					// CBDEntRchDetalle is the only nullable column here, so its flag takes buf[7]
					// and CBDEntRchSecuencial, column 8, lands in buf[8].
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((string[]) buf[1])[0] = rslt.getString(2, 14);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 3);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((string[]) buf[5])[0] = rslt.getString(6, 2);
						((string[]) buf[6])[0] = rslt.getString(7, 250);
						((bool[]) buf[7])[0] = rslt.wasNull(7);
						((long[]) buf[8])[0] = rslt.getLong(8);
						break;
					// Columns 7, 8, 10 and 11 carry wasNull flags, and each flag shifts the later
					// columns one slot. For example, EntEmiCorreo, column 12, comes after four
					// flags and is written to buf[15].
					case 3 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 14);
						((string[]) buf[4])[0] = rslt.getString(5, 14);
						((string[]) buf[5])[0] = rslt.getString(6, 2);
						((short[]) buf[6])[0] = rslt.getShort(7);
						((bool[]) buf[7])[0] = rslt.wasNull(7);
						((short[]) buf[8])[0] = rslt.getShort(8);
						((bool[]) buf[9])[0] = rslt.wasNull(8);
						((short[]) buf[10])[0] = rslt.getShort(9);
						((long[]) buf[11])[0] = rslt.getLong(10);
						((bool[]) buf[12])[0] = rslt.wasNull(10);
						((long[]) buf[13])[0] = rslt.getLong(11);
						((bool[]) buf[14])[0] = rslt.wasNull(11);
						((string[]) buf[15])[0] = rslt.getString(12, 127);
						((string[]) buf[16])[0] = rslt.getString(13, 150);
						break;
					// Only the RUC and company code of the TEMPRESA row are read.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((long[]) buf[1])[0] = rslt.getLong(2);
						break;
			}
		}

		protected void cursorDefinitions( )
		{
			// P00C62 has no parameters because its filter value is a literal in the SQL text.
			Object[] prmP00C62;
			prmP00C62 = new Object[] {
			};
			Object[] prmP00C63;
			// Parameters bind to the ? placeholders by position, so this order must match the
			// WHERE clause of P00C63.
			prmP00C63 = new Object[] {
			new ParDef("CBDEmpRuc",GXType.Char,14,0) ,
			new ParDef("CBDEntRutEmi",GXType.Char,14,0) ,
			new ParDef("CBDEntTipo",GXType.Int16,3,0) ,
			new ParDef("CBDEntSerie",GXType.Char,3,0) ,
			new ParDef("CBDEntNumero",GXType.Int32,9,0)
			};
			Object[] prmP00C64;
			// The first three entries fill the SET list and the last five fill the key in the
			// WHERE clause, in placeholder order.
			prmP00C64 = new Object[] {
			new ParDef("CBDEstProceso",GXType.Char,1,0) ,
			new ParDef("CBDPrcMsgCod",GXType.Int16,9,0) ,
			new ParDef("CBDPrcMsgDsc",GXType.Char,250,0) ,
			new ParDef("CBDEmpRuc",GXType.Char,14,0) ,
			new ParDef("CBDEntRutEmi",GXType.Char,14,0) ,
			new ParDef("CBDEntTipo",GXType.Int16,3,0) ,
			new ParDef("CBDEntSerie",GXType.Char,3,0) ,
			new ParDef("CBDEntNumero",GXType.Int32,9,0)
			};
			Object[] prmP00C65;
			// These are the same five key values as in P00C63, in the order of the P00C65
			// placeholders.
			prmP00C65 = new Object[] {
			new ParDef("EmpRuc",GXType.Char,14,0) ,
			new ParDef("EntRutEmi",GXType.Char,14,0) ,
			new ParDef("EntTipo",GXType.Int16,3,0) ,
			new ParDef("EntSerie",GXType.Char,3,0) ,
			new ParDef("EntNumero",GXType.Int32,9,0)
			};
			Object[] prmP00C66;
			// P00C66 has no NOLOCK hint, so unlike P00C63 it reads with the default locking.
			prmP00C66 = new Object[] {
			new ParDef("EmpRuc",GXType.Char,14,0)
			};
			// P00C62 takes only tasks with state 'N' under UPDLOCK, ordered by the full key.
			// P00C63 reads reasons without locks, ordered by sequence number.
			def= new CursorDef[] {
					new CursorDef("P00C62", "SELECT [CBDEntNumero], [CBDEntSerie], [CBDEntTipo], [CBDEntRutEmi], [CBDEmpRuc], [CBDEstProceso], [CBDEntEstRespuesta], [CBDPrcMsgCod], [CBDPrcMsgDsc] FROM [TCBD002] WITH (UPDLOCK) WHERE [CBDEstProceso] = ( 'N') ORDER BY [CBDEmpRuc], [CBDEntRutEmi], [CBDEntTipo], [CBDEntSerie], [CBDEntNumero]  OPTION (MAXDOP(1))", GxErrorMask.GX_NOMASK,prmP00C62)
					,new CursorDef("P00C63", "SELECT [CBDEmpRuc], [CBDEntRutEmi], [CBDEntTipo], [CBDEntSerie], [CBDEntNumero], [CBDEntRchMotivo], [CBDEntRchDetalle], [CBDEntRchSecuencial] FROM [TCBD001] WITH (NOLOCK) WHERE [CBDEmpRuc] = ( ?) AND [CBDEntRutEmi] = ( ?) AND [CBDEntTipo] = ? and [CBDEntSerie] = ( ?) and [CBDEntNumero] = ? ORDER BY [CBDEmpRuc], [CBDEntRutEmi], [CBDEntTipo], [CBDEntSerie], [CBDEntNumero] , [CBDEntRchSecuencial] OPTION (MAXDOP(1))", GxErrorMask.GX_NOMASK,prmP00C63)
					,new CursorDef("P00C64", "UPDATE [TCBD002] SET [CBDEstProceso]=?, [CBDPrcMsgCod]=?, [CBDPrcMsgDsc]=?  WHERE [CBDEmpRuc] = ? AND [CBDEntRutEmi] = ? AND [CBDEntTipo] = ? AND [CBDEntSerie] = ? AND [CBDEntNumero] = ?", GxErrorMask.GX_NOMASK,prmP00C64)
					,new CursorDef("P00C65", "SELECT TOP 1 [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntEstSobre], [EntEstRespuesta], [EntEstado], [EntCodDGISucursal], [EntIdEmisor], [EntIdRespuesta], [EntEmiCorreo], [EntEmiRazSocial] FROM [TENT001] WITH (UPDLOCK) WHERE ([EmpRuc] = ( ?)) AND ([EntRutEmi] = ( ?)) AND ([EntTipo] = ?) AND ([EntSerie] = ( ?)) AND ([EntNumero] = ?) ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero]  OPTION (MAXDOP(1))", GxErrorMask.GX_NOMASK,prmP00C65)
					,new CursorDef("P00C66", "SELECT [EmpRuc], [EmpCodigo] FROM [TEMPRESA] WHERE [EmpRuc] = ( ?) ORDER BY [EmpRuc]  OPTION (MAXDOP(1))", GxErrorMask.GX_NOMASK,prmP00C66)
			};
		}
	}
}
