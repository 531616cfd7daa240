/*
 * Gives every control in one row of grid 83 a row-specific internal name by appending a row index
 * to a fixed prefix. Both methods write the same shared name fields, so the names in effect are
 * those from whichever method ran last. Callers must set the matching index field first, because
 * each method reads the index only at call time.
 */
using GeneXus.Http;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class renvivel018 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds each name from sGXsfl_83_idx; for instance, an index of "0003" yields
      /// "CTLCFETIPO_0003" and "TEXTBLOCK8_0003". Rows with distinct index values therefore get
      /// distinct names for the same control.
      /// </summary>
      protected void SubsflControlProps_835( )
      {
         // The labels are suffixed too, so each row's text blocks keep names separate from those
         // in other rows.
         lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_83_idx;
         cmbavCtlcfetipo_Internalname = "CTLCFETIPO_"+sGXsfl_83_idx;
         lblTextblock9_Internalname = "TEXTBLOCK9_"+sGXsfl_83_idx;
         edtavCtlcfeserie_Internalname = "CTLCFESERIE_"+sGXsfl_83_idx;
         lblTextblock10_Internalname = "TEXTBLOCK10_"+sGXsfl_83_idx;
         edtavCtlcfenro_Internalname = "CTLCFENRO_"+sGXsfl_83_idx;
         lblTextblock11_Internalname = "TEXTBLOCK11_"+sGXsfl_83_idx;
         cmbavCtlcfestatus_Internalname = "CTLCFESTATUS_"+sGXsfl_83_idx;
         lblTextblock12_Internalname = "TEXTBLOCK12_"+sGXsfl_83_idx;
         edtavCtlcfemsgcod_Internalname = "CTLCFEMSGCOD_"+sGXsfl_83_idx;
         lblTextblock13_Internalname = "TEXTBLOCK13_"+sGXsfl_83_idx;
         edtavCtlcfemsgdsc_Internalname = "CTLCFEMSGDSC_"+sGXsfl_83_idx;
         lblTextblock14_Internalname = "TEXTBLOCK14_"+sGXsfl_83_idx;
         edtavCtlcferepimpressa_Internalname = "CTLCFEREPIMPRESSA_"+sGXsfl_83_idx;
         lblTextblock15_Internalname = "TEXTBLOCK15_"+sGXsfl_83_idx;
         edtavCtlcfefechahoraconsulta_Internalname = "CTLCFEFECHAHORACONSULTA_"+sGXsfl_83_idx;
         lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_83_idx;
         edtavCtlcfenumreferencia_Internalname = "CTLCFENUMREFERENCIA_"+sGXsfl_83_idx;
         // The GRID1 and GRID2 names also take the row suffix, so each row of grid 83 has its own
         // instance of both grids.
         subGrid1_Internalname = "GRID1_"+sGXsfl_83_idx;
         subGrid2_Internalname = "GRID2_"+sGXsfl_83_idx;
      }

      /// <summary>
      /// Assigns the same prefixes and fields as SubsflControlProps_835 but takes the suffix from
      /// sGXsfl_83_fel_idx. Calling it overwrites any names set from sGXsfl_83_idx.
      /// </summary>
      protected void SubsflControlProps_fel_835( )
      {
         lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_83_fel_idx;
         cmbavCtlcfetipo_Internalname = "CTLCFETIPO_"+sGXsfl_83_fel_idx;
         lblTextblock9_Internalname = "TEXTBLOCK9_"+sGXsfl_83_fel_idx;
         edtavCtlcfeserie_Internalname = "CTLCFESERIE_"+sGXsfl_83_fel_idx;
         lblTextblock10_Internalname = "TEXTBLOCK10_"+sGXsfl_83_fel_idx;
         edtavCtlcfenro_Internalname = "CTLCFENRO_"+sGXsfl_83_fel_idx;
         lblTextblock11_Internalname = "TEXTBLOCK11_"+sGXsfl_83_fel_idx;
         cmbavCtlcfestatus_Internalname = "CTLCFESTATUS_"+sGXsfl_83_fel_idx;
         lblTextblock12_Internalname = "TEXTBLOCK12_"+sGXsfl_83_fel_idx;
         edtavCtlcfemsgcod_Internalname = "CTLCFEMSGCOD_"+sGXsfl_83_fel_idx;
         lblTextblock13_Internalname = "TEXTBLOCK13_"+sGXsfl_83_fel_idx;
         edtavCtlcfemsgdsc_Internalname = "CTLCFEMSGDSC_"+sGXsfl_83_fel_idx;
         lblTextblock14_Internalname = "TEXTBLOCK14_"+sGXsfl_83_fel_idx;
         edtavCtlcferepimpressa_Internalname = "CTLCFEREPIMPRESSA_"+sGXsfl_83_fel_idx;
         lblTextblock15_Internalname = "TEXTBLOCK15_"+sGXsfl_83_fel_idx;
         edtavCtlcfefechahoraconsulta_Internalname = "CTLCFEFECHAHORACONSULTA_"+sGXsfl_83_fel_idx;
         lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_83_fel_idx;
         edtavCtlcfenumreferencia_Internalname = "CTLCFENUMREFERENCIA_"+sGXsfl_83_fel_idx;
         subGrid1_Internalname = "GRID1_"+sGXsfl_83_fel_idx;
         subGrid2_Internalname = "GRID2_"+sGXsfl_83_fel_idx;
      }
   }
}
