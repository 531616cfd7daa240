/*
 * Closes out a printed page once its item quota is reached: it draws a QR code block with its
 * identifier and security code, moves the line cursor past P_lines, runs S181 and then resets the
 * item count.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;
using GeneXus.Cryptography;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Printer;
using GeneXus.Windows;
namespace GeneXus.Programs {
	public partial class pcfe100 : GXWinProcedure
	{
		protected void S171( )
		{
			// Gx_page is 1-based, and a zero quota for the current page skips the whole block.
			if ( AV322ItensPorPagina[Gx_page-1] != 0 )
			{
				if ( ! (AV323QtdItens<AV322ItensPorPagina[Gx_page-1]))
				{
					HGQ0( false, 170) ;
					getPrinter().GxAttris("Inconsolata", 8, false, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV110idQrCode, "")), 6, Gx_line+151, 126, Gx_line+165, 1, 0, 0, 0) ;
					getPrinter().GxDrawBitMap(AV113imgQrCode, 6, Gx_line+7, 129, Gx_line+130) ;
					getPrinter().GxDrawText("Código de seguridad", 6, Gx_line+130, 126, Gx_line+143, 1+256, 0, 0, 0) ;
					getPrinter().GxDrawText(StringUtil.RTrim( context.localUtil.Format( AV512CodSegEN, "")), 6, Gx_line+140, 126, Gx_line+153, 1, 0, 0, 0) ;
					Gx_OldLine = Gx_line;
					Gx_line = (int)(Gx_line+170);
					Gx_OldLine = Gx_line;
					// This overrides the 170-unit advance just made and puts the cursor beyond the
					// last line, P_lines.
					Gx_line = (int)(P_lines+1);
					S181 ();
					if ( returnInSub )
					{
						return;
					}
					// The count is reset only when S181 finishes without setting returnInSub.
					AV323QtdItens = 0;
				}
			}
		}
	}
}
