/*
 * Helper routines of this procedure check the shared date AV20auxDate against fixed ranges and
 * store the result in AV19auxBoolean, so callers set the date first and read the flag afterwards.
 * S131 moves a pending message into the output's message list, and cleanup closes cursors, closes
 * connections only when this procedure runs as main, and then exits.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using Artech.Genexus.Common.Outputs;
using Artech.Genexus.Common.Interfaces;
namespace GeneXus.Programs
{
   public partial class pdig017 : GXProcedure
   {
      protected void S111( )
      {
         // Both bounds are inclusive, so 2011-10-01 and 2050-12-31 pass and 2011-09-30 fails.
         if ( ( AV20auxDate < context.localUtil.YMDToD( 2011, 10, 1)) || ( AV20auxDate > context.localUtil.YMDToD( 2050, 12, 31)) )
         {
            AV19auxBoolean = false;
         }
         else
         {
            AV19auxBoolean = true;
         }
      }
      protected void S121( )
      {
         // Same check with an earlier lower bound, so 2000-01-01 passes.
         if ( ( AV20auxDate < context.localUtil.YMDToD( 2000, 1, 1)) || ( AV20auxDate > context.localUtil.YMDToD( 2050, 12, 31)) )
         {
            AV19auxBoolean = false;
         }
         else
         {
            AV19auxBoolean = true;
         }
      }
      protected void S131( )
      {
         // Blank or whitespace-only messages are skipped, so no empty entry is added.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36ValidaMsg)) )
         {
            AV11SDTDIG017Saida.gxTpr_Campos.gxTpr_Validamsg.Add(AV36ValidaMsg, 0);
            // Clearing the message stops the same one from being added twice.
            AV36ValidaMsg = "";
         }
      }
      public override void cleanup( )
      {
         CloseOpenCursors();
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
