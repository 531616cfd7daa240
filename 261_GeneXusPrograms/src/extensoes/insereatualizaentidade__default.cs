/*
 * Defines seven SQL Server statements over ExtensionesActivaciones, Extensiones, TNUC007 and
 * ExtensionesActivacionesHist, and serves them to the GeneXus data-store layer by index.
 * getCursors first ensures the shared static statement table exists, then wraps each entry in a
 * write cursor or a row-reading cursor. getResults copies each row's columns into the caller's
 * typed buffers for the three reading cursors, and setParameters leaves all parameter binding to
 * the base helper.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs.extensoes
{
	/// <summary>
	/// insereatualizaentidade__default
	/// </summary>
	public class insereatualizaentidade__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Position i of the returned array always wraps def[i], so the indices here are the ones
		/// getResults switches on. Positions 0, 2, 3 and 6 are INSERT/UPDATE statements
		/// (UpdateCursor); 1, 4 and 5 are SELECTs (ForEachCursor), matching cases 1, 4 and 5 below.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[7];
			cursors[0] = new UpdateCursor(def[0]) ;
			cursors[1] = new ForEachCursor(def[1]) ;
			cursors[2] = new UpdateCursor(def[2]) ;
			cursors[3] = new UpdateCursor(def[3]) ;
			cursors[4] = new ForEachCursor(def[4]) ;
			cursors[5] = new ForEachCursor(def[5]) ;
			cursors[6] = new UpdateCursor(def[6]) ;
			return cursors ;
		}

		/// <summary>
		/// Static, so one statement table is shared by every instance; it is built on the first
		/// cursorDefinitions call and reused afterwards.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def ;

		private void cursorDefinitions( )
		{
			// Lazy build: later calls find def already set and leave it unchanged.
			if ( def == null )
			{
				Object[] prmP01BG2;
				 // Parameters follow the VALUES order of P01BG2; ExtEntParceiro is written as the
				 // literal '' and so has no entry here.
				 prmP01BG2 = new Object[] {
				new ParDef("@ExtSeq",GXType.Decimal,10,0) ,
				new ParDef("@ExtEntChave",GXType.VarChar,200,0) ,
				new ParDef("@ExtEntEstado",GXType.NChar,1,0) ,
				new ParDef("@ExtEntParametros",GXType.VarChar,2097152,0){Nullable=true} ,
				new ParDef("@ExtEntFechaCambio",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@ExtEntInHouse",GXType.Boolean,4,0){Nullable=true}
				} ;
				Object[] prmP01BG3;
				 prmP01BG3 = new Object[] {
				new ParDef("@AV8ExtSeq",GXType.Decimal,10,0) ,
				new ParDef("@AV9ExtEntChave",GXType.VarChar,200,0)
				} ;
				Object[] prmP01BG4;
				 // The five SET columns come first and the key pair ExtSeq, ExtEntChave last,
				 // matching the order of placeholders in the UPDATE text.
				 prmP01BG4 = new Object[] {
				new ParDef("@ExtEntEstado",GXType.NChar,1,0) ,
				new ParDef("@ExtEntFechaCambio",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@ExtEntParametros",GXType.VarChar,2097152,0){Nullable=true} ,
				new ParDef("@ExtEntInHouse",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@ExtEntParceiro",GXType.VarChar,40,0){Nullable=true} ,
				new ParDef("@ExtSeq",GXType.Decimal,10,0) ,
				new ParDef("@ExtEntChave",GXType.VarChar,200,0)
				} ;
				Object[] prmP01BG5;
				 // Same statement text and parameter layout as P01BG4, kept as a separate cursor
				 // at index 3.
				 prmP01BG5 = new Object[] {
				new ParDef("@ExtEntEstado",GXType.NChar,1,0) ,
				new ParDef("@ExtEntFechaCambio",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@ExtEntParametros",GXType.VarChar,2097152,0){Nullable=true} ,
				new ParDef("@ExtEntInHouse",GXType.Boolean,4,0){Nullable=true} ,
				new ParDef("@ExtEntParceiro",GXType.VarChar,40,0){Nullable=true} ,
				new ParDef("@ExtSeq",GXType.Decimal,10,0) ,
				new ParDef("@ExtEntChave",GXType.VarChar,200,0)
				} ;
				Object[] prmP01BG6;
				 prmP01BG6 = new Object[] {
				new ParDef("@AV8ExtSeq",GXType.Decimal,10,0)
				} ;
				Object[] prmP01BG7;
				 prmP01BG7 = new Object[] {
				new ParDef("@AV9ExtEntChave",GXType.VarChar,200,0)
				} ;
				Object[] prmP01BG8;
				 // Unlike ExtEntFechaCambio above, the history date parameter is not nullable, so
				 // a value must always be supplied.
				 prmP01BG8 = new Object[] {
				new ParDef("@ExtSeq",GXType.Decimal,10,0) ,
				new ParDef("@ExtEntChave",GXType.VarChar,200,0) ,
				new ParDef("@ExtEntHistSeq",GXType.Decimal,18,0) ,
				new ParDef("@ExtEntHistEstado",GXType.NChar,1,0) ,
				new ParDef("@ExtEntHistFecha",GXType.DateTime,8,5)
				} ;
				// Array order is the cursor index. P01BG3 reads with UPDLOCK, so the row it finds
				// stays update-locked until the transaction ends; P01BG6 and P01BG7 read WITH
				// (NOLOCK). Each SELECT uses TOP 1, returning at most one row.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P01BG2", "INSERT INTO [ExtensionesActivaciones]([ExtSeq], [ExtEntChave], [ExtEntEstado], [ExtEntParametros], [ExtEntFechaCambio], [ExtEntInHouse], [ExtEntParceiro]) VALUES(@ExtSeq, @ExtEntChave, @ExtEntEstado, @ExtEntParametros, @ExtEntFechaCambio, @ExtEntInHouse, '')", GxErrorMask.GX_NOMASK,prmP01BG2)
					,new GeneXus.Data.NTier.ADO.CursorDef("P01BG3", "SELECT TOP 1 [ExtEntChave], [ExtSeq], [ExtEntEstado], [ExtEntFechaCambio], [ExtEntParametros], [ExtEntInHouse], [ExtEntParceiro] FROM [ExtensionesActivaciones] WITH (UPDLOCK) WHERE [ExtSeq] = @AV8ExtSeq and [ExtEntChave] = @AV9ExtEntChave ORDER BY [ExtSeq], [ExtEntChave] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BG3,1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P01BG4", "UPDATE [ExtensionesActivaciones] SET [ExtEntEstado]=@ExtEntEstado, [ExtEntFechaCambio]=@ExtEntFechaCambio, [ExtEntParametros]=@ExtEntParametros, [ExtEntInHouse]=@ExtEntInHouse, [ExtEntParceiro]=@ExtEntParceiro  WHERE [ExtSeq] = @ExtSeq AND [ExtEntChave] = @ExtEntChave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01BG4)
					,new GeneXus.Data.NTier.ADO.CursorDef("P01BG5", "UPDATE [ExtensionesActivaciones] SET [ExtEntEstado]=@ExtEntEstado, [ExtEntFechaCambio]=@ExtEntFechaCambio, [ExtEntParametros]=@ExtEntParametros, [ExtEntInHouse]=@ExtEntInHouse, [ExtEntParceiro]=@ExtEntParceiro  WHERE [ExtSeq] = @ExtSeq AND [ExtEntChave] = @ExtEntChave", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01BG5)
					,new GeneXus.Data.NTier.ADO.CursorDef("P01BG6", "SELECT TOP 1 [ExtSeq], [ExtNombre] FROM [Extensiones] WITH (NOLOCK) WHERE [ExtSeq] = @AV8ExtSeq ORDER BY [ExtSeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BG6,1,GxCacheFrequency.OFF,false,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P01BG7", "SELECT TOP 1 [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV9ExtEntChave ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BG7,1,GxCacheFrequency.OFF,false,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P01BG8", "INSERT INTO [ExtensionesActivacionesHist]([ExtSeq], [ExtEntChave], [ExtEntHistSeq], [ExtEntHistEstado], [ExtEntHistFecha]) VALUES(@ExtSeq, @ExtEntChave, @ExtEntHistSeq, @ExtEntHistEstado, @ExtEntHistFecha)", GxErrorMask.GX_NOMASK,prmP01BG8)
				};
			}
		}

		/// <summary>
		/// For each reading cursor, writes every column into element 0 of the matching typed array
		/// in buf, in SELECT order; a nullable column is followed by a bool slot from wasNull. For
		/// cursor 1, for example, column 4 (ExtEntFechaCambio) lands in buf[3] and its null flag in
		/// buf[4]. Column 3 is read as a one-character string, matching its NChar(1) definition.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 1 :
					((String[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((String[]) buf[2])[0] = rslt.getString(3, 1);
					((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((String[]) buf[5])[0] = rslt.getLongVarchar(5);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((bool[]) buf[7])[0] = rslt.getBool(6);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((String[]) buf[9])[0] = rslt.getVarchar(7);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					break;
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((String[]) buf[1])[0] = rslt.getVarchar(2);
					break;
				case 5 :
					((String[]) buf[0])[0] = rslt.getString(1, 12);
					((long[]) buf[1])[0] = rslt.getLong(2);
					break;
			}
		}

		/// <summary>
		/// Hides the base method with new; every cursor reaches the default branch, so binding is
		/// done by the base helper from the ParDef lists above.
		/// </summary>
		public new void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
		{
			switch ( cursor )
			{
                  default:
                     {
                        base.setParameters(cursor, stmt, parms);
                        break;
                     }
			}
		}

	}

}
