/*
 * Defines the SQL that seeds a database with one parameter row in GALRORIO and thirty task rows in
 * TNUC022, each statement reached by a cursor number. cursorDefinitions builds the static def
 * table once. getCursors calls it first and then wraps each entry in an UpdateCursor at the same
 * index, so cursor k runs statement P00XJ(k+2) with parameter array prmP00XJ(k+2). Each statement
 * binds only some of its columns from caller values and fills the rest with constants written into
 * the SQL. getResults has an empty body, which matches the fact that no statement here returns
 * rows.
 */
namespace GeneXus.Programs {
    using System;
    using GeneXus.Application;
    using GeneXus.Configuration;
    using GeneXus.Data;
    using GeneXus.Data.ADO;
    using GeneXus.Data.NTier;
    using GeneXus.Data.NTier.ADO;
    using GeneXus.Http;
    using GeneXus.Http.Server;
    using GeneXus.Mail;
    using GeneXus.Metadata;
    using GeneXus.Procedure;
    using GeneXus.Reorg;
    using GeneXus.Search;
    using GeneXus.Security;
    using GeneXus.Services;
    using GeneXus.Utils;
    using GeneXus.WebControls;
    using GeneXus.XML;
    using System.Xml.Serialization;
    /// <summary>
    /// Data-store helper for the setup wizard's inserts. def[0] writes the single system-parameter
    /// row into GALRORIO. def[1] through def[30] each write one default scheduled-task row into
    /// TNUC022. Every statement is write-only, so nothing is ever read back through this helper.
    /// </summary>
    public class pwiz004__default : DataStoreHelperBase , IDataStoreHelper
    {
      /// <summary>
      /// Builds a new 31-slot cursor array on each call, one slot per entry of def, in the same
      /// order. The slot number is the cursor number a caller uses, so cursors[k] always executes
      /// def[k]. For example, cursor 5 wraps def[5], which is P00XJ7 bound through prmP00XJ7. The
      /// UpdateCursor objects are new on every call, but the CursorDef objects they wrap come from
      /// the one shared static table.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to run before any def[k] is read below. On the first call def is still null, and
         // indexing it would throw a NullReferenceException. Later calls find def already set and
         // return without rebuilding anything.
         cursorDefinitions();
         // The size 31 has to equal the number of CursorDef entries built in cursorDefinitions,
         // P00XJ2 through P00XJ32. The array is typed Cursor[] but returned as ICursor[] through
         // array covariance, so the same array object reaches the caller.
         Cursor[] cursors = new Cursor[31];

