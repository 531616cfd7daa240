/*
 * Supplies the SQL statements, parameter lists and column readers that a data-store layer uses to
 * run a fixed series of writes against task, system-object, web-service, parameter and user
 * tables. getCursors wraps each entry of the shared static def table in a cursor object. The
 * position of that object in the returned array is the cursor number that setParameters and
 * getResults later receive. setParameters binds a flat parms array into the numbered SQL
 * parameters of a write statement. getResults copies one fetched row of a SELECT into
 * single-element typed arrays in buf, so both switches must stay aligned with the order of def.
 */
namespace GeneXus.Programs {
   using System;
   using System.Data;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;

   /// <summary>
   /// Inherits DataStoreHelperBase and implements IDataStoreHelper. It keeps no per-instance state,
   /// so every instance works from the same static statement table.
   /// </summary>
   public class apupd120__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once by cursorDefinitions and shared by all instances. Index i here becomes cursor
      /// number i everywhere else; for example, def[4] (P00YU6) is the SELECT that getResults reads
      /// in case 4.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Returns a new array of eighteen cursor objects on every call, but each wraps the same
      /// static CursorDef. Entries 4, 9, 13 and 16 are ForEachCursor because their statements are
      /// SELECTs. Every other entry is an UpdateCursor running an INSERT, UPDATE or DELETE.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array is built, since def stays null until the first call fills it
         // and indexing it earlier would throw.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new UpdateCursor(def[17])
       };
    }

    /// <summary>
    /// Fills def only while it is still null, so later calls leave the existing table untouched.
    /// Each prm array lists one statement's parameters in the order of their @ placeholders. Each
    /// entry holds the placeholder name, its SqlDbType and two size figures.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Parameters for the first TNUC022 insert (cursor 0), and the next three inserts repeat
          // the same seven entries. TarConfQtdIntentos is the only one of the seven that
          // setParameters may bind as NULL.
          Object[] prmP00YU2;
          prmP00YU2 = new Object[] {
          new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
          new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
          new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
          } ;
          // Same seven parameters as prmP00YU2, bound by setParameters case 1.
          Object[] prmP00YU3;
          prmP00YU3 = new Object[] {
          new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
          new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
          new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
          } ;
          // Same seven parameters again, bound by setParameters case 2.
          Object[] prmP00YU4;
          prmP00YU4 = new Object[] {
          new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
          new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
          new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
          } ;
          // Same seven parameters again, bound by setParameters case 3.
          Object[] prmP00YU5;
          prmP00YU5 = new Object[] {
          new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
          new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
          new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
          } ;
          // Empty because the P00YU6 SELECT has only literal names in its WHERE clause, which is
          // also why cursor 4 has no case in setParameters.
          Object[] prmP00YU6;
          prmP00YU6 = new Object[] {
          } ;
          // Key of one TNUC006 row for the P00YU7 DELETE (cursor 5). The three columns are the
          // same EmpRuc, SisObjNome and PerCodigo values that cursor 4 places in buf[2], buf[0]
          // and buf[3].
          Object[] prmP00YU7;
          prmP00YU7 = new Object[] {
          new Object[] {"@EmpRuc",SqlDbType.Char,12,0} ,
          new Object[] {"@SisObjNome",SqlDbType.VarChar,100,0} ,
          new Object[] {"@PerCodigo",SqlDbType.Decimal,10,0}
          } ;
          // The DELETE statements on TNUC003 and TNUC004 (cursors 6 and 7) filter on literal names
          // only. They need no parameters and have no case in setParameters.
          Object[] prmP00YU8;
          prmP00YU8 = new Object[] {
          } ;
          Object[] prmP00YU9;
          prmP00YU9 = new Object[] {
          } ;
          // The TNUC011 DELETE (cursor 8) fixes WsvTipo at 4 in its SQL text, so nothing is bound.
          Object[] prmP00YU10;
          prmP00YU10 = new Object[] {
          } ;
          // Empty for the single-row TNUC011 SELECT (cursor 9), whose filter value 6 is written
          // into the SQL.
          Object[] prmP00YU11;
          prmP00YU11 = new Object[] {
          } ;
          // WsvDescricao comes first to match the SET clause and WsvCodigo second for the WHERE
          // clause of the TNUC011 update bound by case 10.
          Object[] prmP00YU12;
          prmP00YU12 = new Object[] {
          new Object[] {"@WsvDescricao",SqlDbType.VarChar,100,0} ,
          new Object[] {"@WsvCodigo",SqlDbType.Decimal,10,0}
          } ;
          // Identical to prmP00YU12; case 11 binds the same two values for the second copy of that
          // update.
          Object[] prmP00YU13;
          prmP00YU13 = new Object[] {
          new Object[] {"@WsvDescricao",SqlDbType.VarChar,100,0} ,
          new Object[] {"@WsvCodigo",SqlDbType.Decimal,10,0}
          } ;
          // Nine columns of the TNUC011 insert (cursor 12), in the same order as its VALUES list.
          // WsvPorta, WsvTipo and WsvDireccion are the ones case 12 can send as NULL.
          Object[] prmP00YU14;
          prmP00YU14 = new Object[] {
          new Object[] {"@WsvCodigo",SqlDbType.Decimal,10,0} ,
          new Object[] {"@WsvAmbiente",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@WsvProtocolo",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@WsvServidor",SqlDbType.VarChar,50,0} ,
          new Object[] {"@WsvURLBase",SqlDbType.VarChar,100,0} ,
          new Object[] {"@WsvPorta",SqlDbType.Int,5,0} ,
          new Object[] {"@WsvDescricao",SqlDbType.VarChar,100,0} ,
          new Object[] {"@WsvTipo",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@WsvDireccion",SqlDbType.VarChar,300,0}
          } ;
          // Empty for the TOP 1 SELECT on GALRORIO (cursor 13), which has no WHERE clause and
          // takes the row with the lowest ParCodigo.
          Object[] prmP00YU15;
          prmP00YU15 = new Object[] {
          } ;
          // Seven SET values, then ParCodigo for the WHERE clause of the GALRORIO update (cursor
          // 14). Every column except ParCodigo may be bound as NULL.
          Object[] prmP00YU16;
          prmP00YU16 = new Object[] {
          new Object[] {"@ParWsvNubeBusca",SqlDbType.Decimal,10,0} ,
          new Object[] {"@ParWsvNubeEnvia",SqlDbType.Decimal,10,0} ,
          new Object[] {"@ParTipoDorraVia",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@ParIdentificadorDorraVia",SqlDbType.UniqueIdentifier,4,0} ,
          new Object[] {"@ParFormatoV19",SqlDbType.VarChar,1,0} ,
          new Object[] {"@ParVerXSD",SqlDbType.SmallInt,3,0} ,
          new Object[] {"@ParVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0}
          } ;
          // Same list as prmP00YU16, used by the identical update at cursor 15.
          Object[] prmP00YU17;
          prmP00YU17 = new Object[] {
          new Object[] {"@ParWsvNubeBusca",SqlDbType.Decimal,10,0} ,
          new Object[] {"@ParWsvNubeEnvia",SqlDbType.Decimal,10,0} ,
          new Object[] {"@ParTipoDorraVia",SqlDbType.SmallInt,1,0} ,
          new Object[] {"@ParIdentificadorDorraVia",SqlDbType.UniqueIdentifier,4,0} ,
          new Object[] {"@ParFormatoV19",SqlDbType.VarChar,1,0} ,
          new Object[] {"@ParVerXSD",SqlDbType.SmallInt,3,0} ,
          new Object[] {"@ParVerDados",SqlDbType.Decimal,18,0} ,
          new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0}
          } ;
          // Empty because the TNUC002 SELECT (cursor 16) reads every row, ordered by UsrCodigo.
          Object[] prmP00YU18;
          prmP00YU18 = new Object[] {
          } ;
          // New UsrSenha and UsrSal for one TNUC002 row chosen by UsrCodigo (cursor 17); only the
          // salt may be sent as NULL.
          Object[] prmP00YU19;
          prmP00YU19 = new Object[] {
          new Object[] {"@UsrSenha",SqlDbType.VarChar,250,0} ,
          new Object[] {"@UsrSal",SqlDbType.UniqueIdentifier,4,0} ,
          new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0}
          } ;
          // The order of this array fixes every cursor number, so adding or removing an entry
          // shifts all later cases in setParameters and getResults. The TNUC022 inserts set
          // TarUltExecucao to 1 January 1753 through CONVERT style 112 (yyyymmdd), TarAtivaOld to
          // an empty string and both counters to 0, so callers supply only seven values. The
          // SELECTs read with WITH (UPDLOCK), holding update locks on the rows they return until
          // the transaction ends. The join to TNUC003 in P00YU6 reads with NOLOCK instead.
          def= new CursorDef[] {
              new CursorDef("P00YU2", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00YU2)
             ,new CursorDef("P00YU3", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00YU3)
             ,new CursorDef("P00YU4", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00YU4)
             ,new CursorDef("P00YU5", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00YU5)
             ,new CursorDef("P00YU6", "SELECT T1.[SisObjNome], T2.[SisObjDescricao], T1.[EmpRuc], T1.[PerCodigo] FROM ([TNUC006] T1 WITH (UPDLOCK) INNER JOIN [TNUC003] T2 WITH (NOLOCK) ON T2.[SisObjNome] = T1.[SisObjNome]) WHERE T1.[SisObjNome] = 'CONSULTAR CFE' or T1.[SisObjNome] = 'CONSULTAR CFE' or T1.[SisObjNome] = 'PELNORA033' ORDER BY T1.[EmpRuc], T1.[SisObjNome], T1.[PerCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YU6,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00YU7", "DELETE FROM [TNUC006]  WHERE [EmpRuc] = @EmpRuc AND [SisObjNome] = @SisObjNome AND [PerCodigo] = @PerCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YU7)
             ,new CursorDef("P00YU8", "DELETE FROM [TNUC003]  WHERE [SisObjNome] = 'CONSULTAR CFE' or [SisObjNome] = 'CONSULTAR CFE' or [SisObjNome] = 'PELNORA033'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YU8)
             ,new CursorDef("P00YU9", "DELETE FROM [TNUC004]  WHERE [SisObjNome] = 'CONSULTAR CFE' or [SisObjNome] = 'CONSULTAR CFE' or [SisObjNome] = 'PELNORA033'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YU9)
             ,new CursorDef("P00YU10", "DELETE FROM [TNUC011]  WHERE [WsvTipo] = 4", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YU10)
             ,new CursorDef("P00YU11", "SELECT TOP 1 [WsvTipo], [WsvDescricao], [WsvCodigo] FROM [TNUC011] WITH (UPDLOCK) WHERE [WsvTipo] = 6 ORDER BY [WsvCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YU11,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00YU12", "UPDATE [TNUC011] SET [WsvDescricao]=@WsvDescricao  WHERE [WsvCodigo] = @WsvCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YU12)
             ,new CursorDef("P00YU13", "UPDATE [TNUC011] SET [WsvDescricao]=@WsvDescricao  WHERE [WsvCodigo] = @WsvCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YU13)
             ,new CursorDef("P00YU14", "INSERT INTO [TNUC011]([WsvCodigo], [WsvAmbiente], [WsvProtocolo], [WsvServidor], [WsvURLBase], [WsvPorta], [WsvDescricao], [WsvTipo], [WsvDireccion]) VALUES(@WsvCodigo, @WsvAmbiente, @WsvProtocolo, @WsvServidor, @WsvURLBase, @WsvPorta, @WsvDescricao, @WsvTipo, @WsvDireccion)", GxErrorMask.GX_NOMASK,prmP00YU14)
             ,new CursorDef("P00YU15", "SELECT TOP 1 [ParWsvNubeBusca], [ParWsvNubeEnvia], [ParTipoDorraVia], [ParIdentificadorDorraVia], [ParFormatoV19], [ParVerXSD], [ParVerDados], [ParCodigo] FROM [GALRORIO] WITH (UPDLOCK) ORDER BY [ParCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YU15,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00YU16", "UPDATE [GALRORIO] SET [ParWsvNubeBusca]=@ParWsvNubeBusca, [ParWsvNubeEnvia]=@ParWsvNubeEnvia, [ParTipoDorraVia]=@ParTipoDorraVia, [ParIdentificadorDorraVia]=@ParIdentificadorDorraVia, [ParFormatoV19]=@ParFormatoV19, [ParVerXSD]=@ParVerXSD, [ParVerDados]=@ParVerDados  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YU16)
             ,new CursorDef("P00YU17", "UPDATE [GALRORIO] SET [ParWsvNubeBusca]=@ParWsvNubeBusca, [ParWsvNubeEnvia]=@ParWsvNubeEnvia, [ParTipoDorraVia]=@ParTipoDorraVia, [ParIdentificadorDorraVia]=@ParIdentificadorDorraVia, [ParFormatoV19]=@ParFormatoV19, [ParVerXSD]=@ParVerXSD, [ParVerDados]=@ParVerDados  WHERE [ParCodigo] = @ParCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YU17)
             ,new CursorDef("P00YU18", "SELECT [UsrSenha], [UsrSal], [UsrCodigo] FROM [TNUC002] WITH (UPDLOCK) ORDER BY [UsrCodigo] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00YU18,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00YU19", "UPDATE [TNUC002] SET [UsrSenha]=@UsrSenha, [UsrSal]=@UsrSal  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00YU19)
          };
       }
    }

    /// <summary>
    /// Copies the current row of SELECT cursor 4, 9, 13 or 16 into buf. Column numbers start at 1,
    /// and each buf slot is a one-element typed array written at index 0. Any other cursor number
    /// falls through the switch and leaves buf unchanged. A slot holding the wrong array type makes
    /// its cast throw InvalidCastException.
    /// </summary>
    public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
    {
       switch ( cursor )
       {
             // Row of the TNUC006/TNUC003 join: SisObjNome, SisObjDescricao, EmpRuc read as a
             // 12-character string to match its Char(12) column, and PerCodigo as a long.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 12);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
             // TNUC011 row: WsvTipo with its null flag right after it, then WsvDescricao and
             // WsvCodigo, which get no flag.
             case 9 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getVarchar(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
             // GALRORIO row laid out in pairs. Each of the first seven columns fills a value slot
             // and then a null flag, so column n lands in buf[2n-2] and its flag in buf[2n-1]. For
             // example, column 4 (ParIdentificadorDorraVia) goes to buf[6] with its flag in
             // buf[7]. ParCodigo, column 8, has no flag and lands in buf[14].
             case 13 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((short[]) buf[4])[0] = rslt.getShort(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((Guid[]) buf[6])[0] = rslt.getGuid(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((string[]) buf[8])[0] = rslt.getVarchar(5);
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((short[]) buf[10])[0] = rslt.getShort(6);
                ((bool[]) buf[11])[0] = rslt.wasNull(6);
                ((long[]) buf[12])[0] = rslt.getLong(7);
                ((bool[]) buf[13])[0] = rslt.wasNull(7);
                ((long[]) buf[14])[0] = rslt.getLong(8);
                return;
             // TNUC002 row: UsrSenha, UsrSal followed by its null flag, and UsrCodigo. Each
             // wasNull call comes right after the read of the same column.
             case 16 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((Guid[]) buf[1])[0] = rslt.getGuid(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
       }
    }

    /// <summary>
    /// Binds parms into the numbered parameters of write cursors 0 to 3, 5, 10 to 12, 14, 15 and
    /// 17; any other number binds nothing. Each cast unboxes, so the boxed type must match exactly,
    /// and a boxed int in a long slot throws InvalidCastException. A nullable column takes two
    /// slots, a bool flag followed by its value, which makes parms longer than the parameter count
    /// and shifts later indexes.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Shared by every nullable column; each check reassigns it before testing, so no earlier
       // result carries over.
       bool sIsNull ;
       switch ( cursor )
       {
             // First TNUC022 insert. Its seven parameters come from eight slots because
             // TarConfQtdIntentos has a flag in parms[6] ahead of its value in parms[7].
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                // TarIniciarEm goes through the datetime-specific setter rather than the generic
                // SetParameter.
                stmt.SetParameterDatetime(5, (DateTime)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                // When parms[6] is true, parameter 7 goes out as a decimal NULL and parms[7] is
                // left unread.
                sIsNull = (bool)parms[6];
                if ( sIsNull )
                {
                   stmt.setNull( 7 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(7, (long)parms[7]);
                }
                return;
             // Same binding as case 0, for the second TNUC022 insert.
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                stmt.SetParameterDatetime(5, (DateTime)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                sIsNull = (bool)parms[6];
                if ( sIsNull )
                {
                   stmt.setNull( 7 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(7, (long)parms[7]);
                }
                return;
             // Same binding as case 0, for the third TNUC022 insert.
             case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                stmt.SetParameterDatetime(5, (DateTime)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                sIsNull = (bool)parms[6];
                if ( sIsNull )
                {
                   stmt.setNull( 7 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(7, (long)parms[7]);
                }
                return;
             // Same binding as case 0, for the fourth TNUC022 insert.
             case 3 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (long)parms[3]);
                stmt.SetParameterDatetime(5, (DateTime)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                sIsNull = (bool)parms[6];
                if ( sIsNull )
                {
                   stmt.setNull( 7 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(7, (long)parms[7]);
                }
                return;
             // Binds the three TNUC006 key values in WHERE order (EmpRuc, SisObjNome, PerCodigo)
             // for the DELETE in cursor 5; none can be NULL here.
             case 5 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (long)parms[2]);
                return;
             // Description, then code, for the first TNUC011 update.
             case 10 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
             // Same two values for the second TNUC011 update.
             case 11 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
             // TNUC011 insert: nine parameters from twelve slots. For example, with parms[5] true,
             // WsvPorta goes out as NULL and parms[6] is skipped. WsvDescricao is then still read
             // from parms[7], WsvTipo's flag from parms[8] and WsvDireccion's flag from parms[10].
             case 12 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                stmt.SetParameter(5, (string)parms[4]);
                // parms[5] flags a null WsvPorta, which is bound with SqlDbType.Int to match its
                // declared type.
                sIsNull = (bool)parms[5];
                if ( sIsNull )
                {
                   stmt.setNull( 6 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(6, (int)parms[6]);
                }
                stmt.SetParameter(7, (string)parms[7]);
                // parms[8] flags a null WsvTipo, with its value in parms[9].
                sIsNull = (bool)parms[8];
                if ( sIsNull )
                {
                   stmt.setNull( 8 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(8, (short)parms[9]);
                }
                // parms[10] flags a null WsvDireccion, with its value in parms[11].
                sIsNull = (bool)parms[10];
                if ( sIsNull )
                {
                   stmt.setNull( 9 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(9, (string)parms[11]);
                }
                return;
             // GALRORIO update: seven flag-and-value pairs fill parms[0] to parms[13]. Parameter n
             // reads its flag from parms[2n-2] and its value from parms[2n-1]. ParCodigo, the
             // WHERE key, has no flag and sits in parms[14]. For example, parms[6] true sends
             // ParIdentificadorDorraVia as NULL and skips parms[7].
             case 14 :
                sIsNull = (bool)parms[0];
                if ( sIsNull )
                {
                   stmt.setNull( 1 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(1, (long)parms[1]);
                }
                sIsNull = (bool)parms[2];
                if ( sIsNull )
                {
                   stmt.setNull( 2 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(2, (long)parms[3]);
                }
                sIsNull = (bool)parms[4];
                if ( sIsNull )
                {
                   stmt.setNull( 3 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(3, (short)parms[5]);
                }
                // When null, the GUID identifier is bound with the UniqueIdentifier type declared
                // for it in prmP00YU16.
                sIsNull = (bool)parms[6];
                if ( sIsNull )
                {
                   stmt.setNull( 4 , SqlDbType.UniqueIdentifier );
                }
                else
                {
                   stmt.SetParameter(4, (Guid)parms[7]);
                }
                sIsNull = (bool)parms[8];
                if ( sIsNull )
                {
                   stmt.setNull( 5 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(5, (string)parms[9]);
                }
                sIsNull = (bool)parms[10];
                if ( sIsNull )
                {
                   stmt.setNull( 6 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(6, (short)parms[11]);
                }
                sIsNull = (bool)parms[12];
                if ( sIsNull )
                {
                   stmt.setNull( 7 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(7, (long)parms[13]);
                }
                // The key is always bound as a long, with no null path, so this case cannot target
                // a row by a NULL ParCodigo.
                stmt.SetParameter(8, (long)parms[14]);
                return;
             // Same layout and binding as case 14, for the second GALRORIO update.
             case 15 :
                sIsNull = (bool)parms[0];
                if ( sIsNull )
                {
                   stmt.setNull( 1 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(1, (long)parms[1]);
                }
                sIsNull = (bool)parms[2];
                if ( sIsNull )
                {
                   stmt.setNull( 2 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(2, (long)parms[3]);
                }
                sIsNull = (bool)parms[4];
                if ( sIsNull )
                {
                   stmt.setNull( 3 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(3, (short)parms[5]);
                }
                sIsNull = (bool)parms[6];
                if ( sIsNull )
                {
                   stmt.setNull( 4 , SqlDbType.UniqueIdentifier );
                }
                else
                {
                   stmt.SetParameter(4, (Guid)parms[7]);
                }
                sIsNull = (bool)parms[8];
                if ( sIsNull )
                {
                   stmt.setNull( 5 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(5, (string)parms[9]);
                }
                sIsNull = (bool)parms[10];
                if ( sIsNull )
                {
                   stmt.setNull( 6 , SqlDbType.SmallInt );
                }
                else
                {
                   stmt.SetParameter(6, (short)parms[11]);
                }
                sIsNull = (bool)parms[12];
                if ( sIsNull )
                {
                   stmt.setNull( 7 , SqlDbType.Decimal );
                }
                else
                {
                   stmt.SetParameter(7, (long)parms[13]);
                }
                stmt.SetParameter(8, (long)parms[14]);
                return;
             // TNUC002 update: UsrSenha in parms[0], the UsrSal flag and value in parms[1] and
             // parms[2], and UsrCodigo in parms[3].
             case 17 :
                stmt.SetParameter(1, (string)parms[0]);
                sIsNull = (bool)parms[1];
                if ( sIsNull )
                {
                   stmt.setNull( 2 , SqlDbType.UniqueIdentifier );
                }
                else
                {
                   stmt.SetParameter(2, (Guid)parms[2]);
                }
                // UsrCodigo selects the row and has no null flag, so parms[3] must always hold a
                // boxed long.
                stmt.SetParameter(3, (long)parms[3]);
                return;
       }
    }

 }

}
