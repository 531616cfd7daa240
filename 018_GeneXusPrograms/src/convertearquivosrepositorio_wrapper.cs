/*
 * Windows wrapper type for the conversion procedure; its only member is a constructor that passes
 * the handle and model context to GXJWin.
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
	public class convertearquivosrepositorio_wrapper : GeneXus.Windows.GXJWin
	{
		public convertearquivosrepositorio_wrapper(int hnd, com.genexus.ModelContext jContext ) : base( hnd, jContext)
		{
		}
	}
}
