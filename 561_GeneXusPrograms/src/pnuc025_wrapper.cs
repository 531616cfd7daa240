/*
 * Defines a GXJWin subclass whose constructor only forwards its handle and model context to the
 * base.
 */
using com.genexus;
using com.genexus.webpanels;
using GeneXus.Windows;

namespace GeneXus.Programs
{
public class pnuc025_wrapper : GXJWin
{
   public pnuc025_wrapper(int hnd , com.genexus.ModelContext jContext ):base( hnd, jContext )
   {
   }

}
}
