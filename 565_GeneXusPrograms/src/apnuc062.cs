using System;
using GeneXus.Windows;
namespace GeneXus.Programs {
   /// <summary>
   /// The main-program build of pwiz005 that its starter runs (call_pnuc062; apnuc062__default of 518 is an
   /// older build of pwiz005__default): the signing, DorraVia and web servers, the web type and the protocol
   /// from the command line go to pwiz005, which writes the web-service rows; its error is printed.
   /// </summary>
   public class apnuc062 : GXWinProcedure
   {
      public apnuc062( int hnd ,
                       com.genexus.ModelContext jContext ) : base( hnd , jContext )
      {
      }

      public void execute( string aP0_ServidorFirma ,
                           string aP1_ServidorDorraVia ,
                           string aP2_ServidorWeb ,
                           short aP3_ParWebTipo ,
                           short aP4_ProtocoloWS )
      {
         short errorCode;
         string errorDsc;
         new pwiz005().execute( aP0_ServidorFirma, aP1_ServidorDorraVia, aP2_ServidorWeb, aP3_ParWebTipo, aP4_ProtocoloWS, out errorCode, out errorDsc) ;
         if ( errorCode != 0 )
         {
            Console.WriteLine(errorDsc);
         }
      }

   }

}
