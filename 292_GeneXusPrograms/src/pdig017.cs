/*
 * Helper routines for a procedure: two date-range checks that set the shared flag AV19auxBoolean
 * from AV20auxDate, a step that moves a pending message into the output's validation list, and
 * teardown.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Encryption;
using System.Diagnostics.CodeAnalysis;

namespace GeneXus.Programs {
   public partial class pdig017 : GXProcedure {
      /// <summary>
      /// Both bounds are inclusive, so 2011-10-01 gives true, while 2011-09-30 or an empty date
      /// gives false.
      /// </summary>
      protected void S111( ) {
         if ( (DateTime.MinValue==AV20auxDate) || ( AV20auxDate < context.localUtil.YMDToD( 2011, 10, 1) ) || ( AV20auxDate > context.localUtil.YMDToD( 2050, 12, 31) ) )
         {
            AV19auxBoolean = false;
         }
         else
         {
            AV19auxBoolean = true;
         }
      }

      /// <summary>
      /// This check uses a lower bound of 2000-01-01, so 2005-06-15 passes here but fails S111.
      /// </summary>
      protected void S121( ) {
         if ( (DateTime.MinValue==AV20auxDate) || ( AV20auxDate < context.localUtil.YMDToD( 2000, 1, 1) ) || ( AV20auxDate > context.localUtil.YMDToD( 2050, 12, 31) ) )
         {
            AV19auxBoolean = false;
         }
         else
         {
            AV19auxBoolean = true;
         }
      }

      protected void S131( ) {
         // Whitespace-only messages are skipped, and clearing after the add stops a repeat call
         // from adding the same text twice.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36ValidaMsg)) )
         {
            AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Validamsg.Add(AV36ValidaMsg, 0);
            AV36ValidaMsg = "";
         }
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections close only when this procedure runs as the main program.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

   }

}
