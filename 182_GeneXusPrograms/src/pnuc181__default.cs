/*
 * Defines eight cursors over the profile table TNUC005, the permission table TNUC003 objects list
 * and TNUC006. They update a profile's name and partner key, insert a profile, and list all
 * objects of TNUC003 by group. Others read a profile's permissions joined to the profile and
 * delete single permission rows. The rest lock a profile row, delete all of a profile's
 * permissions, and delete the profile. getCursors builds the static definitions once, and
 * getResults copies rows of the three SELECT cursors into caller buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class pnuc181__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first call to getCursors and shared by every instance.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Cursor numbers 0 to 7 follow this order. Positions 2, 3 and 5 are ForEachCursor
			// because they are the SELECTs handled in getResults.
			return new Cursor[] {
			new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new ForEachCursor(def[5])
			,new UpdateCursor(def[6])
			,new UpdateCursor(def[7])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00KM2;
				 prmP00KM2 = new Object[] {
				new ParDef("@PerChaveSocio",GXType.NVarChar,40,0){Nullable=true} ,
				new ParDef("@PerNome",GXType.NVarChar,120,0) ,
				new ParDef("@AV10SDTPerUsuario__Empruc",GXType.NChar,12,0) ,
				new ParDef("@AV10SDTPerUsuario__Percodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00KM3;
				 // The insert values follow P00KM3's column list, with PerWebSincronizar as
				 // Boolean.
				 prmP00KM3 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@PerCodigo",GXType.Decimal,10,0) ,
				new ParDef("@PerNome",GXType.NVarChar,120,0) ,
				new ParDef("@PerWebSincronizar",GXType.Boolean,4,0) ,
				new ParDef("@PerChaveSocio",GXType.NVarChar,40,0){Nullable=true}
				};
				Object[] prmP00KM4;
				 // P00KM4 takes no parameters and reads every row of TNUC003.
				 prmP00KM4 = new Object[] {
				};
				Object[] prmP00KM5;
				 prmP00KM5 = new Object[] {
				new ParDef("@AV10SDTPerUsuario__Empruc",GXType.NChar,12,0) ,
				new ParDef("@AV10SDTPerUsuario__Percodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00KM6;
				 prmP00KM6 = new Object[] {
				new ParDef("@AV10SDTPerUsuario__Empruc",GXType.NChar,12,0) ,
				new ParDef("@AV12SDTP_1Sisobjnome",GXType.NVarChar,100,0) ,
				new ParDef("@AV10SDTPerUsuario__Percodigo",GXType.Decimal,10,0) ,
				new ParDef("@AV22PerAlterar",GXType.Int16,1,0) ,
				new ParDef("@AV23PerIncluir",GXType.Int16,1,0) ,
				new ParDef("@AV24PerExcluir",GXType.Int16,1,0) ,
				new ParDef("@AV25PerConsultar",GXType.Int16,1,0)
				};
				Object[] prmP00KM7;
				 prmP00KM7 = new Object[] {
				new ParDef("@AV10SDTPerUsuario__Empruc",GXType.NChar,12,0) ,
				new ParDef("@AV10SDTPerUsuario__Percodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00KM8;
				 // P00KM8 and P00KM9 take only EmpRuc and PerCodigo. The first removes every
				 // TNUC006 row of the profile, and the second removes the TNUC005 row itself.
				 prmP00KM8 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@PerCodigo",GXType.Decimal,10,0)
				};
				Object[] prmP00KM9;
				 prmP00KM9 = new Object[] {
				new ParDef("@EmpRuc",GXType.NChar,12,0) ,
				new ParDef("@PerCodigo",GXType.Decimal,10,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00KM2", "UPDATE [TNUC005] SET [PerChaveSocio]=@PerChaveSocio, [PerNome]=@PerNome  WHERE ([EmpRuc] = @AV10SDTPerUsuario__Empruc and [PerCodigo] = @AV10SDTPerUsuario__Percodigo) AND (Not ([PerNome] = ''))", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00KM2)
					,new CursorDef("P00KM3", "INSERT INTO [TNUC005]([EmpRuc], [PerCodigo], [PerNome], [PerWebSincronizar], [PerChaveSocio]) VALUES(@EmpRuc, @PerCodigo, @PerNome, @PerWebSincronizar, @PerChaveSocio)", GxErrorMask.GX_NOMASK,prmP00KM3)
					,new CursorDef("P00KM4", "SELECT [SisObjAdcDescricao], [SisObjNome], [SisObjDescricao], [SisObjGrupo] FROM [TNUC003] WITH (NOLOCK) ORDER BY [SisObjGrupo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KM4,100, GxCacheFrequency.OFF,true,false )
					,new CursorDef("P00KM5", "SELECT T1.[EmpRuc], T1.[PerCodigo], T2.[PerNome], T1.[PerConsultar], T1.[PerExcluir], T1.[PerIncluir], T1.[PerAlterar], T1.[SisObjNome] FROM ([TNUC006] T1 WITH (NOLOCK) INNER JOIN [TNUC005] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc] AND T2.[PerCodigo] = T1.[PerCodigo]) WHERE T1.[EmpRuc] = @AV10SDTPerUsuario__Empruc and T1.[PerCodigo] = @AV10SDTPerUsuario__Percodigo ORDER BY T1.[EmpRuc], T1.[PerCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KM5,100, GxCacheFrequency.OFF,false,false )
					,new CursorDef("P00KM6", "DELETE FROM [TNUC006]  WHERE ([EmpRuc] = @AV10SDTPerUsuario__Empruc and [SisObjNome] = @AV12SDTP_1Sisobjnome and [PerCodigo] = @AV10SDTPerUsuario__Percodigo) AND ([PerAlterar] = @AV22PerAlterar) AND ([PerIncluir] = @AV23PerIncluir) AND ([PerExcluir] = @AV24PerExcluir) AND ([PerConsultar] = @AV25PerConsultar)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00KM6)
					,new CursorDef("P00KM7", "SELECT [PerCodigo], [EmpRuc] FROM [TNUC005] WITH (UPDLOCK) WHERE [EmpRuc] = @AV10SDTPerUsuario__Empruc and [PerCodigo] = @AV10SDTPerUsuario__Percodigo ORDER BY [EmpRuc], [PerCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KM7,1, GxCacheFrequency.OFF,true,true )
					,new CursorDef("P00KM8", "DELETE FROM [TNUC006]  WHERE [EmpRuc] = @EmpRuc and [PerCodigo] = @PerCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00KM8)
					,new CursorDef("P00KM9", "DELETE FROM [TNUC005]  WHERE [EmpRuc] = @EmpRuc AND [PerCodigo] = @PerCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00KM9)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
						// For cursor 2, wasNull is called right after columns 1 and 4 are read,
						// which sets buf[1] and buf[5] as null flags. SisObjNome and
						// SisObjDescricao have no such flag.
						case 2 :
				((String[]) buf[0])[0] = rslt.getVarchar(1);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				((String[]) buf[2])[0] = rslt.getVarchar(2);
				((String[]) buf[3])[0] = rslt.getVarchar(3);
				((short[]) buf[4])[0] = rslt.getShort(4);
				((bool[]) buf[5])[0] = rslt.wasNull(4);
				return;
			// Cursor 3 copies the eight joined columns in SELECT order, with EmpRuc read at its
			// NChar width of 12.
			case 3 :
				((String[]) buf[0])[0] = rslt.getString(1, 12);
				((long[]) buf[1])[0] = rslt.getLong(2);
				((String[]) buf[2])[0] = rslt.getVarchar(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((short[]) buf[5])[0] = rslt.getShort(6);
				((short[]) buf[6])[0] = rslt.getShort(7);
				((String[]) buf[7])[0] = rslt.getVarchar(8);
				return;
			// Cursor 5 returns only the key of the locked profile row.
			case 5 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				((String[]) buf[1])[0] = rslt.getString(2, 12);
				return;
			}
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Binding uses the base implementation for every cursor.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
