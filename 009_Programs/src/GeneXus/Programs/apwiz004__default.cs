/*
 * Supplies nineteen fixed SQL statements and the code that binds their arguments. getCursors first
 * makes sure the shared static definition table exists, then wraps each definition in an update
 * cursor, so the number a caller uses to pick a cursor is also the number setParameters switches
 * on. The caller passes arguments as one flat object array. A parameter that can be null takes two
 * slots, a bool null flag followed by the value, and any other parameter takes one; setParameters
 * walks that array and binds by 1-based position, in the order the @ names appear in the SQL.
 * Columns that are not parameters are filled inside the SQL with empty strings, integer zeros or a
 * fixed datetime literal, so each listed column of an inserted row gets a value. getResults has
 * nothing to do, because no statement here reads rows back.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Data-store helper for the setup step. It declares one settings insert into GALRORIO and
   /// eighteen scheduled-task inserts into TNUC022, and binds their parameters. None of these
   /// statements return rows.
   /// </summary>
   public class apwiz004__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the statement table if needed, then returns one update cursor per definition, 19 in
      /// all. Element i wraps def[i], and case i of setParameters binds its arguments. So cursor 0
      /// is the GALRORIO insert, and cursors 1 to 18 are the TNUC022 inserts named P00XJ3 to
      /// P00XJ20. Each call creates new cursor objects, but they all wrap the same shared CursorDef
      /// instances held in the static field.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built. def stays null until cursorDefinitions fills
         // it, and reading def[0] first would throw a NullReferenceException.
         cursorDefinitions();
         // The order here has to stay in step with the def array and with the setParameters cases.
         // Adding, removing or reordering an entry shifts every later cursor number, so one
         // statement's arguments would be bound to another statement.
         return new Cursor[] {new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new UpdateCursor(def[18])
       };
    }

    /// <summary>
    /// Static, so all instances of this helper share it. It stays null until the first
    /// cursorDefinitions call, and from then on holds the 19 definitions at indexes 0 to 18 for as
    /// long as the type stays loaded.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Fills def with the 19 statement definitions. Each one pairs a statement name, its SQL text,
    /// an error mask and a parameter description array. The description arrays are locals, so after
    /// this method returns they can only be reached through def.
    /// </summary>
    private void cursorDefinitions( )
    {
      // Prevents a rebuild: once def is set, later calls skip the whole block and keep the
      // existing definitions and their order.
      if ( def == null )
      {
         // Describes the 36 parameters of the GALRORIO insert, one entry per @ name in VALUES
         // order. Each entry holds the name, the SQL type, a size and a scale. For example,
         // Decimal,7,4 for @ParUICotizacion allows seven digits with four after the point, so at
         // most 999.9999, and Decimal,4,2 for @ParValToleranciaMontos allows at most 99.99.
         Object[] prmP00XJ2;
         prmP00XJ2 = new Object[] {
         new Object[] {"@ParCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@ParRutDGI",SqlDbType.Char,12,0} ,
         new Object[] {"@ParDirArquivos",SqlDbType.VarChar,255,0} ,
         new Object[] {"@ParSegurancaLDAP",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@ParWsvInvFirma",SqlDbType.Decimal,10,0} ,
         new Object[] {"@ParWsvDorraVia",SqlDbType.Decimal,10,0} ,
         new Object[] {"@ParWebTipo",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@ParExpLimite",SqlDbType.Int,5,0} ,
         new Object[] {"@ParWebSincronizar",SqlDbType.Bit,4,0} ,
         new Object[] {"@ParWsvInvWeb",SqlDbType.Decimal,10,0} ,
         new Object[] {"@ParUICotizacion",SqlDbType.Decimal,7,4} ,
         new Object[] {"@ParVerConector",SqlDbType.VarChar,11,0} ,
         new Object[] {"@ParVerHASH",SqlDbType.VarChar,32,0} ,
         new Object[] {"@ParFchHorSncDGIRucEmisores",SqlDbType.DateTime,10,5} ,
         new Object[] {"@ParRutDGITestes",SqlDbType.Char,12,0} ,
         new Object[] {"@ParVerDatabase",SqlDbType.Decimal,10,2} ,
         new Object[] {"@ParLogRequisicoes",SqlDbType.VarChar,1,0} ,
         new Object[] {"@ParStatusDGI",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@ParQtdDocRequisicao",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@ParQtdEmailEmpresa",SqlDbType.Decimal,10,0} ,
         new Object[] {"@ParIntCBD",SqlDbType.VarChar,1,0} ,
         new Object[] {"@ParValidacaoSincOffline",SqlDbType.VarChar,1,0} ,
         new Object[] {"@ParAmbienteTesting",SqlDbType.Bit,1,0} ,
         new Object[] {"@ParAmbienteHomologacao",SqlDbType.Bit,4,0} ,
         new Object[] {"@ParAmbienteProducao",SqlDbType.Bit,4,0} ,
         new Object[] {"@ParActualizarCorreoReceptor",SqlDbType.VarChar,1,0} ,
         new Object[] {"@ParActualizarCorreoIntervalo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@ParVerXSD",SqlDbType.SmallInt,3,0} ,
         new Object[] {"@ParTipoActualizacionConector",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@ParAlgoritmoFirma",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@ParFormatoV19",SqlDbType.VarChar,1,0} ,
         new Object[] {"@ParQtdRangoAnular",SqlDbType.Int,7,0} ,
         new Object[] {"@ParUtiPelnora130",SqlDbType.Bit,4,0} ,
         new Object[] {"@ParNovosRecursosPELNORA130",SqlDbType.VarChar,1,0} ,
         new Object[] {"@ParValToleranciaMontos",SqlDbType.Decimal,4,2} ,
         new Object[] {"@ParSolicitaLicensaBMS",SqlDbType.VarChar,1,0}
         };
         // The full TNUC022 shape has nine parameters, including @TarQtdExecucao and @TarQtdLote.
         // The same nine entries, in the same order, are repeated for P00XJ4, P00XJ6, P00XJ8 and
         // P00XJ12. setParameters binds the last three of them as nullable.
         Object[] prmP00XJ3;
         prmP00XJ3 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Same nine-entry shape as prmP00XJ3; case 2 of setParameters binds its statement,
         // reading twelve parms slots.
         Object[] prmP00XJ4;
         prmP00XJ4 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // The short TNUC022 shape has seven parameters and leaves out @TarQtdExecucao and
         // @TarQtdLote, which this statement's SQL sets to integer zero instead.
         // @TarConfQtdIntentos therefore moves up to position 7, which is the only nullable
         // position in the matching case 3.
         Object[] prmP00XJ5;
         prmP00XJ5 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Full nine-entry shape again, for P00XJ6; case 4 binds it.
         Object[] prmP00XJ6;
         prmP00XJ6 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Short seven-entry shape for P00XJ7, identical to prmP00XJ5; case 5 binds it.
         Object[] prmP00XJ7;
         prmP00XJ7 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Full nine-entry shape for P00XJ8; case 6 binds it, with positions 7 to 9 nullable.
         Object[] prmP00XJ8;
         prmP00XJ8 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Short seven-entry shape for P00XJ9; case 7 binds it with a single null flag.
         Object[] prmP00XJ9;
         prmP00XJ9 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Short seven-entry shape for P00XJ10; case 8 binds it.
         Object[] prmP00XJ10;
         prmP00XJ10 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Short seven-entry shape for P00XJ11; case 9 binds it.
         Object[] prmP00XJ11;
         prmP00XJ11 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Full nine-entry shape for P00XJ12, the last full-shape statement in the table; case 10
         // binds it.
         Object[] prmP00XJ12;
         prmP00XJ12 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarQtdExecucao",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarQtdLote",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Short seven-entry shape for P00XJ13; case 11 binds it.
         Object[] prmP00XJ13;
         prmP00XJ13 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Short seven-entry shape for P00XJ14; case 12 binds it.
         Object[] prmP00XJ14;
         prmP00XJ14 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Short seven-entry shape for P00XJ15; case 13 binds it.
         Object[] prmP00XJ15;
         prmP00XJ15 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Short seven-entry shape for P00XJ16; case 14 binds it.
         Object[] prmP00XJ16;
         prmP00XJ16 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Short seven-entry shape for P00XJ17; case 15 binds it.
         Object[] prmP00XJ17;
         prmP00XJ17 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Short seven-entry shape for P00XJ18; case 16 binds it.
         Object[] prmP00XJ18;
         prmP00XJ18 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Short seven-entry shape for P00XJ19; case 17 binds it.
         Object[] prmP00XJ19;
         prmP00XJ19 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Short seven-entry shape for P00XJ20, the last definition; case 18 binds it.
         Object[] prmP00XJ20;
         prmP00XJ20 = new Object[] {
         new Object[] {"@TarEmpCodigo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarTipo",SqlDbType.SmallInt,4,0} ,
         new Object[] {"@TarAtiva",SqlDbType.VarChar,1,0} ,
         new Object[] {"@TarIntervalo",SqlDbType.Decimal,10,0} ,
         new Object[] {"@TarIniciarEm",SqlDbType.DateTime,8,5} ,
         new Object[] {"@TarTipExecucao",SqlDbType.SmallInt,1,0} ,
         new Object[] {"@TarConfQtdIntentos",SqlDbType.Decimal,10,0}
         };
         // Index i here is cursor i. Entry 0 fills 56 GALRORIO columns. The first 36 take the
         // parameters, and the other 20 get literals: 11 empty strings, 4 convert(int, 0) and 5
         // copies of a datetime written as yyyymmdd and parsed with style 112. Entries 1 to 18
         // write that datetime to TarUltExecucao and an empty string to TarAtivaOld. Entries 1, 2,
         // 4, 6 and 10 bind nine values; the other thirteen bind seven and write zero to
         // TarQtdExecucao and TarQtdLote. All pass GX_NOMASK.
         def= new CursorDef[] {
             new CursorDef("P00XJ2", " INSERT INTO [GALRORIO]([ParCodigo], [ParRutDGI], [ParDirArquivos], [ParSegurancaLDAP], [ParWsvInvFirma], [ParWsvDorraVia], [ParWebTipo], [ParExpLimite], [ParWebSincronizar], [ParWsvInvWeb], [ParUICotizacion], [ParVerConector], [ParVerHASH], [ParFchHorSncDGIRucEmisores], [ParRutDGITestes], [ParVerDatabase], [ParLogRequisicoes], [ParStatusDGI], [ParQtdDocRequisicao], [ParQtdEmailEmpresa], [ParIntCBD], [ParValidacaoSincOffline], [ParAmbienteTesting], [ParAmbienteHomologacao], [ParAmbienteProducao], [ParActualizarCorreoReceptor], [ParActualizarCorreoIntervalo], [ParVerXSD], [ParTipoActualizacionConector], [ParAlgoritmoFirma], [ParFormatoV19], [ParQtdRangoAnular], [ParUtiPelnora130], [ParNovosRecursosPELNORA130], [ParValToleranciaMontos], [ParSolicitaLicensaBMS], [ParMetodoAuthLDAP], [ParServidorLDAP], [ParPortaLDAP], [ParFusoHorario], [ParVerSistema], [ParEndDorraviaWeb], [ParProxyUser], [ParProxyRealm], [ParProxyPort], [ParProxyPassword], [ParProxyMethod], [ParProxyHost], [ParProxy], [ParKfiIxdavel], [ParFchHorCambiado], [ParBMSDtaHraErro], [ParVerDados], [ParDtaHraErrComMigrate], [ParFchHorActualizacionVersion], [ParFchHorActualizacionConector]) VALUES(@ParCodigo, @ParRutDGI, @ParDirArquivos, @ParSegurancaLDAP, @ParWsvInvFirma, @ParWsvDorraVia, @ParWebTipo, @ParExpLimite, @ParWebSincronizar, @ParWsvInvWeb, @ParUICotizacion, @ParVerConector, @ParVerHASH, @ParFchHorSncDGIRucEmisores, @ParRutDGITestes, @ParVerDatabase, @ParLogRequisicoes, @ParStatusDGI, @ParQtdDocRequisicao, @ParQtdEmailEmpresa, @ParIntCBD, @ParValidacaoSincOffline, @ParAmbienteTesting, @ParAmbienteHomologacao, @ParAmbienteProducao, @ParActualizarCorreoReceptor, @ParActualizarCorreoIntervalo, @ParVerXSD, @ParTipoActualizacionConector, @ParAlgoritmoFirma, @ParFormatoV19, @ParQtdRangoAnular, @ParUtiPelnora130, @ParNovosRecursosPELNORA130,  @ParValToleranciaMontos, @ParSolicitaLicensaBMS, '', '', convert(int, 0), '', '', '', '', '', convert(int, 0), '', convert(int, 0), '', '', '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ))", GxErrorMask.GX_NOMASK,prmP00XJ2)
            ,new CursorDef("P00XJ3", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00XJ3)
            ,new CursorDef("P00XJ4", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00XJ4)
            ,new CursorDef("P00XJ5", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ5)
            ,new CursorDef("P00XJ6", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00XJ6)
            ,new CursorDef("P00XJ7", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ7)
            ,new CursorDef("P00XJ8", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00XJ8)
            ,new CursorDef("P00XJ9", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ9)
            ,new CursorDef("P00XJ10", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ10)
            ,new CursorDef("P00XJ11", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ11)
            ,new CursorDef("P00XJ12", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmP00XJ12)
            ,new CursorDef("P00XJ13", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ13)
            ,new CursorDef("P00XJ14", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ14)
            ,new CursorDef("P00XJ15", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ15)
            ,new CursorDef("P00XJ16", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ16)
            ,new CursorDef("P00XJ17", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ17)
            ,new CursorDef("P00XJ18", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ18)
            ,new CursorDef("P00XJ19", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ19)
            ,new CursorDef("P00XJ20", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ20)
         };
      }
   }

   /// <summary>
   /// Left empty because every cursor here is an insert that yields no rows, so there are no result
   /// columns to copy into buf. A statement that reads rows through this helper would need its own
   /// case here.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   /// <summary>
   /// Binds the arguments for the given cursor number onto stmt by 1-based position, reading parms
   /// in order. A nullable position takes two slots, a bool flag and then the value, and the value
   /// slot must exist even when the flag is true. Every cast is an unboxing cast, so the boxed type
   /// must match exactly. For example, a boxed int where (long) is expected throws
   /// InvalidCastException.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      // A cursor number outside 0 to 18 matches no case, so nothing is bound and no error is
      // raised here.
      switch ( cursor )
      {
            // GALRORIO insert: 36 positions, 14 of them nullable, so parms must hold 50 elements,
            // indexes 0 to 49.
            case 0 :
               // Positions 1 to 7 are never null and read parms[0] to parms[6] one to one.
               // Position 1 is a Decimal(10,0) column bound from a long, so it holds at most ten
               // digits.
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (String)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (short)parms[3]);
               stmt.SetParameter(5, (long)parms[4]);
               stmt.SetParameter(6, (long)parms[5]);
               stmt.SetParameter(7, (short)parms[6]);
               // Position 8 is the first nullable one: parms[7] is the flag and parms[8] the
               // value. If the flag is true, an Int-typed null is sent and parms[8] is never read,
               // but that slot still has to be there so every later index lines up.
               bool isNull7;
               isNull7 = (bool)parms[7];
               if ( isNull7 )
               {
                  stmt.setNull( 8 , SqlDbType.Int );
               }
               else
               {
                  stmt.SetParameter(8, (int)parms[8]);
               }
               // Position 9 is a plain bool for a Bit parameter with no flag, so it uses the
               // single slot parms[9].
               stmt.SetParameter(9, (bool)parms[9]);
               // Position 10 takes flag parms[10] and value parms[11]. The gap between position
               // and value index grows by one with each nullable position, and by position 36 it
               // reaches 13, which puts the last value at parms[49].
               bool isNull10;
               isNull10 = (bool)parms[10];
               if ( isNull10 )
               {
                  stmt.setNull( 10 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(10, (long)parms[11]);
               }
               // Position 11, @ParUICotizacion, is bound from a decimal rather than a long because
               // its Decimal(7,4) type has four decimal places. parms[12] is its flag and
               // parms[13] its value.
               bool isNull11;
               isNull11 = (bool)parms[12];
               if ( isNull11 )
               {
                  stmt.setNull( 11 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(11, (decimal)parms[13]);
               }
               // Positions 12 and 13 are nullable VarChar strings of sizes 11 and 32. Their flags
               // are parms[14] and parms[16], and their values parms[15] and parms[17].
               bool isNull12;
               isNull12 = (bool)parms[14];
               if ( isNull12 )
               {
                  stmt.setNull( 12 , SqlDbType.VarChar );
               }
               else
               {
                  stmt.SetParameter(12, (String)parms[15]);
               }
               bool isNull13;
               isNull13 = (bool)parms[16];
               if ( isNull13 )
               {
                  stmt.setNull( 13 , SqlDbType.VarChar );
               }
               else
               {
                  stmt.SetParameter(13, (String)parms[17]);
               }
               // Position 14 is a DateTime bound with SetParameterDatetime instead of
               // SetParameter; flag parms[18], value parms[19].
               bool isNull14;
               isNull14 = (bool)parms[18];
               if ( isNull14 )
               {
                  stmt.setNull( 14 , SqlDbType.DateTime );
               }
               else
               {
                  stmt.SetParameterDatetime(14, (DateTime)parms[19]);
               }
               // Position 15 has no flag, so the single slot parms[20] supplies its Char(12)
               // string.
               stmt.SetParameter(15, (String)parms[20]);
               // Position 16 binds a decimal into Decimal(10,2), with flag parms[21] and value
               // parms[22]. With precision 10 and scale 2, the largest value is 99999999.99.
               bool isNull16;
               isNull16 = (bool)parms[21];
               if ( isNull16 )
               {
                  stmt.setNull( 16 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(16, (decimal)parms[22]);
               }
               // Positions 17 to 21 are all nullable and come in a row, taking parms[23] to
               // parms[32] as five flag and value pairs.
               bool isNull17;
               isNull17 = (bool)parms[23];
               if ( isNull17 )
               {
                  stmt.setNull( 17 , SqlDbType.VarChar );
               }
               else
               {
                  stmt.SetParameter(17, (String)parms[24]);
               }
               bool isNull18;
               isNull18 = (bool)parms[25];
               if ( isNull18 )
               {
                  stmt.setNull( 18 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(18, (short)parms[26]);
               }
               bool isNull19;
               isNull19 = (bool)parms[27];
               if ( isNull19 )
               {
                  stmt.setNull( 19 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(19, (short)parms[28]);
               }
               // Position 20 is a Decimal(10,0) bound from a long, like positions 1, 5, 6 and 10;
               // flag parms[29], value parms[30].
               bool isNull20;
               isNull20 = (bool)parms[29];
               if ( isNull20 )
               {
                  stmt.setNull( 20 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(20, (long)parms[30]);
               }
               bool isNull21;
               isNull21 = (bool)parms[31];
               if ( isNull21 )
               {
                  stmt.setNull( 21 , SqlDbType.VarChar );
               }
               else
               {
                  stmt.SetParameter(21, (String)parms[32]);
               }
               // Positions 22 to 27 have no flags and read parms[33] to parms[38], one slot each.
               // Positions 23, 24 and 25 are bools bound to Bit parameters.
               stmt.SetParameter(22, (String)parms[33]);
               stmt.SetParameter(23, (bool)parms[34]);
               stmt.SetParameter(24, (bool)parms[35]);
               stmt.SetParameter(25, (bool)parms[36]);
               stmt.SetParameter(26, (String)parms[37]);
               stmt.SetParameter(27, (short)parms[38]);
               // Position 28 is a nullable SmallInt: flag parms[39], value parms[40], and a null
               // is sent typed as SmallInt.
               bool isNull22;
               isNull22 = (bool)parms[39];
               if ( isNull22 )
               {
                  stmt.setNull( 28 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(28, (short)parms[40]);
               }
               // Positions 29 and 30 are SmallInts read straight from parms[41] and parms[42].
               stmt.SetParameter(29, (short)parms[41]);
               stmt.SetParameter(30, (short)parms[42]);
               // Position 31 is a nullable VarChar with flag parms[43] and value parms[44]. It is
               // the last flag in this case, so positions 32 to 36 map straight to parms[45] to
               // parms[49].
               bool isNull23;
               isNull23 = (bool)parms[43];
               if ( isNull23 )
               {
                  stmt.setNull( 31 , SqlDbType.VarChar );
               }
               else
               {
                  stmt.SetParameter(31, (String)parms[44]);
               }
               // Position 32 is bound from an int to match the Int declared for
               // @ParQtdRangoAnular, so a boxed long or short here fails the unboxing cast.
               stmt.SetParameter(32, (int)parms[45]);
               stmt.SetParameter(33, (bool)parms[46]);
               stmt.SetParameter(34, (String)parms[47]);
               // Position 35 takes a decimal for Decimal(4,2), so values run up to 99.99.
               stmt.SetParameter(35, (decimal)parms[48]);
               // Position 36 is the last parameter; reading index 49 is why parms must have at
               // least 50 elements.
               stmt.SetParameter(36, (String)parms[49]);
               break;
            // Full TNUC022 shape for P00XJ3: nine positions, the last three nullable, so parms
            // holds 12 elements. Cases 2, 4, 6 and 10 repeat this exact layout.
            case 1 :
               // Positions 1 to 6 are never null and come from parms[0] to parms[5], in the same
               // order as the @ names in the SQL.
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               // The start time goes through SetParameterDatetime, the same call case 0 uses for
               // its DateTime position.
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               // Positions 7, 8 and 9 each take a flag and then a value. The flags are parms[6],
               // parms[8] and parms[10], and the values parms[7], parms[9] and parms[11]. Position
               // 8 is a SmallInt bound from a short, while 7 and 9 are Decimal(10,0) bound from
               // longs.
               bool isNull24;
               isNull24 = (bool)parms[6];
               if ( isNull24 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               bool isNull25;
               isNull25 = (bool)parms[8];
               if ( isNull25 )
               {
                  stmt.setNull( 8 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(8, (short)parms[9]);
               }
               bool isNull26;
               isNull26 = (bool)parms[10];
               if ( isNull26 )
               {
                  stmt.setNull( 9 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(9, (long)parms[11]);
               }
               break;
            // Same twelve-slot layout as case 1, for P00XJ4, with flags at even indexes 6, 8 and
            // 10.
            case 2 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               bool isNull27;
               isNull27 = (bool)parms[6];
               if ( isNull27 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               bool isNull28;
               isNull28 = (bool)parms[8];
               if ( isNull28 )
               {
                  stmt.setNull( 8 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(8, (short)parms[9]);
               }
               bool isNull29;
               isNull29 = (bool)parms[10];
               if ( isNull29 )
               {
                  stmt.setNull( 9 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(9, (long)parms[11]);
               }
               break;
            // Short TNUC022 shape for P00XJ5: seven positions with one nullable, so parms holds 8
            // elements. TarQtdExecucao and TarQtdLote are not bound because the SQL writes zero to
            // both. Cases 5, 7, 8, 9 and 11 to 18 use this same layout.
            case 3 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               // Position 7 here is @TarConfQtdIntentos, not @TarQtdExecucao as in the full shape;
               // flag parms[6], value parms[7]. If a twelve-element full-shape array were passed,
               // the value meant for TarQtdExecucao would land in this column without any error.
               bool isNull30;
               isNull30 = (bool)parms[6];
               if ( isNull30 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               break;
            // Full nine-position layout again, for P00XJ6; parms needs 12 elements.
            case 4 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               bool isNull31;
               isNull31 = (bool)parms[6];
               if ( isNull31 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               bool isNull32;
               isNull32 = (bool)parms[8];
               if ( isNull32 )
               {
                  stmt.setNull( 8 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(8, (short)parms[9]);
               }
               bool isNull33;
               isNull33 = (bool)parms[10];
               if ( isNull33 )
               {
                  stmt.setNull( 9 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(9, (long)parms[11]);
               }
               break;
            // Short seven-position layout for P00XJ7; parms needs 8 elements, the last two being
            // the flag and value for @TarConfQtdIntentos.
            case 5 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               bool isNull34;
               isNull34 = (bool)parms[6];
               if ( isNull34 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               break;
            // Full nine-position layout for P00XJ8, with three flag and value pairs after the
            // first six slots.
            case 6 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               bool isNull35;
               isNull35 = (bool)parms[6];
               if ( isNull35 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               bool isNull36;
               isNull36 = (bool)parms[8];
               if ( isNull36 )
               {
                  stmt.setNull( 8 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(8, (short)parms[9]);
               }
               bool isNull37;
               isNull37 = (bool)parms[10];
               if ( isNull37 )
               {
                  stmt.setNull( 9 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(9, (long)parms[11]);
               }
               break;
            // Short layout for P00XJ9: six plain slots, then one flag and one value.
            case 7 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               bool isNull38;
               isNull38 = (bool)parms[6];
               if ( isNull38 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               break;
            // Short layout for P00XJ10; eight parms elements.
            case 8 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               bool isNull39;
               isNull39 = (bool)parms[6];
               if ( isNull39 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               break;
            // Short layout for P00XJ11; eight parms elements.
            case 9 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               bool isNull40;
               isNull40 = (bool)parms[6];
               if ( isNull40 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               break;
            // Full layout for P00XJ12, the last cursor that binds TarQtdExecucao and TarQtdLote
            // from parms.
            case 10 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               bool isNull41;
               isNull41 = (bool)parms[6];
               if ( isNull41 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               // A true flag in parms[8] sends a SmallInt-typed null for @TarQtdLote and leaves
               // parms[9] unread.
               bool isNull42;
               isNull42 = (bool)parms[8];
               if ( isNull42 )
               {
                  stmt.setNull( 8 , SqlDbType.SmallInt );
               }
               else
               {
                  stmt.SetParameter(8, (short)parms[9]);
               }
               bool isNull43;
               isNull43 = (bool)parms[10];
               if ( isNull43 )
               {
                  stmt.setNull( 9 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(9, (long)parms[11]);
               }
               break;
            // Short layout for P00XJ13; eight parms elements.
            case 11 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               bool isNull44;
               isNull44 = (bool)parms[6];
               if ( isNull44 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               break;
            // Short layout for P00XJ14; eight parms elements.
            case 12 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               bool isNull45;
               isNull45 = (bool)parms[6];
               if ( isNull45 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               break;
            // Short layout for P00XJ15; eight parms elements.
            case 13 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               bool isNull46;
               isNull46 = (bool)parms[6];
               if ( isNull46 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               break;
            // Short layout for P00XJ16; eight parms elements.
            case 14 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               bool isNull47;
               isNull47 = (bool)parms[6];
               if ( isNull47 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               break;
            // Short layout for P00XJ17; eight parms elements.
            case 15 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               bool isNull48;
               isNull48 = (bool)parms[6];
               if ( isNull48 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               break;
            // Short layout for P00XJ18; eight parms elements.
            case 16 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               bool isNull49;
               isNull49 = (bool)parms[6];
               if ( isNull49 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               break;
            // Short layout for P00XJ19; eight parms elements.
            case 17 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               bool isNull50;
               isNull50 = (bool)parms[6];
               if ( isNull50 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  stmt.SetParameter(7, (long)parms[7]);
               }
               break;
            // Short layout for P00XJ20, the highest cursor number; any larger number falls through
            // the switch without binding.
            case 18 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (String)parms[2]);
               stmt.SetParameter(4, (long)parms[3]);
               stmt.SetParameterDatetime(5, (DateTime)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               bool isNull51;
               isNull51 = (bool)parms[6];
               if ( isNull51 )
               {
                  stmt.setNull( 7 , SqlDbType.Decimal );
               }
               else
               {
                  // The last value slot read in this case is parms[7], so eight elements are
                  // enough for cursor 18.
                  stmt.SetParameter(7, (long)parms[7]);
               }
               break;
      }
   }

}

}
