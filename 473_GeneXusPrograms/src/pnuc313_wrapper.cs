/*
 * Declares a window wrapper class whose only constructor passes a handle and a model context
 * straight to GXJWin.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using com.genexus;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Windows;
namespace GeneXus.Programs
{
   public class pnuc313_wrapper : GXJWin
   {
      public pnuc313_wrapper( int hnd ,  com.genexus.ModelContext jContext ) : base(hnd, jContext)
      {
      }
   }

}
