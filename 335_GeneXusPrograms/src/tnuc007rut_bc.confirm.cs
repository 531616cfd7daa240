/*
 * Confirms a business-component transaction for one parent record and the four child collections
 * held in bcTNUC007RUT, and supplies the defaults for a new record. CONFIRM_120 validates the
 * parent and copies selected A-prefixed values into Z-prefixed fields through ZM12100. It then
 * confirms the Tareasagendadas, Notificacoes, Informes and Soluciones collections in that order,
 * stopping at the first error. Each child pass reads a row, chooses insert, update or delete from
 * Gx_mode and the row's found flag, validates it and writes its values back. Gx_mode and AnyError
 * are shared by every step, so the parent mode is saved before the child passes and restored after
 * them. GetInsDefault and AfterTrn call standaloneNotModal before standaloneModal so that the
 * insert defaults can apply.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Row indexes for the four child collections. Each starts at 1, but its CONFIRM method
      /// resets it to 0 before walking its collection.
      /// </summary>
      private int nGXsfl_292_idx = 1;
      private int nGXsfl_250_idx = 1;
      private int nGXsfl_167_idx = 1;
      private int nGXsfl_185_idx = 1;

      /// <summary>
      /// Standalone constructor: it creates its own context, loads the data stores into it, marks
      /// itself as the main object and sets the Blank theme.
      /// </summary>
      public tnuc007rut_bc( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: it uses the caller's context instead of creating one. It does not load
      /// data stores or set a theme, and IsMain is false.
      /// </summary>
      public tnuc007rut_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Builds an empty row for a new record. standaloneNotModal must run before standaloneModal
      /// because it zeroes Gx_BScreen, and every default in standaloneModal needs that. Gx_mode is
      /// set to INS only at the end, so the defaults are applied only if IsIns() already held when
      /// this was called.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow12100( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey12100( ) ;
         standaloneModal( ) ;
         AddRow12100( ) ;
         Gx_mode = "INS";
      }

      /// <summary>
      /// Acts once per finished transaction: trnEnded is cleared, so a second call does nothing
      /// until it is set to 1 again. After an insert, A156EmpRuc is copied to Z156EmpRuc and the
      /// mode becomes UPD, so a later save of the same object takes the update path.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               Z156EmpRuc = A156EmpRuc;
               SetMode( "UPD");
            }
         }
      }

      /// <summary>
      /// Returns an empty string, not a description of the record. GetContentInfo and Reindex below
      /// likewise return fixed values.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return  null ;
      }

      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Confirms the parent first and the children only if the parent passed. IsConfirmed is set
      /// to 1 only when the parent and all four child passes leave AnyError at 0.
      /// </summary>
      protected void CONFIRM_120( )
      {
         BeforeValidate12100( ) ;
         if ( AnyError == 0 )
         {
            // A delete skips the extended-table checks and runs only the delete controls.
            if ( IsDlt( ) )
            {
               OnDeleteControls12100( ) ;
            }
            else
            {
               // An insert or update checks the extended table. The Z snapshot below is taken only
               // if that check leaves AnyError at 0.
               CheckExtendedTable12100( ) ;
               if ( AnyError == 0 )
               {
                  // With JID 50, ZM12100 copies only A456EmpEsqVerCFE and A255EmpEsqWsvCodigo into
                  // their Z fields.
                  ZM12100( 50) ;
               }
               // Runs even when the check failed, so the cursors opened by CheckExtendedTable12100
               // are closed on every path that is not a delete.
               CloseExtendedTableCursors12100( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            /* Save parent mode. */
            sMode100 = Gx_mode;
            // The child passes change Gx_mode row by row. Each pass starts only if the one before
            // it left AnyError at 0, so the first collection that fails stops the rest.
            CONFIRM_12185( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_12167( ) ;
               if ( AnyError == 0 )
               {
                  CONFIRM_12250( ) ;
                  if ( AnyError == 0 )
                  {
                     CONFIRM_12292( ) ;
                     if ( AnyError == 0 )
                     {
                        /* Restore parent mode. */
                        Gx_mode = sMode100;
                        IsConfirmed = 1;
                     }
                  }
               }
            }
            // Restores the parent mode even when a child pass failed, so the caller never sees a
            // mode left over from a child row.
            Gx_mode = sMode100;
         }
      }

      /// <summary>
      /// Walks the Soluciones collection row by row. The index starts at 0 and the loop runs while
      /// it is below the collection's Count, so the calls in the body must advance it. An empty
      /// collection does nothing.
      /// </summary>
      protected void CONFIRM_12292( )
      {
         nGXsfl_292_idx = 0;
         while ( nGXsfl_292_idx < bcTNUC007RUT.gxTpr_Soluciones.Count )
         {
            ReadRow12292( ) ;
            // A blank mode is resolved from the found flag that ReadRow12292 leaves behind. A row
            // that was not found becomes INS, and a found row becomes UPD.
            if ( string.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound292 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // A row is skipped when the mode is an insert and nIsMod_292 is 0. Such an untouched
            // row is neither validated nor written back.
            if ( ! IsIns( ) || ( nIsMod_292 != 0 ) )
            {
               GetKey12292( ) ;
               // Insert path: a row that already exists fails with the duplicate-key message and
               // is not validated.
               if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! IsDlt( ) )
               {
                  if ( RcdFound292 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate12292( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable12292( ) ;
                        if ( AnyError == 0 )
                        {
                           // This is the only child pass that calls a ZM method after its
                           // extended-table check. Here JID 55 is passed.
                           ZM12292( 55) ;
                        }
                        // Cursors are closed whatever the check returned. IsConfirmed is set only
                        // if both steps left AnyError at 0.
                        CloseExtendedTableCursors12292( ) ;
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
                  // Existing row: a delete reloads the row by primary key and runs the delete
                  // controls. Otherwise the row is validated only if nIsMod_292 marks it as
                  // changed.
                  if ( RcdFound292 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey12292( ) ;
                        Load12292( ) ;
                        BeforeValidate12292( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls12292( ) ;
                        }
                     }
                     else
                     {
                        // A found row with nIsMod_292 at 0 gets no validation, but its values are
                        // still copied back below.
                        if ( nIsMod_292 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate12292( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable12292( ) ;
                              if ( AnyError == 0 )
                              {
                                 ZM12292( 55) ;
                              }
                              CloseExtendedTableCursors12292( ) ;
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
                     // The row no longer exists. Updating it reports a deleted-record error, while
                     // deleting it is accepted without a message.
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Copies the working values back into the collection item at the current index.
               // This also happens after an error in this row.
               VarsToRow292((SdtTNUC007RUT_Soluciones)(bcTNUC007RUT.gxTpr_Soluciones.Item(nGXsfl_292_idx)))
;
            }
         }
      }

      /// <summary>
      /// Confirms the Informes collection with the same row-by-row logic as CONFIRM_12292, except
      /// that no ZM call follows CheckExtendedTable12250.
      /// </summary>
      protected void CONFIRM_12250( )
      {
         nGXsfl_250_idx = 0;
         while ( nGXsfl_250_idx < bcTNUC007RUT.gxTpr_Informes.Count )
         {
            ReadRow12250( ) ;
            if ( string.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound250 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // A row is handled only if the mode is not an insert or nIsMod_250 marks it as
            // modified.
            if ( ! IsIns( ) || ( nIsMod_250 != 0 ) )
            {
               GetKey12250( ) ;
               if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! IsDlt( ) )
               {
                  if ( RcdFound250 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate12250( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable12250( ) ;
                        // Closes the cursors right after the check, whatever its result. A failed
                        // check still leaves AnyError set, which blocks IsConfirmed.
                        CloseExtendedTableCursors12250( ) ;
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
                  // A missing row is an error only when it is not being deleted. An existing row
                  // is validated only on delete or when nIsMod_250 is set.
                  if ( RcdFound250 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey12250( ) ;
                        Load12250( ) ;
                        BeforeValidate12250( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls12250( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_250 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate12250( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable12250( ) ;
                              CloseExtendedTableCursors12250( ) ;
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
               // Writes the row back into the Informes item at the current index.
               VarsToRow250((SdtTNUC007RUT_Informes)(bcTNUC007RUT.gxTpr_Informes.Item(nGXsfl_250_idx)))
;
            }
         }
      }

      /// <summary>
      /// Confirms the Notificacoes collection with the same insert, update and delete rules as the
      /// other child passes. It runs after Tareasagendadas and before Informes.
      /// </summary>
      protected void CONFIRM_12167( )
      {
         nGXsfl_167_idx = 0;
         while ( nGXsfl_167_idx < bcTNUC007RUT.gxTpr_Notificacoes.Count )
         {
            ReadRow12167( ) ;
            if ( string.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound167 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Untouched rows in an insert are skipped and are not written back.
            if ( ! IsIns( ) || ( nIsMod_167 != 0 ) )
            {
               GetKey12167( ) ;
               if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! IsDlt( ) )
               {
                  if ( RcdFound167 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate12167( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable12167( ) ;
                        CloseExtendedTableCursors12167( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     // An insert whose row was already found fails with the duplicate-key message
                     // and sets AnyError, which stops the later child passes.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound167 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        getByPrimaryKey12167( ) ;
                        Load12167( ) ;
                        BeforeValidate12167( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls12167( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_167 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate12167( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable12167( ) ;
                              CloseExtendedTableCursors12167( ) ;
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
                        // Reports a record that was deleted underneath an update. A delete of a
                        // missing row passes silently.
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               VarsToRow167((SdtTNUC007RUT_Notificacoes)(bcTNUC007RUT.gxTpr_Notificacoes.Item(nGXsfl_167_idx)))
;
            }
         }
      }

      /// <summary>
      /// Confirms the Tareasagendadas collection. It is the first child pass, so it sees the parent
      /// mode saved in sMode100 unchanged.
      /// </summary>
      protected void CONFIRM_12185( )
      {
         nGXsfl_185_idx = 0;
         while ( nGXsfl_185_idx < bcTNUC007RUT.gxTpr_Tareasagendadas.Count )
         {
            ReadRow12185( ) ;
            if ( string.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound185 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // The same skip rule applies here: an insert-mode row with nIsMod_185 at 0 is left
            // alone.
            if ( ! IsIns( ) || ( nIsMod_185 != 0 ) )
            {
               GetKey12185( ) ;
               if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ! IsDlt( ) )
               {
                  if ( RcdFound185 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate12185( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable12185( ) ;
                        CloseExtendedTableCursors12185( ) ;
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
                  if ( RcdFound185 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        // Before the delete controls run, the row is reloaded by primary key, so
                        // they see the stored values rather than the edited ones.
                        getByPrimaryKey12185( ) ;
                        Load12185( ) ;
                        BeforeValidate12185( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls12185( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_185 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate12185( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable12185( ) ;
                              CloseExtendedTableCursors12185( ) ;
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
               VarsToRow185((SdtTNUC007RUT_TareasAgendadas)(bcTNUC007RUT.gxTpr_Tareasagendadas.Item(nGXsfl_185_idx)))
;
            }
         }
      }

      /// <summary>
      /// Copies A-prefixed values into their Z-prefixed counterparts, and GX_JID chooses the set.
      /// JID 49 copies the large first group, JID 50 copies A456EmpEsqVerCFE and
      /// A255EmpEsqWsvCodigo, and JID 0 runs both of those groups. JID -49 copies everything from
      /// both groups plus A156EmpRuc and the nine Tpl fields. Any other JID copies nothing.
      /// </summary>
      protected void ZM12100( short GX_JID )
      {
         // Example: ZM12100(0) enters this block and the next one but not the -49 block, so
         // Z156EmpRuc and the Tpl fields stay unchanged.
         if ( ( GX_JID == 49 ) || ( GX_JID == 0 ) )
         {
            Z810EmpRazSocial = A810EmpRazSocial;
            Z276EmpResNumero = A276EmpResNumero;
            Z1558EmpResMes = A1558EmpResMes;
            Z277EmpResAno = A277EmpResAno;
            Z1989EmpEmlAssXMLPDFRecibo = A1989EmpEmlAssXMLPDFRecibo;
            Z1990EmpEmlAssPDFRecibo = A1990EmpEmlAssPDFRecibo;
            Z1064RutResFchHorCambiado = A1064RutResFchHorCambiado;
            Z1992EmpEmlAssXMLRecibo = A1992EmpEmlAssXMLRecibo;
            Z161EmpEmailUser = A161EmpEmailUser;
            Z167EmpEmailRemetente = A167EmpEmailRemetente;
            Z162EmpEmailSenha = A162EmpEmailSenha;
            Z163EmpEmailHost = A163EmpEmailHost;
            Z164EmpEmailSSL = A164EmpEmailSSL;
            Z165EmpEmailAutentica = A165EmpEmailAutentica;
            Z166EmpEmailPort = A166EmpEmailPort;
            Z981EmpEmailTimeout = A981EmpEmailTimeout;
            Z979EmpEmailArchivos = A979EmpEmailArchivos;
            Z1941EmpEmailEstado = A1941EmpEmailEstado;
            Z1942EmpEmailIsGoogle = A1942EmpEmailIsGoogle;
            Z1943EmpEmailIsOAuth = A1943EmpEmailIsOAuth;
            Z1971EmpEmailAuthContaSeq = A1971EmpEmailAuthContaSeq;
            Z869EmpEmailResponsavelRUT = A869EmpEmailResponsavelRUT;
            Z459EmpEmlEntUser = A459EmpEmlEntUser;
            Z460EmpEmlEntSenha = A460EmpEmlEntSenha;
            Z461EmpEmlEntHost = A461EmpEmlEntHost;
            Z464EmpEmlEntPort = A464EmpEmlEntPort;
            Z462EmpEmlEntSSL = A462EmpEmlEntSSL;
            Z980EmpEmlEntAuthMethod = A980EmpEmlEntAuthMethod;
            Z2089EmpEmlEntMailKitAuth = A2089EmpEmlEntMailKitAuth;
            Z463EmpEmlEntAutentica = A463EmpEmlEntAutentica;
            Z974EmpEmlEntGravar = A974EmpEmlEntGravar;
            Z975EmpEmlEntDirGravar = A975EmpEmlEntDirGravar;
            Z1947EmpEmlEstado = A1947EmpEmlEstado;
            Z1948EmpEmlIsGoogle = A1948EmpEmlIsGoogle;
            Z1949EmpEmlIsOAuth = A1949EmpEmlIsOAuth;
            Z1970EmpEmlAuthContaSeq = A1970EmpEmlAuthContaSeq;
            Z562EmpGirMonEmissor = A562EmpGirMonEmissor;
            Z997RutWebSincronizar = A997RutWebSincronizar;
            Z1175EmpSite = A1175EmpSite;
            Z1284EmpVldNumReferencia = A1284EmpVldNumReferencia;
            Z1256EmpEmlAssCFEEntEmpresas = A1256EmpEmlAssCFEEntEmpresas;
            Z1258EmpEmlAssCFERepImpresa = A1258EmpEmlAssCFERepImpresa;
            Z1260EmpEmlAssCFEXMLPDF = A1260EmpEmlAssCFEXMLPDF;
            Z1262EmpEmlAssAcsRecibo = A1262EmpEmlAssAcsRecibo;
            Z1264EmpEmlAssAceptacion = A1264EmpEmlAssAceptacion;
            Z1266EmpEmlAssAnulacion = A1266EmpEmlAssAnulacion;
            Z1286EmpStatus = A1286EmpStatus;
            Z1363EmpCFERecConfirmacao = A1363EmpCFERecConfirmacao;
            Z1433EmpEmlQtdDownload = A1433EmpEmlQtdDownload;
            Z1500EmpContriExonerado = A1500EmpContriExonerado;
            Z1501EmpNormaExoneracion = A1501EmpNormaExoneracion;
            Z1507EmpIvaAlDia = A1507EmpIvaAlDia;
            Z1518EmpVOCChave = A1518EmpVOCChave;
            Z1522EmpVerDados = A1522EmpVerDados;
            Z1863EmpResDia = A1863EmpResDia;
            Z1908EmpRutMigradoInHouse = A1908EmpRutMigradoInHouse;
            Z1930EmpEmisionDigitacion = A1930EmpEmisionDigitacion;
            Z1931EmpEmisionWS = A1931EmpEmisionWS;
            Z1932EmpEmisionConector = A1932EmpEmisionConector;
            Z1933EmpEmisionBD = A1933EmpEmisionBD;
            Z2103EmpEmailNombreRemetente = A2103EmpEmailNombreRemetente;
            Z240EmpEsqCodigo = A240EmpEsqCodigo;
         }
         if ( ( GX_JID == 50 ) || ( GX_JID == 0 ) )
         {
            Z456EmpEsqVerCFE = A456EmpEsqVerCFE;
            Z255EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
         }
         // Only -49 copies A156EmpRuc and the Tpl fields, such as A1987EmpEmlTplPDFRecibo and
         // A1267EmpEmlTplAnulacion.
         if ( GX_JID == -49 )
         {
            Z156EmpRuc = A156EmpRuc;
            Z810EmpRazSocial = A810EmpRazSocial;
            Z276EmpResNumero = A276EmpResNumero;
            Z1558EmpResMes = A1558EmpResMes;
            Z1987EmpEmlTplPDFRecibo = A1987EmpEmlTplPDFRecibo;
            Z1988EmpEmlTplXMLPDFRecibo = A1988EmpEmlTplXMLPDFRecibo;
            Z277EmpResAno = A277EmpResAno;
            Z1989EmpEmlAssXMLPDFRecibo = A1989EmpEmlAssXMLPDFRecibo;
            Z1990EmpEmlAssPDFRecibo = A1990EmpEmlAssPDFRecibo;
            Z1064RutResFchHorCambiado = A1064RutResFchHorCambiado;
            Z1991EmpEmlTplXMLRecibo = A1991EmpEmlTplXMLRecibo;
            Z1992EmpEmlAssXMLRecibo = A1992EmpEmlAssXMLRecibo;
            Z161EmpEmailUser = A161EmpEmailUser;
            Z167EmpEmailRemetente = A167EmpEmailRemetente;
            Z162EmpEmailSenha = A162EmpEmailSenha;
            Z163EmpEmailHost = A163EmpEmailHost;
            Z164EmpEmailSSL = A164EmpEmailSSL;
            Z165EmpEmailAutentica = A165EmpEmailAutentica;
            Z166EmpEmailPort = A166EmpEmailPort;
            Z981EmpEmailTimeout = A981EmpEmailTimeout;
            Z979EmpEmailArchivos = A979EmpEmailArchivos;
            Z1941EmpEmailEstado = A1941EmpEmailEstado;
            Z1942EmpEmailIsGoogle = A1942EmpEmailIsGoogle;
            Z1943EmpEmailIsOAuth = A1943EmpEmailIsOAuth;
            Z1971EmpEmailAuthContaSeq = A1971EmpEmailAuthContaSeq;
            Z869EmpEmailResponsavelRUT = A869EmpEmailResponsavelRUT;
            Z459EmpEmlEntUser = A459EmpEmlEntUser;
            Z460EmpEmlEntSenha = A460EmpEmlEntSenha;
            Z461EmpEmlEntHost = A461EmpEmlEntHost;
            Z464EmpEmlEntPort = A464EmpEmlEntPort;
            Z462EmpEmlEntSSL = A462EmpEmlEntSSL;
            Z980EmpEmlEntAuthMethod = A980EmpEmlEntAuthMethod;
            Z2089EmpEmlEntMailKitAuth = A2089EmpEmlEntMailKitAuth;
            Z463EmpEmlEntAutentica = A463EmpEmlEntAutentica;
            Z974EmpEmlEntGravar = A974EmpEmlEntGravar;
            Z975EmpEmlEntDirGravar = A975EmpEmlEntDirGravar;
            Z1947EmpEmlEstado = A1947EmpEmlEstado;
            Z1948EmpEmlIsGoogle = A1948EmpEmlIsGoogle;
            Z1949EmpEmlIsOAuth = A1949EmpEmlIsOAuth;
            Z1970EmpEmlAuthContaSeq = A1970EmpEmlAuthContaSeq;
            Z562EmpGirMonEmissor = A562EmpGirMonEmissor;
            Z997RutWebSincronizar = A997RutWebSincronizar;
            Z1175EmpSite = A1175EmpSite;
            Z1284EmpVldNumReferencia = A1284EmpVldNumReferencia;
            Z1256EmpEmlAssCFEEntEmpresas = A1256EmpEmlAssCFEEntEmpresas;
            Z1257EmpEmlTplCFEEntEmpresas = A1257EmpEmlTplCFEEntEmpresas;
            Z1258EmpEmlAssCFERepImpresa = A1258EmpEmlAssCFERepImpresa;
            Z1259EmpEmlTplCFERepImpresa = A1259EmpEmlTplCFERepImpresa;
            Z1260EmpEmlAssCFEXMLPDF = A1260EmpEmlAssCFEXMLPDF;
            Z1261EmpEmlTplCFEXMLPDF = A1261EmpEmlTplCFEXMLPDF;
            Z1262EmpEmlAssAcsRecibo = A1262EmpEmlAssAcsRecibo;
            Z1263EmpEmlTplAcsRecibo = A1263EmpEmlTplAcsRecibo;
            Z1264EmpEmlAssAceptacion = A1264EmpEmlAssAceptacion;
            Z1265EmpEmlTplAceptacion = A1265EmpEmlTplAceptacion;
            Z1266EmpEmlAssAnulacion = A1266EmpEmlAssAnulacion;
            Z1267EmpEmlTplAnulacion = A1267EmpEmlTplAnulacion;
            Z1286EmpStatus = A1286EmpStatus;
            Z1363EmpCFERecConfirmacao = A1363EmpCFERecConfirmacao;
            Z1433EmpEmlQtdDownload = A1433EmpEmlQtdDownload;
            Z1500EmpContriExonerado = A1500EmpContriExonerado;
            Z1501EmpNormaExoneracion = A1501EmpNormaExoneracion;
            Z1507EmpIvaAlDia = A1507EmpIvaAlDia;
            Z1518EmpVOCChave = A1518EmpVOCChave;
            Z1522EmpVerDados = A1522EmpVerDados;
            Z1863EmpResDia = A1863EmpResDia;
            Z1908EmpRutMigradoInHouse = A1908EmpRutMigradoInHouse;
            Z1930EmpEmisionDigitacion = A1930EmpEmisionDigitacion;
            Z1931EmpEmisionWS = A1931EmpEmisionWS;
            Z1932EmpEmisionConector = A1932EmpEmisionConector;
            Z1933EmpEmisionBD = A1933EmpEmisionBD;
            Z2103EmpEmailNombreRemetente = A2103EmpEmailNombreRemetente;
            Z240EmpEsqCodigo = A240EmpEsqCodigo;
            Z456EmpEsqVerCFE = A456EmpEsqVerCFE;
            Z255EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
         }
      }

      /// <summary>
      /// Zeroes Gx_BScreen. Every default in standaloneModal checks for 0, so this must run first.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Fills defaults for an insert. A field gets its value only when IsIns() holds, Gx_BScreen
      /// is 0 and the field is still zero, blank or false, so values that are already set are kept.
      /// Example: A981EmpEmailTimeout of 0 becomes 60, while 30 stays 30.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  && (0==A1863EmpResDia) && ( Gx_BScreen == 0 ) )
         {
            A1863EmpResDia = 1;
            // Six defaults also set an n-prefixed flag to false: this one and those for A1507,
            // A1500, A2089, A979 and A1522.
            n1863EmpResDia = false;
         }
         // RTrim makes a value of only spaces count as blank, so such a value is replaced by "S"
         // as well.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1507EmpIvaAlDia)) && ( Gx_BScreen == 0 ) )
         {
            A1507EmpIvaAlDia = "S";
            n1507EmpIvaAlDia = false;
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1500EmpContriExonerado)) && ( Gx_BScreen == 0 ) )
         {
            A1500EmpContriExonerado = "N";
            n1500EmpContriExonerado = false;
         }
         if ( IsIns( )  && (0==A1286EmpStatus) && ( Gx_BScreen == 0 ) )
         {
            A1286EmpStatus = 1;
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1284EmpVldNumReferencia)) && ( Gx_BScreen == 0 ) )
         {
            A1284EmpVldNumReferencia = "N";
         }
         // A false value triggers this default, so on insert A997RutWebSincronizar always ends up
         // true while Gx_BScreen is 0.
         if ( IsIns( )  && ( ! A997RutWebSincronizar ) && ( Gx_BScreen == 0 ) )
         {
            A997RutWebSincronizar = true;
         }
         if ( IsIns( )  && ( ! A1949EmpEmlIsOAuth ) && ( Gx_BScreen == 0 ) )
         {
            A1949EmpEmlIsOAuth = false;
         }
         if ( IsIns( )  && ( ! A1948EmpEmlIsGoogle ) && ( Gx_BScreen == 0 ) )
         {
            A1948EmpEmlIsGoogle = false;
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1947EmpEmlEstado)) && ( Gx_BScreen == 0 ) )
         {
            A1947EmpEmlEstado = "A";
         }
         if ( IsIns( )  && (0==A2089EmpEmlEntMailKitAuth) && ( Gx_BScreen == 0 ) )
         {
            A2089EmpEmlEntMailKitAuth = 0;
            n2089EmpEmlEntMailKitAuth = false;
         }
         if ( IsIns( )  && (0==A980EmpEmlEntAuthMethod) && ( Gx_BScreen == 0 ) )
         {
            // The literal 2 is narrowed to short for the assignment.
            A980EmpEmlEntAuthMethod = (short)(2);
         }
         if ( IsIns( )  && ( ! A1943EmpEmailIsOAuth ) && ( Gx_BScreen == 0 ) )
         {
            A1943EmpEmailIsOAuth = false;
         }
         if ( IsIns( )  && ( ! A1942EmpEmailIsGoogle ) && ( Gx_BScreen == 0 ) )
         {
            A1942EmpEmailIsGoogle = false;
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1941EmpEmailEstado)) && ( Gx_BScreen == 0 ) )
         {
            A1941EmpEmailEstado = "A";
         }
         // Example: A979EmpEmailArchivos of 0 becomes 2, and n979EmpEmailArchivos is cleared.
         if ( IsIns( )  && (0==A979EmpEmailArchivos) && ( Gx_BScreen == 0 ) )
         {
            A979EmpEmailArchivos = 2;
            n979EmpEmailArchivos = false;
         }
         if ( IsIns( )  && (0==A981EmpEmailTimeout) && ( Gx_BScreen == 0 ) )
         {
            A981EmpEmailTimeout = 60;
         }
         // Example: A1522EmpVerDados of 0 becomes 1, and any nonzero value is kept.
         if ( IsIns( )  && (0==A1522EmpVerDados) && ( Gx_BScreen == 0 ) )
         {
            A1522EmpVerDados = 1;
            n1522EmpVerDados = false;
         }
      }
   }
}