         // Cursor 0 inserts the system-parameter row into GALRORIO.
         cursors[0] = new UpdateCursor(def[0])
         ;
         // Cursor 1 runs P00XJ3, the first TNUC022 insert. It binds all nine task values,
         // TarQtdExecucao and TarQtdLote included. The SQL itself sets TarUltExecucao to a fixed
         // DATETIME literal, TarAtivaOld to a literal string and TarUltimoEmpCodigo to 0.
         cursors[1] = new UpdateCursor(def[1])
         ;
         // Cursor 2 runs P00XJ4, which has the same nine-value shape and SQL text as cursor 1.
         // Rows from the two differ only in the values the caller binds.
         cursors[2] = new UpdateCursor(def[2])
         ;
         // Cursor 3 runs P00XJ5, the first seven-value statement. Here TarQtdExecucao, TarQtdLote
         // and TarUltimoEmpCodigo are not bound at all; the SQL writes convert(int, 0) into each
         // of them.
         cursors[3] = new UpdateCursor(def[3])
         ;
         // Cursor 4 runs P00XJ6, back to the nine-value shape. Its parameter list carries
         // TarQtdExecucao and TarQtdLote, and both are flagged Nullable, so either may be bound as
         // null.
         cursors[4] = new UpdateCursor(def[4])
         ;
         // Cursor 5 runs P00XJ7, a seven-value statement. Its parameter list has no entry for
         // TarQtdExecucao or TarQtdLote, so rows written through it hold 0 in both columns.
         cursors[5] = new UpdateCursor(def[5])
         ;
         // Cursor 6 runs P00XJ8, a nine-value statement whose SQL text matches P00XJ3.
         cursors[6] = new UpdateCursor(def[6])
         ;
         // Cursor 7 runs P00XJ9, a seven-value statement. Cursors 7, 8 and 9 in a row share this
         // layout.
         cursors[7] = new UpdateCursor(def[7])
         ;
         // Cursor 8 runs P00XJ10. Its SQL text is the same as cursor 7's, and only the statement
         // name and parameter array differ.
         cursors[8] = new UpdateCursor(def[8])
         ;
         // Cursor 9 runs P00XJ11, a seven-value statement and the last of the three in a row.
         cursors[9] = new UpdateCursor(def[9])
         ;
         // Cursor 10 runs P00XJ12, the last nine-value statement before the long seven-value run
         // that covers cursors 11 to 24.
         cursors[10] = new UpdateCursor(def[10])
         ;
         // Cursor 11 runs P00XJ13 and opens the run of fourteen consecutive seven-value
         // statements, cursors 11 through 24.
         cursors[11] = new UpdateCursor(def[11])
         ;
         // Cursor 12 runs P00XJ14, seven values, bound through prmP00XJ14.
         cursors[12] = new UpdateCursor(def[12])
         ;
         // Cursor 13 runs P00XJ15, seven values, bound through prmP00XJ15.
         cursors[13] = new UpdateCursor(def[13])
         ;
         // Cursor 14 runs P00XJ16, seven values, bound through prmP00XJ16.
         cursors[14] = new UpdateCursor(def[14])
         ;
         // Cursor 15 runs P00XJ17, seven values, bound through prmP00XJ17.
         cursors[15] = new UpdateCursor(def[15])
         ;
         // Cursor 16 runs P00XJ18, seven values, bound through prmP00XJ18.
         cursors[16] = new UpdateCursor(def[16])
         ;
         // Cursor 17 runs P00XJ19, seven values, bound through prmP00XJ19.
         cursors[17] = new UpdateCursor(def[17])
         ;
         // Cursor 18 runs P00XJ20, seven values, bound through prmP00XJ20.
         cursors[18] = new UpdateCursor(def[18])
         ;
         // Cursor 19 runs P00XJ21, seven values, bound through prmP00XJ21.
         cursors[19] = new UpdateCursor(def[19])
         ;
         // Cursor 20 runs P00XJ22, seven values, bound through prmP00XJ22.
         cursors[20] = new UpdateCursor(def[20])
         ;
         // Cursor 21 runs P00XJ23, seven values, bound through prmP00XJ23.
         cursors[21] = new UpdateCursor(def[21])
         ;
         // Cursor 22 runs P00XJ24, seven values, bound through prmP00XJ24.
         cursors[22] = new UpdateCursor(def[22])
         ;
         // Cursor 23 runs P00XJ25, seven values, bound through prmP00XJ25.
         cursors[23] = new UpdateCursor(def[23])
         ;
         // Cursor 24 runs P00XJ26, the last of the fourteen seven-value statements.
         cursors[24] = new UpdateCursor(def[24])
         ;
         // Cursor 25 runs P00XJ27 and starts the closing block of six nine-value statements,
         // cursors 25 through 30.
         cursors[25] = new UpdateCursor(def[25])
         ;
         // Cursor 26 runs P00XJ28, nine values, so TarQtdExecucao and TarQtdLote are supplied by
         // the caller.
         cursors[26] = new UpdateCursor(def[26])
         ;
         // Cursor 27 runs P00XJ29, nine values, bound through prmP00XJ29.
         cursors[27] = new UpdateCursor(def[27])
         ;
         // Cursor 28 runs P00XJ30, nine values, bound through prmP00XJ30.
         cursors[28] = new UpdateCursor(def[28])
         ;
         // Cursor 29 runs P00XJ31, nine values, bound through prmP00XJ31.
         cursors[29] = new UpdateCursor(def[29])
         ;
         // Cursor 30 runs P00XJ32, the last statement in def. Index 30 is the highest the 31-slot
         // array allows.
         cursors[30] = new UpdateCursor(def[30])
         ;
         // Every slot from 0 to 30 has been assigned above, so no cursor number in that range
         // resolves to null. A number of 31 or higher lies outside the array.
         return cursors ;
      }

