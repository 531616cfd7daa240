/*
 * Wrapper type for pnuc256 whose sole constructor forwards the handle and model context to the
 * GXJWin base.
 */
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Windows;
namespace GeneXus.Programs
{
	public class pnuc256_wrapper : GeneXus.Windows.GXJWin
	{
		public pnuc256_wrapper(int hnd, com.genexus.ModelContext jContext ) : base( hnd, jContext)
		{
		}
	}
}
