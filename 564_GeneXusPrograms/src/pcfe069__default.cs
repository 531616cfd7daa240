/*
 * Holds the statements of the send run and copies their rows into buffers by cursor index.
 * cursorDefinitions builds the static def array once, on the first getCursors call. getCursors
 * wraps each entry as a reader or a writer at its array position, and getResults copies a reader's
 * row into the one-element arrays of buf by that position. Cursors 1 and 7 get their SQL on each
 * call from getDynamicStatement, through conditional_P00773 and conditional_P00779, together with
 * a flag array whose slots follow the parameter lists. The locked reads at 9 and 13 come before
 * the updates at 10 and 14, which write back the same key.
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
   /// Statements of the send run: P00772 reads the CBD switch from the parameters, P00773 to P00776 the
   /// companies to serve (a range, all, or one; TNUC007), P00777 a document's stored state (TCFE001),
   /// P00778/P00779 its CAE and the branch's sub-range (TCAE001, TCAE001RangosSucursales,
   /// TCAE001Empresas), P007710 to P007712 the certificate's warning days (TNUC007Certificados),
   /// P007714 to P007716 the documents due for the CBD import and their processing date, P007718/P007719
   /// the task limits (TNUC022) and P007720 the last company served (P007713 and P007717 repeat writes).
   /// </summary>
   public class pcfe069__default : DataStoreHelperBase, IDataStoreHelper
   {
      protected Object[] conditional_P00773( IGxContext context ,
                                             long AV90EmpCodigoInicial ,
                                             long AV89EmpCodigoFinal ,
                                             long A1EmpCodigo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // Slot 0 is the start and slot 1 the end, as in prmP00773; a 1 marks a bound that was
         // left out.
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         // This column list must stay the same as in P00774 and P00775, because getResults cases 1
         // to 3 share one layout.
         scmdbuf = "SELECT [EmpCodigo], [EmpFormaEnvio], [EmpRuc], [EmpFrmRetXMLEE], [EmpDirXML], [EmpBase64PDF], [EmpEmiInfAdicional] FROM [TNUC007] WITH (NOLOCK)";
         // Each bound of the company range applies only when it was given.
         if ( ! (0==AV90EmpCodigoInicial) )
         {
            AddWhere(sWhereString, "([EmpCodigo] >= @AV90EmpCodigoInicial)");
         }
         else
         {
            GXv_int1[0] = 1;
         }
         if ( ! (0==AV89EmpCodigoFinal) )
         {
            AddWhere(sWhereString, "([EmpCodigo] <= @AV89EmpCodigoFinal)");
         }
         else
         {
            GXv_int1[1] = 1;
         }
         // If no clause was added, the text has no WHERE and reads the whole table.
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY [EmpCodigo]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Builds the sub-range query for cursor 7. The CAE and branch company clause is always
      /// present, and the number and alias clauses join only when given. The document number fills
      /// both bound parameters, so one value is tested against both ends: number 150 matches a
      /// sub-range 101 to 200 but not 201 to 300.
      /// </summary>
      protected Object[] conditional_P00779( IGxContext context ,
                                             string AV19SDTEnvioCFE_CFEItem_gxTpr_Iddoc_gxTpr_Caeapodo ,
                                             string A525FxaApelido ,
                                             int A500EmpCAENroIni ,
                                             int AV19SDTEnvioCFE_CFEItem_gxTpr_Iddoc_gxTpr_Cfenro ,
                                             int A501EmpCAENroFim ,
                                             long A30CAESeq ,
                                             long AV17auxEmpCodigo ,
                                             long A1382FsuEmpCodigo )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         // The slots follow prmP00779. Slots 0 (CAESeq) and 1 (the company) are never flagged,
         // because their clause is always added. Slots 2 and 3 are the two number bounds, and slot
         // 4 is the alias.
         short[] GXv_int3 = new short[5];
         Object[] GXv_Object4 = new Object[2];
         // The join matches T2 to T1 on both CAESeq and FxaCodigo, so each branch row meets only
         // its own sub-range.
         scmdbuf = "SELECT T1.[CAESeq], T2.[EmpCAENroFim], T2.[EmpCAENroIni], T2.[FxaApelido], T1.[FsuEmpCodigo], T1.[FxaCodigo], T2.[EmpCAEQtdNroDisponiveis] FROM ([TCAE001RangosSucursales] T1 WITH (NOLOCK) INNER JOIN [TCAE001Empresas] T2 WITH (NOLOCK) ON T2.[CAESeq] = T1.[CAESeq] AND T2.[FxaCodigo] = T1.[FxaCodigo])";
         AddWhere(sWhereString, "(T1.[CAESeq] = @CAESeq and T1.[FsuEmpCodigo] = @AV17auxEmpCodigo)");
         // The branch's sub-range holding the document number, and the one with the given alias.
         if ( ! (0==AV19SDTEnvioCFE_CFEItem_gxTpr_Iddoc_gxTpr_Cfenro) )
         {
            AddWhere(sWhereString, "(T2.[EmpCAENroIni] <= @AV19SDTE_5Cfenro)");
            AddWhere(sWhereString, "(T2.[EmpCAENroFim] >= @AV19SDTE_6Cfenro)");
         }
         else
         {
            // Both number slots are set together, because both of their clauses are dropped
            // together.
            GXv_int3[2] = 1;
            GXv_int3[3] = 1;
         }
         // A blank alias adds no alias clause, so the alias is not filtered.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19SDTEnvioCFE_CFEItem_gxTpr_Iddoc_gxTpr_Caeapodo)) )
         {
            AddWhere(sWhereString, "(T2.[FxaApelido] = @AV19SDTE_7Caeapodo)");
         }
         else
         {
            GXv_int3[4] = 1;
         }
         scmdbuf += sWhereString;
         scmdbuf += " ORDER BY T1.[CAESeq], T1.[FsuEmpCodigo]";
         GXv_Object4[0] = scmdbuf;
         GXv_Object4[1] = GXv_int3;
         return GXv_Object4 ;
      }

      /// <summary>
      /// Sends cursors 1 and 7 to their builders and every other index to the base class. The
      /// dynConstraints elements are unboxed by exact type, so a boxed int given where a long is
      /// expected throws InvalidCastException.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                   IGxContext context ,
                                                   Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 1 :
                  return conditional_P00773(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (long)dynConstraints[2] ) ;
               case 7 :
                  return conditional_P00779(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] , (int)dynConstraints[4] , (long)dynConstraints[5] , (long)dynConstraints[6] , (long)dynConstraints[7] ) ;
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The position is the cursor number. Writers sit at 10, 11, 14, 15 and 18 and have no case
      /// in getResults.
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
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         };
      }

      /// <summary>
      /// Built once and shared by every instance; its order must stay in step with getCursors and
      /// getResults.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Statements without parameters still get an empty list.
            Object[] prmP00772;
            prmP00772 = new Object[] {
            };
            Object[] prmP00773;
            prmP00773 = new Object[] {
            new ParDef("@AV90EmpCodigoInicial",GXType.Decimal,10,0) ,
            new ParDef("@AV89EmpCodigoFinal",GXType.Decimal,10,0)
            };
            Object[] prmP00774;
            prmP00774 = new Object[] {
            };
            Object[] prmP00775;
            prmP00775 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP00776;
            prmP00776 = new Object[] {
            new ParDef("@AV17auxEmpCodigo",GXType.Decimal,10,0)
            };
            // The tipo, serie and numero are those of the document being sent, read together with
            // the company.
            Object[] prmP00777;
            prmP00777 = new Object[] {
            new ParDef("@AV17auxEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV19SDTE_1Cfetipocfe",GXType.Int16,4,0) ,
            new ParDef("@AV19SDTE_2Cfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV19SDTE_3Cfenro",GXType.Int32,9,0)
            };
            Object[] prmP00778;
            prmP00778 = new Object[] {
            new ParDef("@AV19SDTE_4Caeseq",GXType.Decimal,10,0)
            };
            // The two number parameters hold the same value, and the alias can be up to 40
            // characters.
            Object[] prmP00779;
            prmP00779 = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0) ,
            new ParDef("@AV17auxEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV19SDTE_5Cfenro",GXType.Int32,9,0) ,
            new ParDef("@AV19SDTE_6Cfenro",GXType.Int32,9,0) ,
            new ParDef("@AV19SDTE_7Caeapodo",GXType.NVarChar,40,0)
            };
            // P007710 and P007711 take the same certificate key; the second one locks the row for
            // the update at index 10.
            Object[] prmP007710;
            prmP007710 = new Object[] {
            new ParDef("@AV19SDTE_8Cfecersequencial",GXType.Decimal,10,0)
            };
            Object[] prmP007711;
            prmP007711 = new Object[] {
            new ParDef("@AV19SDTE_8Cfecersequencial",GXType.Decimal,10,0)
            };
            // P007712 and P007713 take the same values, and the warning days may be null.
            Object[] prmP007712;
            prmP007712 = new Object[] {
            new ParDef("@CerDiaNotLimite",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CerSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP007713;
            prmP007713 = new Object[] {
            new ParDef("@CerDiaNotLimite",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@EmpRuc",GXType.NChar,12,0) ,
            new ParDef("@CerSequencial",GXType.Decimal,10,0)
            };
            Object[] prmP007714;
            prmP007714 = new Object[] {
            new ParDef("@AV17auxEmpCodigo",GXType.Decimal,10,0)
            };
            // The key of a document listed for the CBD import, read under lock for the update at
            // index 14.
            Object[] prmP007715;
            prmP007715 = new Object[] {
            new ParDef("@AV21SDTC_1Cbdempcodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV21SDTC_2Cbdcfetipo",GXType.Int16,4,0) ,
            new ParDef("@AV21SDTC_3Cbdcfeserie",GXType.NVarChar,2,0) ,
            new ParDef("@AV21SDTC_4Cbdcfenumero",GXType.Int32,9,0)
            };
            // Only the processing date may be null, and P007717 takes the same values.
            Object[] prmP007716;
            prmP007716 = new Object[] {
            new ParDef("@CFEDatProcesamiento",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP007717;
            prmP007717 = new Object[] {
            new ParDef("@CFEDatProcesamiento",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@CFEtipo",GXType.Int16,3,0) ,
            new ParDef("@CFESerie",GXType.NVarChar,2,0) ,
            new ParDef("@CFENumero",GXType.Int32,7,0)
            };
            Object[] prmP007718;
            prmP007718 = new Object[] {
            };
            Object[] prmP007719;
            prmP007719 = new Object[] {
            };
            // Only the last company code may be null. The task type selects the row together with
            // the literal TarEmpCodigo 0 in the SQL.
            Object[] prmP007720;
            prmP007720 = new Object[] {
            new ParDef("@TarUltimoEmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@AV44TipoTarefa",GXType.Int16,4,0)
            };
            // UPDLOCK reads keep their row locked until the transaction ends, so the update at the
            // next index writes what was read; NOLOCK reads can see uncommitted rows. P00773,
            // P00774 and P007714 have no TOP and may return many rows. P007718 and P007719 take
            // the row with the lowest TarEmpCodigo for their fixed task type, and P00772 takes the
            // first parameter row by ParCodigo.
            def= new CursorDef[] {
                new CursorDef("P00772", "SELECT TOP 1 [ParIntCBD], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00772,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00773", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00773,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00774", "SELECT [EmpCodigo], [EmpFormaEnvio], [EmpRuc], [EmpFrmRetXMLEE], [EmpDirXML], [EmpBase64PDF], [EmpEmiInfAdicional] FROM [TNUC007] WITH (NOLOCK) ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00774,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00775", "SELECT TOP 1 [EmpCodigo], [EmpFormaEnvio], [EmpRuc], [EmpFrmRetXMLEE], [EmpDirXML], [EmpBase64PDF], [EmpEmiInfAdicional] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00775,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00776", "SELECT TOP 1 [EmpCodigo], [EmpNomComercial], [EmpFormaEnvio], [EmpRuc], [EmpFrmRetXMLEE], [EmpDirXML], [EmpBase64PDF] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV17auxEmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00776,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00777", "SELECT TOP 1 [CFEStatus], [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEDatProcesamiento] FROM [TCFE001] WITH (NOLOCK) WHERE [EmpCodigo] = @AV17auxEmpCodigo and [CFEtipo] = @AV19SDTE_1Cfetipocfe and [CFESerie] = @AV19SDTE_2Cfeserie and [CFENumero] = @AV19SDTE_3Cfenro ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00777,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00778", "SELECT TOP 1 [CAESeq], [CAEDtaEnvMailLimite], [CAEQtdNroDisponiveis], [CAEDtaAutorizacao], [CAEDtaVencimento], [CAEPadrao], [CAETipoCFE], [CAERuc] FROM [TCAE001] WITH (NOLOCK) WHERE [CAESeq] = @AV19SDTE_4Caeseq ORDER BY [CAESeq] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00778,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00779", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00779,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P007710", "SELECT TOP 1 [CerSequencial], [CerFchVencimiento], [CerDiaNotLimite], [EmpRuc] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [CerSequencial] = @AV19SDTE_8Cfecersequencial ORDER BY [EmpRuc], [CerSequencial] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007710,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P007711", "SELECT TOP 1 [CerSequencial], [CerDiaNotLimite], [EmpRuc] FROM [TNUC007Certificados] WITH (UPDLOCK) WHERE [CerSequencial] = @AV19SDTE_8Cfecersequencial ORDER BY [EmpRuc], [CerSequencial] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007711,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P007712", "UPDATE [TNUC007Certificados] SET [CerDiaNotLimite]=@CerDiaNotLimite  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007712)
               ,new CursorDef("P007713", "UPDATE [TNUC007Certificados] SET [CerDiaNotLimite]=@CerDiaNotLimite  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007713)
               ,new CursorDef("P007714", "SELECT [CFEImportarCBD], [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero], [CFEDatProcesamiento] FROM [TCFE001] WITH (NOLOCK) WHERE ([EmpCodigo] = @AV17auxEmpCodigo) AND ([CFEImportarCBD] = 'S') ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007714,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P007715", "SELECT TOP 1 [CFENumero], [CFESerie], [CFEtipo], [EmpCodigo], [CFEDatProcesamiento] FROM [TCFE001] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV21SDTC_1Cbdempcodigo and [CFEtipo] = @AV21SDTC_2Cbdcfetipo and [CFESerie] = @AV21SDTC_3Cbdcfeserie and [CFENumero] = @AV21SDTC_4Cbdcfenumero ORDER BY [EmpCodigo], [CFEtipo], [CFESerie], [CFENumero] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007715,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P007716", "UPDATE [TCFE001] SET [CFEDatProcesamiento]=@CFEDatProcesamiento  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007716)
               ,new CursorDef("P007717", "UPDATE [TCFE001] SET [CFEDatProcesamiento]=@CFEDatProcesamiento  WHERE [EmpCodigo] = @EmpCodigo AND [CFEtipo] = @CFEtipo AND [CFESerie] = @CFESerie AND [CFENumero] = @CFENumero", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007717)
               ,new CursorDef("P007718", "SELECT TOP 1 [TarTipo], [TarQtdExecucao], [TarQtdLote], [TarEmpCodigo] FROM [TNUC022] WITH (NOLOCK) WHERE [TarTipo] = 5 ORDER BY [TarEmpCodigo], [TarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007718,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P007719", "SELECT TOP 1 [TarTipo], [TarQtdExecucao], [TarQtdLote], [TarEmpCodigo] FROM [TNUC022] WITH (NOLOCK) WHERE [TarTipo] = 11 ORDER BY [TarEmpCodigo], [TarTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007719,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P007720", "UPDATE [TNUC022] SET [TarUltimoEmpCodigo]=@TarUltimoEmpCodigo  WHERE [TarEmpCodigo] = 0 and [TarTipo] = @AV44TipoTarefa", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007720)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into buf in column order, one value per
      /// one-element array. Each nullable column is followed by a bool array holding its null flag,
      /// and writer indexes fall through untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // ParIntCBD may be null, and its flag goes to buf[1].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
               // Cases 1 to 3 share one layout because P00773, P00774 and P00775 read the same
               // columns. EmpCodigo lands in buf[0], EmpRuc as 12 characters in buf[2], and each
               // of the last four columns is followed by a null flag.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 12);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  return;
               // P00776 adds EmpNomComercial as column 2 and has no EmpEmiInfAdicional, so EmpRuc
               // moves to column 4 and buf[3].
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 12);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  return;
               // CFEStatus comes first, and the processing date is the only nullable column.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
               // The mail-limit, authorization and due dates are read as dates without time. Only
               // the mail-limit date and the available count can be null.
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((short[]) buf[8])[0] = rslt.getShort(7);
                  ((string[]) buf[9])[0] = rslt.getString(8, 12);
                  return;
               // buf[1] holds the end of the sub-range and buf[2] its start, in the order the
               // SELECT lists them; only the available count can be null.
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  return;
               // The certificate's due date and warning days may be null.
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 12);
                  return;
               // Reads the same certificate without the due date, for the locked read that comes
               // before the update at index 10.
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 12);
                  return;
               // CFEImportarCBD comes first. Each row gives the key of a document due for the
               // import, plus its processing date.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
               // The key comes back in reverse, numero first, as P007715 selects it.
               case 13 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // TarQtdExecucao and TarQtdLote may be null, and TarEmpCodigo is last, in buf[5].
               case 16 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  return;
               // Same layout as case 16, for the other task type.
               case 17 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((long[]) buf[5])[0] = rslt.getLong(4);
                  return;
         }
      }

   }

}
