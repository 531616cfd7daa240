/*
 * Handles the confirm and delete buttons of a transaction form keyed by ParCodigo. btn_enter looks
 * up the key with GetKey0G31. It then chooses insert, update or delete from Gx_mode, RcdFound31
 * and whether A224ParCodigo still equals Z224ParCodigo. btn_delete deletes only when those two key
 * values match. Every path sets input focus in GX_FocusControl and sends it to the client with
 * AssignAttri, and errors are flagged by setting AnyError to 1 with a message in GX_msglist.
 */
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class galrorio : GXDataArea, IRequiresSessionState
   {
      protected void btn_enter( )
      {
         nKeyPressed = 1;
         // RcdFound31 is tested below, after this lookup, so the lookup must run before any
         // branch.
         GetKey0G31( ) ;
         // In insert mode the lookup result is not consulted and the row is inserted directly.
         if ( ( IsIns( )) )
         {
            GX_FocusControl = edtParDirArquivos_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            Insert0G31( ) ;
            // After a failed insert, focus is cleared rather than left on the first data field.
            if ( AnyError == 1 )
            {
               GX_FocusControl = "" ;
               /* Insert Focus Control */
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            if ( RcdFound31 == 1 )
            {
               // A key that differs from Z224ParCodigo means the row on screen is not the one that
               // was loaded, so update and delete are refused.
               if ( A224ParCodigo != Z224ParCodigo )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "PARCODIGO");
                  /* Insert Error. */
                  AnyError = 1 ;
                  GX_FocusControl = edtParCodigo_Internalname ;
                  /* Insert Focus Control */
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // With the key unchanged and the row found, the mode alone decides between
                  // delete and update.
                  if ( IsDlt( ) )
                  {
                     delete( ) ;
                     AfterTrn( ) ;
                     GX_FocusControl = edtParDirArquivos_Internalname ;
                     /* Insert Focus Control */
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     Update0G31( ) ;
                     GX_FocusControl = edtParDirArquivos_Internalname ;
                     /* Insert Focus Control */
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
            }
            else
            {
               // A changed key with no matching row turns the request into an insert by switching
               // Gx_mode to INS.
               if ( A224ParCodigo != Z224ParCodigo )
               {
                  Gx_mode = "INS" ;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  GX_FocusControl = edtParDirArquivos_Internalname ;
                  /* Insert Focus Control */
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  Insert0G31( ) ;
                  if ( AnyError == 1 )
                  {
                     GX_FocusControl = "" ;
                     /* Insert Focus Control */
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // In update mode, an unchanged key whose row is missing is reported as a deleted
                  // record, and nothing is inserted.
                  if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                  {
                     GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "PARCODIGO");
                     /* Insert Error. */
                     AnyError = 1 ;
                     GX_FocusControl = edtParCodigo_Internalname ;
                     /* Insert Focus Control */
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
                  else
                  {
                     GX_FocusControl = edtParDirArquivos_Internalname ;
                     /* Insert Focus Control */
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     Insert0G31( ) ;
                     if ( AnyError == 1 )
                     {
                        GX_FocusControl = "" ;
                        /* Insert Focus Control */
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
         // nUserReturn is set to 1 only when the mode is insert, update or delete and no error was
         // raised along the way.
         if ( ( IsIns( ) || IsUpd( ) || IsDlt( ) ) && ( AnyError == 0 ) )
         {
            context.nUserReturn = 1;
         }
      }

      protected void btn_delete( )
      {
         // Uses the same key check as btn_enter, so a delete runs only when the key still matches
         // the one loaded.
         if ( A224ParCodigo != Z224ParCodigo )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "PARCODIGO");
            /* Insert Error. */
            AnyError = 1 ;
            GX_FocusControl = edtParCodigo_Internalname ;
            /* Insert Focus Control */
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         else
         {
            delete( ) ;
            AfterTrn( ) ;
            GX_FocusControl = edtParDirArquivos_Internalname ;
            /* Insert Focus Control */
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }

   }
}
