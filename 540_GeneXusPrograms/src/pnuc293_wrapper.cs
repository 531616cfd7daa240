/*
 * Declares a GXJWin subclass whose only constructor forwards the integer handle and ModelContext
 * to its base and adds no behavior.
 */
using System.Data.SqlClient;
using GeneXus.Application;
using com.genexus;
using com.genexus.db;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc293_wrapper : GeneXus.Windows.GXJWin
   {
      public pnuc293_wrapper( int hnd , com.genexus.ModelContext jContext ) : base( hnd , jContext )
	  {

      }
	}
}
