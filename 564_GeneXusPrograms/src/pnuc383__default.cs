/*
 * Defines five cursors over the certificate table TNUC037, built once into the static def array.
 * Cursor 0 locks and reads the first type-1 row by CerDGISeq, and getResults unpacks it. Cursor 1
 * rewrites a row by its key. Cursors 2 to 4 run one shared INSERT text, each with its own
 * parameter array from Insert(), so the row type comes from the value the caller binds to
 * @CerDGITipo.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Cursor helper of pnuc383 (320_GeneXusPrograms/src/pnuc383.cs), the tax office's certificate
	/// kept in TNUC037: the type-1 row read for update (0) and updated (1), and the inserts of a
	/// type-1 row (3) and of a type-2 row (4), with the columns, parameters and buffers the procedure
	/// passes. Cursor 2 is never run by pnuc383; its number holds the type-1 insert again.
	/// </summary>
	public class pnuc383__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Each array position is the cursor number the procedure executes, so it must stay aligned
		/// with the order of def.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00YB2;
				// This array is empty because the SELECT fixes the type as the literal 1 instead
				// of binding it.
				prmP00YB2 = new Object[] {
				};
				Object[] prmP00YB3;
				prmP00YB3 = new Object[] {
				new ParDef("@CerDGIRequerenteNome",GXType.NVarChar,100,0){Nullable=true} ,
				new ParDef("@CerDGIRequerenteDoc",GXType.NVarChar,30,0){Nullable=true} ,
				new ParDef("@CerDGIFchVencimiento",GXType.DateTime,8,5) ,
				new ParDef("@CerDGIIssuerName",GXType.NVarChar,2000,0){Nullable=true} ,
				new ParDef("@CerDGIX509Certificate",GXType.NVarChar,5000,0) ,
				new ParDef("@CerDGISeq",GXType.Decimal,10,0)
				};
				// Each call to Insert builds a new array with new ParDef objects, so the three
				// insert cursors share no parameter objects.
				Object[] prmP00YB4 = Insert();
				Object[] prmP00YB5 = Insert();
				Object[] prmP00YB6 = Insert();
				const string insert = "INSERT INTO [TNUC037]([CerDGISeq], [CerDGITipo], [CerDGIRequerenteNome], [CerDGIRequerenteDoc], [CerDGIFchVencimiento], [CerDGIIssuerName], [CerDGIX509Certificate]) VALUES(@CerDGISeq, @CerDGITipo, @CerDGIRequerenteNome, @CerDGIRequerenteDoc, @CerDGIFchVencimiento, @CerDGIIssuerName, @CerDGIX509Certificate)";
				// When several type-1 rows exist, ORDER BY CerDGISeq with TOP 1 makes the lowest
				// sequence the one read and locked under UPDLOCK. That same row is then the one
				// whose key P00YB3 receives.
				def = new CursorDef[] {
					 new CursorDef("P00YB2", "SELECT TOP 1 [CerDGITipo], [CerDGIRequerenteNome], [CerDGIRequerenteDoc], [CerDGIFchVencimiento], [CerDGIIssuerName], [CerDGIX509Certificate], [CerDGISeq] FROM [TNUC037] WITH (UPDLOCK) WHERE [CerDGITipo] = 1 ORDER BY [CerDGISeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YB2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00YB3", "UPDATE [TNUC037] SET [CerDGIRequerenteNome]=@CerDGIRequerenteNome, [CerDGIRequerenteDoc]=@CerDGIRequerenteDoc, [CerDGIFchVencimiento]=@CerDGIFchVencimiento, [CerDGIIssuerName]=@CerDGIIssuerName, [CerDGIX509Certificate]=@CerDGIX509Certificate  WHERE [CerDGISeq] = @CerDGISeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YB3)
					,new CursorDef("P00YB4", insert, GxErrorMask.GX_NOMASK,prmP00YB4)
					,new CursorDef("P00YB5", insert, GxErrorMask.GX_NOMASK,prmP00YB5)
					,new CursorDef("P00YB6", insert, GxErrorMask.GX_NOMASK,prmP00YB6)
				};
			}
		}

		/// <summary>The insert's parameters, in the order pnuc383 passes its values.</summary>
		static Object[] Insert( )
		{
			// The entries follow the VALUES order of the INSERT text. Only the requester name,
			// requester document and issuer name accept NULL, so the key, type, expiry date and
			// certificate must always be bound.
			return new Object[] {
			new ParDef("@CerDGISeq",GXType.Decimal,10,0) ,
			new ParDef("@CerDGITipo",GXType.Int16,4,0) ,
			new ParDef("@CerDGIRequerenteNome",GXType.NVarChar,100,0){Nullable=true} ,
			new ParDef("@CerDGIRequerenteDoc",GXType.NVarChar,30,0){Nullable=true} ,
			new ParDef("@CerDGIFchVencimiento",GXType.DateTime,8,5) ,
			new ParDef("@CerDGIIssuerName",GXType.NVarChar,2000,0){Nullable=true} ,
			new ParDef("@CerDGIX509Certificate",GXType.NVarChar,5000,0)
			};
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Seven columns fill 10 slots. The expiry date, column 4, goes to buf[5] without a
				// flag. The certificate (buf[8]) and the sequence (buf[9]) also have none.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
					((string[]) buf[6])[0] = rslt.getVarchar(5);
					((bool[]) buf[7])[0] = rslt.wasNull(5);
					((string[]) buf[8])[0] = rslt.getVarchar(6);
					((long[]) buf[9])[0] = rslt.getLong(7);
					return;
			}
		}

	}

}
