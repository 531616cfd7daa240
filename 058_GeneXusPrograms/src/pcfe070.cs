/*
 * Splits a text into a list of pieces at pipe characters, first preparing the text so that
 * [N]...[/N] and [S]...[/S] tagged sections become pieces of their own. The input goes through
 * pnuc399 with a pipe delimiter, and one trailing pipe is dropped. Pipes are added before opening
 * tags and after closing tags unless the text already has them, and "| |" is collapsed before the
 * split. A blank input yields an empty list.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs
{
   public class pcfe070 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it builds its own context and marks itself main, so cleanup also closes
      /// the context's connections.
      /// </summary>
      public pcfe070( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false );
      }

      /// <summary>
      /// Runs inside a caller's context with IsMain false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public pcfe070( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize runs after the input is stored and resets the working fields, so each call
      /// starts from empty values. The list handed back is the one ExecutePrivate built or cleared.
      /// </summary>
      public void execute( string aP0_textoComPipe ,
                           out GxSimpleCollection<string> aP1_textoComQuebras )
      {
         this.AV8textoComPipe = aP0_textoComPipe;
         this.AV9textoComQuebras = new GxSimpleCollection<string>() ;
         initialize();
         ExecutePrivate();
         aP1_textoComQuebras=this.AV9textoComQuebras;
      }

      /// <summary>
      /// Returns the same list that execute writes to its out parameter.
      /// </summary>
      public GxSimpleCollection<string> executeUdp( string aP0_textoComPipe )
      {
         execute(aP0_textoComPipe, out aP1_textoComQuebras);
         return AV9textoComQuebras ;
      }

      public void executeSubmit( string aP0_textoComPipe ,
                                 out GxSimpleCollection<string> aP1_textoComQuebras )
      {
         this.AV8textoComPipe = aP0_textoComPipe;
         this.AV9textoComQuebras = new GxSimpleCollection<string>() ;
         SubmitImpl();
         aP1_textoComQuebras=this.AV9textoComQuebras;
      }

      protected override void ExecutePrivate( )
      {
         // The right trim makes whitespace-only input count as empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8textoComPipe)) )
         {
            GXt_char1 = AV10auxTextoComPipe;
            new pnuc399(context ).execute(  AV8textoComPipe,  true,  false,  false,  false,  false,  false, "|", out  GXt_char1) ;
            AV10auxTextoComPipe = GXt_char1;
            // GeneXus Substring is 1-based, so starting at the length takes the last character. A
            // trailing pipe is cut so the split does not end in an empty piece.
            AV12auxVarChar = StringUtil.Substring( AV10auxTextoComPipe, StringUtil.Len( AV10auxTextoComPipe), StringUtil.Len( AV10auxTextoComPipe));
            if ( StringUtil.StrCmp(AV12auxVarChar, "|") == 0 )
            {
               AV10auxTextoComPipe = StringUtil.Substring( AV10auxTextoComPipe, 1, StringUtil.Len( AV10auxTextoComPipe) - 1);
            }
            AV12auxVarChar = StringUtil.Substring( AV10auxTextoComPipe, StringUtil.Len( AV10auxTextoComPipe) - 1, StringUtil.Len( AV10auxTextoComPipe));
            AV11isComPipe = true;
            // A result of 0 means "|[N]" was not found. Every "[N]" then gets a pipe before it, so
            // "a[N]b[/N]c" becomes "a|[N]b[/N]c". If "|[N]" already appears anywhere, no [N] tag
            // is touched.
            if ( StringUtil.StringSearch( AV10auxTextoComPipe, "|[N]", 0) == 0 )
            {
               AV10auxTextoComPipe = StringUtil.StringReplace( AV10auxTextoComPipe, "[N]", "|[N]");
            }
            // The closing tag is handled the same way, so the example becomes "a|[N]b[/N]|c".
            if ( ( StringUtil.StringSearch( AV10auxTextoComPipe, "[/N]|", 0) == 0 ) && AV11isComPipe )
            {
               AV10auxTextoComPipe = StringUtil.StringReplace( AV10auxTextoComPipe, "[/N]", "[/N]|");
            }
            if ( StringUtil.StringSearch( AV10auxTextoComPipe, "|[S]", 0) == 0 )
            {
               AV10auxTextoComPipe = StringUtil.StringReplace( AV10auxTextoComPipe, "[S]", "|[S]");
            }
            // The closing [S] tag gets a pipe on the same flag as the closing [N] tag.
            if ( ( StringUtil.StringSearch( AV10auxTextoComPipe, "[/S]|", 0) == 0 ) && AV11isComPipe )
            {
               AV10auxTextoComPipe = StringUtil.StringReplace( AV10auxTextoComPipe, "[/S]", "[/S]|");
            }
            // Collapses each "| |" into one pipe so that no piece made of a single space is
            // produced.
            AV10auxTextoComPipe = StringUtil.StringReplace( AV10auxTextoComPipe, "| |", "|");
            // The pattern is a character class holding only the pipe, so it splits on literal
            // pipes. For example, "a|[N]b[/N]|c" gives "a", "[N]b[/N]" and "c".
            AV9textoComQuebras = GxRegex.Split(AV10auxTextoComPipe,"[|]");
         }
         else
         {
            AV9textoComQuebras.Clear();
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
         ExitApp();
      }

      public override void initialize( )
      {
         AV9textoComQuebras = new GxSimpleCollection<string>();
         AV10auxTextoComPipe = "";
         GXt_char1 = "";
         AV12auxVarChar = "";
      }

      private string GXt_char1 ;
      private bool AV11isComPipe ;
      private bool AV13isSemPipe ;
      private string AV8textoComPipe ;
      private string AV10auxTextoComPipe ;
      private string AV12auxVarChar ;
      private GxSimpleCollection<string> aP1_textoComQuebras ;
      private GxSimpleCollection<string> AV9textoComQuebras ;
   }

}
