using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The uploaded file's type check, as renvivel018's 'IMPORTAR', hcae001's 'IMPORTAR XML' and
   /// pelnora026's logo call it: the file (the blob's path) is valid when its MIME type is one of the
   /// expected ones (text/xml and text/plain for an XML, the image types for a logo). It stands in no
   /// part: its work is read from its callers (they fill the expected types, pass the blob and read
   /// back the flag, the XML pages answering "only XML files" when it is false). The type is the one
   /// the file's extension gives (the blob keeps the uploaded file's extension).
   /// </summary>
   public class pnuc542 : GXProcedure
   {
      public pnuc542( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc542( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Arquivo ,
                           GxSimpleCollection<string> aP1_MimeTypeEsperado ,
                           out bool aP2_IsMimeTypeValido )
      {
         this.AV8Arquivo = aP0_Arquivo;
         this.AV9MimeTypeEsperado = aP1_MimeTypeEsperado;
         this.AV10IsMimeTypeValido = false ;
         ExecutePrivate();
         aP2_IsMimeTypeValido = this.AV10IsMimeTypeValido;
      }

      protected override void ExecutePrivate( )
      {
         AV10IsMimeTypeValido = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Arquivo)) )
         {
            AV11MimeType = context.GetContentType( StringUtil.Trim( AV8Arquivo));
            foreach ( string expected in AV9MimeTypeEsperado )
            {
               if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( expected)), StringUtil.Lower( AV11MimeType)) == 0 )
               {
                  AV10IsMimeTypeValido = true;
               }
            }
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      private string AV8Arquivo ;
      private string AV11MimeType ;
      private bool AV10IsMimeTypeValido ;
      private GxSimpleCollection<string> AV9MimeTypeEsperado ;
   }

}
