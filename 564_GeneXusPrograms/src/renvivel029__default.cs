/*
 * Holds nine read-only statements for one receipt entry program, all kept in the same static def
 * table. They cover the company's personalization and settings by company code, full lists of
 * currencies and sale clauses ordered by use count, and the company's RUC joined to its IVA flag.
 * They also cover two reads of one mandante row and an issuer lookup by RUT. getResults maps each
 * statement's columns into the caller's buffers by cursor index 0 to 8, adding a null flag after
 * each optional column.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of renvivel029 (which no part holds), from the buffers its Start, Confirm and S142
   /// read and the values they pass: H006J2 the company's personalization (currency, adenda, purchase
   /// id, operation type, gross amount; TNUC007 by company), H006J3 the currencies (TCFE003, the most
   /// used first, as their use counts are read), H006J4 the sale clauses (TNUC028, the same), H006J5 the
   /// company's RUC and its IVA al día flag (TNUC007 with TNUC007RUT), H006J6 and H006J7 the mandante
   /// (TNUC027 by code), H006J8 the electronic issuer of a RUT (TNUC016), H006J9 and H006J10 the
   /// company's purchase id and adenda (TNUC007 by company).
   /// </summary>
   public class renvivel029__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index i wraps def[i], so positions 0 to 8 run from H006J2 to H006J10. They must match
      /// cases 0 to 8 of getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
       };
    }

    /// <summary>
    /// Shared by all instances and filled once on first use.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH006J2;
          prmH006J2 = new Object[] {
          new ParDef("@AV296EmpCodigo",GXType.Decimal,10,0)
          };
          // H006J3 and H006J4 take no parameters because they read whole tables.
          Object[] prmH006J3;
          prmH006J3 = new Object[] {
          };
          Object[] prmH006J4;
          prmH006J4 = new Object[] {
          };
          // H006J5 binds the same company variable as H006J2 and H006J10.
          Object[] prmH006J5;
          prmH006J5 = new Object[] {
          new ParDef("@AV296EmpCodigo",GXType.Decimal,10,0)
          };
          // H006J6 and H006J7 share the mandante code parameter and differ only in the columns
          // they fetch.
          Object[] prmH006J6;
          prmH006J6 = new Object[] {
          new ParDef("@AV52SDTD_1Cadmndcodigo",GXType.Decimal,10,0)
          };
          Object[] prmH006J7;
          prmH006J7 = new Object[] {
          new ParDef("@AV52SDTD_1Cadmndcodigo",GXType.Decimal,10,0)
          };
          // The document number is bound as text against RecRUC, so the match is between strings,
          // not numbers. A number written with separators or without leading zeros will not match
          // one stored the other way.
          Object[] prmH006J8;
          prmH006J8 = new Object[] {
          new ParDef("@AV218CadRcpNroDocumento",GXType.NVarChar,20,0)
          };
          // H006J9 binds its company code from a separate variable, not the one used by H006J2,
          // H006J5 and H006J10. The caller fills the two independently.
          Object[] prmH006J9;
          prmH006J9 = new Object[] {
          new ParDef("@AV48Vari_1Codigoempresa",GXType.Decimal,10,0)
          };
          Object[] prmH006J10;
          prmH006J10 = new Object[] {
          new ParDef("@AV296EmpCodigo",GXType.Decimal,10,0)
          };
          // H006J3 and H006J4 sort only by their use counters, so rows with equal counts come back
          // in no fixed order. The TNUC027 reads filter on CadMndCodigo alone but sort by EmpRuc
          // first. If one mandante code exists under several RUCs, the row with the lowest EmpRuc
          // is returned.
          def= new CursorDef[] {
              new CursorDef("H006J2", "SELECT TOP 1 [EmpCodigo], [EmpPersonalizacionMoneda], [EmpPersonalizacionAdenda], [EmpPersonalizacionIDCompra], [EmpPersoTpoOperacion], [EmpPersoMntBruto] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV296EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006J2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H006J3", "SELECT [MdaSequencial], [MdaDescricao], [MdaCodigo], [MdaNroUtilizada] FROM [TCFE003] WITH (NOLOCK) ORDER BY [MdaNroUtilizada] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006J3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H006J4", "SELECT [IctClaDetalle], [IctClaVenta], [IctClaUsos] FROM [TNUC028] WITH (NOLOCK) ORDER BY [IctClaUsos] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006J4,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H006J5", "SELECT TOP 1 T1.[EmpRuc], T1.[EmpCodigo], T2.[EmpIvaAlDia] FROM ([TNUC007] T1 WITH (NOLOCK) INNER JOIN [TNUC007RUT] T2 WITH (NOLOCK) ON T2.[EmpRuc] = T1.[EmpRuc]) WHERE T1.[EmpCodigo] = @AV296EmpCodigo ORDER BY T1.[EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006J5,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H006J6", "SELECT TOP 1 [EmpRuc], [CadMndCodigo], [CadMndNroDocumento], [CadMndRazSocial] FROM [TNUC027] WITH (NOLOCK) WHERE [CadMndCodigo] = @AV52SDTD_1Cadmndcodigo ORDER BY [EmpRuc], [CadMndCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006J6,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H006J7", "SELECT TOP 1 [EmpRuc], [CadMndCodigo], [CadMndTipDoc] FROM [TNUC027] WITH (NOLOCK) WHERE [CadMndCodigo] = @AV52SDTD_1Cadmndcodigo ORDER BY [EmpRuc], [CadMndCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006J7,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H006J8", "SELECT TOP 1 [RecCodigo], [RecRUC] FROM [TNUC016] WITH (NOLOCK) WHERE [RecRUC] = @AV218CadRcpNroDocumento ORDER BY [RecCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006J8,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H006J9", "SELECT TOP 1 [EmpCodigo], [EmpPersonalizacionIDCompra] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV48Vari_1Codigoempresa ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006J9,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H006J10", "SELECT TOP 1 [EmpPersonalizacionAdenda], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV296EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006J10,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Personalization columns 2 to 6 may be null, and each is followed by its flag. For
             // example, EmpPersoTpoOperacion is column 5, so it goes to buf[7] and its flag to
             // buf[8].
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getVarchar(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getVarchar(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((short[]) buf[7])[0] = rslt.getShort(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((short[]) buf[9])[0] = rslt.getShort(6);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                return;
             // Four columns fill four buffers, with no null flags. MdaNroUtilizada, the sort key,
             // lands in buf[3].
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
             // Only IctClaDetalle carries a flag, so buf[1] sits between the detail and the clause
             // code.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getVarchar(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
             // EmpIvaAlDia comes from the joined TNUC007RUT row and is read as text. Because the
             // join is inner, a company whose RUC has no row there yields no row at all.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // Returns the mandante's document number and company name, with no null flags.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                return;
             // CadMndTipDoc is read as a short, with no null flag.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
             // Only the issuer code and RUT come back. A found row is the only sign that the RUT
             // is in TNUC016.
             case 6 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
             // EmpPersonalizacionIDCompra goes to buf[1], with its null flag in buf[2].
             case 7 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             // Here the adenda column comes first, so its flag is buf[1] and the company code
             // moves to buf[2]. Case 0 is the reverse, with the code leading.
             case 8 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                return;
       }
    }

 }

}
