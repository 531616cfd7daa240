/*
 * Provides the seven cursors that pnuc578 uses. They cover reads of a branch's links to points of
 * emission, locked reads of points by a code list, two UPDATEs of a point's state pair, a join
 * listing the other branches on a point, and a branch existence check. Cursors 1 and 3 have the
 * placeholder text "scmdbuf" and get their SQL from getDynamicStatement, which builds an IN list
 * from the codes the caller gathered. Both use the same builder, so they run the same query and
 * differ only in how getResults maps the columns. The two UPDATEs bind the same columns in
 * opposite order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pnuc578 (199), which follows a branch's new status with its points of emission:
   /// the branch's points (TNUC026Empresas), those points (TNUC026, by the codes read) with their
   /// state and previous state and the update of both, the other branches that use a point, with
   /// their status (TNUC007), and a branch's row.
   /// </summary>
   public class pnuc578__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Dynamic cursors receive their constraints here, with slot 0 holding a point code and slot
      /// 1 the collection of codes. All other cursors fall through to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
               case 3 :
                     // Cursors 1 and 3 share one builder, so their text is identical. Only the
                     // order in which getResults fills the buffers tells them apart.
                     return conditional_TNUC026(context, (long)dynConstraints[0] , (GxSimpleCollection<long>)dynConstraints[1] );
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
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         };
      }

      /// <summary>The points of emission whose codes the branch's rows gave.</summary>
      protected Object[] conditional_TNUC026( IGxContext context ,
                                              long A1069PdeCodigo ,
                                              GxSimpleCollection<long> AV14PdeCodigos )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         Object[] GXv_Object1 = new Object[2];
         // ValueList writes the collection into the text as literal values. For example, codes 4
         // and 9 give a filter of [PdeCodigo] IN with those two values.
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV14PdeCodigos, "[PdeCodigo] IN (", ")")+")");
         // UPDLOCK keeps update locks on the points read until the transaction ends, so the states
         // read here cannot be changed by others before the later UPDATE writes them.
         GXv_Object1[0] = "SELECT [PdeCodigo], [PdeEstado], [PdeEstadoOld] FROM [TNUC026] WITH (UPDLOCK)" + sWhereString + " ORDER BY [PdeCodigo]";
         // The parameter array is empty because the codes are already literals in the text.
         GXv_Object1[1] = new short[0];
         return GXv_Object1 ;
      }

      protected void cursorDefinitions( )
      {
         if ( def == null )
         {
          Object[] prmP018X2;
          prmP018X2 = new Object[] {
          new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0)
          };
          Object[] prmNone;
          prmNone = new Object[] {
          };
          Object[] prmP018X4;
          // PdeEstadoOld may be NULL, hence Nullable. P018X4 binds old, new, code, while P018X8
          // binds new, old, code, so each caller must pass values in its own cursor's order.
          prmP018X4 = new Object[] {
          new ParDef("@PdeEstadoOld",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@PdeEstado",GXType.Int16,4,0) ,
          new ParDef("@PdeCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP018X6;
          prmP018X6 = new Object[] {
          new ParDef("@PdeCodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP018X7;
          prmP018X7 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP018X8;
          prmP018X8 = new Object[] {
          new ParDef("@PdeEstado",GXType.Int16,4,0) ,
          new ParDef("@PdeEstadoOld",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@PdeCodigo",GXType.Decimal,10,0)
          };
          // P018X2 does not filter out deleted links; it returns PdeFchHorEliminado with a null
          // flag instead. P018X6 does the same for the other branches and adds their EmpSucStatus.
          // Both multi-row reads fetch 100 rows at a time.
          def= new CursorDef[] {
              new CursorDef("P018X2", "SELECT [PdeFchHorEliminado], [EmpCodigo], [PdeCodigo] FROM [TNUC026Empresas] WITH (NOLOCK) WHERE [EmpCodigo] = @AV10EmpCodigo ORDER BY [PdeCodigo], [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018X2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P018X3", "scmdbuf", true, GxErrorMask.GX_NOMASK, false, this,prmNone, 1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P018X4", "UPDATE [TNUC026] SET [PdeEstadoOld]=@PdeEstadoOld, [PdeEstado]=@PdeEstado  WHERE [PdeCodigo] = @PdeCodigo", GxErrorMask.GX_NOMASK,prmP018X4)
             ,new CursorDef("P018X5", "scmdbuf", true, GxErrorMask.GX_NOMASK, false, this,prmNone, 1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P018X6", "SELECT T1.[PdeCodigo], T1.[EmpCodigo], T2.[EmpSucStatus], T1.[PdeFchHorEliminado] FROM ([TNUC026Empresas] T1 WITH (NOLOCK) INNER JOIN [TNUC007] T2 WITH (NOLOCK) ON T2.[EmpCodigo] = T1.[EmpCodigo]) WHERE T1.[PdeCodigo] = @PdeCodigo and T1.[EmpCodigo] <> @AV10EmpCodigo ORDER BY T1.[PdeCodigo], T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018X6,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P018X7", "SELECT TOP 1 [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018X7,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P018X8", "UPDATE [TNUC026] SET [PdeEstado]=@PdeEstado, [PdeEstadoOld]=@PdeEstadoOld  WHERE [PdeCodigo] = @PdeCodigo", GxErrorMask.GX_NOMASK,prmP018X8)
          };
       }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((long[]) buf[2])[0] = rslt.getLong(2);
                     ((long[]) buf[3])[0] = rslt.getLong(3);
                     return;
               // The columns are read out of SELECT order here: buffer 1 gets column 3
               // (PdeEstadoOld) with its null flag in buffer 2, and buffer 3 gets column 2
               // (PdeEstado).
               case 1 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(3);
                     ((bool[]) buf[2])[0] = rslt.wasNull(3);
                     ((short[]) buf[3])[0] = rslt.getShort(2);
                     return;
               // The same query read in SELECT order: buffer 1 is PdeEstado, and buffer 2 is
               // PdeEstadoOld with its null flag in buffer 3.
               case 3 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((short[]) buf[1])[0] = rslt.getShort(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     return;
               // Other branch on the point: point code, branch code, EmpSucStatus, then the
               // deletion time with its null flag.
               case 4 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((short[]) buf[2])[0] = rslt.getShort(3);
                     ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     return;
               // Branch check: the code read back equals the searched code, so only whether a row
               // was found carries information.
               case 5 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     return;
         }
      }

      /// <summary>
      /// Built once by cursorDefinitions and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
   }

}
