/*
 * Defines four statements, used by index. Cursor 0 is built at run time: getDynamicStatement sends
 * index 0 to conditional_P00J22, which returns the SQL of the TNUC017 listing in NotSequencial
 * order and a mask of the parameters to leave out. Cursor 1 re-reads one notification by its
 * sequence under UPDLOCK. Cursors 2 and 3 both set NotStatus for one sequence. getResults fills
 * buffers only for the two readers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Text;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of the mark-as-read procedure: P00J22 lists the unread notifications (TNUC017) of an
   /// action, narrowed by the filters that were given, P00J23 locks one notification and P00J24/P00J25
   /// set its status.
   /// </summary>
   public class pcfe120__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Receives both the filter values (AV…) and the matching row columns. The SQL text depends
      /// on the filter values, the collection and its count.
      /// </summary>
      protected Object[] conditional_P00J22( IGxContext context ,
                                             short A426NotCodigo ,
                                             GxSimpleCollection<short> AV13CollectionNotCodigo ,
                                             string AV14EmpRuc ,
                                             long AV8EmpCodigo ,
                                             short AV10CFETipo ,
                                             string AV9CFESerie ,
                                             int AV11CFENumero ,
                                             int AV13CollectionNotCodigo_Count ,
                                             long AV15PDECodigo ,
                                             DateTime AV18NotRptFchFirma ,
                                             string A444NotEmpRuc ,
                                             long A449NotEmpCodigo ,
                                             short A1095NotCFEtipo ,
                                             string A1096NotCFESerie ,
                                             int A1097NotCFENumero ,
                                             long A1100NotPdeCodigo ,
                                             DateTime A1098NotRptFchFirma ,
                                             short AV12NotAcao ,
                                             short A428NotStatus ,
                                             short A427NotAcao )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // The mask has one slot per prmP00J22 parameter, in order: 0 NotAcao, 1 EmpRuc, 2
         // EmpCodigo, 3 type, 4 series, 5 number, 6 PDE code, 7 date. Slot 0 is never set, so the
         // action is always sent. The code list has no slot, because its values are written into
         // the SQL text.
         short[] GXv_int1 = new short[8];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [NotRptFchFirma], [NotPdeCodigo], [NotCodigo], [NotCFENumero], [NotCFESerie], [NotCFEtipo], [NotEmpCodigo], [NotEmpRuc], [NotAcao], [NotStatus], [NotSequencial], [NotDescricao] FROM [TNUC017] WITH (NOLOCK)";
         // The unread (status 1) notifications of the given action; each filter that was given narrows
         // them, and a filter left empty is left out with its parameter.
         AddWhere(sWhereString, "([NotAcao] = @AV12NotAcao and [NotStatus] = 1)");
         // The count is passed apart from the collection. When it is 0, no code condition is added
         // and every code passes. When it is above 0, the codes become an IN list in the text.
         if ( AV13CollectionNotCodigo_Count > 0 )
         {
            AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV13CollectionNotCodigo, "[NotCodigo] IN (", ")")+")");
         }
         // A RUC that is empty or all blanks counts as not given, because RTrim runs before the
         // test.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14EmpRuc)) )
         {
            AddWhere(sWhereString, "([NotEmpRuc] = @AV14EmpRuc)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // 0 means "not given" for the company, type, number and PDE filters alike, so a value of
         // 0 can never be filtered on.
         if ( ! (0==AV8EmpCodigo) )
         {
            AddWhere(sWhereString, "([NotEmpCodigo] = @AV8EmpCodigo)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (0==AV10CFETipo) )
         {
            AddWhere(sWhereString, "([NotCFEtipo] = @AV10CFETipo)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9CFESerie)) )
         {
            AddWhere(sWhereString, "([NotCFESerie] = @AV9CFESerie)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! (0==AV11CFENumero) )
         {
            AddWhere(sWhereString, "([NotCFENumero] = @AV11CFENumero)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( ! (0==AV15PDECodigo) )
         {
            AddWhere(sWhereString, "([NotPdeCodigo] = @AV15PDECodigo)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // DateTime.MinValue marks the signature date as not given.
         if ( ! (DateTime.MinValue==AV18NotRptFchFirma) )
         {
            AddWhere(sWhereString, "([NotRptFchFirma] = @AV18NotRptFchFirma)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         // For example, with action 2, only company 15 given and an empty code list, the
         // conditions are action = 2, status = 1 and company = 15, and the mask is
         // {0,1,0,1,1,1,1,1}.
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [NotSequencial]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  // dynConstraints must follow conditional_P00J22's 20-parameter order. The
                  // collection's count is at index 7, separate from the collection at index 1.
                  return conditional_P00J22(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (string)dynConstraints[2] , (long)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (int)dynConstraints[6] , (int)dynConstraints[7] , (long)dynConstraints[8] , (DateTime)dynConstraints[9] , (string)dynConstraints[10] , (long)dynConstraints[11] , (short)dynConstraints[12] , (string)dynConstraints[13] , (int)dynConstraints[14] , (long)dynConstraints[15] , (DateTime)dynConstraints[16] , (short)dynConstraints[17] , (short)dynConstraints[18] , (short)dynConstraints[19] ) ;
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00J22;
            // The order here fixes the mask slots above. The RUC is sent as a 12-character NChar
            // and the series as an NVarChar.
            prmP00J22 = new Object[] {
            new ParDef("@AV12NotAcao",GXType.Int16,1,0) ,
            new ParDef("@AV14EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV10CFETipo",GXType.Int16,3,0) ,
            new ParDef("@AV9CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV11CFENumero",GXType.Int32,7,0) ,
            new ParDef("@AV15PDECodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV18NotRptFchFirma",GXType.Date,8,0)
            };
            Object[] prmP00J23;
            prmP00J23 = new Object[] {
            new ParDef("@AV26AuxNotSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP00J24;
            prmP00J24 = new Object[] {
            new ParDef("@NotStatus",GXType.Int16,1,0) ,
            new ParDef("@NotSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP00J25;
            prmP00J25 = new Object[] {
            new ParDef("@NotStatus",GXType.Int16,1,0) ,
            new ParDef("@NotSequencial",GXType.Decimal,10,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00J22", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J22,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00J23", "SELECT TOP 1 [NotSequencial], [NotStatus] FROM [TNUC017] WITH (UPDLOCK) WHERE [NotSequencial] = @AV26AuxNotSequencial ORDER BY [NotSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J23,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00J24", "UPDATE [TNUC017] SET [NotStatus]=@NotStatus  WHERE [NotSequencial] = @NotSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J24)
               ,new CursorDef("P00J25", "UPDATE [TNUC017] SET [NotStatus]=@NotStatus  WHERE [NotSequencial] = @NotSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00J25)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Twelve columns fill 20 slots. Each nullable column is followed by its null flag,
               // while NotCodigo, NotAcao, NotStatus and NotSequencial take one slot each.
               // NotEmpRuc is read as a fixed 12-character string into buf[13], with its flag in
               // buf[14].
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((long[]) buf[11])[0] = rslt.getLong(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 12);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((short[]) buf[15])[0] = rslt.getShort(9);
                  ((short[]) buf[16])[0] = rslt.getShort(10);
                  ((long[]) buf[17])[0] = rslt.getLong(11);
                  ((string[]) buf[18])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[19])[0] = rslt.wasNull(12);
                  return;
               // Only the sequence and the current status of the locked notification are read.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
         }
      }

   }

}
