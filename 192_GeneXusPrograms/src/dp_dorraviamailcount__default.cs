/*
 * Builds and reads one SQL query over the TNUC049 mail table for cursor 0. getCursors lazily
 * creates the shared static cursor definition with its six parameters. getDynamicStatement
 * assembles the SQL text from the caller's filter values, and getResults copies each fetched row
 * into the caller's buffers. The import date range is always applied. The subject, receiver and
 * sender prefix filters and the import status filter are added only when their values are
 * non-blank or nonzero, and each skipped filter is flagged by its parameter position.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Sql;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class dp_dorraviamailcount__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Returns the SQL text and a six-slot flag array whose positions match the ParDef order in
		/// cursorDefinitions: end date, start date, subject, receiver, sender, status. A slot is
		/// set to 1 when its condition is left out, so that parameter has no placeholder in the
		/// query. Example: only subject "ABC" given, with status 0, yields the two date bounds plus
		/// the subject LIKE, and flags {0,0,0,1,1,1}. The A-prefixed column arguments are not read
		/// here.
		/// </summary>
		protected  Object[] conditional_P002N2( IGxContext context ,
													 string AV13filSubject ,
													 string AV12filReceiver ,
													 string AV11filSender ,
													 short AV10filImportStatus ,
													 string A2244MailSubject ,
													 string A2243MailReceiver ,
													 string A2242MailSender ,
													 short A2250MailImportStatus ,
													 DateTime A2227MailImportDateTime ,
													 DateTime AV14finFilDateTime ,
													 DateTime AV9filDateTime )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			string scmdbuf;
			short[] GXv_int3 = new short[6];
			Object[] GXv_Object4 = new Object[2];
			scmdbuf = "SELECT [MailImportDateTime], [MailImportStatus], [MailSender], [MailReceiver], [MailSubject], [MailID] FROM [TNUC049] WITH (NOLOCK)";
			// Both date bounds are inclusive and always present, so the range filter cannot be
			// switched off through the arguments.
			AddWhere(sWhereString, "([MailImportDateTime] <= @AV14finFilDateTime)");
			AddWhere(sWhereString, "([MailImportDateTime] >= @AV9filDateTime)");
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV13filSubject))) )
			{
				// Prefix match: SQL appends '%' to the parameter, so rows whose subject starts
				// with it qualify. Blank or space-only input skips the filter, because RTrim runs
				// before the emptiness test.
				AddWhere(sWhereString, "([MailSubject] like @lV13filSubject + '%')");
			}
			else
			{
				GXv_int3[2] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV12filReceiver))) )
			{
				AddWhere(sWhereString, "([MailReceiver] like @lV12filReceiver + '%')");
			}
			else
			{
				GXv_int3[3] = 1;
			}
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV11filSender))) )
			{
				AddWhere(sWhereString, "([MailSender] like @lV11filSender + '%')");
			}
			else
			{
				GXv_int3[4] = 1;
			}
			// Status 0 means no status filter, so rows whose status is 0 cannot be selected on
			// their own.
			if ( ! (0==AV10filImportStatus) )
			{
				AddWhere(sWhereString, "([MailImportStatus] = @AV10filImportStatus)");
			}
			else
			{
				GXv_int3[5] = 1;
			}
			scmdbuf += sWhereString;
			scmdbuf += " ORDER BY [MailID]";
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
															IGxContext context ,
															Object [] dynConstraints )
		{
			switch ( cursor )
			{
						case 0 :
							// The constraint array must hold eleven values in exactly this order
							// and with these types, or the casts throw.
							return conditional_P002N2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (DateTime)dynConstraints[8] , (DateTime)dynConstraints[9] , (DateTime)dynConstraints[10] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions()
		{
			// def is static, so the definitions are built on the first call and then shared by
			// every instance.
			if ( def == null )
			 {
				Object[] prmP002N2;
				 prmP002N2 = new Object[] {
				new ParDef("@AV14finFilDateTime",GXType.DateTime,8,5) ,
				new ParDef("@AV9filDateTime",GXType.DateTime,8,5) ,
				new ParDef("@lV13filSubject",GXType.VarChar,200,0) ,
				new ParDef("@lV12filReceiver",GXType.VarChar,200,0) ,
				new ParDef("@lV11filSender",GXType.VarChar,200,0) ,
				new ParDef("@AV10filImportStatus",GXType.Int16,1,0)
				};
				def= new CursorDef[] {
					new CursorDef("P002N2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002N2, 100,GxCacheFrequency.OFF ,false,false )
				 };
			 }
		}

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			switch ( cursor )
			{
						// Columns are read by 1-based position in SELECT order. For status,
						// sender, receiver and subject, a null flag follows each value in the next
						// buffer slot, while the date and MailID have none.
						case 0 :
							((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							((string[]) buf[3])[0] = rslt.getVarchar(3);
							((bool[]) buf[4])[0] = rslt.wasNull(3);
							((string[]) buf[5])[0] = rslt.getVarchar(4);
							((bool[]) buf[6])[0] = rslt.wasNull(4);
							((string[]) buf[7])[0] = rslt.getVarchar(5);
							((bool[]) buf[8])[0] = rslt.wasNull(5);
							((Guid[]) buf[9])[0] = rslt.getGuid(6);
							break;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			base.setParameters( cursor , stmt , parms );
		}
	}

}
