/*
 * Defines the statements for one received receipt and the data it touches, and copies fetched rows
 * into the caller's typed buffers. Nine statements are fixed SQL. The other two, H00628 and
 * H006211, hold a placeholder text and get their real SQL at run time from getDynamicStatement.
 * That method calls conditional_Repositorio to choose between a lookup by repository code and a
 * lookup by receipt range. Five receipt queries share one FROM/WHERE/ORDER BY tail and one
 * parameter list, so they all filter on the same five-part key.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of hent002 (which no part holds), from the buffers its Start, Refresh and events read
   /// and the values they pass: H00622, H00624, H00627, H00629 and H006210 the received receipt
   /// (TENT001) by its key; H00623 the company's VOC key (TNUC007RUT); H00625 the repository file of a
   /// code (TNUC009) of the company; H00626 and H006212 the exchange receiver of the issuer's RUC
   /// (TNUC016); H00628 and H006211 the repository files of the receipt: the one of its stored code,
   /// else those whose range holds it, of the kind the routine sends (9 Aceptación for the acceptance,
   /// 8 Acuse de Recibo for the receipt's acknowledgement, gxdomaintiporepositorio).
   /// </summary>
   public class hent002__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the SQL for the repository lookups and returns it together with one flag per
      /// parameter of prmRepositorio. A nonzero AV_RepCodigo selects the repository with that code
      /// and flags parameters 1 to 5, which its text does not use. Zero instead selects
      /// repositories of the company's RUC, type and series whose number range holds the receipt
      /// number, and flags parameter 0. In both cases RepTipo is added as a literal condition.
      /// </summary>
      protected Object[] conditional_Repositorio( long AV_RepCodigo ,
                                                  short RepTipo )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // One entry per parameter of prmRepositorio, in the same order: 1 marks a parameter the
         // built text does not reference, 0 one that it does.
         short[] GXv_int1 = new short[6];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [RepCFENumFim], [RepCFENumIni], [RepCFESerie], [RepTipCFE], [RepEmpRuc], [RepTipo], [RepCodigo] FROM [TNUC009] WITH (NOLOCK)";
         // Zero means there is no stored code, so the range search is used instead.
         if ( ! (0==AV_RepCodigo) )
         {
            AddWhere(sWhereString, "([RepCodigo] = @RepCodigo)");
            GXv_int1[1] = 1;
            GXv_int1[2] = 1;
            GXv_int1[3] = 1;
            GXv_int1[4] = 1;
            GXv_int1[5] = 1;
         }
         else
         {
            GXv_int1[0] = 1;
            // The receipt number is bound twice, once for each side of the range. For number 150,
            // a repository with RepCFENumIni 100 and RepCFENumFim 200 matches, while one running
            // from 151 to 200 does not.
            AddWhere(sWhereString, "([RepEmpRuc] = @AV24EmpRuc and [RepTipCFE] = @AV31EntTipo and [RepCFESerie] = @AV30EntSerie and [RepCFENumIni] <= @AV29EntNumero and [RepCFENumFim] >= @AV29EntNumero1)");
         }
         // RepTipo is a short supplied by getDynamicStatement (9 or 8), so it is concatenated into
         // the text as a number rather than bound as a parameter.
         AddWhere(sWhereString, "([RepTipo] = " + RepTipo + ")");
         scmdbuf = scmdbuf + sWhereString;
         // Orders by code, then type, so when several ranges match, the lowest repository code
         // comes first.
         scmdbuf = scmdbuf + " ORDER BY [RepCodigo], [RepTipo]";
         // The first element is the SQL text and the second is the parameter flags.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Supplies run-time SQL for the cursors whose definition holds the placeholder text. Cursor
      /// 6 (H00628) asks for type 9 and cursor 9 (H006211) for type 8. Both take the repository
      /// code from dynConstraints[0], which must be a boxed long or the unboxing cast throws. Every
      /// other cursor falls through to the base class.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 6 :
                     return conditional_Repositorio((long)dynConstraints[0], 9);
               case 9 :
                     return conditional_Repositorio((long)dynConstraints[0], 8);
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Wraps every definition in order, so each cursor's index equals its position in def, from 0
      /// (H00622) to 10 (H006212).
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         ICursor[] cursors = new ICursor[def.Length];
         for ( int i = 0 ; i < def.Length ; i++ )
         {
            cursors[i] = new ForEachCursor(def[i]);
         }
         return cursors ;
      }

      /// <summary>
      /// Static: filled on the first cursorDefinitions call and shared by every instance
      /// afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Shared by every statement built on the key tail below; its five entries follow the
            // order of the placeholders in that tail.
            Object[] prmKey = new Object[] {
            new ParDef("@AV24EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV28EntRucEmi",GXType.NChar,12,0) ,
            new ParDef("@AV31EntTipo",GXType.Int16,3,0) ,
            new ParDef("@AV30EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV29EntNumero",GXType.Int32,7,0)
            };
            Object[] prmH00623 = new Object[] {
            new ParDef("@AV17Var_1Rucempresa",GXType.NChar,12,0)
            };
            Object[] prmH00625 = new Object[] {
            new ParDef("@AV72AuxRepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@EmpRuc",GXType.NChar,12,0)
            };
            Object[] prmRecRUC = new Object[] {
            new ParDef("@AV28EntRucEmi",GXType.NChar,12,0)
            };
            // Six parameters cover both forms of the repository SQL, and the flags from
            // conditional_Repositorio tell which ones the chosen form uses.
            Object[] prmRepositorio = new Object[] {
            new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV24EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@AV31EntTipo",GXType.Int16,3,0) ,
            new ParDef("@AV30EntSerie",GXType.NVarChar,2,0) ,
            new ParDef("@AV29EntNumero",GXType.Int32,7,0) ,
            new ParDef("@AV29EntNumero1",GXType.Int32,7,0)
            };
            // Common tail for H00622, H00624, H00627, H00629 and H006210. Each prepends its own
            // column list, so all five read the one receipt that matches the full key.
            string key = " FROM [TENT001] WITH (NOLOCK) WHERE [EmpRuc] = @AV24EmpRuc and [EntRutEmi] = @AV28EntRucEmi and [EntTipo] = @AV31EntTipo and [EntSerie] = @AV30EntSerie and [EntNumero] = @AV29EntNumero ORDER BY [EmpRuc], [EntRutEmi], [EntTipo], [EntSerie], [EntNumero] ";
            // The lookup statements are TOP 1 and return at most one row, while the two repository
            // statements have no row limit in their SQL.
            def= new CursorDef[] {
                new CursorDef("H00622", "SELECT TOP 1 [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntAcuRepCodigo], [EntIdRespuesta], [EntFrmValida]"+key,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00623", "SELECT TOP 1 [EmpVOCChave], [EmpRuc] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV17Var_1Rucempresa ORDER BY [EmpRuc] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00623,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00624", "SELECT TOP 1 [EmpRuc], [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EntIdRespuesta], [EntAcuRepCodigo], [EntAckCFERepCodigo], [EntAnlRepCodigo], [EntEstRespuesta], [EntEstSobre], [EntEstado], [RepCodigo], [EntOrigem], [EntEmailObjectKey]"+key,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00625", "SELECT TOP 1 [RepTipo], [RepEmpRuc], [RepCodigo] FROM [TNUC009] WITH (NOLOCK) WHERE [RepCodigo] = @AV72AuxRepCodigo and [RepEmpRuc] = @EmpRuc ORDER BY [RepCodigo], [RepTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00625,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00626", "SELECT TOP 1 [RecCodigo], [RecRUC], [RecWsvURL] FROM [TNUC016] WITH (NOLOCK) WHERE [RecRUC] = @AV28EntRucEmi ORDER BY [RecCodigo], [RecRUC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmRecRUC,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00627", "SELECT TOP 1 [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntAckCFERepCodigo], [EntIdRespuesta]"+key,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H00628", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmRepositorio,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H00629", "SELECT TOP 1 [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntCodDGISucursal], [EntIdEmisor], [EntIdRespuesta], [EntEmiCorreo], [EntEmiRazSocial]"+key,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H006210", "SELECT TOP 1 [EntNumero], [EntSerie], [EntTipo], [EntRutEmi], [EmpRuc], [EntAcuRepCodigo], [EntIdRespuesta]"+key,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmKey,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H006211", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmRepositorio,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("H006212", "SELECT TOP 1 [RecCodigo], [RecRUC], [RecWsvURL], [RecRespTecEmail] FROM [TNUC016] WITH (NOLOCK) WHERE [RecRUC] = @AV28EntRucEmi ORDER BY [RecCodigo], [RecRUC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmRecRUC,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into slot 0 of each buffer array. The casts
      /// require the caller's buffers to have exactly these types in this order, or an
      /// InvalidCastException is thrown. Each nullable column adds a bool flag right after its
      /// value, so buffer indexes run ahead of column numbers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // H00622: the two repository codes and EntFrmValida can be NULL, and each is
               // followed by its flag.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((string[]) buf[4])[0] = rslt.getString(5, 12);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((long[]) buf[7])[0] = rslt.getLong(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((string[]) buf[9])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 12);
                  return;
               // H00624: column 11 has no null flag, so after it the value and flag pairs resume
               // at buf[16], giving 24 buffers in all.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 12);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((long[]) buf[7])[0] = rslt.getLong(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  ((long[]) buf[9])[0] = rslt.getLong(8);
                  ((bool[]) buf[10])[0] = rslt.wasNull(8);
                  ((long[]) buf[11])[0] = rslt.getLong(9);
                  ((bool[]) buf[12])[0] = rslt.wasNull(9);
                  ((short[]) buf[13])[0] = rslt.getShort(10);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  ((string[]) buf[15])[0] = rslt.getVarchar(11);
                  ((short[]) buf[16])[0] = rslt.getShort(12);
                  ((bool[]) buf[17])[0] = rslt.wasNull(12);
                  ((long[]) buf[18])[0] = rslt.getLong(13);
                  ((bool[]) buf[19])[0] = rslt.wasNull(13);
                  ((short[]) buf[20])[0] = rslt.getShort(14);
                  ((bool[]) buf[21])[0] = rslt.wasNull(14);
                  ((string[]) buf[22])[0] = rslt.getVarchar(15);
                  ((bool[]) buf[23])[0] = rslt.wasNull(15);
                  return;
               // H00625: only the RUC carries a null flag, so the code, read last, lands in
               // buf[3].
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               // H00626 reads the receiver's service URL together with its null flag.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // H00627 and H006210 select columns of the same types in the same places, so one
               // mapping serves both. buf[5] gets EntAckCFERepCodigo from the first and
               // EntAcuRepCodigo from the second.
               case 5 :
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((string[]) buf[4])[0] = rslt.getString(5, 12);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((long[]) buf[7])[0] = rslt.getLong(7);
                  ((bool[]) buf[8])[0] = rslt.wasNull(7);
                  return;
               // Both repository cursors share the column list built by conditional_Repositorio.
               // Range, series, type and RUC carry null flags, while RepTipo and RepCodigo do not.
               case 6 :
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 12);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((short[]) buf[10])[0] = rslt.getShort(6);
                  ((long[]) buf[11])[0] = rslt.getLong(7);
                  return;
               // H00629: the issuer's e-mail and business name come last, without null flags.
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((string[]) buf[4])[0] = rslt.getString(5, 12);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((long[]) buf[8])[0] = rslt.getLong(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getVarchar(9);
                  ((string[]) buf[11])[0] = rslt.getVarchar(10);
                  return;
               // H006212 extends the H00626 columns with the technical contact e-mail and its
               // flag.
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
         }
      }

   }

}
