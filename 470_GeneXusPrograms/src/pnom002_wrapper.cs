/*
 * COM-visible wrapper class with an auto-dual interface. It adds no members, and its constructor
 * simply hands the handle and context to GXJWin.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Resources;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   [System.Runtime.InteropServices.ComVisibleAttribute(true)]
   [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
   public class pnom002_wrapper : GeneXus.Windows.GXJWin
   {
      public pnom002_wrapper( int hnd , com.genexus.ModelContext jContext) : base(hnd, jContext)
      {
      }

   }

}
