/*
 * Maintains one record of the Funcionalidades table, keyed by A2017FuncTipo, on a web form. It
 * loads a record by key, checks its field values, moves to neighbouring keys, and inserts, updates
 * or deletes the record. The methods share state through fields. The A-prefixed fields hold the
 * current values, which are pushed to the client with AssignAttri. Z2017FuncTipo holds the key as
 * last loaded, so the code can tell when the user has edited the key. RcdFound261 is set by each
 * lookup, and Gx_mode ("INS", "UPD", "DSP", "DLT") picks the enter-button path. AnyError is a
 * sticky flag that every later step checks before it runs.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.Types;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.WebServices;
using GeneXus.Http;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs.funcionalidades
{
   public partial class funcionalidades : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
	   /// <summary>
	   /// Enables or disables the delete and confirm buttons from Gx_mode. Delete is off only in
	   /// "INS", because a new row has nothing to delete yet. Confirm is off only in "DSP". Each
	   /// flag is also sent to the client as the trimmed text "0" or "1".
	   /// </summary>
	   protected void standaloneModal( )
	   {
	      if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
	      {
	         imgBtn_delete2_Enabled = 0;
	         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
	      }
	      else
	      {
	         imgBtn_delete2_Enabled = 1;
	         AssignProp("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_delete2_Enabled), 5, 0), true);
	      }
	      if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
	      {
	         imgBtn_enter2_Enabled = 0;
	         AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
	      }
	      else
	      {
	         imgBtn_enter2_Enabled = 1;
	         AssignProp("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgBtn_enter2_Enabled), 5, 0), true);
	      }
	   }

	   /// <summary>
	   /// Reads the non-key columns for the current A2017FuncTipo through cursor 8 and copies the
	   /// first row into the A fields. When the cursor reports status 101 (no row), the fields and
	   /// RcdFound261 keep whatever values they already had.
	   /// </summary>
	   protected void Load2R261( )
	   {
	      /* Using cursor T002R10 */
	      pr_default.execute(8, new Object[] {A2017FuncTipo});
	      // Status 101 is how every cursor in this class signals that no row was returned.
	      if ( (pr_default.getStatus(8) != 101) )
	      {
	         RcdFound261 = 1;
	         A2039FuncNombre = T002R10_A2039FuncNombre[0];
	         AssignAttri("", false, "A2039FuncNombre", A2039FuncNombre);
	         A2018FuncDesc = T002R10_A2018FuncDesc[0];
	         AssignAttri("", false, "A2018FuncDesc", A2018FuncDesc);
	         A2019FuncEstado = T002R10_A2019FuncEstado[0];
	         AssignAttri("", false, "A2019FuncEstado", A2019FuncEstado);
	         A2020FuncEntidade = T002R10_A2020FuncEntidade[0];
	         AssignAttri("", false, "A2020FuncEntidade", StringUtil.LTrimStr( (decimal)(A2020FuncEntidade), 2, 0));
	         A2021FuncActivoTodos = T002R10_A2021FuncActivoTodos[0];
	         AssignAttri("", false, "A2021FuncActivoTodos", A2021FuncActivoTodos);
	         A2038FuncParametros = T002R10_A2038FuncParametros[0];
	         AssignAttri("", false, "A2038FuncParametros", A2038FuncParametros);
	         // This is the null indicator for the parameters column, and it stays paired with
	         // A2038FuncParametros. Insert and update pass the pair together, indicator first.
	         n2038FuncParametros = T002R10_n2038FuncParametros[0];
	         ZM2R261( -5) ;
	      }
	      pr_default.close(8);
	      // The hook runs whether or not a row was found, and its body is empty here.
	      OnLoadActions2R261( ) ;
	   }

	   protected void OnLoadActions2R261( )
	   {
	   }

	   /// <summary>
	   /// Checks field values against their allowed sets before a write. The checks do not stop at
	   /// the first failure. Each failure adds an OutOfRange message for its field, sets AnyError
	   /// and moves focus, so focus ends on the last failing control. Example: FuncTipo 6 with
	   /// FuncEstado "X" gives two messages and leaves focus on cmbFuncEstado.
	   /// </summary>
	   protected void CheckExtendedTable2R261( )
	   {
	      nIsDirty_261 = 0;
	      Gx_BScreen = 1;
	      // Button state is refreshed first, so it matches the mode under which validation runs.
	      standaloneModal( ) ;
	      /* Object Property */
	      if ( !( ( A2017FuncTipo == 1 ) || ( A2017FuncTipo == 2 ) || ( A2017FuncTipo == 3 ) || ( A2017FuncTipo == 4 ) || ( A2017FuncTipo == 5 ) || ( A2017FuncTipo == 7 ) ) )
	      {
	         // Only 1, 2, 3, 4, 5 and 7 are accepted, so 0 and 6 land here.
	         GX_msglist.addItem("Campo Indica a funcionalidade fuera de rango", "OutOfRange", 1, "FUNCTIPO");
	         AnyError = 1;
	         GX_FocusControl = cmbFuncTipo_Internalname;
	         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      }
	      if ( StringUtil.StrCmp(A2019FuncEstado, "A") != 0 && StringUtil.StrCmp(A2019FuncEstado, "I") != 0 )
	      {
	         // FuncEstado accepts only "A" or "I".
	         GX_msglist.addItem("Campo Estado fuera de rango", "OutOfRange", 1, "FUNCESTADO");
	         AnyError = 1;
	         GX_FocusControl = cmbFuncEstado_Internalname;
	         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      }
	      if ( !( ( A2020FuncEntidade == 1 ) || ( A2020FuncEntidade == 2 ) || ( A2020FuncEntidade == 3 ) ) )
	      {
	         // FuncEntidade accepts only 1, 2 or 3.
	         GX_msglist.addItem("Campo Entidade relacionada à funcionalidade (Empresa - Sucursal - Usuario, etc) fuera de rango", "OutOfRange", 1, "FUNCENTIDADE");
	         AnyError = 1;
	         GX_FocusControl = cmbFuncEntidade_Internalname;
	         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      }
	      if ( StringUtil.StrCmp(A2021FuncActivoTodos, "S") != 0 && StringUtil.StrCmp(A2021FuncActivoTodos, "N") != 0 )
	      {
	         // FuncActivoTodos accepts only "S" or "N".
	         GX_msglist.addItem("Campo Ativa para todas as empresas/sucursales/usuarios? fuera de rango", "OutOfRange", 1, "FUNCACTIVOTODOS");
	         AnyError = 1;
	         GX_FocusControl = cmbFuncActivoTodos_Internalname;
	         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      }
	   }

	   /// <summary>
	   /// Empty hook, still called at the end of both Insert2R261 and Update2R261.
	   /// </summary>
	   protected void CloseExtendedTableCursors2R261( )
	   {
	   }

	   protected void enableDisable( )
	   {
	   }

	   /// <summary>
	   /// Existence check only: sets RcdFound261 to 1 or 0 from cursor 9 for the current key
	   /// without loading any fields. btn_enter and getEqualNoModal use the result to choose
	   /// between insert and update.
	   /// </summary>
	   protected void GetKey2R261( )
	   {
	      /* Using cursor T002R11 */
	      pr_default.execute(9, new Object[] {A2017FuncTipo});
	      if ( (pr_default.getStatus(9) != 101) )
	      {
	         RcdFound261 = 1;
	      }
	      else
	      {
	         RcdFound261 = 0;
	      }
	      pr_default.close(9);
	   }

	   /// <summary>
	   /// Loads the full row for A2017FuncTipo through cursor 7. On a hit it copies every column
	   /// into the A fields and saves the key in Z2017FuncTipo as the baseline for later key-change
	   /// checks. It then switches briefly to "DSP" to set the buttons, runs Load2R261 and restores
	   /// the previous mode. On a miss it clears the non-key fields. The navigation buttons call
	   /// standaloneModal again afterwards under the restored mode.
	   /// </summary>
	   protected void getByPrimaryKey( )
	   {
	      /* Using cursor T002R9 */
	      pr_default.execute(7, new Object[] {A2017FuncTipo});
	      if ( (pr_default.getStatus(7) != 101) )
	      {
	         ZM2R261( 5) ;
	         RcdFound261 = 1;
	         A2017FuncTipo = T002R9_A2017FuncTipo[0];
	         AssignAttri("", false, "A2017FuncTipo", StringUtil.LTrimStr( (decimal)(A2017FuncTipo), 3, 0));
	         A2039FuncNombre = T002R9_A2039FuncNombre[0];
	         AssignAttri("", false, "A2039FuncNombre", A2039FuncNombre);
	         A2018FuncDesc = T002R9_A2018FuncDesc[0];
	         AssignAttri("", false, "A2018FuncDesc", A2018FuncDesc);
	         A2019FuncEstado = T002R9_A2019FuncEstado[0];
	         AssignAttri("", false, "A2019FuncEstado", A2019FuncEstado);
	         A2020FuncEntidade = T002R9_A2020FuncEntidade[0];
	         AssignAttri("", false, "A2020FuncEntidade", StringUtil.LTrimStr( (decimal)(A2020FuncEntidade), 2, 0));
	         A2021FuncActivoTodos = T002R9_A2021FuncActivoTodos[0];
	         AssignAttri("", false, "A2021FuncActivoTodos", A2021FuncActivoTodos);
	         A2038FuncParametros = T002R9_A2038FuncParametros[0];
	         AssignAttri("", false, "A2038FuncParametros", A2038FuncParametros);
	         n2038FuncParametros = T002R9_n2038FuncParametros[0];
	         // btn_enter and btn_delete compare A2017FuncTipo with this value to find out whether
	         // the user typed a different key after loading.
	         Z2017FuncTipo = A2017FuncTipo;
	         sMode261 = Gx_mode;
	         Gx_mode = "DSP";
	         AssignAttri("", false, "Gx_mode", Gx_mode);
	         standaloneModal( ) ;
	         Load2R261( ) ;
	         // An error raised while loading makes the record count as not found, and its non-key
	         // fields are wiped.
	         if ( AnyError == 1 )
	         {
	            RcdFound261 = 0;
	            InitializeNonKey2R261( ) ;
	         }
	         Gx_mode = sMode261;
	         AssignAttri("", false, "Gx_mode", Gx_mode);
	      }
	      else
	      {
	         RcdFound261 = 0;
	         InitializeNonKey2R261( ) ;
	         sMode261 = Gx_mode;
	         Gx_mode = "DSP";
	         AssignAttri("", false, "Gx_mode", Gx_mode);
	         standaloneModal( ) ;
	         Gx_mode = sMode261;
	         AssignAttri("", false, "Gx_mode", Gx_mode);
	      }
	      // Cursor 7 is closed on both the hit and the miss path.
	      pr_default.close(7);
	   }

	   /// <summary>
	   /// Chooses the mode from whether the key exists, then loads the row. Example: typing an
	   /// existing FuncTipo 3 sets "UPD" and fills the fields; typing a missing key sets "INS" and
	   /// clears them.
	   /// </summary>
	   protected void getEqualNoModal( )
	   {
	      GetKey2R261( ) ;
	      if ( RcdFound261 == 0 )
	      {
	         Gx_mode = "INS";
	         AssignAttri("", false, "Gx_mode", Gx_mode);
	      }
	      else
	      {
	         Gx_mode = "UPD";
	         AssignAttri("", false, "Gx_mode", Gx_mode);
	      }
	      getByPrimaryKey( ) ;
	   }

	   /// <summary>
	   /// Finds the next key above the current one. Rows from cursor 10 below the current key are
	   /// skipped, and the first remaining row is taken only if its key is strictly greater.
	   /// Example: with rows 4 and 5 and current key 3, the key becomes 4 and RcdFound261 becomes
	   /// 1. If the first remaining row equals the current key, nothing is found.
	   /// </summary>
	   protected void move_next( )
	   {
	      RcdFound261 = 0;
	      /* Using cursor T002R12 */
	      pr_default.execute(10, new Object[] {A2017FuncTipo});
	      if ( (pr_default.getStatus(10) != 101) )
	      {
	         while ( (pr_default.getStatus(10) != 101) && ( ( T002R12_A2017FuncTipo[0] < A2017FuncTipo ) ) )
	         {
	            pr_default.readNext(10);
	         }
	         if ( (pr_default.getStatus(10) != 101) && ( ( T002R12_A2017FuncTipo[0] > A2017FuncTipo ) ) )
	         {
	            A2017FuncTipo = T002R12_A2017FuncTipo[0];
	            AssignAttri("", false, "A2017FuncTipo", StringUtil.LTrimStr( (decimal)(A2017FuncTipo), 3, 0));
	            RcdFound261 = 1;
	         }
	      }
	      pr_default.close(10);
	   }

	   /// <summary>
	   /// Mirror of move_next: skips rows above the current key and takes the first row strictly
	   /// below it. Example: with rows 2 and 1 and current key 3, the key becomes 2.
	   /// </summary>
	   protected void move_previous( )
	   {
	      RcdFound261 = 0;
	      /* Using cursor T002R13 */
	      pr_default.execute(11, new Object[] {A2017FuncTipo});
	      if ( (pr_default.getStatus(11) != 101) )
	      {
	         while ( (pr_default.getStatus(11) != 101) && ( ( T002R13_A2017FuncTipo[0] > A2017FuncTipo ) ) )
	         {
	            pr_default.readNext(11);
	         }
	         if ( (pr_default.getStatus(11) != 101) && ( ( T002R13_A2017FuncTipo[0] < A2017FuncTipo ) ) )
	         {
	            A2017FuncTipo = T002R13_A2017FuncTipo[0];
	            AssignAttri("", false, "A2017FuncTipo", StringUtil.LTrimStr( (decimal)(A2017FuncTipo), 3, 0));
	            RcdFound261 = 1;
	         }
	      }
	      pr_default.close(11);
	   }

	   /// <summary>
	   /// Confirm action. In "INS" mode it inserts. Otherwise GetKey2R261 decides the path. If the
	   /// row exists and the key was edited, the key is reverted and an error is raised. If the row
	   /// exists in "DLT" mode, it is deleted; in any other mode it is updated. If the row is
	   /// missing and the key was edited, it is inserted. If the row is missing in "UPD" mode, it
	   /// is reported as deleted; in any other mode it is inserted. AfterTrn runs at the end on
	   /// every path, and a second time on the delete path.
	   /// </summary>
	   protected void btn_enter( )
	   {
	      // Confirm sets 1 here, while the get and navigation buttons set 2.
	      nKeyPressed = 1;
	      GetKey2R261( ) ;
	      if ( IsIns( ) )
	      {
	         /* Insert record */
	         GX_FocusControl = cmbFuncTipo_Internalname;
	         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	         Insert2R261( ) ;
	         if ( AnyError == 1 )
	         {
	            // A failed insert clears the focus target instead of leaving it on the key combo.
	            GX_FocusControl = "";
	            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	         }
	      }
	      else
	      {
	         if ( RcdFound261 == 1 )
	         {
	            // The key was changed after loading, so the original key is restored. Updating
	            // here would write a different row from the one the user loaded.
	            if ( A2017FuncTipo != Z2017FuncTipo )
	            {
	               A2017FuncTipo = Z2017FuncTipo;
	               AssignAttri("", false, "A2017FuncTipo", StringUtil.LTrimStr( (decimal)(A2017FuncTipo), 3, 0));
	               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "FUNCTIPO");
	               AnyError = 1;
	               GX_FocusControl = cmbFuncTipo_Internalname;
	               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	            }
	            else if ( IsDlt( ) )
	            {
	               /* Delete record */
	               delete();
	               AfterTrn( ) ;
	               GX_FocusControl = cmbFuncTipo_Internalname;
	               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	            }
	            else
	            {
	               Gx_mode = "UPD";
	               AssignAttri("", false, "Gx_mode", Gx_mode);
	               /* Update record */
	               Update2R261( ) ;
	               GX_FocusControl = cmbFuncTipo_Internalname;
	               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	            }
	         }
	         else
	         {
	            if ( A2017FuncTipo != Z2017FuncTipo )
	            {
	               Gx_mode = "INS";
	               AssignAttri("", false, "Gx_mode", Gx_mode);
	               /* Insert record */
	               GX_FocusControl = cmbFuncTipo_Internalname;
	               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	               Insert2R261( ) ;
	               if ( AnyError == 1 )
	               {
	                  GX_FocusControl = "";
	                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	               }
	            }
	            else
	            {
	               // The row existed when it was loaded in "UPD" mode but is gone now, so it is
	               // reported as deleted rather than re-inserted.
	               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
	               {
	                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "FUNCTIPO");
	                  AnyError = 1;
	                  GX_FocusControl = cmbFuncTipo_Internalname;
	                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	               }
	               else
	               {
	                  Gx_mode = "INS";
	                  AssignAttri("", false, "Gx_mode", Gx_mode);
	                  /* Insert record */
	                  GX_FocusControl = cmbFuncTipo_Internalname;
	                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	                  Insert2R261( ) ;
	                  if ( AnyError == 1 )
	                  {
	                     GX_FocusControl = "";
	                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	                  }
	               }
	            }
	         }
	      }
	      AfterTrn( ) ;
	   }

	   /// <summary>
	   /// Deletes the loaded record. It refuses, and restores the key, when the key was edited
	   /// after loading. After an error the mode is forced back to "UPD" so the record stays
	   /// editable. After success it reloads whatever key delete() left current, which is the next
	   /// record or a cleared form.
	   /// </summary>
	   protected void btn_delete( )
	   {
	      if ( A2017FuncTipo != Z2017FuncTipo )
	      {
	         A2017FuncTipo = Z2017FuncTipo;
	         AssignAttri("", false, "A2017FuncTipo", StringUtil.LTrimStr( (decimal)(A2017FuncTipo), 3, 0));
	         GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "FUNCTIPO");
	         AnyError = 1;
	         GX_FocusControl = cmbFuncTipo_Internalname;
	         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      }
	      else
	      {
	         delete( ) ;
	         AfterTrn( ) ;
	         GX_FocusControl = cmbFuncTipo_Internalname;
	         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      }
	      if ( AnyError != 0 )
	      {
	         Gx_mode = "UPD";
	         AssignAttri("", false, "Gx_mode", Gx_mode);
	      }
	      else
	      {
	         // Reloading here refreshes the A and Z fields for the record that delete() moved to.
	         getByPrimaryKey( ) ;
	      }
	      CloseOpenCursors();
	   }

	   /// <summary>
	   /// Looks up the typed key. getEqualNoModal has already set "INS" when the key is missing,
	   /// and a PrimaryKeyNotFound message is then added.
	   /// </summary>
	   protected void btn_get( )
	   {
	      nKeyPressed = 2;
	      IsConfirmed = 0;
	      AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
	      getEqualNoModal( ) ;
	      if ( RcdFound261 == 0 )
	      {
	         GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "FUNCTIPO");
	         AnyError = 1;
	         GX_FocusControl = cmbFuncTipo_Internalname;
	         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      }
	      // This assignment overrides the focus set in the not-found branch, so focus always ends
	      // on the name field.
	      GX_FocusControl = edtFuncNombre_Internalname;
	      AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      standaloneNotModal( ) ;
	      standaloneModal( ) ;
	   }

	   /// <summary>
	   /// Goes to the first record. ScanStart2R261's RcdFound261 chooses between a no-records
	   /// message and "UPD" mode. The scan is then closed and the row for the current key is
	   /// loaded.
	   /// </summary>
	   protected void btn_first( )
	   {
	      nKeyPressed = 2;
	      IsConfirmed = 0;
	      AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
	      ScanStart2R261( ) ;
	      if ( RcdFound261 == 0 )
	      {
	         GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
	      }
	      else
	      {
	         Gx_mode = "UPD";
	         AssignAttri("", false, "Gx_mode", Gx_mode);
	      }
	      GX_FocusControl = edtFuncNombre_Internalname;
	      AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      ScanEnd2R261( ) ;
	      getByPrimaryKey( ) ;
	      standaloneNotModal( ) ;
	      standaloneModal( ) ;
	   }

	   protected void btn_previous( )
	   {
	      nKeyPressed = 2;
	      IsConfirmed = 0;
	      AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
	      // Both move methods leave the key unchanged when nothing is found, so getByPrimaryKey
	      // reloads the same record.
	      move_previous( ) ;
	      if ( RcdFound261 == 0 )
	      {
	         GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
	      }
	      else
	      {
	         Gx_mode = "UPD";
	         AssignAttri("", false, "Gx_mode", Gx_mode);
	      }
	      GX_FocusControl = edtFuncNombre_Internalname;
	      AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      getByPrimaryKey( ) ;
	      standaloneNotModal( ) ;
	      standaloneModal( ) ;
	   }

	   protected void btn_next( )
	   {
	      nKeyPressed = 2;
	      IsConfirmed = 0;
	      AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
	      move_next( ) ;
	      if ( RcdFound261 == 0 )
	      {
	         GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
	      }
	      else
	      {
	         Gx_mode = "UPD";
	         AssignAttri("", false, "Gx_mode", Gx_mode);
	      }
	      GX_FocusControl = edtFuncNombre_Internalname;
	      AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      getByPrimaryKey( ) ;
	      standaloneNotModal( ) ;
	      standaloneModal( ) ;
	   }

	   /// <summary>
	   /// Goes to the last record. It keeps calling ScanNext2R261 until RcdFound261 drops to 0,
	   /// which takes one step per stored record, and then loads by the key that is current.
	   /// </summary>
	   protected void btn_last( )
	   {
	      nKeyPressed = 2;
	      IsConfirmed = 0;
	      AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
	      ScanStart2R261( ) ;
	      if ( RcdFound261 == 0 )
	      {
	         GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "", true);
	      }
	      else
	      {
	         while ( RcdFound261 != 0 )
	         {
	            ScanNext2R261( ) ;
	         }
	         Gx_mode = "UPD";
	         AssignAttri("", false, "Gx_mode", Gx_mode);
	      }
	      GX_FocusControl = edtFuncNombre_Internalname;
	      AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
	      ScanEnd2R261( ) ;
	      getByPrimaryKey( ) ;
	      standaloneNotModal( ) ;
	      standaloneModal( ) ;
	   }

	   /// <summary>
	   /// Selecting a record uses the same lookup as the get button, without the not-found message.
	   /// </summary>
	   protected void btn_select( )
	   {
	      getEqualNoModal( ) ;
	   }

	   /// <summary>
	   /// Skipped for inserts. For update and delete it re-reads the row through cursor 6. Status
	   /// 103 is reported as a lock. Status 101 (the row is gone), or any of the five Z baselines
	   /// differing from the stored column, logs each differing field and raises RecordWasChanged.
	   /// The parameters column is not compared. Example: Z2019FuncEstado "A" against a stored "I"
	   /// logs one FuncEstado entry and sets AnyError.
	   /// </summary>
	   protected void CheckOptimisticConcurrency2R261( )
	   {
	      if ( ! IsIns( ) )
	      {
	         /* Using cursor T002R8 */
	         pr_default.execute(6, new Object[] {A2017FuncTipo});
	         if ( (pr_default.getStatus(6) == 103) )
	         {
	            GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Funcionalidades"}), "RecordIsLocked", 1, "");
	            AnyError = 1;
	         }
	         else
	         {
	            if ( (pr_default.getStatus(6) == 101) || ( ( StringUtil.StrCmp(Z2039FuncNombre, T002R8_A2039FuncNombre[0]) != 0 ) || ( StringUtil.StrCmp(Z2018FuncDesc, T002R8_A2018FuncDesc[0]) != 0 ) || ( StringUtil.StrCmp(Z2019FuncEstado, T002R8_A2019FuncEstado[0]) != 0 ) || ( Z2020FuncEntidade != T002R8_A2020FuncEntidade[0] ) || ( StringUtil.StrCmp(Z2021FuncActivoTodos, T002R8_A2021FuncActivoTodos[0]) != 0 ) ) )
	            {
	               if ( StringUtil.StrCmp(Z2039FuncNombre, T002R8_A2039FuncNombre[0]) != 0 )
	               {
	                  GXUtil.WriteLog("funcionalidades.funcionalidades:[seudo value changed for attri]FuncNombre");
	                  GXUtil.WriteLogRaw("Old: ",Z2039FuncNombre);
	                  GXUtil.WriteLogRaw("Current: ",T002R8_A2039FuncNombre[0]);
	               }
	               if ( StringUtil.StrCmp(Z2018FuncDesc, T002R8_A2018FuncDesc[0]) != 0 )
	               {
	                  GXUtil.WriteLog("funcionalidades.funcionalidades:[seudo value changed for attri]FuncDesc");
	                  GXUtil.WriteLogRaw("Old: ",Z2018FuncDesc);
	                  GXUtil.WriteLogRaw("Current: ",T002R8_A2018FuncDesc[0]);
	               }
	               if ( StringUtil.StrCmp(Z2019FuncEstado, T002R8_A2019FuncEstado[0]) != 0 )
	               {
	                  GXUtil.WriteLog("funcionalidades.funcionalidades:[seudo value changed for attri]FuncEstado");
	                  GXUtil.WriteLogRaw("Old: ",Z2019FuncEstado);
	                  GXUtil.WriteLogRaw("Current: ",T002R8_A2019FuncEstado[0]);
	               }
	               if ( Z2020FuncEntidade != T002R8_A2020FuncEntidade[0] )
	               {
	                  GXUtil.WriteLog("funcionalidades.funcionalidades:[seudo value changed for attri]FuncEntidade");
	                  GXUtil.WriteLogRaw("Old: ",Z2020FuncEntidade);
	                  GXUtil.WriteLogRaw("Current: ",T002R8_A2020FuncEntidade[0]);
	               }
	               if ( StringUtil.StrCmp(Z2021FuncActivoTodos, T002R8_A2021FuncActivoTodos[0]) != 0 )
	               {
	                  GXUtil.WriteLog("funcionalidades.funcionalidades:[seudo value changed for attri]FuncActivoTodos");
	                  GXUtil.WriteLogRaw("Old: ",Z2021FuncActivoTodos);
	                  GXUtil.WriteLogRaw("Current: ",T002R8_A2021FuncActivoTodos[0]);
	               }
	               GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"Funcionalidades"}), "RecordWasChanged", 1, "");
	               AnyError = 1;
	            }
	         }
	      }
	   }

	   /// <summary>
	   /// Insert pipeline in which every step runs only while AnyError is 0: BeforeValidate,
	   /// CheckExtendedTable, ZM2R261(0), the concurrency check, AfterConfirm, BeforeInsert, then
	   /// cursor 12 with every column. EndLevel2R261 runs whenever validation passed, and
	   /// CloseExtendedTableCursors2R261 always runs.
	   /// </summary>
	   protected void Insert2R261( )
	   {
	      BeforeValidate2R261( ) ;
	      if ( AnyError == 0 )
	      {
	         CheckExtendedTable2R261( ) ;
	      }
	      if ( AnyError == 0 )
	      {
	         ZM2R261( 0) ;
	         CheckOptimisticConcurrency2R261( ) ;
	         if ( AnyError == 0 )
	         {
	            AfterConfirm2R261( ) ;
	            if ( AnyError == 0 )
	            {
	               BeforeInsert2R261( ) ;
	               if ( AnyError == 0 )
	               {
	                  /* Using cursor T002R14 */
	                  pr_default.execute(12, new Object[] {A2017FuncTipo, A2039FuncNombre, A2018FuncDesc, A2019FuncEstado, A2020FuncEntidade, A2021FuncActivoTodos, n2038FuncParametros, A2038FuncParametros});
	                  pr_default.close(12);
	                  // The cache entry is marked as updated as soon as the statement has run,
	                  // before its status is checked.
	                  dsDefault.SmartCacheProvider.SetUpdated("Funcionalidades");
	                  // The status is read after closing the cursor, and 1 is treated as a
	                  // duplicate primary key.
	                  if ( (pr_default.getStatus(12) == 1) )
	                  {
	                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
	                     AnyError = 1;
	                  }
	                  if ( AnyError == 0 )
	                  {
	                     if ( AnyError == 0 )
	                     {
	                        ProcessLevel2R261( ) ;
	                        if ( AnyError == 0 )
	                        {
	                           GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
	                           ResetCaption2R0( ) ;
	                        }
	                     }
	                  }
	               }
	               else
	               {
	                  // Reached when BeforeInsert2R261 set AnyError, and reported as an unexpected
	                  // error.
	                  GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
	                  AnyError = 1;
	               }
	            }
	         }
	         else
	         {
	            // A failed concurrency check reloads the stored columns so the form shows the
	            // current data.
	            Load2R261( ) ;
	         }
	         EndLevel2R261( ) ;
	      }
	      CloseExtendedTableCursors2R261( ) ;
	   }

	   /// <summary>
	   /// Same gated pipeline as Insert2R261, but cursor 13 receives the non-key columns first and
	   /// the key last. A status of 103 means the row is locked. On success the row is reloaded so
	   /// the form shows what was stored.
	   /// </summary>
	   protected void Update2R261( )
	   {
	      BeforeValidate2R261( ) ;
	      if ( AnyError == 0 )
	      {
	         CheckExtendedTable2R261( ) ;
	      }
	      if ( AnyError == 0 )
	      {
	         CheckOptimisticConcurrency2R261( ) ;
	         if ( AnyError == 0 )
	         {
	            AfterConfirm2R261( ) ;
	            if ( AnyError == 0 )
	            {
	               BeforeUpdate2R261( ) ;
	               if ( AnyError == 0 )
	               {
	                  /* Using cursor T002R15 */
	                  pr_default.execute(13, new Object[] {A2039FuncNombre, A2018FuncDesc, A2019FuncEstado, A2020FuncEntidade, A2021FuncActivoTodos, n2038FuncParametros, A2038FuncParametros, A2017FuncTipo});
	                  pr_default.close(13);
	                  dsDefault.SmartCacheProvider.SetUpdated("Funcionalidades");
	                  if ( (pr_default.getStatus(13) == 103) )
	                  {
	                     GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"Funcionalidades"}), "RecordIsLocked", 1, "");
	                     AnyError = 1;
	                  }
	                  // DeferredUpdate2R261 is empty, so the following check sees only the lock
	                  // result.
	                  DeferredUpdate2R261( ) ;
	                  if ( AnyError == 0 )
	                  {
	                     if ( AnyError == 0 )
	                     {
	                        ProcessLevel2R261( ) ;
	                        if ( AnyError == 0 )
	                        {
	                           getByPrimaryKey( ) ;
	                           GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
	                           ResetCaption2R0( ) ;
	                        }
	                     }
	                  }
	                  else
	                  {
	                     // After a lock (status 103) this branch also runs, so the user gets both
	                     // the RecordIsLocked message and the unexpected-error message.
	                     GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
	                     AnyError = 1;
	                  }
	               }
	            }
	         }
	         EndLevel2R261( ) ;
	      }
	      CloseExtendedTableCursors2R261( ) ;
	   }

	   protected void DeferredUpdate2R261( )
	   {
	   }

	   /// <summary>
	   /// Sets "DLT", validates and checks concurrency. It then deletes every row reached by the
	   /// 2R264, 2R263 and 2R262 scans, in that order, before deleting the main row through cursor
	   /// 14. Afterwards it moves to the next key: if there is none, the form is reset to "INS",
	   /// otherwise that record is loaded in "UPD".
	   /// </summary>
	   protected void delete( )
	   {
	      Gx_mode = "DLT";
	      AssignAttri("", false, "Gx_mode", Gx_mode);
	      BeforeValidate2R261( ) ;
	      if ( AnyError == 0 )
	      {
	         CheckOptimisticConcurrency2R261( ) ;
	      }
	      if ( AnyError == 0 )
	      {
	         OnDeleteControls2R261( ) ;
	         AfterConfirm2R261( ) ;
	         if ( AnyError == 0 )
	         {
	            BeforeDelete2R261( ) ;
	            if ( AnyError == 0 )
	            {
	               ScanStart2R264( ) ;
	               while ( RcdFound264 != 0 )
	               {
	                  getByPrimaryKey2R264( ) ;
	                  Delete2R264( ) ;
	                  ScanNext2R264( ) ;
	               }
	               ScanEnd2R264( ) ;
	               ScanStart2R263( ) ;
	               while ( RcdFound263 != 0 )
	               {
	                  getByPrimaryKey2R263( ) ;
	                  Delete2R263( ) ;
	                  ScanNext2R263( ) ;
	               }
	               ScanEnd2R263( ) ;
	               ScanStart2R262( ) ;
	               while ( RcdFound262 != 0 )
	               {
	                  getByPrimaryKey2R262( ) ;
	                  Delete2R262( ) ;
	                  ScanNext2R262( ) ;
	               }
	               ScanEnd2R262( ) ;
	               // AnyError is checked only after all three scan loops, so an error in one loop
	               // does not stop the later loops.
	               if ( AnyError == 0 )
	               {
	                  /* Using cursor T002R16 */
	                  pr_default.execute(14, new Object[] {A2017FuncTipo});
	                  pr_default.close(14);
	                  dsDefault.SmartCacheProvider.SetUpdated("Funcionalidades");
	                  if ( AnyError == 0 )
	                  {
	                     if ( AnyError == 0 )
	                     {
	                        // A2017FuncTipo still holds the deleted key, so move_next finds the
	                        // key after it. Example: with keys 1, 3 and 5, deleting 3 moves to 5.
	                        move_next( ) ;
	                        if ( RcdFound261 == 0 )
	                        {
	                           InitAll2R261( ) ;
	                           Gx_mode = "INS";
	                           AssignAttri("", false, "Gx_mode", Gx_mode);
	                        }
	                        else
	                        {
	                           getByPrimaryKey( ) ;
	                           Gx_mode = "UPD";
	                           AssignAttri("", false, "Gx_mode", Gx_mode);
	                        }
	                        GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
	                        ResetCaption2R0( ) ;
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
	      // EndLevel2R261 always runs under "DLT", even if the mode was just switched to "INS" or
	      // "UPD". The switched mode is restored afterwards.
	      sMode261 = Gx_mode;
	      Gx_mode = "DLT";
	      AssignAttri("", false, "Gx_mode", Gx_mode);
	      EndLevel2R261( ) ;
	      Gx_mode = sMode261;
	      AssignAttri("", false, "Gx_mode", Gx_mode);
	   }

	   /// <summary>
	   /// Only recomputes the buttons. Under "DLT" both delete and confirm end up enabled.
	   /// </summary>
	   protected void OnDeleteControls2R261( )
	   {
	      standaloneModal( ) ;
	   }
   }
}
