/*
 * Provides the statements for moving repository files to cloud storage. The first cursor, built at
 * run time, selects the TNUC009 files of one type, either within a date window or with no date,
 * and brings the file content back as a file. For each file the caller can lock and rewrite its
 * error record in TNUC009Arquivos, or insert a new one. It can also lock the TNUC009 row and write
 * its bucket, path and file name. getResults copies only the rows of the three SELECT cursors.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the repository's move to the cloud storage by day (pnuc457, 098): P012S2 reads the
   /// repository's files (TNUC009) of one type, those of the day's window when a date is given, else
   /// those with no date (amigracioncloudstorage's "XML sem data"); the file column comes as a file named
   /// after RepNome and RepExtArquivo. P012S3/P012S4 lock and rewrite the file's failure record
   /// (TNUC009Arquivos), P012S9 inserts one; P012S6/P012S7 lock the file and write its storage location.
   /// P012S5 and P012S8 are the generator's unused siblings of the writes.
   /// </summary>
   public class pnuc457__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Only cursor 0 is dynamic. dynConstraints are read by position, so the caller must pass two
      /// DateTimes, two more DateTimes and two shorts in the order of conditional_P012S2's
      /// parameters.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P012S2(context, (DateTime)dynConstraints[0] , (DateTime)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (short)dynConstraints[4] , (short)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// AV43Data only chooses the branch; the window's bounds come from AV9DataInicial and
      /// AV10DataFinal.
      /// </summary>
      protected Object[] conditional_P012S2( IGxContext context ,
                                             DateTime AV43Data ,
                                             DateTime A1130RepFchHora ,
                                             DateTime AV9DataInicial ,
                                             DateTime AV10DataFinal ,
                                             short AV42FilRepTipo ,
                                             short A194RepTipo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         // One slot per entry of prmP012S2. Slot 0, the file type, is always present in the text.
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         AddWhere(sWhereString, "([RepTipo] = @AV42FilRepTipo)");
         // DateTime.MinValue stands for no date chosen.
         if ( ! ( DateTime.MinValue == AV43Data ) )
         {
            // Both bounds are inclusive. With bounds t0 and t1, a file stamped exactly t1 is still
            // taken.
            AddWhere(sWhereString, "([RepFchHora] >= @AV9DataInicial)");
            AddWhere(sWhereString, "([RepFchHora] <= @AV10DataFinal)");
         }
         else
         {
            // With no date, only undated files are read. Slots 1 and 2 are flagged because the
            // text then has no date placeholders.
            AddWhere(sWhereString, "([RepFchHora] IS NULL)");
            GXv_int1[1] = 1;
            GXv_int1[2] = 1;
         }
         // Rows come in the order RepCodigo, RepTipo, the same key pair that P012S3, P012S6 and
         // P012S7 use.
         GXv_Object2[0] = "SELECT [RepFchHora], [RepTipo], [RepNome], [RepExtArquivo], [RepCodigo], [ReqArqTipo], [RepBucketName], [RepFilenameStorage], [ReqArqBase64], [RepArquivo] FROM [TNUC009] WITH (NOLOCK)" + sWhereString + " ORDER BY [RepCodigo], [RepTipo]";
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// The cursor number is the index here. The SELECTs (0, 1, 4) are ForEachCursors; the UPDATEs
      /// and the INSERT (2, 3, 5, 6, 7) are UpdateCursors that return no rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         };
      }

      /// <summary>
      /// Static, filled on the first getCursors call and shared afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP012S2;
            prmP012S2 = new Object[] {
            new ParDef("@AV42FilRepTipo",GXType.Int16,4,0) ,
            new ParDef("@AV9DataInicial",GXType.DateTime,8,5) ,
            new ParDef("@AV10DataFinal",GXType.DateTime,8,5)
            };
            Object[] prmP012S3;
            // The key pair taken from the row P012S2 just returned.
            prmP012S3 = new Object[] {
            new ParDef("@AV17RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV20RepTipo",GXType.Int16,4,0)
            };
            Object[] prmP012S4;
            // The new values come first and the key last, in the order the UPDATE's placeholders
            // appear.
            prmP012S4 = new Object[] {
            new ParDef("@RepArqBase64",GXType.NVarChar,2097152,0) ,
            new ParDef("@RepError",GXType.NVarChar,2097152,0) ,
            new ParDef("@RepArqCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP012S5;
            // Same text and parameters as P012S4.
            prmP012S5 = new Object[] {
            new ParDef("@RepArqBase64",GXType.NVarChar,2097152,0) ,
            new ParDef("@RepError",GXType.NVarChar,2097152,0) ,
            new ParDef("@RepArqCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP012S6;
            prmP012S6 = new Object[] {
            new ParDef("@AV17RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV20RepTipo",GXType.Int16,4,0)
            };
            Object[] prmP012S7;
            // Nullable=true lets the bucket, path and file name be written as NULL.
            prmP012S7 = new Object[] {
            new ParDef("@RepBucketName",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@RepPathNameStorage",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@RepFilenameStorage",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@RepTipo",GXType.Int16,4,0)
            };
            Object[] prmP012S8;
            // Same text and parameters as P012S7.
            prmP012S8 = new Object[] {
            new ParDef("@RepBucketName",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@RepPathNameStorage",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@RepFilenameStorage",GXType.NVarChar,200,0){Nullable=true} ,
            new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@RepTipo",GXType.Int16,4,0)
            };
            Object[] prmP012S9;
            // The order matches the INSERT's column list: record code, file code, content, error,
            // type.
            prmP012S9 = new Object[] {
            new ParDef("@RepArqCodigo",GXType.Decimal,10,0) ,
            new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@RepArqBase64",GXType.NVarChar,2097152,0) ,
            new ParDef("@RepError",GXType.NVarChar,2097152,0) ,
            new ParDef("@RepTipo",GXType.Int16,4,0)
            };
            // P012S3 and P012S6 read with UPDLOCK, which holds an update lock until the
            // transaction ends, so a row read there can be rewritten by P012S4 or P012S7 before
            // another writer changes it. P012S3's TOP 1 by RepArqCodigo picks the lowest record
            // when a file has several, and P012S4 updates that record by its RepArqCodigo.
            def= new CursorDef[] {
                new CursorDef("P012S2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012S2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P012S3", "SELECT TOP 1 [RepTipo], [RepCodigo], [RepArqBase64], [RepError], [RepArqCodigo] FROM [TNUC009Arquivos] WITH (UPDLOCK) WHERE [RepCodigo] = @AV17RepCodigo AND [RepTipo] = @AV20RepTipo ORDER BY [RepArqCodigo]",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012S3,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P012S4", "UPDATE [TNUC009Arquivos] SET [RepArqBase64]=@RepArqBase64, [RepError]=@RepError  WHERE [RepArqCodigo] = @RepArqCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012S4)
               ,new CursorDef("P012S5", "UPDATE [TNUC009Arquivos] SET [RepArqBase64]=@RepArqBase64, [RepError]=@RepError  WHERE [RepArqCodigo] = @RepArqCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012S5)
               ,new CursorDef("P012S6", "SELECT TOP 1 [RepTipo], [RepCodigo], [RepBucketName], [RepPathNameStorage], [RepFilenameStorage] FROM [TNUC009] WITH (UPDLOCK) WHERE [RepCodigo] = @AV17RepCodigo AND [RepTipo] = @AV20RepTipo ORDER BY [RepCodigo], [RepTipo]",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012S6,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P012S7", "UPDATE [TNUC009] SET [RepBucketName]=@RepBucketName, [RepPathNameStorage]=@RepPathNameStorage, [RepFilenameStorage]=@RepFilenameStorage  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012S7)
               ,new CursorDef("P012S8", "UPDATE [TNUC009] SET [RepBucketName]=@RepBucketName, [RepPathNameStorage]=@RepPathNameStorage, [RepFilenameStorage]=@RepFilenameStorage  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012S8)
               ,new CursorDef("P012S9", "INSERT INTO [TNUC009Arquivos]([RepArqCodigo], [RepCodigo], [RepArqBase64], [RepError], [RepTipo]) VALUES(@RepArqCodigo, @RepCodigo, @RepArqBase64, @RepError, @RepTipo)", GxErrorMask.GX_NOMASK,prmP012S9)
            };
         }
      }

      /// <summary>
      /// Only cursors 0, 1 and 4 return rows, so the update and insert cursors have no case here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Ten columns fill eighteen buffers, with a null flag after each nullable column.
               // getBLOBFile re-reads column 4 (extension) and column 3 (name) to name the file it
               // writes, so those two columns must keep their positions in the SELECT.
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getLongVarchar(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((string[]) buf[16])[0] = rslt.getBLOBFile(10, rslt.getVarchar(4), rslt.getVarchar(3));
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  return;
               // P012S3 reads the content and error as long text, with no null flags; RepArqCodigo
               // comes last and becomes the key for P012S4.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  return;
               // P012S6 reads the key pair, then the bucket, path and file name, each followed by
               // its null flag.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
         }
      }

   }

}
