/*
 * Supplies the synchronization routine with 31 numbered SQL Server statements. getCursors wraps
 * each definition in a ForEachCursor when it reads and an UpdateCursor when it writes. That array
 * position is the number the routine uses to run a statement and the number getResults switches on
 * to copy a fetched row into the routine's buffers. The definitions sit in a static array built
 * once and then shared. Rows that get updated are first read by key WITH (UPDLOCK), so the read
 * must come before the matching write; plain existence checks read WITH (NOLOCK) and return only
 * key columns.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Statements of pweb002 (210, the web side of the in-house installations' synchronization: it
   /// stores the batch SDTWebSincronizar and answers the web codes): the repository rows (TNUC009) read
   /// by their web key and type and updated, or inserted; the RUT rows (TNUC007RUT) updated by the RUT,
   /// or inserted; the companies (TNUC007) checked by web key and by their web host, read and updated,
   /// or inserted, with their branch codes (TNUC007CodigosSucursal) deleted and inserted; the users
   /// (TNUC002) checked by e-mail, their accesses (TNUC004), companies (TNUC002Empresas) and preferences
   /// (TNUC002Preferencias) deleted, the user deleted, or read and updated, or inserted, and their
   /// companies, accesses and preferences written; the received XML queued for the installations
   /// (TNUC025, state "N" as pnuc521 queues it) read and marked "C"; and the white-label profiles
   /// (TNUC030) read by web key and updated, or inserted. Written from the values its routines pass,
   /// the buffers they read and its comments, over the reorganization's tables.
   /// </summary>
   public class pweb002__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Three lists must stay aligned: the indexes here, those in def and the cases in getResults.
      /// Entry n wraps def[n], and only indices 0, 4, 5, 6, 8, 13, 15 and 17 are ForEachCursors.
      /// Every other index is an UPDATE, INSERT or DELETE that returns no rows, so inserting a
      /// statement in the middle would shift every later number the routine relies on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Makes sure def is filled before it is indexed below. On every call after the first, it
         // returns without building anything.
         cursorDefinitions();
         // The array and its cursor objects are new on each call, so callers never share cursor
         // state; only the CursorDef objects are common to all of them.
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new UpdateCursor(def[1])
          ,new UpdateCursor(def[2])
          ,new UpdateCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new UpdateCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new UpdateCursor(def[9])
          ,new UpdateCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new UpdateCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new UpdateCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new UpdateCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new UpdateCursor(def[22])
          ,new UpdateCursor(def[23])
          ,new UpdateCursor(def[24])
          ,new UpdateCursor(def[25])
          ,new UpdateCursor(def[26])
          ,new UpdateCursor(def[27])
          ,new UpdateCursor(def[28])
          ,new UpdateCursor(def[29])
          ,new UpdateCursor(def[30])
         };
      }

      /// <summary>
      /// Static and filled lazily by cursorDefinitions, so every instance of the helper works from
      /// the same 31 definitions.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds one ParDef list per statement and then the CursorDef array that pairs each
      /// statement name with its SQL text, its error-mask flags and its list. Read definitions also
      /// receive this helper, whose getResults fills their buffers, plus further settings that
      /// write definitions do not take.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Skips the whole build once def holds the definitions.
         if ( def == null )
         {
          // Repository lookup for index 0. The web code and type from the batch are compared
          // directly with the local key columns RepCodigo and RepTipo, so a local repository row
          // carries the web side's code as its own key. TOP 1 with UPDLOCK reads at most one row
          // and keeps it locked for the UPDATE at index 1.
          Object[] prmP00EQ2;
          // Two key values, in the order the WHERE clause names them: code first, then type.
          prmP00EQ2 = new Object[] {
          new ParDef("@AV26SDTNUC009__Repwebcodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV26SDTNUC009__Reptipo",GXType.Int16,4,0)
          };
          // Index 1 rewrites every non-key column of the repository row found at index 0. The two
          // key placeholders come last because they appear last in the statement, in its WHERE
          // clause.
          Object[] prmP00EQ3;
          // All data columns accept null, including the blob that carries the file content; only
          // the key pair is declared non-nullable. RepWebCodigo is absent, so an update keeps
          // whatever value the row was inserted with at index 26.
          prmP00EQ3 = new Object[] {
          new ParDef("@RepArquivo",GXType.Blob,1024,0){Nullable=true} ,
          new ParDef("@RepNomeCompleto",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@RepCAESeq",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@RepCFENumIni",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@RepCFENumFim",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@RepCFESerie",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@RepTipCFE",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@RepEmpRuc",GXType.Char,0,0){Nullable=true} ,
          new ParDef("@RepFchHora",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@ReqArqBase64",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@ReqArqTipo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@RepExtArquivo",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@RepNome",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
          new ParDef("@RepTipo",GXType.Int16,4,0)
          };
          // Index 2 refreshes the RUT row matched by EmpRuc but touches only seven columns.
          // Everything else set when the row was inserted at index 3 keeps its stored value,
          // including the e-mail authentication settings and the four emission flags.
          Object[] prmP00EQ4;
          // Placeholders follow the SET order, with the RUT key last for the WHERE clause.
          prmP00EQ4 = new Object[] {
          new ParDef("@EmpSite",GXType.VarChar,0,0) ,
          new ParDef("@EmpGirMonEmissor",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpEmailResponsavelRUT",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpEmailRemetente",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpResAno",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpResNumero",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpRazSocial",GXType.VarChar,0,0) ,
          new ParDef("@EmpRuc",GXType.Char,0,0)
          };
          // Index 3 is the insert counterpart of index 2. Its last five columns take literals
          // written in the statement rather than parameters, so the list holds 26 entries for 31
          // columns. EmpRazSocial gets a fixed literal, and the four emission flags always start
          // as bit 0 on a new RUT row.
          Object[] prmP00EQ5;
          // EmpRuc leads here because it is the first inserted column. This order must track the
          // INSERT column list, not the SET order used by index 2.
          prmP00EQ5 = new Object[] {
          new ParDef("@EmpRuc",GXType.Char,0,0) ,
          new ParDef("@EmpResNumero",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpResAno",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpEmailRemetente",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpEmailResponsavelRUT",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpGirMonEmissor",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpEsqCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpEmailArchivos",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpEmlEntAuthMethod",GXType.Int16,4,0) ,
          new ParDef("@EmpEmailTimeout",GXType.Decimal,18,0) ,
          new ParDef("@RutWebSincronizar",GXType.Boolean,4,0) ,
          new ParDef("@EmpSite",GXType.VarChar,0,0) ,
          new ParDef("@EmpVldNumReferencia",GXType.VarChar,0,0) ,
          new ParDef("@EmpStatus",GXType.Int16,4,0) ,
          new ParDef("@EmpContriExonerado",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpIvaAlDia",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpResDia",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpEmailEstado",GXType.VarChar,0,0) ,
          new ParDef("@EmpEmailIsGoogle",GXType.Boolean,4,0) ,
          new ParDef("@EmpEmailIsOAuth",GXType.Boolean,4,0) ,
          new ParDef("@EmpEmlEstado",GXType.VarChar,0,0) ,
          new ParDef("@EmpEmlIsGoogle",GXType.Boolean,4,0) ,
          new ParDef("@EmpEmlIsOAuth",GXType.Boolean,4,0) ,
          new ParDef("@EmpEmlEntMailKitAuth",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpEmailAutenticaServer",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpInterEnvEmail",GXType.VarChar,0,0){Nullable=true}
          };
          // Index 4 only tests whether a company with the incoming web code exists. It returns
          // just EmpCodigo from at most one row and reads without taking shared locks.
          Object[] prmP00EQ6;
          prmP00EQ6 = new Object[] {
          new ParDef("@AV13SDTNUC007__Empwebcodigo",GXType.Decimal,10,0)
          };
          // Index 5 looks for other companies already holding the incoming host name; the code
          // comparison leaves out the company being synchronized. Example: if company 7 is stored
          // with host H and incoming company 9 carries H, the cursor yields company 7. If the
          // incoming company is 7 itself, it yields nothing.
          Object[] prmP00EQ7;
          // The first placeholder is the company to leave out and the second is the host to match.
          // Unlike the single-row checks, this read may return many rows, ordered by code.
          prmP00EQ7 = new Object[] {
          new ParDef("@AV13SDTNUC007__Empwebcodigo",GXType.Decimal,10,0) ,
          new ParDef("@AV13SDTNUC007__Emphstinvweb",GXType.VarChar,0,0)
          };
          // Index 6 reads the company's full editable row with an update lock, so the UPDATE at
          // index 7 rewrites exactly the row that was read. The select list is EmpCodigo followed
          // by the same 49 columns, in the same order, that the update sets.
          Object[] prmP00EQ8;
          prmP00EQ8 = new Object[] {
          new ParDef("@AV13SDTNUC007__Empwebcodigo",GXType.Decimal,10,0)
          };
          // Index 7 writes back the company row locked at index 6. Its 49 SET placeholders follow
          // the select's column order after EmpCodigo, and EmpCodigo closes the list as the WHERE
          // key.
          Object[] prmP00EQ9;
          // Phones, paths, limits, e-mail settings, logos and their repository links accept null.
          // The five EmpWebSnc flags and the text columns without a nullable mark are declared
          // non-nullable. EmpWebSincronizar and EmpWebCodigo are not set here, so an update keeps
          // the values the insert at index 20 wrote.
          prmP00EQ9 = new Object[] {
          new ParDef("@EmpNomComercial",GXType.VarChar,0,0) ,
          new ParDef("@EmpRuc",GXType.Char,0,0) ,
          new ParDef("@EmpTelefone",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpTelefone2",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpCodDGISucursal",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpNomSucursal",GXType.VarChar,0,0) ,
          new ParDef("@EmpCidade",GXType.VarChar,0,0) ,
          new ParDef("@EmpDepartamento",GXType.VarChar,0,0) ,
          new ParDef("@EmpDomFiscal",GXType.VarChar,0,0) ,
          new ParDef("@EmpLimiteCAE",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@EmpTxtLimiteCAE",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpEmailResponsavel",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpChaveAcesso",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpTipo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpDirPDF",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpGerDirPDF",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpBase64PDF",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpBase64QRCode",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpFrmRetXMLEE",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpDirXML",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpEndDorraviaWeb",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpHstInvWeb",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpWebSncTicket",GXType.Boolean,4,0) ,
          new ParDef("@EmpWebSncFactura",GXType.Boolean,4,0) ,
          new ParDef("@EmpWebSncRemito",GXType.Boolean,4,0) ,
          new ParDef("@EmpWebSncResguardo",GXType.Boolean,4,0) ,
          new ParDef("@EmpWebSncBoleta",GXType.Boolean,4,0) ,
          new ParDef("@EmpCFEDatosAvanzados",GXType.VarChar,0,0) ,
          new ParDef("@EmpEmiInfAdicional",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpValidarDadosV15",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpNvoFormato",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpColCodigo",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpIndFaturacao",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpParceiro",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpParSoftware",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpSitio",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpEmail",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpSucEmlImpressao",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpFormaEnvio",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpDadosEmissor",GXType.VarChar,0,0) ,
          new ParDef("@EmpWebRepCodLogo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpLogo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpLogoTipo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpRepImpLogo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpRepImpLogoTipo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpWebRepCodRepImpLogo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpWebLogo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpWebLogoTipo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpWebRepCodWebLogo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true}
          };
          // Index 8 finds a local user by e-mail and returns the e-mail and UsrCodigo of at most
          // one row, read without shared locks. Indices 9 to 13 are all keyed by a single user
          // code of the same Decimal(10,0) type.
          Object[] prmP00EQ10;
          prmP00EQ10 = new Object[] {
          new ParDef("@AV17SDTNUC002__Usremail",GXType.VarChar,0,0)
          };
          // Index 9 removes all of the user's access rows from TNUC004. When the user has none,
          // the DELETE affects no rows and raises no error.
          Object[] prmP00EQ11;
          prmP00EQ11 = new Object[] {
          new ParDef("@AV24TNUC002UsrCodigo",GXType.Decimal,10,0)
          };
          // Index 10 removes the user's company links. Together with 9 and 11, it clears every
          // child row keyed by the user code.
          Object[] prmP00EQ12;
          prmP00EQ12 = new Object[] {
          new ParDef("@AV24TNUC002UsrCodigo",GXType.Decimal,10,0)
          };
          // Index 11 removes the user's preferences. Running 9, 10 and 11 before index 12 leaves
          // no access, company or preference row pointing at a user code that no longer exists.
          Object[] prmP00EQ13;
          prmP00EQ13 = new Object[] {
          new ParDef("@AV24TNUC002UsrCodigo",GXType.Decimal,10,0)
          };
          // Index 12 deletes the user row itself, keyed by the same code as the three child
          // deletes.
          Object[] prmP00EQ14;
          prmP00EQ14 = new Object[] {
          new ParDef("@AV24TNUC002UsrCodigo",GXType.Decimal,10,0)
          };
          // Index 13 locks the user row for the UPDATE at index 14, which sets the same six
          // non-key columns this read returns.
          Object[] prmP00EQ15;
          prmP00EQ15 = new Object[] {
          new ParDef("@AV24TNUC002UsrCodigo",GXType.Decimal,10,0)
          };
          Object[] prmP00EQ16;
          // Placeholders follow the SET order: e-mail, salt, password, name, active flag and
          // authentication, with the user key last. Only the salt accepts null. UsrWebCodigo,
          // UsrTipo and the other columns written at index 21 are left as stored.
          prmP00EQ16 = new Object[] {
          new ParDef("@UsrEmail",GXType.VarChar,0,0) ,
          new ParDef("@UsrSal",GXType.UniqueIdentifier,4,0){Nullable=true} ,
          new ParDef("@UsrSenha",GXType.VarChar,0,0) ,
          new ParDef("@UsrNome",GXType.VarChar,0,0) ,
          new ParDef("@UsrAtivo",GXType.Boolean,4,0) ,
          new ParDef("@UsrAutenticacao",GXType.Int16,4,0) ,
          new ParDef("@UsrCodigo",GXType.Decimal,10,0)
          };
          // Index 15 takes no parameters because the state it filters on, N, is a literal in the
          // statement. It reads every pending received-XML row with an update lock, ordered by
          // RUC, type and code, and may return many rows.
          Object[] prmP00EQ17;
          prmP00EQ17 = new Object[] {

          };
          Object[] prmP00EQ18;
          // The new state comes first because it is the first placeholder. RUC, type and code
          // follow in the WHERE clause's order, which is also the order index 15 sorts by. Once a
          // row's state is changed away from N, later runs of index 15 no longer return it.
          prmP00EQ18 = new Object[] {
          new ParDef("@WebXMLEstado",GXType.VarChar,0,0) ,
          new ParDef("@EmpRuc",GXType.Char,0,0) ,
          new ParDef("@WebXMLTipo",GXType.Int16,4,0) ,
          new ParDef("@WebXMLCodigo",GXType.Decimal,10,0)
          };
          // Index 17 reads one white-label profile by its web code with an update lock, for the
          // UPDATE at index 18. The code is Decimal(18,0), wider than the Decimal(10,0) codes of
          // the other tables, and getResults reads it through getLong.
          Object[] prmP00EQ19;
          prmP00EQ19 = new Object[] {
          new ParDef("@AV47SDTNUC030__Wlbwebcodigo",GXType.Decimal,18,0)
          };
          // Index 18 rewrites the profile's 19 non-key columns in the order index 17 returns them
          // after WLbCodigo, and WLbCodigo ends the list as the key. WLbWebSincronizar,
          // WLbWebCodigo, WLbUsaLnkProprio and WLbVincularEmpresas are written only at index 19
          // and keep their stored values here.
          Object[] prmP00EQ20;
          prmP00EQ20 = new Object[] {
          new ParDef("@WLbStatus",GXType.VarChar,0,0) ,
          new ParDef("@WLbChaveParceiro",GXType.VarChar,0,0) ,
          new ParDef("@WLbAppDominio",GXType.VarChar,0,0) ,
          new ParDef("@WLbCabCorLinha",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbCabCorTexto",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbMenuCorNormal",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbMenuCorTxtNormal",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbMenuCorSobre",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbMenuCorSelecionado",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbMenuCorTxtSelecionado",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbProtocolo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@WLbDireccion",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbPorta",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@WLbLogoRepTipo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@WLbWebLogoRepCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@WLbCabRepTipo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@WLbWebCabRepCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@WLbIconRepTipo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@WLbWebIconRepCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@WLbCodigo",GXType.Decimal,18,0)
          };
          // Index 19 creates the profile with all 24 columns, including the synchronization flag
          // and web code that the update at 18 never touches. WLbCodigo is supplied explicitly in
          // the column list.
          Object[] prmP00EQ21;
          // This order follows the INSERT column list, which differs from the update's: the logo
          // and header repository links come right after the domain, before the colours. Only the
          // status, partner key, domain, code and WLbVincularEmpresas are non-nullable.
          prmP00EQ21 = new Object[] {
          new ParDef("@WLbCodigo",GXType.Decimal,18,0) ,
          new ParDef("@WLbStatus",GXType.VarChar,0,0) ,
          new ParDef("@WLbChaveParceiro",GXType.VarChar,0,0) ,
          new ParDef("@WLbAppDominio",GXType.VarChar,0,0) ,
          new ParDef("@WLbLogoRepTipo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@WLbWebLogoRepCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@WLbCabRepTipo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@WLbWebCabRepCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@WLbCabCorLinha",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbCabCorTexto",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbMenuCorNormal",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbMenuCorTxtNormal",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbMenuCorSobre",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbMenuCorSelecionado",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbMenuCorTxtSelecionado",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbProtocolo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@WLbDireccion",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbPorta",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@WLbWebSincronizar",GXType.Boolean,4,0){Nullable=true} ,
          new ParDef("@WLbWebCodigo",GXType.Decimal,18,0){Nullable=true} ,
          new ParDef("@WLbIconRepTipo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@WLbWebIconRepCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@WLbUsaLnkProprio",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@WLbVincularEmpresas",GXType.VarChar,0,0)
          };
          // Index 20 inserts a new company with 78 columns, starting with an explicit EmpCodigo.
          // These include EmpWebSincronizar, EmpWebCodigo, EmpSucStatus, EmpIntXMLAdenda and the
          // printing options such as the totals, A5 and roll layouts, none of which the update at
          // index 7 sets.
          Object[] prmP00EQ22;
          // The order must match the INSERT column list exactly. Entries without a nullable mark
          // are declared non-nullable, for example EmpNomComercial, EmpRuc, EmpChaveAcesso,
          // EmpSucStatus, EmpCasaPrincipal and the EmpWebSnc flags.
          prmP00EQ22 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpNomComercial",GXType.VarChar,0,0) ,
          new ParDef("@EmpRuc",GXType.Char,0,0) ,
          new ParDef("@EmpCodDGISucursal",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpLimiteCAE",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@EmpTxtLimiteCAE",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpEmailResponsavel",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpLogo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpLogoTipo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpChaveAcesso",GXType.VarChar,0,0) ,
          new ParDef("@EmpTelefone",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpTelefone2",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpNomSucursal",GXType.VarChar,0,0) ,
          new ParDef("@EmpCidade",GXType.VarChar,0,0) ,
          new ParDef("@EmpDepartamento",GXType.VarChar,0,0) ,
          new ParDef("@EmpDomFiscal",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpTipo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpDirPDF",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpGerDirPDF",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpBase64PDF",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpBase64QRCode",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpFrmRetXMLEE",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpDirXML",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpEndDorraviaWeb",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpWebSincronizar",GXType.Boolean,4,0) ,
          new ParDef("@EmpWebCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpWebLogo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpWebLogoTipo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpWebSncTicket",GXType.Boolean,4,0) ,
          new ParDef("@EmpWebSncFactura",GXType.Boolean,4,0) ,
          new ParDef("@EmpWebSncRemito",GXType.Boolean,4,0) ,
          new ParDef("@EmpWebSncResguardo",GXType.Boolean,4,0) ,
          new ParDef("@EmpHstInvWeb",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpRepImpLogo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpRepImpLogoTipo",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpWebRepCodLogo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpWebRepCodRepImpLogo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpWebRepCodWebLogo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpCFEDatosAvanzados",GXType.VarChar,0,0) ,
          new ParDef("@EmpEmiInfAdicional",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpValidarDadosV15",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpNvoFormato",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpColCodigo",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpIndFaturacao",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpParceiro",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpParSoftware",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpSitio",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpEmail",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpSucEmlImpressao",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpFormaEnvio",GXType.VarChar,0,0) ,
          new ParDef("@EmpSucStatus",GXType.Int16,4,0) ,
          new ParDef("@EmpIntXMLAdenda",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpDadosEmissor",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpMontoTotal",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpWebSncBoleta",GXType.Boolean,4,0) ,
          new ParDef("@EmpImpDtaVenCAE",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpFonte",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpDesRecItens",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpPercIVARollo",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpSubTotTopoHoja",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpDescRecAcimaNetoHoja",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpSubTotTopoRollo110",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpDescRecAcimaNetoRollo110",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpDestacarAdenda",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpAdendaAbajoTot",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpMontoTotalA5",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpSubTotTopoA5",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpDescRecAcimaNetoA5",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpDadosEmissorA5",GXType.VarChar,0,0) ,
          new ParDef("@EmpCasaPrincipal",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpValorPesoVuelto",GXType.VarChar,0,0) ,
          new ParDef("@EmpImpPercIVAA4",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpCFEInfAdicional",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpEmiInfAdicional",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpRcpInfAdiRecep",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpCFEIteDescricao",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpImpIteRetPercInfoAdicional",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@EmpPermiteEliminarDoc",GXType.VarChar,0,0){Nullable=true}
          };
          // Index 21 inserts a user with an explicit UsrCodigo and every column. That includes
          // UsrCorporativo, UsrWebSincronizar, UsrWebCodigo, UsrWebEliminar, UsrTipo,
          // UsrChaveParceiro and UsrTpoLogin, which the update at index 14 leaves untouched.
          Object[] prmP00EQ23;
          prmP00EQ23 = new Object[] {
          new ParDef("@UsrCodigo",GXType.Decimal,10,0) ,
          new ParDef("@UsrEmail",GXType.VarChar,0,0) ,
          new ParDef("@UsrSenha",GXType.VarChar,0,0) ,
          new ParDef("@UsrNome",GXType.VarChar,0,0) ,
          new ParDef("@UsrCorporativo",GXType.Boolean,4,0) ,
          new ParDef("@UsrAtivo",GXType.Boolean,4,0) ,
          new ParDef("@UsrAutenticacao",GXType.Int16,4,0) ,
          new ParDef("@UsrWebSincronizar",GXType.Boolean,4,0) ,
          new ParDef("@UsrWebCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@UsrWebEliminar",GXType.Boolean,4,0) ,
          new ParDef("@UsrTipo",GXType.VarChar,0,0) ,
          new ParDef("@UsrChaveParceiro",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@UsrSal",GXType.UniqueIdentifier,4,0){Nullable=true} ,
          new ParDef("@UsrTpoLogin",GXType.Int16,4,0){Nullable=true}
          };
          // Index 22 links the user to a company with a profile code. EmpCodigo and PerCodigo
          // accept null; UsrCodigo does not.
          Object[] prmP00EQ24;
          prmP00EQ24 = new Object[] {
          new ParDef("@UsrCodigo",GXType.Decimal,10,0) ,
          new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@PerCodigo",GXType.Decimal,10,0){Nullable=true}
          };
          // Index 23 inserts one access row per company, user and object name, with the four
          // permission values as short integers. EmpCodigo leads because it is the first inserted
          // column.
          Object[] prmP00EQ25;
          prmP00EQ25 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@UsrCodigo",GXType.Decimal,10,0) ,
          new ParDef("@SisObjNome",GXType.VarChar,0,0) ,
          new ParDef("@ObjUsrAlterar",GXType.Int16,4,0) ,
          new ParDef("@ObjUsrExcluir",GXType.Int16,4,0) ,
          new ParDef("@ObjUsrIncluir",GXType.Int16,4,0) ,
          new ParDef("@ObjUsrConsultar",GXType.Int16,4,0)
          };
          // Index 24 updates the content of one preference, identified by user, company and
          // preference number. If no row has that key the UPDATE changes nothing, which is the
          // case index 25 covers by inserting the same four values.
          Object[] prmP00EQ26;
          prmP00EQ26 = new Object[] {
          new ParDef("@PrfUsrConteudo",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@UsrCodigo",GXType.Decimal,10,0) ,
          new ParDef("@PrfUsrEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@PrfUsrPreferencia",GXType.Int16,4,0)
          };
          // The insert lists the key first and the content last, the reverse of index 24, so the
          // two placeholder lists are not interchangeable.
          Object[] prmP00EQ27;
          prmP00EQ27 = new Object[] {
          new ParDef("@UsrCodigo",GXType.Decimal,10,0) ,
          new ParDef("@PrfUsrEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@PrfUsrPreferencia",GXType.Int16,4,0) ,
          new ParDef("@PrfUsrConteudo",GXType.VarChar,0,0){Nullable=true}
          };
          // Index 26 inserts a repository row with explicit RepCodigo and RepTipo. It also writes
          // RepWebCodigo, a column the update at index 1 never sets.
          Object[] prmP00EQ28;
          prmP00EQ28 = new Object[] {
          new ParDef("@RepCodigo",GXType.Decimal,10,0) ,
          new ParDef("@RepTipo",GXType.Int16,4,0) ,
          new ParDef("@RepArquivo",GXType.Blob,1024,0){Nullable=true} ,
          new ParDef("@RepNome",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@RepExtArquivo",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@RepCAESeq",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@RepCFENumIni",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@RepCFENumFim",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@RepCFESerie",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@RepTipCFE",GXType.Int16,4,0){Nullable=true} ,
          new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@RepEmpRuc",GXType.Char,0,0){Nullable=true} ,
          new ParDef("@RepWebCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@RepFchHora",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@RepNomeCompleto",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@ReqArqBase64",GXType.VarChar,0,0){Nullable=true} ,
          new ParDef("@ReqArqTipo",GXType.Int16,4,0){Nullable=true}
          };
          // Index 27 clears every branch code of one company. Run before index 28, it makes the
          // inserts replace the stored set instead of adding to it; with no stored codes it
          // deletes nothing.
          Object[] prmP00EQ29;
          prmP00EQ29 = new Object[] {
          new ParDef("@AV54AuxEmpCodigo",GXType.Decimal,10,0)
          };
          // Index 28 inserts one branch row per call: company, sequence, DGI branch code and a
          // validity date that may be null. Only EmpCodigo and the date accept null.
          Object[] prmP00EQ30;
          prmP00EQ30 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpSucSequencial",GXType.Decimal,10,0) ,
          new ParDef("@EmpSucCodDGI",GXType.Int16,4,0) ,
          new ParDef("@EmpSucFechaVigencia",GXType.DateTime,8,5){Nullable=true}
          };
          // Index 29 has the same text and placeholder as index 27. Being its own index, it has
          // its own cursor, separate from the one at 27.
          Object[] prmP00EQ31;
          prmP00EQ31 = new Object[] {
          new ParDef("@AV54AuxEmpCodigo",GXType.Decimal,10,0)
          };
          // Index 30 has the same text and placeholders as index 28 and pairs with index 29 the
          // way 28 pairs with 27.
          Object[] prmP00EQ32;
          prmP00EQ32 = new Object[] {
          new ParDef("@EmpCodigo",GXType.Decimal,10,0){Nullable=true} ,
          new ParDef("@EmpSucSequencial",GXType.Decimal,10,0) ,
          new ParDef("@EmpSucCodDGI",GXType.Int16,4,0) ,
          new ParDef("@EmpSucFechaVigencia",GXType.DateTime,8,5){Nullable=true}
          };
          // Each CursorDef names its own placeholder list explicitly. A new statement has to be
          // appended here at the same position as its cursor in getCursors, and if it returns rows
          // it also needs a case in getResults.
          def= new CursorDef[] {
              new CursorDef("P00EQ2", "SELECT TOP 1 [RepTipo], [RepCodigo], [RepNome], [RepExtArquivo], [RepNomeCompleto], [RepCAESeq], [RepCFENumIni], [RepCFENumFim], [RepCFESerie], [RepTipCFE], [EmpCodigo], [RepEmpRuc], [RepFchHora], [ReqArqBase64], [ReqArqTipo], [RepArquivo] FROM [TNUC009] WITH (UPDLOCK) WHERE [RepCodigo] = @AV26SDTNUC009__Repwebcodigo and [RepTipo] = @AV26SDTNUC009__Reptipo ORDER BY [RepCodigo], [RepTipo]",true, GxErrorMask.GX_NOMASK, false, this,prmP00EQ2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00EQ3", "UPDATE [TNUC009] SET [RepArquivo]=@RepArquivo, [RepNomeCompleto]=@RepNomeCompleto, [RepCAESeq]=@RepCAESeq, [RepCFENumIni]=@RepCFENumIni, [RepCFENumFim]=@RepCFENumFim, [RepCFESerie]=@RepCFESerie, [RepTipCFE]=@RepTipCFE, [EmpCodigo]=@EmpCodigo, [RepEmpRuc]=@RepEmpRuc, [RepFchHora]=@RepFchHora, [ReqArqBase64]=@ReqArqBase64, [ReqArqTipo]=@ReqArqTipo, [RepExtArquivo]=@RepExtArquivo, [RepNome]=@RepNome  WHERE [RepCodigo] = @RepCodigo AND [RepTipo] = @RepTipo", GxErrorMask.GX_NOMASK,prmP00EQ3)
             ,new CursorDef("P00EQ4", "UPDATE [TNUC007RUT] SET [EmpSite]=@EmpSite, [EmpGirMonEmissor]=@EmpGirMonEmissor, [EmpEmailResponsavelRUT]=@EmpEmailResponsavelRUT, [EmpEmailRemetente]=@EmpEmailRemetente, [EmpResAno]=@EmpResAno, [EmpResNumero]=@EmpResNumero, [EmpRazSocial]=@EmpRazSocial  WHERE [EmpRuc] = @EmpRuc", GxErrorMask.GX_NOMASK,prmP00EQ4)
             ,new CursorDef("P00EQ5", "INSERT INTO [TNUC007RUT]([EmpRuc], [EmpResNumero], [EmpResAno], [EmpEmailRemetente], [EmpEmailResponsavelRUT], [EmpGirMonEmissor], [EmpEsqCodigo], [EmpEmailArchivos], [EmpEmlEntAuthMethod], [EmpEmailTimeout], [RutWebSincronizar], [EmpSite], [EmpVldNumReferencia], [EmpStatus], [EmpContriExonerado], [EmpIvaAlDia], [EmpResDia], [EmpEmailEstado], [EmpEmailIsGoogle], [EmpEmailIsOAuth], [EmpEmlEstado], [EmpEmlIsGoogle], [EmpEmlIsOAuth], [EmpEmlEntMailKitAuth], [EmpEmailAutenticaServer], [EmpInterEnvEmail], [EmpRazSocial], [EmpEmisionDigitacion], [EmpEmisionWS], [EmpEmisionConector], [EmpEmisionBD]) VALUES(@EmpRuc, @EmpResNumero, @EmpResAno, @EmpEmailRemetente, @EmpEmailResponsavelRUT, @EmpGirMonEmissor, @EmpEsqCodigo, @EmpEmailArchivos, @EmpEmlEntAuthMethod, @EmpEmailTimeout, @RutWebSincronizar, @EmpSite, @EmpVldNumReferencia, @EmpStatus, @EmpContriExonerado, @EmpIvaAlDia, @EmpResDia, @EmpEmailEstado, @EmpEmailIsGoogle, @EmpEmailIsOAuth, @EmpEmlEstado, @EmpEmlIsGoogle, @EmpEmlIsOAuth, @EmpEmlEntMailKitAuth, @EmpEmailAutenticaServer, @EmpInterEnvEmail, '', convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0))", GxErrorMask.GX_NOMASK,prmP00EQ5)
             ,new CursorDef("P00EQ6", "SELECT TOP 1 [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV13SDTNUC007__Empwebcodigo ORDER BY [EmpCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EQ6,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00EQ7", "SELECT [EmpHstInvWeb], [EmpCodigo] FROM [TNUC007] WITH (NOLOCK) WHERE ([EmpCodigo] <> @AV13SDTNUC007__Empwebcodigo) AND ([EmpHstInvWeb] = @AV13SDTNUC007__Emphstinvweb) ORDER BY [EmpCodigo]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EQ7,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00EQ8", "SELECT TOP 1 [EmpCodigo], [EmpNomComercial], [EmpRuc], [EmpTelefone], [EmpTelefone2], [EmpCodDGISucursal], [EmpNomSucursal], [EmpCidade], [EmpDepartamento], [EmpDomFiscal], [EmpLimiteCAE], [EmpTxtLimiteCAE], [EmpEmailResponsavel], [EmpChaveAcesso], [EmpImpTipo], [EmpDirPDF], [EmpGerDirPDF], [EmpBase64PDF], [EmpBase64QRCode], [EmpFrmRetXMLEE], [EmpDirXML], [EmpEndDorraviaWeb], [EmpHstInvWeb], [EmpWebSncTicket], [EmpWebSncFactura], [EmpWebSncRemito], [EmpWebSncResguardo], [EmpWebSncBoleta], [EmpCFEDatosAvanzados], [EmpEmiInfAdicional], [EmpValidarDadosV15], [EmpImpNvoFormato], [EmpImpColCodigo], [EmpImpIndFaturacao], [EmpImpParceiro], [EmpImpParSoftware], [EmpImpSitio], [EmpImpEmail], [EmpSucEmlImpressao], [EmpFormaEnvio], [EmpImpDadosEmissor], [EmpWebRepCodLogo], [EmpLogo], [EmpLogoTipo], [EmpRepImpLogo], [EmpRepImpLogoTipo], [EmpWebRepCodRepImpLogo], [EmpWebLogo], [EmpWebLogoTipo], [EmpWebRepCodWebLogo] FROM [TNUC007] WITH (UPDLOCK) WHERE [EmpCodigo] = @AV13SDTNUC007__Empwebcodigo ORDER BY [EmpCodigo]",true, GxErrorMask.GX_NOMASK, false, this,prmP00EQ8,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00EQ9", "UPDATE [TNUC007] SET [EmpNomComercial]=@EmpNomComercial, [EmpRuc]=@EmpRuc, [EmpTelefone]=@EmpTelefone, [EmpTelefone2]=@EmpTelefone2, [EmpCodDGISucursal]=@EmpCodDGISucursal, [EmpNomSucursal]=@EmpNomSucursal, [EmpCidade]=@EmpCidade, [EmpDepartamento]=@EmpDepartamento, [EmpDomFiscal]=@EmpDomFiscal, [EmpLimiteCAE]=@EmpLimiteCAE, [EmpTxtLimiteCAE]=@EmpTxtLimiteCAE, [EmpEmailResponsavel]=@EmpEmailResponsavel, [EmpChaveAcesso]=@EmpChaveAcesso, [EmpImpTipo]=@EmpImpTipo, [EmpDirPDF]=@EmpDirPDF, [EmpGerDirPDF]=@EmpGerDirPDF, [EmpBase64PDF]=@EmpBase64PDF, [EmpBase64QRCode]=@EmpBase64QRCode, [EmpFrmRetXMLEE]=@EmpFrmRetXMLEE, [EmpDirXML]=@EmpDirXML, [EmpEndDorraviaWeb]=@EmpEndDorraviaWeb, [EmpHstInvWeb]=@EmpHstInvWeb, [EmpWebSncTicket]=@EmpWebSncTicket, [EmpWebSncFactura]=@EmpWebSncFactura, [EmpWebSncRemito]=@EmpWebSncRemito, [EmpWebSncResguardo]=@EmpWebSncResguardo, [EmpWebSncBoleta]=@EmpWebSncBoleta, [EmpCFEDatosAvanzados]=@EmpCFEDatosAvanzados, [EmpEmiInfAdicional]=@EmpEmiInfAdicional, [EmpValidarDadosV15]=@EmpValidarDadosV15, [EmpImpNvoFormato]=@EmpImpNvoFormato, [EmpImpColCodigo]=@EmpImpColCodigo, [EmpImpIndFaturacao]=@EmpImpIndFaturacao, [EmpImpParceiro]=@EmpImpParceiro, [EmpImpParSoftware]=@EmpImpParSoftware, [EmpImpSitio]=@EmpImpSitio, [EmpImpEmail]=@EmpImpEmail, [EmpSucEmlImpressao]=@EmpSucEmlImpressao, [EmpFormaEnvio]=@EmpFormaEnvio, [EmpImpDadosEmissor]=@EmpImpDadosEmissor, [EmpWebRepCodLogo]=@EmpWebRepCodLogo, [EmpLogo]=@EmpLogo, [EmpLogoTipo]=@EmpLogoTipo, [EmpRepImpLogo]=@EmpRepImpLogo, [EmpRepImpLogoTipo]=@EmpRepImpLogoTipo, [EmpWebRepCodRepImpLogo]=@EmpWebRepCodRepImpLogo, [EmpWebLogo]=@EmpWebLogo, [EmpWebLogoTipo]=@EmpWebLogoTipo, [EmpWebRepCodWebLogo]=@EmpWebRepCodWebLogo  WHERE [EmpCodigo] = @EmpCodigo", GxErrorMask.GX_NOMASK,prmP00EQ9)
             ,new CursorDef("P00EQ10", "SELECT TOP 1 [UsrEmail], [UsrCodigo] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrEmail] = @AV17SDTNUC002__Usremail ORDER BY [UsrEmail]",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EQ10,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00EQ11", "DELETE FROM [TNUC004]  WHERE [UsrCodigo] = @AV24TNUC002UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EQ11)
             ,new CursorDef("P00EQ12", "DELETE FROM [TNUC002Empresas]  WHERE [UsrCodigo] = @AV24TNUC002UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EQ12)
             ,new CursorDef("P00EQ13", "DELETE FROM [TNUC002Preferencias]  WHERE [UsrCodigo] = @AV24TNUC002UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EQ13)
             ,new CursorDef("P00EQ14", "DELETE FROM [TNUC002]  WHERE [UsrCodigo] = @AV24TNUC002UsrCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EQ14)
             ,new CursorDef("P00EQ15", "SELECT TOP 1 [UsrCodigo], [UsrEmail], [UsrSal], [UsrSenha], [UsrNome], [UsrAtivo], [UsrAutenticacao] FROM [TNUC002] WITH (UPDLOCK) WHERE [UsrCodigo] = @AV24TNUC002UsrCodigo ORDER BY [UsrCodigo]",true, GxErrorMask.GX_NOMASK, false, this,prmP00EQ15,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00EQ16", "UPDATE [TNUC002] SET [UsrEmail]=@UsrEmail, [UsrSal]=@UsrSal, [UsrSenha]=@UsrSenha, [UsrNome]=@UsrNome, [UsrAtivo]=@UsrAtivo, [UsrAutenticacao]=@UsrAutenticacao  WHERE [UsrCodigo] = @UsrCodigo", GxErrorMask.GX_NOMASK,prmP00EQ16)
             ,new CursorDef("P00EQ17", "SELECT [WebXMLEstado], [EmpRuc], [WebXMLArquivo], [WebXMLTipo], [WebXMLCodigo] FROM [TNUC025] WITH (UPDLOCK) WHERE [WebXMLEstado] = 'N' ORDER BY [EmpRuc], [WebXMLTipo], [WebXMLCodigo]",true, GxErrorMask.GX_NOMASK, false, this,prmP00EQ17,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00EQ18", "UPDATE [TNUC025] SET [WebXMLEstado]=@WebXMLEstado  WHERE [EmpRuc] = @EmpRuc AND [WebXMLTipo] = @WebXMLTipo AND [WebXMLCodigo] = @WebXMLCodigo", GxErrorMask.GX_NOMASK,prmP00EQ18)
             ,new CursorDef("P00EQ19", "SELECT TOP 1 [WLbCodigo], [WLbStatus], [WLbChaveParceiro], [WLbAppDominio], [WLbCabCorLinha], [WLbCabCorTexto], [WLbMenuCorNormal], [WLbMenuCorTxtNormal], [WLbMenuCorSobre], [WLbMenuCorSelecionado], [WLbMenuCorTxtSelecionado], [WLbProtocolo], [WLbDireccion], [WLbPorta], [WLbLogoRepTipo], [WLbWebLogoRepCodigo], [WLbCabRepTipo], [WLbWebCabRepCodigo], [WLbIconRepTipo], [WLbWebIconRepCodigo] FROM [TNUC030] WITH (UPDLOCK) WHERE [WLbCodigo] = @AV47SDTNUC030__Wlbwebcodigo ORDER BY [WLbCodigo]",true, GxErrorMask.GX_NOMASK, false, this,prmP00EQ19,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00EQ20", "UPDATE [TNUC030] SET [WLbStatus]=@WLbStatus, [WLbChaveParceiro]=@WLbChaveParceiro, [WLbAppDominio]=@WLbAppDominio, [WLbCabCorLinha]=@WLbCabCorLinha, [WLbCabCorTexto]=@WLbCabCorTexto, [WLbMenuCorNormal]=@WLbMenuCorNormal, [WLbMenuCorTxtNormal]=@WLbMenuCorTxtNormal, [WLbMenuCorSobre]=@WLbMenuCorSobre, [WLbMenuCorSelecionado]=@WLbMenuCorSelecionado, [WLbMenuCorTxtSelecionado]=@WLbMenuCorTxtSelecionado, [WLbProtocolo]=@WLbProtocolo, [WLbDireccion]=@WLbDireccion, [WLbPorta]=@WLbPorta, [WLbLogoRepTipo]=@WLbLogoRepTipo, [WLbWebLogoRepCodigo]=@WLbWebLogoRepCodigo, [WLbCabRepTipo]=@WLbCabRepTipo, [WLbWebCabRepCodigo]=@WLbWebCabRepCodigo, [WLbIconRepTipo]=@WLbIconRepTipo, [WLbWebIconRepCodigo]=@WLbWebIconRepCodigo  WHERE [WLbCodigo] = @WLbCodigo", GxErrorMask.GX_NOMASK,prmP00EQ20)
             ,new CursorDef("P00EQ21", "INSERT INTO [TNUC030]([WLbCodigo], [WLbStatus], [WLbChaveParceiro], [WLbAppDominio], [WLbLogoRepTipo], [WLbWebLogoRepCodigo], [WLbCabRepTipo], [WLbWebCabRepCodigo], [WLbCabCorLinha], [WLbCabCorTexto], [WLbMenuCorNormal], [WLbMenuCorTxtNormal], [WLbMenuCorSobre], [WLbMenuCorSelecionado], [WLbMenuCorTxtSelecionado], [WLbProtocolo], [WLbDireccion], [WLbPorta], [WLbWebSincronizar], [WLbWebCodigo], [WLbIconRepTipo], [WLbWebIconRepCodigo], [WLbUsaLnkProprio], [WLbVincularEmpresas]) VALUES(@WLbCodigo, @WLbStatus, @WLbChaveParceiro, @WLbAppDominio, @WLbLogoRepTipo, @WLbWebLogoRepCodigo, @WLbCabRepTipo, @WLbWebCabRepCodigo, @WLbCabCorLinha, @WLbCabCorTexto, @WLbMenuCorNormal, @WLbMenuCorTxtNormal, @WLbMenuCorSobre, @WLbMenuCorSelecionado, @WLbMenuCorTxtSelecionado, @WLbProtocolo, @WLbDireccion, @WLbPorta, @WLbWebSincronizar, @WLbWebCodigo, @WLbIconRepTipo, @WLbWebIconRepCodigo, @WLbUsaLnkProprio, @WLbVincularEmpresas)", GxErrorMask.GX_NOMASK,prmP00EQ21)
             ,new CursorDef("P00EQ22", "INSERT INTO [TNUC007]([EmpCodigo], [EmpNomComercial], [EmpRuc], [EmpCodDGISucursal], [EmpLimiteCAE], [EmpTxtLimiteCAE], [EmpEmailResponsavel], [EmpLogo], [EmpLogoTipo], [EmpChaveAcesso], [EmpTelefone], [EmpTelefone2], [EmpNomSucursal], [EmpCidade], [EmpDepartamento], [EmpDomFiscal], [EmpImpTipo], [EmpDirPDF], [EmpGerDirPDF], [EmpBase64PDF], [EmpBase64QRCode], [EmpFrmRetXMLEE], [EmpDirXML], [EmpEndDorraviaWeb], [EmpWebSincronizar], [EmpWebCodigo], [EmpWebLogo], [EmpWebLogoTipo], [EmpWebSncTicket], [EmpWebSncFactura], [EmpWebSncRemito], [EmpWebSncResguardo], [EmpHstInvWeb], [EmpRepImpLogo], [EmpRepImpLogoTipo], [EmpWebRepCodLogo], [EmpWebRepCodRepImpLogo], [EmpWebRepCodWebLogo], [EmpCFEDatosAvanzados], [EmpEmiInfAdicional], [EmpValidarDadosV15], [EmpImpNvoFormato], [EmpImpColCodigo], [EmpImpIndFaturacao], [EmpImpParceiro], [EmpImpParSoftware], [EmpImpSitio], [EmpImpEmail], [EmpSucEmlImpressao], [EmpFormaEnvio], [EmpSucStatus], [EmpIntXMLAdenda], [EmpImpDadosEmissor], [EmpImpMontoTotal], [EmpWebSncBoleta], [EmpImpDtaVenCAE], [EmpImpFonte], [EmpImpDesRecItens], [EmpImpPercIVARollo], [EmpImpSubTotTopoHoja], [EmpImpDescRecAcimaNetoHoja], [EmpImpSubTotTopoRollo110], [EmpImpDescRecAcimaNetoRollo110], [EmpImpDestacarAdenda], [EmpImpAdendaAbajoTot], [EmpImpMontoTotalA5], [EmpImpSubTotTopoA5], [EmpImpDescRecAcimaNetoA5], [EmpImpDadosEmissorA5], [EmpCasaPrincipal], [EmpImpValorPesoVuelto], [EmpImpPercIVAA4], [EmpImpCFEInfAdicional], [EmpImpEmiInfAdicional], [EmpImpRcpInfAdiRecep], [EmpImpCFEIteDescricao], [EmpImpIteRetPercInfoAdicional], [EmpPermiteEliminarDoc]) VALUES(@EmpCodigo, @EmpNomComercial, @EmpRuc, @EmpCodDGISucursal, @EmpLimiteCAE, @EmpTxtLimiteCAE, @EmpEmailResponsavel, @EmpLogo, @EmpLogoTipo, @EmpChaveAcesso, @EmpTelefone, @EmpTelefone2, @EmpNomSucursal, @EmpCidade, @EmpDepartamento, @EmpDomFiscal, @EmpImpTipo, @EmpDirPDF, @EmpGerDirPDF, @EmpBase64PDF, @EmpBase64QRCode, @EmpFrmRetXMLEE, @EmpDirXML, @EmpEndDorraviaWeb, @EmpWebSincronizar, @EmpWebCodigo, @EmpWebLogo, @EmpWebLogoTipo, @EmpWebSncTicket, @EmpWebSncFactura, @EmpWebSncRemito, @EmpWebSncResguardo, @EmpHstInvWeb, @EmpRepImpLogo, @EmpRepImpLogoTipo, @EmpWebRepCodLogo, @EmpWebRepCodRepImpLogo, @EmpWebRepCodWebLogo, @EmpCFEDatosAvanzados, @EmpEmiInfAdicional, @EmpValidarDadosV15, @EmpImpNvoFormato, @EmpImpColCodigo, @EmpImpIndFaturacao, @EmpImpParceiro, @EmpImpParSoftware, @EmpImpSitio, @EmpImpEmail, @EmpSucEmlImpressao, @EmpFormaEnvio, @EmpSucStatus, @EmpIntXMLAdenda, @EmpImpDadosEmissor, @EmpImpMontoTotal, @EmpWebSncBoleta, @EmpImpDtaVenCAE, @EmpImpFonte, @EmpImpDesRecItens, @EmpImpPercIVARollo, @EmpImpSubTotTopoHoja, @EmpImpDescRecAcimaNetoHoja, @EmpImpSubTotTopoRollo110, @EmpImpDescRecAcimaNetoRollo110, @EmpImpDestacarAdenda, @EmpImpAdendaAbajoTot, @EmpImpMontoTotalA5, @EmpImpSubTotTopoA5, @EmpImpDescRecAcimaNetoA5, @EmpImpDadosEmissorA5, @EmpCasaPrincipal, @EmpImpValorPesoVuelto, @EmpImpPercIVAA4, @EmpImpCFEInfAdicional, @EmpImpEmiInfAdicional, @EmpImpRcpInfAdiRecep, @EmpImpCFEIteDescricao, @EmpImpIteRetPercInfoAdicional, @EmpPermiteEliminarDoc)", GxErrorMask.GX_NOMASK,prmP00EQ22)
             ,new CursorDef("P00EQ23", "INSERT INTO [TNUC002]([UsrCodigo], [UsrEmail], [UsrSenha], [UsrNome], [UsrCorporativo], [UsrAtivo], [UsrAutenticacao], [UsrWebSincronizar], [UsrWebCodigo], [UsrWebEliminar], [UsrTipo], [UsrChaveParceiro], [UsrSal], [UsrTpoLogin]) VALUES(@UsrCodigo, @UsrEmail, @UsrSenha, @UsrNome, @UsrCorporativo, @UsrAtivo, @UsrAutenticacao, @UsrWebSincronizar, @UsrWebCodigo, @UsrWebEliminar, @UsrTipo, @UsrChaveParceiro, @UsrSal, @UsrTpoLogin)", GxErrorMask.GX_NOMASK,prmP00EQ23)
             ,new CursorDef("P00EQ24", "INSERT INTO [TNUC002Empresas]([UsrCodigo], [EmpCodigo], [PerCodigo]) VALUES(@UsrCodigo, @EmpCodigo, @PerCodigo)", GxErrorMask.GX_NOMASK,prmP00EQ24)
             ,new CursorDef("P00EQ25", "INSERT INTO [TNUC004]([EmpCodigo], [UsrCodigo], [SisObjNome], [ObjUsrAlterar], [ObjUsrExcluir], [ObjUsrIncluir], [ObjUsrConsultar]) VALUES(@EmpCodigo, @UsrCodigo, @SisObjNome, @ObjUsrAlterar, @ObjUsrExcluir, @ObjUsrIncluir, @ObjUsrConsultar)", GxErrorMask.GX_NOMASK,prmP00EQ25)
             ,new CursorDef("P00EQ26", "UPDATE [TNUC002Preferencias] SET [PrfUsrConteudo]=@PrfUsrConteudo  WHERE [UsrCodigo] = @UsrCodigo AND [PrfUsrEmpCodigo] = @PrfUsrEmpCodigo AND [PrfUsrPreferencia] = @PrfUsrPreferencia", GxErrorMask.GX_NOMASK,prmP00EQ26)
             ,new CursorDef("P00EQ27", "INSERT INTO [TNUC002Preferencias]([UsrCodigo], [PrfUsrEmpCodigo], [PrfUsrPreferencia], [PrfUsrConteudo]) VALUES(@UsrCodigo, @PrfUsrEmpCodigo, @PrfUsrPreferencia, @PrfUsrConteudo)", GxErrorMask.GX_NOMASK,prmP00EQ27)
             ,new CursorDef("P00EQ28", "INSERT INTO [TNUC009]([RepCodigo], [RepTipo], [RepArquivo], [RepNome], [RepExtArquivo], [RepCAESeq], [RepCFENumIni], [RepCFENumFim], [RepCFESerie], [RepTipCFE], [EmpCodigo], [RepEmpRuc], [RepWebCodigo], [RepFchHora], [RepNomeCompleto], [ReqArqBase64], [ReqArqTipo]) VALUES(@RepCodigo, @RepTipo, @RepArquivo, @RepNome, @RepExtArquivo, @RepCAESeq, @RepCFENumIni, @RepCFENumFim, @RepCFESerie, @RepTipCFE, @EmpCodigo, @RepEmpRuc, @RepWebCodigo, @RepFchHora, @RepNomeCompleto, @ReqArqBase64, @ReqArqTipo)", GxErrorMask.GX_NOMASK,prmP00EQ28)
             ,new CursorDef("P00EQ29", "DELETE FROM [TNUC007CodigosSucursal]  WHERE [EmpCodigo] = @AV54AuxEmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EQ29)
             ,new CursorDef("P00EQ30", "INSERT INTO [TNUC007CodigosSucursal]([EmpCodigo], [EmpSucSequencial], [EmpSucCodDGI], [EmpSucFechaVigencia]) VALUES(@EmpCodigo, @EmpSucSequencial, @EmpSucCodDGI, @EmpSucFechaVigencia)", GxErrorMask.GX_NOMASK,prmP00EQ30)
             ,new CursorDef("P00EQ31", "DELETE FROM [TNUC007CodigosSucursal]  WHERE [EmpCodigo] = @AV54AuxEmpCodigo", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00EQ31)
             ,new CursorDef("P00EQ32", "INSERT INTO [TNUC007CodigosSucursal]([EmpCodigo], [EmpSucSequencial], [EmpSucCodDGI], [EmpSucFechaVigencia]) VALUES(@EmpCodigo, @EmpSucSequencial, @EmpSucCodDGI, @EmpSucFechaVigencia)", GxErrorMask.GX_NOMASK,prmP00EQ32)
          };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into the routine's buffers. Each buf slot is a
      /// one-element typed array written at [0], filled in select-list order from 1-based columns,
      /// and a bool slot follows every nullable column with its wasNull result. Decimal(10,0) and
      /// (18,0) columns come through getLong, Int16 through getShort and Int32 through getInt.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only the read indices 0, 4, 5, 6, 8, 13, 15 and 17 appear here. For any other index the
         // switch matches nothing and buf stays as it was.
         switch ( cursor )
         {
               // Repository row of index 0: columns 1 to 16 go to slots 0 to 29, and RepEmpRuc is
               // read as 12-character fixed text. The blob is read last. Its file is named from
               // this row's RepExtArquivo and RepNome, read again from columns 4 and 3, and slot
               // 28 receives a string rather than the bytes.
               case 0 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((string[]) buf[4])[0] = rslt.getVarchar(4);
                     ((bool[]) buf[5])[0] = rslt.wasNull(4);
                     ((string[]) buf[6])[0] = rslt.getVarchar(5);
                     ((bool[]) buf[7])[0] = rslt.wasNull(5);
                     ((int[]) buf[8])[0] = rslt.getInt(6);
                     ((bool[]) buf[9])[0] = rslt.wasNull(6);
                     ((int[]) buf[10])[0] = rslt.getInt(7);
                     ((bool[]) buf[11])[0] = rslt.wasNull(7);
                     ((int[]) buf[12])[0] = rslt.getInt(8);
                     ((bool[]) buf[13])[0] = rslt.wasNull(8);
                     ((string[]) buf[14])[0] = rslt.getVarchar(9);
                     ((bool[]) buf[15])[0] = rslt.wasNull(9);
                     ((short[]) buf[16])[0] = rslt.getShort(10);
                     ((bool[]) buf[17])[0] = rslt.wasNull(10);
                     ((long[]) buf[18])[0] = rslt.getLong(11);
                     ((bool[]) buf[19])[0] = rslt.wasNull(11);
                     ((string[]) buf[20])[0] = rslt.getString(12, 12);
                     ((bool[]) buf[21])[0] = rslt.wasNull(12);
                     ((DateTime[]) buf[22])[0] = rslt.getGXDateTime(13);
                     ((bool[]) buf[23])[0] = rslt.wasNull(13);
                     ((string[]) buf[24])[0] = rslt.getVarchar(14);
                     ((bool[]) buf[25])[0] = rslt.wasNull(14);
                     ((short[]) buf[26])[0] = rslt.getShort(15);
                     ((bool[]) buf[27])[0] = rslt.wasNull(15);
                     ((string[]) buf[28])[0] = rslt.getBLOBFile(16, rslt.getVarchar(4), rslt.getVarchar(3));
                     ((bool[]) buf[29])[0] = rslt.wasNull(16);
                     return;
               // Existence check of index 4: only EmpCodigo, into slot 0. The row matched an
               // equality on that column, so it cannot be null and no flag slot follows.
               case 4 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     return;
               // Index 5 may return many companies. Each fetch overwrites slot 0 with the host and
               // slot 2 with that company's code, so a row's values must be used before the next
               // fetch replaces them.
               case 5 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((long[]) buf[2])[0] = rslt.getLong(2);
                     return;
               // Company row of index 6: 50 columns into slots 0 to 78, with EmpRuc read as
               // 12-character fixed text. The five EmpWebSnc booleans (columns 24 to 28, slots 38
               // to 42) and the other non-nullable columns get no flag. Example: column 36,
               // EmpImpParSoftware, lands in slot 51 and its null flag in slot 52.
               case 6 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((string[]) buf[2])[0] = rslt.getString(3, 12);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((bool[]) buf[4])[0] = rslt.wasNull(4);
                     ((string[]) buf[5])[0] = rslt.getVarchar(5);
                     ((bool[]) buf[6])[0] = rslt.wasNull(5);
                     ((short[]) buf[7])[0] = rslt.getShort(6);
                     ((bool[]) buf[8])[0] = rslt.wasNull(6);
                     ((string[]) buf[9])[0] = rslt.getVarchar(7);
                     ((string[]) buf[10])[0] = rslt.getVarchar(8);
                     ((string[]) buf[11])[0] = rslt.getVarchar(9);
                     ((string[]) buf[12])[0] = rslt.getVarchar(10);
                     ((int[]) buf[13])[0] = rslt.getInt(11);
                     ((bool[]) buf[14])[0] = rslt.wasNull(11);
                     ((string[]) buf[15])[0] = rslt.getVarchar(12);
                     ((bool[]) buf[16])[0] = rslt.wasNull(12);
                     ((string[]) buf[17])[0] = rslt.getVarchar(13);
                     ((bool[]) buf[18])[0] = rslt.wasNull(13);
                     ((string[]) buf[19])[0] = rslt.getVarchar(14);
                     ((short[]) buf[20])[0] = rslt.getShort(15);
                     ((bool[]) buf[21])[0] = rslt.wasNull(15);
                     ((string[]) buf[22])[0] = rslt.getVarchar(16);
                     ((bool[]) buf[23])[0] = rslt.wasNull(16);
                     ((string[]) buf[24])[0] = rslt.getVarchar(17);
                     ((bool[]) buf[25])[0] = rslt.wasNull(17);
                     ((string[]) buf[26])[0] = rslt.getVarchar(18);
                     ((bool[]) buf[27])[0] = rslt.wasNull(18);
                     ((string[]) buf[28])[0] = rslt.getVarchar(19);
                     ((bool[]) buf[29])[0] = rslt.wasNull(19);
                     ((string[]) buf[30])[0] = rslt.getVarchar(20);
                     ((bool[]) buf[31])[0] = rslt.wasNull(20);
                     ((string[]) buf[32])[0] = rslt.getVarchar(21);
                     ((bool[]) buf[33])[0] = rslt.wasNull(21);
                     ((string[]) buf[34])[0] = rslt.getVarchar(22);
                     ((bool[]) buf[35])[0] = rslt.wasNull(22);
                     ((string[]) buf[36])[0] = rslt.getVarchar(23);
                     ((bool[]) buf[37])[0] = rslt.wasNull(23);
                     ((bool[]) buf[38])[0] = rslt.getBool(24);
                     ((bool[]) buf[39])[0] = rslt.getBool(25);
                     ((bool[]) buf[40])[0] = rslt.getBool(26);
                     ((bool[]) buf[41])[0] = rslt.getBool(27);
                     ((bool[]) buf[42])[0] = rslt.getBool(28);
                     ((string[]) buf[43])[0] = rslt.getVarchar(29);
                     ((string[]) buf[44])[0] = rslt.getVarchar(30);
                     ((bool[]) buf[45])[0] = rslt.wasNull(30);
                     ((string[]) buf[46])[0] = rslt.getVarchar(31);
                     ((string[]) buf[47])[0] = rslt.getVarchar(32);
                     ((string[]) buf[48])[0] = rslt.getVarchar(33);
                     ((string[]) buf[49])[0] = rslt.getVarchar(34);
                     ((string[]) buf[50])[0] = rslt.getVarchar(35);
                     ((string[]) buf[51])[0] = rslt.getVarchar(36);
                     ((bool[]) buf[52])[0] = rslt.wasNull(36);
                     ((string[]) buf[53])[0] = rslt.getVarchar(37);
                     ((bool[]) buf[54])[0] = rslt.wasNull(37);
                     ((string[]) buf[55])[0] = rslt.getVarchar(38);
                     ((bool[]) buf[56])[0] = rslt.wasNull(38);
                     ((string[]) buf[57])[0] = rslt.getVarchar(39);
                     ((bool[]) buf[58])[0] = rslt.wasNull(39);
                     ((string[]) buf[59])[0] = rslt.getVarchar(40);
                     ((string[]) buf[60])[0] = rslt.getVarchar(41);
                     ((long[]) buf[61])[0] = rslt.getLong(42);
                     ((bool[]) buf[62])[0] = rslt.wasNull(42);
                     ((long[]) buf[63])[0] = rslt.getLong(43);
                     ((bool[]) buf[64])[0] = rslt.wasNull(43);
                     ((short[]) buf[65])[0] = rslt.getShort(44);
                     ((bool[]) buf[66])[0] = rslt.wasNull(44);
                     ((long[]) buf[67])[0] = rslt.getLong(45);
                     ((bool[]) buf[68])[0] = rslt.wasNull(45);
                     ((short[]) buf[69])[0] = rslt.getShort(46);
                     ((bool[]) buf[70])[0] = rslt.wasNull(46);
                     ((long[]) buf[71])[0] = rslt.getLong(47);
                     ((bool[]) buf[72])[0] = rslt.wasNull(47);
                     ((long[]) buf[73])[0] = rslt.getLong(48);
                     ((bool[]) buf[74])[0] = rslt.wasNull(48);
                     ((short[]) buf[75])[0] = rslt.getShort(49);
                     ((bool[]) buf[76])[0] = rslt.wasNull(49);
                     ((long[]) buf[77])[0] = rslt.getLong(50);
                     ((bool[]) buf[78])[0] = rslt.wasNull(50);
                     return;
               // User check of index 8: the e-mail goes to slot 0 and UsrCodigo to slot 1.
               case 8 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((long[]) buf[1])[0] = rslt.getLong(2);
                     return;
               // User row of index 13: the salt in column 3 is the only nullable column, so slot 3
               // is its flag. UsrAtivo is read with getBool and UsrAutenticacao with getShort.
               case 13 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((Guid[]) buf[2])[0] = rslt.getGuid(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((string[]) buf[4])[0] = rslt.getVarchar(4);
                     ((string[]) buf[5])[0] = rslt.getVarchar(5);
                     ((bool[]) buf[6])[0] = rslt.getBool(6);
                     ((short[]) buf[7])[0] = rslt.getShort(7);
                     return;
               // Pending XML row of index 15: the file content comes from column 3 as text into
               // slot 2. Slots 1, 3 and 4 hold the RUC, type and code that index 16 takes as its
               // key, with the RUC read as 12-character fixed text.
               case 15 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 12);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((short[]) buf[3])[0] = rslt.getShort(4);
                     ((long[]) buf[4])[0] = rslt.getLong(5);
                     return;
               // Profile row of index 17: WLbCodigo goes into slot 0 and the three required text
               // columns into slots 1 to 3. Every later column is followed by its null flag, so
               // column 20, WLbWebIconRepCodigo, ends in slot 34 with its flag in 35.
               case 17 :
                     ((long[]) buf[0])[0] = rslt.getLong(1);
                     ((string[]) buf[1])[0] = rslt.getVarchar(2);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((string[]) buf[4])[0] = rslt.getVarchar(5);
                     ((bool[]) buf[5])[0] = rslt.wasNull(5);
                     ((string[]) buf[6])[0] = rslt.getVarchar(6);
                     ((bool[]) buf[7])[0] = rslt.wasNull(6);
                     ((string[]) buf[8])[0] = rslt.getVarchar(7);
                     ((bool[]) buf[9])[0] = rslt.wasNull(7);
                     ((string[]) buf[10])[0] = rslt.getVarchar(8);
                     ((bool[]) buf[11])[0] = rslt.wasNull(8);
                     ((string[]) buf[12])[0] = rslt.getVarchar(9);
                     ((bool[]) buf[13])[0] = rslt.wasNull(9);
                     ((string[]) buf[14])[0] = rslt.getVarchar(10);
                     ((bool[]) buf[15])[0] = rslt.wasNull(10);
                     ((string[]) buf[16])[0] = rslt.getVarchar(11);
                     ((bool[]) buf[17])[0] = rslt.wasNull(11);
                     ((short[]) buf[18])[0] = rslt.getShort(12);
                     ((bool[]) buf[19])[0] = rslt.wasNull(12);
                     ((string[]) buf[20])[0] = rslt.getVarchar(13);
                     ((bool[]) buf[21])[0] = rslt.wasNull(13);
                     ((int[]) buf[22])[0] = rslt.getInt(14);
                     ((bool[]) buf[23])[0] = rslt.wasNull(14);
                     ((short[]) buf[24])[0] = rslt.getShort(15);
                     ((bool[]) buf[25])[0] = rslt.wasNull(15);
                     ((long[]) buf[26])[0] = rslt.getLong(16);
                     ((bool[]) buf[27])[0] = rslt.wasNull(16);
                     ((short[]) buf[28])[0] = rslt.getShort(17);
                     ((bool[]) buf[29])[0] = rslt.wasNull(17);
                     ((long[]) buf[30])[0] = rslt.getLong(18);
                     ((bool[]) buf[31])[0] = rslt.wasNull(18);
                     ((short[]) buf[32])[0] = rslt.getShort(19);
                     ((bool[]) buf[33])[0] = rslt.wasNull(19);
                     ((long[]) buf[34])[0] = rslt.getLong(20);
                     ((bool[]) buf[35])[0] = rslt.wasNull(20);
                     return;
         }
      }

   }

}
