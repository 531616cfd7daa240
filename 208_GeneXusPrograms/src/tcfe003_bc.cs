/*
 * Runs a page-less save, load and check cycle over one parent row, keyed by A815MdaSequencial, and
 * its Historico child rows, keyed by that value plus A2256HistMdaBCUFecha, through the bound
 * SdtTCFE003 object. Public entry points (Load, LoadKey, Save, Insert, Update, InsertOrUpdate,
 * Check) copy the SDT into the A, Z and n fields with RowToVars95, run the parent routine, which
 * walks the Historico collection in turn, and copy the results back with VarsToRow95. Gx_mode
 * ("INS", "UPD", "DLT", "DSP" or empty) and AnyError are shared state that most steps read and
 * set, so routines must run in the order the public methods use. The Z fields keep the values last
 * read, so the concurrency checks can detect rows changed in between. All database access goes
 * through numbered cursors of pr_default.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Callers work with one SdtTCFE003 instance through the IGxSilentTrn methods and read the
   /// outcome from Errors, GetMessages and GetMode.
   /// </summary>
   public class tcfe003_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
      /// <summary>
      /// Standalone constructor: it creates and owns its own context and loads the data stores. It
      /// sets IsMain, so cleanup also closes the connections this context opened.
      /// </summary>
      public tcfe003_bc( )
      {
         context = (GeneXus.Application.IGxContext) (new GeneXus.Application.GxContext( ));
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsLogs = this.context.GetDataStore( "Logs");
         dsDefault = this.context.GetDataStore( "Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Embedded constructor: it shares the caller's context. IsMain stays false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public tcfe003_bc( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore( "Logs");
         dsDefault = context.GetDataStore( "Default");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Fills the bound SDT with insert defaults. The SDT is read into the fields and non-key
      /// fields are reset (A2041MdaBCUBuscar to "N", the others to empty, zero or MinValue with
      /// null flags false). Modal defaults are applied and the result is written back to bcTCFE003.
      /// The key A815MdaSequencial is kept from the SDT, because only InitializeNonKey0Y95 runs.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow0Y95( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey0Y95( ) ;
         standaloneModal( ) ;
         AddRow0Y95( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs after a save attempt and acts only when EndLevel0Y95 flagged success through
      /// trnEnded. It posts the success text chosen by Insert0Y95, Update0Y95 or delete and
      /// reapplies the defaults. After an insert it copies the key to Z815MdaSequencial and
      /// switches the SDT to UPD, so a second Save on the same object updates the row instead of
      /// inserting the same key again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( StringUtil.StrCmp(endTrnMsgTxt, "") != 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // Reset here, so a repeated call, which the delete path of SaveImpl makes, does
            // nothing more than clear the message text.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               Z815MdaSequencial = A815MdaSequencial;
               SetMode( "UPD") ;
            }
         }
         // Cleared on both paths, so a later call does not post this text again unless a new save
         // sets it.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return(null) ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Validation-only pass used by the *_Check methods. It runs the parent controls (delete
      /// controls in DLT, range checks otherwise) and, if nothing failed, validates each Historico
      /// row through CONFIRM_0Y296 without writing anything.
      /// </summary>
      protected void CONFIRM_0Y0( )
      {
         BeforeValidate0Y95( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls0Y95( ) ;
            }
            else
            {
               CheckExtendedTable0Y95( ) ;
               if ( AnyError == 0 )
               {
               }
               CloseExtendedTableCursors0Y95( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // The child pass overwrites Gx_mode for each row, so the parent mode is kept in
            // sMode95 and restored, and the caller then sees the mode it set.
            sMode95 = Gx_mode;
            CONFIRM_0Y296( ) ;
            if ( AnyError == 0 )
            {
               /* Restore parent mode. */
               Gx_mode = sMode95;
            }
            /* Restore parent mode. */
            Gx_mode = sMode95;
         }
      }

      /// <summary>
      /// Validation counterpart of ProcessNestedLevel0Y296 that decides, row by row, what a save
      /// would do. INS and no stored row leads to the range check. INS with a stored row gives
      /// DuplicatePrimaryKey. A stored row in DLT gets its delete controls. A stored, modified row
      /// gets the update checks. DLT with no stored row gives a record-deleted error.
      /// </summary>
      protected void CONFIRM_0Y296( )
      {
         nGXsfl_296_idx = 0;
         // Example with Count = 3: ReadRow0Y296 raises the index 0→1, 1→2 and 2→3 before each
         // read, so items 1, 2 and 3 are visited and the loop stops when the index reaches 3.
         while ( nGXsfl_296_idx < ((GXBaseCollection<SdtTCFE003_Historico>)(bcTCFE003.gxTpr_Historico)).Count )
         {
            ReadRow0Y296( ) ;
            // A row without a mode gets one from RcdFound296 as it stands at this point, before
            // GetKey0Y296 has looked up this row.
            if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
            {
               if ( RcdFound296 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // A new row (INS) whose Modified flag is 0 was never filled in, so it is neither
            // checked nor written back.
            if ( ! ( IsIns( ) && ( nIsMod_296 == 0 ) ) )
            {
               // Looks up (A815MdaSequencial, A2256HistMdaBCUFecha) and sets RcdFound296 for the
               // branches below.
               GetKey0Y296( ) ;
               if ( IsIns( ) && ! IsDlt( ) )
               {
                  if ( RcdFound296 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate0Y296( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable0Y296( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors0Y296( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     // A new row whose composite key is already stored is reported with the
                     // DuplicatePrimaryKey id. AnyError = 1 marks the whole check as failed, but
                     // later rows are still visited.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound296 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        // Loads the stored row first, so the delete controls and validation see
                        // database values rather than the SDT's.
                        getByPrimaryKey0Y296( ) ;
                        Load0Y296( ) ;
                        BeforeValidate0Y296( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls0Y296( ) ;
                        }
                     }
                     else
                     {
                        // An existing row that the SDT reports as unmodified is not validated.
                        if ( nIsMod_296 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate0Y296( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable0Y296( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors0Y296( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the row's values, Z snapshot and modified flag back into the collection
               // item, so the caller sees any loaded or defaulted values.
               VarsToRow296( ((SdtTCFE003_Historico)((GXBaseCollection<SdtTCFE003_Historico>)(bcTCFE003.gxTpr_Historico)).Item(nGXsfl_296_idx))) ;
            }
         }
      }

      /// <summary>
      /// Copies the current A values into the Z snapshot that CheckOptimisticConcurrency0Y95 later
      /// compares with the database. GX_JID 6 or 0 copies the non-key fields only; -6 also copies
      /// the key A815MdaSequencial. Example: Load0Y95 calls it with -6 right after reading the row,
      /// so Z equals the stored row, and Insert0Y95 calls it with 0 to snapshot the values being
      /// inserted.
      /// </summary>
      protected void ZM0Y95( short GX_JID )
      {
         if ( ( GX_JID == 6 ) || ( GX_JID == 0 ) )
         {
            Z816MdaCodigo = A816MdaCodigo;
            Z817MdaDescricao = A817MdaDescricao;
            Z827MdaNroUtilizada = A827MdaNroUtilizada;
            Z2041MdaBCUBuscar = A2041MdaBCUBuscar;
            Z2042MdaBCUCod = A2042MdaBCUCod;
            Z2043MdaBCUDesc = A2043MdaBCUDesc;
            Z2044MdaBCUGrupo = A2044MdaBCUGrupo;
            Z2045MdaBCUEmisor = A2045MdaBCUEmisor;
            Z2046MdaBCUCotVenta = A2046MdaBCUCotVenta;
            Z2047MdaBCUCotCompra = A2047MdaBCUCotCompra;
            Z2048MdaBCUArbitraje = A2048MdaBCUArbitraje;
            Z2049MdaBCUFecha = A2049MdaBCUFecha;
         }
         if ( GX_JID == -6 )
         {
            Z815MdaSequencial = A815MdaSequencial;
            Z816MdaCodigo = A816MdaCodigo;
            Z817MdaDescricao = A817MdaDescricao;
            Z827MdaNroUtilizada = A827MdaNroUtilizada;
            Z2041MdaBCUBuscar = A2041MdaBCUBuscar;
            Z2042MdaBCUCod = A2042MdaBCUCod;
            Z2043MdaBCUDesc = A2043MdaBCUDesc;
            Z2044MdaBCUGrupo = A2044MdaBCUGrupo;
            Z2045MdaBCUEmisor = A2045MdaBCUEmisor;
            Z2046MdaBCUCotVenta = A2046MdaBCUCotVenta;
            Z2047MdaBCUCotCompra = A2047MdaBCUCotCompra;
            Z2048MdaBCUArbitraje = A2048MdaBCUArbitraje;
            Z2049MdaBCUFecha = A2049MdaBCUFecha;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0, which standaloneModal needs before it applies the insert default.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Applies the insert-time default: an empty A2041MdaBCUBuscar becomes "N" when the mode is
      /// INS and Gx_BScreen is 0. It is called from several routines (range checks, reloads, delete
      /// controls), and outside insert mode it changes nothing.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ( IsIns( )  && (StringUtil.StrCmp("", A2041MdaBCUBuscar)==0) ) && ( Gx_BScreen == 0 ) )
         {
            A2041MdaBCUBuscar = "N";
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
         }
      }

      /// <summary>
      /// Re-reads the parent row for A815MdaSequencial through cursor 4 and overwrites each non-key
      /// value and null flag with the stored ones. It then snapshots them into Z with ZM0Y95(-6).
      /// On status 101 (no row) the fields and RcdFound95 keep their previous values.
      /// </summary>
      protected void Load0Y95( )
      {
         /* Using cursor BC000Y6 */
         pr_default.execute(4, new Object[] {A815MdaSequencial});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound95 = 1;
            A816MdaCodigo = BC000Y6_A816MdaCodigo[0];
            A817MdaDescricao = BC000Y6_A817MdaDescricao[0];
            A827MdaNroUtilizada = BC000Y6_A827MdaNroUtilizada[0];
            A2041MdaBCUBuscar = BC000Y6_A2041MdaBCUBuscar[0];
            A2042MdaBCUCod = BC000Y6_A2042MdaBCUCod[0];
            // Each null flag is read together with its value from the same cursor row and later
            // passed back in pairs to the insert and update cursors.
            n2042MdaBCUCod = BC000Y6_n2042MdaBCUCod[0];
            A2043MdaBCUDesc = BC000Y6_A2043MdaBCUDesc[0];
            n2043MdaBCUDesc = BC000Y6_n2043MdaBCUDesc[0];
            A2044MdaBCUGrupo = BC000Y6_A2044MdaBCUGrupo[0];
            n2044MdaBCUGrupo = BC000Y6_n2044MdaBCUGrupo[0];
            A2045MdaBCUEmisor = BC000Y6_A2045MdaBCUEmisor[0];
            n2045MdaBCUEmisor = BC000Y6_n2045MdaBCUEmisor[0];
            A2046MdaBCUCotVenta = BC000Y6_A2046MdaBCUCotVenta[0];
            n2046MdaBCUCotVenta = BC000Y6_n2046MdaBCUCotVenta[0];
            A2047MdaBCUCotCompra = BC000Y6_A2047MdaBCUCotCompra[0];
            n2047MdaBCUCotCompra = BC000Y6_n2047MdaBCUCotCompra[0];
            A2048MdaBCUArbitraje = BC000Y6_A2048MdaBCUArbitraje[0];
            n2048MdaBCUArbitraje = BC000Y6_n2048MdaBCUArbitraje[0];
            A2049MdaBCUFecha = BC000Y6_A2049MdaBCUFecha[0];
            n2049MdaBCUFecha = BC000Y6_n2049MdaBCUFecha[0];
            ZM0Y95( -6) ;
         }
         pr_default.close(4);
         OnLoadActions0Y95( ) ;
      }

      protected void OnLoadActions0Y95( )
      {
      }

      /// <summary>
      /// Range checks on the parent row. Each failure adds an OutOfRange message and sets AnyError,
      /// and all three checks run even after one fails, so the caller gets every message at once.
      /// Accepted values: A2041MdaBCUBuscar "S" or "N"; A2044MdaBCUGrupo 0, 1 or 2;
      /// A2049MdaBCUFecha empty (DateTime.MinValue) or on or after 1753-01-01.
      /// </summary>
      protected void CheckExtendedTable0Y95( )
      {
         // Defaults are applied first, so on insert an empty A2041MdaBCUBuscar becomes "N" and
         // passes the next check instead of failing it.
         standaloneModal( ) ;
         if ( ! ( ( StringUtil.StrCmp(A2041MdaBCUBuscar, "S") == 0 ) || ( StringUtil.StrCmp(A2041MdaBCUBuscar, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Informa de deve buscar a cotação da moeda no BCU ou não fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Example: A2044MdaBCUGrupo = 0 passes through the second clause and 2 passes through the
         // first; 3 fails both and is rejected.
         if ( ! ( ( A2044MdaBCUGrupo == 1 ) || ( A2044MdaBCUGrupo == 2 ) ) && ! (0==A2044MdaBCUGrupo) )
         {
            GX_msglist.addItem("Campo Indica onde está a moeda no BCU. No grupo de \"Cotizaciones Interbancarias\" ou \"Arbitrajes Internacionales\". fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // ResetTime drops the time of day, so 1753-01-01 at any hour is accepted and 1752-12-31
         // is rejected. DateTime.MinValue stands for an empty date and passes.
         if ( ! ( (DateTime.MinValue==A2049MdaBCUFecha) || ( DateTimeUtil.ResetTime ( A2049MdaBCUFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Data da cotação (Sempre armazenará a data mais atual da cotação buscada). fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors0Y95( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Existence probe only. Cursor 5 fetches just the key, and RcdFound95 becomes 1 unless the
      /// status is 101. No other field is loaded, so SaveImpl and Check can branch on existence
      /// without losing the values the caller supplied.
      /// </summary>
      protected void GetKey0Y95( )
      {
         /* Using cursor BC000Y7 */
         pr_default.execute(5, new Object[] {A815MdaSequencial});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound95 = 1;
         }
         else
         {
            RcdFound95 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Full reload of the parent row through cursor 3. On a hit, each A field and null flag is
      /// replaced by the stored value, Z815MdaSequencial is set, and Load0Y95 reads the row again
      /// to refresh the Z snapshot. On a miss, the non-key fields are reset to defaults. Gx_mode is
      /// DSP around standaloneModal, so no insert default is applied, and is then restored from
      /// sMode95.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC000Y5 */
         pr_default.execute(3, new Object[] {A815MdaSequencial});
         if ( (pr_default.getStatus(3) != 101) )
         {
            // Runs before the fields are overwritten, so here it copies the previous A values;
            // Load0Y95 below replaces this snapshot with the stored row.
            ZM0Y95( 6) ;
            RcdFound95 = 1;
            A815MdaSequencial = BC000Y5_A815MdaSequencial[0];
            A816MdaCodigo = BC000Y5_A816MdaCodigo[0];
            A817MdaDescricao = BC000Y5_A817MdaDescricao[0];
            A827MdaNroUtilizada = BC000Y5_A827MdaNroUtilizada[0];
            A2041MdaBCUBuscar = BC000Y5_A2041MdaBCUBuscar[0];
            A2042MdaBCUCod = BC000Y5_A2042MdaBCUCod[0];
            n2042MdaBCUCod = BC000Y5_n2042MdaBCUCod[0];
            A2043MdaBCUDesc = BC000Y5_A2043MdaBCUDesc[0];
            n2043MdaBCUDesc = BC000Y5_n2043MdaBCUDesc[0];
            A2044MdaBCUGrupo = BC000Y5_A2044MdaBCUGrupo[0];
            n2044MdaBCUGrupo = BC000Y5_n2044MdaBCUGrupo[0];
            A2045MdaBCUEmisor = BC000Y5_A2045MdaBCUEmisor[0];
            n2045MdaBCUEmisor = BC000Y5_n2045MdaBCUEmisor[0];
            A2046MdaBCUCotVenta = BC000Y5_A2046MdaBCUCotVenta[0];
            n2046MdaBCUCotVenta = BC000Y5_n2046MdaBCUCotVenta[0];
            A2047MdaBCUCotCompra = BC000Y5_A2047MdaBCUCotCompra[0];
            n2047MdaBCUCotCompra = BC000Y5_n2047MdaBCUCotCompra[0];
            A2048MdaBCUArbitraje = BC000Y5_A2048MdaBCUArbitraje[0];
            n2048MdaBCUArbitraje = BC000Y5_n2048MdaBCUArbitraje[0];
            A2049MdaBCUFecha = BC000Y5_A2049MdaBCUFecha[0];
            n2049MdaBCUFecha = BC000Y5_n2049MdaBCUFecha[0];
            Z815MdaSequencial = A815MdaSequencial;
            sMode95 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load0Y95( ) ;
            // If any step of the reload failed, the record is treated as missing and its non-key
            // fields are cleared.
            if ( AnyError == 1 )
            {
               RcdFound95 = 0;
               InitializeNonKey0Y95( ) ;
            }
            Gx_mode = sMode95;
         }
         else
         {
            RcdFound95 = 0;
            InitializeNonKey0Y95( ) ;
            sMode95 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode95;
         }
         // Cursor 3 is closed on both paths; CloseCursors and Check close it again.
         pr_default.close(3);
      }

      /// <summary>
      /// Picks INS or UPD from whether the key exists, then loads the stored row, or the defaults,
      /// with getByPrimaryKey.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0Y95( ) ;
         if ( RcdFound95 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      /// <summary>
      /// The three check routines all end in CONFIRM_0Y0, which branches on Gx_mode, so the caller
      /// sets the mode first, as Check does.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_0Y0( ) ;
      }

      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Detects a concurrent change before an update or delete; inserts skip it. Cursor 2 re-reads
      /// the row, and status 103 is reported as RecordIsLocked. Otherwise the Z snapshot is
      /// compared field by field with the stored values. A missing row (status 101) or any
      /// difference gives RecordWasChanged. The cursor is left open here, and EndLevel0Y95 closes
      /// it.
      /// </summary>
      protected void CheckOptimisticConcurrency0Y95( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000Y4 */
            pr_default.execute(2, new Object[] {A815MdaSequencial});
            if ( (pr_default.getStatus(2) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TCFE003"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            // The comparison is split into three conditions chained through Gx_longc, so a
            // difference in any group makes the last condition true. Example: if only
            // Z2046MdaBCUCotVenta differs, the first group is false, the second is true, and the
            // third is true through Gx_longc.
            if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z816MdaCodigo, BC000Y4_A816MdaCodigo[0]) != 0 ) || ( StringUtil.StrCmp(Z817MdaDescricao, BC000Y4_A817MdaDescricao[0]) != 0 ) || ( Z827MdaNroUtilizada != BC000Y4_A827MdaNroUtilizada[0] ) || ( StringUtil.StrCmp(Z2041MdaBCUBuscar, BC000Y4_A2041MdaBCUBuscar[0]) != 0 ) || ( Z2042MdaBCUCod != BC000Y4_A2042MdaBCUCod[0] ) )
            {
               Gx_longc = true;
            }
            else
            {
               Gx_longc = false;
            }
            if ( Gx_longc || ( StringUtil.StrCmp(Z2043MdaBCUDesc, BC000Y4_A2043MdaBCUDesc[0]) != 0 ) || ( Z2044MdaBCUGrupo != BC000Y4_A2044MdaBCUGrupo[0] ) || ( StringUtil.StrCmp(Z2045MdaBCUEmisor, BC000Y4_A2045MdaBCUEmisor[0]) != 0 ) || ( Z2046MdaBCUCotVenta != BC000Y4_A2046MdaBCUCotVenta[0] ) || ( Z2047MdaBCUCotCompra != BC000Y4_A2047MdaBCUCotCompra[0] ) )
            {
               Gx_longc = true;
            }
            else
            {
               Gx_longc = false;
            }
            // Dates are compared without the time of day, so a change only in the time of
            // A2049MdaBCUFecha is not reported.
            if ( Gx_longc || ( Z2048MdaBCUArbitraje != BC000Y4_A2048MdaBCUArbitraje[0] ) || ( DateTimeUtil.ResetTime ( Z2049MdaBCUFecha ) != DateTimeUtil.ResetTime ( BC000Y4_A2049MdaBCUFecha[0] ) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TCFE003"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Insert pipeline: range checks, a Z snapshot with ZM0Y95(0), the concurrency check (which
      /// does nothing in INS), the write through cursor 6, and the Historico rows through
      /// ProcessLevel0Y95. Each stage runs only while AnyError is 0. EndLevel0Y95 sets trnEnded
      /// only on success, which lets AfterTrn post the success text and switch the SDT to UPD.
      /// </summary>
      protected void Insert0Y95( )
      {
         BeforeValidate0Y95( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Y95( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0Y95( 0) ;
            CheckOptimisticConcurrency0Y95( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Y95( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0Y95( ) ;
                  if ( AnyError == 0 )
                  {
                     // The key comes first, followed by each column. Nullable columns are passed
                     // as a null-flag and value pair, and the positions must match the statement
                     // behind cursor 6.
                     pr_default.execute(6, new Object[] {A815MdaSequencial, A816MdaCodigo, A817MdaDescricao, A827MdaNroUtilizada, A2041MdaBCUBuscar, n2042MdaBCUCod, A2042MdaBCUCod, n2043MdaBCUDesc, A2043MdaBCUDesc, n2044MdaBCUGrupo, A2044MdaBCUGrupo, n2045MdaBCUEmisor, A2045MdaBCUEmisor, n2046MdaBCUCotVenta, A2046MdaBCUCotVenta, n2047MdaBCUCotCompra, A2047MdaBCUCotCompra, n2048MdaBCUArbitraje, A2048MdaBCUArbitraje, n2049MdaBCUFecha, A2049MdaBCUFecha});
                     pr_default.close(6);
                     // Tells the smart cache that TCFE003 changed after the write.
                     pr_default.SmartCacheProvider.SetUpdated("TCFE003");
                     // Status 1 after the insert is reported as a duplicate key. InsertOrUpdate
                     // looks for this DuplicatePrimaryKey id to switch to an update.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Historico rows are written only after the parent insert reported no
                           // error.
                           ProcessLevel0Y95( ) ;
                           if ( AnyError == 0 )
                           {
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               // When the concurrency check fails, the stored row is reloaded into the fields so
               // the caller sees current values.
               Load0Y95( ) ;
            }
            EndLevel0Y95( ) ;
         }
         CloseExtendedTableCursors0Y95( ) ;
      }

      /// <summary>
      /// Update pipeline: range checks, a check that the Z snapshot still matches the database, and
      /// a write of each non-key column through cursor 7 with the key passed last. The Historico
      /// rows are processed next. On success getByPrimaryKey reloads the row, so A and Z reflect
      /// what is now stored.
      /// </summary>
      protected void Update0Y95( )
      {
         BeforeValidate0Y95( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Y95( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Y95( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Y95( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0Y95( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(7, new Object[] {A816MdaCodigo, A817MdaDescricao, A827MdaNroUtilizada, A2041MdaBCUBuscar, n2042MdaBCUCod, A2042MdaBCUCod, n2043MdaBCUDesc, A2043MdaBCUDesc, n2044MdaBCUGrupo, A2044MdaBCUGrupo, n2045MdaBCUEmisor, A2045MdaBCUEmisor, n2046MdaBCUCotVenta, A2046MdaBCUCotVenta, n2047MdaBCUCotCompra, A2047MdaBCUCotCompra, n2048MdaBCUArbitraje, A2048MdaBCUArbitraje, n2049MdaBCUFecha, A2049MdaBCUFecha, A815MdaSequencial});
                     pr_default.close(7);
                     pr_default.SmartCacheProvider.SetUpdated("TCFE003");
                     // Status 103 on the write is reported as RecordIsLocked.
                     if ( (pr_default.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TCFE003"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0Y95( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           ProcessLevel0Y95( ) ;
                           if ( AnyError == 0 )
                           {
                              // The reload refreshes the Z snapshot, so a second Update on the
                              // same object compares against the values just written and not the
                              // ones loaded before.
                              getByPrimaryKey( ) ;
                              endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                              endTrnMsgCod = "SuccessfullyUpdated";
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0Y95( ) ;
         }
         CloseExtendedTableCursors0Y95( ) ;
      }

      protected void DeferredUpdate0Y95( )
      {
      }

      /// <summary>
      /// Deletes the parent and its Historico rows. After the concurrency check, cursor 15 scans
      /// the child rows of A815MdaSequencial and each is deleted through Delete0Y296. Only if all
      /// of them succeeded is the parent deleted with cursor 8. EndLevel0Y95 then runs in DLT, so
      /// it closes concurrency cursor 2.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate0Y95( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Y95( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0Y95( ) ;
            AfterConfirm0Y95( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0Y95( ) ;
               if ( AnyError == 0 )
               {
                  ScanKeyStart0Y296( ) ;
                  // Children go first, so no Historico row keyed by this MdaSequencial remains
                  // once the parent is gone. Example: with two child rows the loop loads, deletes
                  // and advances twice; the third read returns status 101 and RcdFound296 drops to
                  // 0.
                  while ( RcdFound296 != 0 )
                  {
                     getByPrimaryKey0Y296( ) ;
                     Delete0Y296( ) ;
                     ScanKeyNext0Y296( ) ;
                  }
                  ScanKeyEnd0Y296( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(8, new Object[] {A815MdaSequencial});
                     pr_default.close(8);
                     pr_default.SmartCacheProvider.SetUpdated("TCFE003");
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
                           endTrnMsgCod = "SuccessfullyDeleted";
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
         sMode95 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0Y95( ) ;
         Gx_mode = sMode95;
      }

      /// <summary>
      /// Only reapplies modal defaults; no further control blocks a parent delete.
      /// </summary>
      protected void OnDeleteControls0Y95( )
      {
         standaloneModal( ) ;
      }

      /// <summary>
      /// Writes the Historico collection to the database in two passes. The first pass runs
      /// Insert0Y296, Update0Y296 or Delete0Y296 for each row according to its mode, skipping new
      /// rows that were never modified. If nothing failed, the second pass removes deleted items
      /// from the collection and reloads the rest from the database as UPD. Finally the child
      /// fields are cleared and the exists and modified flags reset.
      /// </summary>
      protected void ProcessNestedLevel0Y296( )
      {
         nGXsfl_296_idx = 0;
         while ( nGXsfl_296_idx < ((GXBaseCollection<SdtTCFE003_Historico>)(bcTCFE003.gxTpr_Historico)).Count )
         {
            ReadRow0Y296( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
            {
               if ( RcdFound296 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // A new row (INS) whose Modified flag is 0 is skipped. Existing rows go to Update0Y296
            // even when their flag is 0.
            if ( ! ( IsIns( ) && ( nIsMod_296 == 0 ) ) )
            {
               standaloneNotModal0Y296( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert0Y296( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete0Y296( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0Y296( ) ;
                  }
               }
            }
            // Writes the processed key (A2256HistMdaBCUFecha) back into the item, whatever the
            // outcome of that row.
            KeyVarsToRow296( ((SdtTCFE003_Historico)((GXBaseCollection<SdtTCFE003_Historico>)(bcTCFE003.gxTpr_Historico)).Item(nGXsfl_296_idx))) ;
         }
         // The cleanup pass runs only when no row failed, so after an error the collection still
         // holds the caller's rows and modes.
         if ( AnyError == 0 )
         {
            nGXsfl_296_idx = 0;
            while ( nGXsfl_296_idx < ((GXBaseCollection<SdtTCFE003_Historico>)(bcTCFE003.gxTpr_Historico)).Count )
            {
               ReadRow0Y296( ) ;
               if ( StringUtil.StrCmp(Gx_mode, "") == 0 )
               {
                  if ( RcdFound296 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               if ( IsDlt( ) )
               {
                  /* Delete routine. */
                  ((GXBaseCollection<SdtTCFE003_Historico>)(bcTCFE003.gxTpr_Historico)).RemoveElement(nGXsfl_296_idx);
                  // Removing an item shifts the later items down by one, so the index steps back
                  // and the next ReadRow0Y296 reads the item that moved into this slot. Example:
                  // items a, b, c with b in DLT at index 2: b is removed, the index becomes 1, and
                  // the next read at index 2 gets c.
                  nGXsfl_296_idx = (short)(nGXsfl_296_idx-1);
               }
               else
               {
                  // Remaining rows are reloaded from the database and marked UPD, so a later Save
                  // treats them as stored rows.
                  Gx_mode = "UPD";
                  getByPrimaryKey0Y296( ) ;
                  VarsToRow296( ((SdtTCFE003_Historico)((GXBaseCollection<SdtTCFE003_Historico>)(bcTCFE003.gxTpr_Historico)).Item(nGXsfl_296_idx))) ;
               }
            }
         }
         InitAll0Y296( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_296 = 0;
         nIsMod_296 = 0;
      }

      /// <summary>
      /// Child processing changes Gx_mode for each row, so the parent mode is saved before and
      /// restored after. Otherwise EndLevel0Y95 and AfterTrn would see the last child's mode.
      /// </summary>
      protected void ProcessLevel0Y95( )
      {
         /* Save parent mode. */
         sMode95 = Gx_mode;
         ProcessNestedLevel0Y296( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode95;
      }

      /// <summary>
      /// Closes concurrency cursor 2 outside INS, since CheckOptimisticConcurrency0Y95 leaves it
      /// open there. It sets trnEnded to 1 only when no error occurred, and AfterTrn reads that
      /// flag. On error it clears the context's wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel0Y95( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(2);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0Y95( ) ;
         }
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
         else
         {
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 9 for A815MdaSequencial and, if a row comes back, loads each parent field and
      /// null flag. The cursor stays open for ScanKeyNext0Y95 and is closed by ScanKeyEnd0Y95, as
      /// Load and LoadKey do.
      /// </summary>
      public void ScanKeyStart0Y95( )
      {
         /* Using cursor BC000Y11 */
         pr_default.execute(9, new Object[] {A815MdaSequencial});
         // Reset first, so a miss (status 101) reports 0 even if an earlier call found a row.
         RcdFound95 = 0;
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound95 = 1;
            A815MdaSequencial = BC000Y11_A815MdaSequencial[0];
            A816MdaCodigo = BC000Y11_A816MdaCodigo[0];
            A817MdaDescricao = BC000Y11_A817MdaDescricao[0];
            A827MdaNroUtilizada = BC000Y11_A827MdaNroUtilizada[0];
            A2041MdaBCUBuscar = BC000Y11_A2041MdaBCUBuscar[0];
            A2042MdaBCUCod = BC000Y11_A2042MdaBCUCod[0];
            n2042MdaBCUCod = BC000Y11_n2042MdaBCUCod[0];
            A2043MdaBCUDesc = BC000Y11_A2043MdaBCUDesc[0];
            n2043MdaBCUDesc = BC000Y11_n2043MdaBCUDesc[0];
            A2044MdaBCUGrupo = BC000Y11_A2044MdaBCUGrupo[0];
            n2044MdaBCUGrupo = BC000Y11_n2044MdaBCUGrupo[0];
            A2045MdaBCUEmisor = BC000Y11_A2045MdaBCUEmisor[0];
            n2045MdaBCUEmisor = BC000Y11_n2045MdaBCUEmisor[0];
            A2046MdaBCUCotVenta = BC000Y11_A2046MdaBCUCotVenta[0];
            n2046MdaBCUCotVenta = BC000Y11_n2046MdaBCUCotVenta[0];
            A2047MdaBCUCotCompra = BC000Y11_A2047MdaBCUCotCompra[0];
            n2047MdaBCUCotCompra = BC000Y11_n2047MdaBCUCotCompra[0];
            A2048MdaBCUArbitraje = BC000Y11_A2048MdaBCUArbitraje[0];
            n2048MdaBCUArbitraje = BC000Y11_n2048MdaBCUArbitraje[0];
            A2049MdaBCUFecha = BC000Y11_A2049MdaBCUFecha[0];
            n2049MdaBCUFecha = BC000Y11_n2049MdaBCUFecha[0];
         }
      }

      /// <summary>
      /// Advances cursor 9 and reloads the fields from the new current row; RcdFound95 ends at 0
      /// once the data runs out.
      /// </summary>
      protected void ScanKeyNext0Y95( )
      {
         pr_default.readNext(9);
         RcdFound95 = 0;
         ScanKeyLoad0Y95( ) ;
      }

      protected void ScanKeyLoad0Y95( )
      {
         // The mode is DSP while loading and is restored afterwards, so the scan leaves the
         // caller's mode as it was.
         sMode95 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound95 = 1;
            A815MdaSequencial = BC000Y11_A815MdaSequencial[0];
            A816MdaCodigo = BC000Y11_A816MdaCodigo[0];
            A817MdaDescricao = BC000Y11_A817MdaDescricao[0];
            A827MdaNroUtilizada = BC000Y11_A827MdaNroUtilizada[0];
            A2041MdaBCUBuscar = BC000Y11_A2041MdaBCUBuscar[0];
            A2042MdaBCUCod = BC000Y11_A2042MdaBCUCod[0];
            n2042MdaBCUCod = BC000Y11_n2042MdaBCUCod[0];
            A2043MdaBCUDesc = BC000Y11_A2043MdaBCUDesc[0];
            n2043MdaBCUDesc = BC000Y11_n2043MdaBCUDesc[0];
            A2044MdaBCUGrupo = BC000Y11_A2044MdaBCUGrupo[0];
            n2044MdaBCUGrupo = BC000Y11_n2044MdaBCUGrupo[0];
            A2045MdaBCUEmisor = BC000Y11_A2045MdaBCUEmisor[0];
            n2045MdaBCUEmisor = BC000Y11_n2045MdaBCUEmisor[0];
            A2046MdaBCUCotVenta = BC000Y11_A2046MdaBCUCotVenta[0];
            n2046MdaBCUCotVenta = BC000Y11_n2046MdaBCUCotVenta[0];
            A2047MdaBCUCotCompra = BC000Y11_A2047MdaBCUCotCompra[0];
            n2047MdaBCUCotCompra = BC000Y11_n2047MdaBCUCotCompra[0];
            A2048MdaBCUArbitraje = BC000Y11_A2048MdaBCUArbitraje[0];
            n2048MdaBCUArbitraje = BC000Y11_n2048MdaBCUArbitraje[0];
            A2049MdaBCUFecha = BC000Y11_A2049MdaBCUFecha[0];
            n2049MdaBCUFecha = BC000Y11_n2049MdaBCUFecha[0];
         }
         Gx_mode = sMode95;
      }

      protected void ScanKeyEnd0Y95( )
      {
         pr_default.close(9);
      }

      protected void AfterConfirm0Y95( )
      {
      }

      protected void BeforeInsert0Y95( )
      {
      }

      protected void BeforeUpdate0Y95( )
      {
      }

      protected void BeforeDelete0Y95( )
      {
      }

      protected void BeforeComplete0Y95( )
      {
      }

      protected void BeforeValidate0Y95( )
      {
      }

      protected void DisableAttributes0Y95( )
      {
      }

      /// <summary>
      /// Child counterpart of ZM0Y95. GX_JID 7 or 0 snapshots the non-key Historico values into Z;
      /// -7 also snapshots the parent key and A2256HistMdaBCUFecha.
      /// </summary>
      protected void ZM0Y296( short GX_JID )
      {
         if ( ( GX_JID == 7 ) || ( GX_JID == 0 ) )
         {
            Z2261HistMdaCodigo = A2261HistMdaCodigo;
            Z2257HistMdaBCUEmisor = A2257HistMdaBCUEmisor;
            Z2258HistMdaBCUCotCompra = A2258HistMdaBCUCotCompra;
            Z2259HistMdaBCUCotVenta = A2259HistMdaBCUCotVenta;
            Z2260HistMdaBCUArbitraje = A2260HistMdaBCUArbitraje;
         }
         if ( GX_JID == -7 )
         {
            Z815MdaSequencial = A815MdaSequencial;
            Z2256HistMdaBCUFecha = A2256HistMdaBCUFecha;
            Z2261HistMdaCodigo = A2261HistMdaCodigo;
            Z2257HistMdaBCUEmisor = A2257HistMdaBCUEmisor;
            Z2258HistMdaBCUCotCompra = A2258HistMdaBCUCotCompra;
            Z2259HistMdaBCUCotVenta = A2259HistMdaBCUCotVenta;
            Z2260HistMdaBCUArbitraje = A2260HistMdaBCUArbitraje;
         }
      }

      protected void standaloneNotModal0Y296( )
      {
      }

      protected void standaloneModal0Y296( )
      {
      }

      /// <summary>
      /// Re-reads one Historico row by (A815MdaSequencial, A2256HistMdaBCUFecha) with cursor 10 and
      /// snapshots it into Z with ZM0Y296(-7). On status 101 the fields and RcdFound296 keep their
      /// previous values.
      /// </summary>
      protected void Load0Y296( )
      {
         /* Using cursor BC000Y12 */
         pr_default.execute(10, new Object[] {A815MdaSequencial, A2256HistMdaBCUFecha});
         if ( (pr_default.getStatus(10) != 101) )
         {
            RcdFound296 = 1;
            A2261HistMdaCodigo = BC000Y12_A2261HistMdaCodigo[0];
            A2257HistMdaBCUEmisor = BC000Y12_A2257HistMdaBCUEmisor[0];
            A2258HistMdaBCUCotCompra = BC000Y12_A2258HistMdaBCUCotCompra[0];
            A2259HistMdaBCUCotVenta = BC000Y12_A2259HistMdaBCUCotVenta[0];
            A2260HistMdaBCUArbitraje = BC000Y12_A2260HistMdaBCUArbitraje[0];
            ZM0Y296( -7) ;
         }
         pr_default.close(10);
         OnLoadActions0Y296( ) ;
      }

      protected void OnLoadActions0Y296( )
      {
      }

      /// <summary>
      /// The only range check on a Historico row: its date must be empty or on or after 1753-01-01.
      /// Gx_BScreen is set to 1 around standaloneModal0Y296 and back to 0 afterwards, so the
      /// parent's standaloneModal still sees 0 and applies its insert default.
      /// </summary>
      protected void CheckExtendedTable0Y296( )
      {
         Gx_BScreen = 1;
         standaloneModal0Y296( ) ;
         Gx_BScreen = 0;
         if ( ! ( (DateTime.MinValue==A2256HistMdaBCUFecha) || ( DateTimeUtil.ResetTime ( A2256HistMdaBCUFecha ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Hist Mda BCUFecha fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors0Y296( )
      {
      }

      protected void enableDisable0Y296( )
      {
      }

      /// <summary>
      /// Existence probe for one Historico row through cursor 11. It sets RcdFound296 without
      /// touching the row's fields.
      /// </summary>
      protected void GetKey0Y296( )
      {
         /* Using cursor BC000Y13 */
         pr_default.execute(11, new Object[] {A815MdaSequencial, A2256HistMdaBCUFecha});
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound296 = 1;
         }
         else
         {
            RcdFound296 = 0;
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Full reload of one Historico row through cursor 1. On a hit the non-key fields are
      /// cleared, refilled from the cursor and read again through Load0Y296, which refreshes the Z
      /// snapshot. On a miss the non-key fields are reset. The mode is DSP during the default step
      /// and is restored from sMode296.
      /// </summary>
      protected void getByPrimaryKey0Y296( )
      {
         /* Using cursor BC000Y3 */
         pr_default.execute(1, new Object[] {A815MdaSequencial, A2256HistMdaBCUFecha});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0Y296( 7) ;
            RcdFound296 = 1;
            InitializeNonKey0Y296( ) ;
            A2256HistMdaBCUFecha = BC000Y3_A2256HistMdaBCUFecha[0];
            A2261HistMdaCodigo = BC000Y3_A2261HistMdaCodigo[0];
            A2257HistMdaBCUEmisor = BC000Y3_A2257HistMdaBCUEmisor[0];
            A2258HistMdaBCUCotCompra = BC000Y3_A2258HistMdaBCUCotCompra[0];
            A2259HistMdaBCUCotVenta = BC000Y3_A2259HistMdaBCUCotVenta[0];
            A2260HistMdaBCUArbitraje = BC000Y3_A2260HistMdaBCUArbitraje[0];
            Z815MdaSequencial = A815MdaSequencial;
            Z2256HistMdaBCUFecha = A2256HistMdaBCUFecha;
            sMode296 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0Y296( ) ;
            Load0Y296( ) ;
            Gx_mode = sMode296;
         }
         else
         {
            RcdFound296 = 0;
            InitializeNonKey0Y296( ) ;
            sMode296 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal0Y296( ) ;
            Gx_mode = sMode296;
         }
         if ( IsDsp( ) || IsDlt( ) )
         {
            DisableAttributes0Y296( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Child concurrency check, skipped in INS. Cursor 0 re-reads the row, and status 103 gives
      /// RecordIsLocked. A missing row, or any difference between the Z snapshot and the stored
      /// non-key values, gives RecordWasChanged. EndLevel0Y296 closes the cursor.
      /// </summary>
      protected void CheckOptimisticConcurrency0Y296( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000Y2 */
            pr_default.execute(0, new Object[] {A815MdaSequencial, A2256HistMdaBCUFecha});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TCFE003Historico"}), "RecordIsLocked", 1, "");
               AnyError = 1;
               return  ;
            }
            if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z2261HistMdaCodigo, BC000Y2_A2261HistMdaCodigo[0]) != 0 ) || ( StringUtil.StrCmp(Z2257HistMdaBCUEmisor, BC000Y2_A2257HistMdaBCUEmisor[0]) != 0 ) || ( Z2258HistMdaBCUCotCompra != BC000Y2_A2258HistMdaBCUCotCompra[0] ) || ( Z2259HistMdaBCUCotVenta != BC000Y2_A2259HistMdaBCUCotVenta[0] ) || ( Z2260HistMdaBCUArbitraje != BC000Y2_A2260HistMdaBCUArbitraje[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TCFE003Historico"}), "RecordWasChanged", 1, "");
               AnyError = 1;
               return  ;
            }
         }
      }

      /// <summary>
      /// Inserts one Historico row with cursor 12 after the date check. Status 1 means the
      /// (MdaSequencial, HistMdaBCUFecha) pair is already stored and is reported as
      /// DuplicatePrimaryKey. An error sets AnyError, which makes ProcessNestedLevel0Y296 skip its
      /// cleanup pass.
      /// </summary>
      protected void Insert0Y296( )
      {
         BeforeValidate0Y296( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Y296( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0Y296( 0) ;
            CheckOptimisticConcurrency0Y296( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Y296( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0Y296( ) ;
                  if ( AnyError == 0 )
                  {
                     // The first two values form the row key: the parent's A815MdaSequencial and
                     // the row's A2256HistMdaBCUFecha.
                     pr_default.execute(12, new Object[] {A815MdaSequencial, A2256HistMdaBCUFecha, A2261HistMdaCodigo, A2257HistMdaBCUEmisor, A2258HistMdaBCUCotCompra, A2259HistMdaBCUCotVenta, A2260HistMdaBCUArbitraje});
                     pr_default.close(12);
                     pr_default.SmartCacheProvider.SetUpdated("TCFE003Historico");
                     if ( (pr_default.getStatus(12) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            else
            {
               Load0Y296( ) ;
            }
            EndLevel0Y296( ) ;
         }
         CloseExtendedTableCursors0Y296( ) ;
      }

      /// <summary>
      /// Updates one Historico row with cursor 13 after the date check and the concurrency check.
      /// The non-key columns are passed first and the two key values last. On success
      /// getByPrimaryKey0Y296 reloads the row, so its Z snapshot matches what is stored.
      /// </summary>
      protected void Update0Y296( )
      {
         BeforeValidate0Y296( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0Y296( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Y296( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0Y296( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0Y296( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(13, new Object[] {A2261HistMdaCodigo, A2257HistMdaBCUEmisor, A2258HistMdaBCUCotCompra, A2259HistMdaBCUCotVenta, A2260HistMdaBCUArbitraje, A815MdaSequencial, A2256HistMdaBCUFecha});
                     pr_default.close(13);
                     pr_default.SmartCacheProvider.SetUpdated("TCFE003Historico");
                     if ( (pr_default.getStatus(13) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TCFE003Historico"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate0Y296( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           getByPrimaryKey0Y296( ) ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
            EndLevel0Y296( ) ;
         }
         CloseExtendedTableCursors0Y296( ) ;
      }

      protected void DeferredUpdate0Y296( )
      {
      }

      /// <summary>
      /// Deletes one Historico row with cursor 14 after the concurrency check. It is called for
      /// rows marked DLT during a save and for each child during a parent delete, and it leaves
      /// Gx_mode at DLT.
      /// </summary>
      protected void Delete0Y296( )
      {
         Gx_mode = "DLT";
         BeforeValidate0Y296( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0Y296( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0Y296( ) ;
            AfterConfirm0Y296( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0Y296( ) ;
               if ( AnyError == 0 )
               {
                  pr_default.execute(14, new Object[] {A815MdaSequencial, A2256HistMdaBCUFecha});
                  pr_default.close(14);
                  pr_default.SmartCacheProvider.SetUpdated("TCFE003Historico");
                  if ( AnyError == 0 )
                  {
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode296 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0Y296( ) ;
         Gx_mode = sMode296;
      }

      protected void OnDeleteControls0Y296( )
      {
         standaloneModal0Y296( ) ;
      }

      /// <summary>
      /// Closes cursor 0 outside INS, since CheckOptimisticConcurrency0Y296 leaves it open there,
      /// and on error clears the context's wjLoc and nUserReturn. Unlike the parent level, it does
      /// not set trnEnded.
      /// </summary>
      protected void EndLevel0Y296( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 15 over the Historico rows of A815MdaSequencial and loads the first into the
      /// child fields; RcdFound296 is 0 when there is none. Callers loop with ScanKeyNext0Y296 and
      /// close the cursor with ScanKeyEnd0Y296.
      /// </summary>
      public void ScanKeyStart0Y296( )
      {
         /* Scan By routine */
         /* Using cursor BC000Y17 */
         pr_default.execute(15, new Object[] {A815MdaSequencial});
         RcdFound296 = 0;
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound296 = 1;
            A2256HistMdaBCUFecha = BC000Y17_A2256HistMdaBCUFecha[0];
            A2261HistMdaCodigo = BC000Y17_A2261HistMdaCodigo[0];
            A2257HistMdaBCUEmisor = BC000Y17_A2257HistMdaBCUEmisor[0];
            A2258HistMdaBCUCotCompra = BC000Y17_A2258HistMdaBCUCotCompra[0];
            A2259HistMdaBCUCotVenta = BC000Y17_A2259HistMdaBCUCotVenta[0];
            A2260HistMdaBCUArbitraje = BC000Y17_A2260HistMdaBCUArbitraje[0];
         }
      }

      /// <summary>
      /// Advances cursor 15 and loads the next child row; RcdFound296 stays at 0 once status 101 is
      /// reached.
      /// </summary>
      protected void ScanKeyNext0Y296( )
      {
         /* Scan next routine */
         pr_default.readNext(15);
         RcdFound296 = 0;
         ScanKeyLoad0Y296( ) ;
      }

      protected void ScanKeyLoad0Y296( )
      {
         // The mode is held at DSP while loading and then restored, so scanning does not disturb
         // the mode of the row being processed.
         sMode296 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(15) != 101) )
         {
            RcdFound296 = 1;
            A2256HistMdaBCUFecha = BC000Y17_A2256HistMdaBCUFecha[0];
            A2261HistMdaCodigo = BC000Y17_A2261HistMdaCodigo[0];
            A2257HistMdaBCUEmisor = BC000Y17_A2257HistMdaBCUEmisor[0];
            A2258HistMdaBCUCotCompra = BC000Y17_A2258HistMdaBCUCotCompra[0];
            A2259HistMdaBCUCotVenta = BC000Y17_A2259HistMdaBCUCotVenta[0];
            A2260HistMdaBCUArbitraje = BC000Y17_A2260HistMdaBCUArbitraje[0];
         }
         Gx_mode = sMode296;
      }

      protected void ScanKeyEnd0Y296( )
      {
         pr_default.close(15);
      }

      protected void AfterConfirm0Y296( )
      {
      }

      protected void BeforeInsert0Y296( )
      {
      }

      protected void BeforeUpdate0Y296( )
      {
      }

      protected void BeforeDelete0Y296( )
      {
      }

      protected void BeforeComplete0Y296( )
      {
      }

      protected void BeforeValidate0Y296( )
      {
      }

      protected void DisableAttributes0Y296( )
      {
      }

      protected void send_integrity_lvl_hashes0Y296( )
      {
      }

      protected void send_integrity_lvl_hashes0Y95( )
      {
      }

      /// <summary>
      /// Copies the parent fields, their Z snapshot and mode into the bound SDT.
      /// </summary>
      protected void AddRow0Y95( )
      {
         VarsToRow95( bcTCFE003) ;
      }

      /// <summary>
      /// Reads the bound SDT, mode included, into the parent fields.
      /// </summary>
      protected void ReadRow0Y95( )
      {
         RowToVars95( bcTCFE003, 1) ;
      }

      /// <summary>
      /// Appends a new collection item built from the current child fields and marks it UPD and
      /// unmodified. Load and LoadKey use it for rows read from the database.
      /// </summary>
      protected void AddRow0Y296( )
      {
         SdtTCFE003_Historico obj296;
         obj296 = new SdtTCFE003_Historico(context);
         VarsToRow296( obj296) ;
         bcTCFE003.gxTpr_Historico.Add(obj296, 0);
         obj296.gxTpr_Mode = "UPD";
         obj296.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Raises nGXsfl_296_idx before reading, so callers start the index at 0 to reach item 1; the
      /// loops here treat the collection as indexed from 1 to Count.
      /// </summary>
      protected void ReadRow0Y296( )
      {
         nGXsfl_296_idx = (short)(nGXsfl_296_idx+1);
         RowToVars296( ((SdtTCFE003_Historico)((GXBaseCollection<SdtTCFE003_Historico>)(bcTCFE003.gxTpr_Historico)).Item(nGXsfl_296_idx)), 1) ;
      }

      /// <summary>
      /// Resets each non-key parent value and its Z snapshot to empty values, with null flags
      /// false. A2041MdaBCUBuscar gets "N" while its Z value gets the empty string.
      /// A815MdaSequencial and Z815MdaSequencial are left alone.
      /// </summary>
      protected void InitializeNonKey0Y95( )
      {
         A816MdaCodigo = "";
         A817MdaDescricao = "";
         A827MdaNroUtilizada = 0;
         A2042MdaBCUCod = 0;
         n2042MdaBCUCod = false;
         A2043MdaBCUDesc = "";
         n2043MdaBCUDesc = false;
         A2044MdaBCUGrupo = 0;
         n2044MdaBCUGrupo = false;
         A2045MdaBCUEmisor = "";
         n2045MdaBCUEmisor = false;
         A2046MdaBCUCotVenta = 0;
         n2046MdaBCUCotVenta = false;
         A2047MdaBCUCotCompra = 0;
         n2047MdaBCUCotCompra = false;
         A2048MdaBCUArbitraje = 0;
         n2048MdaBCUArbitraje = false;
         A2049MdaBCUFecha = DateTime.MinValue;
         n2049MdaBCUFecha = false;
         A2041MdaBCUBuscar = "N";
         Z816MdaCodigo = "";
         Z817MdaDescricao = "";
         Z827MdaNroUtilizada = 0;
         Z2041MdaBCUBuscar = "";
         Z2042MdaBCUCod = 0;
         Z2043MdaBCUDesc = "";
         Z2044MdaBCUGrupo = 0;
         Z2045MdaBCUEmisor = "";
         Z2046MdaBCUCotVenta = 0;
         Z2047MdaBCUCotCompra = 0;
         Z2048MdaBCUArbitraje = 0;
         Z2049MdaBCUFecha = DateTime.MinValue;
      }

      /// <summary>
      /// Same reset, plus the key A815MdaSequencial set to 0.
      /// </summary>
      protected void InitAll0Y95( )
      {
         A815MdaSequencial = 0;
         InitializeNonKey0Y95( ) ;
      }

      /// <summary>
      /// Restores the insert default of A2041MdaBCUBuscar from i2041MdaBCUBuscar, which initialize
      /// sets to "N".
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A2041MdaBCUBuscar = i2041MdaBCUBuscar;
      }

      /// <summary>
      /// Child counterpart: resets the non-key Historico values and their Z snapshot and leaves
      /// A2256HistMdaBCUFecha and Z2256HistMdaBCUFecha alone.
      /// </summary>
      protected void InitializeNonKey0Y296( )
      {
         A2261HistMdaCodigo = "";
         A2257HistMdaBCUEmisor = "";
         A2258HistMdaBCUCotCompra = 0;
         A2259HistMdaBCUCotVenta = 0;
         A2260HistMdaBCUArbitraje = 0;
         Z2261HistMdaCodigo = "";
         Z2257HistMdaBCUEmisor = "";
         Z2258HistMdaBCUCotCompra = 0;
         Z2259HistMdaBCUCotVenta = 0;
         Z2260HistMdaBCUArbitraje = 0;
      }

      /// <summary>
      /// Same reset, plus the child date key set to DateTime.MinValue.
      /// </summary>
      protected void InitAll0Y296( )
      {
         A2256HistMdaBCUFecha = DateTime.MinValue;
         InitializeNonKey0Y296( ) ;
      }

      protected void StandaloneModalInsert0Y296( )
      {
      }

      /// <summary>
      /// The mode tests compare Gx_mode with exact codes, so an empty mode matches none of them.
      /// </summary>
      protected bool IsIns( )
      {
         return (StringUtil.StrCmp(Gx_mode, "INS")==0) ;
      }

      protected bool IsDlt( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DLT")==0) ;
      }

      protected bool IsUpd( )
      {
         return (StringUtil.StrCmp(Gx_mode, "UPD")==0) ;
      }

      protected bool IsDsp( )
      {
         return (StringUtil.StrCmp(Gx_mode, "DSP")==0) ;
      }

      /// <summary>
      /// Copies the current values, the Z snapshot and the null flags into the SDT. Each bool null
      /// flag becomes 0 or 1 through Convert.ToInt16; for example n2042MdaBCUCod = true gives
      /// Mdabcucod_N = 1. The SDT's Historico collection is not touched here.
      /// </summary>
      public void VarsToRow95( SdtTCFE003 obj95 )
      {
         obj95.gxTpr_Mode = Gx_mode;
         obj95.gxTpr_Mdacodigo = A816MdaCodigo;
         obj95.gxTpr_Mdadescricao = A817MdaDescricao;
         obj95.gxTpr_Mdanroutilizada = A827MdaNroUtilizada;
         obj95.gxTpr_Mdabcucod = A2042MdaBCUCod;
         obj95.gxTpr_Mdabcudesc = A2043MdaBCUDesc;
         obj95.gxTpr_Mdabcugrupo = A2044MdaBCUGrupo;
         obj95.gxTpr_Mdabcuemisor = A2045MdaBCUEmisor;
         obj95.gxTpr_Mdabcucotventa = A2046MdaBCUCotVenta;
         obj95.gxTpr_Mdabcucotcompra = A2047MdaBCUCotCompra;
         obj95.gxTpr_Mdabcuarbitraje = A2048MdaBCUArbitraje;
         obj95.gxTpr_Mdabcufecha = A2049MdaBCUFecha;
         obj95.gxTpr_Mdabcubuscar = A2041MdaBCUBuscar;
         obj95.gxTpr_Mdasequencial = A815MdaSequencial;
         obj95.gxTpr_Mdasequencial_Z = Z815MdaSequencial;
         obj95.gxTpr_Mdacodigo_Z = Z816MdaCodigo;
         obj95.gxTpr_Mdadescricao_Z = Z817MdaDescricao;
         obj95.gxTpr_Mdanroutilizada_Z = Z827MdaNroUtilizada;
         obj95.gxTpr_Mdabcubuscar_Z = Z2041MdaBCUBuscar;
         obj95.gxTpr_Mdabcucod_Z = Z2042MdaBCUCod;
         obj95.gxTpr_Mdabcudesc_Z = Z2043MdaBCUDesc;
         obj95.gxTpr_Mdabcugrupo_Z = Z2044MdaBCUGrupo;
         obj95.gxTpr_Mdabcuemisor_Z = Z2045MdaBCUEmisor;
         obj95.gxTpr_Mdabcucotventa_Z = Z2046MdaBCUCotVenta;
         obj95.gxTpr_Mdabcucotcompra_Z = Z2047MdaBCUCotCompra;
         obj95.gxTpr_Mdabcuarbitraje_Z = Z2048MdaBCUArbitraje;
         obj95.gxTpr_Mdabcufecha_Z = Z2049MdaBCUFecha;
         obj95.gxTpr_Mdabcucod_N = (short)(Convert.ToInt16(n2042MdaBCUCod));
         obj95.gxTpr_Mdabcudesc_N = (short)(Convert.ToInt16(n2043MdaBCUDesc));
         obj95.gxTpr_Mdabcugrupo_N = (short)(Convert.ToInt16(n2044MdaBCUGrupo));
         obj95.gxTpr_Mdabcuemisor_N = (short)(Convert.ToInt16(n2045MdaBCUEmisor));
         obj95.gxTpr_Mdabcucotventa_N = (short)(Convert.ToInt16(n2046MdaBCUCotVenta));
         obj95.gxTpr_Mdabcucotcompra_N = (short)(Convert.ToInt16(n2047MdaBCUCotCompra));
         obj95.gxTpr_Mdabcuarbitraje_N = (short)(Convert.ToInt16(n2048MdaBCUArbitraje));
         obj95.gxTpr_Mdabcufecha_N = (short)(Convert.ToInt16(n2049MdaBCUFecha));
         obj95.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Writes only the key into the SDT.
      /// </summary>
      public void KeyVarsToRow95( SdtTCFE003 obj95 )
      {
         obj95.gxTpr_Mdasequencial = A815MdaSequencial;
      }

      /// <summary>
      /// Inverse of VarsToRow95: reads the mode, values, Z snapshot and null flags from the SDT.
      /// The null flags are first set to false and then overwritten from the _N fields, where any
      /// non-zero value becomes true through Convert.ToBoolean.
      /// </summary>
      public void RowToVars95( SdtTCFE003 obj95 ,
                               int forceLoad )
      {
         Gx_mode = obj95.gxTpr_Mode;
         A816MdaCodigo = obj95.gxTpr_Mdacodigo;
         A817MdaDescricao = obj95.gxTpr_Mdadescricao;
         A827MdaNroUtilizada = obj95.gxTpr_Mdanroutilizada;
         A2042MdaBCUCod = obj95.gxTpr_Mdabcucod;
         n2042MdaBCUCod = false;
         A2043MdaBCUDesc = obj95.gxTpr_Mdabcudesc;
         n2043MdaBCUDesc = false;
         A2044MdaBCUGrupo = obj95.gxTpr_Mdabcugrupo;
         n2044MdaBCUGrupo = false;
         A2045MdaBCUEmisor = obj95.gxTpr_Mdabcuemisor;
         n2045MdaBCUEmisor = false;
         A2046MdaBCUCotVenta = obj95.gxTpr_Mdabcucotventa;
         n2046MdaBCUCotVenta = false;
         A2047MdaBCUCotCompra = obj95.gxTpr_Mdabcucotcompra;
         n2047MdaBCUCotCompra = false;
         A2048MdaBCUArbitraje = obj95.gxTpr_Mdabcuarbitraje;
         n2048MdaBCUArbitraje = false;
         A2049MdaBCUFecha = obj95.gxTpr_Mdabcufecha;
         n2049MdaBCUFecha = false;
         A2041MdaBCUBuscar = obj95.gxTpr_Mdabcubuscar;
         A815MdaSequencial = obj95.gxTpr_Mdasequencial;
         Z815MdaSequencial = obj95.gxTpr_Mdasequencial_Z;
         Z816MdaCodigo = obj95.gxTpr_Mdacodigo_Z;
         Z817MdaDescricao = obj95.gxTpr_Mdadescricao_Z;
         Z827MdaNroUtilizada = obj95.gxTpr_Mdanroutilizada_Z;
         Z2041MdaBCUBuscar = obj95.gxTpr_Mdabcubuscar_Z;
         Z2042MdaBCUCod = obj95.gxTpr_Mdabcucod_Z;
         Z2043MdaBCUDesc = obj95.gxTpr_Mdabcudesc_Z;
         Z2044MdaBCUGrupo = obj95.gxTpr_Mdabcugrupo_Z;
         Z2045MdaBCUEmisor = obj95.gxTpr_Mdabcuemisor_Z;
         Z2046MdaBCUCotVenta = obj95.gxTpr_Mdabcucotventa_Z;
         Z2047MdaBCUCotCompra = obj95.gxTpr_Mdabcucotcompra_Z;
         Z2048MdaBCUArbitraje = obj95.gxTpr_Mdabcuarbitraje_Z;
         Z2049MdaBCUFecha = obj95.gxTpr_Mdabcufecha_Z;
         n2042MdaBCUCod = (bool)(Convert.ToBoolean(obj95.gxTpr_Mdabcucod_N));
         n2043MdaBCUDesc = (bool)(Convert.ToBoolean(obj95.gxTpr_Mdabcudesc_N));
         n2044MdaBCUGrupo = (bool)(Convert.ToBoolean(obj95.gxTpr_Mdabcugrupo_N));
         n2045MdaBCUEmisor = (bool)(Convert.ToBoolean(obj95.gxTpr_Mdabcuemisor_N));
         n2046MdaBCUCotVenta = (bool)(Convert.ToBoolean(obj95.gxTpr_Mdabcucotventa_N));
         n2047MdaBCUCotCompra = (bool)(Convert.ToBoolean(obj95.gxTpr_Mdabcucotcompra_N));
         n2048MdaBCUArbitraje = (bool)(Convert.ToBoolean(obj95.gxTpr_Mdabcuarbitraje_N));
         n2049MdaBCUFecha = (bool)(Convert.ToBoolean(obj95.gxTpr_Mdabcufecha_N));
         Gx_mode = obj95.gxTpr_Mode;
      }

      /// <summary>
      /// Copies one Historico row's current values, Z snapshot and the nIsMod_296 flag into the
      /// item; the child columns carry no null flags here.
      /// </summary>
      public void VarsToRow296( SdtTCFE003_Historico obj296 )
      {
         obj296.gxTpr_Mode = Gx_mode;
         obj296.gxTpr_Histmdacodigo = A2261HistMdaCodigo;
         obj296.gxTpr_Histmdabcuemisor = A2257HistMdaBCUEmisor;
         obj296.gxTpr_Histmdabcucotcompra = A2258HistMdaBCUCotCompra;
         obj296.gxTpr_Histmdabcucotventa = A2259HistMdaBCUCotVenta;
         obj296.gxTpr_Histmdabcuarbitraje = A2260HistMdaBCUArbitraje;
         obj296.gxTpr_Histmdabcufecha = A2256HistMdaBCUFecha;
         obj296.gxTpr_Histmdabcufecha_Z = Z2256HistMdaBCUFecha;
         obj296.gxTpr_Histmdacodigo_Z = Z2261HistMdaCodigo;
         obj296.gxTpr_Histmdabcuemisor_Z = Z2257HistMdaBCUEmisor;
         obj296.gxTpr_Histmdabcucotcompra_Z = Z2258HistMdaBCUCotCompra;
         obj296.gxTpr_Histmdabcucotventa_Z = Z2259HistMdaBCUCotVenta;
         obj296.gxTpr_Histmdabcuarbitraje_Z = Z2260HistMdaBCUArbitraje;
         obj296.gxTpr_Modified = nIsMod_296;
      }

      /// <summary>
      /// Writes only the child date key back into the item.
      /// </summary>
      public void KeyVarsToRow296( SdtTCFE003_Historico obj296 )
      {
         obj296.gxTpr_Histmdabcufecha = A2256HistMdaBCUFecha;
      }

      /// <summary>
      /// Reads one item into the child fields, including its mode into Gx_mode and its Modified
      /// flag into nIsMod_296. These two values drive ProcessNestedLevel0Y296 and CONFIRM_0Y296.
      /// </summary>
      public void RowToVars296( SdtTCFE003_Historico obj296 ,
                                int forceLoad )
      {
         Gx_mode = obj296.gxTpr_Mode;
         A2261HistMdaCodigo = obj296.gxTpr_Histmdacodigo;
         A2257HistMdaBCUEmisor = obj296.gxTpr_Histmdabcuemisor;
         A2258HistMdaBCUCotCompra = obj296.gxTpr_Histmdabcucotcompra;
         A2259HistMdaBCUCotVenta = obj296.gxTpr_Histmdabcucotventa;
         A2260HistMdaBCUArbitraje = obj296.gxTpr_Histmdabcuarbitraje;
         A2256HistMdaBCUFecha = obj296.gxTpr_Histmdabcufecha;
         Z2256HistMdaBCUFecha = obj296.gxTpr_Histmdabcufecha_Z;
         Z2261HistMdaCodigo = obj296.gxTpr_Histmdacodigo_Z;
         Z2257HistMdaBCUEmisor = obj296.gxTpr_Histmdabcuemisor_Z;
         Z2258HistMdaBCUCotCompra = obj296.gxTpr_Histmdabcucotcompra_Z;
         Z2259HistMdaBCUCotVenta = obj296.gxTpr_Histmdabcucotventa_Z;
         Z2260HistMdaBCUArbitraje = obj296.gxTpr_Histmdabcuarbitraje_Z;
         nIsMod_296 = obj296.gxTpr_Modified;
      }

      /// <summary>
      /// Loads the parent with the key in obj[0] and rebuilds the Historico collection from the
      /// database. Messages go to LclMsgLst while it runs, and the previous list is restored at the
      /// end. The mode becomes UPD if the row is found. Otherwise it becomes INS with a
      /// PrimaryKeyNotFound error and an empty collection. In both cases the SDT is refreshed.
      /// </summary>
      public void LoadKey(Object[] obj)
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A815MdaSequencial = (long)((long)getParm(obj,0));
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         // Non-key fields are cleared before the scan, so a missing key leaves the SDT with
         // defaults rather than earlier values.
         InitializeNonKey0Y95( ) ;
         ScanKeyStart0Y95( ) ;
         if ( RcdFound95 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z815MdaSequencial = A815MdaSequencial;
         }
         // Snapshots Z from the scanned values, so a later Save can run its concurrency check
         // against them.
         ZM0Y95( -6) ;
         OnLoadActions0Y95( ) ;
         AddRow0Y95( ) ;
         // Cleared before refilling, so rows from an earlier load do not remain.
         bcTCFE003.gxTpr_Historico.ClearCollection();
         if ( RcdFound95 == 1 )
         {
            ScanKeyStart0Y296( ) ;
            nGXsfl_296_idx = 1;
            while ( RcdFound296 != 0 )
            {
               Z815MdaSequencial = A815MdaSequencial;
               Z2256HistMdaBCUFecha = A2256HistMdaBCUFecha;
               ZM0Y296( -7) ;
               OnLoadActions0Y296( ) ;
               // Flags for the row being added; AddRow0Y296 also sets the new item to UPD and
               // Modified 0.
               nRcdExists_296 = 1;
               nIsMod_296 = 0;
               AddRow0Y296( ) ;
               nGXsfl_296_idx = (short)(nGXsfl_296_idx+1);
               ScanKeyNext0Y296( ) ;
            }
            ScanKeyEnd0Y296( ) ;
         }
         // Closes cursor 9, opened by ScanKeyStart0Y95, whether or not a row was found.
         ScanKeyEnd0Y95( ) ;
         if ( RcdFound95 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same as LoadKey, but the key comes from the bound SDT. Unlike LoadKey it does not reset
      /// the non-key fields first. When no row exists, the SDT keeps the values it had, with mode
      /// INS and a PrimaryKeyNotFound error.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars95( bcTCFE003, 0) ;
         ScanKeyStart0Y95( ) ;
         if ( RcdFound95 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z815MdaSequencial = A815MdaSequencial;
         }
         ZM0Y95( -6) ;
         OnLoadActions0Y95( ) ;
         AddRow0Y95( ) ;
         bcTCFE003.gxTpr_Historico.ClearCollection();
         if ( RcdFound95 == 1 )
         {
            ScanKeyStart0Y296( ) ;
            nGXsfl_296_idx = 1;
            while ( RcdFound296 != 0 )
            {
               Z815MdaSequencial = A815MdaSequencial;
               Z2256HistMdaBCUFecha = A2256HistMdaBCUFecha;
               ZM0Y296( -7) ;
               OnLoadActions0Y296( ) ;
               nRcdExists_296 = 1;
               nIsMod_296 = 0;
               AddRow0Y296( ) ;
               nGXsfl_296_idx = (short)(nGXsfl_296_idx+1);
               ScanKeyNext0Y296( ) ;
            }
            ScanKeyEnd0Y296( ) ;
         }
         ScanKeyEnd0Y95( ) ;
         if ( RcdFound95 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses insert, update or delete from the SDT's mode, whether the key is stored
      /// (GetKey0Y95), and whether the key differs from Z815MdaSequencial. Examples: mode INS
      /// inserts; a stored row with the same key in UPD updates; a stored row in DLT is deleted.
      /// With key 5 loaded and changed to a stored key 6, it reports CandidateKeyNotFound and puts
      /// the key back to 5. With no row and an unchanged key in UPD, it reports record-deleted.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey0Y95( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert0Y95( ) ;
         }
         else
         {
            if ( RcdFound95 == 1 )
            {
               if ( A815MdaSequencial != Z815MdaSequencial )
               {
                  A815MdaSequencial = Z815MdaSequencial;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  /* Update record */
                  Gx_mode = "UPD";
                  Update0Y95( ) ;
               }
            }
            else
            {
               // Deleting a key that is not stored is refused.
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( A815MdaSequencial != Z815MdaSequencial )
               {
                  // A changed key with no stored row is inserted as a new record, unless the SDT
                  // is still in UPD.
                  if ( IsUpd( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     /* Insert record */
                     Gx_mode = "INS";
                     Insert0Y95( ) ;
                  }
               }
               else
               {
                  // Unchanged key but no stored row: in UPD the row loaded earlier is no longer
                  // stored, which is reported; any other mode inserts it.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
                  else
                  {
                     /* Insert record */
                     Gx_mode = "INS";
                     Insert0Y95( ) ;
                  }
               }
            }
         }
         // Posts the result and switches an inserted SDT to UPD. On the delete path AfterTrn
         // already ran, so this call only clears the message text.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Public save. It routes messages into LclMsgLst, reads the SDT, runs SaveImpl, writes the
      /// resulting fields (mode and Z snapshot included) back to the SDT, and restores the caller's
      /// message list. Errors and GetMessages report the outcome.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars95( bcTCFE003, 1) ;
         SaveImpl( ) ;
         VarsToRow95( bcTCFE003) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS whatever mode the SDT holds and inserts, returning true when AnyError stayed 0.
      /// After a successful insert, AfterTrn switches the SDT to UPD.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars95( bcTCFE003, 1) ;
         /* Forcing insert mode. */
         Gx_mode = "INS";
         Insert0Y95( ) ;
         AfterTrn( ) ;
         VarsToRow95( bcTCFE003) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD the normal save path runs. In any other mode a second SdtTCFE003 loads the stored
      /// row for A815MdaSequencial, is merged with bcTCFE003 through UpdateDirties, saved, and
      /// copied back into bcTCFE003. Its message list and error count then become this instance's.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow95( bcTCFE003) ;
         }
         else
         {
            SdtTCFE003 auxBC = new SdtTCFE003(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A815MdaSequencial);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTCFE003);
               auxBC.Save();
               bcTCFE003.Copy((GxUserType)(auxBC));
            }
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors());
            // Points the context at the new list; Update and InsertOrUpdate put the caller's list
            // back afterwards.
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               // Takes the mode the helper component ended in before posting the result.
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Public update, returning true when no error occurred; the choice between the direct and
      /// the reloading path is made in UpdateImpl.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars95( bcTCFE003, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If it failed and the first message's id is DuplicatePrimaryKey, the
      /// error and messages are cleared and UpdateImpl runs instead. Gx_mode is still INS at that
      /// point, so UpdateImpl takes its reloading path. Any other insert failure is returned as is
      /// after the fields are written back to the SDT.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars95( bcTCFE003, 1) ;
         /* Forcing insert mode. */
         Gx_mode = "INS";
         Insert0Y95( ) ;
         if ( AnyError == 1 )
         {
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow95( bcTCFE003) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow95( bcTCFE003) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Validates without saving. It branches like SaveImpl but calls the *_Check routines, which
      /// end in CONFIRM_0Y0. Afterwards cursors 3 and 1 are closed and the data stores are rolled
      /// back, so nothing done during the check is kept; the SDT receives the validated fields.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars95( bcTCFE003, 0) ;
         GetKey0Y95( ) ;
         if ( RcdFound95 == 1 )
         {
            // A new record whose key is already stored fails at once as a duplicate.
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( A815MdaSequencial != Z815MdaSequencial )
            {
               // A changed key on a stored row is put back to the loaded value and reported.
               A815MdaSequencial = Z815MdaSequencial;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else
            {
               if ( IsDlt( ) )
               {
                  delete_Check( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  update_Check( ) ;
               }
            }
         }
         else
         {
            // A new key with no stored row is checked as an insert. An unchanged key with no row
            // is an error in UPD and an insert check otherwise.
            if ( A815MdaSequencial != Z815MdaSequencial )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
            }
         }
         pr_default.close(3);
         pr_default.close(1);
         context.RollbackDataStores("tcfe003_bc",pr_default);
         VarsToRow95( bcTCFE003) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reduces AnyError to 0 or 1.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return 0 ;
         }
         return 1 ;
      }

      /// <summary>
      /// Returns the local list that the last public call filled.
      /// </summary>
      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the SDT, not from the last internal value, and stores it in Gx_mode as
      /// well.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTCFE003.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps Gx_mode and the SDT's mode in step.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTCFE003.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds an SDT, and an empty mode on it becomes INS. When a different object is bound,
      /// sdtToBc == 1 copies the current fields into the SDT, and any other value loads the fields
      /// from it. Rebinding the same object only fills in an empty mode.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTCFE003 )
         {
            bcTCFE003 = (SdtTCFE003)(sdt);
            if ( StringUtil.StrCmp(bcTCFE003.gxTpr_Mode, "") == 0 )
            {
               bcTCFE003.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow95( bcTCFE003) ;
            }
            else
            {
               RowToVars95( bcTCFE003, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTCFE003.gxTpr_Mode, "") == 0 )
            {
               bcTCFE003.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Reloads the fields from the bound SDT, for callers that changed the SDT directly.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars95( bcTCFE003, 1) ;
      }

      public void ForceCommitOnExit( )
      {
      }

      /// <summary>
      /// The SDT currently bound through SetSDT.
      /// </summary>
      public SdtTCFE003 TCFE003_BC
      {
         get {
            return bcTCFE003 ;
         }

      }

      /// <summary>
      /// Only builds the objects and initial state; no request data is read.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
      }

      public bool isMasterPage( )
      {
         return false;
      }

      protected override void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      /// <summary>
      /// Closes cursors 1 and 3, and the context's connections only when this instance created the
      /// context (IsMain).
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes the two single-row lookup cursors, 1 and 3.
      /// </summary>
      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
      }

      /// <summary>
      /// Must run before any data access, since it allocates the cursor buffers and creates
      /// pr_default. It also sets the A2041MdaBCUBuscar defaults to "N" and resets Gx_BScreen.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode95 = "";
         Z816MdaCodigo = "";
         A816MdaCodigo = "";
         Z817MdaDescricao = "";
         A817MdaDescricao = "";
         Z2041MdaBCUBuscar = "";
         A2041MdaBCUBuscar = "";
         Z2043MdaBCUDesc = "";
         A2043MdaBCUDesc = "";
         Z2045MdaBCUEmisor = "";
         A2045MdaBCUEmisor = "";
         Z2049MdaBCUFecha = DateTime.MinValue;
         A2049MdaBCUFecha = DateTime.MinValue;
         // Each cursor writes its current row into element 0 of its arrays, which the load
         // routines read as [0].
         BC000Y6_A815MdaSequencial = new long[1] ;
         BC000Y6_A816MdaCodigo = new string[] {""} ;
         BC000Y6_A817MdaDescricao = new string[] {""} ;
         BC000Y6_A827MdaNroUtilizada = new long[1] ;
         BC000Y6_A2041MdaBCUBuscar = new string[] {""} ;
         BC000Y6_A2042MdaBCUCod = new short[1] ;
         BC000Y6_n2042MdaBCUCod = new bool[] {false} ;
         BC000Y6_A2043MdaBCUDesc = new string[] {""} ;
         BC000Y6_n2043MdaBCUDesc = new bool[] {false} ;
         BC000Y6_A2044MdaBCUGrupo = new short[1] ;
         BC000Y6_n2044MdaBCUGrupo = new bool[] {false} ;
         BC000Y6_A2045MdaBCUEmisor = new string[] {""} ;
         BC000Y6_n2045MdaBCUEmisor = new bool[] {false} ;
         BC000Y6_A2046MdaBCUCotVenta = new decimal[1] ;
         BC000Y6_n2046MdaBCUCotVenta = new bool[] {false} ;
         BC000Y6_A2047MdaBCUCotCompra = new decimal[1] ;
         BC000Y6_n2047MdaBCUCotCompra = new bool[] {false} ;
         BC000Y6_A2048MdaBCUArbitraje = new decimal[1] ;
         BC000Y6_n2048MdaBCUArbitraje = new bool[] {false} ;
         BC000Y6_A2049MdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
         BC000Y6_n2049MdaBCUFecha = new bool[] {false} ;
         BC000Y7_A815MdaSequencial = new long[1] ;
         BC000Y5_A815MdaSequencial = new long[1] ;
         BC000Y5_A816MdaCodigo = new string[] {""} ;
         BC000Y5_A817MdaDescricao = new string[] {""} ;
         BC000Y5_A827MdaNroUtilizada = new long[1] ;
         BC000Y5_A2041MdaBCUBuscar = new string[] {""} ;
         BC000Y5_A2042MdaBCUCod = new short[1] ;
         BC000Y5_n2042MdaBCUCod = new bool[] {false} ;
         BC000Y5_A2043MdaBCUDesc = new string[] {""} ;
         BC000Y5_n2043MdaBCUDesc = new bool[] {false} ;
         BC000Y5_A2044MdaBCUGrupo = new short[1] ;
         BC000Y5_n2044MdaBCUGrupo = new bool[] {false} ;
         BC000Y5_A2045MdaBCUEmisor = new string[] {""} ;
         BC000Y5_n2045MdaBCUEmisor = new bool[] {false} ;
         BC000Y5_A2046MdaBCUCotVenta = new decimal[1] ;
         BC000Y5_n2046MdaBCUCotVenta = new bool[] {false} ;
         BC000Y5_A2047MdaBCUCotCompra = new decimal[1] ;
         BC000Y5_n2047MdaBCUCotCompra = new bool[] {false} ;
         BC000Y5_A2048MdaBCUArbitraje = new decimal[1] ;
         BC000Y5_n2048MdaBCUArbitraje = new bool[] {false} ;
         BC000Y5_A2049MdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
         BC000Y5_n2049MdaBCUFecha = new bool[] {false} ;
         BC000Y4_A815MdaSequencial = new long[1] ;
         BC000Y4_A816MdaCodigo = new string[] {""} ;
         BC000Y4_A817MdaDescricao = new string[] {""} ;
         BC000Y4_A827MdaNroUtilizada = new long[1] ;
         BC000Y4_A2041MdaBCUBuscar = new string[] {""} ;
         BC000Y4_A2042MdaBCUCod = new short[1] ;
         BC000Y4_n2042MdaBCUCod = new bool[] {false} ;
         BC000Y4_A2043MdaBCUDesc = new string[] {""} ;
         BC000Y4_n2043MdaBCUDesc = new bool[] {false} ;
         BC000Y4_A2044MdaBCUGrupo = new short[1] ;
         BC000Y4_n2044MdaBCUGrupo = new bool[] {false} ;
         BC000Y4_A2045MdaBCUEmisor = new string[] {""} ;
         BC000Y4_n2045MdaBCUEmisor = new bool[] {false} ;
         BC000Y4_A2046MdaBCUCotVenta = new decimal[1] ;
         BC000Y4_n2046MdaBCUCotVenta = new bool[] {false} ;
         BC000Y4_A2047MdaBCUCotCompra = new decimal[1] ;
         BC000Y4_n2047MdaBCUCotCompra = new bool[] {false} ;
         BC000Y4_A2048MdaBCUArbitraje = new decimal[1] ;
         BC000Y4_n2048MdaBCUArbitraje = new bool[] {false} ;
         BC000Y4_A2049MdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
         BC000Y4_n2049MdaBCUFecha = new bool[] {false} ;
         BC000Y11_A815MdaSequencial = new long[1] ;
         BC000Y11_A816MdaCodigo = new string[] {""} ;
         BC000Y11_A817MdaDescricao = new string[] {""} ;
         BC000Y11_A827MdaNroUtilizada = new long[1] ;
         BC000Y11_A2041MdaBCUBuscar = new string[] {""} ;
         BC000Y11_A2042MdaBCUCod = new short[1] ;
         BC000Y11_n2042MdaBCUCod = new bool[] {false} ;
         BC000Y11_A2043MdaBCUDesc = new string[] {""} ;
         BC000Y11_n2043MdaBCUDesc = new bool[] {false} ;
         BC000Y11_A2044MdaBCUGrupo = new short[1] ;
         BC000Y11_n2044MdaBCUGrupo = new bool[] {false} ;
         BC000Y11_A2045MdaBCUEmisor = new string[] {""} ;
         BC000Y11_n2045MdaBCUEmisor = new bool[] {false} ;
         BC000Y11_A2046MdaBCUCotVenta = new decimal[1] ;
         BC000Y11_n2046MdaBCUCotVenta = new bool[] {false} ;
         BC000Y11_A2047MdaBCUCotCompra = new decimal[1] ;
         BC000Y11_n2047MdaBCUCotCompra = new bool[] {false} ;
         BC000Y11_A2048MdaBCUArbitraje = new decimal[1] ;
         BC000Y11_n2048MdaBCUArbitraje = new bool[] {false} ;
         BC000Y11_A2049MdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
         BC000Y11_n2049MdaBCUFecha = new bool[] {false} ;
         Z2261HistMdaCodigo = "";
         A2261HistMdaCodigo = "";
         Z2257HistMdaBCUEmisor = "";
         A2257HistMdaBCUEmisor = "";
         Z2256HistMdaBCUFecha = DateTime.MinValue;
         A2256HistMdaBCUFecha = DateTime.MinValue;
         BC000Y12_A815MdaSequencial = new long[1] ;
         BC000Y12_A2256HistMdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
         BC000Y12_A2261HistMdaCodigo = new string[] {""} ;
         BC000Y12_A2257HistMdaBCUEmisor = new string[] {""} ;
         BC000Y12_A2258HistMdaBCUCotCompra = new decimal[1] ;
         BC000Y12_A2259HistMdaBCUCotVenta = new decimal[1] ;
         BC000Y12_A2260HistMdaBCUArbitraje = new decimal[1] ;
         BC000Y13_A815MdaSequencial = new long[1] ;
         BC000Y13_A2256HistMdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
         BC000Y3_A815MdaSequencial = new long[1] ;
         BC000Y3_A2256HistMdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
         BC000Y3_A2261HistMdaCodigo = new string[] {""} ;
         BC000Y3_A2257HistMdaBCUEmisor = new string[] {""} ;
         BC000Y3_A2258HistMdaBCUCotCompra = new decimal[1] ;
         BC000Y3_A2259HistMdaBCUCotVenta = new decimal[1] ;
         BC000Y3_A2260HistMdaBCUArbitraje = new decimal[1] ;
         sMode296 = "";
         BC000Y2_A815MdaSequencial = new long[1] ;
         BC000Y2_A2256HistMdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
         BC000Y2_A2261HistMdaCodigo = new string[] {""} ;
         BC000Y2_A2257HistMdaBCUEmisor = new string[] {""} ;
         BC000Y2_A2258HistMdaBCUCotCompra = new decimal[1] ;
         BC000Y2_A2259HistMdaBCUCotVenta = new decimal[1] ;
         BC000Y2_A2260HistMdaBCUArbitraje = new decimal[1] ;
         BC000Y17_A815MdaSequencial = new long[1] ;
         BC000Y17_A2256HistMdaBCUFecha = new DateTime[] {DateTime.MinValue} ;
         BC000Y17_A2261HistMdaCodigo = new string[] {""} ;
         BC000Y17_A2257HistMdaBCUEmisor = new string[] {""} ;
         BC000Y17_A2258HistMdaBCUCotCompra = new decimal[1] ;
         BC000Y17_A2259HistMdaBCUCotVenta = new decimal[1] ;
         BC000Y17_A2260HistMdaBCUArbitraje = new decimal[1] ;
         i2041MdaBCUBuscar = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The Logs provider is created with an empty cursor list.
         pr_logs = new GeneXus.Data.NTier.DataStoreProvider(context, new tcfe003_bc__logs(),
            new Object[][]{
            }
         );
         // Groups are listed in cursor number order, so execute(n) fills the nth group: 0 BC000Y2,
         // 1 BC000Y3, 2 BC000Y4, 3 BC000Y5, 4 BC000Y6, 5 BC000Y7, 9 BC000Y11, 10 BC000Y12, 11
         // BC000Y13, 15 BC000Y17. The empty groups 6–8 and 12–14 are the parent and child insert,
         // update and delete, which return no columns. A new cursor must keep this order aligned
         // with the numbers used in the routines.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new tcfe003_bc__default(),
            new Object[][]{
                new Object[]{
               BC000Y2_A815MdaSequencial, BC000Y2_A2256HistMdaBCUFecha, BC000Y2_A2261HistMdaCodigo, BC000Y2_A2257HistMdaBCUEmisor, BC000Y2_A2258HistMdaBCUCotCompra, BC000Y2_A2259HistMdaBCUCotVenta, BC000Y2_A2260HistMdaBCUArbitraje
               }
               , new Object[] {
               BC000Y3_A815MdaSequencial, BC000Y3_A2256HistMdaBCUFecha, BC000Y3_A2261HistMdaCodigo, BC000Y3_A2257HistMdaBCUEmisor, BC000Y3_A2258HistMdaBCUCotCompra, BC000Y3_A2259HistMdaBCUCotVenta, BC000Y3_A2260HistMdaBCUArbitraje
               }
               , new Object[] {
               BC000Y4_A815MdaSequencial, BC000Y4_A816MdaCodigo, BC000Y4_A817MdaDescricao, BC000Y4_A827MdaNroUtilizada, BC000Y4_A2041MdaBCUBuscar, BC000Y4_A2042MdaBCUCod, BC000Y4_n2042MdaBCUCod, BC000Y4_A2043MdaBCUDesc, BC000Y4_n2043MdaBCUDesc, BC000Y4_A2044MdaBCUGrupo,
               BC000Y4_n2044MdaBCUGrupo, BC000Y4_A2045MdaBCUEmisor, BC000Y4_n2045MdaBCUEmisor, BC000Y4_A2046MdaBCUCotVenta, BC000Y4_n2046MdaBCUCotVenta, BC000Y4_A2047MdaBCUCotCompra, BC000Y4_n2047MdaBCUCotCompra, BC000Y4_A2048MdaBCUArbitraje, BC000Y4_n2048MdaBCUArbitraje, BC000Y4_A2049MdaBCUFecha,
               BC000Y4_n2049MdaBCUFecha
               }
               , new Object[] {
               BC000Y5_A815MdaSequencial, BC000Y5_A816MdaCodigo, BC000Y5_A817MdaDescricao, BC000Y5_A827MdaNroUtilizada, BC000Y5_A2041MdaBCUBuscar, BC000Y5_A2042MdaBCUCod, BC000Y5_n2042MdaBCUCod, BC000Y5_A2043MdaBCUDesc, BC000Y5_n2043MdaBCUDesc, BC000Y5_A2044MdaBCUGrupo,
               BC000Y5_n2044MdaBCUGrupo, BC000Y5_A2045MdaBCUEmisor, BC000Y5_n2045MdaBCUEmisor, BC000Y5_A2046MdaBCUCotVenta, BC000Y5_n2046MdaBCUCotVenta, BC000Y5_A2047MdaBCUCotCompra, BC000Y5_n2047MdaBCUCotCompra, BC000Y5_A2048MdaBCUArbitraje, BC000Y5_n2048MdaBCUArbitraje, BC000Y5_A2049MdaBCUFecha,
               BC000Y5_n2049MdaBCUFecha
               }
               , new Object[] {
               BC000Y6_A815MdaSequencial, BC000Y6_A816MdaCodigo, BC000Y6_A817MdaDescricao, BC000Y6_A827MdaNroUtilizada, BC000Y6_A2041MdaBCUBuscar, BC000Y6_A2042MdaBCUCod, BC000Y6_n2042MdaBCUCod, BC000Y6_A2043MdaBCUDesc, BC000Y6_n2043MdaBCUDesc, BC000Y6_A2044MdaBCUGrupo,
               BC000Y6_n2044MdaBCUGrupo, BC000Y6_A2045MdaBCUEmisor, BC000Y6_n2045MdaBCUEmisor, BC000Y6_A2046MdaBCUCotVenta, BC000Y6_n2046MdaBCUCotVenta, BC000Y6_A2047MdaBCUCotCompra, BC000Y6_n2047MdaBCUCotCompra, BC000Y6_A2048MdaBCUArbitraje, BC000Y6_n2048MdaBCUArbitraje, BC000Y6_A2049MdaBCUFecha,
               BC000Y6_n2049MdaBCUFecha
               }
               , new Object[] {
               BC000Y7_A815MdaSequencial
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000Y11_A815MdaSequencial, BC000Y11_A816MdaCodigo, BC000Y11_A817MdaDescricao, BC000Y11_A827MdaNroUtilizada, BC000Y11_A2041MdaBCUBuscar, BC000Y11_A2042MdaBCUCod, BC000Y11_n2042MdaBCUCod, BC000Y11_A2043MdaBCUDesc, BC000Y11_n2043MdaBCUDesc, BC000Y11_A2044MdaBCUGrupo,
               BC000Y11_n2044MdaBCUGrupo, BC000Y11_A2045MdaBCUEmisor, BC000Y11_n2045MdaBCUEmisor, BC000Y11_A2046MdaBCUCotVenta, BC000Y11_n2046MdaBCUCotVenta, BC000Y11_A2047MdaBCUCotCompra, BC000Y11_n2047MdaBCUCotCompra, BC000Y11_A2048MdaBCUArbitraje, BC000Y11_n2048MdaBCUArbitraje, BC000Y11_A2049MdaBCUFecha,
               BC000Y11_n2049MdaBCUFecha
               }
               , new Object[] {
               BC000Y12_A815MdaSequencial, BC000Y12_A2256HistMdaBCUFecha, BC000Y12_A2261HistMdaCodigo, BC000Y12_A2257HistMdaBCUEmisor, BC000Y12_A2258HistMdaBCUCotCompra, BC000Y12_A2259HistMdaBCUCotVenta, BC000Y12_A2260HistMdaBCUArbitraje
               }
               , new Object[] {
               BC000Y13_A815MdaSequencial, BC000Y13_A2256HistMdaBCUFecha
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000Y17_A815MdaSequencial, BC000Y17_A2256HistMdaBCUFecha, BC000Y17_A2261HistMdaCodigo, BC000Y17_A2257HistMdaBCUEmisor, BC000Y17_A2258HistMdaBCUCotCompra, BC000Y17_A2259HistMdaBCUCotVenta, BC000Y17_A2260HistMdaBCUArbitraje
               }
            }
         );
         // The current, Z and insert-default values all start at "N", so a fresh component passes
         // the S/N range check without further input.
         Z2041MdaBCUBuscar = "N";
         A2041MdaBCUBuscar = "N";
         i2041MdaBCUBuscar = "N";
         INITTRN( ) ;
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Explicit interface accessor over the same context field that all data access here uses.
      /// </summary>
      GeneXus.Application.IGxContext GeneXus.Utils.IGxSilentTrn.context
      {
         get {
            return context ;
         }

         set {
            context = value ;
         }

      }

      /// <summary>
      /// Error flag for the whole call: 0 lets the next stage run and 1 stops each later stage that
      /// checks it. Public methods reset it to 0 at the start.
      /// </summary>
      protected short AnyError ;
      /// <summary>
      /// Modified flag of the Historico row being processed, read from and written to the item's
      /// Modified property.
      /// </summary>
      protected short nIsMod_296 ;
      /// <summary>
      /// 1 when the last child lookup, load or scan step found a row.
      /// </summary>
      protected short RcdFound296 ;
      protected short Z2042MdaBCUCod ;
      protected short A2042MdaBCUCod ;
      protected short Z2044MdaBCUGrupo ;
      protected short A2044MdaBCUGrupo ;
      /// <summary>
      /// standaloneModal applies the insert default only while this is 0.
      /// </summary>
      protected short Gx_BScreen ;
      /// <summary>
      /// 1 when the last parent lookup or scan found a row.
      /// </summary>
      protected short RcdFound95 ;
      protected short nRcdExists_296 ;
      protected short Gxremove296 ;
      /// <summary>
      /// Set to 1 by EndLevel0Y95 on success and reset by AfterTrn once the result is posted.
      /// </summary>
      protected int trnEnded ;
      /// <summary>
      /// Key as last loaded; SaveImpl and Check compare it with A815MdaSequencial to detect a
      /// changed key.
      /// </summary>
      protected long Z815MdaSequencial ;
      protected long A815MdaSequencial ;
      protected long Z827MdaNroUtilizada ;
      protected long A827MdaNroUtilizada ;
      protected decimal Z2046MdaBCUCotVenta ;
      protected decimal A2046MdaBCUCotVenta ;
      protected decimal Z2047MdaBCUCotCompra ;
      protected decimal A2047MdaBCUCotCompra ;
      protected decimal Z2048MdaBCUArbitraje ;
      protected decimal A2048MdaBCUArbitraje ;
      protected decimal Z2258HistMdaBCUCotCompra ;
      protected decimal A2258HistMdaBCUCotCompra ;
      protected decimal Z2259HistMdaBCUCotVenta ;
      protected decimal A2259HistMdaBCUCotVenta ;
      protected decimal Z2260HistMdaBCUArbitraje ;
      protected decimal A2260HistMdaBCUArbitraje ;
      /// <summary>
      /// Current mode (INS, UPD, DLT, DSP or empty). It is copied to and from the SDT and changed
      /// for each Historico row.
      /// </summary>
      protected string Gx_mode ;
      protected string endTrnMsgTxt ;
      protected string endTrnMsgCod ;
      /// <summary>
      /// Save slots for Gx_mode around steps that change it, one for the parent level and one for
      /// the child level.
      /// </summary>
      protected string sMode95 ;
      protected string sMode296 ;
      protected DateTime Z2049MdaBCUFecha ;
      protected DateTime A2049MdaBCUFecha ;
      protected DateTime Z2256HistMdaBCUFecha ;
      protected DateTime A2256HistMdaBCUFecha ;
      /// <summary>
      /// Null flags of the nullable parent columns, passed with each value to the insert and update
      /// cursors and mapped to the SDT's _N fields.
      /// </summary>
      protected bool n2042MdaBCUCod ;
      protected bool n2043MdaBCUDesc ;
      protected bool n2044MdaBCUGrupo ;
      protected bool n2045MdaBCUEmisor ;
      protected bool n2046MdaBCUCotVenta ;
      protected bool n2047MdaBCUCotCompra ;
      protected bool n2048MdaBCUArbitraje ;
      protected bool n2049MdaBCUFecha ;
      /// <summary>
      /// Carries the result of one comparison group into the next in
      /// CheckOptimisticConcurrency0Y95.
      /// </summary>
      protected bool Gx_longc ;
      protected string Z816MdaCodigo ;
      protected string A816MdaCodigo ;
      protected string Z817MdaDescricao ;
      protected string A817MdaDescricao ;
      protected string Z2041MdaBCUBuscar ;
      protected string A2041MdaBCUBuscar ;
      protected string Z2043MdaBCUDesc ;
      protected string A2043MdaBCUDesc ;
      protected string Z2045MdaBCUEmisor ;
      protected string A2045MdaBCUEmisor ;
      protected string Z2261HistMdaCodigo ;
      protected string A2261HistMdaCodigo ;
      protected string Z2257HistMdaBCUEmisor ;
      protected string A2257HistMdaBCUEmisor ;
      /// <summary>
      /// Insert default for A2041MdaBCUBuscar, restored by StandaloneModalInsert.
      /// </summary>
      protected string i2041MdaBCUBuscar ;
      protected IGxDataStore dsLogs ;
      protected IGxDataStore dsDefault ;
      /// <summary>
      /// The SDT bound through SetSDT; public methods read from it at the start and write back to
      /// it at the end.
      /// </summary>
      protected SdtTCFE003 bcTCFE003 ;
      protected IDataStoreProvider pr_logs ;
      /// <summary>
      /// Provider for the Default data store; initialize lists the cursor numbers and their
      /// buffers.
      /// </summary>
      protected IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element output buffers shared with pr_default; each group belongs to one cursor, as
      /// listed in initialize.
      /// </summary>
      protected long[] BC000Y6_A815MdaSequencial ;
      protected string[] BC000Y6_A816MdaCodigo ;
      protected string[] BC000Y6_A817MdaDescricao ;
      protected long[] BC000Y6_A827MdaNroUtilizada ;
      protected string[] BC000Y6_A2041MdaBCUBuscar ;
      protected short[] BC000Y6_A2042MdaBCUCod ;
      protected bool[] BC000Y6_n2042MdaBCUCod ;
      protected string[] BC000Y6_A2043MdaBCUDesc ;
      protected bool[] BC000Y6_n2043MdaBCUDesc ;
      protected short[] BC000Y6_A2044MdaBCUGrupo ;
      protected bool[] BC000Y6_n2044MdaBCUGrupo ;
      protected string[] BC000Y6_A2045MdaBCUEmisor ;
      protected bool[] BC000Y6_n2045MdaBCUEmisor ;
      protected decimal[] BC000Y6_A2046MdaBCUCotVenta ;
      protected bool[] BC000Y6_n2046MdaBCUCotVenta ;
      protected decimal[] BC000Y6_A2047MdaBCUCotCompra ;
      protected bool[] BC000Y6_n2047MdaBCUCotCompra ;
      protected decimal[] BC000Y6_A2048MdaBCUArbitraje ;
      protected bool[] BC000Y6_n2048MdaBCUArbitraje ;
      protected DateTime[] BC000Y6_A2049MdaBCUFecha ;
      protected bool[] BC000Y6_n2049MdaBCUFecha ;
      protected long[] BC000Y7_A815MdaSequencial ;
      protected long[] BC000Y5_A815MdaSequencial ;
      protected string[] BC000Y5_A816MdaCodigo ;
      protected string[] BC000Y5_A817MdaDescricao ;
      protected long[] BC000Y5_A827MdaNroUtilizada ;
      protected string[] BC000Y5_A2041MdaBCUBuscar ;
      protected short[] BC000Y5_A2042MdaBCUCod ;
      protected bool[] BC000Y5_n2042MdaBCUCod ;
      protected string[] BC000Y5_A2043MdaBCUDesc ;
      protected bool[] BC000Y5_n2043MdaBCUDesc ;
      protected short[] BC000Y5_A2044MdaBCUGrupo ;
      protected bool[] BC000Y5_n2044MdaBCUGrupo ;
      protected string[] BC000Y5_A2045MdaBCUEmisor ;
      protected bool[] BC000Y5_n2045MdaBCUEmisor ;
      protected decimal[] BC000Y5_A2046MdaBCUCotVenta ;
      protected bool[] BC000Y5_n2046MdaBCUCotVenta ;
      protected decimal[] BC000Y5_A2047MdaBCUCotCompra ;
      protected bool[] BC000Y5_n2047MdaBCUCotCompra ;
      protected decimal[] BC000Y5_A2048MdaBCUArbitraje ;
      protected bool[] BC000Y5_n2048MdaBCUArbitraje ;
      protected DateTime[] BC000Y5_A2049MdaBCUFecha ;
      protected bool[] BC000Y5_n2049MdaBCUFecha ;
      protected long[] BC000Y4_A815MdaSequencial ;
      protected string[] BC000Y4_A816MdaCodigo ;
      protected string[] BC000Y4_A817MdaDescricao ;
      protected long[] BC000Y4_A827MdaNroUtilizada ;
      protected string[] BC000Y4_A2041MdaBCUBuscar ;
      protected short[] BC000Y4_A2042MdaBCUCod ;
      protected bool[] BC000Y4_n2042MdaBCUCod ;
      protected string[] BC000Y4_A2043MdaBCUDesc ;
      protected bool[] BC000Y4_n2043MdaBCUDesc ;
      protected short[] BC000Y4_A2044MdaBCUGrupo ;
      protected bool[] BC000Y4_n2044MdaBCUGrupo ;
      protected string[] BC000Y4_A2045MdaBCUEmisor ;
      protected bool[] BC000Y4_n2045MdaBCUEmisor ;
      protected decimal[] BC000Y4_A2046MdaBCUCotVenta ;
      protected bool[] BC000Y4_n2046MdaBCUCotVenta ;
      protected decimal[] BC000Y4_A2047MdaBCUCotCompra ;
      protected bool[] BC000Y4_n2047MdaBCUCotCompra ;
      protected decimal[] BC000Y4_A2048MdaBCUArbitraje ;
      protected bool[] BC000Y4_n2048MdaBCUArbitraje ;
      protected DateTime[] BC000Y4_A2049MdaBCUFecha ;
      protected bool[] BC000Y4_n2049MdaBCUFecha ;
      protected long[] BC000Y11_A815MdaSequencial ;
      protected string[] BC000Y11_A816MdaCodigo ;
      protected string[] BC000Y11_A817MdaDescricao ;
      protected long[] BC000Y11_A827MdaNroUtilizada ;
      protected string[] BC000Y11_A2041MdaBCUBuscar ;
      protected short[] BC000Y11_A2042MdaBCUCod ;
      protected bool[] BC000Y11_n2042MdaBCUCod ;
      protected string[] BC000Y11_A2043MdaBCUDesc ;
      protected bool[] BC000Y11_n2043MdaBCUDesc ;
      protected short[] BC000Y11_A2044MdaBCUGrupo ;
      protected bool[] BC000Y11_n2044MdaBCUGrupo ;
      protected string[] BC000Y11_A2045MdaBCUEmisor ;
      protected bool[] BC000Y11_n2045MdaBCUEmisor ;
      protected decimal[] BC000Y11_A2046MdaBCUCotVenta ;
      protected bool[] BC000Y11_n2046MdaBCUCotVenta ;
      protected decimal[] BC000Y11_A2047MdaBCUCotCompra ;
      protected bool[] BC000Y11_n2047MdaBCUCotCompra ;
      protected decimal[] BC000Y11_A2048MdaBCUArbitraje ;
      protected bool[] BC000Y11_n2048MdaBCUArbitraje ;
      protected DateTime[] BC000Y11_A2049MdaBCUFecha ;
      protected bool[] BC000Y11_n2049MdaBCUFecha ;
      protected long[] BC000Y12_A815MdaSequencial ;
      protected DateTime[] BC000Y12_A2256HistMdaBCUFecha ;
      protected string[] BC000Y12_A2261HistMdaCodigo ;
      protected string[] BC000Y12_A2257HistMdaBCUEmisor ;
      protected decimal[] BC000Y12_A2258HistMdaBCUCotCompra ;
      protected decimal[] BC000Y12_A2259HistMdaBCUCotVenta ;
      protected decimal[] BC000Y12_A2260HistMdaBCUArbitraje ;
      protected long[] BC000Y13_A815MdaSequencial ;
      protected DateTime[] BC000Y13_A2256HistMdaBCUFecha ;
      protected long[] BC000Y3_A815MdaSequencial ;
      protected DateTime[] BC000Y3_A2256HistMdaBCUFecha ;
      protected string[] BC000Y3_A2261HistMdaCodigo ;
      protected string[] BC000Y3_A2257HistMdaBCUEmisor ;
      protected decimal[] BC000Y3_A2258HistMdaBCUCotCompra ;
      protected decimal[] BC000Y3_A2259HistMdaBCUCotVenta ;
      protected decimal[] BC000Y3_A2260HistMdaBCUArbitraje ;
      protected long[] BC000Y2_A815MdaSequencial ;
      protected DateTime[] BC000Y2_A2256HistMdaBCUFecha ;
      protected string[] BC000Y2_A2261HistMdaCodigo ;
      protected string[] BC000Y2_A2257HistMdaBCUEmisor ;
      protected decimal[] BC000Y2_A2258HistMdaBCUCotCompra ;
      protected decimal[] BC000Y2_A2259HistMdaBCUCotVenta ;
      protected decimal[] BC000Y2_A2260HistMdaBCUArbitraje ;
      protected long[] BC000Y17_A815MdaSequencial ;
      protected DateTime[] BC000Y17_A2256HistMdaBCUFecha ;
      protected string[] BC000Y17_A2261HistMdaCodigo ;
      protected string[] BC000Y17_A2257HistMdaBCUEmisor ;
      protected decimal[] BC000Y17_A2258HistMdaBCUCotCompra ;
      protected decimal[] BC000Y17_A2259HistMdaBCUCotVenta ;
      protected decimal[] BC000Y17_A2260HistMdaBCUArbitraje ;
      /// <summary>
      /// Holds the caller's message list during a public call so it can be restored at the end.
      /// </summary>
      protected GeneXus.Application.msglist BackMsgLst ;
      /// <summary>
      /// Collects this component's messages and is what GetMessages returns.
      /// </summary>
      protected GeneXus.Application.msglist LclMsgLst ;
      /// <summary>
      /// Index into the Historico collection. ReadRow0Y296 raises it before reading, so 0 means
      /// before the first item.
      /// </summary>
      protected int nGXsfl_296_idx=1 ;
   }

}
