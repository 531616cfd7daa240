/*
 * Defines one update cursor that inserts a row of a 2-character code and a description of up to
 * 100 characters into table TNUC023. getCursors builds the definition once into a static array
 * shared by all instances, then wraps it in an UpdateCursor. The base class binds the parameters.
 * getResults is empty.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class pwiz030__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
			cursors[0] = new GeneXus.Data.NTier.ADO.UpdateCursor( def[0])
			;
			return cursors ;
		}

		private void cursorDefinitions()
		{
			// Only the first call builds the definitions; later calls reuse the static array.
			if ( def == null )
			{
				Object[] prmP01A32;
				// Each entry's name and size must match a placeholder in the INSERT text below.
				prmP01A32 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@PaisCodigo",GXType.Char,2,0) ,
				new GeneXus.Data.ADO.ParDef("@PaisDescricao",GXType.VarChar,100,0)
				};
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					 new GeneXus.Data.NTier.ADO.CursorDef("P01A32", "INSERT INTO [TNUC023]([PaisCodigo], [PaisDescricao]) VALUES(@PaisCodigo, @PaisDescricao)", GxErrorMask.GX_NOMASK,prmP01A32)
				};
			}
		}

		public  void getResults( int cursor ,GeneXus.Data.NTier.IFieldGetter rslt,Object[] buf )
		{
		}
		public pwiz030__default()
		{
		}
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int handle, GeneXus.Data.NTier.IFieldSetter stmt, object[] parms)
		{
			base.setParameters(handle, stmt, parms);
		}

	}
}
