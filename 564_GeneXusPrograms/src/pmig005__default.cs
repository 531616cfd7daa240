/*
 * Defines the SQL Server statements that remove a RUC's company data, and copies the columns of
 * each read into the caller's buffers. Each group follows one pattern. A NOLOCK read of the first
 * matching row supplies a key, which goes into an Aux parameter. Deletes clear the child tables by
 * that key. An UPDLOCK read relocks the parent row, and a delete removes it by the key that read
 * returned. getCursors keeps each wrapper at its definition's position, so cursor n is statement
 * P012G(n+2), the number getResults switches on.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pmig005 (the removal of a RUC's company data before its in-house migration), written
   /// from its calls: the cursor numbers, the buffers it reads, the values it passes and the tables
   /// it marks as changed. S111: the RUC's CAE (TCAE001 by CAERuc) with its branch ranges and companies;
   /// S121: each company of the RUC (TNUC007) with its history, products, payment methods and branch
   /// codes; S131: the RUC's certificates and the repository file each names (TNUC009, by CerRepCodigo);
   /// S141: the scheme of TNUC007RUT (EmpEsqCodigo), the RUC's notifications and scheduled tasks, and
   /// the TNUC007RUT row itself.
   /// </summary>
   public class pmig005__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Deletes are wrapped as UpdateCursor and reads as ForEachCursor. Inserting or moving an
      /// entry shifts every later cursor number.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new UpdateCursor(def[21])
         ,new ForEachCursor(def[22])
         ,new UpdateCursor(def[23])
         };
      }

      /// <summary>
      /// Shared by every instance and filled only once, by cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the definitions on the first call only; later calls reuse them.
         if ( def == null )
         {
            // The Char(12) RUC shared by the first-row reads at 0, 5, 12 and 17, the UPDLOCK RUT
            // read at 22, and the notification and task deletes.
            Object[] prmRuc = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.Char,12,0)
            };
            // The Int64 Aux value taken from the CAESeq that cursor 0 returned. The branch-range
            // delete, the company delete and the relock at 3 all use it.
            Object[] prmCAESeq = new Object[] {
            new ParDef("@AV15AuxCAESeq",GXType.Int64,18,0)
            };
            // Decimal key from the row the relock at 3 returned, bound to the TCAE001 delete.
            Object[] prmCAESeqKey = new Object[] {
            new ParDef("@CAESeq",GXType.Decimal,10,0)
            };
            // The Aux value from cursor 5's EmpCodigo. It drives the four child deletes and the
            // relock at 10.
            Object[] prmEmpCodigo = new Object[] {
            new ParDef("@AV16AuxEmpCodigo",GXType.Int64,18,0)
            };
            // Key from the row the relock at 10 returned, bound to the TNUC007 delete.
            Object[] prmEmpCodigoKey = new Object[] {
            new ParDef("@EmpCodigo",GXType.Decimal,10,0)
            };
            // RUC plus the CerSequencial from cursor 12, so the relock picks exactly one
            // certificate.
            Object[] prmP012G15 = new Object[] {
            new ParDef("@AV8EmpRuc",GXType.Char,12,0) ,
            new ParDef("@AV18AuxCerSequencial",GXType.Int64,18,0)
            };
            Object[] prmP012G16 = new Object[] {
            new ParDef("@EmpRuc",GXType.Char,12,0) ,
            new ParDef("@CerSequencial",GXType.Decimal,10,0)
            };
            // The CerRepCodigo read by cursor 12, used to find the repository row.
            Object[] prmP012G17 = new Object[] {
            new ParDef("@AV19AuxCerRepCodigo",GXType.Int64,18,0)
            };
            // Both key columns of TNUC009. Cursor 15 finds the row by RepCodigo alone, so the
            // delete needs the RepTipo that read returned.
            Object[] prmP012G18 = new Object[] {
            new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
            new ParDef("@RepTipo",GXType.Int16,4,0)
            };
            // The EmpEsqCodigo read by cursor 17, used to lock the scheme row.
            Object[] prmP012G20 = new Object[] {
            new ParDef("@AV20AuxEmpEsqCodigo",GXType.Int64,18,0)
            };
            Object[] prmP012G21 = new Object[] {
            new ParDef("@EsqCodigo",GXType.Decimal,10,0)
            };
            // Key for the final delete of the TNUC007RUT row, taken from the UPDLOCK read at
            // cursor 22.
            Object[] prmP012G25 = new Object[] {
            new ParDef("@EmpRuc",GXType.Char,12,0)
            };
            // Children of TCAE001 and TNUC007, and the RUC's notifications and tasks, come before
            // the delete of their parent. This way no child row is left behind, and a foreign key,
            // if present, cannot block the parent delete. Each NOLOCK read returns at most one
            // row, the lowest key for the RUC; for example, cursor 0 gives the smallest CAESeq.
            def= new CursorDef[] {
                new CursorDef("P012G2", "SELECT TOP 1 [CAERuc], [CAESeq] FROM [TCAE001] WITH (NOLOCK) WHERE [CAERuc] = @AV8EmpRuc ORDER BY [CAESeq]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmRuc,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P012G3", "DELETE FROM [TCAE001RangosSucursales]  WHERE [CAESeq] = @AV15AuxCAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmCAESeq)
               ,new CursorDef("P012G4", "DELETE FROM [TCAE001Empresas]  WHERE [CAESeq] = @AV15AuxCAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmCAESeq)
               ,new CursorDef("P012G5", "SELECT TOP 1 [CAESeq] FROM [TCAE001] WITH (UPDLOCK) WHERE [CAESeq] = @AV15AuxCAESeq ORDER BY [CAESeq]",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmCAESeq,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P012G6", "DELETE FROM [TCAE001]  WHERE [CAESeq] = @CAESeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmCAESeqKey)
               ,new CursorDef("P012G7", "SELECT TOP 1 [EmpRuc], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRuc ORDER BY [EmpCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmRuc,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P012G8", "DELETE FROM [TNUC007ProdutosHistorico]  WHERE [EmpCodigo] = @AV16AuxEmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmEmpCodigo)
               ,new CursorDef("P012G9", "DELETE FROM [TNUC007Produtos]  WHERE [EmpCodigo] = @AV16AuxEmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmEmpCodigo)
               ,new CursorDef("P012G10", "DELETE FROM [TNUC007MeiosPagamento]  WHERE [EmpCodigo] = @AV16AuxEmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmEmpCodigo)
               ,new CursorDef("P012G11", "DELETE FROM [TNUC007CodigosSucursal]  WHERE [EmpCodigo] = @AV16AuxEmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmEmpCodigo)
               ,new CursorDef("P012G12", "SELECT TOP 1 [EmpCodigo] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV16AuxEmpCodigo ORDER BY [EmpCodigo]",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmEmpCodigo,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P012G13", "DELETE FROM [TNUC007]  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmEmpCodigoKey)
               ,new CursorDef("P012G14", "SELECT TOP 1 [EmpRuc], [CerSequencial], [CerRepCodigo] FROM [TNUC007Certificados] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRuc ORDER BY [EmpRuc], [CerSequencial]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmRuc,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P012G15", "SELECT TOP 1 [CerSequencial], [EmpRuc] FROM [TNUC007Certificados] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRuc AND [CerSequencial] = @AV18AuxCerSequencial ORDER BY [EmpRuc], [CerSequencial]",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012G15,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P012G16", "DELETE FROM [TNUC007Certificados]  WHERE [EmpRuc] = @EmpRuc AND [CerSequencial] = @CerSequencial", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012G16)
               ,new CursorDef("P012G17", "SELECT TOP 1 [RepTipo], [RepCodigo] FROM [TNUC009] WITH (UPDLOCK) WHERE [RepCodigo] = @AV19AuxCerRepCodigo ORDER BY [RepCodigo], [RepTipo]",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012G17,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P012G18", "DELETE FROM [TNUC009]  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012G18)
               ,new CursorDef("P012G19", "SELECT TOP 1 [EmpRuc], [EmpEsqCodigo] FROM [TNUC007RUT] WITH (NOLOCK) WHERE [EmpRuc] = @AV8EmpRuc ORDER BY [EmpRuc]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmRuc,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P012G20", "SELECT TOP 1 [EsqCodigo] FROM [TNUC008] WITH (UPDLOCK) WHERE [EsqCodigo] = @AV20AuxEmpEsqCodigo ORDER BY [EsqCodigo]",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012G20,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P012G21", "DELETE FROM [TNUC008]  WHERE [EsqCodigo] = @EsqCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012G21)
               ,new CursorDef("P012G22", "DELETE FROM [TNUC007RUTNotificacoes]  WHERE [EmpRuc] = @AV8EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmRuc)
               ,new CursorDef("P012G23", "DELETE FROM [TNUC007RUTTareasAgendadas]  WHERE [EmpRuc] = @AV8EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmRuc)
               ,new CursorDef("P012G24", "SELECT TOP 1 [EmpRuc] FROM [TNUC007RUT] WITH (UPDLOCK) WHERE [EmpRuc] = @AV8EmpRuc ORDER BY [EmpRuc]",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmRuc,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P012G25", "DELETE FROM [TNUC007RUT]  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP012G25)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into the caller's one-element arrays, choosing the
      /// layout by cursor number. Delete cursors have no case and leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // First CAE of the RUC; buf[1] holds the CAESeq that the caller passes on as
               // AuxCAESeq.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // The relocks of TCAE001 and TNUC007 each return only their key, so both share this
               // layout.
               case 3 :
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // First company of the RUC; buf[1] is the EmpCodigo that cursors 6 to 10 take as
               // AuxEmpCodigo.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // Certificate with its repository code; buf[3] is true when CerRepCodigo is null.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // The locked certificate. Columns come in the order CerSequencial then EmpRuc, the
               // reverse of cursor 12.
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  return;
               // Repository row with RepTipo first and RepCodigo second: the two values the delete
               // at cursor 16 binds.
               case 15 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               // The RUT's scheme code with its null flag; the code becomes AuxEmpEsqCodigo for
               // cursor 18.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Key of the locked scheme row, which the TNUC008 delete binds.
               case 18 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // The locked RUT, whose EmpRuc binds the last delete, cursor 23.
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  return;
         }
      }

   }

}
