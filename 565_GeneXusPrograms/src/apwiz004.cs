using System;
using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// The main-program build of pwiz004 that its starter runs (call_pwiz004; apwiz004__default of 009
   /// and 551 are its cursors under the same names): the files folder and the web type from the command
   /// line go to pwiz004, which writes the parameter row and the scheduled tasks; its error is printed.
   /// </summary>
   public class apwiz004 : GXWinProcedure
   {
      public apwiz004( int hnd ,
                       com.genexus.ModelContext jContext ) : base( hnd , jContext )
      {
      }

      public void execute( string aP0_CaminhoAplicacao ,
                           short aP1_ParWebTipo )
      {
         short errorCode;
         string errorDsc;
         new pwiz004().execute( aP0_CaminhoAplicacao, aP1_ParWebTipo, out errorCode, out errorDsc) ;
         if ( errorCode != 0 )
         {
            Console.WriteLine(errorDsc);
         }
      }

   }

}
