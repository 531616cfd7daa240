/*
 * Cleans up a string by replacing selected kinds of characters with a caller-chosen substitute.
 * Six flags each turn on one group of replacements: line breaks and HTML br tags, single quotes,
 * double quotes, tabs, a set of control characters and escapes matched by regular expressions, and
 * a fixed list of non-ASCII symbols and letters. The groups run in a fixed order, each working on
 * the output of the one before. So the substitute inserted by one group can itself be replaced by
 * a later group when it contains one of that group's characters. Execute, executeUdp and
 * executeSubmit all set the same inputs and run executePrivate, which leaves the result in
 * AV14textoFormatado.
 */
using System;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Web.Security;
using GeneXus.Resources;
using GeneXus.Programs;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs {
   public class pnuc399 : GXProcedure
   {
      /// <summary>
      /// Each of the six flags enables one independent replacement group in executePrivate; with
      /// all of them false, the text comes back unchanged.
      /// </summary>
      private bool AV9isTirarEnter ;
      private bool AV8isTirarAspasSimples ;
      private bool AV16isTirarAspasDuplas ;
      private bool AV12isTirarTab ;
      private bool AV11isTirarNonPritables ;
      private bool AV10isTirarExtended ;
      private String AV13textoEntrada ;
      /// <summary>
      /// Inserted in place of every match. An empty string deletes the matched characters, and a
      /// longer string can make the result longer than the input.
      /// </summary>
      private String AV17caracterSubstituto ;
      private String AV14textoFormatado ;
      private String AV15textoFormatar ;
      /// <summary>
      /// Mirror field named after the out parameter. executeUdp writes it, but nothing in this
      /// class reads it.
      /// </summary>
      private String aP8_textoFormatado ;
      /// <summary>
      /// Standalone use: creates and owns a context, so cleanup closes its connections.
      /// </summary>
      public pnuc399( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested use: runs inside the caller's context and leaves its connections open.
      /// </summary>
      public pnuc399( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies all inputs into fields, clears the result, runs synchronously and returns the
      /// cleaned text through the out parameter.
      /// </summary>
      public void execute( String aP0_textoEntrada ,
                           bool aP1_isTirarEnter ,
                           bool aP2_isTirarAspasSimples ,
                           bool aP3_isTirarAspasDuplas ,
                           bool aP4_isTirarTab ,
                           bool aP5_isTirarNonPritables ,
                           bool aP6_isTirarExtended ,
                           String aP7_caracterSubstituto ,
                           out String aP8_textoFormatado )
      {
         this.AV13textoEntrada = aP0_textoEntrada;
         this.AV9isTirarEnter = aP1_isTirarEnter;
         this.AV8isTirarAspasSimples = aP2_isTirarAspasSimples;
         this.AV16isTirarAspasDuplas = aP3_isTirarAspasDuplas;
         this.AV12isTirarTab = aP4_isTirarTab;
         this.AV11isTirarNonPritables = aP5_isTirarNonPritables;
         this.AV10isTirarExtended = aP6_isTirarExtended;
         this.AV17caracterSubstituto = aP7_caracterSubstituto;
         this.AV14textoFormatado = "" ;
         initialize();
         executePrivate();
         aP8_textoFormatado=this.AV14textoFormatado;
      }

      /// <summary>
      /// Same as execute, but returns the cleaned text as the method's value.
      /// </summary>
      public String executeUdp( String aP0_textoEntrada ,
                                bool aP1_isTirarEnter ,
                                bool aP2_isTirarAspasSimples ,
                                bool aP3_isTirarAspasDuplas ,
                                bool aP4_isTirarTab ,
                                bool aP5_isTirarNonPritables ,
                                bool aP6_isTirarExtended ,
                                String aP7_caracterSubstituto )
      {
         this.AV13textoEntrada = aP0_textoEntrada;
         this.AV9isTirarEnter = aP1_isTirarEnter;
         this.AV8isTirarAspasSimples = aP2_isTirarAspasSimples;
         this.AV16isTirarAspasDuplas = aP3_isTirarAspasDuplas;
         this.AV12isTirarTab = aP4_isTirarTab;
         this.AV11isTirarNonPritables = aP5_isTirarNonPritables;
         this.AV10isTirarExtended = aP6_isTirarExtended;
         this.AV17caracterSubstituto = aP7_caracterSubstituto;
         this.AV14textoFormatado = "" ;
         initialize();
         executePrivate();
         aP8_textoFormatado=this.AV14textoFormatado;
         return AV14textoFormatado ;
      }

      /// <summary>
      /// Queues the work on a thread-pool thread in a new instance. The out value is read at once
      /// from this calling instance's field, so it does not hold the text produced by the queued
      /// run.
      /// </summary>
      public void executeSubmit( String aP0_textoEntrada ,
                                 bool aP1_isTirarEnter ,
                                 bool aP2_isTirarAspasSimples ,
                                 bool aP3_isTirarAspasDuplas ,
                                 bool aP4_isTirarTab ,
                                 bool aP5_isTirarNonPritables ,
                                 bool aP6_isTirarExtended ,
                                 String aP7_caracterSubstituto ,
                                 out String aP8_textoFormatado )
      {
         pnuc399 objpnuc399;
         objpnuc399 = new pnuc399();
         objpnuc399.AV13textoEntrada = aP0_textoEntrada;
         objpnuc399.AV9isTirarEnter = aP1_isTirarEnter;
         objpnuc399.AV8isTirarAspasSimples = aP2_isTirarAspasSimples;
         objpnuc399.AV16isTirarAspasDuplas = aP3_isTirarAspasDuplas;
         objpnuc399.AV12isTirarTab = aP4_isTirarTab;
         objpnuc399.AV11isTirarNonPritables = aP5_isTirarNonPritables;
         objpnuc399.AV10isTirarExtended = aP6_isTirarExtended;
         objpnuc399.AV17caracterSubstituto = aP7_caracterSubstituto;
         objpnuc399.AV14textoFormatado = "" ;
         objpnuc399.context.SetSubmitInitialConfig(context);
         objpnuc399.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc399);
         aP8_textoFormatado=this.AV14textoFormatado;
      }

      /// <summary>
      /// Thread-pool wrapper that records any exception in the event log under "Design" before
      /// rethrowing it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc399)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // All steps work on a copy held in AV15textoFormatar; the input field itself is never
         // changed.
         AV15textoFormatar = AV13textoEntrada;
         if ( AV9isTirarEnter )
         {
            // The CRLF pair is replaced before lone CR and LF, so one Windows line break becomes
            // one substitute. With substitute " ", "a\r\nb" becomes "a b", not "a  b".
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\r\\n", AV17caracterSubstituto) ;
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\r", AV17caracterSubstituto) ;
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\n", AV17caracterSubstituto) ;
            // The pattern matches "<br>", "<br/>" and "<br />" as written in lower case; a single
            // optional whitespace character is allowed after "br".
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "<br\\s?\\/?>", AV17caracterSubstituto) ;
         }
         if ( AV8isTirarAspasSimples )
         {
            // Plain text replacement, not a regular expression, so the quote character is matched
            // literally.
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\'", AV17caracterSubstituto);
         }
         if ( AV16isTirarAspasDuplas )
         {
            // Literal replacement of every double quote.
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\"", AV17caracterSubstituto);
         }
         if ( AV12isTirarTab )
         {
            // Runs after the line-break group, so any tab inside a substitute inserted earlier is
            // replaced as well.
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\t", AV17caracterSubstituto) ;
         }
         if ( AV11isTirarNonPritables )
         {
            // Regex escape for a literal apostrophe, so this group also removes single quotes even
            // when the single-quote flag is false.
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\'", AV17caracterSubstituto) ;
            // Matches two apostrophes in a row. After the step above, it can only find them if the
            // substitute itself contains an apostrophe.
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\''", AV17caracterSubstituto) ;
            // Matches one literal backslash character.
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\\\", AV17caracterSubstituto) ;
            // Standard regex escapes for the bell, escape and vertical-tab control characters.
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\a", AV17caracterSubstituto) ;
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\e", AV17caracterSubstituto) ;
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\v", AV17caracterSubstituto) ;
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\cA", AV17caracterSubstituto) ;
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\cZ", AV17caracterSubstituto) ;
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\x01", AV17caracterSubstituto) ;
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\x1A", AV17caracterSubstituto) ;
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\cM", AV17caracterSubstituto) ;
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\x0D", AV17caracterSubstituto) ;
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\u000D", AV17caracterSubstituto) ;
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\c@", AV17caracterSubstituto) ;
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\c_", AV17caracterSubstituto) ;
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\xA9", AV17caracterSubstituto) ;
            // A tab also matches here, so this group removes tabs even when the tab flag is false.
            AV15textoFormatar = GxRegex.Replace( AV15textoFormatar, "\\x09", AV17caracterSubstituto) ;
         }
         if ( AV10isTirarExtended )
         {
            // Each line is a literal replacement of one non-ASCII character, written as a Unicode
            // escape.
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00E5", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00C5", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00E6", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00C6", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00F8", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00A3", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00D8", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00D7", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u0192", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00AE", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00AC", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00BD", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00BC", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00A1", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00AB", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00BB", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u201C", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u201D", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u2019", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u2018", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00A9", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u0111", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u2013", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u010F", AV17caracterSubstituto);
            // A plain question mark is in this list, so every ordinary "?" in the text is also
            // replaced when this flag is set.
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "?", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00A2", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00A5", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00EA", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u0119", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00E9", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u20AC", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00EB", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u0117", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00E8", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00D0", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u0110", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00D1", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00CC", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u2122", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00DF", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00B5", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00FE", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00DE", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00AF", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00B4", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00B6", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u00A7", AV17caracterSubstituto);
            AV15textoFormatar = StringUtil.StringReplace( AV15textoFormatar, "\u2022", AV17caracterSubstituto);
         }
         // The result is whatever remains after all enabled groups have run.
         AV14textoFormatado = AV15textoFormatar;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only for an instance that created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Resets the working copy; the inputs and the cleared result were set before this call.
         AV15textoFormatar = "";
         context.Gx_err = 0;
      }

   }

}
