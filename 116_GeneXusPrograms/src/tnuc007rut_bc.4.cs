/*
 * Loads, validates and writes two child levels of the TNUC007RUT business component: level 250,
 * rows keyed by EmpRuc and EmpInfTipo, and level 292, rows keyed by EmpRuc and SolSequencial. It
 * also copies rows between the bcTNUC007RUT collections and the handler's fields. Every database
 * step runs a numbered cursor on pr_default and reads the result from that cursor's first-row
 * buffers into the A fields. The Z fields keep a snapshot of the stored values that the optimistic
 * concurrency check compares against. AnyError is a sticky flag that skips each later step once it
 * is set. Gx_mode is briefly switched to DSP or DLT and then restored, and the RcdFound flags
 * report whether a key or scan step found a row.
 */
using System;
using System.Web.UI;
using System.Xml.Serialization;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class tnuc007rut_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
   {
#region Standard Methods

      /// <summary>
      /// Reads one row of level 250 through cursor 4, using the parent key EmpRuc with its null
      /// flag and the row key EmpInfTipo. On a hit it copies the columns into the A fields, records
      /// the key in the Z fields and finishes loading in display mode. On a miss it only resets the
      /// non-key fields. Either way cursor 4 is closed at the end.
      /// </summary>
      protected void getByPrimaryKey12250( )
      {
         /* Using cursor BC00126 */
         pr_default.execute(4, new Object[] {n156EmpRuc, A156EmpRuc, A2000EmpInfTipo});
         // Any status other than 101 is treated as a row found. The not-found branch below clears
         // RcdFound250.
         if ( (pr_default.getStatus(4) != 101) )
         {
            ZM12250( 58) ;
            RcdFound250 = 1 ;
            InitializeNonKey12250( ) ;
            A2000EmpInfTipo = BC00126_A2000EmpInfTipo[0] ;
            A2001EmpInfEnviar = BC00126_A2001EmpInfEnviar[0] ;
            A2002EmpInfDatUltimo = BC00126_A2002EmpInfDatUltimo[0] ;
            n2002EmpInfDatUltimo = BC00126_n2002EmpInfDatUltimo[0] ;
            Z156EmpRuc = A156EmpRuc;
            Z2000EmpInfTipo = A2000EmpInfTipo;
            // The caller's mode is saved and DSP is forced so standaloneModal12250 and Load12250
            // run as a display. Restoring it afterwards keeps an UPD caller such as Update12250 in
            // update mode.
            sMode250 = Gx_mode ;
            Gx_mode = "DSP";
            standaloneModal12250( ) ;
            Load12250( ) ;
            Gx_mode = sMode250 ;
         }
         else
         {
            RcdFound250 = 0 ;
            InitializeNonKey12250( ) ;
            sMode250 = Gx_mode ;
            Gx_mode = "DSP";
            standaloneModal12250( ) ;
            Gx_mode = sMode250 ;
         }
         // Attributes are disabled only in display or delete mode. Insert and update leave them
         // editable.
         if (  ( IsDsp() || IsDlt() ) )
         {
            DisableAttributes12250( ) ;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Skipped for inserts, because there is no stored row yet. It re-reads the row through
      /// cursor 3 and compares Enviar and DatUltimo with the Z snapshot. DatUltimo is compared by
      /// date only, through ResetTime, so two values on the same day with different times count as
      /// unchanged. Cursor 3 stays open here, and EndLevel12250 closes it.
      /// </summary>
      protected void CheckOptimisticConcurrency12250( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00125 */
            pr_default.execute(3, new Object[] {n156EmpRuc, A156EmpRuc, A2000EmpInfTipo});
            // Status 103 is reported as a locked record and ends the check.
            if ( (pr_default.getStatus(3) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTInformes"}), "RecordIsLocked", 1, "");
               AnyError = 1 ;
            }
            else
            {
               // When the row is gone, status 101 short-circuits the test before the cursor
               // buffers are compared, so a vanished row also counts as changed.
               if ( (pr_default.getStatus(3) == 101) || ( StringUtil.StrCmp(Z2001EmpInfEnviar, BC00125_A2001EmpInfEnviar[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z2002EmpInfDatUltimo ) != DateTimeUtil.ResetTime ( BC00125_A2002EmpInfDatUltimo[0] ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007RUTInformes"}), "RecordWasChanged", 1, "");
                  AnyError = 1 ;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Runs the write pipeline in a fixed order: validate, check the extended table, check
      /// concurrency, confirm, run the before-insert hooks, then insert. Each step runs only while
      /// AnyError is still 0.
      /// </summary>
      protected void Insert12250( )
      {
         BeforeValidate12250( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable12250( ) ;
         }
         if ( AnyError == 0 )
         {
            ZM12250( 0) ;
            CheckOptimisticConcurrency12250( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm12250( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert12250( ) ;
                  if ( AnyError == 0 )
                  {
                     // The parameter order must match cursor 48. Each nullable column is preceded
                     // by its null flag, n156EmpRuc before A156EmpRuc and n2002EmpInfDatUltimo
                     // before A2002EmpInfDatUltimo.
                     pr_default.execute(48, new Object[] {n156EmpRuc, A156EmpRuc, A2000EmpInfTipo, A2001EmpInfEnviar, n2002EmpInfDatUltimo, A2002EmpInfDatUltimo});
                     pr_default.close(48);
                     // The smart cache entry for the table is marked as updated right after the
                     // write, before the status is checked. This happens even when the insert is
                     // rejected as a duplicate.
                     pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTInformes");
                     // Status 1 from the insert cursor is reported as a duplicate primary key.
                     if ( (pr_default.getStatus(48) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                     if ( AnyError == 0 )
                     {
                     }
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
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
               // Reached when the concurrency check set AnyError. This can only happen when the
               // mode was not INS. The stored row is then reloaded through Load12250.
               Load12250( ) ;
            }
            EndLevel12250( ) ;
         }
         // Runs whether or not validation failed, so cursors opened by the extended-table check
         // are always released.
         CloseExtendedTableCursors12250( ) ;
      }

      /// <summary>
      /// Follows the same ordered pipeline as Insert12250 but writes through cursor 49. After a
      /// successful write it re-reads the row by key.
      /// </summary>
      protected void Update12250( )
      {
         BeforeValidate12250( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable12250( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency12250( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm12250( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate12250( ) ;
                  if ( AnyError == 0 )
                  {
                     // Unlike the insert, the non-key values come first and the key columns last,
                     // in the order cursor 49 expects.
                     pr_default.execute(49, new Object[] {A2001EmpInfEnviar, n2002EmpInfDatUltimo, A2002EmpInfDatUltimo, n156EmpRuc, A156EmpRuc, A2000EmpInfTipo});
                     pr_default.close(49);
                     pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTInformes");
                     // Status 103 after the update means the row was locked. AnyError is set and
                     // the re-read below is skipped.
                     if ( (pr_default.getStatus(49) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTInformes"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     DeferredUpdate12250( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Re-reads the row so the A and Z fields match what is now stored. A
                           // following update then checks concurrency against fresh values.
                           getByPrimaryKey12250( ) ;
                        }
                     }
                     else
                     {
                        // Reached when the lock status above set AnyError. An unexpected-error
                        // message is added after the lock message.
                        GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                        AnyError = 1 ;
                     }
                  }
               }
            }
            EndLevel12250( ) ;
         }
         CloseExtendedTableCursors12250( ) ;
      }

      protected void DeferredUpdate12250( )
      {
      }

      /// <summary>
      /// Sets DLT first, so IsIns is false and the concurrency check below always re-reads the row.
      /// The extended-table check is not run for deletes.
      /// </summary>
      protected void Delete12250( )
      {
         Gx_mode = "DLT";
         BeforeValidate12250( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency12250( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls12250( ) ;
            AfterConfirm12250( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete12250( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  pr_default.execute(50, new Object[] {n156EmpRuc, A156EmpRuc, A2000EmpInfTipo});
                  pr_default.close(50);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTInformes");
                  if ( AnyError == 0 )
                  {
                     /* Save values for previous() function. */
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         // Runs EndLevel12250 under DLT so it closes cursor 3, then restores whatever mode the
         // intervening calls left.
         sMode250 = Gx_mode ;
         Gx_mode = "DLT";
         EndLevel12250( ) ;
         Gx_mode = sMode250 ;
      }

      protected void OnDeleteControls12250( )
      {
         standaloneModal12250( ) ;
      }

      /// <summary>
      /// Closes cursor 3, which CheckOptimisticConcurrency12250 opens only outside insert mode. On
      /// any error it clears context.wjLoc and nUserReturn.
      /// </summary>
      protected void EndLevel12250( )
      {
         if ( ! IsIns( ) )
         {
            pr_default.close(3);
         }
         if ( AnyError != 0 )
         {
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Opens cursor 51 filtered only by the parent EmpRuc and loads the first row into the A
      /// fields. RcdFound250 stays 0 when the parent has no rows. The cursor remains open for
      /// ScanKeyNext12250 until ScanKeyEnd12250 closes it.
      /// </summary>
      public void ScanKeyStart12250( )
      {
         /* Scan By routine */
         /* Using cursor BC001253 */
         pr_default.execute(51, new Object[] {n156EmpRuc, A156EmpRuc});
         RcdFound250 = 0 ;
         if ( (pr_default.getStatus(51) != 101) )
         {
            RcdFound250 = 1 ;
            A2000EmpInfTipo = BC001253_A2000EmpInfTipo[0] ;
            A2001EmpInfEnviar = BC001253_A2001EmpInfEnviar[0] ;
            A2002EmpInfDatUltimo = BC001253_A2002EmpInfDatUltimo[0] ;
            n2002EmpInfDatUltimo = BC001253_n2002EmpInfDatUltimo[0] ;
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// Advances cursor 51 and clears RcdFound250. ScanKeyLoad12250 sets it again only if another
      /// row exists, so a caller loops until it reads 0.
      /// </summary>
      protected void ScanKeyNext12250( )
      {
         /* Scan next routine */
         pr_default.readNext(51);
         RcdFound250 = 0 ;
         ScanKeyLoad12250( ) ;
      }

      /// <summary>
      /// Copies the current scan row in DSP mode and then restores the previous mode. Status 101
      /// leaves the fields from the previous row untouched.
      /// </summary>
      protected void ScanKeyLoad12250( )
      {
         sMode250 = Gx_mode ;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(51) != 101) )
         {
            RcdFound250 = 1 ;
            A2000EmpInfTipo = BC001253_A2000EmpInfTipo[0] ;
            A2001EmpInfEnviar = BC001253_A2001EmpInfEnviar[0] ;
            A2002EmpInfDatUltimo = BC001253_A2002EmpInfDatUltimo[0] ;
            n2002EmpInfDatUltimo = BC001253_n2002EmpInfDatUltimo[0] ;
         }
         Gx_mode = sMode250 ;
      }

      protected void ScanKeyEnd12250( )
      {
         pr_default.close(51);
      }

      /// <summary>
      /// These rule hooks are empty, so the pipelines call them in their fixed order without
      /// changing any field or AnyError.
      /// </summary>
      protected void AfterConfirm12250( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert12250( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate12250( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete12250( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete12250( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate12250( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes12250( )
      {
      }

      protected void send_integrity_lvl_hashes12250( )
      {
      }

      /// <summary>
      /// Copies A values into the Z snapshot by group. JID 59 or 0 copies status and inactivation
      /// date, and JID 60 or 0 copies the software name. JID -59 copies every column, keys
      /// included, after a row is loaded. For example, ZM12292(0) copies status, date and software
      /// name but not the keys.
      /// </summary>
      protected void ZM12292( short GX_JID )
      {
         if ( ( GX_JID == 59 ) || ( GX_JID == 0 ) )
         {
            Z2195EmpSolStatus = A2195EmpSolStatus ;
            Z2196EmpSolDtaInativacao = A2196EmpSolDtaInativacao ;
         }
         if ( ( GX_JID == 60 ) || ( GX_JID == 0 ) )
         {
            Z2189SolNomSoftware = A2189SolNomSoftware ;
         }
         if ( GX_JID == -59 )
         {
            Z156EmpRuc = A156EmpRuc ;
            Z2195EmpSolStatus = A2195EmpSolStatus ;
            Z2196EmpSolDtaInativacao = A2196EmpSolDtaInativacao ;
            Z2188SolSequencial = A2188SolSequencial ;
            Z2189SolNomSoftware = A2189SolNomSoftware ;
         }
      }

      protected void standaloneNotModal12292( )
      {
      }

      protected void standaloneModal12292( )
      {
      }

      /// <summary>
      /// Reads level 292 columns, including the software name, through cursor 52 using EmpRuc and
      /// SolSequencial. After a hit, ZM12292(-59) makes the Z snapshot equal the stored row.
      /// RcdFound292 is not cleared on a miss.
      /// </summary>
      protected void Load12292( )
      {
         /* Using cursor BC001254 */
         pr_default.execute(52, new Object[] {n156EmpRuc, A156EmpRuc, A2188SolSequencial});
         if ( (pr_default.getStatus(52) != 101) )
         {
            RcdFound292 = 1 ;
            A2189SolNomSoftware = BC001254_A2189SolNomSoftware[0] ;
            A2195EmpSolStatus = BC001254_A2195EmpSolStatus[0] ;
            A2196EmpSolDtaInativacao = BC001254_A2196EmpSolDtaInativacao[0] ;
            ZM12292( -59) ;
         }
         pr_default.close(52);
         OnLoadActions12292( ) ;
      }

      protected void OnLoadActions12292( )
      {
      }

      /// <summary>
      /// Gx_BScreen is 1 only while standaloneModal12292 runs. The method then validates the
      /// foreign key and two value ranges, and each failure adds a message and sets AnyError.
      /// </summary>
      protected void CheckExtendedTable12292( )
      {
         Gx_BScreen = 1;
         standaloneModal12292( ) ;
         Gx_BScreen = 0;
         /* Using cursor BC00124 */
         pr_default.execute(2, new Object[] {A2188SolSequencial});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'TNUC048'.", "ForeignKeyNotFound", 1, "SOLSEQUENCIAL");
            AnyError = 1 ;
         }
         // The software name is taken from cursor 2's buffer after the lookup, and the cursor is
         // closed here.
         A2189SolNomSoftware = BC00124_A2189SolNomSoftware[0] ;
         pr_default.close(2);
         // Only "A" or "I" pass. For example, "X" or an empty string adds an OutOfRange message.
         if ( ! ( (StringUtil.StrCmp(A2195EmpSolStatus, "A")==0) || (StringUtil.StrCmp(A2195EmpSolStatus, "I")==0) ) )
         {
            GX_msglist.addItem("Campo Emp Sol Status fuera de rango", "OutOfRange", 1, "");
            AnyError = 1 ;
         }
         // An empty date, DateTime.MinValue, passes. Any other date must fall on or after the
         // lower bound built by YMDToD, with times ignored through ResetTime.
         if ( ! ( (DateTime.MinValue==A2196EmpSolDtaInativacao) || ( DateTimeUtil.ResetTime ( A2196EmpSolDtaInativacao ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
         {
            GX_msglist.addItem("Campo Emp Sol Dta Inativacao fuera de rango", "OutOfRange", 1, "");
            AnyError = 1 ;
         }
      }

      protected void CloseExtendedTableCursors12292( )
      {
         pr_default.close(2);
      }

      protected void enableDisable12292( )
      {
      }

      /// <summary>
      /// Only tests whether the key exists through cursor 53 and sets RcdFound292. No columns are
      /// copied.
      /// </summary>
      protected void GetKey12292( )
      {
         pr_default.execute(53, new Object[] {n156EmpRuc, A156EmpRuc, A2188SolSequencial});
         if ( (pr_default.getStatus(53) != 101) )
         {
            RcdFound292 = 1 ;
         }
         else
         {
            RcdFound292 = 0 ;
         }
         pr_default.close(53);
      }

      /// <summary>
      /// ZM12292(59) runs before the A fields are overwritten, so it snapshots the previous values.
      /// Load12292 then calls ZM12292(-59), which overwrites the snapshot with the stored row when
      /// cursor 52 finds it. Mode handling and the final close of cursor 1 match
      /// getByPrimaryKey12250.
      /// </summary>
      protected void getByPrimaryKey12292( )
      {
         /* Using cursor BC00123 */
         pr_default.execute(1, new Object[] {n156EmpRuc, A156EmpRuc, A2188SolSequencial});
         if ( (pr_default.getStatus(1) != 101) )
         {
            ZM12292( 59) ;
            RcdFound292 = 1 ;
            InitializeNonKey12292( ) ;
            A2195EmpSolStatus = BC00123_A2195EmpSolStatus[0] ;
            A2196EmpSolDtaInativacao = BC00123_A2196EmpSolDtaInativacao[0] ;
            A2188SolSequencial = BC00123_A2188SolSequencial[0] ;
            Z156EmpRuc = A156EmpRuc;
            Z2188SolSequencial = A2188SolSequencial;
            sMode292 = Gx_mode ;
            Gx_mode = "DSP";
            standaloneModal12292( ) ;
            Load12292( ) ;
            Gx_mode = sMode292 ;
         }
         else
         {
            RcdFound292 = 0 ;
            InitializeNonKey12292( ) ;
            sMode292 = Gx_mode ;
            Gx_mode = "DSP";
            standaloneModal12292( ) ;
            Gx_mode = sMode292 ;
         }
         if (  ( IsDsp() || IsDlt() )  )
         {
            DisableAttributes12292( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Compares status and inactivation date with the Z snapshot through cursor 0, the date by
      /// day only. The software name is not part of the comparison. Cursor 0 stays open for
      /// EndLevel12292.
      /// </summary>
      protected void CheckOptimisticConcurrency12292( )
      {
         if ( ! IsIns( ) )
         {
            /* Using cursor BC00122 */
            pr_default.execute(0, new Object[] {n156EmpRuc, A156EmpRuc, A2188SolSequencial});
            if ( (pr_default.getStatus(0) == 103) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTSoluciones"}), "RecordIsLocked", 1, "");
               AnyError = 1 ;
            }
            else
            {
               if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z2195EmpSolStatus, BC00122_A2195EmpSolStatus[0]) != 0 ) || ( DateTimeUtil.ResetTime ( Z2196EmpSolDtaInativacao ) != DateTimeUtil.ResetTime ( BC00122_A2196EmpSolDtaInativacao[0] ) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"TNUC007RUTSoluciones"}), "RecordWasChanged", 1, "");
                  AnyError = 1 ;
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Follows the same ordered pipeline as Insert12250 for level 292.
      /// </summary>
      protected void Insert12292( )
      {
         BeforeValidate12292( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable12292( ) ;
         }
         if ( AnyError == 0 )
         {
            // JID 0 copies the current status, date and software name into Z before the
            // concurrency check.
            ZM12292( 0) ;
            CheckOptimisticConcurrency12292( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm12292( ) ;
               if ( AnyError == 0 )
               {
                  BeforeInsert12292( ) ;
                  if ( AnyError == 0 )
                  {
                     // Only EmpRuc has a null flag in the parameters of cursor 54. Status, date
                     // and sequential are passed without one.
                     pr_default.execute(54, new Object[] {n156EmpRuc, A156EmpRuc, A2195EmpSolStatus, A2196EmpSolDtaInativacao, A2188SolSequencial});
                     pr_default.close(54);
                     pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones");
                     if ( (pr_default.getStatus(54) == 1) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1 ;
                     }
                     if ( AnyError == 0 )
                     {
                     }
                     if ( AnyError == 0 )
                     {
                        /* Save values for previous() function. */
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
               // Reloads the stored row when the concurrency check failed outside insert mode.
               Load12292( ) ;
            }
            EndLevel12292( ) ;
         }
         CloseExtendedTableCursors12292( ) ;
      }

      /// <summary>
      /// Follows the same ordered pipeline as Update12250 but writes status and date through cursor
      /// 55, followed by the key.
      /// </summary>
      protected void Update12292( )
      {
         BeforeValidate12292( ) ;
         if ( AnyError == 0 )
         {
            CheckExtendedTable12292( ) ;
         }
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency12292( ) ;
            if ( AnyError == 0 )
            {
               AfterConfirm12292( ) ;
               if ( AnyError == 0 )
               {
                  BeforeUpdate12292( ) ;
                  if ( AnyError == 0 )
                  {
                     pr_default.execute(55, new Object[] {A2195EmpSolStatus, A2196EmpSolDtaInativacao, n156EmpRuc, A156EmpRuc, A2188SolSequencial});
                     pr_default.close(55);
                     pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones");
                     if ( (pr_default.getStatus(55) == 103) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"TNUC007RUTSoluciones"}), "RecordIsLocked", 1, "");
                        AnyError = 1 ;
                     }
                     DeferredUpdate12292( ) ;
                     if ( AnyError == 0 )
                     {
                        if ( AnyError == 0 )
                        {
                           // Re-reads the row after the update so the Z snapshot matches the
                           // stored values.
                           getByPrimaryKey12292( ) ;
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
            EndLevel12292( ) ;
         }
         CloseExtendedTableCursors12292( ) ;
      }

      protected void DeferredUpdate12292( )
      {
      }

      /// <summary>
      /// Forces DLT, checks concurrency and runs OnDeleteControls12292, then deletes by EmpRuc and
      /// SolSequencial through cursor 56.
      /// </summary>
      protected void Delete12292( )
      {
         Gx_mode = "DLT";
         BeforeValidate12292( ) ;
         if ( AnyError == 0 )
         {
            CheckOptimisticConcurrency12292( ) ;
         }
         if ( AnyError == 0 )
         {
            OnDeleteControls12292( ) ;
            AfterConfirm12292( ) ;
            if ( AnyError == 0 )
            {
               BeforeDelete12292( ) ;
               if ( AnyError == 0 )
               {
                  /* No cascading delete specified. */
                  pr_default.execute(56, new Object[] {n156EmpRuc, A156EmpRuc, A2188SolSequencial});
                  pr_default.close(56);
                  pr_default.SmartCacheProvider.SetUpdated("TNUC007RUTSoluciones");
                  if ( AnyError == 0 )
                  {
                     /* Save values for previous() function. */
                  }
                  else
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
                     AnyError = 1 ;
                  }
               }
            }
         }
         sMode292 = Gx_mode ;
         Gx_mode = "DLT";
         EndLevel12292( ) ;
         Gx_mode = sMode292 ;
      }

      /// <summary>
      /// After standaloneModal12292, and only while AnyError is 0, it reads the software name for
      /// SolSequencial through cursor 57 and closes it.
      /// </summary>
      protected void OnDeleteControls12292( )
      {
         standaloneModal12292( ) ;
         if ( AnyError == 0 )
         {
            /* Using cursor BC001259 */
            pr_default.execute(57, new Object[] {A2188SolSequencial});
            A2189SolNomSoftware = BC001259_A2189SolNomSoftware[0] ;
            pr_default.close(57);
         }
      }

      /// <summary>
      /// Closes cursor 0, which the concurrency check opened outside insert mode, and clears
      /// context.wjLoc and nUserReturn on error.
      /// </summary>
      protected void EndLevel12292( )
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
      /// Opens cursor 58 for every level 292 row of the parent EmpRuc and copies the first one,
      /// SolSequencial included. The cursor stays open until ScanKeyEnd12292.
      /// </summary>
      public void ScanKeyStart12292( )
      {
         /* Scan By routine */
         /* Using cursor BC001260 */
         pr_default.execute(58, new Object[] {n156EmpRuc, A156EmpRuc});
         RcdFound292 = 0 ;
         if ( (pr_default.getStatus(58) != 101) )
         {
            RcdFound292 = 1 ;
            A2189SolNomSoftware = BC001260_A2189SolNomSoftware[0] ;
            A2195EmpSolStatus = BC001260_A2195EmpSolStatus[0] ;
            A2196EmpSolDtaInativacao = BC001260_A2196EmpSolDtaInativacao[0] ;
            A2188SolSequencial = BC001260_A2188SolSequencial[0] ;
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// Each call advances cursor 58 and clears RcdFound292 before ScanKeyLoad12292 decides
      /// whether a row was read.
      /// </summary>
      protected void ScanKeyNext12292( )
      {
         /* Scan next routine */
         pr_default.readNext(58);
         RcdFound292 = 0 ;
         ScanKeyLoad12292( ) ;
      }

      protected void ScanKeyLoad12292( )
      {
         sMode292 = Gx_mode ;
         Gx_mode = "DSP";
         if ( (pr_default.getStatus(58) != 101) )
         {
            RcdFound292 = 1 ;
            A2189SolNomSoftware = BC001260_A2189SolNomSoftware[0] ;
            A2195EmpSolStatus = BC001260_A2195EmpSolStatus[0] ;
            A2196EmpSolDtaInativacao = BC001260_A2196EmpSolDtaInativacao[0] ;
            A2188SolSequencial = BC001260_A2188SolSequencial[0] ;
         }
         Gx_mode = sMode292 ;
      }

      protected void ScanKeyEnd12292( )
      {
         pr_default.close(58);
      }

      protected void AfterConfirm12292( )
      {
         /* After Confirm Rules */
      }

      protected void BeforeInsert12292( )
      {
         /* Before Insert Rules */
      }

      protected void BeforeUpdate12292( )
      {
         /* Before Update Rules */
      }

      protected void BeforeDelete12292( )
      {
         /* Before Delete Rules */
      }

      protected void BeforeComplete12292( )
      {
         /* Before Complete Rules */
      }

      protected void BeforeValidate12292( )
      {
         /* Before Validate Rules */
      }

      protected void DisableAttributes12292( )
      {
      }

      protected void send_integrity_lvl_hashes12292( )
      {
      }

      protected void send_integrity_lvl_hashes12100( )
      {
      }

      /// <summary>
      /// Copies the handler's fields into bcTNUC007RUT itself, the top-level row, rather than into
      /// a child collection.
      /// </summary>
      protected void AddRow12100( )
      {
         VarsToRow100( bcTNUC007RUT) ;
      }

      protected void ReadRow12100( )
      {
         RowToVars100( bcTNUC007RUT, 1) ;
      }

      /// <summary>
      /// A new TareasAgendadas item is filled from the fields and appended. Mode "UPD" and Modified
      /// 0 are set only after the item is added to the collection.
      /// </summary>
      protected void AddRow12185( )
      {
         SdtTNUC007RUT_TareasAgendadas obj185 ;
         obj185 = new SdtTNUC007RUT_TareasAgendadas(context);
         VarsToRow185( obj185) ;
         bcTNUC007RUT.gxTpr_Tareasagendadas.Add(obj185, 0);
         obj185.gxTpr_Mode = "UPD";
         obj185.gxTpr_Modified = 0;
      }

      /// <summary>
      /// The index is advanced before it is used, so each call reads the item after the previous
      /// one. The caller sets the starting value of nGXsfl_185_idx.
      /// </summary>
      protected void ReadRow12185( )
      {
         nGXsfl_185_idx = (int)(nGXsfl_185_idx+1) ;
         RowToVars185( ((SdtTNUC007RUT_TareasAgendadas)bcTNUC007RUT.gxTpr_Tareasagendadas.Item(nGXsfl_185_idx)), 1) ;
      }

      /// <summary>
      /// Builds a Notificacoes item the same way as AddRow12185, marking it "UPD" and unmodified
      /// after adding it.
      /// </summary>
      protected void AddRow12167( )
      {
         SdtTNUC007RUT_Notificacoes obj167 ;
         obj167 = new SdtTNUC007RUT_Notificacoes(context);
         VarsToRow167( obj167) ;
         bcTNUC007RUT.gxTpr_Notificacoes.Add(obj167, 0);
         obj167.gxTpr_Mode = "UPD";
         obj167.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Pre-increments nGXsfl_167_idx and reads that Notificacoes item into the fields.
      /// </summary>
      protected void ReadRow12167( )
      {
         nGXsfl_167_idx = (int)(nGXsfl_167_idx+1) ;
         RowToVars167( ((SdtTNUC007RUT_Notificacoes)bcTNUC007RUT.gxTpr_Notificacoes.Item(nGXsfl_167_idx)), 1) ;
      }

      /// <summary>
      /// Appends a level 250 Informes item built from the current fields, then marks it "UPD" with
      /// Modified 0.
      /// </summary>
      protected void AddRow12250( )
      {
         SdtTNUC007RUT_Informes obj250 ;
         obj250 = new SdtTNUC007RUT_Informes(context);
         VarsToRow250( obj250) ;
         bcTNUC007RUT.gxTpr_Informes.Add(obj250, 0);
         obj250.gxTpr_Mode = "UPD";
         obj250.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Reads the next Informes item into the fields by advancing nGXsfl_250_idx first.
      /// </summary>
      protected void ReadRow12250( )
      {
         nGXsfl_250_idx = (int)(nGXsfl_250_idx+1) ;
         RowToVars250( ((SdtTNUC007RUT_Informes)bcTNUC007RUT.gxTpr_Informes.Item(nGXsfl_250_idx)), 1) ;
      }

      /// <summary>
      /// Appends a level 292 Soluciones item filled from the fields, then marks it "UPD" and
      /// unmodified.
      /// </summary>
      protected void AddRow12292( )
      {
         SdtTNUC007RUT_Soluciones obj292 ;
         obj292 = new SdtTNUC007RUT_Soluciones(context);
         VarsToRow292( obj292) ;
         bcTNUC007RUT.gxTpr_Soluciones.Add(obj292, 0);
         obj292.gxTpr_Mode = "UPD";
         obj292.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Advances nGXsfl_292_idx and copies that Soluciones item into the fields.
      /// </summary>
      protected void ReadRow12292( )
      {
         nGXsfl_292_idx = (int)(nGXsfl_292_idx+1) ;
         RowToVars292( ((SdtTNUC007RUT_Soluciones)bcTNUC007RUT.gxTpr_Soluciones.Item(nGXsfl_292_idx)), 1) ;
      }

#endregion
   }
}
