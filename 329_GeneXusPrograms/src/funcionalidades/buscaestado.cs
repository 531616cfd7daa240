/*
 * Decides whether the Funcionalidades entry for a FuncTipo applies to the caller's EmpRuc,
 * EmpCodigo or UsrCodigo, and returns the answer as an out bool. ExecutePrivate reads that entry's
 * FuncEstado, FuncEntidade and FuncActivoTodos. Depending on FuncEntidade, it runs S121, S131 or
 * S141 to look for a match in FuncionalidadesEmpresas, FuncionalidadesSucursales or
 * FuncionalidadesUsuarios. The subroutines report through the shared AV14isEncontrou field.
 * Cursors 0 to 3 in buscaestado__default line up with the buffer groups created in initialize.
 * S111 resets the result to false at the start and again after any exception.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs.funcionalidades {
   public class buscaestado : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone entry: creates a context and data stores and marks IsMain so cleanup closes the
      /// connections.
      /// </summary>
      public buscaestado()
      {
         context = new GeneXus.Application.GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false) ;
      }

      /// <summary>
      /// Nested entry on the caller's context. With IsMain false, cleanup leaves the connections to
      /// the caller.
      /// </summary>
      public buscaestado( GeneXus.Application.IGxContext context )
      {
         this.context = context ;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( short aP0_FuncTipo ,
                           string aP1_EmpRuc ,
                           long aP2_EmpCodigo ,
                           long aP3_UsrCodigo ,
                           out bool aP4_isUsarFuncionalidade )
      {
         // All four inputs are stored before initialize because ExecutePrivate and the subroutines
         // read them only from these fields.
         this.AV13FuncTipo = aP0_FuncTipo;
         this.AV11EmpRuc = aP1_EmpRuc;
         this.AV10EmpCodigo = aP2_EmpCodigo;
         this.AV16UsrCodigo = aP3_UsrCodigo;
         // The result starts false, and every path below either leaves it false or sets it true.
         this.AV15isUsarFuncionalidade = false ;
         initialize();
         ExecutePrivate();
         aP4_isUsarFuncionalidade=this.AV15isUsarFuncionalidade;
      }

      public bool executeUdp( short aP0_FuncTipo ,
                              string aP1_EmpRuc ,
                              long aP2_EmpCodigo ,
                              long aP3_UsrCodigo )
      {
         // The out target is the aP4_isUsarFuncionalidade field; the returned value is
         // AV15isUsarFuncionalidade, which execute copied into it.
         execute(aP0_FuncTipo, aP1_EmpRuc, aP2_EmpCodigo, aP3_UsrCodigo, out aP4_isUsarFuncionalidade);
         return AV15isUsarFuncionalidade ;
      }

      public void executeSubmit( short aP0_FuncTipo ,
                                 string aP1_EmpRuc ,
                                 long aP2_EmpCodigo ,
                                 long aP3_UsrCodigo ,
                                 out bool aP4_isUsarFuncionalidade )
      {
         this.AV13FuncTipo = aP0_FuncTipo;
         this.AV11EmpRuc = aP1_EmpRuc;
         this.AV10EmpCodigo = aP2_EmpCodigo;
         this.AV16UsrCodigo = aP3_UsrCodigo;
         this.AV15isUsarFuncionalidade = false ;
         // SubmitImpl takes the place of the direct initialize and ExecutePrivate calls; the
         // result is read from the field after it returns.
         SubmitImpl();
         aP4_isUsarFuncionalidade=this.AV15isUsarFuncionalidade;
      }

      protected override void ExecutePrivate( )
      {
         // S111 clears returnInSub and the result before any lookup.
         S111( ) ;
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // A FuncTipo of 0 returns false at once without querying.
         if ( (0==AV13FuncTipo) )
         {
            cleanup();
            return;
         }
         try
         {
            /* Using cursor P01A12 */
            pr_default.execute(0, new Object[] {AV13FuncTipo});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Only the first Funcionalidades row for the FuncTipo is used. If none is read,
               // AV12FuncEstado stays the empty string from initialize, the "A" test below fails
               // and the result stays false.
               A2017FuncTipo = P01A12_A2017FuncTipo[0];
               A2019FuncEstado = P01A12_A2019FuncEstado[0];
               A2020FuncEntidade = P01A12_A2020FuncEntidade[0];
               A2021FuncActivoTodos = P01A12_A2021FuncActivoTodos[0];
               AV12FuncEstado = A2019FuncEstado;
               AV9AuxFuncEntidade = A2020FuncEntidade;
               AV8AuxFuncActivoTodos = A2021FuncActivoTodos;
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(0);
            // Only an entry whose FuncEstado is "A" can yield true.
            if ( StringUtil.StrCmp(AV12FuncEstado, "A") == 0 )
            {
               // FuncActivoTodos "S" grants true for any caller without consulting the per-entity
               // tables.
               if ( StringUtil.StrCmp(AV8AuxFuncActivoTodos, "S") == 0 )
               {
                  AV15isUsarFuncionalidade = true;
               }
               else
               {
                  // FuncEntidade chooses which caller key is checked. Value 1 needs a RUC that is
                  // not empty after trimming trailing spaces, 2 a non-zero EmpCodigo, and 3 a
                  // non-zero UsrCodigo. Example: FuncTipo 7, FuncEntidade 2 and EmpCodigo 40 run
                  // S131, which looks for the pair (7, 40) in FuncionalidadesSucursales. A missing
                  // key or any other FuncEntidade runs no subroutine.
                  if ( ( AV9AuxFuncEntidade == 1 ) && ( !String.IsNullOrEmpty(StringUtil.RTrim( AV11EmpRuc)) ) )
                  {
                     S121 ();
                     if (returnInSub) { cleanup(); return; }
                  }
                  else if ( ( AV9AuxFuncEntidade == 2 ) && ( AV10EmpCodigo != 0 ) )
                  {
                     S131 ();
                     if (returnInSub) { cleanup(); return; }
                  }
                  else if ( ( AV9AuxFuncEntidade == 3 ) && ( AV16UsrCodigo != 0 ) )
                  {
                     S141 ();
                     if (returnInSub) { cleanup(); return; }
                  }
                  // Each subroutine clears AV14isEncontrou before its lookup and sets it on a hit.
                  // When no subroutine ran, the field keeps its previous value, which is false on
                  // a fresh instance.
                  if ( AV14isEncontrou )
                  {
                     AV15isUsarFuncionalidade = true;
                  }
               }
            }
         }
         catch ( Exception )
         {
            // Any exception in the lookups is absorbed, and S111 forces the result back to false.
            S111 ();
            if (returnInSub) { cleanup(); return; }
         }
         // cleanup runs here, so execute copies the result after cursors and, for a main instance,
         // connections are closed.
         cleanup();
      }

      /// <summary>
      /// Resets the shared flags; used both at the start and on the exception path.
      /// </summary>
      protected void S111( )
      {
         /* 'INIT' Routine */
         returnInSub = false;
         AV15isUsarFuncionalidade = false;
      }

      /// <summary>
      /// Checks FuncionalidadesEmpresas for the FuncTipo and the caller's RUC on cursor 1, and sets
      /// AV14isEncontrou if a row is read.
      /// </summary>
      protected void S121( )
      {
         /* 'COD_EMPRESAS' Routine */
         returnInSub = false;
         // Clearing first makes a miss report false rather than a value left by an earlier lookup.
         AV14isEncontrou = false;
         /* Using cursor P01A13 */
         pr_default.execute(1, new Object[] {AV13FuncTipo, AV11EmpRuc});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A2022FuncRUC = P01A13_A2022FuncRUC[0];
            A2017FuncTipo = P01A13_A2017FuncTipo[0];
            AV14isEncontrou = true;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Same pattern as S121 on cursor 2, matching FuncEmpCodigo against AV10EmpCodigo in
      /// FuncionalidadesSucursales.
      /// </summary>
      protected void S131( )
      {
         /* 'SUCURSALES' Routine */
         returnInSub = false;
         AV14isEncontrou = false;
         /* Using cursor P01A14 */
         pr_default.execute(2, new Object[] {AV13FuncTipo, AV10EmpCodigo});
         while ( (pr_default.getStatus(2) != 101) )
         {
            A2023FuncEmpCodigo = P01A14_A2023FuncEmpCodigo[0];
            A2017FuncTipo = P01A14_A2017FuncTipo[0];
            AV14isEncontrou = true;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Same pattern on cursor 3, matching FuncUsrCodigo against AV16UsrCodigo in
      /// FuncionalidadesUsuarios.
      /// </summary>
      protected void S141( )
      {
         /* 'USUARIOS' Routine */
         returnInSub = false;
         AV14isEncontrou = false;
         /* Using cursor P01A15 */
         pr_default.execute(3, new Object[] {AV13FuncTipo, AV16UsrCodigo});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A2024FuncUsrCodigo = P01A15_A2024FuncUsrCodigo[0];
            A2017FuncTipo = P01A15_A2017FuncTipo[0];
            AV14isEncontrou = true;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Closes every cursor, and the connections only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         P01A12_A2017FuncTipo = new short[1] ;
         P01A12_A2019FuncEstado = new string[] {""} ;
         P01A12_A2020FuncEntidade = new short[1] ;
         P01A12_A2021FuncActivoTodos = new string[] {""} ;
         A2019FuncEstado = "" ;
         A2021FuncActivoTodos = "" ;
         AV12FuncEstado = "" ;
         AV8AuxFuncActivoTodos = "" ;
         P01A13_A2022FuncRUC = new string[] {""} ;
         P01A13_A2017FuncTipo = new short[1] ;
         A2022FuncRUC = "" ;
         P01A14_A2023FuncEmpCodigo = new long[1] ;
         P01A14_A2017FuncTipo = new short[1] ;
         P01A15_A2024FuncUsrCodigo = new long[1] ;
         P01A15_A2017FuncTipo = new short[1] ;
         // The four buffer groups are indexed 0 to 3, matching the cursor numbers passed to
         // pr_default.execute and getClose. Within each group, the array order must match the
         // writes in getResults.
         pr_default = new DataStoreProvider(context, new buscaestado__default(),
            new Object[][] {
                new Object[] {
               P01A12_A2017FuncTipo, P01A12_A2019FuncEstado, P01A12_A2020FuncEntidade, P01A12_A2021FuncActivoTodos
               }
               , new Object[] {
               P01A13_A2022FuncRUC, P01A13_A2017FuncTipo
               }
               , new Object[] {
               P01A14_A2023FuncEmpCodigo, P01A14_A2017FuncTipo
               }
               , new Object[] {
               P01A15_A2024FuncUsrCodigo, P01A15_A2017FuncTipo
               }
            }
         );
      }

      private short AV13FuncTipo ;
      private short A2017FuncTipo ;
      private short A2020FuncEntidade ;
      private short AV9AuxFuncEntidade ;
      private long AV10EmpCodigo ;
      private long AV16UsrCodigo ;
      private long A2023FuncEmpCodigo ;
      private long A2024FuncUsrCodigo ;
      private string AV11EmpRuc ;
      private string A2022FuncRUC ;
      private bool AV15isUsarFuncionalidade ;
      private bool returnInSub ;
      private bool AV14isEncontrou ;
      private string A2019FuncEstado ;
      private string A2021FuncActivoTodos ;
      private string AV12FuncEstado ;
      private string AV8AuxFuncActivoTodos ;
      private IGxDataStore dsLogs;
      private IGxDataStore dsDefault;
      private IDataStoreProvider pr_default ;
      private short[] P01A12_A2017FuncTipo ;
      private string[] P01A12_A2019FuncEstado ;
      private short[] P01A12_A2020FuncEntidade ;
      private string[] P01A12_A2021FuncActivoTodos ;
      private string[] P01A13_A2022FuncRUC ;
      private short[] P01A13_A2017FuncTipo ;
      private long[] P01A14_A2023FuncEmpCodigo ;
      private short[] P01A14_A2017FuncTipo ;
      private long[] P01A15_A2024FuncUsrCodigo ;
      private short[] P01A15_A2017FuncTipo ;
      private bool aP4_isUsarFuncionalidade ;
   }

   public class buscaestado__default : DataStoreHelperBase, IDataStoreHelper
   {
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

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static and built once, then shared by every instance.
         if ( def == null )
         {
            Object[] prmP01A12 ;
            prmP01A12 = new Object[] {
            new ParDef("@AV13FuncTipo",GXType.Int16,3,0)
            } ;
            // EmpRuc is bound as a fixed-length NChar of 12, and getResults reads FuncRUC back as
            // a 12-character string.
            Object[] prmP01A13 ;
            prmP01A13 = new Object[] {
            new ParDef("@AV13FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@AV11EmpRuc",GXType.NChar,12,0)
            } ;
            Object[] prmP01A14 ;
            prmP01A14 = new Object[] {
            new ParDef("@AV13FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@AV10EmpCodigo",GXType.Decimal,10,0)
            } ;
            Object[] prmP01A15 ;
            prmP01A15 = new Object[] {
            new ParDef("@AV13FuncTipo",GXType.Int16,3,0) ,
            new ParDef("@AV16UsrCodigo",GXType.Decimal,10,0)
            } ;
            // The order of this array fixes the cursor indexes used by ExecutePrivate and the
            // subroutines. Each query returns at most one row because of TOP 1, and NOLOCK reads
            // without shared locks.
            def= new CursorDef[] {
                new CursorDef("P01A12", "SELECT TOP 1 [FuncTipo], [FuncEstado], [FuncEntidade], [FuncActivoTodos] FROM [Funcionalidades] WITH (NOLOCK) WHERE [FuncTipo] = @AV13FuncTipo ORDER BY [FuncTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01A12,1, GxCacheFrequency.OFF ,false,true ),
                new CursorDef("P01A13", "SELECT TOP 1 [FuncRUC], [FuncTipo] FROM [FuncionalidadesEmpresas] WITH (NOLOCK) WHERE [FuncTipo] = @AV13FuncTipo and [FuncRUC] = @AV11EmpRuc ORDER BY [FuncTipo], [FuncRUC] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01A13,1, GxCacheFrequency.OFF ,false,true ),
                new CursorDef("P01A14", "SELECT TOP 1 [FuncEmpCodigo], [FuncTipo] FROM [FuncionalidadesSucursales] WITH (NOLOCK) WHERE [FuncTipo] = @AV13FuncTipo and [FuncEmpCodigo] = @AV10EmpCodigo ORDER BY [FuncTipo], [FuncEmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01A14,1, GxCacheFrequency.OFF ,false,true ),
                new CursorDef("P01A15", "SELECT TOP 1 [FuncUsrCodigo], [FuncTipo] FROM [FuncionalidadesUsuarios] WITH (NOLOCK) WHERE [FuncTipo] = @AV13FuncTipo and [FuncUsrCodigo] = @AV16UsrCodigo ORDER BY [FuncTipo], [FuncUsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01A15,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // FuncEstado and FuncActivoTodos come back as varchar and are compared with "A" and
               // "S" in ExecutePrivate.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  return;
               // Cases 1 to 3 each fill the matched key and FuncTipo. The callers only need to
               // know that a row was read.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
      }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms );
      }

   }

}
