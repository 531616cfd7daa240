/*
 * Runs a non-interactive record transaction over a table keyed by a numeric code and a RUC string.
 * Values move between a bound SdtTNUC016 object and per-column fields: A fields hold current
 * values, Z fields hold a snapshot of what was last read, and n flags travel with each nullable
 * column. The public entry points swap in a private message list, copy the object into the fields,
 * run a validate-then-write chain that stops once AnyError becomes 1, then copy the fields back.
 * Gx_mode (INS, UPD, DLT or DSP) picks the path. SetSDT must bind the object and initialize must
 * build the cursor provider before any load or save.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Data.RootInterface.ADO;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Handles one row at a time through numbered cursors on pr_default. Insert, update and delete
   /// run as chains of small steps that share AnyError, Gx_mode, RcdFound300 and the A/Z/n fields,
   /// so calling them out of order leaves that shared state inconsistent.
   /// </summary>
   public class tnuc016_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Builds its own context, loads the data stores and marks itself as main. That is why
      /// cleanup closes the connections for instances made this way.
      /// </summary>
      public tnuc016_bc( )
      {
         this.context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.dsLogs = this.context.GetDataStore("Logs");
         this.dsDefault = this.context.GetDataStore("Default");
         this.IsMain = true ;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context and sets IsMain to false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public tnuc016_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         this.dsLogs = context.GetDataStore("Logs");
         this.dsDefault = context.GetDataStore("Default");
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

	   public override String ToString( )
	   {
		   return "" ;
	   }

      public bool Reindex( )
      {
         return true ;
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Produces insert defaults on the bound object. It reads the object into the fields, clears
      /// every non-key field, reapplies the forced layout type of 1 and writes the result back.
      /// Gx_mode becomes INS only after the write-back, so the object keeps the mode it already had
      /// and only this instance's field changes.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow0K300( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey0K300( ) ;
         standaloneModal( ) ;
         AddRow0K300( ) ;
         Gx_mode = "INS";
         return  ;
      }

      /// <summary>
      /// Runs after a write. It acts only when EndLevel0K300 has set trnEnded, which happens only
      /// on success. It then posts the pending success message, clears the flag and reapplies
      /// defaults. endTrnMsgTxt is cleared in every case, so a message left by a failed attempt
      /// cannot surface later.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // An empty or all-blank message text adds nothing to the list.
            if ( StringUtil.RTrim( endTrnMsgTxt) != "" )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0 ;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               // After an insert, copying the key into the Z snapshot and switching to UPD lets a
               // following Save treat this row as existing. Without it, SaveImpl would see the A
               // and Z keys differ and report a key-change error.
               Z257RecCodigo = A257RecCodigo;
               Z258RecRUC = A258RecRUC;
               // SetMode writes the mode both to Gx_mode and to the bound object.
               SetMode( "UPD") ;
            }
         }
         endTrnMsgTxt = "" ;
      }

      /// <summary>
      /// Runs the validation half of a write without touching the table; Check reaches it through
      /// the *_Check methods. In DLT mode it only refreshes the referenced descriptions. In any
      /// other mode it runs the extended checks and, when they pass, snapshots the two descriptions
      /// into Z. The mode must therefore be set before the call.
      /// </summary>
      protected void CONFIRM_0K0( )
      {
         BeforeValidate0K300( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( )  )
            {
               /* Delete mode confirmation rules */
               OnDeleteControls0K300( ) ;
            }
            else
            {
               CheckExtendedTable0K300( ) ;
               if ( AnyError == 0 )
               {
                  ZM0K300( 12) ;
                  ZM0K300( 13) ;
               }
               // Closes the two lookup cursors opened by CheckExtendedTable0K300, whether or not
               // the checks passed.
               CloseExtendedTableCursors0K300( ) ;
            }
         }
         if ( AnyError == 0 )
         {
         }
      }

      /// <summary>
      /// Copies current A values into the Z snapshot, in groups chosen by GX_JID. 11 copies the
      /// stored non-key columns, 12 and 13 each copy one looked-up description, 0 copies all three
      /// groups, and -11 copies everything including the key. For example, Insert0K300 passes 0
      /// before its checks, and Load0K300 passes -11 after reading a row so that Z matches the
      /// database.
      /// </summary>
      protected void ZM0K300( short GX_JID )
      {
         if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
         {
            Z264RecTipoLayout = A264RecTipoLayout;
            Z261WsvAcuseEnvioMetodo = A261WsvAcuseEnvioMetodo;
            Z263WsvAceitacaoCFEMetodo = A263WsvAceitacaoCFEMetodo;
            Z265RecAtivo = A265RecAtivo;
            Z494RecVerAcuse = A494RecVerAcuse;
            Z495RecVerAceptacion = A495RecVerAceptacion;
            Z557RecVerAcuseAnulacao = A557RecVerAcuseAnulacao;
            Z973RecRazSocial = A973RecRazSocial;
            Z972RecEmail = A972RecEmail;
            Z1179RecFchInicio = A1179RecFchInicio;
            Z2065RecFchFinTransicion = A2065RecFchFinTransicion;
            Z1593RecFchFin = A1593RecFchFin;
            Z1596RecDatHorActualizacionCorreo = A1596RecDatHorActualizacionCorreo;
            Z2316RecWsvURL = A2316RecWsvURL;
            Z2317RecRespTecEmail = A2317RecRespTecEmail;
            Z260WsvAcuseEnvio = A260WsvAcuseEnvio;
            Z262WsvAceitacaoCFE = A262WsvAceitacaoCFE;
         }
         if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
         {
            Z269WsvAcuseEnvioDescricao = A269WsvAcuseEnvioDescricao;
         }
         if ( ( GX_JID == 13 ) || ( GX_JID == 0 ) )
         {
            Z270WsvAceitacaoCFEDescricao = A270WsvAceitacaoCFEDescricao;
         }
         // Used after a full read, so the key is snapshotted too. SaveImpl and Check then compare
         // the A key with this Z key to detect a changed key.
         if ( GX_JID == -11 )
         {
            Z257RecCodigo = A257RecCodigo;
            Z258RecRUC = A258RecRUC;
            Z264RecTipoLayout = A264RecTipoLayout;
            Z261WsvAcuseEnvioMetodo = A261WsvAcuseEnvioMetodo;
            Z263WsvAceitacaoCFEMetodo = A263WsvAceitacaoCFEMetodo;
            Z265RecAtivo = A265RecAtivo;
            Z494RecVerAcuse = A494RecVerAcuse;
            Z495RecVerAceptacion = A495RecVerAceptacion;
            Z557RecVerAcuseAnulacao = A557RecVerAcuseAnulacao;
            Z973RecRazSocial = A973RecRazSocial;
            Z972RecEmail = A972RecEmail;
            Z1179RecFchInicio = A1179RecFchInicio;
            Z2065RecFchFinTransicion = A2065RecFchFinTransicion;
            Z1593RecFchFin = A1593RecFchFin;
            Z1596RecDatHorActualizacionCorreo = A1596RecDatHorActualizacionCorreo;
            Z2316RecWsvURL = A2316RecWsvURL;
            Z2317RecRespTecEmail = A2317RecRespTecEmail;
            Z260WsvAcuseEnvio = A260WsvAcuseEnvio;
            Z262WsvAceitacaoCFE = A262WsvAceitacaoCFE;
            Z269WsvAcuseEnvioDescricao = A269WsvAcuseEnvioDescricao;
            Z270WsvAceitacaoCFEDescricao = A270WsvAceitacaoCFEDescricao;
         }
      }

      /// <summary>
      /// Sets the program name that BeforeInsert0K300 passes to pnuc052 with its message.
      /// </summary>
      protected void standaloneNotModal( )
      {
         AV27Pgmname = "TNUC016_BC";
      }

      /// <summary>
      /// Forces the layout type to 1 every time it runs. CheckExtendedTable0K300 calls this before
      /// its range check, so the value it checks is always the one set here, not the one taken from
      /// the bound object.
      /// </summary>
      protected void standaloneModal( )
      {
         A264RecTipoLayout = 1;
         if ( IsIns( )  && (0==Gx_BScreen) )
         {
         }
      }

      /// <summary>
      /// Reads the full row for the current key through cursor index 4, which also returns both
      /// referenced descriptions. On a hit it copies every column and null flag into the A fields
      /// and snapshots everything with ZM0K300(-11). On a miss it changes nothing and does not
      /// reset RcdFound300, so callers must set that flag themselves.
      /// </summary>
      protected void Load0K300( )
      {
         /* Using cursor BC000K6 */
         pr_default.execute(4, new Object[] {A257RecCodigo, A258RecRUC});
         if ( (pr_default.getStatus(4) != 101) )
         {
            RcdFound300 = 1;
            A264RecTipoLayout = BC000K6_A264RecTipoLayout[0];
            A269WsvAcuseEnvioDescricao = BC000K6_A269WsvAcuseEnvioDescricao[0];
            A261WsvAcuseEnvioMetodo = BC000K6_A261WsvAcuseEnvioMetodo[0];
            n261WsvAcuseEnvioMetodo = BC000K6_n261WsvAcuseEnvioMetodo[0];
            A270WsvAceitacaoCFEDescricao = BC000K6_A270WsvAceitacaoCFEDescricao[0];
            A263WsvAceitacaoCFEMetodo = BC000K6_A263WsvAceitacaoCFEMetodo[0];
            n263WsvAceitacaoCFEMetodo = BC000K6_n263WsvAceitacaoCFEMetodo[0];
            A265RecAtivo = BC000K6_A265RecAtivo[0];
            A494RecVerAcuse = BC000K6_A494RecVerAcuse[0];
            n494RecVerAcuse = BC000K6_n494RecVerAcuse[0];
            A495RecVerAceptacion = BC000K6_A495RecVerAceptacion[0];
            n495RecVerAceptacion = BC000K6_n495RecVerAceptacion[0];
            A557RecVerAcuseAnulacao = BC000K6_A557RecVerAcuseAnulacao[0];
            n557RecVerAcuseAnulacao = BC000K6_n557RecVerAcuseAnulacao[0];
            A973RecRazSocial = BC000K6_A973RecRazSocial[0];
            n973RecRazSocial = BC000K6_n973RecRazSocial[0];
            A972RecEmail = BC000K6_A972RecEmail[0];
            n972RecEmail = BC000K6_n972RecEmail[0];
            A1179RecFchInicio = BC000K6_A1179RecFchInicio[0];
            n1179RecFchInicio = BC000K6_n1179RecFchInicio[0];
            A2065RecFchFinTransicion = BC000K6_A2065RecFchFinTransicion[0];
            n2065RecFchFinTransicion = BC000K6_n2065RecFchFinTransicion[0];
            A1593RecFchFin = BC000K6_A1593RecFchFin[0];
            n1593RecFchFin = BC000K6_n1593RecFchFin[0];
            A1596RecDatHorActualizacionCorreo = BC000K6_A1596RecDatHorActualizacionCorreo[0];
            n1596RecDatHorActualizacionCorreo = BC000K6_n1596RecDatHorActualizacionCorreo[0];
            A2316RecWsvURL = BC000K6_A2316RecWsvURL[0];
            n2316RecWsvURL = BC000K6_n2316RecWsvURL[0];
            A2317RecRespTecEmail = BC000K6_A2317RecRespTecEmail[0];
            n2317RecRespTecEmail = BC000K6_n2317RecRespTecEmail[0];
            A260WsvAcuseEnvio = BC000K6_A260WsvAcuseEnvio[0];
            n260WsvAcuseEnvio = BC000K6_n260WsvAcuseEnvio[0];
            A262WsvAceitacaoCFE = BC000K6_A262WsvAceitacaoCFE[0];
            n262WsvAceitacaoCFE = BC000K6_n262WsvAceitacaoCFE[0];
            ZM0K300( -11) ;
         }
         // The cursor is closed right after the single read, so no cursor stays open between
         // calls.
         pr_default.close(4);
         OnLoadActions0K300( ) ;
      }

      protected void OnLoadActions0K300( )
      {
      }

      /// <summary>
      /// Validates the row's references and value ranges. Each failed rule adds a message and sets
      /// AnyError but does not stop the method, so one call reports every problem at once.
      /// standaloneModal runs first, so the layout value checked here is the forced one.
      /// </summary>
      protected void CheckExtendedTable0K300( )
      {
         standaloneModal( ) ;
         /* Using cursor BC000K4 */
         pr_default.execute(2, new Object[] {n260WsvAcuseEnvio, A260WsvAcuseEnvio});
         if ( (pr_default.getStatus(2) == 101) )
         {
            // A missing referenced row is an error only for a non-zero id; an id of 0 counts as no
            // reference. For example, id 0 with no matching row passes, while id 7 with no
            // matching row fails with ForeignKeyNotFound.
            if ( ! ( (0==A260WsvAcuseEnvio) ) )
            {
               GX_msglist.addItem("No existe 'Recebedores WS Acuse Envio  X  Web Services'.", "ForeignKeyNotFound", 1, "WSVACUSEENVIO");
               AnyError = 1;
            }
         }
         // The description is copied from the cursor buffer whatever the lookup status was.
         A269WsvAcuseEnvioDescricao = BC000K4_A269WsvAcuseEnvioDescricao[0];
         pr_default.close(2);
         /* Using cursor BC000K5 */
         pr_default.execute(3, new Object[] {n262WsvAceitacaoCFE, A262WsvAceitacaoCFE});
         if ( (pr_default.getStatus(3) == 101) )
         {
            if ( ! ( (0==A262WsvAceitacaoCFE) ) )
            {
               GX_msglist.addItem("No existe 'Recebimento WS Aceitacao CFE x Web Services'.", "ForeignKeyNotFound", 1, "WSVACEITACAOCFE");
               AnyError = 1;
            }
         }
         A270WsvAceitacaoCFEDescricao = BC000K5_A270WsvAceitacaoCFEDescricao[0];
         pr_default.close(3);
         // The layout type must be exactly 1.
         if ( ! ( (1==A264RecTipoLayout) ) )
         {
            GX_msglist.addItem("Campo Tipo Layout fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // The active flag must be "S" or "N". An empty value fails this rule, so it must be set
         // before an insert or update.
         if ( ! ( ( StringUtil.StrCmp(A265RecAtivo, "S") == 0 ) || ( StringUtil.StrCmp(A265RecAtivo, "N") == 0 ) ) )
         {
            GX_msglist.addItem("Campo Ativo fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( GxRegex.IsMatch(A972RecEmail,"^(([a-zA-Z0-9.!#$%&'*+/=?^_{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*)(\\s*(;)\\s*|\\s*$))*$") || String.IsNullOrEmpty(StringUtil.RTrim( A972RecEmail)) ) )
         {
            GX_msglist.addItem("El valor de E-mail del receptor no coincide con el patrón especificado", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // DateTime.MinValue means empty and passes. Any other date must fall on or after 1
         // January 1753, compared by date only, so 1752-12-31 fails and 1753-01-01 passes.
         if ( ! ( (DateTime.MinValue==A1179RecFchInicio) || ( DateTimeUtil.ResetTime ( A1179RecFchInicio ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha de inicio en producción fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A2065RecFchFinTransicion) || ( DateTimeUtil.ResetTime ( A2065RecFchFinTransicion ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha fin del periodo de transición fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         if ( ! ( (DateTime.MinValue==A1593RecFchFin) || ( DateTimeUtil.ResetTime ( A1593RecFchFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Fecha fin de producción (Cuando empresa cerra) fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
         // This column is a date-time, so the time part is compared too, against 1753-01-01
         // 00:00:00.
         if ( ! ( (DateTime.MinValue==A1596RecDatHorActualizacionCorreo) || ( A1596RecDatHorActualizacionCorreo >= context.localUtil.YMDHMSToT( 1753, 1, 1, 0, 0, 0)) ) )
         {
            GX_msglist.addItem("Campo ct_Data/hora da última atualização do e-mail do receptor fuera de rango", "OutOfRange", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Closes cursors 2 and 3. Insert0K300 and Update0K300 call this at their end even when the
      /// extended checks never ran.
      /// </summary>
      protected void CloseExtendedTableCursors0K300( )
      {
         pr_default.close(2);
         pr_default.close(3);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Checks only whether a row with the current key exists, through cursor index 5. It sets
      /// RcdFound300 to 1 or 0 and loads no values, so the A fields keep what the caller put in
      /// them.
      /// </summary>
      protected void GetKey0K300( )
      {
         /* Using cursor BC000K7 */
         pr_default.execute(5, new Object[] {A257RecCodigo, A258RecRUC});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound300 = 1;
         }
         else
         {
            RcdFound300 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Loads the row for the current key into the A fields through cursor index 1. ZM0K300(11)
      /// runs before the copy, so Z briefly receives the previous A values; Load0K300 then re-reads
      /// the row and overwrites Z with the stored values. If that reload reports an error, or no
      /// row exists, the non-key fields are cleared and RcdFound300 is 0. Update0K300 calls this
      /// after a successful write to refresh the fields.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC000K3 */
         pr_default.execute(1, new Object[] {A257RecCodigo, A258RecRUC});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM0K300( 11) ;
            RcdFound300 = 1;
            A257RecCodigo = BC000K3_A257RecCodigo[0];
            A258RecRUC = BC000K3_A258RecRUC[0];
            A264RecTipoLayout = BC000K3_A264RecTipoLayout[0];
            A261WsvAcuseEnvioMetodo = BC000K3_A261WsvAcuseEnvioMetodo[0];
            n261WsvAcuseEnvioMetodo = BC000K3_n261WsvAcuseEnvioMetodo[0];
            A263WsvAceitacaoCFEMetodo = BC000K3_A263WsvAceitacaoCFEMetodo[0];
            n263WsvAceitacaoCFEMetodo = BC000K3_n263WsvAceitacaoCFEMetodo[0];
            A265RecAtivo = BC000K3_A265RecAtivo[0];
            A494RecVerAcuse = BC000K3_A494RecVerAcuse[0];
            n494RecVerAcuse = BC000K3_n494RecVerAcuse[0];
            A495RecVerAceptacion = BC000K3_A495RecVerAceptacion[0];
            n495RecVerAceptacion = BC000K3_n495RecVerAceptacion[0];
            A557RecVerAcuseAnulacao = BC000K3_A557RecVerAcuseAnulacao[0];
            n557RecVerAcuseAnulacao = BC000K3_n557RecVerAcuseAnulacao[0];
            A973RecRazSocial = BC000K3_A973RecRazSocial[0];
            n973RecRazSocial = BC000K3_n973RecRazSocial[0];
            A972RecEmail = BC000K3_A972RecEmail[0];
            n972RecEmail = BC000K3_n972RecEmail[0];
            A1179RecFchInicio = BC000K3_A1179RecFchInicio[0];
            n1179RecFchInicio = BC000K3_n1179RecFchInicio[0];
            A2065RecFchFinTransicion = BC000K3_A2065RecFchFinTransicion[0];
            n2065RecFchFinTransicion = BC000K3_n2065RecFchFinTransicion[0];
            A1593RecFchFin = BC000K3_A1593RecFchFin[0];
            n1593RecFchFin = BC000K3_n1593RecFchFin[0];
            A1596RecDatHorActualizacionCorreo = BC000K3_A1596RecDatHorActualizacionCorreo[0];
            n1596RecDatHorActualizacionCorreo = BC000K3_n1596RecDatHorActualizacionCorreo[0];
            A2316RecWsvURL = BC000K3_A2316RecWsvURL[0];
            n2316RecWsvURL = BC000K3_n2316RecWsvURL[0];
            A2317RecRespTecEmail = BC000K3_A2317RecRespTecEmail[0];
            n2317RecRespTecEmail = BC000K3_n2317RecRespTecEmail[0];
            A260WsvAcuseEnvio = BC000K3_A260WsvAcuseEnvio[0];
            n260WsvAcuseEnvio = BC000K3_n260WsvAcuseEnvio[0];
            A262WsvAceitacaoCFE = BC000K3_A262WsvAceitacaoCFE[0];
            n262WsvAceitacaoCFE = BC000K3_n262WsvAceitacaoCFE[0];
            Z257RecCodigo = A257RecCodigo;
            Z258RecRUC = A258RecRUC;
            // Gx_mode is switched to DSP only while defaults are applied and the row is reloaded,
            // then restored, so callers see their own mode unchanged.
            sMode300 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Load0K300( ) ;
            if ( AnyError == 1 )
            {
               RcdFound300 = 0;
               InitializeNonKey0K300( ) ;
            }
            Gx_mode = sMode300;
         }
         else
         {
            RcdFound300 = 0;
            InitializeNonKey0K300( ) ;
            sMode300 = Gx_mode;
            Gx_mode = "DSP";
            standaloneModal( ) ;
            Gx_mode = sMode300;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Picks INS or UPD from a key existence check, then loads the row by key.
      /// </summary>
      protected void getEqualNoModal( )
      {
         GetKey0K300( ) ;
         if ( RcdFound300 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
         }
         getByPrimaryKey( ) ;
      }

      protected void insert_Check( )
      {
         CONFIRM_0K0( ) ;
      }

      /// <summary>
      /// Delegates to insert_Check. CONFIRM_0K0 branches on Gx_mode, so the mode set by the caller
      /// alone decides what gets checked.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check( ) ;
      }

      protected void delete_Check( )
      {
         insert_Check( ) ;
      }

      protected void CheckOptimisticConcurrency0K300( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC000K2 */
            pr_default.execute(0, new Object[] {A257RecCodigo, A258RecRUC});
            // Cursor 0 is not closed here; EndLevel0K300 closes it for every mode except insert.
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC016"}), "RecordIsLocked", 1, "") ;
               AnyError = 1 ;
            }
            else
            {
               // Gx_longc carries a mismatch through the following conditions, so the comparison
               // is split into several shorter tests. Only values are compared, not null flags.
               Gx_longc = false;
               if ( (pr_default.getStatus(0) == 101) || ( Z264RecTipoLayout != BC000K2_A264RecTipoLayout[0] ) || ( StringUtil.StrCmp(Z261WsvAcuseEnvioMetodo, BC000K2_A261WsvAcuseEnvioMetodo[0]) != 0 ) || ( StringUtil.StrCmp(Z263WsvAceitacaoCFEMetodo, BC000K2_A263WsvAceitacaoCFEMetodo[0]) != 0 ) || ( StringUtil.StrCmp(Z265RecAtivo, BC000K2_A265RecAtivo[0]) != 0 ) || ( Z494RecVerAcuse != BC000K2_A494RecVerAcuse[0] ) )
               {
                  Gx_longc = true;
               }
               // The plain date columns are compared by date part only through ResetTime, so a
               // time difference alone never counts as a change.
               if ( Gx_longc || ( Z495RecVerAceptacion != BC000K2_A495RecVerAceptacion[0] ) || ( Z557RecVerAcuseAnulacao != BC000K2_A557RecVerAcuseAnulacao[0] ) || ( StringUtil.StrCmp(Z973RecRazSocial, BC000K2_A973RecRazSocial[0]) != 0 ) || ( StringUtil.StrCmp(Z972RecEmail, BC000K2_A972RecEmail[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z1179RecFchInicio ) != DateTimeUtil.ResetTime ( BC000K2_A1179RecFchInicio[0] ) ) )
               {
                  Gx_longc = true;
               }
               // The update date-time column is compared in full, so a change in its time part
               // does count.
               if ( Gx_longc || ( DateTimeUtil.ResetTime ( Z2065RecFchFinTransicion ) != DateTimeUtil.ResetTime ( BC000K2_A2065RecFchFinTransicion[0] ) ) || ( DateTimeUtil.ResetTime ( Z1593RecFchFin ) != DateTimeUtil.ResetTime ( BC000K2_A1593RecFchFin[0] ) ) || ( Z1596RecDatHorActualizacionCorreo != BC000K2_A1596RecDatHorActualizacionCorreo[0] ) || ( StringUtil.StrCmp(Z2316RecWsvURL, BC000K2_A2316RecWsvURL[0]) != 0 ) || ( StringUtil.StrCmp(Z2317RecRespTecEmail, BC000K2_A2317RecRespTecEmail[0]) != 0 ) )
               {
                  Gx_longc = true;
               }
               if ( Gx_longc || ( Z260WsvAcuseEnvio != BC000K2_A260WsvAcuseEnvio[0] ) || ( Z262WsvAceitacaoCFE != BC000K2_A262WsvAceitacaoCFE[0] ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   Object[]  {"TNUC016"}), "RecordWasChanged", 1, "") ;
                  AnyError = 1 ;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Inserts a new row. The order is: before-validate rules, extended checks, a full Z snapshot
      /// through ZM0K300(0), the concurrency check (skipped for INS), after-confirm rules, then
      /// BeforeInsert0K300, which assigns the code. Only then does cursor 6 write every column,
      /// each nullable value preceded by its null flag. A failure at any step leaves AnyError at 1
      /// and skips every later step.
      /// </summary>
      protected void Insert0K300( )
      {
         BeforeValidate0K300( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0K300( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM0K300( 0) ;
            CheckOptimisticConcurrency0K300( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0K300( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert0K300( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000K8 */
                     pr_default.execute(6, new Object[] {A257RecCodigo, A258RecRUC, A264RecTipoLayout, n261WsvAcuseEnvioMetodo, A261WsvAcuseEnvioMetodo, n263WsvAceitacaoCFEMetodo, A263WsvAceitacaoCFEMetodo, A265RecAtivo, n494RecVerAcuse, A494RecVerAcuse, n495RecVerAceptacion, A495RecVerAceptacion, n557RecVerAcuseAnulacao, A557RecVerAcuseAnulacao, n973RecRazSocial, A973RecRazSocial, n972RecEmail, A972RecEmail, n1179RecFchInicio, A1179RecFchInicio, n2065RecFchFinTransicion, A2065RecFchFinTransicion, n1593RecFchFin, A1593RecFchFin, n1596RecDatHorActualizacionCorreo, A1596RecDatHorActualizacionCorreo, n2316RecWsvURL, A2316RecWsvURL, n2317RecRespTecEmail, A2317RecRespTecEmail, n260WsvAcuseEnvio, A260WsvAcuseEnvio, n262WsvAceitacaoCFE, A262WsvAceitacaoCFE});
                     pr_default.close(6);
                     // Marks the table as updated in the provider's smart cache after each write.
                     pr_default.SmartCacheProvider.SetUpdated("TNUC016") ;
                     // A status of 1 from the insert is reported as DuplicatePrimaryKey.
                     // InsertOrUpdate depends on that exact code to switch to an update.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                     else
                     {
                        if ( AnyError == 0 )
                        {
                           if ( AnyError == 0 )
                           {
                              // Only stored here; AfterTrn posts it once EndLevel0K300 has marked
                              // the transaction as ended.
                              endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                              endTrnMsgCod = "SuccessfullyAdded";
                           }
                        }
                     }
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
            else
            {
               Load0K300( ) ;
            }
            // Runs whenever the validation passed, even if the write itself failed, so cursor
            // cleanup and the end flag are always settled.
            EndLevel0K300( ) ;
         }
         CloseExtendedTableCursors0K300( ) ;
      }

      /// <summary>
      /// Updates the existing row. Unlike Insert0K300 it takes no Z snapshot before the concurrency
      /// check. The Z values must still be the ones loaded from the database; otherwise the user's
      /// own edits would be compared against the stored row and reported as a concurrent change.
      /// </summary>
      protected void Update0K300( )
      {
         BeforeValidate0K300( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable0K300( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0K300( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm0K300( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate0K300( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Using cursor BC000K9 */
                     pr_default.execute(7, new Object[] {A264RecTipoLayout, n261WsvAcuseEnvioMetodo, A261WsvAcuseEnvioMetodo, n263WsvAceitacaoCFEMetodo, A263WsvAceitacaoCFEMetodo, A265RecAtivo, n494RecVerAcuse, A494RecVerAcuse, n495RecVerAceptacion, A495RecVerAceptacion, n557RecVerAcuseAnulacao, A557RecVerAcuseAnulacao, n973RecRazSocial, A973RecRazSocial, n972RecEmail, A972RecEmail, n1179RecFchInicio, A1179RecFchInicio, n2065RecFchFinTransicion, A2065RecFchFinTransicion, n1593RecFchFin, A1593RecFchFin, n1596RecDatHorActualizacionCorreo, A1596RecDatHorActualizacionCorreo, n2316RecWsvURL, A2316RecWsvURL, n2317RecRespTecEmail, A2317RecRespTecEmail, n260WsvAcuseEnvio, A260WsvAcuseEnvio, n262WsvAceitacaoCFE, A262WsvAceitacaoCFE, A257RecCodigo, A258RecRUC});
                     pr_default.close(7);
                     pr_default.SmartCacheProvider.SetUpdated("TNUC016") ;
                     // Status 103 on the update is reported as a locked record.
                     if ( (pr_default.getStatus(7) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   Object[]  {"TNUC016"}), "RecordIsLocked", 1, "") ;
                        AnyError = 1 ;
                     }
                     DeferredUpdate0K300( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           /* Display confirmation messages. */
                           getByPrimaryKey( ) ;
                           endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                           endTrnMsgCod = "SuccessfullyUpdated";
                        }
                      }
                      else
                      {
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
            EndLevel0K300( ) ;
         }
         CloseExtendedTableCursors0K300( ) ;
      }

      protected void DeferredUpdate0K300( )
      {
      }

      /// <summary>
      /// Deletes the row for the current key. Gx_mode is forced to DLT, the stored row is checked
      /// against the Z snapshot, and the referenced descriptions are refreshed. The delete rules
      /// run, then cursor 8 removes only this row. No dependent rows are touched.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         BeforeValidate0K300( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency0K300( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls0K300( ) ;
            AfterConfirm0K300( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete0K300( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  /* Using cursor BC000K10 */
                  pr_default.execute(8, new Object[] {A257RecCodigo, A258RecRUC});
                  pr_default.close(8);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC016") ;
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
                     AnyError = 1 ;
                  }
               }
            }
         }
         // EndLevel0K300 runs with the mode set to DLT, and the saved mode is restored afterwards.
         sMode300 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0K300( ) ;
         Gx_mode = sMode300;
      }

      /// <summary>
      /// Loads the two referenced descriptions through cursors 9 and 10, so they are filled for
      /// display during a delete. The lookup status is not checked, so a missing referenced row
      /// raises no error here.
      /// </summary>
      protected void OnDeleteControls0K300( )
      {
         standaloneModal( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC000K11 */
            pr_default.execute(9, new Object[] {n260WsvAcuseEnvio, A260WsvAcuseEnvio});
            A269WsvAcuseEnvioDescricao = BC000K11_A269WsvAcuseEnvioDescricao[0];
            pr_default.close(9);
            /* Using cursor BC000K12 */
            pr_default.execute(10, new Object[] {n262WsvAceitacaoCFE, A262WsvAceitacaoCFE});
            A270WsvAceitacaoCFEDescricao = BC000K12_A270WsvAceitacaoCFEDescricao[0];
            pr_default.close(10);
         }
      }

      /// <summary>
      /// Finishes a write attempt. For any mode but insert, it closes cursor 0, which the
      /// concurrency check left open. With no error, it runs the before-complete rules and sets
      /// trnEnded so that AfterTrn will post the success message. With an error, it clears the
      /// context's wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel0K300( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(0);
         }
         if ( AnyError == 0 )
         {
            BeforeComplete0K300( ) ;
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
      /// Opens cursor 11 for the current key and, on a hit, loads every column including both
      /// descriptions. RcdFound300 is reset to 0 first, so a miss reliably reports 0. The cursor
      /// stays open for ScanKeyNext0K300 and must be closed with ScanKeyEnd0K300.
      /// </summary>
      public void ScanKeyStart0K300( )
      {
         /* Using cursor BC000K13 */
         pr_default.execute(11, new Object[] {A257RecCodigo, A258RecRUC});
         RcdFound300 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound300 = 1;
            A257RecCodigo = BC000K13_A257RecCodigo[0];
            A258RecRUC = BC000K13_A258RecRUC[0];
            A264RecTipoLayout = BC000K13_A264RecTipoLayout[0];
            A269WsvAcuseEnvioDescricao = BC000K13_A269WsvAcuseEnvioDescricao[0];
            A261WsvAcuseEnvioMetodo = BC000K13_A261WsvAcuseEnvioMetodo[0];
            n261WsvAcuseEnvioMetodo = BC000K13_n261WsvAcuseEnvioMetodo[0];
            A270WsvAceitacaoCFEDescricao = BC000K13_A270WsvAceitacaoCFEDescricao[0];
            A263WsvAceitacaoCFEMetodo = BC000K13_A263WsvAceitacaoCFEMetodo[0];
            n263WsvAceitacaoCFEMetodo = BC000K13_n263WsvAceitacaoCFEMetodo[0];
            A265RecAtivo = BC000K13_A265RecAtivo[0];
            A494RecVerAcuse = BC000K13_A494RecVerAcuse[0];
            n494RecVerAcuse = BC000K13_n494RecVerAcuse[0];
            A495RecVerAceptacion = BC000K13_A495RecVerAceptacion[0];
            n495RecVerAceptacion = BC000K13_n495RecVerAceptacion[0];
            A557RecVerAcuseAnulacao = BC000K13_A557RecVerAcuseAnulacao[0];
            n557RecVerAcuseAnulacao = BC000K13_n557RecVerAcuseAnulacao[0];
            A973RecRazSocial = BC000K13_A973RecRazSocial[0];
            n973RecRazSocial = BC000K13_n973RecRazSocial[0];
            A972RecEmail = BC000K13_A972RecEmail[0];
            n972RecEmail = BC000K13_n972RecEmail[0];
            A1179RecFchInicio = BC000K13_A1179RecFchInicio[0];
            n1179RecFchInicio = BC000K13_n1179RecFchInicio[0];
            A2065RecFchFinTransicion = BC000K13_A2065RecFchFinTransicion[0];
            n2065RecFchFinTransicion = BC000K13_n2065RecFchFinTransicion[0];
            A1593RecFchFin = BC000K13_A1593RecFchFin[0];
            n1593RecFchFin = BC000K13_n1593RecFchFin[0];
            A1596RecDatHorActualizacionCorreo = BC000K13_A1596RecDatHorActualizacionCorreo[0];
            n1596RecDatHorActualizacionCorreo = BC000K13_n1596RecDatHorActualizacionCorreo[0];
            A2316RecWsvURL = BC000K13_A2316RecWsvURL[0];
            n2316RecWsvURL = BC000K13_n2316RecWsvURL[0];
            A2317RecRespTecEmail = BC000K13_A2317RecRespTecEmail[0];
            n2317RecRespTecEmail = BC000K13_n2317RecRespTecEmail[0];
            A260WsvAcuseEnvio = BC000K13_A260WsvAcuseEnvio[0];
            n260WsvAcuseEnvio = BC000K13_n260WsvAcuseEnvio[0];
            A262WsvAceitacaoCFE = BC000K13_A262WsvAceitacaoCFE[0];
            n262WsvAceitacaoCFE = BC000K13_n262WsvAceitacaoCFE[0];
         }
      }

      /// <summary>
      /// Advances cursor 11 and reloads the fields from the new position. RcdFound300 ends as 0
      /// once the scan passes the last row.
      /// </summary>
      protected void ScanKeyNext0K300( )
      {
         pr_default.readNext(11);
         RcdFound300 = 0;
         ScanKeyLoad0K300( ) ;
      }

      /// <summary>
      /// Copies the current row of cursor 11 into the fields, unless the status is 101. Gx_mode is
      /// DSP only while copying and is restored afterwards.
      /// </summary>
      protected void ScanKeyLoad0K300( )
      {
         sMode300 = Gx_mode;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound300 = 1;
            A257RecCodigo = BC000K13_A257RecCodigo[0];
            A258RecRUC = BC000K13_A258RecRUC[0];
            A264RecTipoLayout = BC000K13_A264RecTipoLayout[0];
            A269WsvAcuseEnvioDescricao = BC000K13_A269WsvAcuseEnvioDescricao[0];
            A261WsvAcuseEnvioMetodo = BC000K13_A261WsvAcuseEnvioMetodo[0];
            n261WsvAcuseEnvioMetodo = BC000K13_n261WsvAcuseEnvioMetodo[0];
            A270WsvAceitacaoCFEDescricao = BC000K13_A270WsvAceitacaoCFEDescricao[0];
            A263WsvAceitacaoCFEMetodo = BC000K13_A263WsvAceitacaoCFEMetodo[0];
            n263WsvAceitacaoCFEMetodo = BC000K13_n263WsvAceitacaoCFEMetodo[0];
            A265RecAtivo = BC000K13_A265RecAtivo[0];
            A494RecVerAcuse = BC000K13_A494RecVerAcuse[0];
            n494RecVerAcuse = BC000K13_n494RecVerAcuse[0];
            A495RecVerAceptacion = BC000K13_A495RecVerAceptacion[0];
            n495RecVerAceptacion = BC000K13_n495RecVerAceptacion[0];
            A557RecVerAcuseAnulacao = BC000K13_A557RecVerAcuseAnulacao[0];
            n557RecVerAcuseAnulacao = BC000K13_n557RecVerAcuseAnulacao[0];
            A973RecRazSocial = BC000K13_A973RecRazSocial[0];
            n973RecRazSocial = BC000K13_n973RecRazSocial[0];
            A972RecEmail = BC000K13_A972RecEmail[0];
            n972RecEmail = BC000K13_n972RecEmail[0];
            A1179RecFchInicio = BC000K13_A1179RecFchInicio[0];
            n1179RecFchInicio = BC000K13_n1179RecFchInicio[0];
            A2065RecFchFinTransicion = BC000K13_A2065RecFchFinTransicion[0];
            n2065RecFchFinTransicion = BC000K13_n2065RecFchFinTransicion[0];
            A1593RecFchFin = BC000K13_A1593RecFchFin[0];
            n1593RecFchFin = BC000K13_n1593RecFchFin[0];
            A1596RecDatHorActualizacionCorreo = BC000K13_A1596RecDatHorActualizacionCorreo[0];
            n1596RecDatHorActualizacionCorreo = BC000K13_n1596RecDatHorActualizacionCorreo[0];
            A2316RecWsvURL = BC000K13_A2316RecWsvURL[0];
            n2316RecWsvURL = BC000K13_n2316RecWsvURL[0];
            A2317RecRespTecEmail = BC000K13_A2317RecRespTecEmail[0];
            n2317RecRespTecEmail = BC000K13_n2317RecRespTecEmail[0];
            A260WsvAcuseEnvio = BC000K13_A260WsvAcuseEnvio[0];
            n260WsvAcuseEnvio = BC000K13_n260WsvAcuseEnvio[0];
            A262WsvAceitacaoCFE = BC000K13_A262WsvAceitacaoCFE[0];
            n262WsvAceitacaoCFE = BC000K13_n262WsvAceitacaoCFE[0];
         }
         Gx_mode = sMode300;
      }

      /// <summary>
      /// Closes the scan cursor. Load and LoadKey call it before returning.
      /// </summary>
      protected void ScanKeyEnd0K300( )
      {
         pr_default.close(11);
      }

      protected void AfterConfirm0K300( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Runs just before the insert cursor. The code comes from the out parameter of pnuc095,
      /// seeded with the current value in GXt_int1, and it replaces any code taken from the bound
      /// object. pnuc052 then receives a message text built from the trimmed RUC, plus the program
      /// name. The Z key is only updated later, by AfterTrn.
      /// </summary>
      protected void BeforeInsert0K300( )
      {
         /* Before Insert Rules */
         GXt_int1 = A257RecCodigo;
         new pnuc095(context ).execute(  "TNUC016", "", out  GXt_int1) ;
         A257RecCodigo = GXt_int1;
         new pnuc052(context ).execute(  0, "Fue insertado un nuevo Web Services de Recepción para el RUT " + StringUtil.Trim( A258RecRUC), AV27Pgmname, 0)
         ;
      }

      protected void BeforeUpdate0K300( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete0K300( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete0K300( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate0K300( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes0K300( )
      {
      }

      protected void send_integrity_lvl_hashes0K300( )
      {
      }

      /// <summary>
      /// Writes the fields back to the bound object.
      /// </summary>
      protected void AddRow0K300( )
      {
         VarsToRow300( bcTNUC016) ;
      }

      /// <summary>
      /// Loads the fields from the bound object.
      /// </summary>
      protected void ReadRow0K300( )
      {
         RowToVars300( bcTNUC016, 1) ;
      }

      /// <summary>
      /// Clears every non-key value and null flag, and the matching Z snapshot values, to 0, "" or
      /// DateTime.MinValue. The key fields are left as they are, so callers can clear a row while
      /// keeping the key they are looking up.
      /// </summary>
      protected void InitializeNonKey0K300( )
      {
         A264RecTipoLayout = 0;
         A260WsvAcuseEnvio = 0;
         n260WsvAcuseEnvio = false;
         A269WsvAcuseEnvioDescricao = "";
         A261WsvAcuseEnvioMetodo = "";
         n261WsvAcuseEnvioMetodo = false;
         A262WsvAceitacaoCFE = 0;
         n262WsvAceitacaoCFE = false;
         A270WsvAceitacaoCFEDescricao = "";
         A263WsvAceitacaoCFEMetodo = "";
         n263WsvAceitacaoCFEMetodo = false;
         A265RecAtivo = "";
         A494RecVerAcuse = 0;
         n494RecVerAcuse = false;
         A495RecVerAceptacion = 0;
         n495RecVerAceptacion = false;
         A557RecVerAcuseAnulacao = 0;
         n557RecVerAcuseAnulacao = false;
         A973RecRazSocial = "";
         n973RecRazSocial = false;
         A972RecEmail = "";
         n972RecEmail = false;
         A1179RecFchInicio = DateTime.MinValue;
         n1179RecFchInicio = false;
         A2065RecFchFinTransicion = DateTime.MinValue;
         n2065RecFchFinTransicion = false;
         A1593RecFchFin = DateTime.MinValue;
         n1593RecFchFin = false;
         A1596RecDatHorActualizacionCorreo = (DateTime)(DateTime.MinValue);
         n1596RecDatHorActualizacionCorreo = false;
         A2316RecWsvURL = "";
         n2316RecWsvURL = false;
         A2317RecRespTecEmail = "";
         n2317RecRespTecEmail = false;
         Z264RecTipoLayout = 0;
         Z261WsvAcuseEnvioMetodo = "";
         Z263WsvAceitacaoCFEMetodo = "";
         Z265RecAtivo = "";
         Z494RecVerAcuse = 0;
         Z495RecVerAceptacion = 0;
         Z557RecVerAcuseAnulacao = 0;
         Z973RecRazSocial = "";
         Z972RecEmail = "";
         Z1179RecFchInicio = DateTime.MinValue;
         Z2065RecFchFinTransicion = DateTime.MinValue;
         Z1593RecFchFin = DateTime.MinValue;
         Z1596RecDatHorActualizacionCorreo = (DateTime)(DateTime.MinValue);
         Z2316RecWsvURL = "";
         Z2317RecRespTecEmail = "";
         Z260WsvAcuseEnvio = 0;
         Z262WsvAceitacaoCFE = 0;
      }

      /// <summary>
      /// Same as InitializeNonKey0K300, but also clears the key, to code 0 and an empty RUC.
      /// </summary>
      protected void InitAll0K300( )
      {
         A257RecCodigo = 0;
         A258RecRUC = "";
         InitializeNonKey0K300( ) ;
      }

      /// <summary>
      /// Sets the layout type from i264RecTipoLayout.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A264RecTipoLayout = i264RecTipoLayout;
      }

      /// <summary>
      /// Each of these four predicates compares Gx_mode with one of the mode codes used throughout
      /// the class.
      /// </summary>
      protected bool IsIns( )
      {
          return ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ;
      }

      protected bool IsDlt( )
      {
          return ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) ;
      }

      protected bool IsUpd( )
      {
          return ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 ) ;
      }

      protected bool IsDsp( )
      {
          return ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) ;
      }

      /// <summary>
      /// Writes the current values, the Z snapshot, the null flags and the mode into the object. A
      /// true null flag is written as the short 1 and false as 0. The mode is written both first
      /// and last.
      /// </summary>
      public void VarsToRow300( SdtTNUC016 obj300 )
      {
         obj300.gxTpr_Mode = Gx_mode;
         obj300.gxTpr_Rectipolayout = A264RecTipoLayout;
         obj300.gxTpr_Wsvacuseenvio = A260WsvAcuseEnvio;
         obj300.gxTpr_Wsvacuseenviodescricao = A269WsvAcuseEnvioDescricao;
         obj300.gxTpr_Wsvacuseenviometodo = A261WsvAcuseEnvioMetodo;
         obj300.gxTpr_Wsvaceitacaocfe = A262WsvAceitacaoCFE;
         obj300.gxTpr_Wsvaceitacaocfedescricao = A270WsvAceitacaoCFEDescricao;
         obj300.gxTpr_Wsvaceitacaocfemetodo = A263WsvAceitacaoCFEMetodo;
         obj300.gxTpr_Recativo = A265RecAtivo;
         obj300.gxTpr_Recveracuse = A494RecVerAcuse;
         obj300.gxTpr_Recveraceptacion = A495RecVerAceptacion;
         obj300.gxTpr_Recveracuseanulacao = A557RecVerAcuseAnulacao;
         obj300.gxTpr_Recrazsocial = A973RecRazSocial;
         obj300.gxTpr_Recemail = A972RecEmail;
         obj300.gxTpr_Recfchinicio = A1179RecFchInicio;
         obj300.gxTpr_Recfchfintransicion = A2065RecFchFinTransicion;
         obj300.gxTpr_Recfchfin = A1593RecFchFin;
         obj300.gxTpr_Recdathoractualizacioncorreo = A1596RecDatHorActualizacionCorreo;
         obj300.gxTpr_Recwsvurl = A2316RecWsvURL;
         obj300.gxTpr_Recresptecemail = A2317RecRespTecEmail;
         obj300.gxTpr_Reccodigo = A257RecCodigo;
         obj300.gxTpr_Recruc = A258RecRUC;
         obj300.gxTpr_Reccodigo_Z = Z257RecCodigo;
         obj300.gxTpr_Recruc_Z = Z258RecRUC;
         obj300.gxTpr_Wsvacuseenvio_Z = Z260WsvAcuseEnvio;
         obj300.gxTpr_Wsvacuseenviodescricao_Z = Z269WsvAcuseEnvioDescricao;
         obj300.gxTpr_Wsvacuseenviometodo_Z = Z261WsvAcuseEnvioMetodo;
         obj300.gxTpr_Wsvaceitacaocfe_Z = Z262WsvAceitacaoCFE;
         obj300.gxTpr_Wsvaceitacaocfedescricao_Z = Z270WsvAceitacaoCFEDescricao;
         obj300.gxTpr_Wsvaceitacaocfemetodo_Z = Z263WsvAceitacaoCFEMetodo;
         obj300.gxTpr_Rectipolayout_Z = Z264RecTipoLayout;
         obj300.gxTpr_Recativo_Z = Z265RecAtivo;
         obj300.gxTpr_Recveracuse_Z = Z494RecVerAcuse;
         obj300.gxTpr_Recveraceptacion_Z = Z495RecVerAceptacion;
         obj300.gxTpr_Recveracuseanulacao_Z = Z557RecVerAcuseAnulacao;
         obj300.gxTpr_Recrazsocial_Z = Z973RecRazSocial;
         obj300.gxTpr_Recemail_Z = Z972RecEmail;
         obj300.gxTpr_Recfchinicio_Z = Z1179RecFchInicio;
         obj300.gxTpr_Recfchfintransicion_Z = Z2065RecFchFinTransicion;
         obj300.gxTpr_Recfchfin_Z = Z1593RecFchFin;
         obj300.gxTpr_Recdathoractualizacioncorreo_Z = Z1596RecDatHorActualizacionCorreo;
         obj300.gxTpr_Recwsvurl_Z = Z2316RecWsvURL;
         obj300.gxTpr_Recresptecemail_Z = Z2317RecRespTecEmail;
         obj300.gxTpr_Wsvacuseenvio_N = (short)(Convert.ToInt16(n260WsvAcuseEnvio));
         obj300.gxTpr_Wsvacuseenviometodo_N = (short)(Convert.ToInt16(n261WsvAcuseEnvioMetodo));
         obj300.gxTpr_Wsvaceitacaocfe_N = (short)(Convert.ToInt16(n262WsvAceitacaoCFE));
         obj300.gxTpr_Wsvaceitacaocfemetodo_N = (short)(Convert.ToInt16(n263WsvAceitacaoCFEMetodo));
         obj300.gxTpr_Recveracuse_N = (short)(Convert.ToInt16(n494RecVerAcuse));
         obj300.gxTpr_Recveraceptacion_N = (short)(Convert.ToInt16(n495RecVerAceptacion));
         obj300.gxTpr_Recveracuseanulacao_N = (short)(Convert.ToInt16(n557RecVerAcuseAnulacao));
         obj300.gxTpr_Recrazsocial_N = (short)(Convert.ToInt16(n973RecRazSocial));
         obj300.gxTpr_Recemail_N = (short)(Convert.ToInt16(n972RecEmail));
         obj300.gxTpr_Recfchinicio_N = (short)(Convert.ToInt16(n1179RecFchInicio));
         obj300.gxTpr_Recfchfintransicion_N = (short)(Convert.ToInt16(n2065RecFchFinTransicion));
         obj300.gxTpr_Recfchfin_N = (short)(Convert.ToInt16(n1593RecFchFin));
         obj300.gxTpr_Recdathoractualizacioncorreo_N = (short)(Convert.ToInt16(n1596RecDatHorActualizacionCorreo));
         obj300.gxTpr_Recwsvurl_N = (short)(Convert.ToInt16(n2316RecWsvURL));
         obj300.gxTpr_Recresptecemail_N = (short)(Convert.ToInt16(n2317RecRespTecEmail));
         obj300.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Copies only the two key fields into the object.
      /// </summary>
      public void KeyVarsToRow300( SdtTNUC016 obj300 )
      {
         obj300.gxTpr_Reccodigo = A257RecCodigo;
         obj300.gxTpr_Recruc = A258RecRUC;
      }

      /// <summary>
      /// Reads the object into the fields. Each null flag is first set to false and later
      /// overwritten from the object's _N value, so the object's flags win. Gx_mode is taken from
      /// the object both at the start and at the end.
      /// </summary>
      public void RowToVars300( SdtTNUC016 obj300 ,
                                int forceLoad )
      {
         Gx_mode = obj300.gxTpr_Mode;
         A264RecTipoLayout = obj300.gxTpr_Rectipolayout;
         A260WsvAcuseEnvio = obj300.gxTpr_Wsvacuseenvio;
         n260WsvAcuseEnvio = false;
         A269WsvAcuseEnvioDescricao = obj300.gxTpr_Wsvacuseenviodescricao;
         A261WsvAcuseEnvioMetodo = obj300.gxTpr_Wsvacuseenviometodo;
         n261WsvAcuseEnvioMetodo = false;
         A262WsvAceitacaoCFE = obj300.gxTpr_Wsvaceitacaocfe;
         n262WsvAceitacaoCFE = false;
         A270WsvAceitacaoCFEDescricao = obj300.gxTpr_Wsvaceitacaocfedescricao;
         A263WsvAceitacaoCFEMetodo = obj300.gxTpr_Wsvaceitacaocfemetodo;
         n263WsvAceitacaoCFEMetodo = false;
         A265RecAtivo = obj300.gxTpr_Recativo;
         A494RecVerAcuse = obj300.gxTpr_Recveracuse;
         n494RecVerAcuse = false;
         A495RecVerAceptacion = obj300.gxTpr_Recveraceptacion;
         n495RecVerAceptacion = false;
         A557RecVerAcuseAnulacao = obj300.gxTpr_Recveracuseanulacao;
         n557RecVerAcuseAnulacao = false;
         A973RecRazSocial = obj300.gxTpr_Recrazsocial;
         n973RecRazSocial = false;
         A972RecEmail = obj300.gxTpr_Recemail;
         n972RecEmail = false;
         A1179RecFchInicio = obj300.gxTpr_Recfchinicio;
         n1179RecFchInicio = false;
         A2065RecFchFinTransicion = obj300.gxTpr_Recfchfintransicion;
         n2065RecFchFinTransicion = false;
         A1593RecFchFin = obj300.gxTpr_Recfchfin;
         n1593RecFchFin = false;
         A1596RecDatHorActualizacionCorreo = obj300.gxTpr_Recdathoractualizacioncorreo;
         n1596RecDatHorActualizacionCorreo = false;
         A2316RecWsvURL = obj300.gxTpr_Recwsvurl;
         n2316RecWsvURL = false;
         A2317RecRespTecEmail = obj300.gxTpr_Recresptecemail;
         n2317RecRespTecEmail = false;
         A257RecCodigo = obj300.gxTpr_Reccodigo;
         A258RecRUC = obj300.gxTpr_Recruc;
         Z257RecCodigo = obj300.gxTpr_Reccodigo_Z;
         Z258RecRUC = obj300.gxTpr_Recruc_Z;
         Z260WsvAcuseEnvio = obj300.gxTpr_Wsvacuseenvio_Z;
         Z269WsvAcuseEnvioDescricao = obj300.gxTpr_Wsvacuseenviodescricao_Z;
         Z261WsvAcuseEnvioMetodo = obj300.gxTpr_Wsvacuseenviometodo_Z;
         Z262WsvAceitacaoCFE = obj300.gxTpr_Wsvaceitacaocfe_Z;
         Z270WsvAceitacaoCFEDescricao = obj300.gxTpr_Wsvaceitacaocfedescricao_Z;
         Z263WsvAceitacaoCFEMetodo = obj300.gxTpr_Wsvaceitacaocfemetodo_Z;
         Z264RecTipoLayout = obj300.gxTpr_Rectipolayout_Z;
         Z265RecAtivo = obj300.gxTpr_Recativo_Z;
         Z494RecVerAcuse = obj300.gxTpr_Recveracuse_Z;
         Z495RecVerAceptacion = obj300.gxTpr_Recveraceptacion_Z;
         Z557RecVerAcuseAnulacao = obj300.gxTpr_Recveracuseanulacao_Z;
         Z973RecRazSocial = obj300.gxTpr_Recrazsocial_Z;
         Z972RecEmail = obj300.gxTpr_Recemail_Z;
         Z1179RecFchInicio = obj300.gxTpr_Recfchinicio_Z;
         Z2065RecFchFinTransicion = obj300.gxTpr_Recfchfintransicion_Z;
         Z1593RecFchFin = obj300.gxTpr_Recfchfin_Z;
         Z1596RecDatHorActualizacionCorreo = obj300.gxTpr_Recdathoractualizacioncorreo_Z;
         Z2316RecWsvURL = obj300.gxTpr_Recwsvurl_Z;
         Z2317RecRespTecEmail = obj300.gxTpr_Recresptecemail_Z;
         n260WsvAcuseEnvio = (bool)(Convert.ToBoolean(obj300.gxTpr_Wsvacuseenvio_N));
         n261WsvAcuseEnvioMetodo = (bool)(Convert.ToBoolean(obj300.gxTpr_Wsvacuseenviometodo_N));
         n262WsvAceitacaoCFE = (bool)(Convert.ToBoolean(obj300.gxTpr_Wsvaceitacaocfe_N));
         n263WsvAceitacaoCFEMetodo = (bool)(Convert.ToBoolean(obj300.gxTpr_Wsvaceitacaocfemetodo_N));
         n494RecVerAcuse = (bool)(Convert.ToBoolean(obj300.gxTpr_Recveracuse_N));
         n495RecVerAceptacion = (bool)(Convert.ToBoolean(obj300.gxTpr_Recveraceptacion_N));
         n557RecVerAcuseAnulacao = (bool)(Convert.ToBoolean(obj300.gxTpr_Recveracuseanulacao_N));
         n973RecRazSocial = (bool)(Convert.ToBoolean(obj300.gxTpr_Recrazsocial_N));
         n972RecEmail = (bool)(Convert.ToBoolean(obj300.gxTpr_Recemail_N));
         n1179RecFchInicio = (bool)(Convert.ToBoolean(obj300.gxTpr_Recfchinicio_N));
         n2065RecFchFinTransicion = (bool)(Convert.ToBoolean(obj300.gxTpr_Recfchfintransicion_N));
         n1593RecFchFin = (bool)(Convert.ToBoolean(obj300.gxTpr_Recfchfin_N));
         n1596RecDatHorActualizacionCorreo = (bool)(Convert.ToBoolean(obj300.gxTpr_Recdathoractualizacioncorreo_N));
         n2316RecWsvURL = (bool)(Convert.ToBoolean(obj300.gxTpr_Recwsvurl_N));
         n2317RecRespTecEmail = (bool)(Convert.ToBoolean(obj300.gxTpr_Recresptecemail_N));
         Gx_mode = obj300.gxTpr_Mode;
      }

      /// <summary>
      /// Loads a row by an explicit key: element 0 is the code as a long and element 1 is the RUC
      /// string. Messages go to the private list while the call runs, and the caller's list is
      /// restored at the end. A found row sets mode UPD and copies the key into Z; a missing row
      /// sets mode INS and records PrimaryKeyNotFound. Either way the fields, cleared beforehand,
      /// are written to the bound object.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A257RecCodigo = (long)getParm(obj,0);
         A258RecRUC = (string)getParm(obj,1);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         // Clearing first means a miss writes empty non-key values back to the object, not values
         // left from a previous row.
         InitializeNonKey0K300( ) ;
         ScanKeyStart0K300( ) ;
         if ( RcdFound300 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z257RecCodigo = A257RecCodigo;
            Z258RecRUC = A258RecRUC;
         }
         // Snapshots the loaded row, or the cleared values on a miss, so a later update compares
         // against exactly what was loaded.
         ZM0K300( -11) ;
         OnLoadActions0K300( ) ;
         AddRow0K300( ) ;
         ScanKeyEnd0K300( ) ;
         if ( RcdFound300 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1 ;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same flow as LoadKey, but the key comes from the bound object. The removeAllItems call
      /// here runs before the swap, so it empties the list that was current on entry.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars300( bcTNUC016, 0) ;
         ScanKeyStart0K300( ) ;
         if ( RcdFound300 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z257RecCodigo = A257RecCodigo;
            Z258RecRUC = A258RecRUC;
         }
         ZM0K300( -11) ;
         OnLoadActions0K300( ) ;
         AddRow0K300( ) ;
         ScanKeyEnd0K300( ) ;
         if ( RcdFound300 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1 ;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses insert, update or delete from Gx_mode, the existence check and whether the A key
      /// still equals the Z key. For example, in UPD mode with A and Z code both 5 and no stored
      /// row, it reports the record as deleted. An existing row whose key was edited after loading
      /// gets its key restored and an error. A non-update mode on a new key falls back to an
      /// insert.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey0K300( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            Insert0K300( ) ;
         }
         else
         {
            if ( RcdFound300 == 1 )
            {
               if ( ( A257RecCodigo != Z257RecCodigo ) || ( StringUtil.StrCmp(A258RecRUC, Z258RecRUC) != 0 ) )
               {
                  A257RecCodigo = Z257RecCodigo;
                  A258RecRUC = Z258RecRUC;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1 ;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn runs here and again at the end of the method; the first call resets
                  // trnEnded, so the second only clears the message text.
                  AfterTrn( ) ;
               }
               else
               {
                  /* Update record */
                  Gx_mode = "UPD";
                  Update0K300( ) ;
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1 ;
               }
               else if ( ( A257RecCodigo != Z257RecCodigo ) || ( StringUtil.StrCmp(A258RecRUC, Z258RecRUC) != 0 ) )
               {
                  if ( IsUpd( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1 ;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert0K300( ) ;
                  }
               }
               else
               {
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1 ;
                  }
                  else
                  {
                     Gx_mode = "INS";
                     Insert0K300( ) ;
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Runs a full save for the bound object and writes the outcome back into it, including a
      /// code assigned on insert and the mode switched to UPD. It returns nothing; callers read
      /// Errors and GetMessages.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars300( bcTNUC016, 1) ;
         SaveImpl( ) ;
         VarsToRow300( bcTNUC016) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever mode the object carries, and returns true only when AnyError is
      /// still 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars300( bcTNUC016, 1) ;
         Gx_mode = "INS";
         Insert0K300( ) ;
         AfterTrn( ) ;
         VarsToRow300( bcTNUC016) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode it saves directly. In any other mode it loads the stored row into a second
      /// SdtTNUC016 by the current key, applies only the changed values from the bound object with
      /// UpdateDirties, saves that copy and copies the result back. That copy's messages, error
      /// count and mode become this instance's.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow300( bcTNUC016) ;
         }
         else
         {
            SdtTNUC016 auxBC = new SdtTNUC016(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A257RecCodigo, A258RecRUC);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcTNUC016);
               auxBC.Save();
               bcTNUC016.Copy((GxUserType)(auxBC));
            }
            // Replaces the private message list with the helper's, so GetMessages reports the
            // messages produced by the save that actually ran.
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Updates through UpdateImpl and returns true when no error was raised.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars300( bcTNUC016, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If it fails and the message list item at index 1 has the value
      /// DuplicatePrimaryKey, the errors are cleared and an update runs instead. Any other failure
      /// is written back to the object as it is.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars300( bcTNUC016, 1) ;
         Gx_mode = "INS";
         Insert0K300( ) ;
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
               VarsToRow300( bcTNUC016) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow300( bcTNUC016) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the same decisions as SaveImpl but only validates: each branch calls a *_Check
      /// method, never a write. Afterwards it closes cursors 1, 9 and 10 and rolls back the data
      /// stores, so nothing touched during the check persists. Unlike SaveImpl, a missing row with
      /// a changed key is checked as an insert even in UPD mode.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars300( bcTNUC016, 0) ;
         GetKey0K300( ) ;
         if ( RcdFound300 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1 ;
            }
            else if ( ( A257RecCodigo != Z257RecCodigo ) || ( StringUtil.StrCmp(A258RecRUC, Z258RecRUC) != 0 ) )
            {
               A257RecCodigo = Z257RecCodigo;
               A258RecRUC = Z258RecRUC;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1 ;
            }
            else if ( IsDlt( ) )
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
            if ( ( A257RecCodigo != Z257RecCodigo ) || ( StringUtil.StrCmp(A258RecRUC, Z258RecRUC) != 0 ) )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1 ;
               }
               else
               {
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
            }
         }
         pr_default.close(1);
         pr_default.close(9);
         pr_default.close(10);
         // Rolls back any work done under this provider during the check.
         context.RollbackDataStores("tnuc016_bc",pr_default);
         VarsToRow300( bcTNUC016) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Turns AnyError into 0 or 1 for callers through the interface.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (int)(0) ;
         }
         return (int)(1) ;
      }

      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the bound object and also stores it in Gx_mode, so the field follows
      /// the object.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcTNUC016.gxTpr_Mode;
         return Gx_mode ;
      }

      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcTNUC016.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a new object. An empty mode defaults to INS. When sdtToBc is 1, the current fields
      /// are written into the object; any other value loads the fields from the object. Rebinding
      /// the same object changes nothing but that mode default.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTNUC016 )
         {
            bcTNUC016 = (SdtTNUC016)(sdt);
            if ( StringUtil.StrCmp(bcTNUC016.gxTpr_Mode, "") == 0 )
            {
               bcTNUC016.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow300( bcTNUC016) ;
            }
            else
            {
               RowToVars300( bcTNUC016, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTNUC016.gxTpr_Mode, "") == 0 )
            {
               bcTNUC016.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Reloads the fields from the bound object, for use after the object was changed directly.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars300( bcTNUC016, 1) ;
      }

      public void ForceCommitOnExit( )
      {
      }

      public SdtTNUC016 TNUC016_BC
      {
         get {
            return bcTNUC016 ;
         }

      }

      /// <summary>
      /// createObjects does nothing, so this call comes down to initialize, which builds the cursor
      /// provider and buffers.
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
      /// Closes the cursors this class may leave open. Connections are closed only when this
      /// instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected override void CloseCursors( )
      {
         pr_default.close(1);
         pr_default.close(9);
         pr_default.close(10);
      }

      /// <summary>
      /// Resets the string and date fields and allocates a one-element result array for every
      /// column of every reading cursor. Each cursor writes its current row into element 0 of these
      /// arrays. It also creates pr_default, so it must run before any method that executes a
      /// cursor.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         Z258RecRUC = "";
         A258RecRUC = "";
         Z261WsvAcuseEnvioMetodo = "";
         A261WsvAcuseEnvioMetodo = "";
         Z263WsvAceitacaoCFEMetodo = "";
         A263WsvAceitacaoCFEMetodo = "";
         Z265RecAtivo = "";
         A265RecAtivo = "";
         Z973RecRazSocial = "";
         A973RecRazSocial = "";
         Z972RecEmail = "";
         A972RecEmail = "";
         Z1179RecFchInicio = DateTime.MinValue;
         A1179RecFchInicio = DateTime.MinValue;
         Z2065RecFchFinTransicion = DateTime.MinValue;
         A2065RecFchFinTransicion = DateTime.MinValue;
         Z1593RecFchFin = DateTime.MinValue;
         A1593RecFchFin = DateTime.MinValue;
         Z1596RecDatHorActualizacionCorreo = (DateTime)(DateTime.MinValue);
         A1596RecDatHorActualizacionCorreo = (DateTime)(DateTime.MinValue);
         Z2316RecWsvURL = "";
         A2316RecWsvURL = "";
         Z2317RecRespTecEmail = "";
         A2317RecRespTecEmail = "";
         Z269WsvAcuseEnvioDescricao = "";
         A269WsvAcuseEnvioDescricao = "";
         Z270WsvAceitacaoCFEDescricao = "";
         A270WsvAceitacaoCFEDescricao = "";
         AV27Pgmname = "";
         BC000K6_A257RecCodigo = new long[1] ;
         BC000K6_A258RecRUC = new string[] {""} ;
         BC000K6_A264RecTipoLayout = new short[1] ;
         BC000K6_A269WsvAcuseEnvioDescricao = new string[] {""} ;
         BC000K6_A261WsvAcuseEnvioMetodo = new string[] {""} ;
         BC000K6_n261WsvAcuseEnvioMetodo = new bool[] {false} ;
         BC000K6_A270WsvAceitacaoCFEDescricao = new string[] {""} ;
         BC000K6_A263WsvAceitacaoCFEMetodo = new string[] {""} ;
         BC000K6_n263WsvAceitacaoCFEMetodo = new bool[] {false} ;
         BC000K6_A265RecAtivo = new string[] {""} ;
         BC000K6_A494RecVerAcuse = new decimal[1] ;
         BC000K6_n494RecVerAcuse = new bool[] {false} ;
         BC000K6_A495RecVerAceptacion = new decimal[1] ;
         BC000K6_n495RecVerAceptacion = new bool[] {false} ;
         BC000K6_A557RecVerAcuseAnulacao = new decimal[1] ;
         BC000K6_n557RecVerAcuseAnulacao = new bool[] {false} ;
         BC000K6_A973RecRazSocial = new string[] {""} ;
         BC000K6_n973RecRazSocial = new bool[] {false} ;
         BC000K6_A972RecEmail = new string[] {""} ;
         BC000K6_n972RecEmail = new bool[] {false} ;
         BC000K6_A1179RecFchInicio = new DateTime[] {DateTime.MinValue} ;
         BC000K6_n1179RecFchInicio = new bool[] {false} ;
         BC000K6_A2065RecFchFinTransicion = new DateTime[] {DateTime.MinValue} ;
         BC000K6_n2065RecFchFinTransicion = new bool[] {false} ;
         BC000K6_A1593RecFchFin = new DateTime[] {DateTime.MinValue} ;
         BC000K6_n1593RecFchFin = new bool[] {false} ;
         BC000K6_A1596RecDatHorActualizacionCorreo = new DateTime[] {DateTime.MinValue} ;
         BC000K6_n1596RecDatHorActualizacionCorreo = new bool[] {false} ;
         BC000K6_A2316RecWsvURL = new string[] {""} ;
         BC000K6_n2316RecWsvURL = new bool[] {false} ;
         BC000K6_A2317RecRespTecEmail = new string[] {""} ;
         BC000K6_n2317RecRespTecEmail = new bool[] {false} ;
         BC000K6_A260WsvAcuseEnvio = new long[1] ;
         BC000K6_n260WsvAcuseEnvio = new bool[] {false} ;
         BC000K6_A262WsvAceitacaoCFE = new long[1] ;
         BC000K6_n262WsvAceitacaoCFE = new bool[] {false} ;
         BC000K4_A269WsvAcuseEnvioDescricao = new string[] {""} ;
         BC000K5_A270WsvAceitacaoCFEDescricao = new string[] {""} ;
         BC000K7_A257RecCodigo = new long[1] ;
         BC000K7_A258RecRUC = new string[] {""} ;
         BC000K3_A257RecCodigo = new long[1] ;
         BC000K3_A258RecRUC = new string[] {""} ;
         BC000K3_A264RecTipoLayout = new short[1] ;
         BC000K3_A261WsvAcuseEnvioMetodo = new string[] {""} ;
         BC000K3_n261WsvAcuseEnvioMetodo = new bool[] {false} ;
         BC000K3_A263WsvAceitacaoCFEMetodo = new string[] {""} ;
         BC000K3_n263WsvAceitacaoCFEMetodo = new bool[] {false} ;
         BC000K3_A265RecAtivo = new string[] {""} ;
         BC000K3_A494RecVerAcuse = new decimal[1] ;
         BC000K3_n494RecVerAcuse = new bool[] {false} ;
         BC000K3_A495RecVerAceptacion = new decimal[1] ;
         BC000K3_n495RecVerAceptacion = new bool[] {false} ;
         BC000K3_A557RecVerAcuseAnulacao = new decimal[1] ;
         BC000K3_n557RecVerAcuseAnulacao = new bool[] {false} ;
         BC000K3_A973RecRazSocial = new string[] {""} ;
         BC000K3_n973RecRazSocial = new bool[] {false} ;
         BC000K3_A972RecEmail = new string[] {""} ;
         BC000K3_n972RecEmail = new bool[] {false} ;
         BC000K3_A1179RecFchInicio = new DateTime[] {DateTime.MinValue} ;
         BC000K3_n1179RecFchInicio = new bool[] {false} ;
         BC000K3_A2065RecFchFinTransicion = new DateTime[] {DateTime.MinValue} ;
         BC000K3_n2065RecFchFinTransicion = new bool[] {false} ;
         BC000K3_A1593RecFchFin = new DateTime[] {DateTime.MinValue} ;
         BC000K3_n1593RecFchFin = new bool[] {false} ;
         BC000K3_A1596RecDatHorActualizacionCorreo = new DateTime[] {DateTime.MinValue} ;
         BC000K3_n1596RecDatHorActualizacionCorreo = new bool[] {false} ;
         BC000K3_A2316RecWsvURL = new string[] {""} ;
         BC000K3_n2316RecWsvURL = new bool[] {false} ;
         BC000K3_A2317RecRespTecEmail = new string[] {""} ;
         BC000K3_n2317RecRespTecEmail = new bool[] {false} ;
         BC000K3_A260WsvAcuseEnvio = new long[1] ;
         BC000K3_n260WsvAcuseEnvio = new bool[] {false} ;
         BC000K3_A262WsvAceitacaoCFE = new long[1] ;
         BC000K3_n262WsvAceitacaoCFE = new bool[] {false} ;
         sMode300 = "";
         BC000K2_A257RecCodigo = new long[1] ;
         BC000K2_A258RecRUC = new string[] {""} ;
         BC000K2_A264RecTipoLayout = new short[1] ;
         BC000K2_A261WsvAcuseEnvioMetodo = new string[] {""} ;
         BC000K2_n261WsvAcuseEnvioMetodo = new bool[] {false} ;
         BC000K2_A263WsvAceitacaoCFEMetodo = new string[] {""} ;
         BC000K2_n263WsvAceitacaoCFEMetodo = new bool[] {false} ;
         BC000K2_A265RecAtivo = new string[] {""} ;
         BC000K2_A494RecVerAcuse = new decimal[1] ;
         BC000K2_n494RecVerAcuse = new bool[] {false} ;
         BC000K2_A495RecVerAceptacion = new decimal[1] ;
         BC000K2_n495RecVerAceptacion = new bool[] {false} ;
         BC000K2_A557RecVerAcuseAnulacao = new decimal[1] ;
         BC000K2_n557RecVerAcuseAnulacao = new bool[] {false} ;
         BC000K2_A973RecRazSocial = new string[] {""} ;
         BC000K2_n973RecRazSocial = new bool[] {false} ;
         BC000K2_A972RecEmail = new string[] {""} ;
         BC000K2_n972RecEmail = new bool[] {false} ;
         BC000K2_A1179RecFchInicio = new DateTime[] {DateTime.MinValue} ;
         BC000K2_n1179RecFchInicio = new bool[] {false} ;
         BC000K2_A2065RecFchFinTransicion = new DateTime[] {DateTime.MinValue} ;
         BC000K2_n2065RecFchFinTransicion = new bool[] {false} ;
         BC000K2_A1593RecFchFin = new DateTime[] {DateTime.MinValue} ;
         BC000K2_n1593RecFchFin = new bool[] {false} ;
         BC000K2_A1596RecDatHorActualizacionCorreo = new DateTime[] {DateTime.MinValue} ;
         BC000K2_n1596RecDatHorActualizacionCorreo = new bool[] {false} ;
         BC000K2_A2316RecWsvURL = new string[] {""} ;
         BC000K2_n2316RecWsvURL = new bool[] {false} ;
         BC000K2_A2317RecRespTecEmail = new string[] {""} ;
         BC000K2_n2317RecRespTecEmail = new bool[] {false} ;
         BC000K2_A260WsvAcuseEnvio = new long[1] ;
         BC000K2_n260WsvAcuseEnvio = new bool[] {false} ;
         BC000K2_A262WsvAceitacaoCFE = new long[1] ;
         BC000K2_n262WsvAceitacaoCFE = new bool[] {false} ;
         BC000K11_A269WsvAcuseEnvioDescricao = new string[] {""} ;
         BC000K12_A270WsvAceitacaoCFEDescricao = new string[] {""} ;
         BC000K13_A257RecCodigo = new long[1] ;
         BC000K13_A258RecRUC = new string[] {""} ;
         BC000K13_A264RecTipoLayout = new short[1] ;
         BC000K13_A269WsvAcuseEnvioDescricao = new string[] {""} ;
         BC000K13_A261WsvAcuseEnvioMetodo = new string[] {""} ;
         BC000K13_n261WsvAcuseEnvioMetodo = new bool[] {false} ;
         BC000K13_A270WsvAceitacaoCFEDescricao = new string[] {""} ;
         BC000K13_A263WsvAceitacaoCFEMetodo = new string[] {""} ;
         BC000K13_n263WsvAceitacaoCFEMetodo = new bool[] {false} ;
         BC000K13_A265RecAtivo = new string[] {""} ;
         BC000K13_A494RecVerAcuse = new decimal[1] ;
         BC000K13_n494RecVerAcuse = new bool[] {false} ;
         BC000K13_A495RecVerAceptacion = new decimal[1] ;
         BC000K13_n495RecVerAceptacion = new bool[] {false} ;
         BC000K13_A557RecVerAcuseAnulacao = new decimal[1] ;
         BC000K13_n557RecVerAcuseAnulacao = new bool[] {false} ;
         BC000K13_A973RecRazSocial = new string[] {""} ;
         BC000K13_n973RecRazSocial = new bool[] {false} ;
         BC000K13_A972RecEmail = new string[] {""} ;
         BC000K13_n972RecEmail = new bool[] {false} ;
         BC000K13_A1179RecFchInicio = new DateTime[] {DateTime.MinValue} ;
         BC000K13_n1179RecFchInicio = new bool[] {false} ;
         BC000K13_A2065RecFchFinTransicion = new DateTime[] {DateTime.MinValue} ;
         BC000K13_n2065RecFchFinTransicion = new bool[] {false} ;
         BC000K13_A1593RecFchFin = new DateTime[] {DateTime.MinValue} ;
         BC000K13_n1593RecFchFin = new bool[] {false} ;
         BC000K13_A1596RecDatHorActualizacionCorreo = new DateTime[] {DateTime.MinValue} ;
         BC000K13_n1596RecDatHorActualizacionCorreo = new bool[] {false} ;
         BC000K13_A2316RecWsvURL = new string[] {""} ;
         BC000K13_n2316RecWsvURL = new bool[] {false} ;
         BC000K13_A2317RecRespTecEmail = new string[] {""} ;
         BC000K13_n2317RecRespTecEmail = new bool[] {false} ;
         BC000K13_A260WsvAcuseEnvio = new long[1] ;
         BC000K13_n260WsvAcuseEnvio = new bool[] {false} ;
         BC000K13_A262WsvAceitacaoCFE = new long[1] ;
         BC000K13_n262WsvAceitacaoCFE = new bool[] {false} ;
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         // The logs store gets a provider with no cursor buffers.
         pr_logs = new DataStoreProvider(context, new tnuc016_bc__logs(),
            new Object[][] {
            }
         );
         // The position of each inner array is the cursor index passed to execute: 0 to 5 hold the
         // results of cursors BC000K2 to BC000K7, 6 to 8 are the insert, update and delete with no
         // results, 9 and 10 are BC000K11 and BC000K12, and 11 is BC000K13. Reordering this list
         // breaks every execute call.
         this.pr_default = new DataStoreProvider(context, new tnuc016_bc__default(),
            new Object[][] {
                new Object[] {
               BC000K2_A257RecCodigo, BC000K2_A258RecRUC, BC000K2_A264RecTipoLayout, BC000K2_A261WsvAcuseEnvioMetodo, BC000K2_n261WsvAcuseEnvioMetodo, BC000K2_A263WsvAceitacaoCFEMetodo, BC000K2_n263WsvAceitacaoCFEMetodo, BC000K2_A265RecAtivo, BC000K2_A494RecVerAcuse, BC000K2_n494RecVerAcuse,
               BC000K2_A495RecVerAceptacion, BC000K2_n495RecVerAceptacion, BC000K2_A557RecVerAcuseAnulacao, BC000K2_n557RecVerAcuseAnulacao, BC000K2_A973RecRazSocial, BC000K2_n973RecRazSocial, BC000K2_A972RecEmail, BC000K2_n972RecEmail, BC000K2_A1179RecFchInicio, BC000K2_n1179RecFchInicio,
               BC000K2_A2065RecFchFinTransicion, BC000K2_n2065RecFchFinTransicion, BC000K2_A1593RecFchFin, BC000K2_n1593RecFchFin, BC000K2_A1596RecDatHorActualizacionCorreo, BC000K2_n1596RecDatHorActualizacionCorreo, BC000K2_A2316RecWsvURL, BC000K2_n2316RecWsvURL, BC000K2_A2317RecRespTecEmail, BC000K2_n2317RecRespTecEmail,
               BC000K2_A260WsvAcuseEnvio, BC000K2_n260WsvAcuseEnvio, BC000K2_A262WsvAceitacaoCFE, BC000K2_n262WsvAceitacaoCFE
               }
               , new Object[] {
               BC000K3_A257RecCodigo, BC000K3_A258RecRUC, BC000K3_A264RecTipoLayout, BC000K3_A261WsvAcuseEnvioMetodo, BC000K3_n261WsvAcuseEnvioMetodo, BC000K3_A263WsvAceitacaoCFEMetodo, BC000K3_n263WsvAceitacaoCFEMetodo, BC000K3_A265RecAtivo, BC000K3_A494RecVerAcuse, BC000K3_n494RecVerAcuse,
               BC000K3_A495RecVerAceptacion, BC000K3_n495RecVerAceptacion, BC000K3_A557RecVerAcuseAnulacao, BC000K3_n557RecVerAcuseAnulacao, BC000K3_A973RecRazSocial, BC000K3_n973RecRazSocial, BC000K3_A972RecEmail, BC000K3_n972RecEmail, BC000K3_A1179RecFchInicio, BC000K3_n1179RecFchInicio,
               BC000K3_A2065RecFchFinTransicion, BC000K3_n2065RecFchFinTransicion, BC000K3_A1593RecFchFin, BC000K3_n1593RecFchFin, BC000K3_A1596RecDatHorActualizacionCorreo, BC000K3_n1596RecDatHorActualizacionCorreo, BC000K3_A2316RecWsvURL, BC000K3_n2316RecWsvURL, BC000K3_A2317RecRespTecEmail, BC000K3_n2317RecRespTecEmail,
               BC000K3_A260WsvAcuseEnvio, BC000K3_n260WsvAcuseEnvio, BC000K3_A262WsvAceitacaoCFE, BC000K3_n262WsvAceitacaoCFE
               }
               , new Object[] {
               BC000K4_A269WsvAcuseEnvioDescricao
               }
               , new Object[] {
               BC000K5_A270WsvAceitacaoCFEDescricao
               }
               , new Object[] {
               BC000K6_A257RecCodigo, BC000K6_A258RecRUC, BC000K6_A264RecTipoLayout, BC000K6_A269WsvAcuseEnvioDescricao, BC000K6_A261WsvAcuseEnvioMetodo, BC000K6_n261WsvAcuseEnvioMetodo, BC000K6_A270WsvAceitacaoCFEDescricao, BC000K6_A263WsvAceitacaoCFEMetodo, BC000K6_n263WsvAceitacaoCFEMetodo, BC000K6_A265RecAtivo,
               BC000K6_A494RecVerAcuse, BC000K6_n494RecVerAcuse, BC000K6_A495RecVerAceptacion, BC000K6_n495RecVerAceptacion, BC000K6_A557RecVerAcuseAnulacao, BC000K6_n557RecVerAcuseAnulacao, BC000K6_A973RecRazSocial, BC000K6_n973RecRazSocial, BC000K6_A972RecEmail, BC000K6_n972RecEmail,
               BC000K6_A1179RecFchInicio, BC000K6_n1179RecFchInicio, BC000K6_A2065RecFchFinTransicion, BC000K6_n2065RecFchFinTransicion, BC000K6_A1593RecFchFin, BC000K6_n1593RecFchFin, BC000K6_A1596RecDatHorActualizacionCorreo, BC000K6_n1596RecDatHorActualizacionCorreo, BC000K6_A2316RecWsvURL, BC000K6_n2316RecWsvURL,
               BC000K6_A2317RecRespTecEmail, BC000K6_n2317RecRespTecEmail, BC000K6_A260WsvAcuseEnvio, BC000K6_n260WsvAcuseEnvio, BC000K6_A262WsvAceitacaoCFE, BC000K6_n262WsvAceitacaoCFE
               }
               , new Object[] {
               BC000K7_A257RecCodigo, BC000K7_A258RecRUC
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000K11_A269WsvAcuseEnvioDescricao
               }
               , new Object[] {
               BC000K12_A270WsvAceitacaoCFEDescricao
               }
               , new Object[] {
               BC000K13_A257RecCodigo, BC000K13_A258RecRUC, BC000K13_A264RecTipoLayout, BC000K13_A269WsvAcuseEnvioDescricao, BC000K13_A261WsvAcuseEnvioMetodo, BC000K13_n261WsvAcuseEnvioMetodo, BC000K13_A270WsvAceitacaoCFEDescricao, BC000K13_A263WsvAceitacaoCFEMetodo, BC000K13_n263WsvAceitacaoCFEMetodo, BC000K13_A265RecAtivo,
               BC000K13_A494RecVerAcuse, BC000K13_n494RecVerAcuse, BC000K13_A495RecVerAceptacion, BC000K13_n495RecVerAceptacion, BC000K13_A557RecVerAcuseAnulacao, BC000K13_n557RecVerAcuseAnulacao, BC000K13_A973RecRazSocial, BC000K13_n973RecRazSocial, BC000K13_A972RecEmail, BC000K13_n972RecEmail,
               BC000K13_A1179RecFchInicio, BC000K13_n1179RecFchInicio, BC000K13_A2065RecFchFinTransicion, BC000K13_n2065RecFchFinTransicion, BC000K13_A1593RecFchFin, BC000K13_n1593RecFchFin, BC000K13_A1596RecDatHorActualizacionCorreo, BC000K13_n1596RecDatHorActualizacionCorreo, BC000K13_A2316RecWsvURL, BC000K13_n2316RecWsvURL,
               BC000K13_A2317RecRespTecEmail, BC000K13_n2317RecRespTecEmail, BC000K13_A260WsvAcuseEnvio, BC000K13_n260WsvAcuseEnvio, BC000K13_A262WsvAceitacaoCFE, BC000K13_n262WsvAceitacaoCFE
               }
            }
         );
         // Sets the program name after the provider exists, then runs the transaction's start-up
         // hooks.
         AV27Pgmname = "TNUC016_BC";
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Lets the silent-transaction interface read and replace the context this instance uses.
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
      /// Shared error flag: 0 means no error so far, 1 means a step failed. Each step checks it
      /// before running the next, and the public methods reset it to 0 on entry.
      /// </summary>
      private short AnyError ;
      private short Z264RecTipoLayout ;
      private short A264RecTipoLayout ;
      private short Gx_BScreen ;
      /// <summary>
      /// Set to 1 or 0 by the key lookups and scans to tell callers whether a stored row matched
      /// the current key.
      /// </summary>
      private short RcdFound300 ;
      private short i264RecTipoLayout ;
      /// <summary>
      /// Set to 1 by EndLevel0K300 on success and consumed and reset by AfterTrn.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Z fields hold the values last read from the database, or copied in by ZM0K300. The
      /// concurrency check compares against them, and SaveImpl and Check use the Z key to detect an
      /// edited key.
      /// </summary>
      private long Z257RecCodigo ;
      private long A257RecCodigo ;
      private long Z260WsvAcuseEnvio ;
      private long A260WsvAcuseEnvio ;
      private long Z262WsvAceitacaoCFE ;
      private long A262WsvAceitacaoCFE ;
      /// <summary>
      /// Receives the out value from pnuc095 before it is copied into the code.
      /// </summary>
      private long GXt_int1 ;
      private decimal Z494RecVerAcuse ;
      private decimal A494RecVerAcuse ;
      private decimal Z495RecVerAceptacion ;
      private decimal A495RecVerAceptacion ;
      private decimal Z557RecVerAcuseAnulacao ;
      private decimal A557RecVerAcuseAnulacao ;
      /// <summary>
      /// Current mode code: INS, UPD, DLT or DSP. It decides which branch the save and check paths
      /// take.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string Z258RecRUC ;
      private string A258RecRUC ;
      private string AV27Pgmname ;
      /// <summary>
      /// Holds Gx_mode while a method switches temporarily to DSP or DLT.
      /// </summary>
      private string sMode300 ;
      private DateTime Z1596RecDatHorActualizacionCorreo ;
      private DateTime A1596RecDatHorActualizacionCorreo ;
      private DateTime Z1179RecFchInicio ;
      private DateTime A1179RecFchInicio ;
      private DateTime Z2065RecFchFinTransicion ;
      private DateTime A2065RecFchFinTransicion ;
      private DateTime Z1593RecFchFin ;
      private DateTime A1593RecFchFin ;
      /// <summary>
      /// Null flags, one per nullable column. They are passed ahead of their value to the insert
      /// and update cursors and stored in the bound object as 0 or 1.
      /// </summary>
      private bool n261WsvAcuseEnvioMetodo ;
      private bool n263WsvAceitacaoCFEMetodo ;
      private bool n494RecVerAcuse ;
      private bool n495RecVerAceptacion ;
      private bool n557RecVerAcuseAnulacao ;
      private bool n973RecRazSocial ;
      private bool n972RecEmail ;
      private bool n1179RecFchInicio ;
      private bool n2065RecFchFinTransicion ;
      private bool n1593RecFchFin ;
      private bool n1596RecDatHorActualizacionCorreo ;
      private bool n2316RecWsvURL ;
      private bool n2317RecRespTecEmail ;
      private bool n260WsvAcuseEnvio ;
      private bool n262WsvAceitacaoCFE ;
      /// <summary>
      /// Set to true as soon as any compared column differs in CheckOptimisticConcurrency0K300.
      /// </summary>
      private bool Gx_longc ;
      private string Z261WsvAcuseEnvioMetodo ;
      private string A261WsvAcuseEnvioMetodo ;
      private string Z263WsvAceitacaoCFEMetodo ;
      private string A263WsvAceitacaoCFEMetodo ;
      private string Z265RecAtivo ;
      private string A265RecAtivo ;
      private string Z973RecRazSocial ;
      private string A973RecRazSocial ;
      private string Z972RecEmail ;
      private string A972RecEmail ;
      private string Z2316RecWsvURL ;
      private string A2316RecWsvURL ;
      private string Z2317RecRespTecEmail ;
      private string A2317RecRespTecEmail ;
      private string Z269WsvAcuseEnvioDescricao ;
      private string A269WsvAcuseEnvioDescricao ;
      private string Z270WsvAceitacaoCFEDescricao ;
      private string A270WsvAceitacaoCFEDescricao ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Result buffers for cursor BC000K6. The provider writes the current row into element 0 of
      /// each array, and the load methods read it from there.
      /// </summary>
      private long[] BC000K6_A257RecCodigo ;
      private string[] BC000K6_A258RecRUC ;
      private short[] BC000K6_A264RecTipoLayout ;
      private string[] BC000K6_A269WsvAcuseEnvioDescricao ;
      private string[] BC000K6_A261WsvAcuseEnvioMetodo ;
      private bool[] BC000K6_n261WsvAcuseEnvioMetodo ;
      private string[] BC000K6_A270WsvAceitacaoCFEDescricao ;
      private string[] BC000K6_A263WsvAceitacaoCFEMetodo ;
      private bool[] BC000K6_n263WsvAceitacaoCFEMetodo ;
      private string[] BC000K6_A265RecAtivo ;
      private decimal[] BC000K6_A494RecVerAcuse ;
      private bool[] BC000K6_n494RecVerAcuse ;
      private decimal[] BC000K6_A495RecVerAceptacion ;
      private bool[] BC000K6_n495RecVerAceptacion ;
      private decimal[] BC000K6_A557RecVerAcuseAnulacao ;
      private bool[] BC000K6_n557RecVerAcuseAnulacao ;
      private string[] BC000K6_A973RecRazSocial ;
      private bool[] BC000K6_n973RecRazSocial ;
      private string[] BC000K6_A972RecEmail ;
      private bool[] BC000K6_n972RecEmail ;
      private DateTime[] BC000K6_A1179RecFchInicio ;
      private bool[] BC000K6_n1179RecFchInicio ;
      private DateTime[] BC000K6_A2065RecFchFinTransicion ;
      private bool[] BC000K6_n2065RecFchFinTransicion ;
      private DateTime[] BC000K6_A1593RecFchFin ;
      private bool[] BC000K6_n1593RecFchFin ;
      private DateTime[] BC000K6_A1596RecDatHorActualizacionCorreo ;
      private bool[] BC000K6_n1596RecDatHorActualizacionCorreo ;
      private string[] BC000K6_A2316RecWsvURL ;
      private bool[] BC000K6_n2316RecWsvURL ;
      private string[] BC000K6_A2317RecRespTecEmail ;
      private bool[] BC000K6_n2317RecRespTecEmail ;
      private long[] BC000K6_A260WsvAcuseEnvio ;
      private bool[] BC000K6_n260WsvAcuseEnvio ;
      private long[] BC000K6_A262WsvAceitacaoCFE ;
      private bool[] BC000K6_n262WsvAceitacaoCFE ;
      private string[] BC000K4_A269WsvAcuseEnvioDescricao ;
      private string[] BC000K5_A270WsvAceitacaoCFEDescricao ;
      private long[] BC000K7_A257RecCodigo ;
      private string[] BC000K7_A258RecRUC ;
      private long[] BC000K3_A257RecCodigo ;
      private string[] BC000K3_A258RecRUC ;
      private short[] BC000K3_A264RecTipoLayout ;
      private string[] BC000K3_A261WsvAcuseEnvioMetodo ;
      private bool[] BC000K3_n261WsvAcuseEnvioMetodo ;
      private string[] BC000K3_A263WsvAceitacaoCFEMetodo ;
      private bool[] BC000K3_n263WsvAceitacaoCFEMetodo ;
      private string[] BC000K3_A265RecAtivo ;
      private decimal[] BC000K3_A494RecVerAcuse ;
      private bool[] BC000K3_n494RecVerAcuse ;
      private decimal[] BC000K3_A495RecVerAceptacion ;
      private bool[] BC000K3_n495RecVerAceptacion ;
      private decimal[] BC000K3_A557RecVerAcuseAnulacao ;
      private bool[] BC000K3_n557RecVerAcuseAnulacao ;
      private string[] BC000K3_A973RecRazSocial ;
      private bool[] BC000K3_n973RecRazSocial ;
      private string[] BC000K3_A972RecEmail ;
      private bool[] BC000K3_n972RecEmail ;
      private DateTime[] BC000K3_A1179RecFchInicio ;
      private bool[] BC000K3_n1179RecFchInicio ;
      private DateTime[] BC000K3_A2065RecFchFinTransicion ;
      private bool[] BC000K3_n2065RecFchFinTransicion ;
      private DateTime[] BC000K3_A1593RecFchFin ;
      private bool[] BC000K3_n1593RecFchFin ;
      private DateTime[] BC000K3_A1596RecDatHorActualizacionCorreo ;
      private bool[] BC000K3_n1596RecDatHorActualizacionCorreo ;
      private string[] BC000K3_A2316RecWsvURL ;
      private bool[] BC000K3_n2316RecWsvURL ;
      private string[] BC000K3_A2317RecRespTecEmail ;
      private bool[] BC000K3_n2317RecRespTecEmail ;
      private long[] BC000K3_A260WsvAcuseEnvio ;
      private bool[] BC000K3_n260WsvAcuseEnvio ;
      private long[] BC000K3_A262WsvAceitacaoCFE ;
      private bool[] BC000K3_n262WsvAceitacaoCFE ;
      private long[] BC000K2_A257RecCodigo ;
      private string[] BC000K2_A258RecRUC ;
      private short[] BC000K2_A264RecTipoLayout ;
      private string[] BC000K2_A261WsvAcuseEnvioMetodo ;
      private bool[] BC000K2_n261WsvAcuseEnvioMetodo ;
      private string[] BC000K2_A263WsvAceitacaoCFEMetodo ;
      private bool[] BC000K2_n263WsvAceitacaoCFEMetodo ;
      private string[] BC000K2_A265RecAtivo ;
      private decimal[] BC000K2_A494RecVerAcuse ;
      private bool[] BC000K2_n494RecVerAcuse ;
      private decimal[] BC000K2_A495RecVerAceptacion ;
      private bool[] BC000K2_n495RecVerAceptacion ;
      private decimal[] BC000K2_A557RecVerAcuseAnulacao ;
      private bool[] BC000K2_n557RecVerAcuseAnulacao ;
      private string[] BC000K2_A973RecRazSocial ;
      private bool[] BC000K2_n973RecRazSocial ;
      private string[] BC000K2_A972RecEmail ;
      private bool[] BC000K2_n972RecEmail ;
      private DateTime[] BC000K2_A1179RecFchInicio ;
      private bool[] BC000K2_n1179RecFchInicio ;
      private DateTime[] BC000K2_A2065RecFchFinTransicion ;
      private bool[] BC000K2_n2065RecFchFinTransicion ;
      private DateTime[] BC000K2_A1593RecFchFin ;
      private bool[] BC000K2_n1593RecFchFin ;
      private DateTime[] BC000K2_A1596RecDatHorActualizacionCorreo ;
      private bool[] BC000K2_n1596RecDatHorActualizacionCorreo ;
      private string[] BC000K2_A2316RecWsvURL ;
      private bool[] BC000K2_n2316RecWsvURL ;
      private string[] BC000K2_A2317RecRespTecEmail ;
      private bool[] BC000K2_n2317RecRespTecEmail ;
      private long[] BC000K2_A260WsvAcuseEnvio ;
      private bool[] BC000K2_n260WsvAcuseEnvio ;
      private long[] BC000K2_A262WsvAceitacaoCFE ;
      private bool[] BC000K2_n262WsvAceitacaoCFE ;
      private string[] BC000K11_A269WsvAcuseEnvioDescricao ;
      private string[] BC000K12_A270WsvAceitacaoCFEDescricao ;
      private long[] BC000K13_A257RecCodigo ;
      private string[] BC000K13_A258RecRUC ;
      private short[] BC000K13_A264RecTipoLayout ;
      private string[] BC000K13_A269WsvAcuseEnvioDescricao ;
      private string[] BC000K13_A261WsvAcuseEnvioMetodo ;
      private bool[] BC000K13_n261WsvAcuseEnvioMetodo ;
      private string[] BC000K13_A270WsvAceitacaoCFEDescricao ;
      private string[] BC000K13_A263WsvAceitacaoCFEMetodo ;
      private bool[] BC000K13_n263WsvAceitacaoCFEMetodo ;
      private string[] BC000K13_A265RecAtivo ;
      private decimal[] BC000K13_A494RecVerAcuse ;
      private bool[] BC000K13_n494RecVerAcuse ;
      private decimal[] BC000K13_A495RecVerAceptacion ;
      private bool[] BC000K13_n495RecVerAceptacion ;
      private decimal[] BC000K13_A557RecVerAcuseAnulacao ;
      private bool[] BC000K13_n557RecVerAcuseAnulacao ;
      private string[] BC000K13_A973RecRazSocial ;
      private bool[] BC000K13_n973RecRazSocial ;
      private string[] BC000K13_A972RecEmail ;
      private bool[] BC000K13_n972RecEmail ;
      private DateTime[] BC000K13_A1179RecFchInicio ;
      private bool[] BC000K13_n1179RecFchInicio ;
      private DateTime[] BC000K13_A2065RecFchFinTransicion ;
      private bool[] BC000K13_n2065RecFchFinTransicion ;
      private DateTime[] BC000K13_A1593RecFchFin ;
      private bool[] BC000K13_n1593RecFchFin ;
      private DateTime[] BC000K13_A1596RecDatHorActualizacionCorreo ;
      private bool[] BC000K13_n1596RecDatHorActualizacionCorreo ;
      private string[] BC000K13_A2316RecWsvURL ;
      private bool[] BC000K13_n2316RecWsvURL ;
      private string[] BC000K13_A2317RecRespTecEmail ;
      private bool[] BC000K13_n2317RecRespTecEmail ;
      private long[] BC000K13_A260WsvAcuseEnvio ;
      private bool[] BC000K13_n260WsvAcuseEnvio ;
      private long[] BC000K13_A262WsvAceitacaoCFE ;
      private bool[] BC000K13_n262WsvAceitacaoCFE ;
      /// <summary>
      /// The bound object set by SetSDT. Every public load and save reads it through RowToVars300
      /// and writes it back through VarsToRow300.
      /// </summary>
      private SdtTNUC016 bcTNUC016 ;
      /// <summary>
      /// Holds the caller's message list while a public method has swapped in LclMsgLst, and is
      /// restored before the method returns.
      /// </summary>
      private GeneXus.Application.msglist BackMsgLst ;
      /// <summary>
      /// Private list that collects this transaction's messages; GetMessages returns it.
      /// </summary>
      private GeneXus.Application.msglist LclMsgLst ;
      private IDataStoreProvider pr_logs ;
   }

}
