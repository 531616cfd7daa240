/*
 * Defines a window-program class for pnuc172 that passes a window handle and a model context to
 * its GXJWin base and adds nothing of its own.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
using java.sql;
namespace GeneXus.Programs {
   public class pnuc172_wrapper : GeneXus.Windows.GXJWin
   {
      public pnuc172_wrapper( int hnd ,
                              com.genexus.ModelContext jContext ) : base( hnd,  jContext)
      {
      }
	}

}
