/*
 * Runs the save-time checks for a record keyed by EmpRuc that has five child collections held on
 * bcTNUC007RUT, and sets defaults for new records. CONFIRM_120 checks the header first, then
 * confirms the LimitesCAE, TareasAgendadas, Notificacoes, Informes and Soluciones collections in
 * that order, and stops at the first step that sets AnyError. Every step shares Gx_mode, AnyError,
 * the RcdFound and nIsMod flags, and the per-collection row indexes. ZM12100 copies current A
 * values into Z fields, the old-value snapshot for the level chosen by its code.
 * standaloneNotModal clears Gx_BScreen and so must run before standaloneModal, which fills
 * defaults only for inserts.
 */
using System;
using System.Timers;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail.Message;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class tnuc007rut_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
	{
      /// <summary>
      /// Row cursors, one for each child collection, used to pick the item written back after each
      /// check. They start at 1, but each CONFIRM_12xxx method sets its own cursor to 0 before its
      /// loop, so the starting value matters only before the first confirm.
      /// </summary>
      private int nGXsfl_292_idx = 1;
      private int nGXsfl_250_idx = 1;
      private int nGXsfl_167_idx = 1;
      private int nGXsfl_185_idx = 1;
      private int nGXsfl_329_idx = 1;

      /// <summary>
      /// Top-level construction: builds a new GxContext, loads its data stores, gets the
      /// "Dashboards", "Logs" and "Default" stores, marks the instance as main and applies the
      /// "Blank" theme.
      /// </summary>
      public tnuc007rut_bc( )
      {
         context = (IGxContext) (new GxContext( )) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested construction: reuses the caller's context and gets the same three data stores from
      /// it. It does not load data stores or set a theme, so the caller's context must already have
      /// its stores loaded.
      /// </summary>
      public tnuc007rut_bc(IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Prepares a blank record for insertion. The order matters: standaloneNotModal clears
      /// Gx_BScreen before standaloneModal reads it, and non-key fields are initialized before the
      /// modal defaults fill any that are still blank or zero.
      /// </summary>
      public void GetInsDefault( )
      {
         ReadRow12100( ) ;
         standaloneNotModal( ) ;
         InitializeNonKey12100( ) ;
         standaloneModal( ) ;
         AddRow12100( ) ;
         // The mode is set to insert only after the row has been added. Any IsIns() test made
         // earlier in this method sees the mode as it was on entry.
         Gx_mode = "INS";
      }

      /// <summary>
      /// Post-save handling. It acts only when trnEnded is 1, and in every case it leaves
      /// endTrnMsgTxt empty for the next transaction.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // RTrim first, so a message made only of trailing spaces is not shown.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // The flag is reset before the defaults are reapplied, so the same finished
            // transaction is never handled twice.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After a successful insert, the new key is stored as the old key and the mode changes
            // to update. A second save of the same instance then updates the record it just
            // created rather than inserting another with the same EmpRuc.
            if ( IsIns( ) )
            {
               Z156EmpRuc = A156EmpRuc;
               SetMode( "UPD");
            }
         }
         // Cleared on every call, whether or not a transaction ended.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Always returns an empty string, so this instance has no readable text form.
      /// </summary>
      public override String ToString( )
      {
         return "" ;
      }


      /// <summary>
      /// Always returns null, so there is no content info for this component.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null ;
      }

      /// <summary>
      /// Always reports success without doing any work.
      /// </summary>
      public bool Reindex( )
      {
         return true ;
      }

      /// <summary>
      /// Confirms the whole record: the header first, then each child collection. Every step after
      /// the header runs only while AnyError is still 0, so the first failure stops the remaining
      /// levels.
      /// </summary>
      protected void CONFIRM_120( )
      {
         // Runs before any branch, so both the delete path and the insert/update path see the same
         // validation results.
         BeforeValidate12100( ) ;
         if ( AnyError == 0 )
         {
            // A delete only runs the delete controls. Inserts and updates instead check the
            // extended table, meaning rows referenced through foreign keys.
            if ( IsDlt( ) )
            {
               OnDeleteControls12100( ) ;
            }
            else
            {
               CheckExtendedTable12100( ) ;
               if ( AnyError == 0 )
               {
                  // Code 56 copies only A456EmpEsqVerCFE and A255EmpEsqWsvCodigo into their Z
                  // fields. It runs only when the extended-table check passed.
                  ZM12100( 56) ;
               }
               // The cursors are closed whether or not the check failed, so an error does not
               // leave them open.
               CloseExtendedTableCursors12100( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            /* Update parent's row variables */
            sMode100 = Gx_mode;
            // sMode100 holds the header mode saved just before this call. Each child confirm
            // rewrites Gx_mode per row, so the header's mode must be restored once the levels
            // finish. LimitesCAE is confirmed first and Soluciones last.
            CONFIRM_12329( ) ;
            if ( AnyError == 0 )
            {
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
                           // Restores the header mode after all five levels pass.
                           Gx_mode = sMode100;
                        }
                     }
                  }
               }
            }
            // Restores the mode again unconditionally, so a level that failed partway also leaves
            // Gx_mode as the header had it.
            Gx_mode = sMode100;
         }
      }

      /// <summary>
      /// Confirms each row of the Soluciones collection. For each row it picks insert, update or
      /// delete, runs the matching checks, and writes the row's variables back into the same
      /// collection item. Errors go into GX_msglist and set AnyError.
      /// </summary>
      protected void CONFIRM_12292( )
      {
         // Only the loop condition reads this index, and this method never increments it. The loop
         // ends only when a called method moves it to Count or beyond.
         nGXsfl_292_idx = 0;
         while ( nGXsfl_292_idx < bcTNUC007RUT.gxTpr_Soluciones.Count )
         {
            ReadRow12292( ) ;
            // A row with no mode of its own gets one from the database lookup. If RcdFound292 is 0
            // the row is treated as an insert; otherwise it is treated as an update.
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
            /* Update level parameters */
            if ( ! IsIns( ) || ( nIsMod_292 != 0 ) )
            {
               // Rows reach this point only when they are not inserts or are flagged as modified.
               // A new row with nIsMod_292 equal to 0 is skipped completely, including the
               // write-back to the collection item.
               GetKey12292( ) ;
               // Insert path. It is valid only when no record with this key exists yet.
               if ( IsIns( ) && ! IsDlt( ) )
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
                           // Code 62 takes the old-value snapshot for this level. Of the five
                           // levels, only Soluciones calls its ZM routine during confirm.
                           ZM12292( 62) ;
                        }
                        CloseExtendedTableCursors12292( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     // An insert whose key already exists is rejected as DuplicatePrimaryKey and
                     // marks the whole confirm as failed.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  // Update or delete path. Both need the stored record to exist.
                  if ( RcdFound292 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        // Deleting loads the stored record by primary key before validating, so
                        // the delete controls run against the current database values.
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
                        // An existing row with nIsMod_292 equal to 0 is left unchecked, even
                        // though it is not an insert.
                        if ( nIsMod_292 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate12292( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable12292( ) ;
                              if ( AnyError == 0 )
                              {
                                 ZM12292( 62) ;
                              }
                              CloseExtendedTableCursors12292( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     // A missing record is an error for an update. For a delete, a record that is
                     // already gone is accepted without a message.
                     if ( ! IsDlt( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               /* Update SDT row */
               VarsToRow292( ((SdtTNUC007RUT_Soluciones)bcTNUC007RUT.gxTpr_Soluciones.Item(nGXsfl_292_idx)));
            }
         }
      }

      /// <summary>
      /// Runs the same per-row insert, update or delete decision as CONFIRM_12292, over the
      /// Informes collection, and writes each checked row back with VarsToRow250. Unlike
      /// Soluciones, it takes no ZM snapshot after a successful extended-table check.
      /// </summary>
      protected void CONFIRM_12250( )
      {
         nGXsfl_250_idx = 0;
         // This method never increments the index; the loop relies on a called method to move it
         // past Count.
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
            /* Update level parameters */
            if ( ! IsIns( ) || ( nIsMod_250 != 0 ) )
            {
               // Reached only for rows that are not inserts or are flagged as modified in
               // nIsMod_250. Other rows are neither checked nor written back.
               GetKey12250( ) ;
               if ( IsIns( ) && ! IsDlt( ) )
               {
                  if ( RcdFound250 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate12250( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable12250( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors12250( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     // An insert that finds RcdFound250 already set is a duplicate-key error.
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
                        // Loads the stored row before the delete controls run.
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
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors12250( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( ! IsDlt( ) )
                     {
                        // A missing row is an error unless the row is being deleted.
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               /* Update SDT row */
               VarsToRow250( ((SdtTNUC007RUT_Informes)bcTNUC007RUT.gxTpr_Informes.Item(nGXsfl_250_idx)));
            }
         }
      }

      /// <summary>
      /// Confirms the Notificacoes collection with the same decision table as the other levels,
      /// driven by RcdFound167 and nIsMod_167. It runs third, after LimitesCAE and TareasAgendadas.
      /// </summary>
      protected void CONFIRM_12167( )
      {
         nGXsfl_167_idx = 0;
         // The index is read here but never incremented in this method.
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
            /* Update level parameters */
            if ( ! IsIns( ) || ( nIsMod_167 != 0 ) )
            {
               // Unmodified insert rows skip this block, so they are neither validated nor copied
               // back to the collection.
               GetKey12167( ) ;
               if ( IsIns( ) && ! IsDlt( ) )
               {
                  if ( RcdFound167 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate12167( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable12167( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors12167( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     // Rejects an insert whose key is already stored.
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
                        // Loads the stored row before the delete controls run.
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
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors12167( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( ! IsDlt( ) )
                     {
                        // An update of a row that no longer exists is reported as deleted.
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               /* Update SDT row */
               VarsToRow167( ((SdtTNUC007RUT_Notificacoes)bcTNUC007RUT.gxTpr_Notificacoes.Item(nGXsfl_167_idx)));
            }
         }
      }

      /// <summary>
      /// Confirms the TareasAgendadas collection with the same insert, update or delete rules,
      /// using RcdFound185 and nIsMod_185. It runs second, right after LimitesCAE.
      /// </summary>
      protected void CONFIRM_12185( )
      {
         nGXsfl_185_idx = 0;
         // The index is compared with Count but never advanced here.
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
            /* Update level parameters */
            if ( ! IsIns( ) || ( nIsMod_185 != 0 ) )
            {
               // Only rows that are not inserts, or inserts marked modified, are processed and
               // written back.
               GetKey12185( ) ;
               if ( IsIns( ) && ! IsDlt( ) )
               {
                  if ( RcdFound185 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate12185( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable12185( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors12185( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     // A duplicate key on insert fails the confirm.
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
                        // Loads the stored row before the delete controls run.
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
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors12185( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( ! IsDlt( ) )
                     {
                        // A missing stored row is an error only when the row is not being deleted.
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               /* Update SDT row */
               VarsToRow185( ((SdtTNUC007RUT_TareasAgendadas)bcTNUC007RUT.gxTpr_Tareasagendadas.Item(nGXsfl_185_idx)));
            }
         }
      }

      /// <summary>
      /// Confirms the LimitesCAE collection. It is the first child level checked, so an error here
      /// stops all four later levels. The same three-way decision applies, driven by RcdFound329
      /// and nIsMod_329.
      /// </summary>
      protected void CONFIRM_12329( )
      {
         nGXsfl_329_idx = 0;
         // The loop bound is the collection's Count, and this method never increments the index.
         while ( nGXsfl_329_idx < bcTNUC007RUT.gxTpr_Limitescae.Count )
         {
            ReadRow12329( ) ;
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
            /* Update level parameters */
            if ( ! IsIns( ) || ( nIsMod_329 != 0 ) )
            {
               // New rows with nIsMod_329 equal to 0 are skipped.
               GetKey12329( ) ;
               if ( IsIns( ) && ! IsDlt( ) )
               {
                  if ( RcdFound329 == 0 )
                  {
                     Gx_mode = "INS";
                     BeforeValidate12329( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable12329( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                        CloseExtendedTableCursors12329( ) ;
                        if ( AnyError == 0 )
                        {
                        }
                     }
                  }
                  else
                  {
                     // An insert whose key already exists is rejected.
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                     AnyError = 1;
                  }
               }
               else
               {
                  if ( RcdFound329 != 0 )
                  {
                     if ( IsDlt( ) )
                     {
                        Gx_mode = "DLT";
                        // Loads the stored row before the delete controls run.
                        getByPrimaryKey12329( ) ;
                        Load12329( ) ;
                        BeforeValidate12329( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls12329( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_329 != 0 )
                        {
                           Gx_mode = "UPD";
                           BeforeValidate12329( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable12329( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                              CloseExtendedTableCursors12329( ) ;
                              if ( AnyError == 0 )
                              {
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( ! IsDlt( ) )
                     {
                        // An update of a missing row sets AnyError; a delete of a missing row does
                        // not.
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
               /* Update SDT row */
               VarsToRow329( ((SdtTNUC007RUT_LimitesCAE)bcTNUC007RUT.gxTpr_Limitescae.Item(nGXsfl_329_idx)));
            }
         }
      }

      /// <summary>
      /// Copies current A values into Z old-value fields, with the code choosing which group. For
      /// example, code 0 runs the 55 block and the 56 block, while code -55 copies every field in a
      /// single block.
      /// </summary>
      protected void ZM12100( short GX_JID )
      {
         // This group holds the header's non-key fields. It leaves out the key A156EmpRuc and the
         // template fields such as A1987EmpEmlTplPDFRecibo.
         if ( ( GX_JID == 55 ) || ( GX_JID == 0 ) )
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
            Z2327EmpEmailAutenticaServer = A2327EmpEmailAutenticaServer;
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
            Z2294EmpNotificaOtroCAE = A2294EmpNotificaOtroCAE;
            Z2298EmpDorraviaMailNomeEmitente = A2298EmpDorraviaMailNomeEmitente;
            Z2361EmpInterEnvEmail = A2361EmpInterEnvEmail;
            Z240EmpEsqCodigo = A240EmpEsqCodigo;
         }
         // A separate group for A456EmpEsqVerCFE and A255EmpEsqWsvCodigo, the one CONFIRM_120
         // requests with code 56.
         if ( ( GX_JID == 56 ) || ( GX_JID == 0 ) )
         {
            Z456EmpEsqVerCFE = A456EmpEsqVerCFE;
            Z255EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
         }
         // The full snapshot. It is the only block that includes the key and the Tpl fields.
         if ( GX_JID == -55 )
         {
            // The key is copied only under code -55.
            Z156EmpRuc = A156EmpRuc;
            Z810EmpRazSocial = A810EmpRazSocial;
            Z276EmpResNumero = A276EmpResNumero;
            Z1558EmpResMes = A1558EmpResMes;
            // The template fields appear only in this block, so codes 55 and 0 leave their Z
            // values unchanged.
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
            Z2327EmpEmailAutenticaServer = A2327EmpEmailAutenticaServer;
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
            Z2294EmpNotificaOtroCAE = A2294EmpNotificaOtroCAE;
            Z2298EmpDorraviaMailNomeEmitente = A2298EmpDorraviaMailNomeEmitente;
            Z2361EmpInterEnvEmail = A2361EmpInterEnvEmail;
            Z240EmpEsqCodigo = A240EmpEsqCodigo;
            Z456EmpEsqVerCFE = A456EmpEsqVerCFE;
            Z255EmpEsqWsvCodigo = A255EmpEsqWsvCodigo;
         }
      }

      /// <summary>
      /// Clearing Gx_BScreen enables the defaults in standaloneModal, which apply only while it is
      /// 0.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
      }

      /// <summary>
      /// Applies insert defaults. Each field gets its default only when the mode is insert, the
      /// field is blank or zero, and Gx_BScreen is 0. Values already supplied by the caller are
      /// kept.
      /// </summary>
      protected void standaloneModal( )
      {
         // For example, when inserting with A2361EmpInterEnvEmail empty or all spaces, it becomes
         // "S". A value of "N" would be kept.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2361EmpInterEnvEmail)) && ( Gx_BScreen == 0 ) )
         {
            A2361EmpInterEnvEmail = "S";
            n2361EmpInterEnvEmail = false;
         }
         // A zero A1863EmpResDia becomes 1, and its n flag is cleared with it.
         if ( IsIns( )  && (0==A1863EmpResDia) && ( Gx_BScreen == 0 ) )
         {
            A1863EmpResDia = 1;
            n1863EmpResDia = false;
         }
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
         // A zero status becomes 1. This field has no n flag to clear.
         if ( IsIns( )  && (0==A1286EmpStatus) && ( Gx_BScreen == 0 ) )
         {
            A1286EmpStatus = 1;
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1284EmpVldNumReferencia)) && ( Gx_BScreen == 0 ) )
         {
            A1284EmpVldNumReferencia = "N";
         }
         // A false A997RutWebSincronizar becomes true on insert, so a caller cannot insert it as
         // false through this path.
         if ( IsIns( )  && ( A997RutWebSincronizar == false ) && ( Gx_BScreen == 0 ) )
         {
            A997RutWebSincronizar = true;
         }
         if ( IsIns( )  && ( A1949EmpEmlIsOAuth == false ) && ( Gx_BScreen == 0 ) )
         {
            A1949EmpEmlIsOAuth = false;
         }
         if ( IsIns( )  && ( A1948EmpEmlIsGoogle == false ) && ( Gx_BScreen == 0 ) )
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
            // A zero A980EmpEmlEntAuthMethod becomes 2.
            A980EmpEmlEntAuthMethod = 2;
         }
         if ( IsIns( )  && ( A1943EmpEmailIsOAuth == false ) && ( Gx_BScreen == 0 ) )
         {
            A1943EmpEmailIsOAuth = false;
         }
         if ( IsIns( )  && ( A1942EmpEmailIsGoogle == false ) && ( Gx_BScreen == 0 ) )
         {
            A1942EmpEmailIsGoogle = false;
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1941EmpEmailEstado)) && ( Gx_BScreen == 0 ) )
         {
            A1941EmpEmailEstado = "A";
         }
         // A zero A979EmpEmailArchivos becomes 2, and its n flag is cleared.
         if ( IsIns( )  && (0==A979EmpEmailArchivos) && ( Gx_BScreen == 0 ) )
         {
            A979EmpEmailArchivos = 2;
            n979EmpEmailArchivos = false;
         }
         if ( IsIns( )  && (0==A981EmpEmailTimeout) && ( Gx_BScreen == 0 ) )
         {
            // A zero timeout becomes 60. Any nonzero value, negative ones included, is kept.
            A981EmpEmailTimeout = 60;
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A2327EmpEmailAutenticaServer)) && ( Gx_BScreen == 0 ) )
         {
            A2327EmpEmailAutenticaServer = "S";
            n2327EmpEmailAutenticaServer = false;
         }
         if ( IsIns( )  && (0==A1522EmpVerDados) && ( Gx_BScreen == 0 ) )
         {
            // A zero A1522EmpVerDados becomes 1, and its n flag is cleared.
            A1522EmpVerDados = 1;
            n1522EmpVerDados = false;
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
         }
      }
   }

}
