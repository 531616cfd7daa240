using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// The blank master page (renvivel016, the receipt's PDF, draws itself in it): a plain frame with
   /// the site's style sheets and the content placeholder, which masterpagelogin already draws for
   /// the login page; it stands in no part.
   /// </summary>
   public class masterpageblank : masterpagelogin
   {
      public masterpageblank( ) : base( )
      {
      }

      public masterpageblank( IGxContext context ) : base( context )
      {
      }

      public override String GetPgmname( )
      {
         return "MasterPageBlank" ;
      }

      public override String GetPgmdesc( )
      {
         return "Master Page Blank" ;
      }

   }

}
