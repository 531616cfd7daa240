/*
 * Checks a company record and its nested collections before they are saved, through a silent
 * (no-screen) transaction object. CONFIRM_070 validates the header first. It then saves Gx_mode
 * and confirms the child collections in this order: CodigosSucursal, MeiosPagamento, Produtos.
 * Each product row in turn confirms its own Historico collection. Every pass shares Gx_mode,
 * AnyError and IsConfirmed, plus one index field per collection. A nonzero AnyError stops every
 * later step, and each pass restores the mode its caller set. ZM077 copies the current A-prefixed
 * values into matching Z-prefixed fields, and GetInsDefault and AfterTrn prepare the object for an
 * insert or for the step after a finished save.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
  public partial class tnuc007_bc : GXHttpHandler, IGxSilentTrn
  {
    /// <summary>
    /// Position in the current product's Historico collection. CONFIRM_07210 resets it to 0 before
    /// walking that collection.
    /// </summary>
    private int nGXsfl_210_idx = 1 ;
    /// <summary>
    /// Position in the Produtos collection. CONFIRM_07210 also reads this value to pick the parent
    /// product, so it must still point at the current product while that product's history rows are
    /// confirmed.
    /// </summary>
    private int nGXsfl_24_idx = 1 ;
    /// <summary>
    /// Position in the MeiosPagamento collection, reset to 0 by CONFIRM_0781 at the start of each
    /// pass.
    /// </summary>
    private int nGXsfl_81_idx = 1 ;
    /// <summary>
    /// Position in the CodigosSucursal collection, reset to 0 by CONFIRM_07215 at the start of each
    /// pass.
    /// </summary>
    private int nGXsfl_215_idx = 1 ;
    /// <summary>
    /// Stand-alone constructor: it builds its own context, loads every data store into it and marks
    /// the instance as the main program.
    /// </summary>
    public tnuc007_bc( )
    {
      context = new GxContext( );

      // The data stores must be loaded before the next line can fetch the "Default" store from
      // this context.
      DataStoreUtil.LoadDataStores( context);
      dsDefault = context.GetDataStore("Default");
      IsMain = true ;
      context.SetDefaultTheme("Blank");

    }

    /// <summary>
    /// Embedded constructor: it reuses the caller's context and does not load data stores or set a
    /// theme. The caller's context must therefore already supply the "Default" store.
    /// </summary>
    public tnuc007_bc( IGxContext context )
    {
      this.context = context;
      IsMain = false ;
      dsDefault = context.GetDataStore("Default");
    }

    protected void INITTRN( )
    {
    }

    /// <summary>
    /// Prepares the object for a new record: it reads the current row, applies defaults to the
    /// non-key fields, then writes the row back and switches to insert mode. Mode is set last, so
    /// the steps before it run under whatever mode was current.
    /// </summary>
    public void GetInsDefault( )
    {
      // Reading the row first keeps whatever key is already present, so the default steps that
      // follow fill in only the rest.
      ReadRow077( ) ;
      standaloneNotModal( ) ;
      InitializeNonKey077( ) ;
      standaloneModal( ) ;
      AddRow077( ) ;
      Gx_mode = "INS";
      return  ;
    }

    /// <summary>
    /// Runs only once a save has finished, signalled by trnEnded == 1. The flag is cleared at once,
    /// so a second call does nothing until another save sets it again.
    /// </summary>
    protected void AfterTrn( )
    {
      if ( trnEnded == 1 )
      {
         trnEnded = 0;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
         // After a successful insert, the new key is copied into Z1EmpCodigo and the mode becomes
         // "UPD". A further save through this same instance then takes the update path for the row
         // just inserted.
         if ( IsIns( )  )
         {
            Z1EmpCodigo = A1EmpCodigo;
            SetMode( "UPD") ;
         }
      }
      return  ;
    }

    /// <summary>
    /// Always returns an empty string, whatever the record holds.
    /// </summary>
    public override string ToString( )
    {
      return "" ;
    }


    public GeneXus.Utils.GxContentInfo GetContentInfo( )
    {
      return (GeneXus.Utils.GxContentInfo)(null) ;
    }

    /// <summary>
    /// Always reports success; nothing is rebuilt here.
    /// </summary>
    public bool Reindex( )
    {
      return true ;
    }

    /// <summary>
    /// Header-level confirmation. Delete mode runs only the delete controls; any other mode checks
    /// the extended table and refreshes ZM077 with codes 107 to 111. Child collections are
    /// confirmed only if the header produced no error, and IsConfirmed is set to 1 here only when
    /// every child pass also succeeded.
    /// </summary>
    protected void CONFIRM_070( )
    {
      BeforeValidate077( ) ;
      if ( AnyError == 0 )
      {
         if ( IsDlt( ) )
         {
            OnDeleteControls077( ) ;
         }
         else
         {
            CheckExtendedTable077( ) ;
            if ( AnyError == 0 )
            {
               ZM077( 107) ;
               ZM077( 108) ;
               ZM077( 109) ;
               ZM077( 110) ;
               ZM077( 111) ;
            }
            // Cursors opened by the extended-table check are closed even when that check raised an
            // error.
            CloseExtendedTableCursors077( ) ;
         }
      }
      if ( AnyError == 0 )
      {
         // Each child pass overwrites Gx_mode row by row, so the header mode is saved here to be
         // put back afterwards.
         sMode7 = Gx_mode;
         // Order matters: a failure in CodigosSucursal stops MeiosPagamento and Produtos from
         // being checked at all, because each later pass sits behind an AnyError == 0 test.
         CONFIRM_07215( ) ;
         if ( AnyError == 0 )
         {
            CONFIRM_0781( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_0724( ) ;
               if ( AnyError == 0 )
               {
                  Gx_mode = sMode7;
                  IsConfirmed = 1;
               }
            }
         }
         // Restores the header mode even when a child pass failed, so the caller never sees a
         // child row's mode.
         Gx_mode = sMode7;
      }
    }

    /// <summary>
    /// Confirms the Historico rows of the product at nGXsfl_24_idx, and is called only from inside
    /// CONFIRM_0724's product loop. For each row the mode is settled, the row is checked against
    /// the stored record, and the row's variables are written back into the collection item.
    /// </summary>
    protected void CONFIRM_07210( )
    {
      nGXsfl_210_idx = 0;
      // This method never changes the index after resetting it to 0, so the loop ends only if a
      // method called in its body advances it. An empty Historico collection (Count 0) runs no
      // iterations and leaves Gx_mode untouched.
      while ( nGXsfl_210_idx < ((SdtTNUC007_Produtos)bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx)).gxTpr_Historico.Count )
      {
         ReadRow07210( ) ;
         // A blank mode, after trailing spaces are trimmed, is inferred from the lookup:
         // RcdFound210 = 0 gives "INS" and anything else gives "UPD".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
         {
            if ( RcdFound210 == 0 )
            {
               Gx_mode = "INS";
            }
            else
            {
               Gx_mode = "UPD";
            }
         }
         // A row in insert mode with nIsMod_210 == 0 is skipped entirely, including the write-back
         // on the last line of the block. Untouched new rows therefore add nothing.
         if ( ! ( ( IsIns( ) ) && ( nIsMod_210 == 0 ) ) )
         {
            GetKey07210( ) ;
            // After GetKey07210, RcdFound210 decides the branch. In insert mode an existing key is
            // a duplicate error, and a missing key is validated as a new row.
            if ( ( IsIns( )  ) && ( ! IsDlt( ) ) )
            {
               if ( RcdFound210 == 0 )
               {
                  Gx_mode = "INS";
                  BeforeValidate07210( ) ;
                  if ( AnyError == 0 )
                  {
                     CheckExtendedTable07210( ) ;
                     if ( AnyError == 0 )
                     {
                     }
                     CloseExtendedTableCursors07210( ) ;
                     if ( AnyError == 0 )
                     {
                        IsConfirmed = 1;
                     }
                  }
               }
               else
               {
                  // Inserting a key that already exists is rejected as a duplicate primary key,
                  // and AnyError blocks every later step.
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
            }
            else
            {
               // Update or delete path, which needs the record to exist.
               if ( RcdFound210 != 0 )
               {
                  if ( IsDlt( ) )
                  {
                     // The stored row is reloaded before the delete controls run, so they see the
                     // database values rather than the edited ones.
                     Gx_mode = "DLT";
                     getByPrimaryKey07210( ) ;
                     Load07210( ) ;
                     BeforeValidate07210( ) ;
                     if ( AnyError == 0 )
                     {
                        OnDeleteControls07210( ) ;
                     }
                  }
                  else
                  {
                     // An existing row that was not modified (nIsMod_210 == 0) is neither
                     // validated nor confirmed; only its variables are written back.
                     if ( nIsMod_210 != 0 )
                     {
                        Gx_mode = "UPD";
                        BeforeValidate07210( ) ;
                        if ( AnyError == 0 )
                        {
                           CheckExtendedTable07210( ) ;
                           if ( AnyError == 0 )
                           {
                           }
                           CloseExtendedTableCursors07210( ) ;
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
                  // A missing record is an error for update, but a delete of a row that no longer
                  // exists passes silently.
                  if ( ! IsDlt( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            // Copies the working variables back into the collection item, so changes made during
            // validation travel with the business component.
            VarsToRow210( ((SdtTNUC007_Produtos_Historico)((SdtTNUC007_Produtos)bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx)).gxTpr_Historico.Item(nGXsfl_210_idx)) );
         }
      }
    }

    /// <summary>
    /// Confirms each Produtos row with the same mode and lookup rules as the history pass. A
    /// product is fully confirmed only after its own Historico rows pass. Example: a row with a
    /// blank mode, RcdFound24 = 0 and nIsMod_24 = 0 becomes "INS" and is then skipped without
    /// validation or write-back.
    /// </summary>
    protected void CONFIRM_0724( )
    {
      nGXsfl_24_idx = 0;
      // The index is reset to 0 and compared with Count, but it is not advanced in this method.
      // The loop depends on a called method moving it on.
      while ( nGXsfl_24_idx < bcTNUC007.gxTpr_Produtos.Count )
      {
         ReadRow0724( ) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
         {
            if ( RcdFound24 == 0 )
            {
               Gx_mode = "INS";
            }
            else
            {
               Gx_mode = "UPD";
            }
         }
         if ( ! ( ( IsIns( ) ) && ( nIsMod_24 == 0 ) ) )
         {
            GetKey0724( ) ;
            if ( ( IsIns( )  ) && ( ! IsDlt( ) ) )
            {
               if ( RcdFound24 == 0 )
               {
                  Gx_mode = "INS";
                  BeforeValidate0724( ) ;
                  if ( AnyError == 0 )
                  {
                     CheckExtendedTable0724( ) ;
                     if ( AnyError == 0 )
                     {
                     }
                     CloseExtendedTableCursors0724( ) ;
                     // The nested history pass runs only after the product row itself is valid and
                     // its cursors are closed.
                     if ( AnyError == 0 )
                     {
                        /* Save parent mode. */
                        sMode24 = Gx_mode;
                        // CONFIRM_07210 reads nGXsfl_24_idx to find this product, so the product
                        // index must not change before this call.
                        CONFIRM_07210( ) ;
                        if ( AnyError == 0 )
                        {
                           /* Restore parent mode. */
                           Gx_mode = sMode24;
                           IsConfirmed = 1;
                        }
                        // The product's mode is restored whether or not the history pass failed,
                        // because that pass rewrites Gx_mode for each history row.
                        Gx_mode = sMode24;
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
               if ( RcdFound24 != 0 )
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     // The stored product is reloaded before its delete controls run. The history
                     // rows are not walked on delete.
                     getByPrimaryKey0724( ) ;
                     Load0724( ) ;
                     BeforeValidate0724( ) ;
                     if ( AnyError == 0 )
                     {
                        OnDeleteControls0724( ) ;
                     }
                  }
                  else
                  {
                     // An unmodified existing product skips both its own checks and the history
                     // pass beneath it.
                     if ( nIsMod_24 != 0 )
                     {
                        Gx_mode = "UPD";
                        BeforeValidate0724( ) ;
                        if ( AnyError == 0 )
                        {
                           CheckExtendedTable0724( ) ;
                           if ( AnyError == 0 )
                           {
                           }
                           CloseExtendedTableCursors0724( ) ;
                           if ( AnyError == 0 )
                           {
                              /* Save parent mode. */
                              sMode24 = Gx_mode;
                              // On update, the history rows are confirmed under the same save and
                              // restore of the parent mode as on insert.
                              CONFIRM_07210( ) ;
                              if ( AnyError == 0 )
                              {
                                 /* Restore parent mode. */
                                 Gx_mode = sMode24;
                                 IsConfirmed = 1;
                              }
                              Gx_mode = sMode24;
                           }
                        }
                     }
                  }
               }
               else
               {
                  // Updating a product whose record has vanished is an error; deleting it is not.
                  if ( ! IsDlt( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            VarsToRow24( ((SdtTNUC007_Produtos)bcTNUC007.gxTpr_Produtos.Item(nGXsfl_24_idx)) );
         }
      }
    }

    /// <summary>
    /// Confirms each MeiosPagamento row using the same mode, lookup and error rules as
    /// CONFIRM_0724, without any nested collection.
    /// </summary>
    protected void CONFIRM_0781( )
    {
      nGXsfl_81_idx = 0;
      // The index starts at 0 and is not advanced here, so a called method must move it for the
      // loop to end. An empty collection confirms nothing.
      while ( nGXsfl_81_idx < bcTNUC007.gxTpr_Meiospagamento.Count )
      {
         ReadRow0781( ) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
         {
            if ( RcdFound81 == 0 )
            {
               Gx_mode = "INS";
            }
            else
            {
               Gx_mode = "UPD";
            }
         }
         if ( ! ( ( IsIns( ) ) && ( nIsMod_81 == 0 ) ) )
         {
            GetKey0781( ) ;
            if ( ( IsIns( )  ) && ( ! IsDlt( ) ) )
            {
               if ( RcdFound81 == 0 )
               {
                  Gx_mode = "INS";
                  BeforeValidate0781( ) ;
                  if ( AnyError == 0 )
                  {
                     CheckExtendedTable0781( ) ;
                     if ( AnyError == 0 )
                     {
                     }
                     CloseExtendedTableCursors0781( ) ;
                     if ( AnyError == 0 )
                     {
                        IsConfirmed = 1;
                     }
                  }
               }
               else
               {
                  // A duplicate key on insert records an error that stops the Produtos pass in
                  // CONFIRM_070.
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
            }
            else
            {
               if ( RcdFound81 != 0 )
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     getByPrimaryKey0781( ) ;
                     Load0781( ) ;
                     BeforeValidate0781( ) ;
                     if ( AnyError == 0 )
                     {
                        OnDeleteControls0781( ) ;
                     }
                  }
                  else
                  {
                     if ( nIsMod_81 != 0 )
                     {
                        Gx_mode = "UPD";
                        BeforeValidate0781( ) ;
                        if ( AnyError == 0 )
                        {
                           CheckExtendedTable0781( ) ;
                           if ( AnyError == 0 )
                           {
                           }
                           CloseExtendedTableCursors0781( ) ;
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
                  // Only update mode treats a missing record as deleted by someone else; delete
                  // mode accepts it.
                  if ( ! IsDlt( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            VarsToRow81( ((SdtTNUC007_MeiosPagamento)bcTNUC007.gxTpr_Meiospagamento.Item(nGXsfl_81_idx)) );
         }
      }
    }

    /// <summary>
    /// Confirms each CodigosSucursal row with the same rules as the other flat collections. It is
    /// the first child pass CONFIRM_070 runs, so its errors stop every later collection.
    /// </summary>
    protected void CONFIRM_07215( )
    {
      nGXsfl_215_idx = 0;
      // The same loop contract as the other passes: reset to 0, bounded by Count, and advanced
      // only outside this method.
      while ( nGXsfl_215_idx < bcTNUC007.gxTpr_Codigossucursal.Count )
      {
         ReadRow07215( ) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
         {
            if ( RcdFound215 == 0 )
            {
               Gx_mode = "INS";
            }
            else
            {
               Gx_mode = "UPD";
            }
         }
         if ( ! ( ( IsIns( ) ) && ( nIsMod_215 == 0 ) ) )
         {
            GetKey07215( ) ;
            if ( ( IsIns( )  ) && ( ! IsDlt( ) ) )
            {
               if ( RcdFound215 == 0 )
               {
                  Gx_mode = "INS";
                  BeforeValidate07215( ) ;
                  if ( AnyError == 0 )
                  {
                     CheckExtendedTable07215( ) ;
                     if ( AnyError == 0 )
                     {
                     }
                     CloseExtendedTableCursors07215( ) ;
                     if ( AnyError == 0 )
                     {
                        IsConfirmed = 1;
                     }
                  }
               }
               else
               {
                  // A duplicate key on insert records an error, and the MeiosPagamento and
                  // Produtos passes never start.
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
            }
            else
            {
               if ( RcdFound215 != 0 )
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     getByPrimaryKey07215( ) ;
                     Load07215( ) ;
                     BeforeValidate07215( ) ;
                     if ( AnyError == 0 )
                     {
                        OnDeleteControls07215( ) ;
                     }
                  }
                  else
                  {
                     if ( nIsMod_215 != 0 )
                     {
                        Gx_mode = "UPD";
                        BeforeValidate07215( ) ;
                        if ( AnyError == 0 )
                        {
                           CheckExtendedTable07215( ) ;
                           if ( AnyError == 0 )
                           {
                           }
                           CloseExtendedTableCursors07215( ) ;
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
                  if ( ! IsDlt( ) )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                     AnyError = 1;
                  }
               }
            }
            VarsToRow215( ((SdtTNUC007_CodigosSucursal)bcTNUC007.gxTpr_Codigossucursal.Item(nGXsfl_215_idx)) );
         }
      }
    }

    /// <summary>
    /// Copies current A-prefixed values into matching Z-prefixed fields, with the code choosing the
    /// set. 106 or 0 copies the non-key company fields. -106 copies the same set plus Z1EmpCodigo
    /// and Z1653EmpPersonalizacionAdenda. For example, ZM077(0) enters the 106 block, while
    /// ZM077(-106) skips it and enters only the last block.
    /// </summary>
    protected void ZM077( short GX_JID )
    {
      if ( ( GX_JID == 106 ) || ( GX_JID == 0 ) )
      {
         Z2EmpNomComercial = A2EmpNomComercial;
         Z560EmpTelefone = A560EmpTelefone;
         Z561EmpTelefone2 = A561EmpTelefone2;
         Z157EmpCodDGISucursal = A157EmpCodDGISucursal;
         Z563EmpNomSucursal = A563EmpNomSucursal;
         Z564EmpCidade = A564EmpCidade;
         Z565EmpDepartamento = A565EmpDepartamento;
         Z566EmpDomFiscal = A566EmpDomFiscal;
         Z158EmpLimiteCAE = A158EmpLimiteCAE;
         Z159EmpTxtLimiteCAE = A159EmpTxtLimiteCAE;
         Z160EmpEmailResponsavel = A160EmpEmailResponsavel;
         Z1052EmpWebRepCodLogo = A1052EmpWebRepCodLogo;
         Z1053EmpWebRepCodRepImpLogo = A1053EmpWebRepCodRepImpLogo;
         Z1054EmpWebRepCodWebLogo = A1054EmpWebRepCodWebLogo;
         Z387EmpFormaEnvio = A387EmpFormaEnvio;
         Z1538EmpFormaEnvioOld = A1538EmpFormaEnvioOld;
         Z507EmpChaveAcesso = A507EmpChaveAcesso;
         Z840EmpImpTipo = A840EmpImpTipo;
         Z843EmpDirPDF = A843EmpDirPDF;
         Z844EmpGerDirPDF = A844EmpGerDirPDF;
         Z864EmpBase64PDF = A864EmpBase64PDF;
         Z865EmpBase64QRCode = A865EmpBase64QRCode;
         Z964EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
         Z965EmpDirXML = A965EmpDirXML;
         Z1005EmpEndDorraviaWeb = A1005EmpEndDorraviaWeb;
         Z1049EmpHstInvWeb = A1049EmpHstInvWeb;
         Z1006EmpWebSincronizar = A1006EmpWebSincronizar;
         Z1007EmpWebCodigo = A1007EmpWebCodigo;
         Z1012EmpWebSncTicket = A1012EmpWebSncTicket;
         Z1013EmpWebSncFactura = A1013EmpWebSncFactura;
         Z1014EmpWebSncRemito = A1014EmpWebSncRemito;
         Z1015EmpWebSncResguardo = A1015EmpWebSncResguardo;
         Z1459EmpWebSncBoleta = A1459EmpWebSncBoleta;
         Z1080EmpFchHorCambiado = A1080EmpFchHorCambiado;
         Z1087EmpDtaHraLimpeza = A1087EmpDtaHraLimpeza;
         Z1129EmpCFEDatosAvanzados = A1129EmpCFEDatosAvanzados;
         Z1199EmpEmiInfAdicional = A1199EmpEmiInfAdicional;
         Z1202EmpValidarDadosV15 = A1202EmpValidarDadosV15;
         Z1171EmpImpNvoFormato = A1171EmpImpNvoFormato;
         Z1172EmpImpColCodigo = A1172EmpImpColCodigo;
         Z1173EmpImpIndFaturacao = A1173EmpImpIndFaturacao;
         Z1205EmpImpParceiro = A1205EmpImpParceiro;
         Z1206EmpImpParSoftware = A1206EmpImpParSoftware;
         Z1207EmpImpSitio = A1207EmpImpSitio;
         Z1208EmpImpEmail = A1208EmpImpEmail;
         Z1250EmpUltCodBarCasa = A1250EmpUltCodBarCasa;
         Z1251EmpUltCodBarCodEmpresa = A1251EmpUltCodBarCodEmpresa;
         Z1252EmpUltCodBarCuenta = A1252EmpUltCodBarCuenta;
         Z1253EmpUltCodBarMora = A1253EmpUltCodBarMora;
         Z1269EmpSucEmlImpressao = A1269EmpSucEmlImpressao;
         Z1272EmpHstRetLinks = A1272EmpHstRetLinks;
         Z1285EmpSucStatus = A1285EmpSucStatus;
         Z1407EmpIntXMLAdenda = A1407EmpIntXMLAdenda;
         Z1437EmpImpDadosEmissor = A1437EmpImpDadosEmissor;
         Z1694EmpImpDadosEmissorA5 = A1694EmpImpDadosEmissorA5;
         Z1449EmpImpCotacao = A1449EmpImpCotacao;
         Z1450EmpImpMontoTotal = A1450EmpImpMontoTotal;
         Z1492EmpImpDtaVenCAE = A1492EmpImpDtaVenCAE;
         Z1520EmpSucVerDados = A1520EmpSucVerDados;
         Z1521EmpSucVerDadLimpeza = A1521EmpSucVerDadLimpeza;
         Z1548EmpImpDesRecItens = A1548EmpImpDesRecItens;
         Z1550EmpImpFonte = A1550EmpImpFonte;
         Z1557EmpImpPercIVARollo = A1557EmpImpPercIVARollo;
         Z1617EmpImpMedPagamento = A1617EmpImpMedPagamento;
         Z1618EmpImpSubTotTopoHoja = A1618EmpImpSubTotTopoHoja;
         Z1619EmpImpDescRecAcimaNetoHoja = A1619EmpImpDescRecAcimaNetoHoja;
         Z1620EmpImpSubTotTopoRollo110 = A1620EmpImpSubTotTopoRollo110;
         Z1621EmpImpDescRecAcimaNetoRollo110 = A1621EmpImpDescRecAcimaNetoRollo110;
         Z1626EmpImpDestacarAdenda = A1626EmpImpDestacarAdenda;
         Z1631EmpImpAdendaAbajoTot = A1631EmpImpAdendaAbajoTot;
         Z1638EmpImpMontoTotalA5 = A1638EmpImpMontoTotalA5;
         Z1639EmpImpSubTotTopoA5 = A1639EmpImpSubTotTopoA5;
         Z1640EmpImpDescRecAcimaNetoA5 = A1640EmpImpDescRecAcimaNetoA5;
         Z1652EmpCerFchVencimiento = A1652EmpCerFchVencimiento;
         Z1654EmpPersonalizacionIDCompra = A1654EmpPersonalizacionIDCompra;
         Z1840EmpPersoTpoOperacion = A1840EmpPersoTpoOperacion;
         Z1841EmpPersoMntBruto = A1841EmpPersoMntBruto;
         Z1902EmpMigradaNube = A1902EmpMigradaNube;
         Z2105EmpPersonalizacionMoneda = A2105EmpPersonalizacionMoneda;
         Z2132EmpCasaPrincipal = A2132EmpCasaPrincipal;
         Z2187EmpImpValorPesoVuelto = A2187EmpImpValorPesoVuelto;
         Z156EmpRuc = A156EmpRuc;
         Z271EmpLogo = A271EmpLogo;
         Z272EmpLogoTipo = A272EmpLogoTipo;
         Z1010EmpWebLogo = A1010EmpWebLogo;
         Z1011EmpWebLogoTipo = A1011EmpWebLogoTipo;
         Z1050EmpRepImpLogo = A1050EmpRepImpLogo;
         Z1051EmpRepImpLogoTipo = A1051EmpRepImpLogoTipo;
         Z839EmpImpPadrao = A839EmpImpPadrao;
      }
      if ( ( GX_JID == 107 ) || ( GX_JID == 0 ) )
      {
      }
      if ( ( GX_JID == 108 ) || ( GX_JID == 0 ) )
      {
      }
      if ( ( GX_JID == 109 ) || ( GX_JID == 0 ) )
      {
      }
      if ( ( GX_JID == 110 ) || ( GX_JID == 0 ) )
      {
      }
      if ( ( GX_JID == 111 ) || ( GX_JID == 0 ) )
      {
      }
      // This block alone includes the key Z1EmpCodigo and Z1653EmpPersonalizacionAdenda. A field
      // added to the record must be added here and, if it is not a key, to the 106 block as well.
      if ( ( GX_JID == -106 ) )
      {
         Z1EmpCodigo = A1EmpCodigo;
         Z2EmpNomComercial = A2EmpNomComercial;
         Z560EmpTelefone = A560EmpTelefone;
         Z561EmpTelefone2 = A561EmpTelefone2;
         Z157EmpCodDGISucursal = A157EmpCodDGISucursal;
         Z563EmpNomSucursal = A563EmpNomSucursal;
         Z564EmpCidade = A564EmpCidade;
         Z565EmpDepartamento = A565EmpDepartamento;
         Z566EmpDomFiscal = A566EmpDomFiscal;
         Z158EmpLimiteCAE = A158EmpLimiteCAE;
         Z159EmpTxtLimiteCAE = A159EmpTxtLimiteCAE;
         Z160EmpEmailResponsavel = A160EmpEmailResponsavel;
         Z1052EmpWebRepCodLogo = A1052EmpWebRepCodLogo;
         Z1053EmpWebRepCodRepImpLogo = A1053EmpWebRepCodRepImpLogo;
         Z1054EmpWebRepCodWebLogo = A1054EmpWebRepCodWebLogo;
         Z387EmpFormaEnvio = A387EmpFormaEnvio;
         Z1538EmpFormaEnvioOld = A1538EmpFormaEnvioOld;
         Z507EmpChaveAcesso = A507EmpChaveAcesso;
         Z840EmpImpTipo = A840EmpImpTipo;
         Z843EmpDirPDF = A843EmpDirPDF;
         Z844EmpGerDirPDF = A844EmpGerDirPDF;
         Z864EmpBase64PDF = A864EmpBase64PDF;
         Z865EmpBase64QRCode = A865EmpBase64QRCode;
         Z964EmpFrmRetXMLEE = A964EmpFrmRetXMLEE;
         Z965EmpDirXML = A965EmpDirXML;
         Z1005EmpEndDorraviaWeb = A1005EmpEndDorraviaWeb;
         Z1049EmpHstInvWeb = A1049EmpHstInvWeb;
         Z1006EmpWebSincronizar = A1006EmpWebSincronizar;
         Z1007EmpWebCodigo = A1007EmpWebCodigo;
         Z1012EmpWebSncTicket = A1012EmpWebSncTicket;
         Z1013EmpWebSncFactura = A1013EmpWebSncFactura;
         Z1014EmpWebSncRemito = A1014EmpWebSncRemito;
         Z1015EmpWebSncResguardo = A1015EmpWebSncResguardo;
         Z1459EmpWebSncBoleta = A1459EmpWebSncBoleta;
         Z1080EmpFchHorCambiado = A1080EmpFchHorCambiado;
         Z1087EmpDtaHraLimpeza = A1087EmpDtaHraLimpeza;
         Z1129EmpCFEDatosAvanzados = A1129EmpCFEDatosAvanzados;
         Z1199EmpEmiInfAdicional = A1199EmpEmiInfAdicional;
         Z1202EmpValidarDadosV15 = A1202EmpValidarDadosV15;
         Z1171EmpImpNvoFormato = A1171EmpImpNvoFormato;
         Z1172EmpImpColCodigo = A1172EmpImpColCodigo;
         Z1173EmpImpIndFaturacao = A1173EmpImpIndFaturacao;
         Z1205EmpImpParceiro = A1205EmpImpParceiro;
         Z1206EmpImpParSoftware = A1206EmpImpParSoftware;
         Z1207EmpImpSitio = A1207EmpImpSitio;
         Z1208EmpImpEmail = A1208EmpImpEmail;
         Z1250EmpUltCodBarCasa = A1250EmpUltCodBarCasa;
         Z1251EmpUltCodBarCodEmpresa = A1251EmpUltCodBarCodEmpresa;
         Z1252EmpUltCodBarCuenta = A1252EmpUltCodBarCuenta;
         Z1253EmpUltCodBarMora = A1253EmpUltCodBarMora;
         Z1269EmpSucEmlImpressao = A1269EmpSucEmlImpressao;
         Z1272EmpHstRetLinks = A1272EmpHstRetLinks;
         Z1285EmpSucStatus = A1285EmpSucStatus;
         Z1407EmpIntXMLAdenda = A1407EmpIntXMLAdenda;
         Z1437EmpImpDadosEmissor = A1437EmpImpDadosEmissor;
         Z1694EmpImpDadosEmissorA5 = A1694EmpImpDadosEmissorA5;
         Z1449EmpImpCotacao = A1449EmpImpCotacao;
         Z1450EmpImpMontoTotal = A1450EmpImpMontoTotal;
         Z1492EmpImpDtaVenCAE = A1492EmpImpDtaVenCAE;
         Z1520EmpSucVerDados = A1520EmpSucVerDados;
         Z1521EmpSucVerDadLimpeza = A1521EmpSucVerDadLimpeza;
         Z1548EmpImpDesRecItens = A1548EmpImpDesRecItens;
         Z1550EmpImpFonte = A1550EmpImpFonte;
         Z1557EmpImpPercIVARollo = A1557EmpImpPercIVARollo;
         Z1617EmpImpMedPagamento = A1617EmpImpMedPagamento;
         Z1618EmpImpSubTotTopoHoja = A1618EmpImpSubTotTopoHoja;
         Z1619EmpImpDescRecAcimaNetoHoja = A1619EmpImpDescRecAcimaNetoHoja;
         Z1620EmpImpSubTotTopoRollo110 = A1620EmpImpSubTotTopoRollo110;
         Z1621EmpImpDescRecAcimaNetoRollo110 = A1621EmpImpDescRecAcimaNetoRollo110;
         Z1626EmpImpDestacarAdenda = A1626EmpImpDestacarAdenda;
         Z1631EmpImpAdendaAbajoTot = A1631EmpImpAdendaAbajoTot;
         Z1638EmpImpMontoTotalA5 = A1638EmpImpMontoTotalA5;
         Z1639EmpImpSubTotTopoA5 = A1639EmpImpSubTotTopoA5;
         Z1640EmpImpDescRecAcimaNetoA5 = A1640EmpImpDescRecAcimaNetoA5;
         Z1652EmpCerFchVencimiento = A1652EmpCerFchVencimiento;
         Z1653EmpPersonalizacionAdenda = A1653EmpPersonalizacionAdenda;
         Z1654EmpPersonalizacionIDCompra = A1654EmpPersonalizacionIDCompra;
         Z1840EmpPersoTpoOperacion = A1840EmpPersoTpoOperacion;
         Z1841EmpPersoMntBruto = A1841EmpPersoMntBruto;
         Z1902EmpMigradaNube = A1902EmpMigradaNube;
         Z2105EmpPersonalizacionMoneda = A2105EmpPersonalizacionMoneda;
         Z2132EmpCasaPrincipal = A2132EmpCasaPrincipal;
         Z2187EmpImpValorPesoVuelto = A2187EmpImpValorPesoVuelto;
         Z156EmpRuc = A156EmpRuc;
         Z271EmpLogo = A271EmpLogo;
         Z272EmpLogoTipo = A272EmpLogoTipo;
         Z1010EmpWebLogo = A1010EmpWebLogo;
         Z1011EmpWebLogoTipo = A1011EmpWebLogoTipo;
         Z1050EmpRepImpLogo = A1050EmpRepImpLogo;
         Z1051EmpRepImpLogoTipo = A1051EmpRepImpLogoTipo;
         Z839EmpImpPadrao = A839EmpImpPadrao;
      }
   }

    /// <summary>
    /// Resets the program name and Gx_BScreen to 0. GetInsDefault and AfterTrn call it before the
    /// modal defaults, so these values are in place when the defaults are applied.
    /// </summary>
    protected void standaloneNotModal( )
    {
      AV13Pgmname = "TNUC007_BC";
      Gx_BScreen = 0;
    }

  }

}
