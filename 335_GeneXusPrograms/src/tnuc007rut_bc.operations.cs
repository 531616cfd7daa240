// The members of tnuc007rut_bc that no copy of the business component holds (its public surface, the update and
// delete of the RUT row, the levels' processing, the delete checks) : written from their uses in the
// pieces beside this one and in the style of the other business components (350's tnuc007_bc).
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Saves the RUT row and then its child levels as one chain in which every step runs only
      /// while AnyError is still 0, so the first failing check or trigger stops all later writes.
      /// CloseExtendedTableCursors12100 runs on every path. EndLevel12100 runs whenever the
      /// extended-table check passed, even when a later step failed.
      /// </summary>
      protected void Update12100( )
      {
         BeforeValidate12100( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable12100( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency12100( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm12100( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate12100( ) ;
                  if ( AnyError == 0 )
                  {
                     // Writes the row through cursor 15. The arguments are positional and must
                     // follow the cursor's parameter order. A nullable column's n-prefixed flag
                     // comes right before its A-prefixed value, a column without a flag is passed
                     // alone, and the key A156EmpRuc comes last.
                     pr_default.execute(15, new Object[] {
                        A810EmpRazSocial, n276EmpResNumero, A276EmpResNumero, n1558EmpResMes, A1558EmpResMes, n1987EmpEmlTplPDFRecibo,
                        A1987EmpEmlTplPDFRecibo, n1988EmpEmlTplXMLPDFRecibo, A1988EmpEmlTplXMLPDFRecibo, n277EmpResAno, A277EmpResAno,
                        n1989EmpEmlAssXMLPDFRecibo, A1989EmpEmlAssXMLPDFRecibo, n1990EmpEmlAssPDFRecibo, A1990EmpEmlAssPDFRecibo,
                        n1064RutResFchHorCambiado, A1064RutResFchHorCambiado, n1991EmpEmlTplXMLRecibo, A1991EmpEmlTplXMLRecibo,
                        n1992EmpEmlAssXMLRecibo, A1992EmpEmlAssXMLRecibo, n161EmpEmailUser, A161EmpEmailUser, n167EmpEmailRemetente,
                        A167EmpEmailRemetente, n162EmpEmailSenha, A162EmpEmailSenha, n163EmpEmailHost, A163EmpEmailHost, n164EmpEmailSSL,
                        A164EmpEmailSSL, n165EmpEmailAutentica, A165EmpEmailAutentica, n166EmpEmailPort, A166EmpEmailPort, A981EmpEmailTimeout,
                        n979EmpEmailArchivos, A979EmpEmailArchivos, A1941EmpEmailEstado, A1942EmpEmailIsGoogle, A1943EmpEmailIsOAuth,
                        n1971EmpEmailAuthContaSeq, A1971EmpEmailAuthContaSeq, n869EmpEmailResponsavelRUT, A869EmpEmailResponsavelRUT,
                        n459EmpEmlEntUser, A459EmpEmlEntUser, n460EmpEmlEntSenha, A460EmpEmlEntSenha, n461EmpEmlEntHost, A461EmpEmlEntHost,
                        n464EmpEmlEntPort, A464EmpEmlEntPort, n462EmpEmlEntSSL, A462EmpEmlEntSSL, A980EmpEmlEntAuthMethod, n2089EmpEmlEntMailKitAuth,
                        A2089EmpEmlEntMailKitAuth, n463EmpEmlEntAutentica, A463EmpEmlEntAutentica, n974EmpEmlEntGravar, A974EmpEmlEntGravar,
                        n975EmpEmlEntDirGravar, A975EmpEmlEntDirGravar, A1947EmpEmlEstado, A1948EmpEmlIsGoogle, A1949EmpEmlIsOAuth,
                        n1970EmpEmlAuthContaSeq, A1970EmpEmlAuthContaSeq, n562EmpGirMonEmissor, A562EmpGirMonEmissor, A997RutWebSincronizar,
                        A1175EmpSite, A1284EmpVldNumReferencia, n1256EmpEmlAssCFEEntEmpresas, A1256EmpEmlAssCFEEntEmpresas,
                        n1257EmpEmlTplCFEEntEmpresas, A1257EmpEmlTplCFEEntEmpresas, n1258EmpEmlAssCFERepImpresa, A1258EmpEmlAssCFERepImpresa,
                        n1259EmpEmlTplCFERepImpresa, A1259EmpEmlTplCFERepImpresa, n1260EmpEmlAssCFEXMLPDF, A1260EmpEmlAssCFEXMLPDF,
                        n1261EmpEmlTplCFEXMLPDF, A1261EmpEmlTplCFEXMLPDF, n1262EmpEmlAssAcsRecibo, A1262EmpEmlAssAcsRecibo, n1263EmpEmlTplAcsRecibo,
                        A1263EmpEmlTplAcsRecibo, n1264EmpEmlAssAceptacion, A1264EmpEmlAssAceptacion, n1265EmpEmlTplAceptacion,
                        A1265EmpEmlTplAceptacion, n1266EmpEmlAssAnulacion, A1266EmpEmlAssAnulacion, n1267EmpEmlTplAnulacion, A1267EmpEmlTplAnulacion,
                        A1286EmpStatus, n1363EmpCFERecConfirmacao, A1363EmpCFERecConfirmacao, n1433EmpEmlQtdDownload, A1433EmpEmlQtdDownload,
                        n1500EmpContriExonerado, A1500EmpContriExonerado, n1501EmpNormaExoneracion, A1501EmpNormaExoneracion, n1507EmpIvaAlDia,
                        A1507EmpIvaAlDia, n1518EmpVOCChave, A1518EmpVOCChave, n1522EmpVerDados, A1522EmpVerDados, n1863EmpResDia, A1863EmpResDia,
                        n1908EmpRutMigradoInHouse, A1908EmpRutMigradoInHouse, A1930EmpEmisionDigitacion, A1931EmpEmisionWS, A1932EmpEmisionConector,
                        A1933EmpEmisionBD, n2103EmpEmailNombreRemetente, A2103EmpEmailNombreRemetente, n240EmpEsqCodigo, A240EmpEsqCodigo, A156EmpRuc});
                     pr_default.close(15);
                     // Marks the table as changed in the smart cache, so results cached for
                     // TNUC007RUT are not reused after this write.
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
                     // A status of 103 from the update is reported as a locked row and makes the
                     // whole save fail.
                     if ( (pr_default.getStatus(15) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUT"}), "RecordIsLocked", 1, "");
                        AnyError = 1;
                     }
                     // DeferredUpdate12100 has an empty body, so AnyError here is still what the
                     // lock test left. When it is set, the else branch adds a general error
                     // message after the lock message.
                     DeferredUpdate12100( ) ;
                     if ( AnyError == 0 )
                     {
                        // Child rows are written only after the parent row update succeeded.
                        ProcessLevel12100( ) ;
                        if ( AnyError == 0 )
                        {
                           // Reads the row back by key, so the component's fields hold what is now
                           // stored before the success message is queued.
                           getByPrimaryKey( ) ;
                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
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
            EndLevel12100( ) ;
         }
         CloseExtendedTableCursors12100( ) ;
      }

      protected void DeferredUpdate12100( )
      {
      }

      /// <summary>
      /// Deletes the RUT row together with every child row. The checks and triggers run first and
      /// are gated on AnyError, as in Update12100. OnDeleteControls12100 sets an error while
      /// another table still refers to the RUT, and that error stops the delete.
      /// </summary>
      protected void delete( )
      {
         // The mode is forced to DLT, whatever the caller set, so every step below runs as a
         // delete.
         Gx_mode = "DLT";
         BeforeValidate12100( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency12100( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls12100( ) ;
            // AfterConfirm12100 runs even when OnDeleteControls12100 found a reference. The
            // AnyError test after it is what then stops the delete.
            AfterConfirm12100( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete12100( ) ;
               if ( AnyError == 0 )
               {
                  // Each child level is emptied before the parent row goes, in the order 185, 167,
                  // 250, 292. Each level is scanned, and for every row the code reads it by its
                  // key and deletes it before moving to the next.
                  ScanKeyStart12185( ) ;
                  while ( RcdFound185 != 0 )
                  {
                     getByPrimaryKey12185( ) ;
                     Delete12185( ) ;
                     ScanKeyNext12185( ) ;
                  }
                  ScanKeyEnd12185( ) ;
                  ScanKeyStart12167( ) ;
                  while ( RcdFound167 != 0 )
                  {
                     getByPrimaryKey12167( ) ;
                     Delete12167( ) ;
                     ScanKeyNext12167( ) ;
                  }
                  ScanKeyEnd12167( ) ;
                  ScanKeyStart12250( ) ;
                  while ( RcdFound250 != 0 )
                  {
                     getByPrimaryKey12250( ) ;
                     Delete12250( ) ;
                     ScanKeyNext12250( ) ;
                  }
                  ScanKeyEnd12250( ) ;
                  ScanKeyStart12292( ) ;
                  while ( RcdFound292 != 0 )
                  {
                     getByPrimaryKey12292( ) ;
                     Delete12292( ) ;
                     ScanKeyNext12292( ) ;
                  }
                  ScanKeyEnd12292( ) ;
                  // Child deletes can set AnyError, so it is tested again before cursor 16 removes
                  // the RUT row by A156EmpRuc.
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(16, new Object[] {A156EmpRuc});
                     pr_default.close(16);
                     dsDefault.SmartCacheProvider.SetUpdated("TNUC007RUT") ;
                     if ( AnyError == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
                     }
                  }
               }
            }
         }
         // EndLevel12100 must see DLT whatever Gx_mode holds at this point, and the mode held
         // before is put back afterwards.
         sMode100 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel12100( ) ;
         Gx_mode = sMode100;
      }

      /// <summary>
      /// The schema's data are read again (cursor 17); then a row of another table that still refers to the RUT refuses
      /// the delete (cursors 18 to 32, one a table; no table of the schema holds the receivers' codes of cursor 30).
      /// </summary>
      protected void OnDeleteControls12100( )
      {
         standaloneModal( ) ;
         // Reads the schema row by A240EmpEsqCodigo, passed after its null flag, and takes
         // A456EmpEsqVerCFE and A255EmpEsqWsvCodigo from the first slot of the cursor buffers. Any
         // status other than 101 counts as a row found. When no row is found, both fields keep
         // their previous values.
         pr_default.execute(17, new Object[] {n240EmpEsqCodigo, A240EmpEsqCodigo});
         if ( (pr_default.getStatus(17) != 101) )
         {
            A456EmpEsqVerCFE = BC001219_A456EmpEsqVerCFE[0];
            A255EmpEsqWsvCodigo = BC001219_A255EmpEsqWsvCodigo[0];
         }
         pr_default.close(17);
         // Position i in this array goes with cursor 18+i. For example, TNUC034 at position 0 uses
         // cursor 18, and TNUC005 at position 14 uses cursor 32. The null at position 12 keeps the
         // later positions aligned, while cursor 30 is never run.
         string[] tables = new string[] {"TNUC034", "TNUC021", "TNUC009", "TNUC010", "TNUC007", "TNUC044", "TNUC032", "TENT001", "TNUC027", "TNUC025", "TNUC019", "TNUC018", null, "TNUC007Certificados", "TNUC005"};
         // The loop stops at the first referencing table, so only one such message is added even
         // when several tables still hold rows for the RUT.
         for ( int i = 0 ; ( AnyError == 0 ) && ( i < tables.Length ) ; i++ )
         {
            if ( tables[i] != null )
            {
               pr_default.execute(18+i, new Object[] {A156EmpRuc});
               // A row returned from any of these tables means the RUT is still referenced. The
               // table's name is passed into the error message.
               if ( (pr_default.getStatus(18+i) != 101) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {tables[i]}), "CannotDeleteReferencedRecord", 1, "");
                  AnyError = 1;
               }
               pr_default.close(18+i);
            }
         }
      }

      /// <summary>
      /// Writes the Tareasagendadas collection back in two passes. The first pass inserts, updates
      /// or deletes each row as its mode says. The second pass runs only when no error occurred; it
      /// drops deleted items from the collection and refreshes the others from the table. Neither
      /// loop increments the index itself: only ReadRow12185 can advance nGXsfl_185_idx, and the
      /// item is then read at that index.
      /// </summary>
      protected void ProcessNestedLevel12185( )
      {
         nGXsfl_185_idx = 0;
         while ( nGXsfl_185_idx < bcTNUC007RUT.gxTpr_Tareasagendadas.Count )
         {
            ReadRow12185( ) ;
            // A row without a mode gets one from whether ReadRow12185 found it: INS when
            // RcdFound185 is 0, UPD otherwise.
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
            // A new row is written only if it was modified, so an insert with nIsMod_185 at 0 is
            // passed over. A row in any other mode is always updated or deleted.
            if ( ! IsIns( ) || ( nIsMod_185 != 0 ) )
            {
               standaloneNotModal12185( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert12185( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete12185( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update12185( ) ;
                  }
               }
            }
            // Runs for every item, including the unmodified new ones passed over above.
            KeyVarsToRow185( ((SdtTNUC007RUT_TareasAgendadas)bcTNUC007RUT.gxTpr_Tareasagendadas.Item(nGXsfl_185_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_185_idx = 0;
            while ( nGXsfl_185_idx < bcTNUC007RUT.gxTpr_Tareasagendadas.Count )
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
               // A deleted item is removed, and the index steps back by one so that the next
               // ReadRow12185 lands on the item that moved into its place. For example, removing
               // item 3 of 5 leaves the index at 2, and the next read takes the former item 4,
               // which is now item 3.
               if ( IsDlt( ) )
               {
                  bcTNUC007RUT.gxTpr_Tareasagendadas.RemoveElement(nGXsfl_185_idx);
                  nGXsfl_185_idx = (int)(nGXsfl_185_idx-1);
               }
               else
               {
                  // A surviving row is reread by its key and copied into its item with the mode
                  // set to UPD, so the item holds the stored values.
                  Gx_mode = "UPD";
                  getByPrimaryKey12185( ) ;
                  VarsToRow185( ((SdtTNUC007RUT_TareasAgendadas)bcTNUC007RUT.gxTpr_Tareasagendadas.Item(nGXsfl_185_idx))) ;
               }
            }
         }
         // The level's work variables and its exists and modified flags are reset, so the next
         // save starts with no row marked.
         InitAll12185( ) ;
         nRcdExists_185 = 0;
         nIsMod_185 = 0;
      }

      /// <summary>
      /// Runs the same two passes as the Tareasagendadas level over the Notificacoes collection,
      /// with its own index, found flag and modified flag.
      /// </summary>
      protected void ProcessNestedLevel12167( )
      {
         nGXsfl_167_idx = 0;
         while ( nGXsfl_167_idx < bcTNUC007RUT.gxTpr_Notificacoes.Count )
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
            // As in the first level, an unmodified new Notificacoes row is skipped, and every
            // other row is written in its mode.
            if ( ! IsIns( ) || ( nIsMod_167 != 0 ) )
            {
               standaloneNotModal12167( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert12167( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete12167( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update12167( ) ;
                  }
               }
            }
            KeyVarsToRow167( ((SdtTNUC007RUT_Notificacoes)bcTNUC007RUT.gxTpr_Notificacoes.Item(nGXsfl_167_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_167_idx = 0;
            while ( nGXsfl_167_idx < bcTNUC007RUT.gxTpr_Notificacoes.Count )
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
               if ( IsDlt( ) )
               {
                  // Removing an item and stepping nGXsfl_167_idx back keeps the next read on the
                  // item that moved down.
                  bcTNUC007RUT.gxTpr_Notificacoes.RemoveElement(nGXsfl_167_idx);
                  nGXsfl_167_idx = (int)(nGXsfl_167_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey12167( ) ;
                  VarsToRow167( ((SdtTNUC007RUT_Notificacoes)bcTNUC007RUT.gxTpr_Notificacoes.Item(nGXsfl_167_idx))) ;
               }
            }
         }
         InitAll12167( ) ;
         nRcdExists_167 = 0;
         nIsMod_167 = 0;
      }

      /// <summary>
      /// Runs the same two passes over the Informes collection. A deleted item again costs
      /// nGXsfl_250_idx one step back.
      /// </summary>
      protected void ProcessNestedLevel12250( )
      {
         nGXsfl_250_idx = 0;
         while ( nGXsfl_250_idx < bcTNUC007RUT.gxTpr_Informes.Count )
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
            if ( ! IsIns( ) || ( nIsMod_250 != 0 ) )
            {
               standaloneNotModal12250( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert12250( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete12250( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update12250( ) ;
                  }
               }
            }
            KeyVarsToRow250( ((SdtTNUC007RUT_Informes)bcTNUC007RUT.gxTpr_Informes.Item(nGXsfl_250_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_250_idx = 0;
            while ( nGXsfl_250_idx < bcTNUC007RUT.gxTpr_Informes.Count )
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
               if ( IsDlt( ) )
               {
                  bcTNUC007RUT.gxTpr_Informes.RemoveElement(nGXsfl_250_idx);
                  nGXsfl_250_idx = (int)(nGXsfl_250_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey12250( ) ;
                  VarsToRow250( ((SdtTNUC007RUT_Informes)bcTNUC007RUT.gxTpr_Informes.Item(nGXsfl_250_idx))) ;
               }
            }
         }
         InitAll12250( ) ;
         nRcdExists_250 = 0;
         nIsMod_250 = 0;
      }

      /// <summary>
      /// Runs the same two passes over the Soluciones collection, keeping nGXsfl_292_idx aligned
      /// with the items after each removal.
      /// </summary>
      protected void ProcessNestedLevel12292( )
      {
         nGXsfl_292_idx = 0;
         while ( nGXsfl_292_idx < bcTNUC007RUT.gxTpr_Soluciones.Count )
         {
            ReadRow12292( ) ;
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
            if ( ! IsIns( ) || ( nIsMod_292 != 0 ) )
            {
               standaloneNotModal12292( ) ;
               if ( IsIns( ) )
               {
                  Gx_mode = "INS";
                  Insert12292( ) ;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     Gx_mode = "DLT";
                     Delete12292( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update12292( ) ;
                  }
               }
            }
            KeyVarsToRow292( ((SdtTNUC007RUT_Soluciones)bcTNUC007RUT.gxTpr_Soluciones.Item(nGXsfl_292_idx))) ;
         }
         if ( AnyError == 0 )
         {
            nGXsfl_292_idx = 0;
            while ( nGXsfl_292_idx < bcTNUC007RUT.gxTpr_Soluciones.Count )
            {
               ReadRow12292( ) ;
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
               if ( IsDlt( ) )
               {
                  bcTNUC007RUT.gxTpr_Soluciones.RemoveElement(nGXsfl_292_idx);
                  nGXsfl_292_idx = (int)(nGXsfl_292_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  getByPrimaryKey12292( ) ;
                  VarsToRow292( ((SdtTNUC007RUT_Soluciones)bcTNUC007RUT.gxTpr_Soluciones.Item(nGXsfl_292_idx))) ;
               }
            }
         }
         InitAll12292( ) ;
         nRcdExists_292 = 0;
         nIsMod_292 = 0;
      }

      /// <summary>
      /// Runs the four child levels in a fixed order once the parent row is written.
      /// </summary>
      protected void ProcessLevel12100( )
      {
         /* Save parent mode. */
         sMode100 = Gx_mode;
         // Each nested level sets Gx_mode row by row, which is why the parent mode is saved above
         // and restored after the last level.
         ProcessNestedLevel12185( ) ;
         ProcessNestedLevel12167( ) ;
         ProcessNestedLevel12250( ) ;
         ProcessNestedLevel12292( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode100;
      }

      /// <summary>
      /// Loads the RUT row whose key is obj[0], together with all four child levels, into the
      /// business component. Messages go to LclMsgLst while it runs, and the caller's list is put
      /// back at the end. When the key is not found, the mode stays INS, the child collections stay
      /// empty, and AnyError is 1 with a key-not-found message.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A156EmpRuc = (string)getParm(obj,0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         // Non-key fields are cleared first, so a missing key does not keep the values of a
         // previously loaded row.
         InitializeNonKey12100( ) ;
         ScanKeyStart12100( ) ;
         // Whether the key exists decides the mode: INS when it does not, UPD when it does. In the
         // UPD case, Z156EmpRuc keeps the loaded key for the later key-change checks.
         if ( RcdFound100 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z156EmpRuc = A156EmpRuc;
         }
         ZM12100( -49) ;
         OnLoadActions12100( ) ;
         AddRow12100( ) ;
         // Each collection is cleared even when the parent is missing, and it is filled only when
         // the parent was found.
         bcTNUC007RUT.gxTpr_Tareasagendadas.ClearCollection();
         if ( RcdFound100 == 1 )
         {
            ScanKeyStart12185( ) ;
            // Item indexes start at 1 and grow by one after each AddRow12185.
            nGXsfl_185_idx = 1;
            while ( RcdFound185 != 0 )
            {
               // The Z fields keep each row's key values as loaded. nRcdExists_185 at 1 and
               // nIsMod_185 at 0 mark the row as stored and not yet modified.
               Z156EmpRuc = A156EmpRuc;
               Z1364EmpTarTipo = A1364EmpTarTipo;
               ZM12185( -51) ;
               OnLoadActions12185( ) ;
               nRcdExists_185 = 1;
               nIsMod_185 = 0;
               AddRow12185( ) ;
               nGXsfl_185_idx = (int)(nGXsfl_185_idx+1);
               ScanKeyNext12185( ) ;
            }
            ScanKeyEnd12185( ) ;
         }
         // Notificacoes rows are loaded the same way, with Z1270EmpNotAcao saved for each row next
         // to Z156EmpRuc.
         bcTNUC007RUT.gxTpr_Notificacoes.ClearCollection();
         if ( RcdFound100 == 1 )
         {
            ScanKeyStart12167( ) ;
            nGXsfl_167_idx = 1;
            while ( RcdFound167 != 0 )
            {
               Z156EmpRuc = A156EmpRuc;
               Z1270EmpNotAcao = A1270EmpNotAcao;
               ZM12167( -52) ;
               OnLoadActions12167( ) ;
               nRcdExists_167 = 1;
               nIsMod_167 = 0;
               AddRow12167( ) ;
               nGXsfl_167_idx = (int)(nGXsfl_167_idx+1);
               ScanKeyNext12167( ) ;
            }
            ScanKeyEnd12167( ) ;
         }
         // Informes rows are loaded the same way, saving Z2000EmpInfTipo for each row.
         bcTNUC007RUT.gxTpr_Informes.ClearCollection();
         if ( RcdFound100 == 1 )
         {
            ScanKeyStart12250( ) ;
            nGXsfl_250_idx = 1;
            while ( RcdFound250 != 0 )
            {
               Z156EmpRuc = A156EmpRuc;
               Z2000EmpInfTipo = A2000EmpInfTipo;
               ZM12250( -53) ;
               OnLoadActions12250( ) ;
               nRcdExists_250 = 1;
               nIsMod_250 = 0;
               AddRow12250( ) ;
               nGXsfl_250_idx = (int)(nGXsfl_250_idx+1);
               ScanKeyNext12250( ) ;
            }
            ScanKeyEnd12250( ) ;
         }
         // Soluciones rows are loaded the same way, saving Z2188SolSequencial for each row.
         bcTNUC007RUT.gxTpr_Soluciones.ClearCollection();
         if ( RcdFound100 == 1 )
         {
            ScanKeyStart12292( ) ;
            nGXsfl_292_idx = 1;
            while ( RcdFound292 != 0 )
            {
               Z156EmpRuc = A156EmpRuc;
               Z2188SolSequencial = A2188SolSequencial;
               ZM12292( -54) ;
               OnLoadActions12292( ) ;
               nRcdExists_292 = 1;
               nIsMod_292 = 0;
               AddRow12292( ) ;
               nGXsfl_292_idx = (int)(nGXsfl_292_idx+1);
               ScanKeyNext12292( ) ;
            }
            ScanKeyEnd12292( ) ;
         }
         ScanKeyEnd12100( ) ;
         if ( RcdFound100 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }
      /// <summary>
      /// Does the same as LoadKey, but takes the key from the SDT instead of from a parameter.
      /// Because removeAllItems runs before the swap, it clears the list the context held on entry
      /// rather than LclMsgLst.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // RowToVars100 fills the variables from bcTNUC007RUT, the key among them, before the key
         // scan uses it.
         RowToVars100( bcTNUC007RUT, 0) ;
         ScanKeyStart12100( ) ;
         if ( RcdFound100 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z156EmpRuc = A156EmpRuc;
         }
         ZM12100( -49) ;
         OnLoadActions12100( ) ;
         AddRow12100( ) ;
         // The child levels are reloaded exactly as in LoadKey.
         bcTNUC007RUT.gxTpr_Tareasagendadas.ClearCollection();
         if ( RcdFound100 == 1 )
         {
            ScanKeyStart12185( ) ;
            nGXsfl_185_idx = 1;
            while ( RcdFound185 != 0 )
            {
               Z156EmpRuc = A156EmpRuc;
               Z1364EmpTarTipo = A1364EmpTarTipo;
               ZM12185( -51) ;
               OnLoadActions12185( ) ;
               nRcdExists_185 = 1;
               nIsMod_185 = 0;
               AddRow12185( ) ;
               nGXsfl_185_idx = (int)(nGXsfl_185_idx+1);
               ScanKeyNext12185( ) ;
            }
            ScanKeyEnd12185( ) ;
         }
         bcTNUC007RUT.gxTpr_Notificacoes.ClearCollection();
         if ( RcdFound100 == 1 )
         {
            ScanKeyStart12167( ) ;
            nGXsfl_167_idx = 1;
            while ( RcdFound167 != 0 )
            {
               Z156EmpRuc = A156EmpRuc;
               Z1270EmpNotAcao = A1270EmpNotAcao;
               ZM12167( -52) ;
               OnLoadActions12167( ) ;
               nRcdExists_167 = 1;
               nIsMod_167 = 0;
               AddRow12167( ) ;
               nGXsfl_167_idx = (int)(nGXsfl_167_idx+1);
               ScanKeyNext12167( ) ;
            }
            ScanKeyEnd12167( ) ;
         }
         bcTNUC007RUT.gxTpr_Informes.ClearCollection();
         if ( RcdFound100 == 1 )
         {
            ScanKeyStart12250( ) ;
            nGXsfl_250_idx = 1;
            while ( RcdFound250 != 0 )
            {
               Z156EmpRuc = A156EmpRuc;
               Z2000EmpInfTipo = A2000EmpInfTipo;
               ZM12250( -53) ;
               OnLoadActions12250( ) ;
               nRcdExists_250 = 1;
               nIsMod_250 = 0;
               AddRow12250( ) ;
               nGXsfl_250_idx = (int)(nGXsfl_250_idx+1);
               ScanKeyNext12250( ) ;
            }
            ScanKeyEnd12250( ) ;
         }
         bcTNUC007RUT.gxTpr_Soluciones.ClearCollection();
         if ( RcdFound100 == 1 )
         {
            ScanKeyStart12292( ) ;
            nGXsfl_292_idx = 1;
            while ( RcdFound292 != 0 )
            {
               Z156EmpRuc = A156EmpRuc;
               Z2188SolSequencial = A2188SolSequencial;
               ZM12292( -54) ;
               OnLoadActions12292( ) ;
               nRcdExists_292 = 1;
               nIsMod_292 = 0;
               AddRow12292( ) ;
               nGXsfl_292_idx = (int)(nGXsfl_292_idx+1);
               ScanKeyNext12292( ) ;
            }
            ScanKeyEnd12292( ) ;
         }
         ScanKeyEnd12100( ) ;
         if ( RcdFound100 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }
      /// <summary>
      /// Chooses between insert, update and delete from the mode and from whether GetKey12100 found
      /// the row. When the row is found, a key that differs from Z156EmpRuc is refused and put
      /// back; otherwise DLT deletes and any other mode updates. When the row is missing, DLT is
      /// refused, and the other modes are handled by key as below. AfterTrn runs at the end of
      /// every path.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         // The RcdFound100 tested below comes from this lookup.
         GetKey12100( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            Insert12100( ) ;
         }
         else
         {
            if ( RcdFound100 == 1 )
            {
               // The key of a stored row cannot be changed here: A156EmpRuc is set back to
               // Z156EmpRuc before the error is raised.
               if ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 )
               {
                  A156EmpRuc = Z156EmpRuc;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     /* Update record */
                     Update12100( ) ;
                  }
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // Example: in INS mode, a key that matches no row is inserted. In UPD mode, a
                  // changed key fails as a duplicate key. In UPD mode, an unchanged key that a
                  // load set in Z156EmpRuc gives the record-deleted message, because the row is no
                  // longer found.
                  if ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 )
                  {
                     if ( IsUpd( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert12100( ) ;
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
                        Insert12100( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }
      /// <summary>
      /// Runs SaveImpl on the SDT's current values. The SDT is copied into the variables first and
      /// the results are copied back afterwards, with messages collected in LclMsgLst. IsConfirmed
      /// is 1 here, while Check sets it to 0.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars100( bcTNUC007RUT, 0) ;
         SaveImpl( ) ;
         VarsToRow100( bcTNUC007RUT) ;
         context.GX_msglist = BackMsgLst;
      }
      /// <summary>
      /// Always inserts, whatever the SDT's mode, and reports success as AnyError being 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars100( bcTNUC007RUT, 0) ;
         Gx_mode = "INS";
         Insert12100( ) ;
         AfterTrn( ) ;
         VarsToRow100( bcTNUC007RUT) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }
      /// <summary>
      /// In UPD mode the normal save path runs. In any other mode, a second SDT loads the stored
      /// row by A156EmpRuc, takes over only the fields changed in bcTNUC007RUT through
      /// UpdateDirties, and saves. Its messages, its error count and, on success, its mode then
      /// become this component's.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
         }
         else
         {
            SdtTNUC007RUT tmpTNUC007RUT = new SdtTNUC007RUT(context);
            IGxSilentTrn tmpTrn = (IGxSilentTrn)tmpTNUC007RUT.getTransaction();
            tmpTNUC007RUT.Load(A156EmpRuc);
            // When that load fails, nothing is saved and the load's messages and error are
            // reported instead.
            if ( tmpTrn.Errors() == 0 )
            {
               tmpTNUC007RUT.UpdateDirties(bcTNUC007RUT);
               tmpTNUC007RUT.Save();
            }
            LclMsgLst = tmpTrn.GetMessages();
            AnyError = (short)(tmpTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( tmpTrn.Errors() == 0 )
            {
               Gx_mode = tmpTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars100( bcTNUC007RUT, 0) ;
         UpdateImpl( ) ;
         VarsToRow100( bcTNUC007RUT) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }
      /// <summary>
      /// Tries an insert first and falls back to UpdateImpl only when the first message's value is
      /// DuplicatePrimaryKey; any other insert error is returned as it is. Example: for a RUT that
      /// already exists, the duplicate-key message is cleared and the row is updated instead. A
      /// successful insert runs AfterTrn directly.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars100( bcTNUC007RUT, 0) ;
         Gx_mode = "INS";
         Insert12100( ) ;
         if ( AnyError == 1 )
         {
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
         }
         else
         {
            AfterTrn( ) ;
         }
         VarsToRow100( bcTNUC007RUT) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }
      /// <summary>
      /// Validates without writing. It makes the same mode and key decisions as SaveImpl but calls
      /// delete_Check, update_Check or insert_Check, with IsConfirmed at 0. Afterwards the cursors
      /// that may be open are closed and the data stores are rolled back, so nothing done while
      /// checking stays in the database.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars100( bcTNUC007RUT, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey12100( ) ;
         if ( RcdFound100 == 1 )
         {
            // An INS on a key that already exists fails as a duplicate key.
            if ( IsIns( )  )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 )
            {
               A156EmpRuc = Z156EmpRuc;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( IsDlt( ) )
            {
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               /* Update record */
               update_Check( ) ;
            }
         }
         else
         {
            // When the row is missing, a changed key is checked as an insert. An unchanged key
            // under UPD means the row is gone.
            if ( StringUtil.StrCmp(A156EmpRuc, Z156EmpRuc) != 0 )
            {
               Gx_mode = "INS";
               /* Insert record */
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
                  /* Insert record */
                  insert_Check( ) ;
               }
            }
         }
         // These are the same cursors that CloseOpenCursors closes.
         pr_default.close(10);
         pr_default.close(8);
         pr_default.close(6);
         pr_default.close(4);
         pr_default.close(1);
         context.RollbackDataStores( "tnuc007rut_bc", pr_default);
         VarsToRow100( bcTNUC007RUT) ;
         context.GX_msglist = BackMsgLst;
      }
      /// <summary>
      /// Collapses AnyError to 0 or 1, so UpdateImpl's error count taken from here is never more
      /// than 1.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (0) ;
         }
         return (1) ;
      }

      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }
      /// <summary>
      /// Reads the mode from the SDT, so a mode set directly on bcTNUC007RUT overrides the one held
      /// in Gx_mode.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcTNUC007RUT.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps Gx_mode and the SDT's mode in step.
      /// </summary>
      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcTNUC007RUT.gxTpr_Mode = Gx_mode;
      }
      /// <summary>
      /// Adopts a new SDT only when it is a different object, and defaults an empty mode to INS.
      /// With sdtToBc at 1, the component's variables are then written into the SDT through
      /// VarsToRow100; with any other value they are read from it through RowToVars100. Passing the
      /// SDT already held only applies the INS default.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcTNUC007RUT )
         {
            bcTNUC007RUT = (SdtTNUC007RUT)(sdt);
            if ( StringUtil.StrCmp(bcTNUC007RUT.gxTpr_Mode, "") == 0 )
            {
               bcTNUC007RUT.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow100( bcTNUC007RUT) ;
            }
            else
            {
               RowToVars100( bcTNUC007RUT, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcTNUC007RUT.gxTpr_Mode, "") == 0 )
            {
               bcTNUC007RUT.gxTpr_Mode = "INS";
            }
         }
      }

      public void ReloadFromSDT( )
      {
         RowToVars100( bcTNUC007RUT, 1) ;
      }
      public void ForceCommitOnExit( )
      {
         mustCommit = true ;
      }

      public SdtTNUC007RUT TNUC007RUT_BC
      {
         get {
            return bcTNUC007RUT ;
         }

      }
      /// <summary>
      /// Initializes the component without handling a request. createObjects has an empty body, so
      /// only initialize does work here.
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
      /// Flushes the output and closes the cursors this component may hold open. Connections are
      /// closed only when IsMain is set.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }
      /// <summary>
      /// Closes cursors 1, 4, 6, 8 and 10, the same set that Check closes before its rollback.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(4);
         pr_default.close(6);
         pr_default.close(8);
         pr_default.close(10);
      }
   }
}
