/*
 * Saves the child collections of the bcTNUC007RUT record and scans parent rows by A156EmpRuc. Each
 * ProcessNestedLevel method handles one collection (TareasAgendadas, Notificacoes, Informes,
 * Soluciones) in two passes: the first picks a mode per row and inserts, deletes or updates it,
 * and the second runs only while AnyError is zero, removing deleted items from the collection and
 * reloading the rest. ProcessLevel12100 runs the four methods in a fixed order, saving Gx_mode
 * first and restoring it afterwards, because each method overwrites it. EndLevel12100 finishes the
 * level and sets trnEnded only when no error occurred. ScanKeyStart12100 opens cursor 33 and
 * ScanKeyNext12100 advances that same cursor.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
public partial class tnuc007rut_bc : GXHttpHandler, IGxSilentTrn
{
   /// <summary>
   /// Writes every TareasAgendadas item to the database, then syncs the in-memory collection with
   /// the result. The second pass is skipped if any row failed, so on error the collection keeps
   /// rows marked for deletion and is not refreshed.
   /// </summary>
   protected void ProcessNestedLevel12185( )
   {
      // Nothing in this loop increments nGXsfl_185_idx, so the loop ends only if ReadRow12185
      // moves the index forward.
      nGXsfl_185_idx = 0;
      while ( nGXsfl_185_idx < ((GXBaseCollection<SdtTNUC007RUT_TareasAgendadas>) bcTNUC007RUT.gxTpr_Tareasagendadas).Count )
      {
         ReadRow12185( ) ;
         // A blank Gx_mode means the row carried no explicit mode. It becomes INS when RcdFound185
         // is zero and UPD for any other value.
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
         // An insert row whose nIsMod_185 is zero was never modified, so it is skipped with no
         // database write. All other rows are inserted, deleted or updated.
         if ( ! ( ( IsIns( )  && ( nIsMod_185 == 0 ) ) ) )
         {
            // Runs before Gx_mode is reassigned, so the call sees the mode chosen above.
            standaloneNotModal12185( ) ;
            if ( IsIns( )  )
            {
               /* Insert record */
               Gx_mode = "INS";
               Insert12185( ) ;
            }
            else
            {
               if ( IsDlt( )  )
               {
                  /* Delete record */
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
         // Runs for every row, including skipped ones, so key values end up in the collection item
         // whether or not anything was written.
         KeyVarsToRow185( ((GXBaseCollection<SdtTNUC007RUT_TareasAgendadas>)bcTNUC007RUT.gxTpr_Tareasagendadas).Item(nGXsfl_185_idx)) ;
      }
      // Only a first pass with no error reaches the cleanup. Without this check, deleted rows
      // would leave the collection even though the database work failed.
      if ( AnyError == 0 )
      {
         nGXsfl_185_idx = 0;
         // The cleanup pass rereads every row from index zero. The count is reevaluated on each
         // test because removals shrink the collection.
         while ( nGXsfl_185_idx < ((GXBaseCollection<SdtTNUC007RUT_TareasAgendadas>) bcTNUC007RUT.gxTpr_Tareasagendadas).Count )
         {
            ReadRow12185( ) ;
            // The mode is derived again the same way as in the first pass, so rows are classified
            // here exactly as they were there.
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
            if ( IsDlt( )  )
            {
               ((GXBaseCollection<SdtTNUC007RUT_TareasAgendadas>)bcTNUC007RUT.gxTpr_Tareasagendadas).RemoveElement((int)((nGXsfl_185_idx)));
               // The removal shifts the later items down one position. Stepping the index back
               // lets the item that moved into the freed slot be read next. If ReadRow12185
               // advances the index by one, leaving this line out would skip that item.
               nGXsfl_185_idx = (int)(nGXsfl_185_idx-1);
            }
            else
            {
               // Surviving rows are reloaded by primary key in update mode. VarsToRow185 then
               // copies the stored values back into the item, so the caller sees the saved state.
               Gx_mode = "UPD";
               getByPrimaryKey12185( ) ;
               VarsToRow185( ((GXBaseCollection<SdtTNUC007RUT_TareasAgendadas>)bcTNUC007RUT.gxTpr_Tareasagendadas).Item(nGXsfl_185_idx)) ;
            }
         }
      }
      // Clears the per-row state after both passes, so the next save of this level does not
      // inherit flags from the last row processed.
      InitAll12185( ) ;
      nRcdExists_185 = 0;
      nIsMod_185 = 0;
      Gxremove185 = 0;
   }

   /// <summary>
   /// Same two-pass save as ProcessNestedLevel12185, applied to the Notificacoes collection with
   /// the 167 counters and flags.
   /// </summary>
   protected void ProcessNestedLevel12167( )
   {
      nGXsfl_167_idx = 0;
      // Ends only if ReadRow12167 advances nGXsfl_167_idx, since nothing else here increases it.
      while ( nGXsfl_167_idx < ((GXBaseCollection<SdtTNUC007RUT_Notificacoes>) bcTNUC007RUT.gxTpr_Notificacoes).Count )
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
         // Skips insert-mode rows with a zero nIsMod_167, so untouched new rows are not written.
         if ( ! ( ( IsIns( )  && ( nIsMod_167 == 0 ) ) ) )
         {
            standaloneNotModal12167( ) ;
            if ( IsIns( )  )
            {
               /* Insert record */
               Gx_mode = "INS";
               Insert12167( ) ;
            }
            else
            {
               if ( IsDlt( )  )
               {
                  /* Delete record */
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
         KeyVarsToRow167( ((GXBaseCollection<SdtTNUC007RUT_Notificacoes>)bcTNUC007RUT.gxTpr_Notificacoes).Item(nGXsfl_167_idx)) ;
      }
      // The removals and reloads below happen only when no error occurred, so a failed save leaves
      // the Notificacoes collection as submitted.
      if ( AnyError == 0 )
      {
         nGXsfl_167_idx = 0;
         while ( nGXsfl_167_idx < ((GXBaseCollection<SdtTNUC007RUT_Notificacoes>) bcTNUC007RUT.gxTpr_Notificacoes).Count )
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
            if ( IsDlt( )  )
            {
               ((GXBaseCollection<SdtTNUC007RUT_Notificacoes>)bcTNUC007RUT.gxTpr_Notificacoes).RemoveElement((int)((nGXsfl_167_idx)));
               // Steps back after RemoveElement, so the item that shifted into this position is
               // not passed over.
               nGXsfl_167_idx = (int)(nGXsfl_167_idx-1);
            }
            else
            {
               Gx_mode = "UPD";
               getByPrimaryKey12167( ) ;
               VarsToRow167( ((GXBaseCollection<SdtTNUC007RUT_Notificacoes>)bcTNUC007RUT.gxTpr_Notificacoes).Item(nGXsfl_167_idx)) ;
            }
         }
      }
      // Resets the 167 state, so a later save starts with no existence, modified or remove flags
      // set.
      InitAll12167( ) ;
      nRcdExists_167 = 0;
      nIsMod_167 = 0;
      Gxremove167 = 0;
   }

   /// <summary>
   /// Same two-pass save as ProcessNestedLevel12185, applied to the Informes collection with the
   /// 250 counters and flags.
   /// </summary>
   protected void ProcessNestedLevel12250( )
   {
      nGXsfl_250_idx = 0;
      while ( nGXsfl_250_idx < ((GXBaseCollection<SdtTNUC007RUT_Informes>) bcTNUC007RUT.gxTpr_Informes).Count )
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
         // An Informes row in insert mode with a zero nIsMod_250 is left alone. Every other row is
         // written according to its mode.
         if ( ! ( ( IsIns( )  && ( nIsMod_250 == 0 ) ) ) )
         {
            standaloneNotModal12250( ) ;
            if ( IsIns( )  )
            {
               /* Insert record */
               Gx_mode = "INS";
               Insert12250( ) ;
            }
            else
            {
               if ( IsDlt( )  )
               {
                  /* Delete record */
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
         KeyVarsToRow250( ((GXBaseCollection<SdtTNUC007RUT_Informes>)bcTNUC007RUT.gxTpr_Informes).Item(nGXsfl_250_idx)) ;
      }
      // Cleanup and reload of the Informes items depend on AnyError still being zero after all the
      // writes above.
      if ( AnyError == 0 )
      {
         nGXsfl_250_idx = 0;
         while ( nGXsfl_250_idx < ((GXBaseCollection<SdtTNUC007RUT_Informes>) bcTNUC007RUT.gxTpr_Informes).Count )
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
            if ( IsDlt( )  )
            {
               ((GXBaseCollection<SdtTNUC007RUT_Informes>)bcTNUC007RUT.gxTpr_Informes).RemoveElement((int)((nGXsfl_250_idx)));
               // Compensates for the shift caused by RemoveElement, so each remaining item is
               // still visited once.
               nGXsfl_250_idx = (int)(nGXsfl_250_idx-1);
            }
            else
            {
               Gx_mode = "UPD";
               getByPrimaryKey12250( ) ;
               VarsToRow250( ((GXBaseCollection<SdtTNUC007RUT_Informes>)bcTNUC007RUT.gxTpr_Informes).Item(nGXsfl_250_idx)) ;
            }
         }
      }
      // Clears the 250 state once both passes are done.
      InitAll12250( ) ;
      nRcdExists_250 = 0;
      nIsMod_250 = 0;
      Gxremove250 = 0;
   }

   /// <summary>
   /// Same two-pass save as ProcessNestedLevel12185, applied to the Soluciones collection with the
   /// 292 counters and flags.
   /// </summary>
   protected void ProcessNestedLevel12292( )
   {
      nGXsfl_292_idx = 0;
      while ( nGXsfl_292_idx < ((GXBaseCollection<SdtTNUC007RUT_Soluciones>) bcTNUC007RUT.gxTpr_Soluciones).Count )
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
         // Unmodified insert rows, those with a zero nIsMod_292, are not written. Delete and
         // update rows always are.
         if ( ! ( ( IsIns( )  && ( nIsMod_292 == 0 ) ) ) )
         {
            standaloneNotModal12292( ) ;
            if ( IsIns( )  )
            {
               /* Insert record */
               Gx_mode = "INS";
               Insert12292( ) ;
            }
            else
            {
               if ( IsDlt( )  )
               {
                  /* Delete record */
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
         KeyVarsToRow292( ((GXBaseCollection<SdtTNUC007RUT_Soluciones>)bcTNUC007RUT.gxTpr_Soluciones).Item(nGXsfl_292_idx)) ;
      }
      // The Soluciones collection is pruned and refreshed only when AnyError is zero.
      if ( AnyError == 0 )
      {
         nGXsfl_292_idx = 0;
         while ( nGXsfl_292_idx < ((GXBaseCollection<SdtTNUC007RUT_Soluciones>) bcTNUC007RUT.gxTpr_Soluciones).Count )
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
            if ( IsDlt( )  )
            {
               ((GXBaseCollection<SdtTNUC007RUT_Soluciones>)bcTNUC007RUT.gxTpr_Soluciones).RemoveElement((int)((nGXsfl_292_idx)));
               // Moves the index back one, so the item now sitting where the removed one was gets
               // processed.
               nGXsfl_292_idx = (int)(nGXsfl_292_idx-1);
            }
            else
            {
               Gx_mode = "UPD";
               getByPrimaryKey12292( ) ;
               VarsToRow292( ((GXBaseCollection<SdtTNUC007RUT_Soluciones>)bcTNUC007RUT.gxTpr_Soluciones).Item(nGXsfl_292_idx)) ;
            }
         }
      }
      // Clears the 292 state, leaving this level ready for a later save.
      InitAll12292( ) ;
      nRcdExists_292 = 0;
      nIsMod_292 = 0;
      Gxremove292 = 0;
   }

   /// <summary>
   /// Processes all four child collections under the parent record. They run sequentially, and each
   /// nested method still runs after an earlier one has failed. Each one's cleanup pass is skipped
   /// once AnyError is non-zero.
   /// </summary>
   protected void ProcessLevel12100( )
   {
      /* Save parent mode. */
      sMode100 = Gx_mode;
      // Every nested method rewrites Gx_mode to INS, UPD or DLT per row. The parent mode is
      // therefore saved before the first of them runs and restored after the last.
      ProcessNestedLevel12185( ) ;
      ProcessNestedLevel12167( ) ;
      ProcessNestedLevel12250( ) ;
      ProcessNestedLevel12292( ) ;
      /* Restore parent mode. */
      Gx_mode = sMode100;
   }

   /// <summary>
   /// Finishes processing of the parent level. The error code decides both whether completion logic
   /// runs and whether the transaction is marked as ended.
   /// </summary>
   protected void EndLevel12100( )
   {
      // Cursor 9 is closed only outside insert mode. An insert leaves it as is.
      if ( ! ( IsIns( ) ) )
      {
         pr_default.close(9);
      }
      if ( AnyError == 0 )
      {
         BeforeComplete12100( ) ;
      }
      // Checked again after BeforeComplete12100 runs, so trnEnded is set only if AnyError is still
      // zero at that point.
      if ( AnyError == 0 )
      {
         trnEnded = 1;
      }
      // Cleared whether or not an error occurred.
      IsModified = 0;
      // On failure, the stored redirect location and user return flag are cleared.
      if ( AnyError != 0 )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
      }
   }

   /// <summary>
   /// Opens cursor 33 filtered by the current A156EmpRuc and loads the first matching row into the
   /// A fields, alongside the n null-indicator fields where the cursor supplies them.
   /// </summary>
   public void ScanKeyStart12100( )
   {
      /* Using cursor BC001235 */
      pr_default.execute(33, new Object[] {A156EmpRuc});
      // Reset before the status check, so a cursor that returns no row leaves RcdFound100 at zero.
      RcdFound100 = 0;
      // Any status other than 101 is treated as a row being available.
      if ( (pr_default.getStatus(33) != 101) )
      {
         RcdFound100 = 1;
         // Overwrites the key used as the cursor parameter with the value read from the row.
         A156EmpRuc = BC001235_A156EmpRuc[0];
         A810EmpRazSocial = BC001235_A810EmpRazSocial[0];
         A276EmpResNumero = BC001235_A276EmpResNumero[0];
         n276EmpResNumero = BC001235_n276EmpResNumero[0];
         A1558EmpResMes = BC001235_A1558EmpResMes[0];
         n1558EmpResMes = BC001235_n1558EmpResMes[0];
         A1987EmpEmlTplPDFRecibo = BC001235_A1987EmpEmlTplPDFRecibo[0];
         n1987EmpEmlTplPDFRecibo = BC001235_n1987EmpEmlTplPDFRecibo[0];
         A1988EmpEmlTplXMLPDFRecibo = BC001235_A1988EmpEmlTplXMLPDFRecibo[0];
         n1988EmpEmlTplXMLPDFRecibo = BC001235_n1988EmpEmlTplXMLPDFRecibo[0];
         A277EmpResAno = BC001235_A277EmpResAno[0];
         n277EmpResAno = BC001235_n277EmpResAno[0];
         A1989EmpEmlAssXMLPDFRecibo = BC001235_A1989EmpEmlAssXMLPDFRecibo[0];
         n1989EmpEmlAssXMLPDFRecibo = BC001235_n1989EmpEmlAssXMLPDFRecibo[0];
         A1990EmpEmlAssPDFRecibo = BC001235_A1990EmpEmlAssPDFRecibo[0];
         n1990EmpEmlAssPDFRecibo = BC001235_n1990EmpEmlAssPDFRecibo[0];
         A1064RutResFchHorCambiado = BC001235_A1064RutResFchHorCambiado[0];
         n1064RutResFchHorCambiado = BC001235_n1064RutResFchHorCambiado[0];
         A1991EmpEmlTplXMLRecibo = BC001235_A1991EmpEmlTplXMLRecibo[0];
         n1991EmpEmlTplXMLRecibo = BC001235_n1991EmpEmlTplXMLRecibo[0];
         A1992EmpEmlAssXMLRecibo = BC001235_A1992EmpEmlAssXMLRecibo[0];
         n1992EmpEmlAssXMLRecibo = BC001235_n1992EmpEmlAssXMLRecibo[0];
         A161EmpEmailUser = BC001235_A161EmpEmailUser[0];
         n161EmpEmailUser = BC001235_n161EmpEmailUser[0];
         A167EmpEmailRemetente = BC001235_A167EmpEmailRemetente[0];
         n167EmpEmailRemetente = BC001235_n167EmpEmailRemetente[0];
         A162EmpEmailSenha = BC001235_A162EmpEmailSenha[0];
         n162EmpEmailSenha = BC001235_n162EmpEmailSenha[0];
         A163EmpEmailHost = BC001235_A163EmpEmailHost[0];
         n163EmpEmailHost = BC001235_n163EmpEmailHost[0];
         A164EmpEmailSSL = BC001235_A164EmpEmailSSL[0];
         n164EmpEmailSSL = BC001235_n164EmpEmailSSL[0];
         A165EmpEmailAutentica = BC001235_A165EmpEmailAutentica[0];
         n165EmpEmailAutentica = BC001235_n165EmpEmailAutentica[0];
         A166EmpEmailPort = BC001235_A166EmpEmailPort[0];
         n166EmpEmailPort = BC001235_n166EmpEmailPort[0];
         // A981EmpEmailTimeout, like A1941EmpEmailEstado and the other fields copied without an n
         // counterpart, gets no null indicator from this cursor.
         A981EmpEmailTimeout = BC001235_A981EmpEmailTimeout[0];
         A979EmpEmailArchivos = BC001235_A979EmpEmailArchivos[0];
         n979EmpEmailArchivos = BC001235_n979EmpEmailArchivos[0];
         A1941EmpEmailEstado = BC001235_A1941EmpEmailEstado[0];
         A1942EmpEmailIsGoogle = BC001235_A1942EmpEmailIsGoogle[0];
         A1943EmpEmailIsOAuth = BC001235_A1943EmpEmailIsOAuth[0];
         A1971EmpEmailAuthContaSeq = BC001235_A1971EmpEmailAuthContaSeq[0];
         n1971EmpEmailAuthContaSeq = BC001235_n1971EmpEmailAuthContaSeq[0];
         A869EmpEmailResponsavelRUT = BC001235_A869EmpEmailResponsavelRUT[0];
         n869EmpEmailResponsavelRUT = BC001235_n869EmpEmailResponsavelRUT[0];
         A459EmpEmlEntUser = BC001235_A459EmpEmlEntUser[0];
         n459EmpEmlEntUser = BC001235_n459EmpEmlEntUser[0];
         A460EmpEmlEntSenha = BC001235_A460EmpEmlEntSenha[0];
         n460EmpEmlEntSenha = BC001235_n460EmpEmlEntSenha[0];
         A461EmpEmlEntHost = BC001235_A461EmpEmlEntHost[0];
         n461EmpEmlEntHost = BC001235_n461EmpEmlEntHost[0];
         A464EmpEmlEntPort = BC001235_A464EmpEmlEntPort[0];
         n464EmpEmlEntPort = BC001235_n464EmpEmlEntPort[0];
         A462EmpEmlEntSSL = BC001235_A462EmpEmlEntSSL[0];
         n462EmpEmlEntSSL = BC001235_n462EmpEmlEntSSL[0];
         A980EmpEmlEntAuthMethod = BC001235_A980EmpEmlEntAuthMethod[0];
         A2089EmpEmlEntMailKitAuth = BC001235_A2089EmpEmlEntMailKitAuth[0];
         n2089EmpEmlEntMailKitAuth = BC001235_n2089EmpEmlEntMailKitAuth[0];
         A463EmpEmlEntAutentica = BC001235_A463EmpEmlEntAutentica[0];
         n463EmpEmlEntAutentica = BC001235_n463EmpEmlEntAutentica[0];
         A974EmpEmlEntGravar = BC001235_A974EmpEmlEntGravar[0];
         n974EmpEmlEntGravar = BC001235_n974EmpEmlEntGravar[0];
         A975EmpEmlEntDirGravar = BC001235_A975EmpEmlEntDirGravar[0];
         n975EmpEmlEntDirGravar = BC001235_n975EmpEmlEntDirGravar[0];
         A1947EmpEmlEstado = BC001235_A1947EmpEmlEstado[0];
         A1948EmpEmlIsGoogle = BC001235_A1948EmpEmlIsGoogle[0];
         A1949EmpEmlIsOAuth = BC001235_A1949EmpEmlIsOAuth[0];
         A1970EmpEmlAuthContaSeq = BC001235_A1970EmpEmlAuthContaSeq[0];
         n1970EmpEmlAuthContaSeq = BC001235_n1970EmpEmlAuthContaSeq[0];
         A562EmpGirMonEmissor = BC001235_A562EmpGirMonEmissor[0];
         n562EmpGirMonEmissor = BC001235_n562EmpGirMonEmissor[0];
         A456EmpEsqVerCFE = BC001235_A456EmpEsqVerCFE[0];
         A997RutWebSincronizar = BC001235_A997RutWebSincronizar[0];
         A1175EmpSite = BC001235_A1175EmpSite[0];
         A1284EmpVldNumReferencia = BC001235_A1284EmpVldNumReferencia[0];
         A1256EmpEmlAssCFEEntEmpresas = BC001235_A1256EmpEmlAssCFEEntEmpresas[0];
         n1256EmpEmlAssCFEEntEmpresas = BC001235_n1256EmpEmlAssCFEEntEmpresas[0];
         A1257EmpEmlTplCFEEntEmpresas = BC001235_A1257EmpEmlTplCFEEntEmpresas[0];
         n1257EmpEmlTplCFEEntEmpresas = BC001235_n1257EmpEmlTplCFEEntEmpresas[0];
         A1258EmpEmlAssCFERepImpresa = BC001235_A1258EmpEmlAssCFERepImpresa[0];
         n1258EmpEmlAssCFERepImpresa = BC001235_n1258EmpEmlAssCFERepImpresa[0];
         A1259EmpEmlTplCFERepImpresa = BC001235_A1259EmpEmlTplCFERepImpresa[0];
         n1259EmpEmlTplCFERepImpresa = BC001235_n1259EmpEmlTplCFERepImpresa[0];
         A1260EmpEmlAssCFEXMLPDF = BC001235_A1260EmpEmlAssCFEXMLPDF[0];
         n1260EmpEmlAssCFEXMLPDF = BC001235_n1260EmpEmlAssCFEXMLPDF[0];
         A1261EmpEmlTplCFEXMLPDF = BC001235_A1261EmpEmlTplCFEXMLPDF[0];
         n1261EmpEmlTplCFEXMLPDF = BC001235_n1261EmpEmlTplCFEXMLPDF[0];
         A1262EmpEmlAssAcsRecibo = BC001235_A1262EmpEmlAssAcsRecibo[0];
         n1262EmpEmlAssAcsRecibo = BC001235_n1262EmpEmlAssAcsRecibo[0];
         A1263EmpEmlTplAcsRecibo = BC001235_A1263EmpEmlTplAcsRecibo[0];
         n1263EmpEmlTplAcsRecibo = BC001235_n1263EmpEmlTplAcsRecibo[0];
         A1264EmpEmlAssAceptacion = BC001235_A1264EmpEmlAssAceptacion[0];
         n1264EmpEmlAssAceptacion = BC001235_n1264EmpEmlAssAceptacion[0];
         A1265EmpEmlTplAceptacion = BC001235_A1265EmpEmlTplAceptacion[0];
         n1265EmpEmlTplAceptacion = BC001235_n1265EmpEmlTplAceptacion[0];
         A1266EmpEmlAssAnulacion = BC001235_A1266EmpEmlAssAnulacion[0];
         n1266EmpEmlAssAnulacion = BC001235_n1266EmpEmlAssAnulacion[0];
         A1267EmpEmlTplAnulacion = BC001235_A1267EmpEmlTplAnulacion[0];
         n1267EmpEmlTplAnulacion = BC001235_n1267EmpEmlTplAnulacion[0];
         A1286EmpStatus = BC001235_A1286EmpStatus[0];
         A1363EmpCFERecConfirmacao = BC001235_A1363EmpCFERecConfirmacao[0];
         n1363EmpCFERecConfirmacao = BC001235_n1363EmpCFERecConfirmacao[0];
         A1433EmpEmlQtdDownload = BC001235_A1433EmpEmlQtdDownload[0];
         n1433EmpEmlQtdDownload = BC001235_n1433EmpEmlQtdDownload[0];
         A1500EmpContriExonerado = BC001235_A1500EmpContriExonerado[0];
         n1500EmpContriExonerado = BC001235_n1500EmpContriExonerado[0];
         A1501EmpNormaExoneracion = BC001235_A1501EmpNormaExoneracion[0];
         n1501EmpNormaExoneracion = BC001235_n1501EmpNormaExoneracion[0];
         A1507EmpIvaAlDia = BC001235_A1507EmpIvaAlDia[0];
         n1507EmpIvaAlDia = BC001235_n1507EmpIvaAlDia[0];
         A1518EmpVOCChave = BC001235_A1518EmpVOCChave[0];
         n1518EmpVOCChave = BC001235_n1518EmpVOCChave[0];
         A1522EmpVerDados = BC001235_A1522EmpVerDados[0];
         n1522EmpVerDados = BC001235_n1522EmpVerDados[0];
         A1863EmpResDia = BC001235_A1863EmpResDia[0];
         n1863EmpResDia = BC001235_n1863EmpResDia[0];
         A1908EmpRutMigradoInHouse = BC001235_A1908EmpRutMigradoInHouse[0];
         n1908EmpRutMigradoInHouse = BC001235_n1908EmpRutMigradoInHouse[0];
         A1930EmpEmisionDigitacion = BC001235_A1930EmpEmisionDigitacion[0];
         A1931EmpEmisionWS = BC001235_A1931EmpEmisionWS[0];
         A1932EmpEmisionConector = BC001235_A1932EmpEmisionConector[0];
         A1933EmpEmisionBD = BC001235_A1933EmpEmisionBD[0];
         A2103EmpEmailNombreRemetente = BC001235_A2103EmpEmailNombreRemetente[0];
         n2103EmpEmailNombreRemetente = BC001235_n2103EmpEmailNombreRemetente[0];
         A240EmpEsqCodigo = BC001235_A240EmpEsqCodigo[0];
         n240EmpEsqCodigo = BC001235_n240EmpEsqCodigo[0];
         A255EmpEsqWsvCodigo = BC001235_A255EmpEsqWsvCodigo[0];
      }
   }

   /// <summary>
   /// Reads the next row of cursor 33, so it must follow ScanKeyStart12100, which executed that
   /// cursor.
   /// </summary>
   protected void ScanKeyNext12100( )
   {
      /* Scan next routine */
      pr_default.readNext(33);
      // Cleared before ScanKeyLoad12100 runs, so a found flag from the previous row does not carry
      // over.
      RcdFound100 = 0;
      ScanKeyLoad12100( ) ;
   }

}
}
