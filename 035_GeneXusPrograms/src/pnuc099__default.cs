/*
 * Holds the SQL for table TNUC016 and maps its rows and parameters for the data layer. There are
 * four statements: a delete by RecRUC, a locking select by RecRUC, an update keyed by RecCodigo
 * and RecRUC, and an insert. The statements are built once into a static array. getCursors wraps
 * them by position, so that index also picks the branch in getResults that copies fetched columns
 * into caller buffers. setParameters hands binding over to the base helper.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
namespace GeneXus.Programs
{
	public class pnuc099__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares the definitions once they are built.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Position in this array is the cursor number, so the select is cursor 1, the number
		/// getResults switches on.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		private void cursorDefinitions( )
		{
			// The null check builds the definitions only on the first call; later calls reuse
			// them.
			if ( def == null )
			{
			   Object[] prmP00D82;
			   prmP00D82 = new Object[] {
			   new ParDef("@AV28AuxRUC",GXType.NChar,12,0)
			   };
			   Object[] prmP00D83;
			   prmP00D83 = new Object[] {
			   new ParDef("@AV28AuxRUC",GXType.NChar,12,0)
			   };
			   // Listed in the order the UPDATE uses its placeholders: the eight SET columns
			   // first, then the two key columns of the WHERE clause.
			   Object[] prmP00D84;
			   prmP00D84 = new Object[] {
			   new ParDef("@RecRazSocial",GXType.NVarChar,150,0){Nullable=true} ,
			   new ParDef("@RecEmail",GXType.NVarChar,300,0){Nullable=true} ,
			   new ParDef("@RecFchInicio",GXType.Date,8,0){Nullable=true} ,
			   new ParDef("@RecFchFinTransicion",GXType.Date,8,0){Nullable=true} ,
			   new ParDef("@RecFchFin",GXType.Date,8,0){Nullable=true} ,
			   new ParDef("@RecAtivo",GXType.NVarChar,1,0) ,
			   new ParDef("@RecWsvURL",GXType.NVarChar,1000,0){Nullable=true} ,
			   new ParDef("@RecRespTecEmail",GXType.NVarChar,100,0){Nullable=true} ,
			   new ParDef("@RecCodigo",GXType.Decimal,10,0) ,
			   new ParDef("@RecRUC",GXType.NChar,12,0)
			   };
			   // Matches the INSERT's own column order, up to and including RecRespTecEmail.
			   Object[] prmP00D85;
			   prmP00D85 = new Object[] {
			   new ParDef("@RecCodigo",GXType.Decimal,10,0) ,
			   new ParDef("@RecRUC",GXType.NChar,12,0) ,
			   new ParDef("@RecTipoLayout",GXType.Int16,2,0) ,
			   new ParDef("@RecAtivo",GXType.NVarChar,1,0) ,
			   new ParDef("@RecRazSocial",GXType.NVarChar,150,0){Nullable=true} ,
			   new ParDef("@RecEmail",GXType.NVarChar,300,0){Nullable=true} ,
			   new ParDef("@RecFchInicio",GXType.Date,8,0){Nullable=true} ,
			   new ParDef("@RecFchFinTransicion",GXType.Date,8,0){Nullable=true} ,
			   new ParDef("@RecFchFin",GXType.Date,8,0){Nullable=true} ,
			   new ParDef("@RecWsvURL",GXType.NVarChar,1000,0){Nullable=true} ,
			   new ParDef("@RecRespTecEmail",GXType.NVarChar,100,0){Nullable=true}
			   };
			   // UPDLOCK on the select keeps the rows it reads locked for updating. The insert
			   // fills every column after RecRespTecEmail with constants: zeros, empty strings and
			   // a fixed DATETIME parsed with style 112.
			   def= new CursorDef[] {
			       new CursorDef("P00D82", "DELETE FROM [TNUC016]  WHERE [RecRUC] = @AV28AuxRUC", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00D82)
			      ,new CursorDef("P00D83", "SELECT [RecRUC], [RecRazSocial], [RecEmail], [RecFchInicio], [RecFchFinTransicion], [RecFchFin], [RecAtivo], [RecWsvURL], [RecRespTecEmail], [RecCodigo] FROM [TNUC016] WITH (UPDLOCK) WHERE [RecRUC] = @AV28AuxRUC ORDER BY [RecCodigo], [RecRUC] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D83,1,GxCacheFrequency.OFF,true,false )
			      ,new CursorDef("P00D84", "UPDATE [TNUC016] SET [RecRazSocial]=@RecRazSocial, [RecEmail]=@RecEmail, [RecFchInicio]=@RecFchInicio, [RecFchFinTransicion]=@RecFchFinTransicion, [RecFchFin]=@RecFchFin, [RecAtivo]=@RecAtivo, [RecWsvURL]=@RecWsvURL, [RecRespTecEmail]=@RecRespTecEmail  WHERE [RecCodigo] = @RecCodigo AND [RecRUC] = @RecRUC", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00D84)
			      ,new CursorDef("P00D85", "INSERT INTO [TNUC016]([RecCodigo], [RecRUC], [RecTipoLayout], [RecAtivo], [RecRazSocial], [RecEmail], [RecFchInicio], [RecFchFinTransicion], [RecFchFin], [RecWsvURL], [RecRespTecEmail], [WsvAcuseEnvio], [WsvAcuseEnvioMetodo], [WsvAceitacaoCFE], [WsvAceitacaoCFEMetodo], [RecVerAcuse], [RecVerAceptacion], [RecVerAcuseAnulacao], [RecDatHorActualizacionCorreo]) VALUES(@RecCodigo, @RecRUC, @RecTipoLayout, @RecAtivo, @RecRazSocial, @RecEmail, @RecFchInicio, @RecFchFinTransicion, @RecFchFin, @RecWsvURL, @RecRespTecEmail, convert(int, 0), '', convert(int, 0), '', convert(int, 0), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP00D85)
			   };
			}
		}

		/// <summary>
		/// Only the select returns rows, so the other cursor numbers copy nothing.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Each nullable column is followed by its wasNull flag in the next slot; for
					// example, column 2 RecRazSocial goes to buf[1] and its flag to buf[2].
					// RecRUC, RecAtivo and RecCodigo have no flag, so column 7 RecAtivo lands in
					// buf[11] and column 10 RecCodigo in buf[16].
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 12);
						((string[]) buf[1])[0] = rslt.getVarchar(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getVarchar(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
						((bool[]) buf[8])[0] = rslt.wasNull(5);
						((DateTime[]) buf[9])[0] = rslt.getGXDate(6);
						((bool[]) buf[10])[0] = rslt.wasNull(6);
						((string[]) buf[11])[0] = rslt.getVarchar(7);
						((string[]) buf[12])[0] = rslt.getVarchar(8);
						((bool[]) buf[13])[0] = rslt.wasNull(8);
						((string[]) buf[14])[0] = rslt.getVarchar(9);
						((bool[]) buf[15])[0] = rslt.wasNull(9);
						((long[]) buf[16])[0] = rslt.getLong(10);
						break;
			}
		}

		/// <summary>
		/// Binding is left entirely to the base helper, which receives the same cursor number and
		/// buffers.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
		                                     IFieldSetter stmt ,
		                                     Object[] buf )
		{
			 base.setParameters(cursor, stmt, buf);
		}

	}

}
