/*
 * S171 checks whether the items printed on the current page have reached that page's limit. If
 * they have, it draws a block with a QR code image, its id and a security code. It then moves the
 * line position past P_lines, runs S181 and clears the item count.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class apcfe100 : GXProcedure
	{
      protected void S171() {
         // Gx_page counts from 1, hence the index Gx_page - 1; a limit of zero skips the check.
         if ( AV322ItensPorPagina[Gx_page - 1] != 0 )
         {
            if ( AV323QtdItens >= AV322ItensPorPagina[Gx_page - 1] )
            {
               HGQ0( false, 170) ;
               base.getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
               base.getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV110idQrCode, "")) ,  6,  Gx_line+151,  126,  Gx_line+165, 1, 0, 0, 0) ;
               base.getPrinter().GxDrawBitMap(AV113imgQrCode,  6,  Gx_line+7,  129,  Gx_line+130) ;
               base.getPrinter().GxDrawText("Código de seguridad",  6,  Gx_line+130,  126,  Gx_line+143, 257, 0, 0, 0) ;
               base.getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV512CodSegEN, "")) ,  6,  Gx_line+140,  126,  Gx_line+153, 1, 0, 0, 0) ;
               Gx_OldLine = Gx_line;
               Gx_line = (int)(Gx_line+170);
               Gx_OldLine = Gx_line;
               // Gx_line is set beyond P_lines, the last line position.
               Gx_line = (int)(P_lines+1);
               S181 ();
               // If S181 sets returnInSub, S171 returns at once and AV323QtdItens keeps its value.
               if (returnInSub) return;
               AV323QtdItens = 0;
            }
         }
      }
   }
}
