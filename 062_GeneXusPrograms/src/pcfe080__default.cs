/*
 * Supplies the SQL and the row mapping for the four cursors of pcfe080. cursorDefinitions builds,
 * once and in a static field, fixed statements for the Empresa lookup (P00BU2), the exact Ent1
 * lookup (P00BU3) and the Repositorio lookup (P00BU4). It also builds a placeholder for the
 * filtered Ent1 search (P00BU5), whose text conditional_P00BU5 produces at run time through
 * getDynamicStatement. getCursors wraps the definitions in cursors in index order 0 to 3.
 * getResults copies the current row of a cursor, column by column, into the one-element buffer
 * arrays that pcfe080 registered for it.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   /// <summary>
   /// Passed to the DataStoreProvider in pcfe080.initialize. Cursor indexes here must stay in step
   /// with the buffer groups registered there.
   /// </summary>
   public class pcfe080__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the text of P00BU5 from the request filters. The EmpRuc condition is always
      /// present; each other condition is added only when its filter is set: non-blank text, a
      /// nonzero number, or a date other than DateTime.MinValue. It returns the SQL and a 16-slot
      /// flag array, one slot per prmP00BU5 parameter, where 1 marks a condition left out. Example:
      /// a blank Emirut with Cfetipo 5 and all else unset adds only the EmpRuc and EntTipo
      /// conditions, flagging slots 1 to 15 except 3.
      /// </summary>
      protected Object[] conditional_P00BU5( IGxContext context ,
                                             string AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Emirut ,
                                             short AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Emicoddgisucursal ,
                                             short AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfetipo ,
                                             string AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfeserie ,
                                             int AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfenumeroini ,
                                             int AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfenumerofin ,
                                             short AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Estadosobre ,
                                             short AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Estadorespuesta ,
                                             long AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Nsuinicial ,
                                             DateTime AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Fechaini ,
                                             short AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfefechafiltro ,
                                             DateTime AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Fechafin ,
                                             DateTime AV40FinDateTime ,
                                             string A282EntRutEmi ,
                                             short A283EntCodDGISucursal ,
                                             short A284EntTipo ,
                                             string A285EntSerie ,
                                             int A286EntNumero ,
                                             string A906EntEstSobre ,
                                             string AV12StatusAcuseDGI ,
                                             short A932EntEstRespuesta ,
                                             long A931EntNSU ,
                                             DateTime A289EntFchEmis ,
                                             DateTime A288EntFchHorFirma ,
                                             DateTime A1355EntDtaHraImportacao ,
                                             string AV9EmpRuc ,
                                             string A156EmpRuc )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Slot 0 belongs to @AV9EmpRuc and is never set, because that condition is always added.
         short[] GXv_int1 = new short[16];
         Object[] GXv_Object2 = new Object[2];
         // TOP 10 limits each call to ten rows; the ORDER BY appended at the end decides which
         // ten.
         scmdbuf = "SELECT TOP 10 EntDtaHraImportacao, EntFchHorFirma, EntFchEmis, EntNSU, EntEstRespuesta, EntEstSobre, EntNumero, EntSerie, EntTipo, EntCodDGISucursal, EntRutEmi, EmpRuc, EntEstado, EntCodigoSeguridad, EntFrmValida, RepCodigo FROM Ent1";
         // Added unconditionally, so every result is limited to rows with the bound EmpRuc.
         AddWhere(sWhereString, "(EmpRuc = @AV9EmpRuc)");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Emirut)) )
         {
            AddWhere(sWhereString, "(EntRutEmi = @AV13SDTDescargaRecibidos__Filtros__Emirut)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         if ( AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Emicoddgisucursal != 0 )
         {
            AddWhere(sWhereString, "(EntCodDGISucursal = @AV13SDTDescargaRecibidos__Filtros__Emicoddgisucursal)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         if ( AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfetipo != 0 )
         {
            AddWhere(sWhereString, "(EntTipo = @AV13SDTDescargaRecibidos__Filtros__Cfetipo)");
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfeserie)) )
         {
            AddWhere(sWhereString, "(EntSerie = @AV13SDTDescargaRecibidos__Filtros__Cfeserie)");
         }
         else
         {
            GXv_int1[4] = 1;
         }
         // The number range is open on either side: a zero start or end drops that bound, so
         // Cfenumeroini 100 with Cfenumerofin 0 returns numbers from 100 upward.
         if ( AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfenumeroini != 0 )
         {
            AddWhere(sWhereString, "(EntNumero >= @AV13SDTDescargaRecibidos__Filtros__Cfenumeroini)");
         }
         else
         {
            GXv_int1[5] = 1;
         }
         if ( AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfenumerofin != 0 )
         {
            AddWhere(sWhereString, "(EntNumero <= @AV13SDTDescargaRecibidos__Filtros__Cfenumerofin)");
         }
         else
         {
            GXv_int1[6] = 1;
         }
         // The numeric Estadosobre only decides whether this condition is present. The comparison
         // itself uses the text code that pcfe080 put in @AV12StatusAcuseDGI.
         if ( AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Estadosobre != 0 )
         {
            AddWhere(sWhereString, "(EntEstSobre = @AV12StatusAcuseDGI)");
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Estadorespuesta != 0 )
         {
            AddWhere(sWhereString, "(EntEstRespuesta = @AV13SDTDescargaRecibidos__Filtros__Estadorespuesta)");
         }
         else
         {
            GXv_int1[8] = 1;
         }
         // Nsuinicial is a lower bound only; there is no upper NSU limit.
         if ( AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Nsuinicial != 0 )
         {
            AddWhere(sWhereString, "(EntNSU >= @AV13SDTDescargaRecibidos__Filtros__Nsuinicial)");
         }
         else
         {
            GXv_int1[9] = 1;
         }
         // Cfefechafiltro picks the column the date range applies to: 1 for EntFchEmis, 2 for
         // EntFchHorFirma, 3 for EntDtaHraImportacao. Any other value, including 0, adds no date
         // condition. Within the chosen column, each bound is added only when its date is not
         // DateTime.MinValue, so a one-sided range works.
         if ( ( AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfefechafiltro == 1 ) && ! ( DateTime.MinValue == AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Fechaini ) )
         {
            AddWhere(sWhereString, "(EntFchEmis >= @AV13SDTDescargaRecibidos__Filtros__Fechaini)");
         }
         else
         {
            GXv_int1[10] = 1;
         }
         // The EntFchEmis upper bound uses Fechafin itself, bound as a Date. The two timestamp
         // columns use AV40FinDateTime instead, the end of that day, so times during the last day
         // still match.
         if ( ( AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfefechafiltro == 1 ) && ! ( DateTime.MinValue == AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Fechafin ) )
         {
            AddWhere(sWhereString, "(EntFchEmis <= @AV13SDTDescargaRecibidos__Filtros__Fechafin)");
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( ( AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfefechafiltro == 2 ) && ! ( DateTime.MinValue == AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Fechaini ) )
         {
            // Each variant has its own parameter name (Fechaini, Fechaini1, Fechaini2;
            // AV40FinDateTime, AV40FinDateTime1), because pcfe080 binds one value per prmP00BU5
            // slot even when the values are equal.
            AddWhere(sWhereString, "(EntFchHorFirma >= @AV13SDTDescargaRecibidos__Filtros__Fechaini1)");
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( ( AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfefechafiltro == 2 ) && ! ( DateTime.MinValue == AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Fechafin ) )
         {
            AddWhere(sWhereString, "(EntFchHorFirma <= @AV40FinDateTime)");
         }
         else
         {
            GXv_int1[13] = 1;
         }
         if ( ( AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfefechafiltro == 3 ) && ! ( DateTime.MinValue == AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Fechaini ) )
         {
            AddWhere(sWhereString, "(EntDtaHraImportacao >= @AV13SDTDescargaRecibidos__Filtros__Fechaini2)");
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ( AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Cfefechafiltro == 3 ) && ! ( DateTime.MinValue == AV13SDTDescargaRecibidos_gxTpr_Filtros_gxTpr_Fechafin ) )
         {
            AddWhere(sWhereString, "(EntDtaHraImportacao <= @AV40FinDateTime1)");
         }
         else
         {
            GXv_int1[15] = 1;
         }
         // The conditions collected by AddWhere are appended to the SELECT before the ORDER BY.
         scmdbuf += sWhereString;
         // The ordering uses the same key columns as the ORDER BY of P00BU3.
         scmdbuf += " ORDER BY EmpRuc, EntRutEmi, EntTipo, EntSerie, EntNumero";
         // Element 0 is the SQL text and element 1 is the flag array for the parameters.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 3 has a dynamic statement. Its 27 constraint values are cast by position in
      /// the order pcfe080 passed them to dynParam, so adding or moving a value needs the same
      /// change in dynParam and in the parameter list of conditional_P00BU5. A mismatched type
      /// fails the unboxing cast at run time; other cursors go to the base implementation.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 3 :
                     return conditional_P00BU5(context, (string)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] , (short)dynConstraints[6] , (short)dynConstraints[7] , (long)dynConstraints[8] , (DateTime)dynConstraints[9] , (short)dynConstraints[10] , (DateTime)dynConstraints[11] , (DateTime)dynConstraints[12] , (string)dynConstraints[13] , (short)dynConstraints[14] , (short)dynConstraints[15] , (string)dynConstraints[16] , (int)dynConstraints[17] , (string)dynConstraints[18] , (string)dynConstraints[19] , (short)dynConstraints[20] , (long)dynConstraints[21] , (DateTime)dynConstraints[22] , (DateTime)dynConstraints[23] , (DateTime)dynConstraints[24] , (string)dynConstraints[25] , (string)dynConstraints[26] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Builds the definitions if needed and returns one ForEachCursor per definition; the array
      /// position is the cursor number pcfe080 uses.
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

    /// <summary>
    /// Static, so the first instance builds the definitions and every later instance reuses them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // This null check makes the build happen only once.
       if ( def == null )
       {
          Object[] prmP00BU2;
          // One Int64 parameter: the Empcodigo from the request header.
          prmP00BU2 = new Object[] {
          new ParDef("@AV22EmpCodigo",GXType.Int64,12,0)
          };
          Object[] prmP00BU3;
          // Parameters for the exact Ent1 lookup, in the order of the P00BU3 placeholders and of
          // the values pcfe080 passes to execute(1, ...). Text widths of 12 for the RUC and RUT
          // columns and 2 for the series match the widths read back in getResults.
          prmP00BU3 = new Object[] {
          new ParDef("@AV9EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@AV16SDTDescargaRecibidos_CFE__gxTpr_Emirut",GXType.NChar,12,0) ,
          new ParDef("@AV16SDTDescargaRecibidos_CFE__gxTpr_Cfetipo",GXType.Int16,4,0) ,
          new ParDef("@AV16SDTDescargaRecibidos_CFE__gxTpr_Cfeserie",GXType.NChar,2,0) ,
          new ParDef("@AV16SDTDescargaRecibidos_CFE__gxTpr_Cfenumero",GXType.Int32,10,0)
          };
          Object[] prmP00BU4;
          // @RepCodigo is nullable, matching the null flag that pcfe080 passes ahead of the code.
          prmP00BU4 = new Object[] {
          new ParDef("@RepCodigo",GXType.Int64,12,0){Nullable=true} ,
          new ParDef("@EmpRuc",GXType.NChar,12,0)
          };
          Object[] prmP00BU5;
          // Sixteen parameters, in the order pcfe080 binds them and in the order of the flag slots
          // conditional_P00BU5 sets. All dates are Date type except the two end-of-day bounds,
          // which are DateTime.
          prmP00BU5 = new Object[] {
          new ParDef("@AV9EmpRuc",GXType.NChar,12,0) ,
          new ParDef("@AV13SDTDescargaRecibidos__Filtros__Emirut",GXType.NChar,12,0) ,
          new ParDef("@AV13SDTDescargaRecibidos__Filtros__Emicoddgisucursal",GXType.Int16,4,0) ,
          new ParDef("@AV13SDTDescargaRecibidos__Filtros__Cfetipo",GXType.Int16,4,0) ,
          new ParDef("@AV13SDTDescargaRecibidos__Filtros__Cfeserie",GXType.NChar,2,0) ,
          new ParDef("@AV13SDTDescargaRecibidos__Filtros__Cfenumeroini",GXType.Int32,10,0) ,
          new ParDef("@AV13SDTDescargaRecibidos__Filtros__Cfenumerofin",GXType.Int32,10,0) ,
          new ParDef("@AV12StatusAcuseDGI",GXType.NChar,2,0) ,
          new ParDef("@AV13SDTDescargaRecibidos__Filtros__Estadorespuesta",GXType.Int16,4,0) ,
          new ParDef("@AV13SDTDescargaRecibidos__Filtros__Nsuinicial",GXType.Int64,12,0) ,
          new ParDef("@AV13SDTDescargaRecibidos__Filtros__Fechaini",GXType.Date,8,0) ,
          new ParDef("@AV13SDTDescargaRecibidos__Filtros__Fechafin",GXType.Date,8,0) ,
          new ParDef("@AV13SDTDescargaRecibidos__Filtros__Fechaini1",GXType.Date,8,0) ,
          new ParDef("@AV40FinDateTime",GXType.DateTime,8,5) ,
          new ParDef("@AV13SDTDescargaRecibidos__Filtros__Fechaini2",GXType.Date,8,0) ,
          new ParDef("@AV40FinDateTime1",GXType.DateTime,8,5)
          };
          // The text of P00BU5 is only a placeholder here; the statement that runs comes from
          // conditional_P00BU5. P00BU3 selects TOP 1 on the full Ent1 key, and P00BU4 reads
          // Repositorio by RepCodigo and RepEmpRuc.
          def= new CursorDef[] {
              new CursorDef("P00BU2", "SELECT EmpCodigo, EmpRuc, EmpBase64PDF FROM Empresa WHERE EmpCodigo = @AV22EmpCodigo ORDER BY EmpCodigo ",false, GxErrorMask.GX_NOMASK, false, this,prmP00BU2,1,0,true,true )
             ,new CursorDef("P00BU3", "SELECT TOP 1 EmpRuc, RepCodigo, EntNumero, EntSerie, EntTipo, EntRutEmi, EntCodDGISucursal, EntEstSobre, EntEstado, EntEstRespuesta, EntCodigoSeguridad, EntFrmValida, EntNSU FROM Ent1 WHERE EmpRuc = @AV9EmpRuc and EntRutEmi = ( @AV16SDTDescargaRecibidos_CFE__gxTpr_Emirut) and EntTipo = ( @AV16SDTDescargaRecibidos_CFE__gxTpr_Cfetipo) and EntSerie = ( @AV16SDTDescargaRecibidos_CFE__gxTpr_Cfeserie) and EntNumero = ( @AV16SDTDescargaRecibidos_CFE__gxTpr_Cfenumero) ORDER BY EmpRuc, EntRutEmi, EntTipo, EntSerie, EntNumero ",false, GxErrorMask.GX_NOMASK, false, this,prmP00BU3,1,0,true,true )
             ,new CursorDef("P00BU4", "SELECT RepCodigo, RepEmpRuc, RepNome, RepExtArquivo, ReqArqTipo, ReqArqBase64, RepTipo, RepArquivo FROM Repositorio WHERE RepCodigo = @RepCodigo AND RepEmpRuc = ( @EmpRuc) ORDER BY RepCodigo ",true, GxErrorMask.GX_NOMASK, false, this,prmP00BU4,1,0,true,true )
             ,new CursorDef("P00BU5", "scmdbuf",false, GxErrorMask.GX_NOMASK, false, this,prmP00BU5,10,0,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers registered for the cursor. Column numbers are
    /// 1-based and follow the SELECT list, and buffer indexes follow the group order in
    /// pcfe080.initialize. Each wasNull call reports on the column read just before it, so it must
    /// stay directly after that read.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Empresa row: code, 12-character EmpRuc, the one-character EmpBase64PDF and its null
             // flag.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((bool[]) buf[3])[0] = rslt.wasNull();
                return;
             // Exact Ent1 row. Its columns follow the P00BU3 SELECT order, which differs from the
             // P00BU5 order used in case 3.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 12);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((bool[]) buf[2])[0] = rslt.wasNull();
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 2);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 12);
                ((short[]) buf[7])[0] = rslt.getShort(7);
                ((string[]) buf[8])[0] = rslt.getString(8, 2);
                ((short[]) buf[9])[0] = rslt.getShort(9);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                ((short[]) buf[11])[0] = rslt.getShort(10);
                ((bool[]) buf[12])[0] = rslt.wasNull();
                ((string[]) buf[13])[0] = rslt.getString(11, 20);
                ((bool[]) buf[14])[0] = rslt.wasNull();
                ((string[]) buf[15])[0] = rslt.getString(12, 1);
                ((bool[]) buf[16])[0] = rslt.wasNull();
                ((long[]) buf[17])[0] = rslt.getLong(13);
                ((bool[]) buf[18])[0] = rslt.wasNull();
                return;
             // Repositorio row. ReqArqBase64 is read with getLongVarchar rather than a fixed-width
             // getString, and RepTipo has no null flag.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((bool[]) buf[2])[0] = rslt.wasNull();
                ((string[]) buf[3])[0] = rslt.getString(3, 100);
                ((bool[]) buf[4])[0] = rslt.wasNull();
                ((string[]) buf[5])[0] = rslt.getString(4, 5);
                ((bool[]) buf[6])[0] = rslt.wasNull();
                ((short[]) buf[7])[0] = rslt.getShort(5);
                ((bool[]) buf[8])[0] = rslt.wasNull();
                ((string[]) buf[9])[0] = rslt.getLongVarchar(6);
                ((bool[]) buf[10])[0] = rslt.wasNull();
                ((short[]) buf[11])[0] = rslt.getShort(7);
                ((string[]) buf[12])[0] = rslt.getString(8, 50);
                ((bool[]) buf[13])[0] = rslt.wasNull();
                return;
             // Filtered Ent1 row. EntFchEmis is read as a date and the other two as date-times; of
             // the three, only EntDtaHraImportacao has a null flag.
             case 3 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
                ((bool[]) buf[1])[0] = rslt.wasNull();
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((short[]) buf[6])[0] = rslt.getShort(5);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((string[]) buf[8])[0] = rslt.getString(6, 2);
                ((int[]) buf[9])[0] = rslt.getInt(7);
                ((string[]) buf[10])[0] = rslt.getString(8, 2);
                ((short[]) buf[11])[0] = rslt.getShort(9);
                ((short[]) buf[12])[0] = rslt.getShort(10);
                ((string[]) buf[13])[0] = rslt.getString(11, 12);
                ((string[]) buf[14])[0] = rslt.getString(12, 12);
                ((short[]) buf[15])[0] = rslt.getShort(13);
                ((bool[]) buf[16])[0] = rslt.wasNull();
                ((string[]) buf[17])[0] = rslt.getString(14, 20);
                ((bool[]) buf[18])[0] = rslt.wasNull();
                ((string[]) buf[19])[0] = rslt.getString(15, 1);
                ((bool[]) buf[20])[0] = rslt.wasNull();
                ((long[]) buf[21])[0] = rslt.getLong(16);
                ((bool[]) buf[22])[0] = rslt.wasNull();
                return;
       }
    }

 }

}
