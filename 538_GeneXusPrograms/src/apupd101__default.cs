/*
 * Defines the two SQL Server statements apupd101 uses, a row read and an unconditional update,
 * neither of which takes parameters. It also maps each fetched row into the caller's one-element
 * buffers.
 */
using System;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Data-access definitions for apupd101. Cursor numbers used by the caller are positions in
	/// def: 0 reads GALRORIO and 1 updates TNUC030.
	/// </summary>
	public class apupd101__default : DataStoreHelperBase, IDataStoreHelper
	{
	   public ICursor[] getCursors()
	   {
		  cursorDefinitions();
		  return new Cursor[]  {
		   new ForEachCursor(def[0])
		  ,new UpdateCursor(def[1])
		  };
	   }

	   /// <summary>
	   /// Static and built on the first getCursors call, so every instance shares the same
	   /// definitions.
	   /// </summary>
	   private static CursorDef[] def;
	   private  void cursorDefinitions()
	   {
		  if (def == null )
		  {
			   Object[] prmP00PI2;
			   prmP00PI2 = new Object[] {
			   };
			   Object[] prmP00PI3;
			   prmP00PI3 = new Object[] {
			   };
			   def= new CursorDef[] {
				  new CursorDef("P00PI2", "SELECT [ParWebTipo], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PI2, 100,0,false,false )
				 ,new CursorDef("P00PI3", "UPDATE [TNUC030] SET [WLbWebSincronizar]=CONVERT(BIT, 0) ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PI3)
			  };
		   }
	   }

	   public void getResults( int cursor ,
								  IFieldGetter rslt ,
								  Object[] buf )
	   {
		  switch ( cursor )
		  {
			   // Result columns are 1-based: column 1 goes to the short buffer in slot 0 and
			   // column 2 to the long buffer in slot 1.
			   case 0 :
					  ((short[]) buf[0])[0] = rslt.getShort(1);
					  ((long[]) buf[1])[0] = rslt.getLong(2);
					  return;
		  }
	   }

	   public void setParameters( int cursor ,
									 IFieldSetter stmt ,
									 Object[] parms )
	   {
		  // No case is needed here, because neither statement binds any parameters.
		  switch ( cursor )
		  {
		  }
	   }

	}

}
