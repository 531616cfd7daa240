/*
 * Builds the grid query over TWEB001 at run time from the page's filter values.
 * getDynamicStatement calls Filters, which adds one condition per given filter, and InList, which
 * adds IN lists of the chosen statuses and types. Both mark in a skip array every parameter they
 * leave unused. Cursor 0 wraps the where in a ROW_NUMBER window to return one page, and cursor 1
 * counts the same rows. The parameter lists, the order of dynConstraints and the skip indexes must
 * stay aligned: filter value i is parameter i+1 and skip slot i+1.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// hweb006's statements (stand in no part): H009J2, one page of the company's receipts in their web
   /// copies (TWEB001) with the columns that its grid load reads, and H009J3, their count. The filters
   /// come from the page's dynParam: number from/to, series, type, issue date from/to and the
   /// recipient's name prefix where given; the status ticks (each holding its status code, 0 when
   /// unticked) and the type codes that pnuc104 derived from the kind and group ticks (0: not
   /// chosen) as IN lists of the chosen ones. The other switches the page hands on (its screen flags
   /// and row attributes) add no condition.
   /// </summary>
   public class hweb006__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Index 0 is the page query and index 1 the count; getDynamicStatement and getResults
         // switch on the same index.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once on first use and kept in the static field for every instance.
         if ( def == null )
         {
            Object[] prmH009J2;
            // Parameter 0 is the company, 1 to 7 are the simple filters, 8 to 14 the status ticks
            // and 15 to 56 the type codes, in the order Filters and InList read dynConstraints.
            // H009J2 adds the four paging values at 57 to 60.
            prmH009J2 = new Object[] {
            new ParDef("@AV28EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV13CfeNumero",GXType.Int32,7,0) ,
            new ParDef("@AV14CfeNumeroFim",GXType.Int32,7,0) ,
            new ParDef("@AV16CfeSerie",GXType.VarChar,2,0) ,
            new ParDef("@AV18CfeTipo",GXType.Int16,3,0) ,
            new ParDef("@AV24DataIni",GXType.Date,8,0) ,
            new ParDef("@AV23DataFim",GXType.Date,8,0) ,
            new ParDef("@lV15CFErcpRazSocial",GXType.VarChar,150,0) ,
            new ParDef("@AV31filtro_StatusCFE1",GXType.Int16,1,0) ,
            new ParDef("@AV32filtro_StatusCFE2",GXType.Int16,1,0) ,
            new ParDef("@AV33filtro_StatusCFE3",GXType.Int16,1,0) ,
            new ParDef("@AV34filtro_StatusCFE4",GXType.Int16,1,0) ,
            new ParDef("@AV35filtro_StatusCFE5",GXType.Int16,1,0) ,
            new ParDef("@AV36filtro_StatusCFE6",GXType.Int16,1,0) ,
            new ParDef("@AV39filtro_StatusCFE9",GXType.Int16,1,0) ,
            new ParDef("@AV55filtro_TpComprovante_eTicket",GXType.Int16,3,0) ,
            new ParDef("@AV64filtro_TpComprovante_NCeTicket",GXType.Int16,3,0) ,
            new ParDef("@AV70filtro_TpComprovante_NDeTicket",GXType.Int16,3,0) ,
            new ParDef("@AV42filtro_TpComprovante_eFactura",GXType.Int16,3,0) ,
            new ParDef("@AV60filtro_TpComprovante_NCeFactura",GXType.Int16,3,0) ,
            new ParDef("@AV66filtro_TpComprovante_NDeFactura",GXType.Int16,3,0) ,
            new ParDef("@AV47filtro_TpComprovante_eRemito",GXType.Int16,3,0) ,
            new ParDef("@AV52filtro_TpComprovante_eResguardo",GXType.Int16,3,0) ,
            new ParDef("@AV45filtro_TpComprovante_eFacturaExp",GXType.Int16,3,0) ,
            new ParDef("@AV62filtro_TpComprovante_NCeFacturaExp",GXType.Int16,3,0) ,
            new ParDef("@AV68filtro_TpComprovante_NDeFacturaExp",GXType.Int16,3,0) ,
            new ParDef("@AV50filtro_TpComprovante_eRemitoExp",GXType.Int16,3,0) ,
            new ParDef("@AV106filtro_TpComprovante_eTicketCtaAj",GXType.Int16,3,0) ,
            new ParDef("@AV107filtro_TpComprovante_NCeTicketCtaAj",GXType.Int16,3,0) ,
            new ParDef("@AV108filtro_TpComprovante_NDeTicketCtaAj",GXType.Int16,3,0) ,
            new ParDef("@AV109filtro_TpComprovante_eFacturaCtaAj",GXType.Int16,3,0) ,
            new ParDef("@AV110filtro_TpComprovante_NCeFacturaCtaAj",GXType.Int16,3,0) ,
            new ParDef("@AV111filtro_TpComprovante_NDeFacturaCtaAj",GXType.Int16,3,0) ,
            new ParDef("@AV57filtro_TpComprovante_eTicketCnt",GXType.Int16,3,0) ,
            new ParDef("@AV65filtro_TpComprovante_NCeTicketCnt",GXType.Int16,3,0) ,
            new ParDef("@AV71filtro_TpComprovante_NDeTicketCnt",GXType.Int16,3,0) ,
            new ParDef("@AV44filtro_TpComprovante_eFacturaCnt",GXType.Int16,3,0) ,
            new ParDef("@AV61filtro_TpComprovante_NCeFacturaCnt",GXType.Int16,3,0) ,
            new ParDef("@AV67filtro_TpComprovante_NDeFacturaCnt",GXType.Int16,3,0) ,
            new ParDef("@AV49filtro_TpComprovante_eRemitoCnt",GXType.Int16,3,0) ,
            new ParDef("@AV54filtro_TpComprovante_eResguardoCnt",GXType.Int16,3,0) ,
            new ParDef("@AV46filtro_TpComprovante_eFacturaExpCnt",GXType.Int16,3,0) ,
            new ParDef("@AV63filtro_TpComprovante_NCeFacturaExpCnt",GXType.Int16,3,0) ,
            new ParDef("@AV69filtro_TpComprovante_NDeFacturaExpCnt",GXType.Int16,3,0) ,
            new ParDef("@AV51filtro_TpComprovante_eRemitoExpCnt",GXType.Int16,3,0) ,
            new ParDef("@AV112filtro_TpComprovante_eTicketCtaAjCnt",GXType.Int16,3,0) ,
            new ParDef("@AV113filtro_TpComprovante_NCeTicketCtaAjCnt",GXType.Int16,3,0) ,
            new ParDef("@AV114filtro_TpComprovante_NDeTicketCtaAjCnt",GXType.Int16,3,0) ,
            new ParDef("@AV115filtro_TpComprovante_eFacturaCtaAjCnt",GXType.Int16,3,0) ,
            new ParDef("@AV116filtro_TpComprovante_NCeFacturaCtaAjCnt",GXType.Int16,3,0) ,
            new ParDef("@AV117filtro_TpComprovante_NDeFacturaCtaAjCnt",GXType.Int16,3,0) ,
            new ParDef("@AV134filtro_TpComprovante_eBoleta",GXType.Int16,3,0) ,
            new ParDef("@AV135filtro_TpComprovante_eBoletaCnt",GXType.Int16,3,0) ,
            new ParDef("@AV136filtro_TpComprovante_NCeBoleta",GXType.Int16,3,0) ,
            new ParDef("@AV137filtro_TpComprovante_NDeBoleta",GXType.Int16,3,0) ,
            new ParDef("@AV138filtro_TpComprovante_NCeBoletaCnt",GXType.Int16,3,0) ,
            new ParDef("@AV139filtro_TpComprovante_NDeBoletaCnt",GXType.Int16,3,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingFrom2",GXType.Int32,9,0) ,
            new ParDef("@GXPagingTo2",GXType.Int32,9,0)
            };
            Object[] prmH009J3;
            // The same 57 parameters without the paging values, because the count has no window.
            prmH009J3 = new Object[] {
            new ParDef("@AV28EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV13CfeNumero",GXType.Int32,7,0) ,
            new ParDef("@AV14CfeNumeroFim",GXType.Int32,7,0) ,
            new ParDef("@AV16CfeSerie",GXType.VarChar,2,0) ,
            new ParDef("@AV18CfeTipo",GXType.Int16,3,0) ,
            new ParDef("@AV24DataIni",GXType.Date,8,0) ,
            new ParDef("@AV23DataFim",GXType.Date,8,0) ,
            new ParDef("@lV15CFErcpRazSocial",GXType.VarChar,150,0) ,
            new ParDef("@AV31filtro_StatusCFE1",GXType.Int16,1,0) ,
            new ParDef("@AV32filtro_StatusCFE2",GXType.Int16,1,0) ,
            new ParDef("@AV33filtro_StatusCFE3",GXType.Int16,1,0) ,
            new ParDef("@AV34filtro_StatusCFE4",GXType.Int16,1,0) ,
            new ParDef("@AV35filtro_StatusCFE5",GXType.Int16,1,0) ,
            new ParDef("@AV36filtro_StatusCFE6",GXType.Int16,1,0) ,
            new ParDef("@AV39filtro_StatusCFE9",GXType.Int16,1,0) ,
            new ParDef("@AV55filtro_TpComprovante_eTicket",GXType.Int16,3,0) ,
            new ParDef("@AV64filtro_TpComprovante_NCeTicket",GXType.Int16,3,0) ,
            new ParDef("@AV70filtro_TpComprovante_NDeTicket",GXType.Int16,3,0) ,
            new ParDef("@AV42filtro_TpComprovante_eFactura",GXType.Int16,3,0) ,
            new ParDef("@AV60filtro_TpComprovante_NCeFactura",GXType.Int16,3,0) ,
            new ParDef("@AV66filtro_TpComprovante_NDeFactura",GXType.Int16,3,0) ,
            new ParDef("@AV47filtro_TpComprovante_eRemito",GXType.Int16,3,0) ,
            new ParDef("@AV52filtro_TpComprovante_eResguardo",GXType.Int16,3,0) ,
            new ParDef("@AV45filtro_TpComprovante_eFacturaExp",GXType.Int16,3,0) ,
            new ParDef("@AV62filtro_TpComprovante_NCeFacturaExp",GXType.Int16,3,0) ,
            new ParDef("@AV68filtro_TpComprovante_NDeFacturaExp",GXType.Int16,3,0) ,
            new ParDef("@AV50filtro_TpComprovante_eRemitoExp",GXType.Int16,3,0) ,
            new ParDef("@AV106filtro_TpComprovante_eTicketCtaAj",GXType.Int16,3,0) ,
            new ParDef("@AV107filtro_TpComprovante_NCeTicketCtaAj",GXType.Int16,3,0) ,
            new ParDef("@AV108filtro_TpComprovante_NDeTicketCtaAj",GXType.Int16,3,0) ,
            new ParDef("@AV109filtro_TpComprovante_eFacturaCtaAj",GXType.Int16,3,0) ,
            new ParDef("@AV110filtro_TpComprovante_NCeFacturaCtaAj",GXType.Int16,3,0) ,
            new ParDef("@AV111filtro_TpComprovante_NDeFacturaCtaAj",GXType.Int16,3,0) ,
            new ParDef("@AV57filtro_TpComprovante_eTicketCnt",GXType.Int16,3,0) ,
            new ParDef("@AV65filtro_TpComprovante_NCeTicketCnt",GXType.Int16,3,0) ,
            new ParDef("@AV71filtro_TpComprovante_NDeTicketCnt",GXType.Int16,3,0) ,
            new ParDef("@AV44filtro_TpComprovante_eFacturaCnt",GXType.Int16,3,0) ,
            new ParDef("@AV61filtro_TpComprovante_NCeFacturaCnt",GXType.Int16,3,0) ,
            new ParDef("@AV67filtro_TpComprovante_NDeFacturaCnt",GXType.Int16,3,0) ,
            new ParDef("@AV49filtro_TpComprovante_eRemitoCnt",GXType.Int16,3,0) ,
            new ParDef("@AV54filtro_TpComprovante_eResguardoCnt",GXType.Int16,3,0) ,
            new ParDef("@AV46filtro_TpComprovante_eFacturaExpCnt",GXType.Int16,3,0) ,
            new ParDef("@AV63filtro_TpComprovante_NCeFacturaExpCnt",GXType.Int16,3,0) ,
            new ParDef("@AV69filtro_TpComprovante_NDeFacturaExpCnt",GXType.Int16,3,0) ,
            new ParDef("@AV51filtro_TpComprovante_eRemitoExpCnt",GXType.Int16,3,0) ,
            new ParDef("@AV112filtro_TpComprovante_eTicketCtaAjCnt",GXType.Int16,3,0) ,
            new ParDef("@AV113filtro_TpComprovante_NCeTicketCtaAjCnt",GXType.Int16,3,0) ,
            new ParDef("@AV114filtro_TpComprovante_NDeTicketCtaAjCnt",GXType.Int16,3,0) ,
            new ParDef("@AV115filtro_TpComprovante_eFacturaCtaAjCnt",GXType.Int16,3,0) ,
            new ParDef("@AV116filtro_TpComprovante_NCeFacturaCtaAjCnt",GXType.Int16,3,0) ,
            new ParDef("@AV117filtro_TpComprovante_NDeFacturaCtaAjCnt",GXType.Int16,3,0) ,
            new ParDef("@AV134filtro_TpComprovante_eBoleta",GXType.Int16,3,0) ,
            new ParDef("@AV135filtro_TpComprovante_eBoletaCnt",GXType.Int16,3,0) ,
            new ParDef("@AV136filtro_TpComprovante_NCeBoleta",GXType.Int16,3,0) ,
            new ParDef("@AV137filtro_TpComprovante_NDeBoleta",GXType.Int16,3,0) ,
            new ParDef("@AV138filtro_TpComprovante_NCeBoletaCnt",GXType.Int16,3,0) ,
            new ParDef("@AV139filtro_TpComprovante_NDeBoletaCnt",GXType.Int16,3,0)
            };
            // Both texts come from getDynamicStatement. H009J2 is fetched 11 rows at a time, and
            // H009J3 reads its single count row.
            def= new CursorDef[] {
                new CursorDef("H009J2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009J2,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("H009J3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009J3,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns follow H009J2's inner select. The first eight are nullable and each is
               // followed by its null flag; number, series and type are read without one.
               // GX_ROW_NUMBER, the twelfth column, is not read.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 12);
                  ((short[]) buf[5])[0] = rslt.getShort(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((int[]) buf[15])[0] = rslt.getInt(9);
                  ((string[]) buf[16])[0] = rslt.getVarchar(10);
                  ((short[]) buf[17])[0] = rslt.getShort(11);
                  return;
               // The count is read as a long.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

      /// <summary>
      /// Names in the order of dynConstraints 7 to 13. They are written into the SQL text, so they
      /// must match the status parameters declared in both lists.
      /// </summary>
      static readonly string[] StatusParms = {"@AV31filtro_StatusCFE1","@AV32filtro_StatusCFE2","@AV33filtro_StatusCFE3","@AV34filtro_StatusCFE4","@AV35filtro_StatusCFE5","@AV36filtro_StatusCFE6","@AV39filtro_StatusCFE9"};
      /// <summary>
      /// The 42 type parameter names, in the order of dynConstraints 14 to 55 and of parameters 15
      /// to 56.
      /// </summary>
      static readonly string[] TypeParms = {"@AV55filtro_TpComprovante_eTicket","@AV64filtro_TpComprovante_NCeTicket","@AV70filtro_TpComprovante_NDeTicket","@AV42filtro_TpComprovante_eFactura","@AV60filtro_TpComprovante_NCeFactura","@AV66filtro_TpComprovante_NDeFactura","@AV47filtro_TpComprovante_eRemito","@AV52filtro_TpComprovante_eResguardo","@AV45filtro_TpComprovante_eFacturaExp","@AV62filtro_TpComprovante_NCeFacturaExp","@AV68filtro_TpComprovante_NDeFacturaExp","@AV50filtro_TpComprovante_eRemitoExp","@AV106filtro_TpComprovante_eTicketCtaAj","@AV107filtro_TpComprovante_NCeTicketCtaAj","@AV108filtro_TpComprovante_NDeTicketCtaAj","@AV109filtro_TpComprovante_eFacturaCtaAj","@AV110filtro_TpComprovante_NCeFacturaCtaAj","@AV111filtro_TpComprovante_NDeFacturaCtaAj","@AV57filtro_TpComprovante_eTicketCnt","@AV65filtro_TpComprovante_NCeTicketCnt","@AV71filtro_TpComprovante_NDeTicketCnt","@AV44filtro_TpComprovante_eFacturaCnt","@AV61filtro_TpComprovante_NCeFacturaCnt","@AV67filtro_TpComprovante_NDeFacturaCnt","@AV49filtro_TpComprovante_eRemitoCnt","@AV54filtro_TpComprovante_eResguardoCnt","@AV46filtro_TpComprovante_eFacturaExpCnt","@AV63filtro_TpComprovante_NCeFacturaExpCnt","@AV69filtro_TpComprovante_NDeFacturaExpCnt","@AV51filtro_TpComprovante_eRemitoExpCnt","@AV112filtro_TpComprovante_eTicketCtaAjCnt","@AV113filtro_TpComprovante_NCeTicketCtaAjCnt","@AV114filtro_TpComprovante_NDeTicketCtaAjCnt","@AV115filtro_TpComprovante_eFacturaCtaAjCnt","@AV116filtro_TpComprovante_NCeFacturaCtaAjCnt","@AV117filtro_TpComprovante_NDeFacturaCtaAjCnt","@AV134filtro_TpComprovante_eBoleta","@AV135filtro_TpComprovante_eBoletaCnt","@AV136filtro_TpComprovante_NCeBoleta","@AV137filtro_TpComprovante_NDeBoleta","@AV138filtro_TpComprovante_NCeBoletaCnt","@AV139filtro_TpComprovante_NDeBoletaCnt"};

      /// <summary>
      /// The conditions of the given filters; skip marks each parameter of a filter not given (the
      /// parameters follow the company's code in the order of the page's dynParam values).
      /// </summary>
      string Filters( Object[] dyn , short[] skip )
      {
         // The company condition is always present. skip[0] is never set, so its parameter is
         // always sent.
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder(" WHERE ([WebEmpCodigo] = @AV28EmpCodigo)");
         // Condition i goes with dynConstraints[i] and with parameter i+1; the order must match
         // prmH009J2 and prmH009J3.
         string[] conditions = {"([WebCFENumero] >= @AV13CfeNumero)", "([WebCFENumero] <= @AV14CfeNumeroFim)", "([WebCFESerie] = @AV16CfeSerie)", "([WebCFETipo] = @AV18CfeTipo)", "([WebCFEFchEmision] >= @AV24DataIni)", "([WebCFEFchEmision] <= @AV23DataFim)", "([WebCFERcpRazSocial] like @lV15CFErcpRazSocial)"};
         for ( int i = 0 ; i < conditions.Length ; i++ )
         {
            // A filter counts as given when a date is not DateTime.MinValue, a string is not empty
            // after trailing blanks are trimmed, or any other value converts to a nonzero decimal.
            // A null value is not a string and converts to zero, so it counts as not given.
            // Example: a number-from of 0 and a series of two blanks add nothing, while a
            // number-from of 5 adds ([WebCFENumero] >= @AV13CfeNumero).
            bool given = ( dyn[i] is DateTime ) ? ( (DateTime)dyn[i] != DateTime.MinValue ) : ( dyn[i] is string ) ? ! String.IsNullOrEmpty(StringUtil.RTrim( (string)dyn[i])) : ( Convert.ToDecimal( dyn[i]) != 0 );
            if ( given )
            {
               sWhereString.Append(" and "+conditions[i]);
            }
            else
            {
               // The slot is one past the filter's index because the company parameter comes
               // first.
               skip[i+1] = 1;
            }
         }
         // Statuses are read from dynConstraints 7 to 13 and types from 14 to 55, right after the
         // seven simple filters.
         InList(sWhereString, "[WebCFEEstado]", dyn, 7, StatusParms, skip);
         InList(sWhereString, "[WebCFETipo]", dyn, 14, TypeParms, skip);
         return sWhereString.ToString();
      }

      static void InList( System.Text.StringBuilder sWhereString , string column , Object[] dyn , int first , string[] names , short[] skip )
      {
         // Every nonzero value adds its parameter name to the list. The values themselves stay in
         // parameters, so the SQL text names only the chosen ones.
         List<string> chosen = new List<string>();
         for ( int i = 0 ; i < names.Length ; i++ )
         {
            if ( Convert.ToDecimal( dyn[first+i]) != 0 )
            {
               chosen.Add(names[i]);
            }
            else
            {
               // As in Filters, the slot is one past the value's index; for types, value 14 marks
               // skip slot 15.
               skip[first+i+1] = 1;
            }
         }
         // With nothing chosen no condition is added, so every status or type passes. Example:
         // only the first and third status ticks set give " and ([WebCFEEstado] IN
         // (@AV31filtro_StatusCFE1, @AV33filtro_StatusCFE3))" and mark skip slots 9, 11, 12, 13
         // and 14.
         if ( chosen.Count > 0 )
         {
            sWhereString.Append(" and ("+column+" IN ("+String.Join(", ", chosen)+"))");
         }
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // 61 slots for the page query, whose last four hold the paging values and are never
         // marked, and 57 for the count. The array is new on each call and filled by Filters.
         short[] skip = new short[cursor == 0 ? 61 : 57];
         string where = Filters(dynConstraints, skip);
         if ( cursor == 0 )
         {
            // ROW_NUMBER numbers the filtered rows in the order RUC, type, series, number. The
            // outer where keeps the numbers from @GXPagingFrom2 to @GXPagingTo2 inclusive, in that
            // numbering. Example: 11 to 20 returns the second page of ten rows.
            return new Object[] {"SELECT * FROM (SELECT [WebEmpCodigo], [WebCFENSU], [WebEmpRuc], [WebCFEProcesamiento], [WebCFEEstado], [WebCFETotMntPagar], [WebCFERcpRazSocial], [WebCFEFchEmision], [WebCFENumero], [WebCFESerie], [WebCFETipo], ROW_NUMBER() OVER ( ORDER BY [WebEmpRuc], [WebCFETipo], [WebCFESerie], [WebCFENumero] ) AS GX_ROW_NUMBER FROM [TWEB001] WITH (NOLOCK)" + where + ") AS GX_CTE WHERE GX_ROW_NUMBER >= @GXPagingFrom2 AND GX_ROW_NUMBER <= @GXPagingTo2 ORDER BY GX_ROW_NUMBER", skip};
         }
         // The count uses the same where and skip flags, so its total covers exactly the rows the
         // pages walk through.
         return new Object[] {"SELECT COUNT(*) FROM [TWEB001] WITH (NOLOCK)" + where, skip};
      }

   }

}
