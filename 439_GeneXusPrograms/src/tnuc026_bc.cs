/*
 * Validates and stores one TNUC026 record together with its Empresas child rows, exchanging data
 * with a bound SdtTNUC026 object rather than a screen. Callers bind the object with SetSDT, then
 * call Load or LoadKey to fill it from the database, Save to insert, update or delete, or Check to
 * validate and roll back; Errors and GetMessages report the outcome. Each entry point copies the
 * object into the A fields with RowToVars157, works on those fields through numbered pr_default
 * cursors, and copies them back with VarsToRow157. The Z fields hold the values last read and are
 * compared with the stored row before updates and deletes. Gx_mode holds INS, UPD, DLT or DSP and
 * selects nearly every branch, so nested calls save it into sMode157 or sMode158 and restore it
 * afterwards.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
namespace GeneXus.Programs {
   /// <summary>
   /// All record state lives in instance fields shared by every method, so one instance serves one
   /// caller at a time. Each public entry point overwrites Gx_mode, AnyError and the A, Z and n
   /// fields before using them, and helper methods depend on the values that earlier steps left in
   /// those fields.
   /// </summary>
   public class tnuc026_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Creates its own context and loads the data stores from it. IsMain is set to true, so
      /// cleanup closes that context's connections. The constructor that takes a context leaves its
      /// connections open for the caller.
      /// </summary>
      public tnuc026_bc( )
      {
         context = (IGxContext)(new GxContext( ));
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme( "Blank") ;
      }

      /// <summary>
      /// Reuses the caller's context, so every cursor runs on the caller's connections. IsMain is
      /// false, so cleanup leaves those connections open.
      /// </summary>
      public tnuc026_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Fills the bound object with insert defaults. It reads the object, resets all non-key
      /// fields (state 1 and function "EI" are the non-empty ones), applies standaloneModal and
      /// writes the fields back with the key unchanged. The object is written before Gx_mode is set
      /// to INS, so it keeps the mode it already had, and standaloneModal applies its defaults only
      /// if that mode was already INS.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow1C157( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey1C157( ) ;
         standaloneModal( ) ;
         AddRow1C157( ) ;
         Gx_mode = "INS";
         return  ;
      }

      /// <summary>
      /// Acts once for each finished transaction: EndLevel1C157 sets trnEnded to 1 on success and
      /// this method clears it. After a successful insert it records the new key in Z1069PdeCodigo
      /// and sets UPD in the bound object through SetMode. A second Save of the same object then
      /// goes to Update1C157 for the row it created instead of inserting it again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               Z1069PdeCodigo = A1069PdeCodigo;
               SetMode( "UPD") ;
            }
         }
      }

      public override String ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

      public bool Reindex( )
      {
         return true;
      }

      /// <summary>
      /// Runs validation only, for Check, with no writes. Header checks run first: delete
      /// references in DLT mode, range checks otherwise. Child rows follow in CONFIRM_1C158.
      /// IsConfirmed becomes 1 only if every step leaves AnyError at 0.
      /// </summary>
      protected void CONFIRM_1C0( )
      {
         BeforeValidate1C157( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               OnDeleteControls1C157( ) ;
            }
            else
            {
               // Range and foreign-key checks add every failing message instead of stopping at the
               // first, so the caller receives them all at once.
               CheckExtendedTable1C157( ) ;
               if ( AnyError == 0 )
               {
               }
               CloseExtendedTableCursors1C157( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            /* Save parent mode. */
            sMode157 = Gx_mode;
            // CONFIRM_1C158 changes Gx_mode for each child row, so the parent mode saved in
            // sMode157 is restored on both outcomes.
            CONFIRM_1C158( ) ;
            if ( AnyError == 0 )
            {
               /* Restore parent mode. */
               Gx_mode = sMode157;
               IsConfirmed = 1;
            }
            /* Restore parent mode. */
            Gx_mode = sMode157;
         }
      }

      /// <summary>
      /// Checks each Empresas row as Insert1C158, Update1C158 or Delete1C158 would, without writing
      /// anything. The result of each row's checks is written back into that row of the collection.
      /// </summary>
      protected void CONFIRM_1C158( )
      {
         nGXsfl_158_idx = 0;
         // ReadRow1C158 increments nGXsfl_158_idx before it reads, so the items read are positions
         // 1 to Count. With an empty collection the body never runs.
         while ( nGXsfl_158_idx < bcTNUC026.gxTpr_Empresas.Count )
         {
            ReadRow1C158( ) ;
            // A row with a blank mode is treated as INS if RcdFound158 is 0 and as UPD otherwise.
            if ( StringUtil.Len( StringUtil.RTrim( Gx_mode)) == 0 )
            {
               if ( RcdFound158 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // A row in INS mode with nIsMod_158 at 0 is skipped entirely: it is neither checked
            // nor written back.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_158 != 0 ) )
            {
               // GetKey1C158 sets RcdFound158 from the row's key pair, A1069PdeCodigo with
               // A1EmpCodigo. The branches below depend on that result.
               GetKey1C158( ) ;
               // In INS mode the key pair must not exist yet. Any match is reported as a duplicate
               // primary key.
               if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 ) )
               {
                  if ( RcdFound158 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate1C158( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable1C158( ) ;
                        if ( AnyError == 0 )
                        {
                           ZM1C158( 19) ;
                        }
                        CloseExtendedTableCursors1C158( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  // In UPD or DLT mode the row must still exist. A DLT row is loaded and checked
                  // for references. A UPD row gets the full checks only if nIsMod_158 shows it was
                  // modified.
                  if ( RcdFound158 != 0 )
                  {
                     if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey1C158( ) ;
                        Load1C158( ) ;
                        BeforeValidate1C158( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls1C158( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_158 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate1C158( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable1C158( ) ;
                              if ( AnyError == 0 )
                              {
                                 ZM1C158( 19) ;
                              }
                              CloseExtendedTableCursors1C158( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // A missing row is an error unless it was being deleted; deleting a row that
                     // is already gone passes silently.
                     if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               VarsToRow158( ((SdtTNUC026_Empresas)bcTNUC026.gxTpr_Empresas.Item(nGXsfl_158_idx))) ;
            }
         }
      }

      /// <summary>
      /// Copies current A values into the Z snapshot. GX_JID 17 or 0 copies the non-key header
      /// fields and also Z1EmpCodigo and Z1079PdeFchHorEliminado. GX_JID -17 copies the key and the
      /// header fields but not the child fields. Any other value copies nothing.
      /// </summary>
      protected void ZM1C157( short GX_JID )
      {
         if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
         {
            Z1071PdeChvAcesso = A1071PdeChvAcesso;
            Z1072PdeFchHorCreacion = A1072PdeFchHorCreacion;
            Z1070PdeApodo = A1070PdeApodo;
            Z1073PdeFchHorCambiado = A1073PdeFchHorCambiado;
            Z1074PdeFchHorComunicacion = A1074PdeFchHorComunicacion;
            Z1075PdeMaxSincronizacion = A1075PdeMaxSincronizacion;
            Z1076PdeIP = A1076PdeIP;
            Z1077PdeMacAddress = A1077PdeMacAddress;
            Z1078PdeEstado = A1078PdeEstado;
            Z1273PdeFuncion = A1273PdeFuncion;
            Z1444PdeVersao = A1444PdeVersao;
            Z1445PdeDtaHraAtualizacao = A1445PdeDtaHraAtualizacao;
            Z1446PdeEmissaoOffline = A1446PdeEmissaoOffline;
            Z1447PdeTimeout = A1447PdeTimeout;
            Z1448PdeTimeoutBloqueio = A1448PdeTimeoutBloqueio;
            Z1451PdeLmtAtualizacoes = A1451PdeLmtAtualizacoes;
            Z1452PdeFalhaAtualizacao = A1452PdeFalhaAtualizacao;
            Z1525PdeVerDados = A1525PdeVerDados;
            Z1EmpCodigo = A1EmpCodigo;
            Z1079PdeFchHorEliminado = A1079PdeFchHorEliminado;
         }
         if ( GX_JID == -17 )
         {
            Z1069PdeCodigo = A1069PdeCodigo;
            Z1071PdeChvAcesso = A1071PdeChvAcesso;
            Z1072PdeFchHorCreacion = A1072PdeFchHorCreacion;
            Z1070PdeApodo = A1070PdeApodo;
            Z1073PdeFchHorCambiado = A1073PdeFchHorCambiado;
            Z1074PdeFchHorComunicacion = A1074PdeFchHorComunicacion;
            Z1075PdeMaxSincronizacion = A1075PdeMaxSincronizacion;
            Z1076PdeIP = A1076PdeIP;
            Z1077PdeMacAddress = A1077PdeMacAddress;
            Z1078PdeEstado = A1078PdeEstado;
            Z1273PdeFuncion = A1273PdeFuncion;
            Z1444PdeVersao = A1444PdeVersao;
            Z1445PdeDtaHraAtualizacao = A1445PdeDtaHraAtualizacao;
            Z1446PdeEmissaoOffline = A1446PdeEmissaoOffline;
            Z1447PdeTimeout = A1447PdeTimeout;
            Z1448PdeTimeoutBloqueio = A1448PdeTimeoutBloqueio;
            Z1451PdeLmtAtualizacoes = A1451PdeLmtAtualizacoes;
            Z1452PdeFalhaAtualizacao = A1452PdeFalhaAtualizacao;
            Z1525PdeVerDados = A1525PdeVerDados;
         }
      }

      /// <summary>
      /// Gx_BScreen set to 0 enables the insert defaults in standaloneModal.
      /// CheckExtendedTable1C158 sets it to 1 only briefly.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Supplies insert defaults only in INS mode while Gx_BScreen is 0. For example, a new record
      /// with a blank function and state 0 leaves here with "EI" and 1. Values the caller filled in
      /// are kept, and other modes are left untouched.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A1273PdeFuncion)) && ( Gx_BScreen == 0 ) )
         {
            A1273PdeFuncion = "EI";
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (0==A1078PdeEstado) && ( Gx_BScreen == 0 ) )
         {
            A1078PdeEstado = 1;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
         }
      }

      /// <summary>
      /// Re-reads the header row for A1069PdeCodigo through cursor 5. If found, it sets RcdFound157
      /// and snapshots every field with ZM1C157(-17), so the Z values match the database. If not
      /// found, the A fields keep what they had.
      /// </summary>
      protected void Load1C157( )
      {
         /* Using cursor BC001C7 */
         pr_default.execute(5, new Object[] {n1069PdeCodigo, A1069PdeCodigo});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound157 = 1;
            A1071PdeChvAcesso = BC001C7_A1071PdeChvAcesso[0];
            A1072PdeFchHorCreacion = BC001C7_A1072PdeFchHorCreacion[0];
            A1070PdeApodo = BC001C7_A1070PdeApodo[0];
            A1073PdeFchHorCambiado = BC001C7_A1073PdeFchHorCambiado[0];
            A1074PdeFchHorComunicacion = BC001C7_A1074PdeFchHorComunicacion[0];
            A1075PdeMaxSincronizacion = BC001C7_A1075PdeMaxSincronizacion[0];
            A1076PdeIP = BC001C7_A1076PdeIP[0];
            n1076PdeIP = BC001C7_n1076PdeIP[0];
            A1077PdeMacAddress = BC001C7_A1077PdeMacAddress[0];
            n1077PdeMacAddress = BC001C7_n1077PdeMacAddress[0];
            A1078PdeEstado = BC001C7_A1078PdeEstado[0];
            A1273PdeFuncion = BC001C7_A1273PdeFuncion[0];
            A1444PdeVersao = BC001C7_A1444PdeVersao[0];
            n1444PdeVersao = BC001C7_n1444PdeVersao[0];
            A1445PdeDtaHraAtualizacao = BC001C7_A1445PdeDtaHraAtualizacao[0];
            n1445PdeDtaHraAtualizacao = BC001C7_n1445PdeDtaHraAtualizacao[0];
            A1446PdeEmissaoOffline = BC001C7_A1446PdeEmissaoOffline[0];
            n1446PdeEmissaoOffline = BC001C7_n1446PdeEmissaoOffline[0];
            A1447PdeTimeout = BC001C7_A1447PdeTimeout[0];
            n1447PdeTimeout = BC001C7_n1447PdeTimeout[0];
            A1448PdeTimeoutBloqueio = BC001C7_A1448PdeTimeoutBloqueio[0];
            n1448PdeTimeoutBloqueio = BC001C7_n1448PdeTimeoutBloqueio[0];
            A1451PdeLmtAtualizacoes = BC001C7_A1451PdeLmtAtualizacoes[0];
            n1451PdeLmtAtualizacoes = BC001C7_n1451PdeLmtAtualizacoes[0];
            A1452PdeFalhaAtualizacao = BC001C7_A1452PdeFalhaAtualizacao[0];
            n1452PdeFalhaAtualizacao = BC001C7_n1452PdeFalhaAtualizacao[0];
            A1525PdeVerDados = BC001C7_A1525PdeVerDados[0];
            n1525PdeVerDados = BC001C7_n1525PdeVerDados[0];
            ZM1C157( -17) ;
         }
         pr_default.close(5);
         OnLoadActions1C157( ) ;
      }

      protected void OnLoadActions1C157( )
      {
      }

      /// <summary>
      /// Applies defaults first, so an insert with a blank function or state 0 passes the checks
      /// below. Each failing check adds its own message and sets AnyError without stopping.
      /// </summary>
      protected void CheckExtendedTable1C157( )
      {
         standaloneModal( ) ;
         // An empty date (DateTime.MinValue) is allowed. Any other value must be on or after
         // 1753-01-01 00:00:00. For example, 1700-05-01 fails and 1753-01-01 passes. The same rule
         // is repeated for the other date fields.
         if ( ! ( (DateTime.MinValue==A1072PdeFchHorCreacion) ) && ! ( ( A1072PdeFchHorCreacion >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Fecha de Registro fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A1073PdeFchHorCambiado) ) && ! ( ( A1073PdeFchHorCambiado >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Fecha de Modificación fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A1074PdeFchHorComunicacion) ) && ! ( ( A1074PdeFchHorComunicacion >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Ultima comunicación fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // Only states 1 and 2 are accepted, so 0 fails unless an insert default has replaced it.
         if ( ! ( ( A1078PdeEstado == 1 ) || ( A1078PdeEstado == 2 ) ) )
         {
            GX_msglist.addItem("Campo Estado fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The function must be exactly "E", "I" or "EI".
         if ( ! ( ( StringUtil.StrCmp(A1273PdeFuncion, "E") == 0 ) || ( StringUtil.StrCmp(A1273PdeFuncion, "I") == 0 ) || ( StringUtil.StrCmp(A1273PdeFuncion, "EI") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Función fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A1445PdeDtaHraAtualizacao) ) && ! ( ( A1445PdeDtaHraAtualizacao >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo Fecha y hora de la ultima actualización del PDE del equipo fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The offline emission value must be "S" or "N", or blank after trailing spaces are
         // trimmed.
         if ( ! ( ( StringUtil.StrCmp(A1446PdeEmissaoOffline, "S") == 0 ) || ( StringUtil.StrCmp(A1446PdeEmissaoOffline, "N") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( A1446PdeEmissaoOffline)) ) )
         {
            GX_msglist.addItem("Campo Emisión por defecto OFFLine o no fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      protected void CloseExtendedTableCursors1C157( )
      {
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks for the header key with cursor 6 and sets RcdFound157 to 1 or 0. It loads no
      /// fields, and the cursor is closed immediately.
      /// </summary>
      protected void GetKey1C157( )
      {
         /* Using cursor BC001C8 */
         pr_default.execute(6, new Object[] {n1069PdeCodigo, A1069PdeCodigo});
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound157 = 1;
         }
         else
         {
            RcdFound157 = 0;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Loads the header row for A1069PdeCodigo through cursor 4 and sets RcdFound157. If the row
      /// is missing, or loading it sets an error, the non-key fields are reset to their defaults.
      /// The caller's Gx_mode is restored on both paths.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC001C6 */
         pr_default.execute(4, new Object[] {n1069PdeCodigo, A1069PdeCodigo});
         if ( (pr_default.getStatus(4) != 101) )
         {
            // This snapshot holds the values from before this read. Load1C157 below re-reads the
            // row and replaces the snapshot with the database values.
            ZM1C157( 17) ;
            RcdFound157 = 1;
            A1069PdeCodigo = BC001C6_A1069PdeCodigo[0];
            n1069PdeCodigo = BC001C6_n1069PdeCodigo[0];
            A1071PdeChvAcesso = BC001C6_A1071PdeChvAcesso[0];
            A1072PdeFchHorCreacion = BC001C6_A1072PdeFchHorCreacion[0];
            A1070PdeApodo = BC001C6_A1070PdeApodo[0];
            A1073PdeFchHorCambiado = BC001C6_A1073PdeFchHorCambiado[0];
            A1074PdeFchHorComunicacion = BC001C6_A1074PdeFchHorComunicacion[0];
            A1075PdeMaxSincronizacion = BC001C6_A1075PdeMaxSincronizacion[0];
            A1076PdeIP = BC001C6_A1076PdeIP[0];
            n1076PdeIP = BC001C6_n1076PdeIP[0];
            A1077PdeMacAddress = BC001C6_A1077PdeMacAddress[0];
            n1077PdeMacAddress = BC001C6_n1077PdeMacAddress[0];
            A1078PdeEstado = BC001C6_A1078PdeEstado[0];
            A1273PdeFuncion = BC001C6_A1273PdeFuncion[0];
            A1444PdeVersao = BC001C6_A1444PdeVersao[0];
            n1444PdeVersao = BC001C6_n1444PdeVersao[0];
            A1445PdeDtaHraAtualizacao = BC001C6_A1445PdeDtaHraAtualizacao[0];
            n1445PdeDtaHraAtualizacao = BC001C6_n1445PdeDtaHraAtualizacao[0];
            A1446PdeEmissaoOffline = BC001C6_A1446PdeEmissaoOffline[0];
            n1446PdeEmissaoOffline = BC001C6_n1446PdeEmissaoOffline[0];
            A1447PdeTimeout = BC001C6_A1447PdeTimeout[0];
            n1447PdeTimeout = BC001C6_n1447PdeTimeout[0];
            A1448PdeTimeoutBloqueio = BC001C6_A1448PdeTimeoutBloqueio[0];
            n1448PdeTimeoutBloqueio = BC001C6_n1448PdeTimeoutBloqueio[0];
            A1451PdeLmtAtualizacoes = BC001C6_A1451PdeLmtAtualizacoes[0];
            n1451PdeLmtAtualizacoes = BC001C6_n1451PdeLmtAtualizacoes[0];
            A1452PdeFalhaAtualizacao = BC001C6_A1452PdeFalhaAtualizacao[0];
            n1452PdeFalhaAtualizacao = BC001C6_n1452PdeFalhaAtualizacao[0];
            A1525PdeVerDados = BC001C6_A1525PdeVerDados[0];
            n1525PdeVerDados = BC001C6_n1525PdeVerDados[0];
            Z1069PdeCodigo = A1069PdeCodigo;
            sMode157 = Gx_mode;
            // DSP mode is used while loading so that standaloneModal's insert defaults cannot
            // overwrite the stored values.
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load1C157( ) ;
            if ( AnyError == 1 )
            {
               RcdFound157 = 0;
               InitializeNonKey1C157( ) ;
            }
            Gx_mode = sMode157;
         }
         else
         {
            // When nothing is found the fields are reset, so no values are left over from a
            // previous record.
            RcdFound157 = 0;
            InitializeNonKey1C157( ) ;
            sMode157 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode157;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Picks INS or UPD depending on whether the key exists, then loads whatever exists for that
      /// key.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey1C157( ) ;
         if ( RcdFound157 == 0 )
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
      /// Runs the validation-only pass and then clears IsConfirmed, so a check never leaves the
      /// record marked as confirmed.
      /// </summary>
      protected void insert_Check( )
      {
         CONFIRM_1C0( ) ;
         IsConfirmed = 0;
      }

      /// <summary>
      /// Updates and deletes share insert_Check, because CONFIRM_1C0 chooses its branch from
      /// Gx_mode.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      /// <summary>
      /// Before an update or delete, reads the stored header row through cursor 3 and compares it
      /// with the Z snapshot. It reports "record locked" for status 103, and "was changed" when the
      /// row is missing (status 101) or any compared field differs. In INS mode nothing is checked.
      /// </summary>
      protected void CheckOptimisticConcurrency1C157( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor BC001C5 */
            pr_default.execute(3, new Object[] {n1069PdeCodigo, A1069PdeCodigo});
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC026"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else
            {
               Gx_longc = false;
               // Gx_longc collects mismatches across four chained conditions. For example, a
               // differing IP sets it in the second condition, and the last condition then reports
               // the change without comparing its own fields.
               if ( (pr_default.getStatus(3) == 101) || ( StringUtil.StrCmp(Z1071PdeChvAcesso, BC001C5_A1071PdeChvAcesso[0]) != 0 ) || ( Z1072PdeFchHorCreacion != BC001C5_A1072PdeFchHorCreacion[0] ) || ( StringUtil.StrCmp(Z1070PdeApodo, BC001C5_A1070PdeApodo[0]) != 0 ) || ( Z1073PdeFchHorCambiado != BC001C5_A1073PdeFchHorCambiado[0] ) || ( Z1074PdeFchHorComunicacion != BC001C5_A1074PdeFchHorComunicacion[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z1075PdeMaxSincronizacion != BC001C5_A1075PdeMaxSincronizacion[0] ) || ( StringUtil.StrCmp(Z1076PdeIP, BC001C5_A1076PdeIP[0]) != 0 ) || ( StringUtil.StrCmp(Z1077PdeMacAddress, BC001C5_A1077PdeMacAddress[0]) != 0 ) || ( Z1078PdeEstado != BC001C5_A1078PdeEstado[0] ) || ( StringUtil.StrCmp(Z1273PdeFuncion, BC001C5_A1273PdeFuncion[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( StringUtil.StrCmp(Z1444PdeVersao, BC001C5_A1444PdeVersao[0]) != 0 ) || ( Z1445PdeDtaHraAtualizacao != BC001C5_A1445PdeDtaHraAtualizacao[0] ) || ( StringUtil.StrCmp(Z1446PdeEmissaoOffline, BC001C5_A1446PdeEmissaoOffline[0]) != 0 ) || ( Z1447PdeTimeout != BC001C5_A1447PdeTimeout[0] ) || ( Z1448PdeTimeoutBloqueio != BC001C5_A1448PdeTimeoutBloqueio[0] ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z1451PdeLmtAtualizacoes != BC001C5_A1451PdeLmtAtualizacoes[0] ) || ( Z1452PdeFalhaAtualizacao != BC001C5_A1452PdeFalhaAtualizacao[0] ) || ( Z1525PdeVerDados != BC001C5_A1525PdeVerDados[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TNUC026"}), "RecordWasChanged", 1, "");
                  AnyError = 1;
               }
            }
         }
      }

      /// <summary>
      /// Insert order: validate, snapshot with ZM1C157(0), run the concurrency check (nothing
      /// happens in INS mode), run before-insert rules that assign the key, execute the insert on
      /// cursor 7, then process the child rows. AnyError stops each later step. EndLevel1C157 runs
      /// on every path once validation has passed.
      /// </summary>
      protected void Insert1C157( )
      {
         BeforeValidate1C157( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1C157( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1C157( 0) ;
            CheckOptimisticConcurrency1C157( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1C157( ) ;
               if ( AnyError == 0 )
               {
                  // BeforeInsert1C157 replaces the key and computed fields after validation, so
                  // the creation date it assigns is never range-checked.
                  BeforeInsert1C157( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001C9 */
                     pr_default.execute(7, new Object[] {n1069PdeCodigo, A1069PdeCodigo, A1071PdeChvAcesso, A1072PdeFchHorCreacion, A1070PdeApodo, A1073PdeFchHorCambiado, A1074PdeFchHorComunicacion, A1075PdeMaxSincronizacion, n1076PdeIP, A1076PdeIP, n1077PdeMacAddress, A1077PdeMacAddress, A1078PdeEstado, A1273PdeFuncion, n1444PdeVersao, A1444PdeVersao, n1445PdeDtaHraAtualizacao, A1445PdeDtaHraAtualizacao, n1446PdeEmissaoOffline, A1446PdeEmissaoOffline, n1447PdeTimeout, A1447PdeTimeout, n1448PdeTimeoutBloqueio, A1448PdeTimeoutBloqueio, n1451PdeLmtAtualizacoes, A1451PdeLmtAtualizacoes, n1452PdeFalhaAtualizacao, A1452PdeFalhaAtualizacao, n1525PdeVerDados, A1525PdeVerDados});
                     pr_default.close(7);
                     // The SmartCache entry for TNUC026 is marked updated as soon as the statement
                     // runs, before its status is examined.
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC026") ;
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(7) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Start of After( insert) rules */
                        /* End of After( insert) rules */
                        if ( AnyError == 0 )
                        {
                           /* Load Subordinate Levels */
                           ProcessLevel1C157( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "", true);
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
               Load1C157( ) ;
            }
            EndLevel1C157( ) ;
         }
         CloseExtendedTableCursors1C157( ) ;
      }

      /// <summary>
      /// Same sequence as Insert1C157, but the concurrency check runs in UPD mode and the statement
      /// is an update on cursor 8.
      /// </summary>
      protected void Update1C157( )
      {
         BeforeValidate1C157( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1C157( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1C157( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1C157( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1C157( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001C10 */
                     pr_default.execute(8, new Object[] {A1071PdeChvAcesso, A1072PdeFchHorCreacion, A1070PdeApodo, A1073PdeFchHorCambiado, A1074PdeFchHorComunicacion, A1075PdeMaxSincronizacion, n1076PdeIP, A1076PdeIP, n1077PdeMacAddress, A1077PdeMacAddress, A1078PdeEstado, A1273PdeFuncion, n1444PdeVersao, A1444PdeVersao, n1445PdeDtaHraAtualizacao, A1445PdeDtaHraAtualizacao, n1446PdeEmissaoOffline, A1446PdeEmissaoOffline, n1447PdeTimeout, A1447PdeTimeout, n1448PdeTimeoutBloqueio, A1448PdeTimeoutBloqueio, n1451PdeLmtAtualizacoes, A1451PdeLmtAtualizacoes, n1452PdeFalhaAtualizacao, A1452PdeFalhaAtualizacao, n1525PdeVerDados, A1525PdeVerDados, n1069PdeCodigo, A1069PdeCodigo});
                     pr_default.close(8);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC026") ;
                     // Status 103 from the update is reported as a locked record.
                     if ( (pr_default.getStatus(8) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC026"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1C157( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        /* End of After( update) rules */
                        if ( AnyError == 0 )
                        {
                           /* Load Subordinate Levels */
                           ProcessLevel1C157( ) ;
                           if ( AnyError == 0 )
                           {
                              // Re-reading the row after the children have been saved leaves A and
                              // Z equal to the stored values. Save then copies those values back
                              // to the object.
                              getByPrimaryKey( ) ;
                              GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "", true);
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
            EndLevel1C157( ) ;
         }
         CloseExtendedTableCursors1C157( ) ;
      }

      protected void DeferredUpdate1C157( )
      {
      }

      /// <summary>
      /// Deletes the header after all its child rows. In order: it checks for concurrent changes,
      /// checks whether the record is still referenced, deletes each Empresas row, then deletes the
      /// header on cursor 9. AnyError stops each later step.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate1C157( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1C157( ) ;
         }
         if ( AnyError == 0 )
         {
            // A record that is still referenced sets AnyError here. That stops the steps after
            // AfterConfirm1C157, even though AfterConfirm1C157 itself still runs.
            OnDeleteControls1C157( ) ;
            AfterConfirm1C157( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1C157( ) ;
               if ( AnyError == 0 )
               {
                  // Scans every child row of the header key on cursor 18. Each row is loaded and
                  // deleted before moving to the next, and the scan ends when RcdFound158 returns
                  // to 0.
                  ScanKeyStart1C158( ) ;
                  while ( RcdFound158 != 0 )
                  {
                     getByPrimaryKey1C158( ) ;
                     Delete1C158( ) ;
                     ScanKeyNext1C158( ) ;
                  }
                  ScanKeyEnd1C158( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001C11 */
                     pr_default.execute(9, new Object[] {n1069PdeCodigo, A1069PdeCodigo});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC026") ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( delete) rules */
                        /* End of After( delete) rules */
                        if ( AnyError == 0 )
                        {
                           GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "", true);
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
         // EndLevel1C157 is forced to run in DLT mode, so the pnuc245 call made after inserts and
         // updates is skipped. The mode from before the call is restored afterwards.
         sMode157 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1C157( ) ;
         Gx_mode = sMode157;
      }

      /// <summary>
      /// Blocks deletion of a header that still has matching rows on cursor 10. Any row found adds
      /// the "GXM_del" message and sets AnyError.
      /// </summary>
      protected void OnDeleteControls1C157( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC001C12 */
            pr_default.execute(10, new Object[] {n1069PdeCodigo, A1069PdeCodigo});
            if ( (pr_default.getStatus(10) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Log de Requisições"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(10);
         }
      }

      /// <summary>
      /// Writes the Empresas collection in two passes. The first pass runs Insert1C158, Update1C158
      /// or Delete1C158 for each row according to its mode. The second pass runs only if there is
      /// no error; it removes deleted rows from the collection and refreshes the others from the
      /// database. At the end the child fields and flags are reset.
      /// </summary>
      protected void ProcessNestedLevel1C158( )
      {
         nGXsfl_158_idx = 0;
         while ( nGXsfl_158_idx < bcTNUC026.gxTpr_Empresas.Count )
         {
            ReadRow1C158( ) ;
            if ( StringUtil.Len( StringUtil.RTrim( Gx_mode)) == 0 )
            {
               if ( RcdFound158 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Rows in INS mode that were not modified are skipped, but every UPD or DLT row is
            // written, whether or not it changed.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_158 != 0 ) )
            {
               standaloneNotModal1C158( ) ;
               if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
               {
                  Gx_mode = "INS";
                  Insert1C158( ) ;
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
                  {
                     Gx_mode = "DLT";
                     Delete1C158( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update1C158( ) ;
                  }
               }
            }
            // Only the key is written back here; the rest of the row is refreshed in the second
            // pass.
            KeyVarsToRow158( ((SdtTNUC026_Empresas)bcTNUC026.gxTpr_Empresas.Item(nGXsfl_158_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_158_idx = 0;
            while ( nGXsfl_158_idx < bcTNUC026.gxTpr_Empresas.Count )
            {
               ReadRow1C158( ) ;
               if ( StringUtil.Len( StringUtil.RTrim( Gx_mode)) == 0 )
               {
                  if ( RcdFound158 == 0 )
                  {
                     Gx_mode = "INS";
                  }
                  else
                  {
                     Gx_mode = "UPD";
                  }
               }
               // Removing a row shifts the later ones down, so the index steps back by one. For
               // example, with rows A, B(DLT), C: B is removed at position 2, the index returns to
               // 1, and the next read takes C, which is now at position 2.
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  bcTNUC026.gxTpr_Empresas.RemoveElement(nGXsfl_158_idx);
                  nGXsfl_158_idx = (short)(nGXsfl_158_idx-1);
               }
               else
               {
                  // Surviving rows are reloaded by key and written back in UPD mode, so the
                  // collection reflects what is stored.
                  Gx_mode = "UPD";
                  getByPrimaryKey1C158( ) ;
                  VarsToRow158( ((SdtTNUC026_Empresas)bcTNUC026.gxTpr_Empresas.Item(nGXsfl_158_idx))) ;
               }
            }
         }
         // Clears the child key and date and the row flags, so no row state is left for the next
         // call.
         InitAll1C158( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_158 = 0;
         nIsMod_158 = 0;
         Gxremove158 = 0;
         return  ;
      }

      /// <summary>
      /// Child processing changes Gx_mode for each row, so the header mode is saved first and
      /// restored afterwards.
      /// </summary>
      protected void ProcessLevel1C157( )
      {
         /* Save parent mode. */
         sMode157 = Gx_mode;
         ProcessNestedLevel1C158( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode157;
      }

      /// <summary>
      /// Closes the header transaction step. It closes cursor 3, which only the concurrency check
      /// outside INS mode opens. On success it calls pnuc245 after an insert or update, then sets
      /// trnEnded for AfterTrn. IsModified is always cleared.
      /// </summary>
      protected void EndLevel1C157( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
         {
            pr_default.close(3);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete1C157( ) ;
         }
         if ( AnyError == 0 )
         {
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) )
            {
               // Receives 6, an empty string and the header key. It runs only in INS or UPD mode,
               // never after a delete.
               new GeneXus.Programs.pnuc245(context ).execute(  6,  "",  A1069PdeCodigo) ;
            }
            trnEnded = 1;
         }
         else
         {
         }
         IsModified = 0;
         // On failure, the context's wjLoc is cleared and nUserReturn is set to 0.
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 11 for the header key and loads the first row into the A fields, setting
      /// RcdFound157. The cursor stays open for ScanKeyNext1C157 until ScanKeyEnd1C157 closes it.
      /// </summary>
      public void ScanKeyStart1C157( )
      {
         /* Scan By routine */
         /* Using cursor BC001C13 */
         pr_default.execute(11, new Object[] {n1069PdeCodigo, A1069PdeCodigo});
         RcdFound157 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound157 = 1;
            A1069PdeCodigo = BC001C13_A1069PdeCodigo[0];
            n1069PdeCodigo = BC001C13_n1069PdeCodigo[0];
            A1071PdeChvAcesso = BC001C13_A1071PdeChvAcesso[0];
            A1072PdeFchHorCreacion = BC001C13_A1072PdeFchHorCreacion[0];
            A1070PdeApodo = BC001C13_A1070PdeApodo[0];
            A1073PdeFchHorCambiado = BC001C13_A1073PdeFchHorCambiado[0];
            A1074PdeFchHorComunicacion = BC001C13_A1074PdeFchHorComunicacion[0];
            A1075PdeMaxSincronizacion = BC001C13_A1075PdeMaxSincronizacion[0];
            A1076PdeIP = BC001C13_A1076PdeIP[0];
            n1076PdeIP = BC001C13_n1076PdeIP[0];
            A1077PdeMacAddress = BC001C13_A1077PdeMacAddress[0];
            n1077PdeMacAddress = BC001C13_n1077PdeMacAddress[0];
            A1078PdeEstado = BC001C13_A1078PdeEstado[0];
            A1273PdeFuncion = BC001C13_A1273PdeFuncion[0];
            A1444PdeVersao = BC001C13_A1444PdeVersao[0];
            n1444PdeVersao = BC001C13_n1444PdeVersao[0];
            A1445PdeDtaHraAtualizacao = BC001C13_A1445PdeDtaHraAtualizacao[0];
            n1445PdeDtaHraAtualizacao = BC001C13_n1445PdeDtaHraAtualizacao[0];
            A1446PdeEmissaoOffline = BC001C13_A1446PdeEmissaoOffline[0];
            n1446PdeEmissaoOffline = BC001C13_n1446PdeEmissaoOffline[0];
            A1447PdeTimeout = BC001C13_A1447PdeTimeout[0];
            n1447PdeTimeout = BC001C13_n1447PdeTimeout[0];
            A1448PdeTimeoutBloqueio = BC001C13_A1448PdeTimeoutBloqueio[0];
            n1448PdeTimeoutBloqueio = BC001C13_n1448PdeTimeoutBloqueio[0];
            A1451PdeLmtAtualizacoes = BC001C13_A1451PdeLmtAtualizacoes[0];
            n1451PdeLmtAtualizacoes = BC001C13_n1451PdeLmtAtualizacoes[0];
            A1452PdeFalhaAtualizacao = BC001C13_A1452PdeFalhaAtualizacao[0];
            n1452PdeFalhaAtualizacao = BC001C13_n1452PdeFalhaAtualizacao[0];
            A1525PdeVerDados = BC001C13_A1525PdeVerDados[0];
            n1525PdeVerDados = BC001C13_n1525PdeVerDados[0];
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// Advances cursor 11. RcdFound157 is cleared first, so it stays 0 when no further row is
      /// returned.
      /// </summary>
      protected void ScanKeyNext1C157( )
      {
         /* Scan next routine */
         pr_default.readNext(11);
         RcdFound157 = 0;
         ScanKeyLoad1C157( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 11 into the A fields, in DSP mode, then restores the
      /// mode.
      /// </summary>
      protected void ScanKeyLoad1C157( )
      {
         sMode157 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound157 = 1;
            A1069PdeCodigo = BC001C13_A1069PdeCodigo[0];
            n1069PdeCodigo = BC001C13_n1069PdeCodigo[0];
            A1071PdeChvAcesso = BC001C13_A1071PdeChvAcesso[0];
            A1072PdeFchHorCreacion = BC001C13_A1072PdeFchHorCreacion[0];
            A1070PdeApodo = BC001C13_A1070PdeApodo[0];
            A1073PdeFchHorCambiado = BC001C13_A1073PdeFchHorCambiado[0];
            A1074PdeFchHorComunicacion = BC001C13_A1074PdeFchHorComunicacion[0];
            A1075PdeMaxSincronizacion = BC001C13_A1075PdeMaxSincronizacion[0];
            A1076PdeIP = BC001C13_A1076PdeIP[0];
            n1076PdeIP = BC001C13_n1076PdeIP[0];
            A1077PdeMacAddress = BC001C13_A1077PdeMacAddress[0];
            n1077PdeMacAddress = BC001C13_n1077PdeMacAddress[0];
            A1078PdeEstado = BC001C13_A1078PdeEstado[0];
            A1273PdeFuncion = BC001C13_A1273PdeFuncion[0];
            A1444PdeVersao = BC001C13_A1444PdeVersao[0];
            n1444PdeVersao = BC001C13_n1444PdeVersao[0];
            A1445PdeDtaHraAtualizacao = BC001C13_A1445PdeDtaHraAtualizacao[0];
            n1445PdeDtaHraAtualizacao = BC001C13_n1445PdeDtaHraAtualizacao[0];
            A1446PdeEmissaoOffline = BC001C13_A1446PdeEmissaoOffline[0];
            n1446PdeEmissaoOffline = BC001C13_n1446PdeEmissaoOffline[0];
            A1447PdeTimeout = BC001C13_A1447PdeTimeout[0];
            n1447PdeTimeout = BC001C13_n1447PdeTimeout[0];
            A1448PdeTimeoutBloqueio = BC001C13_A1448PdeTimeoutBloqueio[0];
            n1448PdeTimeoutBloqueio = BC001C13_n1448PdeTimeoutBloqueio[0];
            A1451PdeLmtAtualizacoes = BC001C13_A1451PdeLmtAtualizacoes[0];
            n1451PdeLmtAtualizacoes = BC001C13_n1451PdeLmtAtualizacoes[0];
            A1452PdeFalhaAtualizacao = BC001C13_A1452PdeFalhaAtualizacao[0];
            n1452PdeFalhaAtualizacao = BC001C13_n1452PdeFalhaAtualizacao[0];
            A1525PdeVerDados = BC001C13_A1525PdeVerDados[0];
            n1525PdeVerDados = BC001C13_n1525PdeVerDados[0];
         }
         Gx_mode = sMode157;
      }

      protected void ScanKeyEnd1C157( )
      {
         /* Scan end routine */
         pr_default.close(11);
      }

      protected void AfterConfirm1C157( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Fills in the fields the server assigns to a new header row. The key comes from pnuc095,
      /// the creation time from pnuc140, and the access value from pnuc127. IP and MAC are cleared
      /// and marked null.
      /// </summary>
      protected void BeforeInsert1C157( )
      {
         /* Before Insert Rules */
         GXt_int1 = A1069PdeCodigo;
         // Any key the caller set is replaced by pnuc095's out value before the row is written.
         new GeneXus.Programs.pnuc095(context ).execute(  "TNUC026",  "", out  GXt_int1) ;
         A1069PdeCodigo = GXt_int1;
         n1069PdeCodigo = false;
         GXt_dtime2 = A1072PdeFchHorCreacion;
         new GeneXus.Programs.pnuc140(context ).execute( out  GXt_dtime2) ;
         A1072PdeFchHorCreacion = GXt_dtime2;
         // The last assignment to each n flag is true, so the IP and MAC columns are inserted as
         // null.
         A1076PdeIP = "";
         n1076PdeIP = false;
         n1076PdeIP = true;
         A1077PdeMacAddress = "";
         n1077PdeMacAddress = false;
         n1077PdeMacAddress = true;
         GXt_char3 = A1071PdeChvAcesso;
         // pnuc127 takes the new key as input, so it must run after the key has been assigned
         // above.
         new GeneXus.Programs.pnuc127(context ).execute(  A1069PdeCodigo, out  GXt_char3) ;
         A1071PdeChvAcesso = GXt_char3;
      }

      protected void BeforeUpdate1C157( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1C157( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1C157( )
      {
      }

      protected void BeforeValidate1C157( )
      {
      }

      protected void DisableAttributes1C157( )
      {
      }

      /// <summary>
      /// Child snapshot. GX_JID 18 or 0 copies the removal date and all header fields into Z.
      /// GX_JID 19 copies the header fields without the removal date. GX_JID -18 copies the child
      /// key pair and the removal date.
      /// </summary>
      protected void ZM1C158( short GX_JID )
      {
         if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
         {
            Z1079PdeFchHorEliminado = A1079PdeFchHorEliminado;
            Z1070PdeApodo = A1070PdeApodo;
            Z1071PdeChvAcesso = A1071PdeChvAcesso;
            Z1072PdeFchHorCreacion = A1072PdeFchHorCreacion;
            Z1073PdeFchHorCambiado = A1073PdeFchHorCambiado;
            Z1074PdeFchHorComunicacion = A1074PdeFchHorComunicacion;
            Z1075PdeMaxSincronizacion = A1075PdeMaxSincronizacion;
            Z1076PdeIP = A1076PdeIP;
            Z1077PdeMacAddress = A1077PdeMacAddress;
            Z1078PdeEstado = A1078PdeEstado;
            Z1273PdeFuncion = A1273PdeFuncion;
            Z1444PdeVersao = A1444PdeVersao;
            Z1445PdeDtaHraAtualizacao = A1445PdeDtaHraAtualizacao;
            Z1446PdeEmissaoOffline = A1446PdeEmissaoOffline;
            Z1447PdeTimeout = A1447PdeTimeout;
            Z1448PdeTimeoutBloqueio = A1448PdeTimeoutBloqueio;
            Z1451PdeLmtAtualizacoes = A1451PdeLmtAtualizacoes;
            Z1452PdeFalhaAtualizacao = A1452PdeFalhaAtualizacao;
            Z1525PdeVerDados = A1525PdeVerDados;
         }
         if ( ( GX_JID == 19 ) || ( GX_JID == 0 ) )
         {
            Z1070PdeApodo = A1070PdeApodo;
            Z1071PdeChvAcesso = A1071PdeChvAcesso;
            Z1072PdeFchHorCreacion = A1072PdeFchHorCreacion;
            Z1073PdeFchHorCambiado = A1073PdeFchHorCambiado;
            Z1074PdeFchHorComunicacion = A1074PdeFchHorComunicacion;
            Z1075PdeMaxSincronizacion = A1075PdeMaxSincronizacion;
            Z1076PdeIP = A1076PdeIP;
            Z1077PdeMacAddress = A1077PdeMacAddress;
            Z1078PdeEstado = A1078PdeEstado;
            Z1273PdeFuncion = A1273PdeFuncion;
            Z1444PdeVersao = A1444PdeVersao;
            Z1445PdeDtaHraAtualizacao = A1445PdeDtaHraAtualizacao;
            Z1446PdeEmissaoOffline = A1446PdeEmissaoOffline;
            Z1447PdeTimeout = A1447PdeTimeout;
            Z1448PdeTimeoutBloqueio = A1448PdeTimeoutBloqueio;
            Z1451PdeLmtAtualizacoes = A1451PdeLmtAtualizacoes;
            Z1452PdeFalhaAtualizacao = A1452PdeFalhaAtualizacao;
            Z1525PdeVerDados = A1525PdeVerDados;
         }
         if ( GX_JID == -18 )
         {
            Z1069PdeCodigo = A1069PdeCodigo;
            Z1079PdeFchHorEliminado = A1079PdeFchHorEliminado;
            Z1EmpCodigo = A1EmpCodigo;
         }
      }

      protected void standaloneNotModal1C158( )
      {
      }

      protected void standaloneModal1C158( )
      {
      }

      /// <summary>
      /// Re-reads the child row for the key pair through cursor 12. If found, it takes the removal
      /// date from the cursor and snapshots the key pair and date with ZM1C158(-18).
      /// </summary>
      protected void Load1C158( )
      {
         /* Using cursor BC001C14 */
         pr_default.execute(12, new Object[] {n1069PdeCodigo, A1069PdeCodigo, n1EmpCodigo, A1EmpCodigo});
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound158 = 1;
            A1079PdeFchHorEliminado = BC001C14_A1079PdeFchHorEliminado[0];
            n1079PdeFchHorEliminado = BC001C14_n1079PdeFchHorEliminado[0];
            ZM1C158( -18) ;
         }
         pr_default.close(12);
         OnLoadActions1C158( ) ;
      }

      protected void OnLoadActions1C158( )
      {
      }

      /// <summary>
      /// Validates one child row: A1EmpCodigo must exist (cursor 2), and the removal date must be
      /// empty or on or after 1753-01-01. Both checks run, and each failure adds its own message.
      /// </summary>
      protected void CheckExtendedTable1C158( )
      {
         // Gx_BScreen is set to 1 around standaloneModal1C158 and then back to 0, so later calls
         // to standaloneModal can apply insert defaults again.
         Gx_BScreen = 1;
         standaloneModal1C158( ) ;
         Gx_BScreen = 0;
         /* Using cursor BC001C4 */
         pr_default.execute(2, new Object[] {n1EmpCodigo, A1EmpCodigo});
         if ( (pr_default.getStatus(2) == 101) )
         {
            // The message is attached to the EMPCODIGO field, so the caller can tell which row
            // value failed.
            GX_msglist.addItem("No existe 'Cadastro de Sucursais'.", "ForeignKeyNotFound", 1, "EMPCODIGO");
            AnyError = 1;
         }
         pr_default.close(2);
         if ( ! ( (DateTime.MinValue==A1079PdeFchHorEliminado) ) && ! ( ( A1079PdeFchHorEliminado >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0) ) ) )
         {
            GX_msglist.addItem("Campo ¿Desvinculado de la empresa? fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes cursor 2, the foreign-key lookup, even on paths that never opened it.
      /// </summary>
      protected void CloseExtendedTableCursors1C158( )
      {
         pr_default.close(2);
      }

      protected void enableDisable1C158( )
      {
      }

      /// <summary>
      /// Checks the composite key A1069PdeCodigo plus A1EmpCodigo on cursor 13 and sets
      /// RcdFound158. It loads no fields.
      /// </summary>
      protected void GetKey1C158( )
      {
         /* Using cursor BC001C15 */
         pr_default.execute(13, new Object[] {n1069PdeCodigo, A1069PdeCodigo, n1EmpCodigo, A1EmpCodigo});
         if ( (pr_default.getStatus(13) != 101) )
         {
            RcdFound158 = 1;
         }
         else
         {
            RcdFound158 = 0;
         }
         pr_default.close(13);
      }

      /// <summary>
      /// Loads one child row by the key pair through cursor 1 and snapshots its key into Z. If the
      /// row is missing, the non-key field is reset. DSP mode is used while loading, and the
      /// caller's mode is restored.
      /// </summary>
      protected void getByPrimaryKey1C158( )
      {
         /* Using cursor BC001C3 */
         pr_default.execute(1, new Object[] {n1069PdeCodigo, A1069PdeCodigo, n1EmpCodigo, A1EmpCodigo});
         if ( (pr_default.getStatus(1) != 101) )
         {
            // This snapshot is taken before the read. Load1C158 then re-reads the row and replaces
            // the snapshot with the stored values.
            ZM1C158( 18) ;
            RcdFound158 = 1;
            InitializeNonKey1C158( ) ;
            A1079PdeFchHorEliminado = BC001C3_A1079PdeFchHorEliminado[0];
            n1079PdeFchHorEliminado = BC001C3_n1079PdeFchHorEliminado[0];
            A1EmpCodigo = BC001C3_A1EmpCodigo[0];
            n1EmpCodigo = BC001C3_n1EmpCodigo[0];
            Z1069PdeCodigo = A1069PdeCodigo;
            Z1EmpCodigo = A1EmpCodigo;
            sMode158 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal1C158( ) ;
            Load1C158( ) ;
            Gx_mode = sMode158;
         }
         else
         {
            RcdFound158 = 0;
            InitializeNonKey1C158( ) ;
            sMode158 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal1C158( ) ;
            Gx_mode = sMode158;
         }
         if ( (StringUtil.StrCmp(Gx_mode, "DSP")==0) || (StringUtil.StrCmp(Gx_mode, "DLT")==0) )
         {
            DisableAttributes1C158( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Before a child update or delete, only the removal date is compared with its snapshot.
      /// Status 103 means locked; a missing row or a different date means the row was changed.
      /// </summary>
      protected void CheckOptimisticConcurrency1C158( )
      {
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            /* Using cursor BC001C2 */
            pr_default.execute(0, new Object[] {n1069PdeCodigo, A1069PdeCodigo, n1EmpCodigo, A1EmpCodigo});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC026Empresas"}), "RecordIsLocked", 1, "");
               AnyError = 1;
            }
            else if ( (pr_default.getStatus(0) == 101) || ( Z1079PdeFchHorEliminado != BC001C2_A1079PdeFchHorEliminado[0] ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TNUC026Empresas"}), "RecordWasChanged", 1, "");
               AnyError = 1;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Same step order as Insert1C157, without before-insert rules or nested levels. The row is
      /// inserted on cursor 14 with its n flags.
      /// </summary>
      protected void Insert1C158( )
      {
         BeforeValidate1C158( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1C158( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM1C158( 0) ;
            CheckOptimisticConcurrency1C158( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1C158( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert1C158( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001C16 */
                     pr_default.execute(14, new Object[] {n1069PdeCodigo, A1069PdeCodigo, n1079PdeFchHorEliminado, A1079PdeFchHorEliminado, n1EmpCodigo, A1EmpCodigo});
                     pr_default.close(14);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC026Empresas") ;
                     // Status 1 from the child insert is reported as a duplicate key pair.
                     if ( (pr_default.getStatus(14) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     if ( AnyError == 0 )
                     {
                        /* Start of After( insert) rules */
                        /* End of After( insert) rules */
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
               Load1C158( ) ;
            }
            EndLevel1C158( ) ;
         }
         CloseExtendedTableCursors1C158( ) ;
      }

      /// <summary>
      /// Runs the checks, then updates the removal date on cursor 15 using the key pair. If that
      /// succeeds, the row is re-read so that A and Z match the database.
      /// </summary>
      protected void Update1C158( )
      {
         BeforeValidate1C158( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable1C158( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1C158( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm1C158( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate1C158( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC001C17 */
                     pr_default.execute(15, new Object[] {n1079PdeFchHorEliminado, A1079PdeFchHorEliminado, n1069PdeCodigo, A1069PdeCodigo, n1EmpCodigo, A1EmpCodigo});
                     pr_default.close(15);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC026Empresas") ;
                     if ( (pr_default.getStatus(15) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC026Empresas"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     DeferredUpdate1C158( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Start of After( update) rules */
                        /* End of After( update) rules */
                        if ( AnyError == 0 )
                        {
                           // Re-reading here makes the second pass of ProcessNestedLevel1C158 see
                           // the stored values.
                           getByPrimaryKey1C158( ) ;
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
            EndLevel1C158( ) ;
         }
         CloseExtendedTableCursors1C158( ) ;
      }

      protected void DeferredUpdate1C158( )
      {
      }

      /// <summary>
      /// Deletes one child row on cursor 16, after the concurrency check and the reference check
      /// pass. Gx_mode stays DLT afterwards, and the parent delete loop relies on that.
      /// </summary>
      protected void Delete1C158( )
      {
         Gx_mode = "DLT";
         BeforeValidate1C158( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency1C158( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls1C158( ) ;
            AfterConfirm1C158( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete1C158( ) ;
               if ( AnyError == 0 )
               {
                  /* Using cursor BC001C18 */
                  pr_default.execute(16, new Object[] {n1069PdeCodigo, A1069PdeCodigo, n1EmpCodigo, A1EmpCodigo});
                  pr_default.close(16);
                  dsDefault.SmartCacheProvider.SetUpdated("TNUC026Empresas") ;
                  if ( AnyError == 0 )
                  {
                     /* Start of After( delete) rules */
                     /* End of After( delete) rules */
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
         }
         sMode158 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1C158( ) ;
         Gx_mode = sMode158;
      }

      /// <summary>
      /// Blocks deletion of a child row that still has matching rows on cursor 17. It adds the same
      /// "GXM_del" message as the header check.
      /// </summary>
      protected void OnDeleteControls1C158( )
      {
         standaloneModal1C158( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC001C19 */
            pr_default.execute(17, new Object[] {n1069PdeCodigo, A1069PdeCodigo, n1EmpCodigo, A1EmpCodigo});
            if ( (pr_default.getStatus(17) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new   Object[]  {"Log de Requisições"}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(17);
         }
      }

      /// <summary>
      /// Closes cursor 0, which only the child concurrency check opens outside INS mode, and clears
      /// the context return values on failure.
      /// </summary>
      protected void EndLevel1C158( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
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
      /// Opens cursor 18 over every child row of the current header key and loads the first one.
      /// The delete and load loops then call ScanKeyNext1C158 until RcdFound158 is 0.
      /// </summary>
      public void ScanKeyStart1C158( )
      {
         /* Scan By routine */
         /* Using cursor BC001C20 */
         pr_default.execute(18, new Object[] {n1069PdeCodigo, A1069PdeCodigo});
         RcdFound158 = 0;
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound158 = 1;
            A1079PdeFchHorEliminado = BC001C20_A1079PdeFchHorEliminado[0];
            n1079PdeFchHorEliminado = BC001C20_n1079PdeFchHorEliminado[0];
            A1EmpCodigo = BC001C20_A1EmpCodigo[0];
            n1EmpCodigo = BC001C20_n1EmpCodigo[0];
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// RcdFound158 is cleared before loading, so it stays 0 once cursor 18 has no more rows.
      /// </summary>
      protected void ScanKeyNext1C158( )
      {
         /* Scan next routine */
         pr_default.readNext(18);
         RcdFound158 = 0;
         ScanKeyLoad1C158( ) ;
      }

      protected void ScanKeyLoad1C158( )
      {
         sMode158 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(18) != 101) )
         {
            RcdFound158 = 1;
            A1079PdeFchHorEliminado = BC001C20_A1079PdeFchHorEliminado[0];
            n1079PdeFchHorEliminado = BC001C20_n1079PdeFchHorEliminado[0];
            A1EmpCodigo = BC001C20_A1EmpCodigo[0];
            n1EmpCodigo = BC001C20_n1EmpCodigo[0];
         }
         Gx_mode = sMode158;
      }

      protected void ScanKeyEnd1C158( )
      {
         /* Scan end routine */
         pr_default.close(18);
      }

      protected void AfterConfirm1C158( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert1C158( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate1C158( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete1C158( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete1C158( )
      {
      }

      protected void BeforeValidate1C158( )
      {
      }

      protected void DisableAttributes1C158( )
      {
      }

      /// <summary>
      /// Writes the header A, Z and n fields and the mode into the bound object.
      /// </summary>
      protected void AddRow1C157( )
      {
         VarsToRow157( bcTNUC026) ;
      }

      /// <summary>
      /// Reads the bound object into the header fields and the mode.
      /// </summary>
      protected void ReadRow1C157( )
      {
         RowToVars157( bcTNUC026, 1) ;
      }

      /// <summary>
      /// Appends a new collection item built from the current child fields. Items added this way
      /// are in UPD mode with Modified at 0, so a later Save runs Update1C158 on them even if they
      /// are unchanged.
      /// </summary>
      protected void AddRow1C158( )
      {
         SdtTNUC026_Empresas obj158 ;
         obj158 = new SdtTNUC026_Empresas(context);
         VarsToRow158( obj158) ;
         bcTNUC026.gxTpr_Empresas.Add(obj158, 0);
         obj158.gxTpr_Mode = "UPD";
         obj158.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Increments the index before reading, so calling code starts at 0 to read item 1.
      /// </summary>
      protected void ReadRow1C158( )
      {
         nGXsfl_158_idx = (short)(nGXsfl_158_idx+1);
         RowToVars158( ((SdtTNUC026_Empresas)bcTNUC026.gxTpr_Empresas.Item(nGXsfl_158_idx)), 1) ;
      }

      /// <summary>
      /// Resets the header values. State goes to 1 and function to "EI", the same defaults
      /// standaloneModal applies. Their snapshots go to 0 and "", so the snapshot never matches a
      /// defaulted record.
      /// </summary>
      protected void InitializeNonKey1C157( )
      {
         A1071PdeChvAcesso = "";
         A1072PdeFchHorCreacion = (DateTime)(System.DateTime.MinValue);
         A1070PdeApodo = "";
         A1073PdeFchHorCambiado = (DateTime)(System.DateTime.MinValue);
         A1074PdeFchHorComunicacion = (DateTime)(System.DateTime.MinValue);
         A1075PdeMaxSincronizacion = 0;
         A1076PdeIP = "";
         n1076PdeIP = false;
         A1077PdeMacAddress = "";
         n1077PdeMacAddress = false;
         A1444PdeVersao = "";
         n1444PdeVersao = false;
         A1445PdeDtaHraAtualizacao = (DateTime)(System.DateTime.MinValue);
         n1445PdeDtaHraAtualizacao = false;
         A1446PdeEmissaoOffline = "";
         n1446PdeEmissaoOffline = false;
         A1447PdeTimeout = 0;
         n1447PdeTimeout = false;
         A1448PdeTimeoutBloqueio = 0;
         n1448PdeTimeoutBloqueio = false;
         A1451PdeLmtAtualizacoes = 0;
         n1451PdeLmtAtualizacoes = false;
         A1452PdeFalhaAtualizacao = false;
         n1452PdeFalhaAtualizacao = false;
         A1525PdeVerDados = 0;
         n1525PdeVerDados = false;
         A1078PdeEstado = 1;
         A1273PdeFuncion = "EI";
         Z1071PdeChvAcesso = "";
         Z1072PdeFchHorCreacion = (DateTime)(System.DateTime.MinValue);
         Z1070PdeApodo = "";
         Z1073PdeFchHorCambiado = (DateTime)(System.DateTime.MinValue);
         Z1074PdeFchHorComunicacion = (DateTime)(System.DateTime.MinValue);
         Z1075PdeMaxSincronizacion = 0;
         Z1076PdeIP = "";
         Z1077PdeMacAddress = "";
         Z1078PdeEstado = 0;
         Z1273PdeFuncion = "";
         Z1444PdeVersao = "";
         Z1445PdeDtaHraAtualizacao = (DateTime)(System.DateTime.MinValue);
         Z1446PdeEmissaoOffline = "";
         Z1447PdeTimeout = 0;
         Z1448PdeTimeoutBloqueio = 0;
         Z1451PdeLmtAtualizacoes = 0;
         Z1452PdeFalhaAtualizacao = false;
         Z1525PdeVerDados = 0;
      }

      /// <summary>
      /// Also clears the key and its null flag, so no key is left from a previous record.
      /// </summary>
      protected void InitAll1C157( )
      {
         A1069PdeCodigo = 0;
         n1069PdeCodigo = false;
         InitializeNonKey1C157( ) ;
      }

      /// <summary>
      /// Restores the state and function defaults from the i fields that initialize sets.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A1273PdeFuncion = i1273PdeFuncion;
         A1078PdeEstado = i1078PdeEstado;
      }

      protected void InitializeNonKey1C158( )
      {
         A1079PdeFchHorEliminado = (DateTime)(System.DateTime.MinValue);
         n1079PdeFchHorEliminado = false;
         Z1079PdeFchHorEliminado = (DateTime)(System.DateTime.MinValue);
      }

      protected void InitAll1C158( )
      {
         A1EmpCodigo = 0;
         n1EmpCodigo = false;
         InitializeNonKey1C158( ) ;
      }

      protected void StandaloneModalInsert1C158( )
      {
      }

      /// <summary>
      /// Copies every header value, its Z snapshot and its null flag into the object, converting
      /// each bool flag to a short. The mode is written both first and last.
      /// </summary>
      public void VarsToRow157( SdtTNUC026 obj157 )
      {
         obj157.gxTpr_Mode = Gx_mode;
         obj157.gxTpr_Pdechvacesso = A1071PdeChvAcesso;
         obj157.gxTpr_Pdefchhorcreacion = A1072PdeFchHorCreacion;
         obj157.gxTpr_Pdeapodo = A1070PdeApodo;
         obj157.gxTpr_Pdefchhorcambiado = A1073PdeFchHorCambiado;
         obj157.gxTpr_Pdefchhorcomunicacion = A1074PdeFchHorComunicacion;
         obj157.gxTpr_Pdemaxsincronizacion = A1075PdeMaxSincronizacion;
         obj157.gxTpr_Pdeip = A1076PdeIP;
         obj157.gxTpr_Pdemacaddress = A1077PdeMacAddress;
         obj157.gxTpr_Pdeversao = A1444PdeVersao;
         obj157.gxTpr_Pdedtahraatualizacao = A1445PdeDtaHraAtualizacao;
         obj157.gxTpr_Pdeemissaooffline = A1446PdeEmissaoOffline;
         obj157.gxTpr_Pdetimeout = A1447PdeTimeout;
         obj157.gxTpr_Pdetimeoutbloqueio = A1448PdeTimeoutBloqueio;
         obj157.gxTpr_Pdelmtatualizacoes = A1451PdeLmtAtualizacoes;
         obj157.gxTpr_Pdefalhaatualizacao = A1452PdeFalhaAtualizacao;
         obj157.gxTpr_Pdeverdados = A1525PdeVerDados;
         obj157.gxTpr_Pdeestado = A1078PdeEstado;
         obj157.gxTpr_Pdefuncion = A1273PdeFuncion;
         obj157.gxTpr_Pdecodigo = A1069PdeCodigo;
         obj157.gxTpr_Pdecodigo_Z = Z1069PdeCodigo;
         obj157.gxTpr_Pdeapodo_Z = Z1070PdeApodo;
         obj157.gxTpr_Pdechvacesso_Z = Z1071PdeChvAcesso;
         obj157.gxTpr_Pdefchhorcreacion_Z = Z1072PdeFchHorCreacion;
         obj157.gxTpr_Pdefchhorcambiado_Z = Z1073PdeFchHorCambiado;
         obj157.gxTpr_Pdefchhorcomunicacion_Z = Z1074PdeFchHorComunicacion;
         obj157.gxTpr_Pdemaxsincronizacion_Z = Z1075PdeMaxSincronizacion;
         obj157.gxTpr_Pdeip_Z = Z1076PdeIP;
         obj157.gxTpr_Pdemacaddress_Z = Z1077PdeMacAddress;
         obj157.gxTpr_Pdeestado_Z = Z1078PdeEstado;
         obj157.gxTpr_Pdefuncion_Z = Z1273PdeFuncion;
         obj157.gxTpr_Pdeversao_Z = Z1444PdeVersao;
         obj157.gxTpr_Pdedtahraatualizacao_Z = Z1445PdeDtaHraAtualizacao;
         obj157.gxTpr_Pdeemissaooffline_Z = Z1446PdeEmissaoOffline;
         obj157.gxTpr_Pdetimeout_Z = Z1447PdeTimeout;
         obj157.gxTpr_Pdetimeoutbloqueio_Z = Z1448PdeTimeoutBloqueio;
         obj157.gxTpr_Pdelmtatualizacoes_Z = Z1451PdeLmtAtualizacoes;
         obj157.gxTpr_Pdefalhaatualizacao_Z = Z1452PdeFalhaAtualizacao;
         obj157.gxTpr_Pdeverdados_Z = Z1525PdeVerDados;
         obj157.gxTpr_Pdecodigo_N = (short)(Convert.ToInt16(n1069PdeCodigo));
         obj157.gxTpr_Pdeip_N = (short)(Convert.ToInt16(n1076PdeIP));
         obj157.gxTpr_Pdemacaddress_N = (short)(Convert.ToInt16(n1077PdeMacAddress));
         obj157.gxTpr_Pdeversao_N = (short)(Convert.ToInt16(n1444PdeVersao));
         obj157.gxTpr_Pdedtahraatualizacao_N = (short)(Convert.ToInt16(n1445PdeDtaHraAtualizacao));
         obj157.gxTpr_Pdeemissaooffline_N = (short)(Convert.ToInt16(n1446PdeEmissaoOffline));
         obj157.gxTpr_Pdetimeout_N = (short)(Convert.ToInt16(n1447PdeTimeout));
         obj157.gxTpr_Pdetimeoutbloqueio_N = (short)(Convert.ToInt16(n1448PdeTimeoutBloqueio));
         obj157.gxTpr_Pdelmtatualizacoes_N = (short)(Convert.ToInt16(n1451PdeLmtAtualizacoes));
         obj157.gxTpr_Pdefalhaatualizacao_N = (short)(Convert.ToInt16(n1452PdeFalhaAtualizacao));
         obj157.gxTpr_Pdeverdados_N = (short)(Convert.ToInt16(n1525PdeVerDados));
         obj157.gxTpr_Mode = Gx_mode;
         return  ;
      }

      public void KeyVarsToRow157( SdtTNUC026 obj157 )
      {
         obj157.gxTpr_Pdecodigo = A1069PdeCodigo;
         return  ;
      }

      /// <summary>
      /// Copies the object into the header fields. Each n flag is set to false and then taken from
      /// the object's _N value, so the object's flags win. Gx_mode also comes from the object.
      /// </summary>
      public void RowToVars157( SdtTNUC026 obj157 ,
                                int forceLoad )
      {
         Gx_mode = obj157.gxTpr_Mode;
         A1071PdeChvAcesso = obj157.gxTpr_Pdechvacesso;
         A1072PdeFchHorCreacion = obj157.gxTpr_Pdefchhorcreacion;
         A1070PdeApodo = obj157.gxTpr_Pdeapodo;
         A1073PdeFchHorCambiado = obj157.gxTpr_Pdefchhorcambiado;
         A1074PdeFchHorComunicacion = obj157.gxTpr_Pdefchhorcomunicacion;
         A1075PdeMaxSincronizacion = obj157.gxTpr_Pdemaxsincronizacion;
         A1076PdeIP = obj157.gxTpr_Pdeip;
         n1076PdeIP = false;
         A1077PdeMacAddress = obj157.gxTpr_Pdemacaddress;
         n1077PdeMacAddress = false;
         A1444PdeVersao = obj157.gxTpr_Pdeversao;
         n1444PdeVersao = false;
         A1445PdeDtaHraAtualizacao = obj157.gxTpr_Pdedtahraatualizacao;
         n1445PdeDtaHraAtualizacao = false;
         A1446PdeEmissaoOffline = obj157.gxTpr_Pdeemissaooffline;
         n1446PdeEmissaoOffline = false;
         A1447PdeTimeout = obj157.gxTpr_Pdetimeout;
         n1447PdeTimeout = false;
         A1448PdeTimeoutBloqueio = obj157.gxTpr_Pdetimeoutbloqueio;
         n1448PdeTimeoutBloqueio = false;
         A1451PdeLmtAtualizacoes = obj157.gxTpr_Pdelmtatualizacoes;
         n1451PdeLmtAtualizacoes = false;
         A1452PdeFalhaAtualizacao = obj157.gxTpr_Pdefalhaatualizacao;
         n1452PdeFalhaAtualizacao = false;
         A1525PdeVerDados = obj157.gxTpr_Pdeverdados;
         n1525PdeVerDados = false;
         A1078PdeEstado = obj157.gxTpr_Pdeestado;
         A1273PdeFuncion = obj157.gxTpr_Pdefuncion;
         A1069PdeCodigo = obj157.gxTpr_Pdecodigo;
         n1069PdeCodigo = false;
         Z1069PdeCodigo = obj157.gxTpr_Pdecodigo_Z;
         Z1070PdeApodo = obj157.gxTpr_Pdeapodo_Z;
         Z1071PdeChvAcesso = obj157.gxTpr_Pdechvacesso_Z;
         Z1072PdeFchHorCreacion = obj157.gxTpr_Pdefchhorcreacion_Z;
         Z1073PdeFchHorCambiado = obj157.gxTpr_Pdefchhorcambiado_Z;
         Z1074PdeFchHorComunicacion = obj157.gxTpr_Pdefchhorcomunicacion_Z;
         Z1075PdeMaxSincronizacion = obj157.gxTpr_Pdemaxsincronizacion_Z;
         Z1076PdeIP = obj157.gxTpr_Pdeip_Z;
         Z1077PdeMacAddress = obj157.gxTpr_Pdemacaddress_Z;
         Z1078PdeEstado = obj157.gxTpr_Pdeestado_Z;
         Z1273PdeFuncion = obj157.gxTpr_Pdefuncion_Z;
         Z1444PdeVersao = obj157.gxTpr_Pdeversao_Z;
         Z1445PdeDtaHraAtualizacao = obj157.gxTpr_Pdedtahraatualizacao_Z;
         Z1446PdeEmissaoOffline = obj157.gxTpr_Pdeemissaooffline_Z;
         Z1447PdeTimeout = obj157.gxTpr_Pdetimeout_Z;
         Z1448PdeTimeoutBloqueio = obj157.gxTpr_Pdetimeoutbloqueio_Z;
         Z1451PdeLmtAtualizacoes = obj157.gxTpr_Pdelmtatualizacoes_Z;
         Z1452PdeFalhaAtualizacao = obj157.gxTpr_Pdefalhaatualizacao_Z;
         Z1525PdeVerDados = obj157.gxTpr_Pdeverdados_Z;
         n1069PdeCodigo = (bool)(Convert.ToBoolean(obj157.gxTpr_Pdecodigo_N));
         n1076PdeIP = (bool)(Convert.ToBoolean(obj157.gxTpr_Pdeip_N));
         n1077PdeMacAddress = (bool)(Convert.ToBoolean(obj157.gxTpr_Pdemacaddress_N));
         n1444PdeVersao = (bool)(Convert.ToBoolean(obj157.gxTpr_Pdeversao_N));
         n1445PdeDtaHraAtualizacao = (bool)(Convert.ToBoolean(obj157.gxTpr_Pdedtahraatualizacao_N));
         n1446PdeEmissaoOffline = (bool)(Convert.ToBoolean(obj157.gxTpr_Pdeemissaooffline_N));
         n1447PdeTimeout = (bool)(Convert.ToBoolean(obj157.gxTpr_Pdetimeout_N));
         n1448PdeTimeoutBloqueio = (bool)(Convert.ToBoolean(obj157.gxTpr_Pdetimeoutbloqueio_N));
         n1451PdeLmtAtualizacoes = (bool)(Convert.ToBoolean(obj157.gxTpr_Pdelmtatualizacoes_N));
         n1452PdeFalhaAtualizacao = (bool)(Convert.ToBoolean(obj157.gxTpr_Pdefalhaatualizacao_N));
         n1525PdeVerDados = (bool)(Convert.ToBoolean(obj157.gxTpr_Pdeverdados_N));
         Gx_mode = obj157.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Writes the child fields, their snapshots, null flags and nIsMod_158 into the row, so the
      /// row's Modified value is whatever the last read left.
      /// </summary>
      public void VarsToRow158( SdtTNUC026_Empresas obj158 )
      {
         obj158.gxTpr_Mode = Gx_mode;
         obj158.gxTpr_Pdefchhoreliminado = A1079PdeFchHorEliminado;
         obj158.gxTpr_Empcodigo = A1EmpCodigo;
         obj158.gxTpr_Empcodigo_Z = Z1EmpCodigo;
         obj158.gxTpr_Pdefchhoreliminado_Z = Z1079PdeFchHorEliminado;
         obj158.gxTpr_Empcodigo_N = (short)(Convert.ToInt16(n1EmpCodigo));
         obj158.gxTpr_Pdefchhoreliminado_N = (short)(Convert.ToInt16(n1079PdeFchHorEliminado));
         obj158.gxTpr_Modified = nIsMod_158;
         return  ;
      }

      public void KeyVarsToRow158( SdtTNUC026_Empresas obj158 )
      {
         obj158.gxTpr_Empcodigo = A1EmpCodigo;
         return  ;
      }

      /// <summary>
      /// Reads one child row into the child fields, including its mode and the nIsMod_158 modified
      /// flag that decides whether an INS row is processed.
      /// </summary>
      public void RowToVars158( SdtTNUC026_Empresas obj158 ,
                                int forceLoad )
      {
         Gx_mode = obj158.gxTpr_Mode;
         A1079PdeFchHorEliminado = obj158.gxTpr_Pdefchhoreliminado;
         n1079PdeFchHorEliminado = false;
         A1EmpCodigo = obj158.gxTpr_Empcodigo;
         n1EmpCodigo = false;
         Z1EmpCodigo = obj158.gxTpr_Empcodigo_Z;
         Z1079PdeFchHorEliminado = obj158.gxTpr_Pdefchhoreliminado_Z;
         n1EmpCodigo = (bool)(Convert.ToBoolean(obj158.gxTpr_Empcodigo_N));
         n1079PdeFchHorEliminado = (bool)(Convert.ToBoolean(obj158.gxTpr_Pdefchhoreliminado_N));
         nIsMod_158 = obj158.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Loads the record whose key is obj[0] into the bound object, along with all its Empresas
      /// rows, and sets its mode to UPD. If no record exists, the object is filled with reset
      /// values in INS mode and the "GXM_keynfound" error is added.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // Messages go to LclMsgLst for the duration of the call, and the caller's list is
         // restored at the end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // The first argument is converted to long and becomes the header key.
         A1069PdeCodigo = (long)getParm(obj,0);
         n1069PdeCodigo = false;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey1C157( ) ;
         ScanKeyStart1C157( ) ;
         if ( RcdFound157 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1069PdeCodigo = A1069PdeCodigo;
         }
         // The snapshot is taken even when nothing was found, so Z then matches the reset fields.
         ZM1C157( -17) ;
         OnLoadActions1C157( ) ;
         AddRow1C157( ) ;
         // The existing collection is always emptied. Child rows are added back only when the
         // header exists.
         bcTNUC026.gxTpr_Empresas.ClearCollection();
         if ( RcdFound157 == 1 )
         {
            ScanKeyStart1C158( ) ;
            nGXsfl_158_idx = 1;
            while ( RcdFound158 != 0 )
            {
               Z1069PdeCodigo = A1069PdeCodigo;
               Z1EmpCodigo = A1EmpCodigo;
               ZM1C158( -18) ;
               OnLoadActions1C158( ) ;
               nRcdExists_158 = 1;
               nIsMod_158 = 0;
               AddRow1C158( ) ;
               nGXsfl_158_idx = (short)(nGXsfl_158_idx+1);
               ScanKeyNext1C158( ) ;
            }
            ScanKeyEnd1C158( ) ;
         }
         // Closes cursor 11, which ScanKeyStart1C157 left open.
         ScanKeyEnd1C157( ) ;
         if ( RcdFound157 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same as LoadKey, but the key comes from the bound object through RowToVars157. The
      /// caller's message list is cleared before the local list replaces it.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars157( bcTNUC026, 0) ;
         ScanKeyStart1C157( ) ;
         if ( RcdFound157 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1069PdeCodigo = A1069PdeCodigo;
         }
         ZM1C157( -17) ;
         OnLoadActions1C157( ) ;
         AddRow1C157( ) ;
         bcTNUC026.gxTpr_Empresas.ClearCollection();
         if ( RcdFound157 == 1 )
         {
            ScanKeyStart1C158( ) ;
            nGXsfl_158_idx = 1;
            while ( RcdFound158 != 0 )
            {
               Z1069PdeCodigo = A1069PdeCodigo;
               Z1EmpCodigo = A1EmpCodigo;
               ZM1C158( -18) ;
               OnLoadActions1C158( ) ;
               nRcdExists_158 = 1;
               nIsMod_158 = 0;
               AddRow1C158( ) ;
               nGXsfl_158_idx = (short)(nGXsfl_158_idx+1);
               ScanKeyNext1C158( ) ;
            }
            ScanKeyEnd1C158( ) ;
         }
         ScanKeyEnd1C157( ) ;
         if ( RcdFound157 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Writes the bound object to the database according to its mode and whether its key exists.
      /// For example, in UPD mode with key and key snapshot both 5 but no stored row 5, Save
      /// reports "GXM_recdeleted". In INS mode it always inserts. The outcome and the current
      /// values are copied back into the object at the end.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars157( bcTNUC026, 0) ;
         nKeyPressed = 1;
         // Sets RcdFound157 for the key in the object; every branch below depends on it.
         GetKey1C157( ) ;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            Insert1C157( ) ;
         }
         else
         {
            if ( RcdFound157 == 1 )
            {
               // When a stored record's key differs from its snapshot, the key is restored from
               // the snapshot and an error is added; nothing is written.
               if ( A1069PdeCodigo != Z1069PdeCodigo )
               {
                  A1069PdeCodigo = Z1069PdeCodigo;
                  n1069PdeCodigo = false;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  delete( ) ;
                  // AfterTrn runs here and again after the mode branches. The trnEnded flag makes
                  // only the first call act.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  Update1C157( ) ;
               }
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // With no stored record, a key that differs from its snapshot is inserted unless
                  // the mode is UPD. A matching key in UPD mode means the record was deleted.
                  if ( A1069PdeCodigo != Z1069PdeCodigo )
                  {
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert1C157( ) ;
                     }
                  }
                  else
                  {
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert1C157( ) ;
                     }
                  }
               }
            }
         }
         // AfterTrn switches a successful insert to UPD before the values, the mode and any
         // messages are copied back into the object.
         AfterTrn( ) ;
         VarsToRow157( bcTNUC026) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Applies the same mode and key rules as Save but only validates. The rollback at the end
      /// discards anything done on the data store in this context.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars157( bcTNUC026, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey1C157( ) ;
         if ( RcdFound157 == 1 )
         {
            // In INS mode, an existing key is reported as a duplicate.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( A1069PdeCodigo != Z1069PdeCodigo )
            {
               A1069PdeCodigo = Z1069PdeCodigo;
               n1069PdeCodigo = false;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               update_Check( ) ;
            }
         }
         else
         {
            if ( A1069PdeCodigo != Z1069PdeCodigo )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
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
         // Closes cursors 4 and 1, which the load-by-key paths may leave open.
         pr_default.close(4);
         pr_default.close(1);
         context.RollbackDataStores("TNUC026_BC") ;
         VarsToRow157( bcTNUC026) ;
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Returns 1 if the last operation set AnyError, and 0 otherwise.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (int)(0) ;
         }
         return (int)(1) ;
      }

      /// <summary>
      /// Returns the list filled during the last Load, LoadKey, Save or Check; messages never go to
      /// the caller's list.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// The mode is read from the bound object, not from this instance's fields.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcTNUC026.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps the mode here and in the bound object in step.
      /// </summary>
      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcTNUC026.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Binds an object and copies data in the direction sdtToBc selects: 1 writes the current
      /// fields into the object, any other value loads the fields from it. Rebinding the same
      /// object copies nothing. In both cases a blank mode becomes INS.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( ! Object.ReferenceEquals(sdt, bcTNUC026) )
         {
            bcTNUC026 = (SdtTNUC026)(sdt);
            if ( StringUtil.StrCmp(bcTNUC026.gxTpr_Mode, "") == 0 )
            {
               bcTNUC026.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow157( bcTNUC026) ;
            }
            else
            {
               RowToVars157( bcTNUC026, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTNUC026.gxTpr_Mode, "") == 0 )
            {
               bcTNUC026.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Reloads the header fields from the bound object, replacing the values currently held.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars157( bcTNUC026, 1) ;
         return  ;
      }

      public SdtTNUC026 TNUC026_BC
      {
         get {
            return bcTNUC026 ;
         }

      }

      /// <summary>
      /// Entry point for a plain web request: it only builds and initializes the object.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
      }

      protected override void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      /// <summary>
      /// Sends buffered output and closes the load cursors. The context's connections are closed
      /// only when this instance created the context itself.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(4);
      }

      /// <summary>
      /// Gives every field its empty value, allocates a one-element buffer for every cursor column
      /// and builds pr_default from those buffers. It finishes with the state and function
      /// defaults. The cursor methods read results from element [0] of the buffers.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         Gx_mode = "";
         sMode157 = "";
         Z1071PdeChvAcesso = "";
         A1071PdeChvAcesso = "";
         Z1072PdeFchHorCreacion = (DateTime)(System.DateTime.MinValue);
         A1072PdeFchHorCreacion = (DateTime)(System.DateTime.MinValue);
         Z1070PdeApodo = "";
         A1070PdeApodo = "";
         Z1073PdeFchHorCambiado = (DateTime)(System.DateTime.MinValue);
         A1073PdeFchHorCambiado = (DateTime)(System.DateTime.MinValue);
         Z1074PdeFchHorComunicacion = (DateTime)(System.DateTime.MinValue);
         A1074PdeFchHorComunicacion = (DateTime)(System.DateTime.MinValue);
         Z1076PdeIP = "";
         A1076PdeIP = "";
         Z1077PdeMacAddress = "";
         A1077PdeMacAddress = "";
         Z1273PdeFuncion = "";
         A1273PdeFuncion = "";
         Z1444PdeVersao = "";
         A1444PdeVersao = "";
         Z1445PdeDtaHraAtualizacao = (DateTime)(System.DateTime.MinValue);
         A1445PdeDtaHraAtualizacao = (DateTime)(System.DateTime.MinValue);
         Z1446PdeEmissaoOffline = "";
         A1446PdeEmissaoOffline = "";
         Z1079PdeFchHorEliminado = (DateTime)(System.DateTime.MinValue);
         A1079PdeFchHorEliminado = (DateTime)(System.DateTime.MinValue);
         BC001C7_A1069PdeCodigo = new long[1] ;
         BC001C7_n1069PdeCodigo = new bool[] {false} ;
         BC001C7_A1071PdeChvAcesso = new string[] {""} ;
         BC001C7_A1072PdeFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
         BC001C7_A1070PdeApodo = new string[] {""} ;
         BC001C7_A1073PdeFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         BC001C7_A1074PdeFchHorComunicacion = new DateTime[] {DateTime.MinValue} ;
         BC001C7_A1075PdeMaxSincronizacion = new long[1] ;
         BC001C7_A1076PdeIP = new string[] {""} ;
         BC001C7_n1076PdeIP = new bool[] {false} ;
         BC001C7_A1077PdeMacAddress = new string[] {""} ;
         BC001C7_n1077PdeMacAddress = new bool[] {false} ;
         BC001C7_A1078PdeEstado = new short[1] ;
         BC001C7_A1273PdeFuncion = new string[] {""} ;
         BC001C7_A1444PdeVersao = new string[] {""} ;
         BC001C7_n1444PdeVersao = new bool[] {false} ;
         BC001C7_A1445PdeDtaHraAtualizacao = new DateTime[] {DateTime.MinValue} ;
         BC001C7_n1445PdeDtaHraAtualizacao = new bool[] {false} ;
         BC001C7_A1446PdeEmissaoOffline = new string[] {""} ;
         BC001C7_n1446PdeEmissaoOffline = new bool[] {false} ;
         BC001C7_A1447PdeTimeout = new short[1] ;
         BC001C7_n1447PdeTimeout = new bool[] {false} ;
         BC001C7_A1448PdeTimeoutBloqueio = new short[1] ;
         BC001C7_n1448PdeTimeoutBloqueio = new bool[] {false} ;
         BC001C7_A1451PdeLmtAtualizacoes = new short[1] ;
         BC001C7_n1451PdeLmtAtualizacoes = new bool[] {false} ;
         BC001C7_A1452PdeFalhaAtualizacao = new bool[] {false} ;
         BC001C7_n1452PdeFalhaAtualizacao = new bool[] {false} ;
         BC001C7_A1525PdeVerDados = new long[1] ;
         BC001C7_n1525PdeVerDados = new bool[] {false} ;
         BC001C8_A1069PdeCodigo = new long[1] ;
         BC001C8_n1069PdeCodigo = new bool[] {false} ;
         BC001C6_A1069PdeCodigo = new long[1] ;
         BC001C6_n1069PdeCodigo = new bool[] {false} ;
         BC001C6_A1071PdeChvAcesso = new string[] {""} ;
         BC001C6_A1072PdeFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
         BC001C6_A1070PdeApodo = new string[] {""} ;
         BC001C6_A1073PdeFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         BC001C6_A1074PdeFchHorComunicacion = new DateTime[] {DateTime.MinValue} ;
         BC001C6_A1075PdeMaxSincronizacion = new long[1] ;
         BC001C6_A1076PdeIP = new string[] {""} ;
         BC001C6_n1076PdeIP = new bool[] {false} ;
         BC001C6_A1077PdeMacAddress = new string[] {""} ;
         BC001C6_n1077PdeMacAddress = new bool[] {false} ;
         BC001C6_A1078PdeEstado = new short[1] ;
         BC001C6_A1273PdeFuncion = new string[] {""} ;
         BC001C6_A1444PdeVersao = new string[] {""} ;
         BC001C6_n1444PdeVersao = new bool[] {false} ;
         BC001C6_A1445PdeDtaHraAtualizacao = new DateTime[] {DateTime.MinValue} ;
         BC001C6_n1445PdeDtaHraAtualizacao = new bool[] {false} ;
         BC001C6_A1446PdeEmissaoOffline = new string[] {""} ;
         BC001C6_n1446PdeEmissaoOffline = new bool[] {false} ;
         BC001C6_A1447PdeTimeout = new short[1] ;
         BC001C6_n1447PdeTimeout = new bool[] {false} ;
         BC001C6_A1448PdeTimeoutBloqueio = new short[1] ;
         BC001C6_n1448PdeTimeoutBloqueio = new bool[] {false} ;
         BC001C6_A1451PdeLmtAtualizacoes = new short[1] ;
         BC001C6_n1451PdeLmtAtualizacoes = new bool[] {false} ;
         BC001C6_A1452PdeFalhaAtualizacao = new bool[] {false} ;
         BC001C6_n1452PdeFalhaAtualizacao = new bool[] {false} ;
         BC001C6_A1525PdeVerDados = new long[1] ;
         BC001C6_n1525PdeVerDados = new bool[] {false} ;
         BC001C5_A1069PdeCodigo = new long[1] ;
         BC001C5_n1069PdeCodigo = new bool[] {false} ;
         BC001C5_A1071PdeChvAcesso = new string[] {""} ;
         BC001C5_A1072PdeFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
         BC001C5_A1070PdeApodo = new string[] {""} ;
         BC001C5_A1073PdeFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         BC001C5_A1074PdeFchHorComunicacion = new DateTime[] {DateTime.MinValue} ;
         BC001C5_A1075PdeMaxSincronizacion = new long[1] ;
         BC001C5_A1076PdeIP = new string[] {""} ;
         BC001C5_n1076PdeIP = new bool[] {false} ;
         BC001C5_A1077PdeMacAddress = new string[] {""} ;
         BC001C5_n1077PdeMacAddress = new bool[] {false} ;
         BC001C5_A1078PdeEstado = new short[1] ;
         BC001C5_A1273PdeFuncion = new string[] {""} ;
         BC001C5_A1444PdeVersao = new string[] {""} ;
         BC001C5_n1444PdeVersao = new bool[] {false} ;
         BC001C5_A1445PdeDtaHraAtualizacao = new DateTime[] {DateTime.MinValue} ;
         BC001C5_n1445PdeDtaHraAtualizacao = new bool[] {false} ;
         BC001C5_A1446PdeEmissaoOffline = new string[] {""} ;
         BC001C5_n1446PdeEmissaoOffline = new bool[] {false} ;
         BC001C5_A1447PdeTimeout = new short[1] ;
         BC001C5_n1447PdeTimeout = new bool[] {false} ;
         BC001C5_A1448PdeTimeoutBloqueio = new short[1] ;
         BC001C5_n1448PdeTimeoutBloqueio = new bool[] {false} ;
         BC001C5_A1451PdeLmtAtualizacoes = new short[1] ;
         BC001C5_n1451PdeLmtAtualizacoes = new bool[] {false} ;
         BC001C5_A1452PdeFalhaAtualizacao = new bool[] {false} ;
         BC001C5_n1452PdeFalhaAtualizacao = new bool[] {false} ;
         BC001C5_A1525PdeVerDados = new long[1] ;
         BC001C5_n1525PdeVerDados = new bool[] {false} ;
         BC001C12_A1461ReqGUID = new Guid[] {Guid.Empty} ;
         BC001C13_A1069PdeCodigo = new long[1] ;
         BC001C13_n1069PdeCodigo = new bool[] {false} ;
         BC001C13_A1071PdeChvAcesso = new string[] {""} ;
         BC001C13_A1072PdeFchHorCreacion = new DateTime[] {DateTime.MinValue} ;
         BC001C13_A1070PdeApodo = new string[] {""} ;
         BC001C13_A1073PdeFchHorCambiado = new DateTime[] {DateTime.MinValue} ;
         BC001C13_A1074PdeFchHorComunicacion = new DateTime[] {DateTime.MinValue} ;
         BC001C13_A1075PdeMaxSincronizacion = new long[1] ;
         BC001C13_A1076PdeIP = new string[] {""} ;
         BC001C13_n1076PdeIP = new bool[] {false} ;
         BC001C13_A1077PdeMacAddress = new string[] {""} ;
         BC001C13_n1077PdeMacAddress = new bool[] {false} ;
         BC001C13_A1078PdeEstado = new short[1] ;
         BC001C13_A1273PdeFuncion = new string[] {""} ;
         BC001C13_A1444PdeVersao = new string[] {""} ;
         BC001C13_n1444PdeVersao = new bool[] {false} ;
         BC001C13_A1445PdeDtaHraAtualizacao = new DateTime[] {DateTime.MinValue} ;
         BC001C13_n1445PdeDtaHraAtualizacao = new bool[] {false} ;
         BC001C13_A1446PdeEmissaoOffline = new string[] {""} ;
         BC001C13_n1446PdeEmissaoOffline = new bool[] {false} ;
         BC001C13_A1447PdeTimeout = new short[1] ;
         BC001C13_n1447PdeTimeout = new bool[] {false} ;
         BC001C13_A1448PdeTimeoutBloqueio = new short[1] ;
         BC001C13_n1448PdeTimeoutBloqueio = new bool[] {false} ;
         BC001C13_A1451PdeLmtAtualizacoes = new short[1] ;
         BC001C13_n1451PdeLmtAtualizacoes = new bool[] {false} ;
         BC001C13_A1452PdeFalhaAtualizacao = new bool[] {false} ;
         BC001C13_n1452PdeFalhaAtualizacao = new bool[] {false} ;
         BC001C13_A1525PdeVerDados = new long[1] ;
         BC001C13_n1525PdeVerDados = new bool[] {false} ;
         GXt_dtime2 = (DateTime)(System.DateTime.MinValue);
         GXt_char3 = "";
         BC001C14_A1069PdeCodigo = new long[1] ;
         BC001C14_n1069PdeCodigo = new bool[] {false} ;
         BC001C14_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
         BC001C14_n1079PdeFchHorEliminado = new bool[] {false} ;
         BC001C14_A1EmpCodigo = new long[1] ;
         BC001C14_n1EmpCodigo = new bool[] {false} ;
         BC001C4_A1EmpCodigo = new long[1] ;
         BC001C4_n1EmpCodigo = new bool[] {false} ;
         BC001C15_A1069PdeCodigo = new long[1] ;
         BC001C15_n1069PdeCodigo = new bool[] {false} ;
         BC001C15_A1EmpCodigo = new long[1] ;
         BC001C15_n1EmpCodigo = new bool[] {false} ;
         BC001C3_A1069PdeCodigo = new long[1] ;
         BC001C3_n1069PdeCodigo = new bool[] {false} ;
         BC001C3_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
         BC001C3_n1079PdeFchHorEliminado = new bool[] {false} ;
         BC001C3_A1EmpCodigo = new long[1] ;
         BC001C3_n1EmpCodigo = new bool[] {false} ;
         sMode158 = "";
         BC001C2_A1069PdeCodigo = new long[1] ;
         BC001C2_n1069PdeCodigo = new bool[] {false} ;
         BC001C2_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
         BC001C2_n1079PdeFchHorEliminado = new bool[] {false} ;
         BC001C2_A1EmpCodigo = new long[1] ;
         BC001C2_n1EmpCodigo = new bool[] {false} ;
         BC001C19_A1461ReqGUID = new Guid[] {Guid.Empty} ;
         BC001C20_A1069PdeCodigo = new long[1] ;
         BC001C20_n1069PdeCodigo = new bool[] {false} ;
         BC001C20_A1079PdeFchHorEliminado = new DateTime[] {DateTime.MinValue} ;
         BC001C20_n1079PdeFchHorEliminado = new bool[] {false} ;
         BC001C20_A1EmpCodigo = new long[1] ;
         BC001C20_n1EmpCodigo = new bool[] {false} ;
         i1273PdeFuncion = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // Each inner array is bound by position to a cursor number: the first is cursor 0, the
         // next cursor 1, and so on up to cursor 18. Cursors 7, 8, 9, 14, 15 and 16 return no
         // columns and get empty arrays. Moving an entry would break the numbered execute calls.
         pr_default = new DataStoreProvider(context, new tnuc026_bc__default(),
            new Object[][] {
                new Object[] {
               BC001C2_A1069PdeCodigo, BC001C2_A1079PdeFchHorEliminado, BC001C2_n1079PdeFchHorEliminado, BC001C2_A1EmpCodigo
               }
               , new Object[] {
               BC001C3_A1069PdeCodigo, BC001C3_A1079PdeFchHorEliminado, BC001C3_n1079PdeFchHorEliminado, BC001C3_A1EmpCodigo
               }
               , new Object[] {
               BC001C4_A1EmpCodigo
               }
               , new Object[] {
               BC001C5_A1069PdeCodigo, BC001C5_A1071PdeChvAcesso, BC001C5_A1072PdeFchHorCreacion, BC001C5_A1070PdeApodo, BC001C5_A1073PdeFchHorCambiado, BC001C5_A1074PdeFchHorComunicacion, BC001C5_A1075PdeMaxSincronizacion, BC001C5_A1076PdeIP, BC001C5_n1076PdeIP, BC001C5_A1077PdeMacAddress,
               BC001C5_n1077PdeMacAddress, BC001C5_A1078PdeEstado, BC001C5_A1273PdeFuncion, BC001C5_A1444PdeVersao, BC001C5_n1444PdeVersao, BC001C5_A1445PdeDtaHraAtualizacao, BC001C5_n1445PdeDtaHraAtualizacao, BC001C5_A1446PdeEmissaoOffline, BC001C5_n1446PdeEmissaoOffline, BC001C5_A1447PdeTimeout,
               BC001C5_n1447PdeTimeout, BC001C5_A1448PdeTimeoutBloqueio, BC001C5_n1448PdeTimeoutBloqueio, BC001C5_A1451PdeLmtAtualizacoes, BC001C5_n1451PdeLmtAtualizacoes, BC001C5_A1452PdeFalhaAtualizacao, BC001C5_n1452PdeFalhaAtualizacao, BC001C5_A1525PdeVerDados, BC001C5_n1525PdeVerDados
               }
               , new Object[] {
               BC001C6_A1069PdeCodigo, BC001C6_A1071PdeChvAcesso, BC001C6_A1072PdeFchHorCreacion, BC001C6_A1070PdeApodo, BC001C6_A1073PdeFchHorCambiado, BC001C6_A1074PdeFchHorComunicacion, BC001C6_A1075PdeMaxSincronizacion, BC001C6_A1076PdeIP, BC001C6_n1076PdeIP, BC001C6_A1077PdeMacAddress,
               BC001C6_n1077PdeMacAddress, BC001C6_A1078PdeEstado, BC001C6_A1273PdeFuncion, BC001C6_A1444PdeVersao, BC001C6_n1444PdeVersao, BC001C6_A1445PdeDtaHraAtualizacao, BC001C6_n1445PdeDtaHraAtualizacao, BC001C6_A1446PdeEmissaoOffline, BC001C6_n1446PdeEmissaoOffline, BC001C6_A1447PdeTimeout,
               BC001C6_n1447PdeTimeout, BC001C6_A1448PdeTimeoutBloqueio, BC001C6_n1448PdeTimeoutBloqueio, BC001C6_A1451PdeLmtAtualizacoes, BC001C6_n1451PdeLmtAtualizacoes, BC001C6_A1452PdeFalhaAtualizacao, BC001C6_n1452PdeFalhaAtualizacao, BC001C6_A1525PdeVerDados, BC001C6_n1525PdeVerDados
               }
               , new Object[] {
               BC001C7_A1069PdeCodigo, BC001C7_A1071PdeChvAcesso, BC001C7_A1072PdeFchHorCreacion, BC001C7_A1070PdeApodo, BC001C7_A1073PdeFchHorCambiado, BC001C7_A1074PdeFchHorComunicacion, BC001C7_A1075PdeMaxSincronizacion, BC001C7_A1076PdeIP, BC001C7_n1076PdeIP, BC001C7_A1077PdeMacAddress,
               BC001C7_n1077PdeMacAddress, BC001C7_A1078PdeEstado, BC001C7_A1273PdeFuncion, BC001C7_A1444PdeVersao, BC001C7_n1444PdeVersao, BC001C7_A1445PdeDtaHraAtualizacao, BC001C7_n1445PdeDtaHraAtualizacao, BC001C7_A1446PdeEmissaoOffline, BC001C7_n1446PdeEmissaoOffline, BC001C7_A1447PdeTimeout,
               BC001C7_n1447PdeTimeout, BC001C7_A1448PdeTimeoutBloqueio, BC001C7_n1448PdeTimeoutBloqueio, BC001C7_A1451PdeLmtAtualizacoes, BC001C7_n1451PdeLmtAtualizacoes, BC001C7_A1452PdeFalhaAtualizacao, BC001C7_n1452PdeFalhaAtualizacao, BC001C7_A1525PdeVerDados, BC001C7_n1525PdeVerDados
               }
               , new Object[] {
               BC001C8_A1069PdeCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001C12_A1461ReqGUID
               }
               , new Object[] {
               BC001C13_A1069PdeCodigo, BC001C13_A1071PdeChvAcesso, BC001C13_A1072PdeFchHorCreacion, BC001C13_A1070PdeApodo, BC001C13_A1073PdeFchHorCambiado, BC001C13_A1074PdeFchHorComunicacion, BC001C13_A1075PdeMaxSincronizacion, BC001C13_A1076PdeIP, BC001C13_n1076PdeIP, BC001C13_A1077PdeMacAddress,
               BC001C13_n1077PdeMacAddress, BC001C13_A1078PdeEstado, BC001C13_A1273PdeFuncion, BC001C13_A1444PdeVersao, BC001C13_n1444PdeVersao, BC001C13_A1445PdeDtaHraAtualizacao, BC001C13_n1445PdeDtaHraAtualizacao, BC001C13_A1446PdeEmissaoOffline, BC001C13_n1446PdeEmissaoOffline, BC001C13_A1447PdeTimeout,
               BC001C13_n1447PdeTimeout, BC001C13_A1448PdeTimeoutBloqueio, BC001C13_n1448PdeTimeoutBloqueio, BC001C13_A1451PdeLmtAtualizacoes, BC001C13_n1451PdeLmtAtualizacoes, BC001C13_A1452PdeFalhaAtualizacao, BC001C13_n1452PdeFalhaAtualizacao, BC001C13_A1525PdeVerDados, BC001C13_n1525PdeVerDados
               }
               , new Object[] {
               BC001C14_A1069PdeCodigo, BC001C14_A1079PdeFchHorEliminado, BC001C14_n1079PdeFchHorEliminado, BC001C14_A1EmpCodigo
               }
               , new Object[] {
               BC001C15_A1069PdeCodigo, BC001C15_A1EmpCodigo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC001C19_A1461ReqGUID
               }
               , new Object[] {
               BC001C20_A1069PdeCodigo, BC001C20_A1079PdeFchHorEliminado, BC001C20_n1079PdeFchHorEliminado, BC001C20_A1EmpCodigo
               }
            }
         );
         // The state and function defaults are set in the A, Z and i fields at once, so
         // StandaloneModalInsert can restore them later.
         Z1273PdeFuncion = "EI";
         A1273PdeFuncion = "EI";
         i1273PdeFuncion = "EI";
         Z1078PdeEstado = 1;
         A1078PdeEstado = 1;
         i1078PdeEstado = 1;
         INITTRN();
         // Gx_BScreen starts at 0, so insert defaults are active from the first call.
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Set to 1 by Save before it writes. CONFIRM_1C0 sets it to 1 when every check passes, and
      /// insert_Check clears it again.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Error flag tested after almost every step. Any failing check sets it to 1, and the public
      /// entry points reset it to 0.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      /// <summary>
      /// Modified flag of the child row being processed, read from and written to the row's
      /// Modified property.
      /// </summary>
      private short nIsMod_158 ;
      /// <summary>
      /// 1 when the last child lookup or scan step found a row. The child loops stop at 0.
      /// </summary>
      private short RcdFound158 ;
      private short GX_JID ;
      private short Z1078PdeEstado ;
      private short A1078PdeEstado ;
      private short Z1447PdeTimeout ;
      private short A1447PdeTimeout ;
      private short Z1448PdeTimeoutBloqueio ;
      private short A1448PdeTimeoutBloqueio ;
      private short Z1451PdeLmtAtualizacoes ;
      private short A1451PdeLmtAtualizacoes ;
      /// <summary>
      /// 0 enables the insert defaults in standaloneModal; CheckExtendedTable1C158 sets it to 1
      /// briefly.
      /// </summary>
      private short Gx_BScreen ;
      /// <summary>
      /// 1 when the last header lookup, load or scan step found a row. Save and Check branch on it.
      /// </summary>
      private short RcdFound157 ;
      private short nRcdExists_158 ;
      private short Gxremove158 ;
      /// <summary>
      /// Initial state default, used by StandaloneModalInsert together with i1273PdeFuncion.
      /// </summary>
      private short i1078PdeEstado ;
      /// <summary>
      /// Set to 1 by EndLevel1C157 on success and consumed once by AfterTrn.
      /// </summary>
      private int trnEnded ;
      private long Z1069PdeCodigo ;
      private long A1069PdeCodigo ;
      private long Z1075PdeMaxSincronizacion ;
      private long A1075PdeMaxSincronizacion ;
      private long Z1525PdeVerDados ;
      private long A1525PdeVerDados ;
      private long Z1EmpCodigo ;
      private long A1EmpCodigo ;
      private long GXt_int1 ;
      private string scmdbuf ;
      private string PreviousTooltip ;
      private string PreviousCaption ;
      /// <summary>
      /// Current mode, INS, UPD, DLT or DSP. It is copied from and to the bound object and selects
      /// most branches.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Saved header mode, restored after nested child processing and DSP loads.
      /// </summary>
      private string sMode157 ;
      private string GXt_char3 ;
      private string sMode158 ;
      private DateTime Z1072PdeFchHorCreacion ;
      private DateTime A1072PdeFchHorCreacion ;
      private DateTime Z1073PdeFchHorCambiado ;
      private DateTime A1073PdeFchHorCambiado ;
      private DateTime Z1074PdeFchHorComunicacion ;
      private DateTime A1074PdeFchHorComunicacion ;
      private DateTime Z1445PdeDtaHraAtualizacao ;
      private DateTime A1445PdeDtaHraAtualizacao ;
      private DateTime Z1079PdeFchHorEliminado ;
      private DateTime A1079PdeFchHorEliminado ;
      private DateTime GXt_dtime2 ;
      private bool Z1452PdeFalhaAtualizacao ;
      private bool A1452PdeFalhaAtualizacao ;
      private bool n1069PdeCodigo ;
      private bool n1076PdeIP ;
      private bool n1077PdeMacAddress ;
      private bool n1444PdeVersao ;
      private bool n1445PdeDtaHraAtualizacao ;
      private bool n1446PdeEmissaoOffline ;
      private bool n1447PdeTimeout ;
      private bool n1448PdeTimeoutBloqueio ;
      private bool n1451PdeLmtAtualizacoes ;
      private bool n1452PdeFalhaAtualizacao ;
      private bool n1525PdeVerDados ;
      /// <summary>
      /// Collects mismatches across the chained comparisons of the header concurrency check.
      /// </summary>
      private bool Gx_longc ;
      private bool n1EmpCodigo ;
      private bool n1079PdeFchHorEliminado ;
      private string Z1071PdeChvAcesso ;
      private string A1071PdeChvAcesso ;
      private string Z1070PdeApodo ;
      private string A1070PdeApodo ;
      private string Z1076PdeIP ;
      private string A1076PdeIP ;
      private string Z1077PdeMacAddress ;
      private string A1077PdeMacAddress ;
      private string Z1273PdeFuncion ;
      private string A1273PdeFuncion ;
      private string Z1444PdeVersao ;
      private string A1444PdeVersao ;
      private string Z1446PdeEmissaoOffline ;
      private string A1446PdeEmissaoOffline ;
      private string i1273PdeFuncion ;
      /// <summary>
      /// Object being loaded or saved. Set through SetSDT, read by the public entry points, and
      /// returned by TNUC026_BC.
      /// </summary>
      private SdtTNUC026 bcTNUC026 ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the numbered cursors; each cursor number is tied to a result buffer at the same
      /// position in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private long[] BC001C7_A1069PdeCodigo ;
      private bool[] BC001C7_n1069PdeCodigo ;
      private string[] BC001C7_A1071PdeChvAcesso ;
      private DateTime[] BC001C7_A1072PdeFchHorCreacion ;
      private string[] BC001C7_A1070PdeApodo ;
      private DateTime[] BC001C7_A1073PdeFchHorCambiado ;
      private DateTime[] BC001C7_A1074PdeFchHorComunicacion ;
      private long[] BC001C7_A1075PdeMaxSincronizacion ;
      private string[] BC001C7_A1076PdeIP ;
      private bool[] BC001C7_n1076PdeIP ;
      private string[] BC001C7_A1077PdeMacAddress ;
      private bool[] BC001C7_n1077PdeMacAddress ;
      private short[] BC001C7_A1078PdeEstado ;
      private string[] BC001C7_A1273PdeFuncion ;
      private string[] BC001C7_A1444PdeVersao ;
      private bool[] BC001C7_n1444PdeVersao ;
      private DateTime[] BC001C7_A1445PdeDtaHraAtualizacao ;
      private bool[] BC001C7_n1445PdeDtaHraAtualizacao ;
      private string[] BC001C7_A1446PdeEmissaoOffline ;
      private bool[] BC001C7_n1446PdeEmissaoOffline ;
      private short[] BC001C7_A1447PdeTimeout ;
      private bool[] BC001C7_n1447PdeTimeout ;
      private short[] BC001C7_A1448PdeTimeoutBloqueio ;
      private bool[] BC001C7_n1448PdeTimeoutBloqueio ;
      private short[] BC001C7_A1451PdeLmtAtualizacoes ;
      private bool[] BC001C7_n1451PdeLmtAtualizacoes ;
      private bool[] BC001C7_A1452PdeFalhaAtualizacao ;
      private bool[] BC001C7_n1452PdeFalhaAtualizacao ;
      private long[] BC001C7_A1525PdeVerDados ;
      private bool[] BC001C7_n1525PdeVerDados ;
      private long[] BC001C8_A1069PdeCodigo ;
      private bool[] BC001C8_n1069PdeCodigo ;
      private long[] BC001C6_A1069PdeCodigo ;
      private bool[] BC001C6_n1069PdeCodigo ;
      private string[] BC001C6_A1071PdeChvAcesso ;
      private DateTime[] BC001C6_A1072PdeFchHorCreacion ;
      private string[] BC001C6_A1070PdeApodo ;
      private DateTime[] BC001C6_A1073PdeFchHorCambiado ;
      private DateTime[] BC001C6_A1074PdeFchHorComunicacion ;
      private long[] BC001C6_A1075PdeMaxSincronizacion ;
      private string[] BC001C6_A1076PdeIP ;
      private bool[] BC001C6_n1076PdeIP ;
      private string[] BC001C6_A1077PdeMacAddress ;
      private bool[] BC001C6_n1077PdeMacAddress ;
      private short[] BC001C6_A1078PdeEstado ;
      private string[] BC001C6_A1273PdeFuncion ;
      private string[] BC001C6_A1444PdeVersao ;
      private bool[] BC001C6_n1444PdeVersao ;
      private DateTime[] BC001C6_A1445PdeDtaHraAtualizacao ;
      private bool[] BC001C6_n1445PdeDtaHraAtualizacao ;
      private string[] BC001C6_A1446PdeEmissaoOffline ;
      private bool[] BC001C6_n1446PdeEmissaoOffline ;
      private short[] BC001C6_A1447PdeTimeout ;
      private bool[] BC001C6_n1447PdeTimeout ;
      private short[] BC001C6_A1448PdeTimeoutBloqueio ;
      private bool[] BC001C6_n1448PdeTimeoutBloqueio ;
      private short[] BC001C6_A1451PdeLmtAtualizacoes ;
      private bool[] BC001C6_n1451PdeLmtAtualizacoes ;
      private bool[] BC001C6_A1452PdeFalhaAtualizacao ;
      private bool[] BC001C6_n1452PdeFalhaAtualizacao ;
      private long[] BC001C6_A1525PdeVerDados ;
      private bool[] BC001C6_n1525PdeVerDados ;
      private long[] BC001C5_A1069PdeCodigo ;
      private bool[] BC001C5_n1069PdeCodigo ;
      private string[] BC001C5_A1071PdeChvAcesso ;
      private DateTime[] BC001C5_A1072PdeFchHorCreacion ;
      private string[] BC001C5_A1070PdeApodo ;
      private DateTime[] BC001C5_A1073PdeFchHorCambiado ;
      private DateTime[] BC001C5_A1074PdeFchHorComunicacion ;
      private long[] BC001C5_A1075PdeMaxSincronizacion ;
      private string[] BC001C5_A1076PdeIP ;
      private bool[] BC001C5_n1076PdeIP ;
      private string[] BC001C5_A1077PdeMacAddress ;
      private bool[] BC001C5_n1077PdeMacAddress ;
      private short[] BC001C5_A1078PdeEstado ;
      private string[] BC001C5_A1273PdeFuncion ;
      private string[] BC001C5_A1444PdeVersao ;
      private bool[] BC001C5_n1444PdeVersao ;
      private DateTime[] BC001C5_A1445PdeDtaHraAtualizacao ;
      private bool[] BC001C5_n1445PdeDtaHraAtualizacao ;
      private string[] BC001C5_A1446PdeEmissaoOffline ;
      private bool[] BC001C5_n1446PdeEmissaoOffline ;
      private short[] BC001C5_A1447PdeTimeout ;
      private bool[] BC001C5_n1447PdeTimeout ;
      private short[] BC001C5_A1448PdeTimeoutBloqueio ;
      private bool[] BC001C5_n1448PdeTimeoutBloqueio ;
      private short[] BC001C5_A1451PdeLmtAtualizacoes ;
      private bool[] BC001C5_n1451PdeLmtAtualizacoes ;
      private bool[] BC001C5_A1452PdeFalhaAtualizacao ;
      private bool[] BC001C5_n1452PdeFalhaAtualizacao ;
      private long[] BC001C5_A1525PdeVerDados ;
      private bool[] BC001C5_n1525PdeVerDados ;
      private Guid[] BC001C12_A1461ReqGUID ;
      private long[] BC001C13_A1069PdeCodigo ;
      private bool[] BC001C13_n1069PdeCodigo ;
      private string[] BC001C13_A1071PdeChvAcesso ;
      private DateTime[] BC001C13_A1072PdeFchHorCreacion ;
      private string[] BC001C13_A1070PdeApodo ;
      private DateTime[] BC001C13_A1073PdeFchHorCambiado ;
      private DateTime[] BC001C13_A1074PdeFchHorComunicacion ;
      private long[] BC001C13_A1075PdeMaxSincronizacion ;
      private string[] BC001C13_A1076PdeIP ;
      private bool[] BC001C13_n1076PdeIP ;
      private string[] BC001C13_A1077PdeMacAddress ;
      private bool[] BC001C13_n1077PdeMacAddress ;
      private short[] BC001C13_A1078PdeEstado ;
      private string[] BC001C13_A1273PdeFuncion ;
      private string[] BC001C13_A1444PdeVersao ;
      private bool[] BC001C13_n1444PdeVersao ;
      private DateTime[] BC001C13_A1445PdeDtaHraAtualizacao ;
      private bool[] BC001C13_n1445PdeDtaHraAtualizacao ;
      private string[] BC001C13_A1446PdeEmissaoOffline ;
      private bool[] BC001C13_n1446PdeEmissaoOffline ;
      private short[] BC001C13_A1447PdeTimeout ;
      private bool[] BC001C13_n1447PdeTimeout ;
      private short[] BC001C13_A1448PdeTimeoutBloqueio ;
      private bool[] BC001C13_n1448PdeTimeoutBloqueio ;
      private short[] BC001C13_A1451PdeLmtAtualizacoes ;
      private bool[] BC001C13_n1451PdeLmtAtualizacoes ;
      private bool[] BC001C13_A1452PdeFalhaAtualizacao ;
      private bool[] BC001C13_n1452PdeFalhaAtualizacao ;
      private long[] BC001C13_A1525PdeVerDados ;
      private bool[] BC001C13_n1525PdeVerDados ;
      private long[] BC001C14_A1069PdeCodigo ;
      private bool[] BC001C14_n1069PdeCodigo ;
      private DateTime[] BC001C14_A1079PdeFchHorEliminado ;
      private bool[] BC001C14_n1079PdeFchHorEliminado ;
      private long[] BC001C14_A1EmpCodigo ;
      private bool[] BC001C14_n1EmpCodigo ;
      private long[] BC001C4_A1EmpCodigo ;
      private bool[] BC001C4_n1EmpCodigo ;
      private long[] BC001C15_A1069PdeCodigo ;
      private bool[] BC001C15_n1069PdeCodigo ;
      private long[] BC001C15_A1EmpCodigo ;
      private bool[] BC001C15_n1EmpCodigo ;
      private long[] BC001C3_A1069PdeCodigo ;
      private bool[] BC001C3_n1069PdeCodigo ;
      private DateTime[] BC001C3_A1079PdeFchHorEliminado ;
      private bool[] BC001C3_n1079PdeFchHorEliminado ;
      private long[] BC001C3_A1EmpCodigo ;
      private bool[] BC001C3_n1EmpCodigo ;
      private long[] BC001C2_A1069PdeCodigo ;
      private bool[] BC001C2_n1069PdeCodigo ;
      private DateTime[] BC001C2_A1079PdeFchHorEliminado ;
      private bool[] BC001C2_n1079PdeFchHorEliminado ;
      private long[] BC001C2_A1EmpCodigo ;
      private bool[] BC001C2_n1EmpCodigo ;
      private Guid[] BC001C19_A1461ReqGUID ;
      private long[] BC001C20_A1069PdeCodigo ;
      private bool[] BC001C20_n1069PdeCodigo ;
      private DateTime[] BC001C20_A1079PdeFchHorEliminado ;
      private bool[] BC001C20_n1079PdeFchHorEliminado ;
      private long[] BC001C20_A1EmpCodigo ;
      private bool[] BC001C20_n1EmpCodigo ;
      /// <summary>
      /// Holds the caller's message list while LclMsgLst is installed in the context.
      /// </summary>
      private msglist BackMsgLst ;
      /// <summary>
      /// Collects the messages of the current operation; GetMessages returns it.
      /// </summary>
      private msglist LclMsgLst ;
      /// <summary>
      /// Position in the Empresas collection. ReadRow1C158 increments it before reading, so after
      /// each read it holds the 1-based position just read.
      /// </summary>
      private short nGXsfl_158_idx=1 ;
   }

}
