/*
 * Validates a header record and its four child collections for a silent (no screen) transaction
 * over the business component bcTNUC007RUT, and fills insert defaults. CONFIRM_120 checks the
 * header first and then, in fixed order, the TareasAgendadas, Notificacoes, Informes and
 * Soluciones collections. It stops going deeper at the first level that leaves AnyError non-zero.
 * Gx_mode, AnyError, IsConfirmed, Gx_BScreen and the per-level RcdFound and nIsMod flags are
 * shared class state. Each step reads them and overwrites them, so the order of calls matters.
 * ZM12100 snapshots current A attribute values into matching Z fields, and standaloneModal
 * supplies defaults for a new record.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using System.Xml.Serialization;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Standalone entry point. It builds its own context, loads the configured data stores and
      /// binds dsDefault to the store named "Default". It marks the instance as main and applies
      /// the "Blank" theme.
      /// </summary>
      public tnuc007rut_bc( )
      {
         this.context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         this.dsDefault = context.GetDataStore("Default");
         this.IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Embedded use. It shares the caller's context, so work done here runs in the caller's
      /// session. IsMain is false, and no theme or data-store loading happens beyond fetching
      /// "Default".
      /// </summary>
      public tnuc007rut_bc( IGxContext context )
      {
         this.context = context;
         this.IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Builds an empty row for insertion: read, reset the screen flag, clear non-key fields,
      /// apply defaults, then write the row back.
      /// </summary>
      public void GetInsDefault( )
      {
         // standaloneNotModal must run before standaloneModal, because the defaults are applied
         // only while Gx_BScreen is 0.
         ReadRow12100( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey12100( ) ;
         standaloneModal( ) ;
         AddRow12100( ) ;
         // The mode is set to "INS" only after standaloneModal has run. The insert defaults above
         // are therefore applied only if Gx_mode already tested as insert on entry.
         Gx_mode = "INS";
      }

      /// <summary>
      /// Runs once per finished transaction. trnEnded is cleared first, so a second call does
      /// nothing until another transaction ends.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After a successful insert, the key EmpRuc is kept in Z156EmpRuc and the mode
            // switches to "UPD". Further work then targets the record that was just inserted
            // instead of inserting it again.
            if ( IsIns( )  )
            {
               Z156EmpRuc = A156EmpRuc;
               SetMode( "UPD");
            }
         }
      }

      /// <summary>
      /// Always returns an empty string, regardless of the record's contents.
      /// </summary>
      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return( null) ;
      }

      /// <summary>
      /// Always reports success without doing any work.
      /// </summary>
      public Boolean Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Full confirmation pass. It validates the header, then each child level, and sets
      /// IsConfirmed to 1 only when the header and all four levels raise no error.
      /// </summary>
      protected void CONFIRM_120( )
      {
         BeforeValidate12100( ) ;
         if ( AnyError == 0 )
         {
            // On delete, only the delete-time checks run. The extended-table validation and the
            // ZM12100 snapshot apply to inserts and updates only.
            if ( IsDlt( ) )
            {
               OnDeleteControls12100( ) ;
            }
            else
            {
               // If the extended-table check passes, ZM12100(50) copies just EmpEsqVerCFE and
               // EmpEsqWsvCodigo into their Z fields.
               CheckExtendedTable12100( ) ;
               if ( AnyError == 0 )
               {
                  ZM12100( 50) ;
               }
               // The extended-table cursors are closed whether or not the check raised an error,
               // so a failed validation does not leave them open.
               CloseExtendedTableCursors12100( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            // Each child loop rewrites Gx_mode once per line, so the header mode is saved here
            // before any of them runs.
            sMode100 = Gx_mode;
            // Level order is TareasAgendadas, Notificacoes, Informes, then Soluciones. Each level
            // runs only if every earlier level left AnyError at 0.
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
                        // The header mode is restored here on success and again on the next line
                        // after any failure. Either way, callers never see a child line's mode.
                        Gx_mode = sMode100;
                        IsConfirmed = 1;
                     }
                  }
               }
            }
            // This restore runs even when a child level failed, so Gx_mode always ends up as the
            // header's mode.
            Gx_mode = sMode100;
         }
      }

      /// <summary>
      /// Validates every line of the Soluciones collection in turn. The loop does not stop on
      /// errors, so problems on later lines are also added to the message list.
      /// </summary>
      protected void CONFIRM_12292( )
      {
         nGXsfl_292_idx = 0;
         // Count is read again on every pass, so the bound always follows the collection's current
         // size.
         while ( nGXsfl_292_idx < ((GXBaseCollection<SdtTNUC007RUT_Soluciones>)(bcTNUC007RUT.gxTpr_Soluciones)).Count )
         {
            ReadRow12292( ) ;
            // A line with no explicit mode takes one from whether its record exists. For example,
            // RcdFound292 = 0 gives "INS" and RcdFound292 = 1 gives "UPD".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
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
            // A line that is an insert and was never modified (nIsMod_292 == 0) is skipped
            // completely. It gets no key lookup, no validation and no write-back.
            if ( ! ( IsIns( )  &&  ( nIsMod_292 == 0 ) )  )
            {
               GetKey12292( ) ;
               // Insert path. It is valid only if no record with this key exists; an existing
               // record is reported as a duplicate primary key.
               if ( IsIns( )  && ! IsDlt( ) )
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
                           ZM12292( 55) ;
                        }
                        CloseExtendedTableCursors12292( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                        }
                     }
                  }
                  else
                  {
                     // The message is added with severity 1, and AnyError is set, which makes
                     // CONFIRM_120 skip the levels that follow and withhold confirmation.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  // Non-insert path. A delete loads the stored record before running the delete
                  // checks, and an update is validated only if the line was modified. For example,
                  // mode "UPD" with RcdFound292 = 1 and nIsMod_292 = 0 validates nothing, but the
                  // line is still written back below.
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
                     // If the record is missing, updating it is an error, but deleting it is
                     // quietly accepted, since there is nothing left to remove.
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               // Writes the line's working variables, including any mode chosen above, back into
               // the same collection item.
               VarsToRow292( ((SdtTNUC007RUT_Soluciones)(bcTNUC007RUT.gxTpr_Soluciones.Item(nGXsfl_292_idx)))) ;
            }
            // The index advances whether the line was skipped, passed or failed.
            nGXsfl_292_idx = (int)(nGXsfl_292_idx+1);
         }
      }

      /// <summary>
      /// Same per-line decision table as CONFIRM_12292, applied to the Informes collection with
      /// RcdFound250 and nIsMod_250. Unlike Soluciones, a passing extended-table check is not
      /// followed by a ZM snapshot.
      /// </summary>
      protected void CONFIRM_12250( )
      {
         nGXsfl_250_idx = 0;
         while ( nGXsfl_250_idx < ((GXBaseCollection<SdtTNUC007RUT_Informes>)(bcTNUC007RUT.gxTpr_Informes)).Count )
         {
            ReadRow12250( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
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
            if ( ! ( IsIns( )  &&  ( nIsMod_250 == 0 ) )  )
            {
               GetKey12250( ) ;
               if ( IsIns( )  && ! IsDlt( ) )
               {
                  if ( RcdFound250 == 0 )
                  {
                     Gx_mode = "INS";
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
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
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
               VarsToRow250( ((SdtTNUC007RUT_Informes)(bcTNUC007RUT.gxTpr_Informes.Item(nGXsfl_250_idx)))) ;
            }
            nGXsfl_250_idx = (int)(nGXsfl_250_idx+1);
         }
      }

      /// <summary>
      /// Same per-line decision table for the Notificacoes collection, driven by RcdFound167 and
      /// nIsMod_167, with no ZM snapshot after a successful check.
      /// </summary>
      protected void CONFIRM_12167( )
      {
         nGXsfl_167_idx = 0;
         while ( nGXsfl_167_idx < ((GXBaseCollection<SdtTNUC007RUT_Notificacoes>)(bcTNUC007RUT.gxTpr_Notificacoes)).Count )
         {
            ReadRow12167( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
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
            if ( ! ( IsIns( )  &&  ( nIsMod_167 == 0 ) )  )
            {
               GetKey12167( ) ;
               if ( IsIns( )  && ! IsDlt( ) )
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
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               VarsToRow167( ((SdtTNUC007RUT_Notificacoes)(bcTNUC007RUT.gxTpr_Notificacoes.Item(nGXsfl_167_idx)))) ;
            }
            nGXsfl_167_idx = (int)(nGXsfl_167_idx+1);
         }
      }

      /// <summary>
      /// Same per-line decision table for the TareasAgendadas collection, using RcdFound185 and
      /// nIsMod_185. CONFIRM_120 runs this level first among the four.
      /// </summary>
      protected void CONFIRM_12185( )
      {
         nGXsfl_185_idx = 0;
         while ( nGXsfl_185_idx < ((GXBaseCollection<SdtTNUC007RUT_TareasAgendadas>)(bcTNUC007RUT.gxTpr_Tareasagendadas)).Count )
         {
            ReadRow12185( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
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
            if ( ! ( IsIns( )  &&  ( nIsMod_185 == 0 ) )  )
            {
               GetKey12185( ) ;
               if ( IsIns( )  && ! IsDlt( ) )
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
               VarsToRow185( ((SdtTNUC007RUT_TareasAgendadas)(bcTNUC007RUT.gxTpr_Tareasagendadas.Item(nGXsfl_185_idx)))) ;
            }
            nGXsfl_185_idx = (int)(nGXsfl_185_idx+1);
         }
      }

      /// <summary>
      /// Copies current A attribute values into the Z fields, in groups chosen by GX_JID. 0 copies
      /// the groups for 49 and 50 together, but not the extra fields that only -49 copies.
      /// </summary>
      protected void ZM12100( short GX_JID )
      {
         // Group 49 covers the non-key header attributes. It excludes the key EmpRuc and the Tpl
         // template fields, so ZM12100(0) leaves Z156EmpRuc unchanged.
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
         // Group 50 holds only EmpEsqVerCFE and EmpEsqWsvCodigo. CONFIRM_120 uses it after a
         // successful extended-table check.
         if ( ( GX_JID == 50 ) || ( GX_JID == 0 ) )
         {
            Z456EmpEsqVerCFE = A456EmpEsqVerCFE;
            Z255EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
         }
         // Case -49 is the widest copy. It adds the key EmpRuc, the Tpl template fields and the
         // group 50 fields to everything in group 49.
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
      /// Resetting Gx_BScreen to 0 enables the defaulting in standaloneModal, so this must be
      /// called first, as GetInsDefault and AfterTrn do.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Applies defaults only in insert mode and only to attributes that are still empty, zero or
      /// false; values already set are kept. For example, A981EmpEmailTimeout = 0 becomes 60, and
      /// A980EmpEmlEntAuthMethod = 0 becomes 2.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ( IsIns( )  && (0==A1863EmpResDia) )  )
         {
            // Where an n flag is cleared next to a default, the attribute is also marked as
            // non-null, so the default value is stored rather than a null.
            if ( Gx_BScreen == 0 ) { A1863EmpResDia = 1; n1863EmpResDia = false; }
         }
         if ( ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1507EmpIvaAlDia)) )  )
         {
            if ( Gx_BScreen == 0 ) { A1507EmpIvaAlDia = "S"; n1507EmpIvaAlDia = false; }
         }
         if ( ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1500EmpContriExonerado)) )  )
         {
            if ( Gx_BScreen == 0 ) { A1500EmpContriExonerado = "N"; n1500EmpContriExonerado = false; }
         }
         if ( ( IsIns( )  && (0==A1286EmpStatus) )  )
         {
            if ( Gx_BScreen == 0 ) { A1286EmpStatus = 1; }
         }
         if ( ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1284EmpVldNumReferencia)) )  )
         {
            if ( Gx_BScreen == 0 ) { A1284EmpVldNumReferencia = "N"; }
         }
         if ( ( IsIns( )  && ( A997RutWebSincronizar == false ) ) )
         {
            if ( Gx_BScreen == 0 ) { A997RutWebSincronizar = true; }
         }
         if ( ( IsIns( )  && ( A1949EmpEmlIsOAuth == false ) ) )
         {
            if ( Gx_BScreen == 0 ) { A1949EmpEmlIsOAuth = false; }
         }
         if ( ( IsIns( )  && ( A1948EmpEmlIsGoogle == false ) ) )
         {
            if ( Gx_BScreen == 0 ) { A1948EmpEmlIsGoogle = false; }
         }
         if ( ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1947EmpEmlEstado)) )  )
         {
            if ( Gx_BScreen == 0 ) { A1947EmpEmlEstado = "A"; }
         }
         if ( ( IsIns( )  && (0==A2089EmpEmlEntMailKitAuth) )  )
         {
            // The value stays 0. The only change here is n2089EmpEmlEntMailKitAuth = false, which
            // marks the attribute as non-null.
            if ( Gx_BScreen == 0 ) { A2089EmpEmlEntMailKitAuth = 0; n2089EmpEmlEntMailKitAuth = false; }
         }
         if ( ( IsIns( )  && (0==A980EmpEmlEntAuthMethod) )  )
         {
            if ( Gx_BScreen == 0 ) { A980EmpEmlEntAuthMethod = 2; }
         }
         if ( ( IsIns( )  && ( A1943EmpEmailIsOAuth == false ) ) )
         {
            if ( Gx_BScreen == 0 ) { A1943EmpEmailIsOAuth = false; }
         }
         if ( ( IsIns( )  && ( A1942EmpEmailIsGoogle == false ) ) )
         {
            if ( Gx_BScreen == 0 ) { A1942EmpEmailIsGoogle = false; }
         }
         if ( ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1941EmpEmailEstado)) )  )
         {
            if ( Gx_BScreen == 0 ) { A1941EmpEmailEstado = "A"; }
         }
         if ( ( IsIns( )  && (0==A979EmpEmailArchivos) )  )
         {
            if ( Gx_BScreen == 0 ) { A979EmpEmailArchivos = 2; n979EmpEmailArchivos = false; }
         }
         if ( ( IsIns( )  && (0==A981EmpEmailTimeout) )  )
         {
            if ( Gx_BScreen == 0 ) { A981EmpEmailTimeout = 60; }
         }
         if ( ( IsIns( )  && (0==A1522EmpVerDados) )  )
         {
            if ( Gx_BScreen == 0 ) { A1522EmpVerDados = 1; n1522EmpVerDados = false; }
         }
      }

      #region Class Members

      /// <summary>
      /// These hold the current line position for each child loop. Each CONFIRM_ method resets its
      /// index to 0 before looping, so the initial value of 1 is replaced before any line is read.
      /// </summary>
      int nGXsfl_292_idx=1;
      int nGXsfl_250_idx=1;
      int nGXsfl_167_idx=1;
      int nGXsfl_185_idx=1;
      #endregion
   }
}
