/*
 * Converts between a named paper size and its horizontal and vertical dimensions in one of four
 * units: "mm", "cm", "pt" or the literal two-quote string "''". A call passes a unit, a paper name
 * and both dimensions. If the name is set and is not "Personalizado", the dimensions are filled in
 * from a fixed table. Otherwise the dimensions are matched against the same table to pick a name,
 * and "Personalizado" is the fallback. The three execute entry points copy their arguments into
 * instance fields, run ExecutePrivate, and copy the name and dimensions back to the caller.
 */
using System;
using System.Drawing.Printing;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
using GeneXus.Deploy.AzureFunctions.HttpHandler;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// The class holds no database state of its own; all of its work is the table lookup in
   /// ExecutePrivate.
   /// </summary>
   public class pnuc158 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs as the main program: it creates its own context and data
      /// stores, so cleanup will also close that context's connections.
      /// </summary>
      public pnuc158( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context and leaves IsMain
      /// false, so cleanup does not close connections the caller still owns.
      /// </summary>
      public pnuc158( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Paper name and both dimensions are in-out. Which of them the call fills in depends on
      /// whether the incoming name is empty or "Personalizado". The unit is input only.
      /// </summary>
      public void execute( string aP0_UnidadeMedida ,
                           ref string aP1_TamanhoPapel ,
                           ref decimal aP2_TamanhoFisicoHorizontal ,
                           ref decimal aP3_TamanhoFisicoVertical )
      {
         this.AV8UnidadeMedida = aP0_UnidadeMedida;
         this.AV9TamanhoPapel = aP1_TamanhoPapel;
         this.AV10TamanhoFisicoHorizontal = aP2_TamanhoFisicoHorizontal;
         this.AV11TamanhoFisicoVertical = aP3_TamanhoFisicoVertical;
         // initialize is empty here, so every result depends only on the values just copied in.
         initialize();
         ExecutePrivate();
         // Values are written back even when no table row matched, so the caller then gets its own
         // inputs back unchanged.
         aP1_TamanhoPapel=this.AV9TamanhoPapel;
         aP2_TamanhoFisicoHorizontal=this.AV10TamanhoFisicoHorizontal;
         aP3_TamanhoFisicoVertical=this.AV11TamanhoFisicoVertical;
      }

      /// <summary>
      /// Returns the vertical size as its result. The vertical value passed into execute is the
      /// instance field aP3_TamanhoFisicoVertical, not a caller argument, so a reverse lookup
      /// through this entry sees whatever that field holds.
      /// </summary>
      public decimal executeUdp( string aP0_UnidadeMedida ,
                                 ref string aP1_TamanhoPapel ,
                                 ref decimal aP2_TamanhoFisicoHorizontal )
      {
         execute(aP0_UnidadeMedida, ref aP1_TamanhoPapel, ref aP2_TamanhoFisicoHorizontal, ref aP3_TamanhoFisicoVertical);
         return AV11TamanhoFisicoVertical ;
      }

      /// <summary>
      /// Same copy-in and copy-out as execute, but the run goes through the base class's SubmitImpl
      /// rather than calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_UnidadeMedida ,
                                 ref string aP1_TamanhoPapel ,
                                 ref decimal aP2_TamanhoFisicoHorizontal ,
                                 ref decimal aP3_TamanhoFisicoVertical )
      {
         this.AV8UnidadeMedida = aP0_UnidadeMedida;
         this.AV9TamanhoPapel = aP1_TamanhoPapel;
         this.AV10TamanhoFisicoHorizontal = aP2_TamanhoFisicoHorizontal;
         this.AV11TamanhoFisicoVertical = aP3_TamanhoFisicoVertical;
         SubmitImpl();
         aP1_TamanhoPapel=this.AV9TamanhoPapel;
         aP2_TamanhoFisicoHorizontal=this.AV10TamanhoFisicoHorizontal;
         aP3_TamanhoFisicoVertical=this.AV11TamanhoFisicoVertical;
      }

      /// <summary>
      /// Only two outcomes are possible. Either the dimensions are set from the name, or the name
      /// is set from the dimensions. Any unit outside the four listed leaves everything as passed
      /// in.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // RTrim makes a name made only of spaces count as empty. An empty name or "Personalizado"
         // both fall to the reverse lookup in the else branch.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9TamanhoPapel)) && ( StringUtil.StrCmp(AV9TamanhoPapel, "Personalizado") != 0 ) )
         {
            // Forward lookup in millimetres. For example, unit "mm" with name "A4" gives 210 by
            // 297. A name not in the list, such as "A3", leaves both dimensions as passed in.
            if ( StringUtil.StrCmp(AV8UnidadeMedida, "mm") == 0 )
            {
               if ( StringUtil.StrCmp(AV9TamanhoPapel, "A4") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 210;
                  AV11TamanhoFisicoVertical = 297;
               }
               else if ( StringUtil.StrCmp(AV9TamanhoPapel, "Carta") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 216;
                  AV11TamanhoFisicoVertical = 279;
               }
               else if ( StringUtil.StrCmp(AV9TamanhoPapel, "80mm") == 0 )
               {
                  // Both width-only sizes, "80mm" and "110mm", set the vertical size to 0 in every
                  // unit. The reverse lookup relies on this and matches them only when the
                  // vertical is exactly 0.
                  AV10TamanhoFisicoHorizontal = 80;
                  AV11TamanhoFisicoVertical = 0;
               }
               else if ( StringUtil.StrCmp(AV9TamanhoPapel, "110mm") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 110;
                  AV11TamanhoFisicoVertical = 0;
               }
               else if ( StringUtil.StrCmp(AV9TamanhoPapel, "A5") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 148;
                  AV11TamanhoFisicoVertical = 210;
               }
            }
            else if ( StringUtil.StrCmp(AV8UnidadeMedida, "cm") == 0 )
            {
               // Centimetre values are the millimetre values divided by ten, kept as decimal
               // literals: for example, 210 mm becomes 21.0m.
               if ( StringUtil.StrCmp(AV9TamanhoPapel, "A4") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 21.0m;
                  AV11TamanhoFisicoVertical = 29.7m;
               }
               else if ( StringUtil.StrCmp(AV9TamanhoPapel, "Carta") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 21.6m;
                  AV11TamanhoFisicoVertical = 27.9m;
               }
               else if ( StringUtil.StrCmp(AV9TamanhoPapel, "80mm") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 8.0m;
                  AV11TamanhoFisicoVertical = 0;
               }
               else if ( StringUtil.StrCmp(AV9TamanhoPapel, "110mm") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 11.0m;
                  AV11TamanhoFisicoVertical = 0;
               }
               else if ( StringUtil.StrCmp(AV9TamanhoPapel, "A5") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 14.8m;
                  AV11TamanhoFisicoVertical = 21.0m;
               }
            }
            else if ( StringUtil.StrCmp(AV8UnidadeMedida, "pt") == 0 )
            {
               // Point values: A4 and Carta are whole numbers, while the two roll widths carry two
               // decimals (226.77 and 311.81). A reverse lookup in "pt" must match these to the
               // cent.
               if ( StringUtil.StrCmp(AV9TamanhoPapel, "A4") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 595;
                  AV11TamanhoFisicoVertical = 842;
               }
               else if ( StringUtil.StrCmp(AV9TamanhoPapel, "Carta") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 612;
                  AV11TamanhoFisicoVertical = 792;
               }
               else if ( StringUtil.StrCmp(AV9TamanhoPapel, "80mm") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 226.77m;
                  AV11TamanhoFisicoVertical = 0;
               }
               else if ( StringUtil.StrCmp(AV9TamanhoPapel, "110mm") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 311.81m;
                  AV11TamanhoFisicoVertical = 0;
               }
               else if ( StringUtil.StrCmp(AV9TamanhoPapel, "A5") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 420;
                  AV11TamanhoFisicoVertical = 595;
               }
            }
            else if ( StringUtil.StrCmp(AV8UnidadeMedida, "''") == 0 )
            {
               // The "''" unit is compared as a literal two-character string; its table uses one
               // or two decimals per value, for example 8.3 by 11.7 for A4.
               if ( StringUtil.StrCmp(AV9TamanhoPapel, "A4") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 8.3m;
                  AV11TamanhoFisicoVertical = 11.7m;
               }
               else if ( StringUtil.StrCmp(AV9TamanhoPapel, "Carta") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 8.5m;
                  AV11TamanhoFisicoVertical = 11.0m;
               }
               else if ( StringUtil.StrCmp(AV9TamanhoPapel, "80mm") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 3.15m;
                  AV11TamanhoFisicoVertical = 0;
               }
               else if ( StringUtil.StrCmp(AV9TamanhoPapel, "110mm") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 4.3m;
                  AV11TamanhoFisicoVertical = 0;
               }
               else if ( StringUtil.StrCmp(AV9TamanhoPapel, "A5") == 0 )
               {
                  AV10TamanhoFisicoHorizontal = 5.8m;
                  AV11TamanhoFisicoVertical = 8.3m;
               }
            }
         }
         else
         {
            // Reverse lookup: the first row whose width and height both match wins. Decimal
            // equality ignores trailing zeros, so 210.00 matches 210, but 209.9 does not and
            // becomes "Personalizado".
            if ( StringUtil.StrCmp(AV8UnidadeMedida, "mm") == 0 )
            {
               // Both dimensions must match. Swapped values such as 297 by 210 do not count as A4
               // and fall through to "Personalizado".
               if ( ( AV10TamanhoFisicoHorizontal == Convert.ToDecimal(210) ) && ( AV11TamanhoFisicoVertical == Convert.ToDecimal(297) ) )
               {
                  AV9TamanhoPapel = "A4";
               }
               else if ( ( AV10TamanhoFisicoHorizontal == Convert.ToDecimal(216) ) && ( AV11TamanhoFisicoVertical == Convert.ToDecimal(279) ) )
               {
                  AV9TamanhoPapel = "Carta";
               }
               else if ( ( AV10TamanhoFisicoHorizontal == Convert.ToDecimal(80) ) && ( Convert.ToDecimal(0) == AV11TamanhoFisicoVertical ) )
               {
                  AV9TamanhoPapel = "80mm";
               }
               else if ( ( AV10TamanhoFisicoHorizontal == Convert.ToDecimal(110) ) && ( Convert.ToDecimal(0) == AV11TamanhoFisicoVertical ) )
               {
                  AV9TamanhoPapel = "110mm";
               }
               else if ( ( AV10TamanhoFisicoHorizontal == Convert.ToDecimal(148) ) && ( AV11TamanhoFisicoVertical == Convert.ToDecimal(210) ) )
               {
                  AV9TamanhoPapel = "A5";
               }
               else
               {
                  // Any pair not in the millimetre table, including both dimensions 0, is named
                  // "Personalizado". This also replaces an empty incoming name.
                  AV9TamanhoPapel = "Personalizado";
               }
            }
            else if ( StringUtil.StrCmp(AV8UnidadeMedida, "cm") == 0 )
            {
               // Centimetre reverse lookup. For example, 14.8 by 21.0 gives "A5"; 8.0 with a
               // vertical of 0 gives "80mm".
               if ( ( AV10TamanhoFisicoHorizontal == 21.0m ) && ( AV11TamanhoFisicoVertical == 29.7m ) )
               {
                  AV9TamanhoPapel = "A4";
               }
               else if ( ( AV10TamanhoFisicoHorizontal == 21.6m ) && ( AV11TamanhoFisicoVertical == 27.9m ) )
               {
                  AV9TamanhoPapel = "Carta";
               }
               else if ( ( AV10TamanhoFisicoHorizontal == 8.0m ) && ( Convert.ToDecimal(0) == AV11TamanhoFisicoVertical ) )
               {
                  AV9TamanhoPapel = "80mm";
               }
               else if ( ( AV10TamanhoFisicoHorizontal == 11.0m ) && ( Convert.ToDecimal(0) == AV11TamanhoFisicoVertical ) )
               {
                  AV9TamanhoPapel = "110mm";
               }
               else if ( ( AV10TamanhoFisicoHorizontal == 14.8m ) && ( AV11TamanhoFisicoVertical == 21.0m ) )
               {
                  AV9TamanhoPapel = "A5";
               }
               else
               {
                  AV9TamanhoPapel = "Personalizado";
               }
            }
            else if ( StringUtil.StrCmp(AV8UnidadeMedida, "pt") == 0 )
            {
               // Point reverse lookup. For example, 612 by 792 gives "Carta"; 311.81 by 0 gives
               // "110mm".
               if ( ( AV10TamanhoFisicoHorizontal == Convert.ToDecimal(595) ) && ( AV11TamanhoFisicoVertical == Convert.ToDecimal(842) ) )
               {
                  AV9TamanhoPapel = "A4";
               }
               else if ( ( AV10TamanhoFisicoHorizontal == Convert.ToDecimal(612) ) && ( AV11TamanhoFisicoVertical == Convert.ToDecimal(792) ) )
               {
                  AV9TamanhoPapel = "Carta";
               }
               else if ( ( AV10TamanhoFisicoHorizontal == 226.77m ) && ( Convert.ToDecimal(0) == AV11TamanhoFisicoVertical ) )
               {
                  AV9TamanhoPapel = "80mm";
               }
               else if ( ( AV10TamanhoFisicoHorizontal == 311.81m ) && ( Convert.ToDecimal(0) == AV11TamanhoFisicoVertical ) )
               {
                  AV9TamanhoPapel = "110mm";
               }
               else if ( ( AV10TamanhoFisicoHorizontal == Convert.ToDecimal(420) ) && ( AV11TamanhoFisicoVertical == Convert.ToDecimal(595) ) )
               {
                  AV9TamanhoPapel = "A5";
               }
               else
               {
                  AV9TamanhoPapel = "Personalizado";
               }
            }
            else if ( StringUtil.StrCmp(AV8UnidadeMedida, "''") == 0 )
            {
               // Reverse lookup for the "''" unit. For example, 3.15 by 0 gives "80mm" and 5.8 by
               // 8.3 gives "A5"; anything else becomes "Personalizado".
               if ( ( AV10TamanhoFisicoHorizontal == 8.3m ) && ( AV11TamanhoFisicoVertical == 11.7m ) )
               {
                  AV9TamanhoPapel = "A4";
               }
               else if ( ( AV10TamanhoFisicoHorizontal == 8.5m ) && ( AV11TamanhoFisicoVertical == 11.0m ) )
               {
                  AV9TamanhoPapel = "Carta";
               }
               else if ( ( AV10TamanhoFisicoHorizontal == 3.15m ) && ( Convert.ToDecimal(0) == AV11TamanhoFisicoVertical ) )
               {
                  AV9TamanhoPapel = "80mm";
               }
               else if ( ( AV10TamanhoFisicoHorizontal == 4.3m ) && ( Convert.ToDecimal(0) == AV11TamanhoFisicoVertical ) )
               {
                  AV9TamanhoPapel = "110mm";
               }
               else if ( ( AV10TamanhoFisicoHorizontal == 5.8m ) && ( AV11TamanhoFisicoVertical == 8.3m ) )
               {
                  AV9TamanhoPapel = "A5";
               }
               else
               {
                  AV9TamanhoPapel = "Personalizado";
               }
            }
         }
         // Called at the end of the run so cursors, connections and exit handling happen before
         // execute copies the results back.
         cleanup();
      }

      /// <summary>
      /// Cursors are closed first. Connections are closed only when this instance created its own
      /// context. ExitApp is then left to the base class.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // IsMain is true only for the parameterless constructor; a shared caller context stays
         // open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Nothing needs resetting, because every field used by ExecutePrivate is assigned from the
      /// arguments before each run.
      /// </summary>
      public override void initialize( )
      {
      }

      /// <summary>
      /// Working copies of the four arguments: unit, paper name, horizontal size, vertical size.
      /// ExecutePrivate reads and writes only these.
      /// </summary>
      private string AV8UnidadeMedida ;
      private string AV9TamanhoPapel ;
      private decimal AV10TamanhoFisicoHorizontal ;
      private decimal AV11TamanhoFisicoVertical ;
      /// <summary>
      /// Fields sharing the parameter names. Of these, aP3_TamanhoFisicoVertical is read, by
      /// executeUdp, where it is passed by ref as the vertical input and receives the result.
      /// </summary>
      private string aP1_TamanhoPapel ;
      private decimal aP2_TamanhoFisicoHorizontal ;
      private decimal aP3_TamanhoFisicoVertical ;
   }

}
