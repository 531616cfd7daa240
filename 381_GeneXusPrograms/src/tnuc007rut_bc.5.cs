/*
 * Saves one business-component record of type SdtTNUC007RUT together with five child collections
 * held in bcTNUC007RUT, and scans parent rows by the EmpRuc key. For each collection, a
 * ProcessNestedLevel method first writes every row with insert, update or delete, then, if no
 * error was raised, brings the in-memory collection in line with the database. ProcessLevel12100
 * runs the five collections in a fixed order and puts back the parent's Gx_mode afterwards,
 * because every child row overwrites that shared field. EndLevel12100 closes the parent step, and
 * ScanKeyStart12100 and ScanKeyNext12100 share cursor 35 and the RcdFound100 flag.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WWP;
using GeneXus.XML;
using GeneXus.XML.Serialization;
using Artech.Security;

namespace GeneXus.Programs {
public partial class tnuc007rut_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
{
   /// <summary>
   /// Writes the LimitesCAE child rows in two passes over bcTNUC007RUT.gxTpr_Limitescae. The first
   /// pass chooses insert, update or delete for each row and runs it. The second pass runs only
   /// while AnyError is zero; it drops deleted items from the collection and reloads the others
   /// from the database. At the end the per-level flags are cleared, so the next record starts
   /// clean.
   /// </summary>
   protected void ProcessNestedLevel12329( )
   {
      // The row index is shared with the row helpers: ReadRow12329 and the item lookups below read
      // it, so it must start from zero on each pass.
      nGXsfl_329_idx = 0;
      // Nothing in this loop body increases nGXsfl_329_idx. The loop only ends because a called
      // row method moves the index forward, and the decrement after a removal further down depends
      // on the same thing.
      while ( nGXsfl_329_idx < ((System.Collections.Generic.List<SdtTNUC007RUT_LimitesCAE>)bcTNUC007RUT.gxTpr_Limitescae).Count )
      {
         ReadRow12329( ) ;
         // A blank row mode is filled from the lookup result: RcdFound329 == 0 (no stored row)
         // gives "INS", any other value gives "UPD". A mode set explicitly on the row is kept as
         // it is.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
         {
            if ( RcdFound329 == 0 )
            {
               Gx_mode = "INS";
            }
            else
            {
               Gx_mode = "UPD";
            }
         }
         // New rows that were never modified (insert mode with nIsMod_329 == 0) are skipped, so an
         // empty new line in the collection causes no database write. Existing rows always go
         // through, whether they are updated or deleted.
         if ( ! IsIns( ) || ( nIsMod_329 != 0 ) )
         {
            // Runs for every row that will be written, before the mode-specific call, so it
            // applies equally to inserts, deletes and updates.
            standaloneNotModal12329( ) ;
            if ( IsIns( ) )
            {
               Gx_mode = "INS";
               Insert12329( ) ;
            }
            else
            {
               if ( IsDlt( ) )
               {
                  Gx_mode = "DLT";
                  Delete12329( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  Update12329( ) ;
               }
            }
         }
         // Runs for every row, including skipped ones, and copies the current key variables back
         // into the collection item at the current index. An inserted row therefore ends up
         // carrying the key it was saved under.
         KeyVarsToRow329( (SdtTNUC007RUT_LimitesCAE)((SdtTNUC007RUT_LimitesCAE)((GeneXus.Utils.GXBaseCollection<SdtTNUC007RUT_LimitesCAE>)bcTNUC007RUT.gxTpr_Limitescae).Item(nGXsfl_329_idx))) ;
      }
      // AnyError is shared across the whole transaction, so an error from the parent or from any
      // earlier row or level also cancels this clean-up pass. In that case the collection keeps
      // its deleted items and un-refreshed values.
      if ( AnyError == 0 )
      {
         nGXsfl_329_idx = 0;
         while ( nGXsfl_329_idx < ((System.Collections.Generic.List<SdtTNUC007RUT_LimitesCAE>)bcTNUC007RUT.gxTpr_Limitescae).Count )
         {
            ReadRow12329( ) ;
            // The mode is derived again for each row, because the first pass and KeyVarsToRow329
            // may have left Gx_mode set by the previous row.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               if ( RcdFound329 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // Rows in delete mode were already removed from the database in the first pass, and
            // here they are also taken out of the in-memory collection.
            if ( IsDlt( ) )
            {
               ((GeneXus.Utils.GXBaseCollection<SdtTNUC007RUT_LimitesCAE>)bcTNUC007RUT.gxTpr_Limitescae).RemoveElement(nGXsfl_329_idx);
               // Removing an item shifts the later items down one place. Stepping the index back
               // by one means the next advance lands on the item that moved into the freed slot.
               // Example: with items at positions 2, 3 and 4, deleting position 2 moves the old 3
               // into slot 2; without the decrement, the loop would skip it.
               nGXsfl_329_idx = (int)(nGXsfl_329_idx-1);
            }
            else
            {
               // Rows that remain are now stored, so they are marked as updates and re-read by
               // primary key. VarsToRow329 then copies the database values, including any set by
               // the save, into the collection item.
               Gx_mode = "UPD";
               getByPrimaryKey12329( ) ;
               VarsToRow329( (SdtTNUC007RUT_LimitesCAE)((SdtTNUC007RUT_LimitesCAE)((GeneXus.Utils.GXBaseCollection<SdtTNUC007RUT_LimitesCAE>)bcTNUC007RUT.gxTpr_Limitescae).Item(nGXsfl_329_idx))) ;
            }
         }
      }
      // Clears the level's working variables, the record-exists flag and the modified flag, so
      // values from this collection do not carry into the next save.
      InitAll12329( ) ;
      nRcdExists_329 = 0;
      nIsMod_329 = 0;
   }

   /// <summary>
   /// Writes the TareasAgendadas rows from bcTNUC007RUT.gxTpr_Tareasagendadas with the same
   /// two-pass scheme as the LimitesCAE level. Its state is kept separate through nGXsfl_185_idx,
   /// RcdFound185, nIsMod_185 and nRcdExists_185.
   /// </summary>
   protected void ProcessNestedLevel12185( )
   {
      nGXsfl_185_idx = 0;
      while ( nGXsfl_185_idx < ((System.Collections.Generic.List<SdtTNUC007RUT_TareasAgendadas>)bcTNUC007RUT.gxTpr_Tareasagendadas).Count )
      {
         ReadRow12185( ) ;
         // Same rule: a blank mode becomes "INS" when RcdFound185 is zero and "UPD" otherwise.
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
         // Unmodified new rows (insert mode with nIsMod_185 == 0) are left out of the write.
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
         // The key is written back for each row, whether it was saved or skipped.
         KeyVarsToRow185( (SdtTNUC007RUT_TareasAgendadas)((SdtTNUC007RUT_TareasAgendadas)((GeneXus.Utils.GXBaseCollection<SdtTNUC007RUT_TareasAgendadas>)bcTNUC007RUT.gxTpr_Tareasagendadas).Item(nGXsfl_185_idx))) ;
      }
      // The reconciliation pass runs only if nothing in the transaction so far has set AnyError.
      if ( AnyError == 0 )
      {
         nGXsfl_185_idx = 0;
         while ( nGXsfl_185_idx < ((System.Collections.Generic.List<SdtTNUC007RUT_TareasAgendadas>)bcTNUC007RUT.gxTpr_Tareasagendadas).Count )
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
            if ( IsDlt( ) )
            {
               ((GeneXus.Utils.GXBaseCollection<SdtTNUC007RUT_TareasAgendadas>)bcTNUC007RUT.gxTpr_Tareasagendadas).RemoveElement(nGXsfl_185_idx);
               // Compensates for the shift caused by RemoveElement, so the item that moves into
               // this slot is still visited.
               nGXsfl_185_idx = (int)(nGXsfl_185_idx-1);
            }
            else
            {
               Gx_mode = "UPD";
               // Reloads the stored values for a kept row, then copies them into its collection
               // item.
               getByPrimaryKey12185( ) ;
               VarsToRow185( (SdtTNUC007RUT_TareasAgendadas)((SdtTNUC007RUT_TareasAgendadas)((GeneXus.Utils.GXBaseCollection<SdtTNUC007RUT_TareasAgendadas>)bcTNUC007RUT.gxTpr_Tareasagendadas).Item(nGXsfl_185_idx))) ;
            }
         }
      }
      InitAll12185( ) ;
      nRcdExists_185 = 0;
      nIsMod_185 = 0;
   }

   /// <summary>
   /// Writes the Notificacoes rows from bcTNUC007RUT.gxTpr_Notificacoes with the same two passes:
   /// per-row insert, update or delete, then, if error-free, removal of deleted items and a reload
   /// of the rest. Its own index and flags use the 167 suffix.
   /// </summary>
   protected void ProcessNestedLevel12167( )
   {
      nGXsfl_167_idx = 0;
      while ( nGXsfl_167_idx < ((System.Collections.Generic.List<SdtTNUC007RUT_Notificacoes>)bcTNUC007RUT.gxTpr_Notificacoes).Count )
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
         // Modified rows and rows not in insert mode are written; untouched new rows are not.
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
         // The key is copied back into the item, which keeps the collection's keys matching what
         // was stored.
         KeyVarsToRow167( (SdtTNUC007RUT_Notificacoes)((SdtTNUC007RUT_Notificacoes)((GeneXus.Utils.GXBaseCollection<SdtTNUC007RUT_Notificacoes>)bcTNUC007RUT.gxTpr_Notificacoes).Item(nGXsfl_167_idx))) ;
      }
      // Skipped as a whole if the parent or any earlier level has raised an error.
      if ( AnyError == 0 )
      {
         nGXsfl_167_idx = 0;
         while ( nGXsfl_167_idx < ((System.Collections.Generic.List<SdtTNUC007RUT_Notificacoes>)bcTNUC007RUT.gxTpr_Notificacoes).Count )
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
               ((GeneXus.Utils.GXBaseCollection<SdtTNUC007RUT_Notificacoes>)bcTNUC007RUT.gxTpr_Notificacoes).RemoveElement(nGXsfl_167_idx);
               // Moves the index back after a removal, so the next item is not skipped.
               nGXsfl_167_idx = (int)(nGXsfl_167_idx-1);
            }
            else
            {
               Gx_mode = "UPD";
               getByPrimaryKey12167( ) ;
               // The refresh after the save is what makes the collection show database-side values
               // for rows in update mode.
               VarsToRow167( (SdtTNUC007RUT_Notificacoes)((SdtTNUC007RUT_Notificacoes)((GeneXus.Utils.GXBaseCollection<SdtTNUC007RUT_Notificacoes>)bcTNUC007RUT.gxTpr_Notificacoes).Item(nGXsfl_167_idx))) ;
            }
         }
      }
      // Clears the level state so the next record's Notificacoes processing starts with no
      // leftover flags.
      InitAll12167( ) ;
      nRcdExists_167 = 0;
      nIsMod_167 = 0;
   }

   /// <summary>
   /// Writes the Informes rows from bcTNUC007RUT.gxTpr_Informes with the same write-then-reconcile
   /// scheme, using the 250-suffixed index, found, modified and exists fields.
   /// </summary>
   protected void ProcessNestedLevel12250( )
   {
      nGXsfl_250_idx = 0;
      while ( nGXsfl_250_idx < ((System.Collections.Generic.List<SdtTNUC007RUT_Informes>)bcTNUC007RUT.gxTpr_Informes).Count )
      {
         ReadRow12250( ) ;
         // The mode is derived only when the row carries none: "INS" if RcdFound250 is zero,
         // otherwise "UPD".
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
         // Only rows that need a database change are written: anything not being inserted, or new
         // rows with nIsMod_250 set.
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
         KeyVarsToRow250( (SdtTNUC007RUT_Informes)((SdtTNUC007RUT_Informes)((GeneXus.Utils.GXBaseCollection<SdtTNUC007RUT_Informes>)bcTNUC007RUT.gxTpr_Informes).Item(nGXsfl_250_idx))) ;
      }
      // As in the other levels, cleaning up the collection depends on AnyError still being zero at
      // this point.
      if ( AnyError == 0 )
      {
         nGXsfl_250_idx = 0;
         while ( nGXsfl_250_idx < ((System.Collections.Generic.List<SdtTNUC007RUT_Informes>)bcTNUC007RUT.gxTpr_Informes).Count )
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
               ((GeneXus.Utils.GXBaseCollection<SdtTNUC007RUT_Informes>)bcTNUC007RUT.gxTpr_Informes).RemoveElement(nGXsfl_250_idx);
               // After RemoveElement, the index is moved back one so the loop still visits the
               // shifted item.
               nGXsfl_250_idx = (int)(nGXsfl_250_idx-1);
            }
            else
            {
               Gx_mode = "UPD";
               getByPrimaryKey12250( ) ;
               VarsToRow250( (SdtTNUC007RUT_Informes)((SdtTNUC007RUT_Informes)((GeneXus.Utils.GXBaseCollection<SdtTNUC007RUT_Informes>)bcTNUC007RUT.gxTpr_Informes).Item(nGXsfl_250_idx))) ;
            }
         }
      }
      // Resets working variables and flags after both passes, whatever the error state.
      InitAll12250( ) ;
      nRcdExists_250 = 0;
      nIsMod_250 = 0;
   }

   /// <summary>
   /// Writes the Soluciones rows from bcTNUC007RUT.gxTpr_Soluciones, the last of the five child
   /// collections, using the same two passes and its own 292-suffixed state.
   /// </summary>
   protected void ProcessNestedLevel12292( )
   {
      nGXsfl_292_idx = 0;
      while ( nGXsfl_292_idx < ((System.Collections.Generic.List<SdtTNUC007RUT_Soluciones>)bcTNUC007RUT.gxTpr_Soluciones).Count )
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
         // New rows with no changes (nIsMod_292 == 0) are not inserted.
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
         KeyVarsToRow292( (SdtTNUC007RUT_Soluciones)((SdtTNUC007RUT_Soluciones)((GeneXus.Utils.GXBaseCollection<SdtTNUC007RUT_Soluciones>)bcTNUC007RUT.gxTpr_Soluciones).Item(nGXsfl_292_idx))) ;
      }
      // Runs last among the five levels, so an error in any earlier collection also blocks this
      // pass.
      if ( AnyError == 0 )
      {
         nGXsfl_292_idx = 0;
         while ( nGXsfl_292_idx < ((System.Collections.Generic.List<SdtTNUC007RUT_Soluciones>)bcTNUC007RUT.gxTpr_Soluciones).Count )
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
               ((GeneXus.Utils.GXBaseCollection<SdtTNUC007RUT_Soluciones>)bcTNUC007RUT.gxTpr_Soluciones).RemoveElement(nGXsfl_292_idx);
               // Keeps the item that slides into the removed slot from being skipped.
               nGXsfl_292_idx = (int)(nGXsfl_292_idx-1);
            }
            else
            {
               Gx_mode = "UPD";
               getByPrimaryKey12292( ) ;
               // Copies the reloaded stored values into the kept item.
               VarsToRow292( (SdtTNUC007RUT_Soluciones)((SdtTNUC007RUT_Soluciones)((GeneXus.Utils.GXBaseCollection<SdtTNUC007RUT_Soluciones>)bcTNUC007RUT.gxTpr_Soluciones).Item(nGXsfl_292_idx))) ;
            }
         }
      }
      // Clears the Soluciones level state after processing.
      InitAll12292( ) ;
      nRcdExists_292 = 0;
      nIsMod_292 = 0;
   }

   /// <summary>
   /// Runs the five child collections in a row. Every child row sets Gx_mode, so the parent's mode
   /// is saved first and restored afterwards; without this, EndLevel12100 would act on whatever
   /// mode the last child row left behind.
   /// </summary>
   protected void ProcessLevel12100( )
   {
      /* Save parent mode. */
      sMode100 = Gx_mode;
      // Fixed order: LimitesCAE, TareasAgendadas, Notificacoes, Informes, Soluciones. All five run
      // even after an error, but each one's reconciliation pass depends on AnyError.
      ProcessNestedLevel12329( ) ;
      ProcessNestedLevel12185( ) ;
      ProcessNestedLevel12167( ) ;
      ProcessNestedLevel12250( ) ;
      ProcessNestedLevel12292( ) ;
      /* Restore parent mode. */
      Gx_mode = sMode100;
   }

   /// <summary>
   /// Finishes the parent level. Cursor 11 is closed unless the record is being inserted.
   /// BeforeComplete12100 runs only when no error has been raised, and the transaction is marked
   /// ended only if that call also raised none.
   /// </summary>
   protected void EndLevel12100( )
   {
      // In insert mode cursor 11 is not closed here; in every other mode it is.
      if ( ! IsIns( ) )
      {
         pr_default.close(11);
      }
      if ( AnyError == 0 )
      {
         BeforeComplete12100( ) ;
      }
      // AnyError is checked again because BeforeComplete12100 runs between the two checks and can
      // change it; trnEnded is set to 1 only when both checks pass.
      if ( AnyError == 0 )
      {
         trnEnded = 1;
      }
      // After any error, context.wjLoc is set to an empty string and context.nUserReturn to zero,
      // so neither keeps a value from the failed save.
      if ( AnyError != 0 )
      {
         context.wjLoc = "";
         context.nUserReturn = 0;
      }
   }

   /// <summary>
   /// Starts a key scan of the parent table through cursor 35, filtered by A156EmpRuc and its null
   /// flag n156EmpRuc. It leaves the cursor open for ScanKeyNext12100 and reports through
   /// RcdFound100.
   /// </summary>
   public void ScanKeyStart12100( )
   {
      /* Using cursor BC001237 */
      pr_default.execute(35, new Object[] {n156EmpRuc, A156EmpRuc});
      // RcdFound100 is cleared first, so an empty result leaves it at zero and none of the fields
      // below are assigned.
      RcdFound100 = 0;
      // Any status other than 101 is treated as a row found. Only then are the cursor's first-row
      // buffers copied into the record fields.
      if ( (pr_default.getStatus(35) != 101) )
      {
         RcdFound100 = 1;
         // The key used as the filter is overwritten with the value from the row, so after this
         // call A156EmpRuc and n156EmpRuc describe the row that was found.
         A156EmpRuc = BC001237_A156EmpRuc[0];
         n156EmpRuc = BC001237_n156EmpRuc[0];
         // Each nullable column comes with an n-prefixed flag copied from the matching cursor
         // buffer. A column copied without a flag, such as A810EmpRazSocial here, gets only its
         // value.
         A810EmpRazSocial = BC001237_A810EmpRazSocial[0];
         A276EmpResNumero = BC001237_A276EmpResNumero[0];
         n276EmpResNumero = BC001237_n276EmpResNumero[0];
         A1558EmpResMes = BC001237_A1558EmpResMes[0];
         n1558EmpResMes = BC001237_n1558EmpResMes[0];
         A1987EmpEmlTplPDFRecibo = BC001237_A1987EmpEmlTplPDFRecibo[0];
         n1987EmpEmlTplPDFRecibo = BC001237_n1987EmpEmlTplPDFRecibo[0];
         A1988EmpEmlTplXMLPDFRecibo = BC001237_A1988EmpEmlTplXMLPDFRecibo[0];
         n1988EmpEmlTplXMLPDFRecibo = BC001237_n1988EmpEmlTplXMLPDFRecibo[0];
         A277EmpResAno = BC001237_A277EmpResAno[0];
         n277EmpResAno = BC001237_n277EmpResAno[0];
         A1989EmpEmlAssXMLPDFRecibo = BC001237_A1989EmpEmlAssXMLPDFRecibo[0];
         n1989EmpEmlAssXMLPDFRecibo = BC001237_n1989EmpEmlAssXMLPDFRecibo[0];
         A1990EmpEmlAssPDFRecibo = BC001237_A1990EmpEmlAssPDFRecibo[0];
         n1990EmpEmlAssPDFRecibo = BC001237_n1990EmpEmlAssPDFRecibo[0];
         A1064RutResFchHorCambiado = BC001237_A1064RutResFchHorCambiado[0];
         n1064RutResFchHorCambiado = BC001237_n1064RutResFchHorCambiado[0];
         A1991EmpEmlTplXMLRecibo = BC001237_A1991EmpEmlTplXMLRecibo[0];
         n1991EmpEmlTplXMLRecibo = BC001237_n1991EmpEmlTplXMLRecibo[0];
         A1992EmpEmlAssXMLRecibo = BC001237_A1992EmpEmlAssXMLRecibo[0];
         n1992EmpEmlAssXMLRecibo = BC001237_n1992EmpEmlAssXMLRecibo[0];
         A161EmpEmailUser = BC001237_A161EmpEmailUser[0];
         n161EmpEmailUser = BC001237_n161EmpEmailUser[0];
         A167EmpEmailRemetente = BC001237_A167EmpEmailRemetente[0];
         n167EmpEmailRemetente = BC001237_n167EmpEmailRemetente[0];
         A162EmpEmailSenha = BC001237_A162EmpEmailSenha[0];
         n162EmpEmailSenha = BC001237_n162EmpEmailSenha[0];
         A163EmpEmailHost = BC001237_A163EmpEmailHost[0];
         n163EmpEmailHost = BC001237_n163EmpEmailHost[0];
         A164EmpEmailSSL = BC001237_A164EmpEmailSSL[0];
         n164EmpEmailSSL = BC001237_n164EmpEmailSSL[0];
         A165EmpEmailAutentica = BC001237_A165EmpEmailAutentica[0];
         n165EmpEmailAutentica = BC001237_n165EmpEmailAutentica[0];
         A2327EmpEmailAutenticaServer = BC001237_A2327EmpEmailAutenticaServer[0];
         n2327EmpEmailAutenticaServer = BC001237_n2327EmpEmailAutenticaServer[0];
         A166EmpEmailPort = BC001237_A166EmpEmailPort[0];
         n166EmpEmailPort = BC001237_n166EmpEmailPort[0];
         // A981EmpEmailTimeout, like several fields further down, has no null flag assigned, so
         // only its value is refreshed from the row.
         A981EmpEmailTimeout = BC001237_A981EmpEmailTimeout[0];
         A979EmpEmailArchivos = BC001237_A979EmpEmailArchivos[0];
         n979EmpEmailArchivos = BC001237_n979EmpEmailArchivos[0];
         A1941EmpEmailEstado = BC001237_A1941EmpEmailEstado[0];
         A1942EmpEmailIsGoogle = BC001237_A1942EmpEmailIsGoogle[0];
         A1943EmpEmailIsOAuth = BC001237_A1943EmpEmailIsOAuth[0];
         A1971EmpEmailAuthContaSeq = BC001237_A1971EmpEmailAuthContaSeq[0];
         n1971EmpEmailAuthContaSeq = BC001237_n1971EmpEmailAuthContaSeq[0];
         A869EmpEmailResponsavelRUT = BC001237_A869EmpEmailResponsavelRUT[0];
         n869EmpEmailResponsavelRUT = BC001237_n869EmpEmailResponsavelRUT[0];
         A459EmpEmlEntUser = BC001237_A459EmpEmlEntUser[0];
         n459EmpEmlEntUser = BC001237_n459EmpEmlEntUser[0];
         A460EmpEmlEntSenha = BC001237_A460EmpEmlEntSenha[0];
         n460EmpEmlEntSenha = BC001237_n460EmpEmlEntSenha[0];
         A461EmpEmlEntHost = BC001237_A461EmpEmlEntHost[0];
         n461EmpEmlEntHost = BC001237_n461EmpEmlEntHost[0];
         A464EmpEmlEntPort = BC001237_A464EmpEmlEntPort[0];
         n464EmpEmlEntPort = BC001237_n464EmpEmlEntPort[0];
         A462EmpEmlEntSSL = BC001237_A462EmpEmlEntSSL[0];
         n462EmpEmlEntSSL = BC001237_n462EmpEmlEntSSL[0];
         A980EmpEmlEntAuthMethod = BC001237_A980EmpEmlEntAuthMethod[0];
         A2089EmpEmlEntMailKitAuth = BC001237_A2089EmpEmlEntMailKitAuth[0];
         n2089EmpEmlEntMailKitAuth = BC001237_n2089EmpEmlEntMailKitAuth[0];
         A463EmpEmlEntAutentica = BC001237_A463EmpEmlEntAutentica[0];
         n463EmpEmlEntAutentica = BC001237_n463EmpEmlEntAutentica[0];
         A974EmpEmlEntGravar = BC001237_A974EmpEmlEntGravar[0];
         n974EmpEmlEntGravar = BC001237_n974EmpEmlEntGravar[0];
         A975EmpEmlEntDirGravar = BC001237_A975EmpEmlEntDirGravar[0];
         n975EmpEmlEntDirGravar = BC001237_n975EmpEmlEntDirGravar[0];
         A1947EmpEmlEstado = BC001237_A1947EmpEmlEstado[0];
         A1948EmpEmlIsGoogle = BC001237_A1948EmpEmlIsGoogle[0];
         A1949EmpEmlIsOAuth = BC001237_A1949EmpEmlIsOAuth[0];
         A1970EmpEmlAuthContaSeq = BC001237_A1970EmpEmlAuthContaSeq[0];
         n1970EmpEmlAuthContaSeq = BC001237_n1970EmpEmlAuthContaSeq[0];
         A562EmpGirMonEmissor = BC001237_A562EmpGirMonEmissor[0];
         n562EmpGirMonEmissor = BC001237_n562EmpGirMonEmissor[0];
         A456EmpEsqVerCFE = BC001237_A456EmpEsqVerCFE[0];
         A997RutWebSincronizar = BC001237_A997RutWebSincronizar[0];
         A1175EmpSite = BC001237_A1175EmpSite[0];
         A1284EmpVldNumReferencia = BC001237_A1284EmpVldNumReferencia[0];
         A1256EmpEmlAssCFEEntEmpresas = BC001237_A1256EmpEmlAssCFEEntEmpresas[0];
         n1256EmpEmlAssCFEEntEmpresas = BC001237_n1256EmpEmlAssCFEEntEmpresas[0];
         A1257EmpEmlTplCFEEntEmpresas = BC001237_A1257EmpEmlTplCFEEntEmpresas[0];
         n1257EmpEmlTplCFEEntEmpresas = BC001237_n1257EmpEmlTplCFEEntEmpresas[0];
         A1258EmpEmlAssCFERepImpresa = BC001237_A1258EmpEmlAssCFERepImpresa[0];
         n1258EmpEmlAssCFERepImpresa = BC001237_n1258EmpEmlAssCFERepImpresa[0];
         A1259EmpEmlTplCFERepImpresa = BC001237_A1259EmpEmlTplCFERepImpresa[0];
         n1259EmpEmlTplCFERepImpresa = BC001237_n1259EmpEmlTplCFERepImpresa[0];
         A1260EmpEmlAssCFEXMLPDF = BC001237_A1260EmpEmlAssCFEXMLPDF[0];
         n1260EmpEmlAssCFEXMLPDF = BC001237_n1260EmpEmlAssCFEXMLPDF[0];
         A1261EmpEmlTplCFEXMLPDF = BC001237_A1261EmpEmlTplCFEXMLPDF[0];
         n1261EmpEmlTplCFEXMLPDF = BC001237_n1261EmpEmlTplCFEXMLPDF[0];
         A1262EmpEmlAssAcsRecibo = BC001237_A1262EmpEmlAssAcsRecibo[0];
         n1262EmpEmlAssAcsRecibo = BC001237_n1262EmpEmlAssAcsRecibo[0];
         A1263EmpEmlTplAcsRecibo = BC001237_A1263EmpEmlTplAcsRecibo[0];
         n1263EmpEmlTplAcsRecibo = BC001237_n1263EmpEmlTplAcsRecibo[0];
         A1264EmpEmlAssAceptacion = BC001237_A1264EmpEmlAssAceptacion[0];
         n1264EmpEmlAssAceptacion = BC001237_n1264EmpEmlAssAceptacion[0];
         A1265EmpEmlTplAceptacion = BC001237_A1265EmpEmlTplAceptacion[0];
         n1265EmpEmlTplAceptacion = BC001237_n1265EmpEmlTplAceptacion[0];
         A1266EmpEmlAssAnulacion = BC001237_A1266EmpEmlAssAnulacion[0];
         n1266EmpEmlAssAnulacion = BC001237_n1266EmpEmlAssAnulacion[0];
         A1267EmpEmlTplAnulacion = BC001237_A1267EmpEmlTplAnulacion[0];
         n1267EmpEmlTplAnulacion = BC001237_n1267EmpEmlTplAnulacion[0];
         A1286EmpStatus = BC001237_A1286EmpStatus[0];
         A1363EmpCFERecConfirmacao = BC001237_A1363EmpCFERecConfirmacao[0];
         n1363EmpCFERecConfirmacao = BC001237_n1363EmpCFERecConfirmacao[0];
         A1433EmpEmlQtdDownload = BC001237_A1433EmpEmlQtdDownload[0];
         n1433EmpEmlQtdDownload = BC001237_n1433EmpEmlQtdDownload[0];
         A1500EmpContriExonerado = BC001237_A1500EmpContriExonerado[0];
         n1500EmpContriExonerado = BC001237_n1500EmpContriExonerado[0];
         A1501EmpNormaExoneracion = BC001237_A1501EmpNormaExoneracion[0];
         n1501EmpNormaExoneracion = BC001237_n1501EmpNormaExoneracion[0];
         A1507EmpIvaAlDia = BC001237_A1507EmpIvaAlDia[0];
         n1507EmpIvaAlDia = BC001237_n1507EmpIvaAlDia[0];
         A1518EmpVOCChave = BC001237_A1518EmpVOCChave[0];
         n1518EmpVOCChave = BC001237_n1518EmpVOCChave[0];
         A1522EmpVerDados = BC001237_A1522EmpVerDados[0];
         n1522EmpVerDados = BC001237_n1522EmpVerDados[0];
         A1863EmpResDia = BC001237_A1863EmpResDia[0];
         n1863EmpResDia = BC001237_n1863EmpResDia[0];
         A1908EmpRutMigradoInHouse = BC001237_A1908EmpRutMigradoInHouse[0];
         n1908EmpRutMigradoInHouse = BC001237_n1908EmpRutMigradoInHouse[0];
         A1930EmpEmisionDigitacion = BC001237_A1930EmpEmisionDigitacion[0];
         A1931EmpEmisionWS = BC001237_A1931EmpEmisionWS[0];
         A1932EmpEmisionConector = BC001237_A1932EmpEmisionConector[0];
         A1933EmpEmisionBD = BC001237_A1933EmpEmisionBD[0];
         A2103EmpEmailNombreRemetente = BC001237_A2103EmpEmailNombreRemetente[0];
         n2103EmpEmailNombreRemetente = BC001237_n2103EmpEmailNombreRemetente[0];
         A2294EmpNotificaOtroCAE = BC001237_A2294EmpNotificaOtroCAE[0];
         n2294EmpNotificaOtroCAE = BC001237_n2294EmpNotificaOtroCAE[0];
         A2298EmpDorraviaMailNomeEmitente = BC001237_A2298EmpDorraviaMailNomeEmitente[0];
         n2298EmpDorraviaMailNomeEmitente = BC001237_n2298EmpDorraviaMailNomeEmitente[0];
         A2361EmpInterEnvEmail = BC001237_A2361EmpInterEnvEmail[0];
         n2361EmpInterEnvEmail = BC001237_n2361EmpInterEnvEmail[0];
         // A240EmpEsqCodigo and its null flag are loaded together; the final field,
         // A255EmpEsqWsvCodigo, is copied without a flag.
         A240EmpEsqCodigo = BC001237_A240EmpEsqCodigo[0];
         n240EmpEsqCodigo = BC001237_n240EmpEsqCodigo[0];
         A255EmpEsqWsvCodigo = BC001237_A255EmpEsqWsvCodigo[0];
      }
   }

   /// <summary>
   /// Moves cursor 35 on to the next row of the scan that ScanKeyStart12100 began, so it should
   /// only be called after that method has opened the cursor.
   /// </summary>
   protected void ScanKeyNext12100( )
   {
      pr_default.readNext(35);
      // RcdFound100 is set to zero before ScanKeyLoad12100 runs, so it stays at zero unless that
      // method finds a row and sets it again.
      RcdFound100 = 0;
      ScanKeyLoad12100( ) ;
   }
}
}
