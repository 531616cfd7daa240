/*
 * Supplies the database helper for adding one e-mail to the BlackList table with every column set:
 * a single insert cursor at index 0, whose seven parameters are filled in the listed order from
 * the values a caller passes.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs.blacklistemails
{
	public class adicionaremailtodoscampos__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances, built once on first use by cursorDefinitions and then reused.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			 new UpdateCursor(def[0])};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01G42;
				// This order must match both the VALUES placeholders and the order of the values
				// the caller supplies; only @BlkTipo, @BlkCantBloqueos and @BlkFechaLiberacion are
				// marked Nullable.
				prmP01G42 = new Object[] {
				new ParDef("@BlkEmail",GXType.NVarChar,100,0) ,
				new ParDef("@BlkTipo",GXType.NChar,1,0){Nullable=true} ,
				new ParDef("@BlkCantBloqueos",GXType.Decimal,10,0){Nullable=true} ,
				new ParDef("@BlkFechaRegistro",GXType.DateTime,8,8) ,
				new ParDef("@BlkFechaLiberacion",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@BlkEstado",GXType.NVarChar,1,0) ,
				new ParDef("@BlkWhiteList",GXType.NVarChar,1,0)
				};
				def= new CursorDef[] {
					new CursorDef("P01G42", "INSERT INTO [BlackList]([BlkEmail], [BlkTipo], [BlkCantBloqueos], [BlkFechaRegistro], [BlkFechaLiberacion], [BlkEstado], [BlkWhiteList]) VALUES(@BlkEmail, @BlkTipo, @BlkCantBloqueos, @BlkFechaRegistro, @BlkFechaLiberacion, @BlkEstado, @BlkWhiteList)", GxErrorMask.GX_NOMASK,prmP01G42)
				};
			}
		}

		/// <summary>
		/// Left empty because an insert returns no rows to copy into buffers.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public adicionaremailtodoscampos__default( ) : base()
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
