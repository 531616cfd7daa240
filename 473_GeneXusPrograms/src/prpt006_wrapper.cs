/*
 * Declares a GXJWin subclass whose only member is a constructor that passes the handle and the
 * Java model context straight to the base class.
 */
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing.Printing;
using GeneXus.Printer;
using GeneXus.Windows;
using java.lang;
using java.util;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
namespace GeneXus.Programs {
   public class prpt006_wrapper : GeneXus.Windows.GXJWin
   {
      public prpt006_wrapper( int hnd ,
                              com.genexus.ModelContext jContext ) : base( hnd,  jContext)
      {
      }

   }

}
