/*
 * Builds and describes the SQL for four read cursors: a company lookup by code, a filtered list of
 * rows from TCAE001, a list of certificates from TNUC007Certificados, and a single lookup in
 * TNUC033. Cursors 1 and 2 get their WHERE text at run time. getDynamicStatement sends them to
 * conditional_P00HG3 and conditional_P00HG4, which return the SQL and a flag array marking which
 * declared parameters were left out. getCursors runs cursorDefinitions before wrapping the
 * definitions, and getResults copies each fetched row into the caller's buffers by cursor index.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Text;

namespace GeneXus.Programs
{
   public class pcfe107__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Holds the cursor definitions. The field is static, so they are built once and shared by
      /// every instance. Indexes 0 to 3 are the cursor numbers used by getDynamicStatement and
      /// getResults.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      /// <summary>
      /// Builds the SQL for cursor 1 from the CAE filter values. The RUC match always applies. Each
      /// other filter applies only when its value differs from its empty value: 0,
      /// DateTime.MinValue, or a string that is blank after RTrim. Returns a two-element array
      /// holding the SQL text and the flags.
      /// </summary>
      protected Object[] conditional_P00HG3( GeneXus.Application.IGxContext context ,
                                             short AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caetipo ,
                                             DateTime AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caefchvencimentohasta ,
                                             long AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caenroautorizacion ,
                                             string AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caeserie ,
                                             string AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caeespecial ,
                                             long AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caecodcausal ,
                                             short A155CAETipoCFE ,
                                             DateTime A153CAEDtaVencimento ,
                                             long A148CAEId ,
                                             string A149CAESerie ,
                                             string A1488CAEEspecial ,
                                             long A1489CAECCECodigo ,
                                             string AV18EmpRuc ,
                                             string A469CAERuc )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // Has one flag per parameter of prmP00HG3, in the same order. A 1 marks a parameter whose
         // clause was not added to the WHERE text.
         short[] GXv_int1 = new short[7];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [CAECCECodigo], [CAEEspecial], [CAESerie], [CAEId], [CAEDtaVencimento], [CAETipoCFE], [CAERuc], [CAEDtaAutorizacao], [CAENroIni], [CAENroFim], [CAEPadrao], [CAESeq] FROM [TCAE001] WITH (NOLOCK)";
         // The RUC clause is unconditional, which is why its flag at index 0 is never set.
         AddWhere(sWhereString, "([CAERuc] = @AV18EmpRuc)");
         if ( ! (0==AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caetipo) )
         {
            AddWhere(sWhereString, "([CAETipoCFE] = @AV24SDTC_2Filtros_2Datoscae_2)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // DateTime.MinValue means no upper bound on the expiry date; otherwise only rows expiring
         // on or before the given date pass.
         if ( ! (DateTime.MinValue==AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caefchvencimentohasta) )
         {
            AddWhere(sWhereString, "([CAEDtaVencimento] <= @AV24SDTC_3Filtros_3Datoscae_3)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( ! (0==AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caenroautorizacion) )
         {
            AddWhere(sWhereString, "([CAEId] = @AV24SDTC_4Filtros_4Datoscae_4)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caeserie))) )
         {
            AddWhere(sWhereString, "([CAESerie] = @AV24SDTC_5Filtros_5Datoscae_5)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caeespecial))) )
         {
            AddWhere(sWhereString, "([CAEEspecial] = @AV24SDTC_6Filtros_6Datoscae_6)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // The causal-code clause needs a nonzero code and a CAEEspecial filter other than "N"; an
         // empty CAEEspecial filter also passes this test. Example: tipo 0, no date, id 0, blank
         // serie, especial "N" and causal 5 give only the RUC and CAEEspecial clauses, with flags
         // [0,1,1,1,1,0,1].
         if ( ! (0==AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caecodcausal) && ( StringUtil.StrCmp(AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscae_gxTpr_Caeespecial, "N") != 0 ) )
         {
            AddWhere(sWhereString, "([CAECCECodigo] = @AV24SDTC_7Filtros_7Datoscae_7)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // The WHERE text goes after the FROM clause and before the fixed ORDER BY, which sorts
         // CAEPadrao descending within each RUC and CFE type.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [CAERuc], [CAETipoCFE], [CAEPadrao] DESC, [CAEDtaVencimento]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the SQL for cursor 2: the certificates of the RUC, narrowed to one CerAtivoInativo
      /// value only when the state filter is not blank. Flag index 1 is set to 1 when that clause
      /// is left out.
      /// </summary>
      protected Object[] conditional_P00HG4( GeneXus.Application.IGxContext context ,
                                             string AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscertificado_gxTpr_Cerestado ,
                                             string A180CerAtivoInativo ,
                                             string AV18EmpRuc ,
                                             string A156EmpRuc )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int3 = new short[2];
         Object[] GXv_Object4 = new Object[2];
         scmdbuf = "SELECT [CerAtivoInativo], [EmpRuc], [CerID], [CerFchVencimiento], [CerType], [CerSequencial] FROM [TNUC007Certificados] WITH (NOLOCK)";
         AddWhere(sWhereString, "([EmpRuc] = @AV18EmpRuc)");
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV24SDTConsultaDatosGenerales_gxTpr_Filtros_gxTpr_Datoscertificado_gxTpr_Cerestado))) )
         {
            AddWhere(sWhereString, "([CerAtivoInativo] = @AV24SDTC_8Filtros_8Datoscerti)");
         }
         else
         {
            GXv_int3[1] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [EmpRuc]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Maps a cursor index to its statement builder, unpacking dynConstraints by position. The
      /// element order and types must match the builders' parameter lists, or the unboxing casts
      /// throw InvalidCastException. Any other cursor falls through to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     GeneXus.Application.IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                     return conditional_P00HG3(context, (short)dynConstraints[0] , (DateTime)dynConstraints[1] , (long)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (long)dynConstraints[5] , (short)dynConstraints[6] , (DateTime)dynConstraints[7] , (long)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (long)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] );
               case 2 :
                     return conditional_P00HG4(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Ensures the shared definitions exist, then wraps each one in a ForEachCursor; its array
      /// position becomes the cursor index.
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

    private void cursorDefinitions( )
    {
       // Builds the definitions only on the first call; later calls reuse them.
       if ( def == null )
       {
          Object[] prmP00HG2;
          prmP00HG2 = new Object[] {
          new ParDef("@AV24SDTC_1Encabezado_1Empcodi",GXType.Decimal,10,0)
          };
          Object[] prmP00HG5;
          prmP00HG5 = new Object[] {
          new ParDef("@AV30CAECCECodigo",GXType.Decimal,10,0)
          };
          // This parameter order must match the flag indexes in conditional_P00HG3 and the @ names
          // in its clauses.
          Object[] prmP00HG3;
          prmP00HG3 = new Object[] {
          new ParDef("@AV18EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@AV24SDTC_2Filtros_2Datoscae_2",GXType.Int16,3,0) ,
          new ParDef("@AV24SDTC_3Filtros_3Datoscae_3",GXType.Date,8,0) ,
          new ParDef("@AV24SDTC_4Filtros_4Datoscae_4",GXType.Decimal,11,0) ,
          new ParDef("@AV24SDTC_5Filtros_5Datoscae_5",GXType.NVarChar,2,0) ,
          new ParDef("@AV24SDTC_6Filtros_6Datoscae_6",GXType.NVarChar,1,0) ,
          new ParDef("@AV24SDTC_7Filtros_7Datoscae_7",GXType.Decimal,10,0)
          };
          Object[] prmP00HG4;
          prmP00HG4 = new Object[] {
          new ParDef("@AV18EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@AV24SDTC_8Filtros_8Datoscerti",GXType.NVarChar,1,0)
          };
          // Cursors 0 and 3 carry fixed SQL with one parameter each, while the SQL for cursors 1
          // and 2 is assembled by getDynamicStatement.
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("P00HG2", "SELECT [EmpCodigo], [EmpRuc] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV24SDTC_1Encabezado_1Empcodi ORDER BY [EmpCodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HG2,1, GxCacheFrequency.OFF ,false,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00HG3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HG3,100, GxCacheFrequency.OFF ,true,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00HG4", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HG4,100, GxCacheFrequency.OFF ,false,false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00HG5", "SELECT TOP 1 [CCECodigo], [CCEDescricao] FROM [TNUC033] WITH (NOLOCK) WHERE [CCECodigo] = @AV30CAECCECodigo ORDER BY [CCECodigo] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HG5,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf by cursor index, reading columns by 1-based position in
    /// SELECT order. After each nullable column a wasNull flag takes the next buf slot, so buf
    /// positions run ahead of column numbers.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reads EmpRuc as a fixed 12-character string, the same width as the @AV18EmpRuc
             // parameter.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                return;
             // Twelve columns fill fourteen slots because CAECCECodigo and CAEEspecial are each
             // followed by a null flag.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getVarchar(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getVarchar(3);
                ((long[]) buf[5])[0] = rslt.getLong(4);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                ((short[]) buf[7])[0] = rslt.getShort(6);
                ((string[]) buf[8])[0] = rslt.getString(7, 12);
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(8);
                ((int[]) buf[10])[0] = rslt.getInt(9);
                ((int[]) buf[11])[0] = rslt.getInt(10);
                ((string[]) buf[12])[0] = rslt.getVarchar(11);
                ((long[]) buf[13])[0] = rslt.getLong(12);
                return;
             // Six certificate columns fill ten slots, with null flags after CerAtivoInativo,
             // CerID, CerFchVencimiento and CerType. The expiry is read as a date-time, unlike the
             // date-only CAE columns.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 12);
                ((string[]) buf[3])[0] = rslt.getVarchar(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((short[]) buf[7])[0] = rslt.getShort(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((long[]) buf[9])[0] = rslt.getLong(6);
                return;
             // CCEDescricao is the only column here that has a null flag.
             case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
       }
    }

 }

}
