/*
 * Defines the two SQL statements run against table TCFE003: cursor 0 reads the code and sequence
 * of the first row with a given MdaCodigo, and cursor 1 inserts a new row. The definitions are
 * built once into a static array shared by every instance. getCursors wraps them as a read cursor
 * and an update cursor in that order, so cursor numbers follow array positions.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Command;
using GeneXus.Configuration;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Method;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Rest;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Xml;
namespace GeneXus.Programs {
	public class pwiz029__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01A22;
				 // The lookup takes one parameter, the three-character code.
				 prmP01A22 = new Object[] {
				new ParDef("@AV8MdaCodigo",GXType.NVarChar,3,0)
				};
				Object[] prmP01A23;
				 // Insert parameters follow the column order of P01A23; the last three are marked
				 // Nullable and may be bound as null.
				 prmP01A23 = new Object[] {
				new ParDef("@MdaSequencial",GXType.Decimal,10,0) ,
				new ParDef("@MdaCodigo",GXType.NVarChar,3,0) ,
				new ParDef("@MdaDescricao",GXType.NVarChar,100,0) ,
				new ParDef("@MdaNroUtilizada",GXType.Decimal,15,0) ,
				new ParDef("@MdaBCUBuscar",GXType.NVarChar,1,0) ,
				new ParDef("@MdaBCUCod",GXType.Int16,4,0){Nullable=true} ,
				new ParDef("@MdaBCUDesc",GXType.NVarChar,20,0){Nullable=true} ,
				new ParDef("@MdaBCUGrupo",GXType.Int16,2,0){Nullable=true}
				};
				// The remaining five columns of the insert get fixed literal values instead of
				// parameters.
				def= new CursorDef[] {
					new CursorDef("P01A22", "SELECT TOP 1 [MdaCodigo], [MdaSequencial] FROM [TCFE003] WITH (NOLOCK) WHERE [MdaCodigo] = @AV8MdaCodigo ORDER BY [MdaCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01A22,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01A23", "INSERT INTO [TCFE003]([MdaSequencial], [MdaCodigo], [MdaDescricao], [MdaNroUtilizada], [MdaBCUBuscar], [MdaBCUCod], [MdaBCUDesc], [MdaBCUGrupo], [MdaBCUEmisor], [MdaBCUCotVenta], [MdaBCUCotCompra], [MdaBCUArbitraje], [MdaBCUFecha]) VALUES(@MdaSequencial, @MdaCodigo, @MdaDescricao, @MdaNroUtilizada, @MdaBCUBuscar, @MdaBCUCod, @MdaBCUDesc, @MdaBCUGrupo, '', convert(int, 0), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP01A23)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Only the read cursor returns rows; the insert has no results, so cursor 1 falls
				// through the switch.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					return;
			}
		}

		public pwiz029__default() : base()
		{
		}

		/// <summary>
		/// Explicit interface implementation that forwards to setParameters with the same
		/// arguments.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             params object[] buf )
		{
			setParameters( cursor, stmt, buf);
		}
	}

}
