using System;
using GeneXus.Application;
namespace GeneXus.Programs {
   /// <summary>
   /// The master page of the receipt page for receivers (hweb002, which loads it by name): the frame of
   /// masterpagelogin under a header of the issuer's brand, the link linkMarcaTopoWeb around the image
   /// imgMarcaTopoWeb, whose address, image and alternative text hweb002's Start sets by their ids
   /// (pweb006's answer). It stands in no part.
   /// </summary>
   public class masterpageweb : masterpagelogin
   {
      public masterpageweb( ) : base( )
      {
      }

      public masterpageweb( IGxContext context ) : base( context )
      {
      }

      protected override void DrawHeader( )
      {
         context.WriteHtmlText( "<div><a id=\"linkMarcaTopoWeb\" href=\"#\"><img id=\"imgMarcaTopoWeb\" src=\"\" alt=\"\"/></a></div>") ;
      }

      public override String GetPgmname( )
      {
         return "MasterPageWeb" ;
      }

      public override String GetPgmdesc( )
      {
         return "Master Page Web" ;
      }

   }

}