      /// <summary>
      /// Static, so it is shared by all instances of the class. cursorDefinitions fills it once,
      /// and after that it is only read. Index k holds statement P00XJ(k+2) with its parameter
      /// array, and the slot-by-slot wrapping in getCursors depends on that order.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the 31 statement definitions on first use. Each statement gets its own ParDef
      /// array, declared as a local. Each array is held by a CursorDef stored in def, so it stays
      /// reachable after the method returns. The only state this method changes is def.
      /// </summary>
      private void cursorDefinitions( )
      {
         // def is null only until the block below finishes. The array initializer is evaluated
         // completely before the assignment to def, so a non-null def always has all 31 entries
         // set.
         if ( def == null )
         {
            // Parameter list for P00XJ2, the only statement that writes GALRORIO.
            Object[] prmP00XJ2;
            // Bound values for the GALRORIO insert, 64 entries. Each name must match an
            // @placeholder in the P00XJ2 statement. The three arguments after the type are length
            // and decimals: Decimal 10,0 holds up to 9999999999, which is beyond Int32. Decimal
            // 10,2 for ParVerDatabase holds e.g. 12345678.90. Decimal 4,2 for
            // ParValToleranciaMontos tops out at 99.99. Int16 with length 1 allows a single digit,
            // 0 to 9. Char 12 is fixed-length, so shorter values are padded by the database.
            // Entries marked Nullable=true are the ones set up to carry a null.
            prmP00XJ2 = new Object[] {
            new ParDef("@ParCodigo",GXType.Decimal,10,0) ,
            new ParDef("@ParRutDGI",GXType.Char,12,0) ,
            new ParDef("@ParDirArquivos",GXType.VarChar,255,0) ,
            new ParDef("@ParSegurancaLDAP",GXType.Int16,1,0) ,
            new ParDef("@ParWsvInvFirma",GXType.Decimal,10,0) ,
            new ParDef("@ParWsvDorraVia",GXType.Decimal,10,0) ,
            new ParDef("@ParWebTipo",GXType.Int16,1,0) ,
            new ParDef("@ParExpLimite",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@ParWebSincronizar",GXType.Boolean,4,0) ,
            new ParDef("@ParWsvInvWeb",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@ParVerConector",GXType.VarChar,11,0){Nullable=true} ,
            new ParDef("@ParVerHASH",GXType.VarChar,32,0){Nullable=true} ,
            new ParDef("@ParFchHorSncDGIRucEmisores",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@ParRutDGITestes",GXType.Char,12,0) ,
            new ParDef("@ParVerDatabase",GXType.Decimal,10,2){Nullable=true} ,
            new ParDef("@ParLogRequisicoes",GXType.VarChar,1,0){Nullable=true} ,
            new ParDef("@ParStatusDGI",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@ParQtdDocRequisicao",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@ParQtdEmailEmpresa",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@ParIntCBD",GXType.VarChar,1,0){Nullable=true} ,
            new ParDef("@ParValidacaoSincOffline",GXType.VarChar,1,0) ,
            new ParDef("@ParAmbienteTesting",GXType.Boolean,1,0) ,
            new ParDef("@ParAmbienteHomologacao",GXType.Boolean,4,0) ,
            new ParDef("@ParAmbienteProducao",GXType.Boolean,4,0) ,
            new ParDef("@ParActualizarCorreoReceptor",GXType.VarChar,1,0) ,
            new ParDef("@ParActualizarCorreoIntervalo",GXType.Int16,4,0) ,
            new ParDef("@ParVerXSD",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("@ParTipoActualizacionConector",GXType.Int16,1,0) ,
            new ParDef("@ParAlgoritmoFirma",GXType.Int16,1,0) ,
            new ParDef("@ParFormatoV19",GXType.VarChar,1,0){Nullable=true} ,
            new ParDef("@ParQtdRangoAnular",GXType.Int32,7,0) ,
            new ParDef("@ParUtiPelnora130",GXType.Boolean,4,0) ,
            new ParDef("@ParNovosRecursosPELNORA130",GXType.VarChar,1,0) ,
            new ParDef("@ParValToleranciaMontos",GXType.Decimal,4,2) ,
            new ParDef("@ParSolicitaLicensaBMS",GXType.VarChar,1,0) ,
            new ParDef("@ParVersaoSincInHouse",GXType.Decimal,18,0) ,
            new ParDef("@ParWsvNubeBusca",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@ParWsvNubeEnvia",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@ParTipoDorraVia",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@ParSincNubeIntentos",GXType.Decimal,18,0) ,
            new ParDef("@ParIdentificadorDorraVia",GXType.UniqueIdentifier,4,0){Nullable=true} ,
            new ParDef("@ParWsvNubeConsultaSocio",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@ParIntervaloConsultaLicencia",GXType.Int16,3,0) ,
            new ParDef("@ParMostraComunGCP",GXType.Boolean,4,0) ,
            new ParDef("@ParDiaLimiteInactivaciones",GXType.Int16,4,0) ,
            new ParDef("@ParDiaLimiteActivaciones",GXType.Int16,4,0) ,
            new ParDef("@ParVerHASHNovo",GXType.VarChar,32,0){Nullable=true} ,
            new ParDef("@ParVerHASHNovoSimplificado",GXType.VarChar,32,0){Nullable=true} ,
            new ParDef("@ParIntervaloNotificacoes",GXType.Int16,4,0) ,
            new ParDef("@ParFormatoV21",GXType.VarChar,1,0) ,
            new ParDef("@ParDGIFueraServicio",GXType.VarChar,1,0) ,
            new ParDef("@ParMigraUsuarios",GXType.VarChar,1,0) ,
            new ParDef("@ParFormatoV221",GXType.VarChar,1,0) ,
            new ParDef("@ParConManualVerDGI",GXType.VarChar,1,0) ,
            new ParDef("@ParFormatoV232",GXType.VarChar,1,0) ,
            new ParDef("@ParFormatoV233",GXType.VarChar,1,0) ,
            new ParDef("@ParPerEnvConRepDiario",GXType.Int16,4,0) ,
            new ParDef("@ParMaxArqExportacao",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@ParPerArqExportacao",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@ParFormatoV24",GXType.VarChar,1,0) ,
            new ParDef("@ParSsoGoogle",GXType.VarChar,1,0){Nullable=true} ,
            new ParDef("@ParSsoGoogleUsuarios",GXType.Int16,2,0){Nullable=true} ,
            new ParDef("@ParFormatoV25",GXType.VarChar,1,0) ,
            new ParDef("@ParUseBMSCoreValidations",GXType.VarChar,1,0)
            } ;
            // Parameter list for P00XJ3, used by cursor 1. It has nine entries in the same order
            // as the statement's VALUES placeholders. Only the last three are flagged Nullable,
            // which means TarQtdExecucao, TarQtdLote and TarConfQtdIntentos may be bound as null
            // while the first six may not.
            Object[] prmP00XJ3;
            // The declared sizes set the ranges. TarTipo and TarQtdLote are Int16 with length 4,
            // which allows up to 9999. TarTipExecucao is Int16 with length 1, a single digit.
            // TarAtiva is a one-character VarChar. TarEmpCodigo, TarIntervalo, TarQtdExecucao and
            // TarConfQtdIntentos are whole decimals of up to ten digits.
            prmP00XJ3 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarQtdExecucao",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ4, used by cursor 2. Its names, types and order match
            // prmP00XJ3, but it is a separate array, so a change to the nine-value layout has to
            // be repeated in every such array and in its SQL.
            Object[] prmP00XJ4;
            prmP00XJ4 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarQtdExecucao",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ5, used by cursor 3, in the seven-entry layout.
            // TarQtdExecucao and TarQtdLote are left out because P00XJ5 writes literal zeros into
            // them. TarConfQtdIntentos moves up to seventh place, matching its position right
            // after TarTipExecucao in that statement's column list.
            Object[] prmP00XJ5;
            // Only TarConfQtdIntentos carries the Nullable flag here, so it is the only value in
            // this layout that may be bound as null.
            prmP00XJ5 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ6, used by cursor 4. It is the nine-entry layout, the same
            // as prmP00XJ3.
            Object[] prmP00XJ6;
            prmP00XJ6 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarQtdExecucao",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ7, used by cursor 5. It is the seven-entry layout, the same
            // as prmP00XJ5.
            Object[] prmP00XJ7;
            prmP00XJ7 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ8, used by cursor 6. It is the nine-entry layout, with three
            // Nullable values at the end.
            Object[] prmP00XJ8;
            prmP00XJ8 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarQtdExecucao",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ9, used by cursor 7. It is the seven-entry layout, and its
            // last entry is the only Nullable one.
            Object[] prmP00XJ9;
            prmP00XJ9 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ10, used by cursor 8. It is the seven-entry layout.
            Object[] prmP00XJ10;
            prmP00XJ10 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ11, used by cursor 9. It is the seven-entry layout.
            Object[] prmP00XJ11;
            prmP00XJ11 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ12, used by cursor 10. It is the nine-entry layout, and the
            // last one of that kind before prmP00XJ27.
            Object[] prmP00XJ12;
            prmP00XJ12 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarQtdExecucao",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ13, used by cursor 11. It is the first of fourteen
            // seven-entry lists in a row, running to prmP00XJ26.
            Object[] prmP00XJ13;
            prmP00XJ13 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ14, used by cursor 12. It is the seven-entry layout.
            Object[] prmP00XJ14;
            prmP00XJ14 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ15, used by cursor 13. It is the seven-entry layout.
            Object[] prmP00XJ15;
            prmP00XJ15 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ16, used by cursor 14. It is the seven-entry layout.
            Object[] prmP00XJ16;
            prmP00XJ16 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ17, used by cursor 15. It is the seven-entry layout.
            Object[] prmP00XJ17;
            prmP00XJ17 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ18, used by cursor 16. It is the seven-entry layout.
            Object[] prmP00XJ18;
            prmP00XJ18 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ19, used by cursor 17. It is the seven-entry layout.
            Object[] prmP00XJ19;
            prmP00XJ19 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ20, used by cursor 18. It is the seven-entry layout.
            Object[] prmP00XJ20;
            prmP00XJ20 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ21, used by cursor 19. It is the seven-entry layout.
            Object[] prmP00XJ21;
            prmP00XJ21 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ22, used by cursor 20. It is the seven-entry layout.
            Object[] prmP00XJ22;
            prmP00XJ22 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ23, used by cursor 21. It is the seven-entry layout.
            Object[] prmP00XJ23;
            prmP00XJ23 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ24, used by cursor 22. It is the seven-entry layout.
            Object[] prmP00XJ24;
            prmP00XJ24 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ25, used by cursor 23. It is the seven-entry layout.
            Object[] prmP00XJ25;
            prmP00XJ25 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ26, used by cursor 24. It is the last seven-entry list.
            Object[] prmP00XJ26;
            prmP00XJ26 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ27, used by cursor 25. It is the first of six nine-entry
            // lists in a row, running to prmP00XJ32.
            Object[] prmP00XJ27;
            prmP00XJ27 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarQtdExecucao",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ28, used by cursor 26. It is the nine-entry layout.
            Object[] prmP00XJ28;
            prmP00XJ28 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarQtdExecucao",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ29, used by cursor 27. It is the nine-entry layout.
            Object[] prmP00XJ29;
            prmP00XJ29 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarQtdExecucao",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ30, used by cursor 28. It is the nine-entry layout.
            Object[] prmP00XJ30;
            prmP00XJ30 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarQtdExecucao",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ31, used by cursor 29. It is the nine-entry layout.
            Object[] prmP00XJ31;
            prmP00XJ31 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarQtdExecucao",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // Parameter list for P00XJ32, used by cursor 30. It is the last array referenced from
            // def.
            Object[] prmP00XJ32;
            prmP00XJ32 = new Object[] {
            new ParDef("@TarEmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@TarTipo",GXType.Int16,4,0) ,
            new ParDef("@TarAtiva",GXType.VarChar,1,0) ,
            new ParDef("@TarIntervalo",GXType.Decimal,10,0) ,
            new ParDef("@TarIniciarEm",GXType.DateTime,8,5) ,
            new ParDef("@TarTipExecucao",GXType.Int16,1,0) ,
            new ParDef("@TarQtdExecucao",GXType.Decimal,10,0){Nullable=true} ,
            new ParDef("@TarQtdLote",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@TarConfQtdIntentos",GXType.Decimal,10,0){Nullable=true}
            } ;
            // The order of this list sets the cursor numbers: the first entry becomes def[0], and
            // inserting or removing an entry renumbers every cursor after it. Each CursorDef pairs
            // a statement name, T-SQL text with @ placeholders, the GX_NOMASK mask and its
            // parameter array. In P00XJ2, 64 columns take bound values and the other 45 get
            // constants in the SQL: empty strings, convert(int, 0), a fixed DATETIME parsed with
            // style 112 from a yyyymmdd string, and a varbinary(1) conversion for ParImagemLogin.
            // In each statement, the column list and VALUES have to stay the same length and in
            // the same order.
            def= new CursorDef[] {
                new CursorDef("P00XJ2", " INSERT INTO [GALRORIO]([ParCodigo], [ParRutDGI], [ParDirArquivos], [ParSegurancaLDAP], [ParWsvInvFirma], [ParWsvDorraVia], [ParWebTipo], [ParExpLimite], [ParWebSincronizar], [ParWsvInvWeb], [ParVerConector], [ParVerHASH], [ParFchHorSncDGIRucEmisores], [ParRutDGITestes], [ParVerDatabase], [ParLogRequisicoes], [ParStatusDGI], [ParQtdDocRequisicao], [ParQtdEmailEmpresa], [ParIntCBD], [ParValidacaoSincOffline], [ParAmbienteTesting], [ParAmbienteHomologacao], [ParAmbienteProducao], [ParActualizarCorreoReceptor], [ParActualizarCorreoIntervalo], [ParVerXSD], [ParTipoActualizacionConector], [ParAlgoritmoFirma], [ParFormatoV19], [ParQtdRangoAnular], [ParUtiPelnora130], [ParNovosRecursosPELNORA130], [ParValToleranciaMontos], [ParSolicitaLicensaBMS], [ParVersaoSincInHouse], [ParWsvNubeBusca], [ParWsvNubeEnvia], [ParTipoDorraVia], [ParSincNubeIntentos], [ParIdentificadorDorraVia], [ParWsvNubeConsultaSocio], [ParIntervaloConsultaLicencia], [ParMostraComunGCP], [ParDiaLimiteInactivaciones], [ParDiaLimiteActivaciones], [ParVerHASHNovo], [ParVerHASHNovoSimplificado], [ParIntervaloNotificacoes], [ParFormatoV21], [ParDGIFueraServicio], [ParMigraUsuarios], [ParFormatoV221], [ParConManualVerDGI], [ParFormatoV232], [ParFormatoV233], [ParPerEnvConRepDiario], [ParMaxArqExportacao], [ParPerArqExportacao], [ParFormatoV24], [ParSsoGoogle], [ParSsoGoogleUsuarios], [ParFormatoV25], [ParUseBMSCoreValidations], [ParMetodoAuthLDAP], [ParServidorLDAP], [ParPortaLDAP], [ParFusoHorario], [ParVerSistema], [ParEndDorraviaWeb], [ParProxyUser], [ParProxyRealm], [ParProxyPort], [ParProxyPassword], [ParProxyMethod], [ParProxyHost], [ParProxy], [ParKfiDeloitte], [ParUICotizacion], [ParFchHorCambiado], [ParBMSDtaHraErro], [ParVerDados], [ParDtaHraErrComMigrate], [ParFchHorActualizacionVersion], [ParFchHorActualizacionConector],  [ParSiteKeyRECAPTCHA], [ParSecretKeyRECAPTCHA], [ParDtaHraTarPerComEmitidos], [ParSincNubeFchHoraUlt], [ParFchHorErroConsultaLicencia], [ParFchHorUltimaConsultaLicenci], [ParStatusDGILastCheck], [ParLogHabilitado], [ParBlkTransient], [ParBlkPermanent], [ParBlkUndetermined], [ParSsoGoogleDominios], [ParSsoGoogleDominiosBloqueados], [ParDatosBMSCore], [ParEmpNovFluEnvConsulta], [ParAPIKeyRECAPTCHA], [ParVersaoRECAPTCHA], [ParProjectIDRECAPTCHA], [ParScoreRECAPTCHA], [ParGoogleAnalAtivado], [ParGoogleAnalScript], [ParHabilitaLogsElastic], [ParNivelLogsElastic], [ParImagemLogin]) VALUES(@ParCodigo, @ParRutDGI, @ParDirArquivos, @ParSegurancaLDAP, @ParWsvInvFirma, @ParWsvDorraVia, @ParWebTipo, @ParExpLimite, @ParWebSincronizar, @ParWsvInvWeb, @ParVerConector, @ParVerHASH, @ParFchHorSncDGIRucEmisores, @ParRutDGITestes, @ParVerDatabase, @ParLogRequisicoes, @ParStatusDGI, @ParQtdDocRequisicao, @ParQtdEmailEmpresa, @ParIntCBD, @ParValidacaoSincOffline, @ParAmbienteTesting, @ParAmbienteHomologacao, @ParAmbienteProducao, @ParActualizarCorreoReceptor, @ParActualizarCorreoIntervalo, @ParVerXSD, @ParTipoActualizacionConector, @ParAlgoritmoFirma, @ParFormatoV19, @ParQtdRangoAnular, @ParUtiPelnora130, @ParNovosRecursosPELNORA130, @ParValToleranciaMontos, @ParSolicitaLicensaBMS, @ParVersaoSincInHouse, @ParWsvNubeBusca, @ParWsvNubeEnvia, @ParTipoDorraVia, @ParSincNubeIntentos, @ParIdentificadorDorraVia, @ParWsvNubeConsultaSocio, @ParIntervaloConsultaLicencia, @ParMostraComunGCP, @ParDiaLimiteInactivaciones, @ParDiaLimiteActivaciones, @ParVerHASHNovo, @ParVerHASHNovoSimplificado, @ParIntervaloNotificacoes, @ParFormatoV21, @ParDGIFueraServicio, @ParMigraUsuarios, @ParFormatoV221, @ParConManualVerDGI, @ParFormatoV232, @ParFormatoV233, @ParPerEnvConRepDiario, @ParMaxArqExportacao, @ParPerArqExportacao, @ParFormatoV24, @ParSsoGoogle, @ParSsoGoogleUsuarios, @ParFormatoV25, @ParUseBMSCoreValidations, '', '', convert(int, 0), '', '', '', '', '', convert(int, 0), '', convert(int, 0), '', '', '', convert(int, 0), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), '', '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), convert(int, 0), '', '', '', '', '', '', '', '', convert(int, 0), '', convert(int, 0), '', '', '', convert(int, 0), CONVERT(varbinary(1), ''))", GxErrorMask.GX_NOMASK,prmP00XJ2)
                ,new CursorDef("P00XJ3", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ3)
                ,new CursorDef("P00XJ4", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ4)
                ,new CursorDef("P00XJ5", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ5)
                ,new CursorDef("P00XJ6", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ6)
                ,new CursorDef("P00XJ7", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ7)
                ,new CursorDef("P00XJ8", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ8)
                ,new CursorDef("P00XJ9", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ9)
                ,new CursorDef("P00XJ10", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ10)
                ,new CursorDef("P00XJ11", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ11)
                ,new CursorDef("P00XJ12", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ12)
                ,new CursorDef("P00XJ13", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ13)
                ,new CursorDef("P00XJ14", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ14)
                ,new CursorDef("P00XJ15", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ15)
                ,new CursorDef("P00XJ16", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ16)
                ,new CursorDef("P00XJ17", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ17)
                ,new CursorDef("P00XJ18", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ18)
                ,new CursorDef("P00XJ19", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ19)
                ,new CursorDef("P00XJ20", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ20)
                ,new CursorDef("P00XJ21", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ21)
                ,new CursorDef("P00XJ22", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ22)
                ,new CursorDef("P00XJ23", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ23)
                ,new CursorDef("P00XJ24", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ24)
                ,new CursorDef("P00XJ25", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ25)
                ,new CursorDef("P00XJ26", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarQtdExecucao], [TarQtdLote], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ26)
                ,new CursorDef("P00XJ27", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ27)
                ,new CursorDef("P00XJ28", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ28)
                ,new CursorDef("P00XJ29", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ29)
                ,new CursorDef("P00XJ30", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ30)
                ,new CursorDef("P00XJ31", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ31)
                ,new CursorDef("P00XJ32", "INSERT INTO [TNUC022]([TarEmpCodigo], [TarTipo], [TarAtiva], [TarIntervalo], [TarIniciarEm], [TarTipExecucao], [TarQtdExecucao], [TarQtdLote], [TarConfQtdIntentos], [TarUltExecucao], [TarAtivaOld], [TarUltimoEmpCodigo]) VALUES(@TarEmpCodigo, @TarTipo, @TarAtiva, @TarIntervalo, @TarIniciarEm, @TarTipExecucao, @TarQtdExecucao, @TarQtdLote, @TarConfQtdIntentos, convert( DATETIME, '17530101', 112 ), '', convert(int, 0))", GxErrorMask.GX_NOMASK,prmP00XJ32)
             };
         }
      }

      /// <summary>
      /// Has an empty body. Whatever cursor number is passed in, buf is left unchanged and nothing
      /// is read from rslt. All 31 statements in def are inserts, none of which returns rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

   }

}
