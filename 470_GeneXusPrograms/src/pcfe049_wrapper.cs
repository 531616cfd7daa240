/*
 * Holds only a constructor that passes the window handle and model context to GXJWin, adding no
 * behaviour of its own.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Windows;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
   public class pcfe049_wrapper : GXJWin
   {
      public pcfe049_wrapper( int hnd ,
                              com.genexus.ModelContext jContext )
                              :base( hnd ,
                                    jContext )
      {
      }

   }
}
