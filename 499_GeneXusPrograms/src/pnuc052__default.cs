/*
 * Defines two SQL statements for the data store layer, and each one inserts a row into
 * TNUC002UsrLog from six parameters, the last two nullable. getCursors builds the shared
 * definitions on first use and wraps each in an UpdateCursor, so cursors 0 and 1 only write.
 * getResults therefore handles no cursor, and parameter binding is left to the base class.
 */
using System;

 namespace GeneXus.Programs { 

 using GeneXus.Data.NTier;
 using GeneXus.Data.NTier.ADO;
 using System.Xml.Serialization;
 using GeneXus.Application;
 using GeneXus.Metadata;
 using GeneXus.Data;
 using GeneXus.Data.ADO;
 using GeneXus.Utils;
 public class pnuc052__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
 {
  public ICursor [] getCursors( )
  {
    cursorDefinitions();
    return new Cursor[] {
     new UpdateCursor(def[0])
    ,new UpdateCursor(def[1])
    };
 }

 /// <summary>
 /// Static, so the definitions are built once and shared by every instance; the array index is the
 /// cursor number that callers pass.
 /// </summary>
 private static CursorDef[] def;
 private  void cursorDefinitions( )
 {
    if ( def == null )
   {
      Object[] prmins;
      Object[] prmupdt001;
      prmins = new Object[] {
      new ParDef("@UsrCodigo",GXType.Decimal,10,0) ,
      new ParDef("@UsrLogSeq",GXType.Decimal,10,0) ,
      new ParDef("@UsrLogDatahora",GXType.DateTime,8,5) ,
      new ParDef("@UsrLogDescricao",GXType.VarChar,5000,0) ,
      new ParDef("@UsrLogObjeto",GXType.VarChar,100,0){Nullable=true} ,
      new ParDef("@UsrLogEmpCodigo",GXType.Decimal,10,0){Nullable=true}
      };
      prmupdt001 = new Object[] {
      new ParDef("@UsrCodigo",GXType.Decimal,10,0) ,
      new ParDef("@UsrLogSeq",GXType.Decimal,10,0) ,
      new ParDef("@UsrLogDatahora",GXType.DateTime,8,5) ,
      new ParDef("@UsrLogDescricao",GXType.VarChar,5000,0) ,
      new ParDef("@UsrLogObjeto",GXType.VarChar,100,0){Nullable=true} ,
      new ParDef("@UsrLogEmpCodigo",GXType.Decimal,10,0){Nullable=true}
      };
      // Both statements use the same INSERT text and column order, and each parameter list follows
      // the order of the VALUES placeholders.
      def= new CursorDef[] {
          new CursorDef("P005S2", "INSERT INTO [TNUC002UsrLog]([UsrCodigo], [UsrLogSeq], [UsrLogDatahora], [UsrLogDescricao], [UsrLogObjeto], [UsrLogEmpCodigo]) VALUES(@UsrCodigo, @UsrLogSeq, @UsrLogDatahora, @UsrLogDescricao, @UsrLogObjeto, @UsrLogEmpCodigo)", GxErrorMask.GX_NOMASK,prmins)
         ,new CursorDef("P005S3", "INSERT INTO [TNUC002UsrLog]([UsrCodigo], [UsrLogSeq], [UsrLogDatahora], [UsrLogDescricao], [UsrLogObjeto], [UsrLogEmpCodigo]) VALUES(@UsrCodigo, @UsrLogSeq, @UsrLogDatahora, @UsrLogDescricao, @UsrLogObjeto, @UsrLogEmpCodigo)", GxErrorMask.GX_NOMASK,prmupdt001)
      };
   }
 }

 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
    // Empty because neither cursor is a query, so no row data is ever copied into a buffer.
    switch ( cursor )
    {
    }
 }

 void IDataStoreHelper.setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                    Object[] parms )
 {
    base.setParameters(cursor, stmt, parms);
 }

}

}
