/*
 * Supplies the data store with four cursor definitions, their parameter lists and the readers that
 * copy each fetched row into caller buffers. Cursors 0 and 1 select and count rows of TNUC022
 * under optional filters. Their SQL is assembled at run time by the conditional_ methods, which
 * getDynamicStatement dispatches to by cursor index. Cursors 2 and 3 use fixed SQL. The
 * definitions are built once into a static array and shared by all instances.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// Defines the queries for scheduled tasks (TNUC022), company keys (TNUC007RUT) and parameters
   /// (GALRORIO); the cursor index order must match getResults and getDynamicStatement.
   /// </summary>
   public class pelnora064__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed, then wraps each one in a forward-only cursor, keeping
      /// the same index order that getResults and getDynamicStatement use.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

	 private static CursorDef[] def;
	 private void cursorDefinitions( )
	 {
		 // The static array is filled on first use only; later calls reuse the same definitions.
		 if ( def == null )
		 {
			 Object[] prmH008J2;
			 prmH008J2 = new Object[] {
			 new ParDef("@AV29FiltroTarAtiva",GXType.NChar,1,0) ,
			 new ParDef("@AV30FiltroTarTipo",GXType.Int16,4,0)
			 };
			 Object[] prmH008J3;
			 prmH008J3 = new Object[] {
			 new ParDef("@AV29FiltroTarAtiva",GXType.NChar,1,0) ,
			 new ParDef("@AV30FiltroTarTipo",GXType.Int16,4,0)
			 };
			 Object[] prmH008J4;
			 prmH008J4 = new Object[] {
			 };
			 Object[] prmH008J5;
			 prmH008J5 = new Object[] {
			 };
			 // For H008J2 and H008J3 the SQL text is the placeholder "scmdbuf", and the real
			 // statement comes from getDynamicStatement. The numbers 11, 1, 1 and 100 are the
			 // per-definition fetch sizes. H008J4 returns at most one row: the first nonblank key
			 // ordered by RUC.
			 def= new CursorDef[] {
				 new CursorDef("H008J2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008J2, 11,GxCacheFrequency.OFF ,true,false )
				,new CursorDef("H008J3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008J3, 1,GxCacheFrequency.OFF ,true,false )
				,new CursorDef("H008J4", "SELECT TOP 1 [EmpVOCChave], [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE Not ([EmpVOCChave] = '') and Not [EmpVOCChave] IS NULL ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008J4, 1,GxCacheFrequency.OFF ,true,true )
				,new CursorDef("H008J5", "SELECT [ParCodigo], [ParValidacaoSincOffline] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008J5, 100,GxCacheFrequency.OFF ,false,false )
			 };
		 }
	 }

	 /// <summary>
	 /// Copies the current row into the caller's typed single-element arrays. The slot order must
	 /// match the column order of the matching SELECT.
	 /// </summary>
	 public void getResults( int cursor ,
			 IFieldGetter rslt ,
			 Object[] buf )
	 {
		 switch ( cursor )
		 {
			 // Seven columns fill eight slots: slot 2 holds the null flag for TarUltExecucao, so
			 // the slots of every later column are shifted by one.
			 case 0 :
				 ((long[]) buf[0])[0] = rslt.getLong(1);
				 ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
				 ((bool[]) buf[2])[0] = rslt.wasNull(2);
				 ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(3);
				 ((long[]) buf[4])[0] = rslt.getLong(4);
				 ((short[]) buf[5])[0] = rslt.getShort(5);
				 ((short[]) buf[6])[0] = rslt.getShort(6);
				 ((string[]) buf[7])[0] = rslt.getVarchar(7);
				 return;
			 case 1 :
				 ((long[]) buf[0])[0] = rslt.getLong(1);
				 return;
			 // EmpVOCChave is read together with its null flag, and EmpRuc is read as a fixed
			 // 12-character string.
			 case 2 :
				 ((string[]) buf[0])[0] = rslt.getVarchar(1);
				 ((bool[]) buf[1])[0] = rslt.wasNull(1);
				 ((string[]) buf[2])[0] = rslt.getString(2, 12);
				 return;
			 case 3 :
				 ((long[]) buf[0])[0] = rslt.getLong(1);
				 ((string[]) buf[1])[0] = rslt.getVarchar(2);
				 return;
	  }
   }

   /// <summary>
   /// Appends a WHERE condition only for each filter that is set; an empty or blank TarAtiva
   /// filter, or a TarTipo filter of 0, means no restriction on that column.
   /// </summary>
   protected Object[] conditional_H008J2(IGxContext context, string AV29FiltroTarAtiva ,
                                         short AV30FiltroTarTipo ,
                                         string A861TarAtiva ,
                                         short A860TarTipo )
   {
      String scmdbuf;
      scmdbuf = "SELECT [TarEmpCodigo], [TarUltExecucao], [TarIniciarEm], [TarIntervalo], [TarTipExecucao], [TarTipo], [TarAtiva] FROM [TNUC022] WITH (NOLOCK)";
      StringBuilder sWhereString = new StringBuilder();
      short[] GXv_int2 = new short[2];
      Object[] GXv_Object3 = new Object[2];
      // GXv_int2 has one flag per declared parameter, in ParDef order. A flag of 1 marks a
      // parameter whose condition was left out of the statement.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29FiltroTarAtiva)) )
      {
         AddWhere(sWhereString, "([TarAtiva] = @AV29FiltroTarAtiva)");
      }
      else
      {
         GXv_int2[0] = 1;
      }
      if ( ! (0==AV30FiltroTarTipo) )
      {
         AddWhere(sWhereString, "([TarTipo] = @AV30FiltroTarTipo)");
      }
      else
      {
         GXv_int2[1] = 1;
      }
      // For example, a blank TarAtiva filter with a TarTipo of 5 gives only the condition on
      // TarTipo and the flags {1, 0}.
      scmdbuf += sWhereString;
      // The order by company and then type is what lets callers process the rows grouped by
      // company.
      scmdbuf = scmdbuf + " ORDER BY [TarEmpCodigo], [TarTipo]";
      GXv_Object3[0] = scmdbuf;
      GXv_Object3[1] = GXv_int2;
      return GXv_Object3 ;
   }

   /// <summary>
   /// Uses the same filter logic as conditional_H008J2, so the count matches the rows that cursor 0
   /// returns; there is no ORDER BY because only COUNT(*) is read.
   /// </summary>
   protected Object[] conditional_H008J3(IGxContext context, string AV29FiltroTarAtiva ,
                                         short AV30FiltroTarTipo ,
                                         string A861TarAtiva ,
                                         short A860TarTipo )
   {
      String scmdbuf;
      scmdbuf = "SELECT COUNT(*) FROM [TNUC022] WITH (NOLOCK)";
      StringBuilder sWhereString = new StringBuilder();
      short[] GXv_int5 = new short[2];
      Object[] GXv_Object6 = new Object[2];
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29FiltroTarAtiva)) )
      {
         AddWhere(sWhereString, "([TarAtiva] = @AV29FiltroTarAtiva)");
      }
      else
      {
         GXv_int5[0] = 1;
      }
      if ( ! (0==AV30FiltroTarTipo) )
      {
         AddWhere(sWhereString, "([TarTipo] = @AV30FiltroTarTipo)");
      }
      else
      {
         GXv_int5[1] = 1;
      }
      scmdbuf += sWhereString;
      GXv_Object6[0] = scmdbuf;
      GXv_Object6[1] = GXv_int5;
      return GXv_Object6 ;
   }

   /// <summary>
   /// dynConstraints must hold, in order, the TarAtiva filter, the TarTipo filter and two column
   /// values, with the string and short types the casts expect.
   /// </summary>
   public override Object [] getDynamicStatement( int cursor ,
                                                  IGxContext context ,
                                                  Object [] dynConstraints )
   {
      switch ( cursor )
      {
            case 0 :
                  return conditional_H008J2(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] );
            case 1 :
                  return conditional_H008J3(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (string)dynConstraints[2] , (short)dynConstraints[3] );
      }
      // Cursors 2 and 3 have no dynamic SQL, so they fall through to the base implementation.
      return base.getDynamicStatement(cursor, context, dynConstraints);
   }

}
}
