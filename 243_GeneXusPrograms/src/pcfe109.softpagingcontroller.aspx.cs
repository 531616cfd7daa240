/*
 * Defines the data-store helper for a single SQL insert that writes one row into TCFE004Retornos.
 * getCursors lazily builds the shared cursor definition, then wraps it in an update cursor.
 * Callers reach the statement through cursor index 0 and pass its values in the parameter buffer.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Web.UI;
namespace GeneXus.Programs
{
	public class pcfe109__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions built by cursorDefinitions are shared by every instance of
		/// this helper once created.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Returns a one-element array, so cursor index 0 is the only valid cursor and it always
		/// refers to the insert.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] aP0 = new GeneXus.Data.NTier.ADO.Cursor[1];
			// An UpdateCursor fits here because the statement writes a row and returns none.
			aP0[0] = new UpdateCursor(def[0])
			 ;
			return aP0;
		}

		private void cursorDefinitions( )
		{
			// The definition array is built only while def is still null; later calls reuse the
			// same array.
			if ( def == null )
			{
				 // The parameter order matches the column order, so buffer values must follow it.
				 // The first six parameters are required and the remaining eleven are marked
				 // Nullable.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					 new CursorDef("P00HQ3", "INSERT INTO [TCFE004Retornos]([EmpCodigo], [CFEVldCodigo], [CFEVldRetSecuencial], [CFEVldRetFchHora], [CFEVldRetObjeto], [CFEVldRetLogTipo], [CFEVldRetLogOrigem], [CFEVldRetErrCodigo], [CFEVldRetErrDescricao], [CFEVldRetRchMotivo], [CFEVldRetRchGlosa], [CFEVldRetRchDetalle], [CFEVldRetOrigem], [CFEVldRetUidThread], [CFEVldRetNomMaquina], [CFEVldRetQtdMemoria], [CFEVldRetSesId]) VALUES(@EmpCodigo, @CFEVldCodigo, @CFEVldRetSecuencial, @CFEVldRetFchHora, @CFEVldRetObjeto, @CFEVldRetLogTipo, @CFEVldRetLogOrigem, @CFEVldRetErrCodigo, @CFEVldRetErrDescricao, @CFEVldRetRchMotivo, @CFEVldRetRchGlosa, @CFEVldRetRchDetalle, @CFEVldRetOrigem, @CFEVldRetUidThread, @CFEVldRetNomMaquina, @CFEVldRetQtdMemoria, @CFEVldRetSesId)", GxErrorMask.GX_NOMASK , new Object[] {new ParDef("@EmpCodigo", GXType.Decimal, 10, 0),new ParDef("@CFEVldCodigo", GXType.Decimal, 10, 0),new ParDef("@CFEVldRetSecuencial", GXType.Decimal, 10, 0),new ParDef("@CFEVldRetFchHora", GXType.DateTime, 8, 5),new ParDef("@CFEVldRetObjeto", GXType.VarChar, 100, 0),new ParDef("@CFEVldRetLogTipo", GXType.NChar, 1, 0),new ParDef("@CFEVldRetLogOrigem", GXType.NChar, 2, 0){Nullable=true} ,new ParDef("@CFEVldRetErrCodigo", GXType.NChar, 3, 0){Nullable=true} ,new ParDef("@CFEVldRetErrDescricao", GXType.VarChar, 5000, 0){Nullable=true} ,new ParDef("@CFEVldRetRchMotivo", GXType.VarChar, 3, 0){Nullable=true} ,new ParDef("@CFEVldRetRchGlosa", GXType.VarChar, 50, 0){Nullable=true} ,new ParDef("@CFEVldRetRchDetalle", GXType.VarChar, 500, 0){Nullable=true} ,new ParDef("@CFEVldRetOrigem", GXType.NChar, 1, 0){Nullable=true} ,new ParDef("@CFEVldRetUidThread", GXType.Decimal, 10, 0){Nullable=true} ,new ParDef("@CFEVldRetNomMaquina", GXType.VarChar, 200, 0){Nullable=true} ,new ParDef("@CFEVldRetQtdMemoria", GXType.Decimal, 18, 0){Nullable=true} ,new ParDef("@CFEVldRetSesId", GXType.VarChar, 40, 0){Nullable=true}})
			};
			}
		}

		/// <summary>
		/// Left empty because the insert produces no result set to read.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public pcfe109__default( ) : base()
		{
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
		                                                        IFieldSetter stmt ,
		                                                        Object[] buf )
		{
			// Binding is handed to the base class, which applies the ParDef list above to the
			// buffer values.
			base.setParameters(cursor, stmt, buf);
		}

	}

}
