/*

               File: rcfe010_folha_wrapper
        Description: _Web Service
       Program type: Windows Application
          Main DBMS: mysql
*/
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Windows;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using java.lang;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds no members; all window behaviour comes from GXJWin.
   /// </summary>
   public class rcfe010_folha_wrapper : GXJWin
   {
	   /// <summary>
	   /// Only forwards the handle and model context to the GXJWin constructor; this class performs
	   /// no setup of its own.
	   /// </summary>
	   public rcfe010_folha_wrapper( int hnd ,com.genexus.ModelContext jContext) : base(hnd, jContext)
	   {
	   }

   }

}
