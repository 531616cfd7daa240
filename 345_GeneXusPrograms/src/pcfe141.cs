/*
 * Converts an envelope of CFE documents, whose fields arrive mostly as text, into a typed envelope
 * of the same documents. The output holds numbers, dates and trimmed strings. execute, executeUdp
 * and executeSubmit each set the input, create an empty output and call initialize before
 * executePrivate. executePrivate walks every CFE in the input and builds a matching output CFE. It
 * fills IdDoc, Emisor, Receptor, Mandante, PropietarioMercaderia, Totales and CodBarras, then
 * rebuilds each nested collection item by item, and appends the finished CFE to the output
 * envelope. Dates are converted through pcfe028 and the professional-secrecy value through
 * pcfe145, and cleanup runs as the last step of every conversion.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.XML;
using GeneXus.Cryptography;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Data.Ado;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Configuration;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object that keeps its input, its output and every work item of the conversion in
   /// instance fields. executePrivate reads and overwrites those fields as it goes, so one instance
   /// must not run two conversions at the same time.
   /// </summary>
   public class pcfe141 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs as a main program. It creates its own context, loads the data
      /// stores into it and sets IsMain, so cleanup will close that context's connections when the
      /// conversion ends.
      /// </summary>
      public pcfe141( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Used when another program calls this procedure. It shares the caller's context and clears
      /// IsMain, so cleanup leaves the caller's connections open.
      /// </summary>
      public pcfe141( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The input envelope is stored by reference rather than copied. A
      /// new empty output envelope is created for each call, so results from an earlier call on the
      /// same instance are not carried into this one.
      /// </summary>
      public void execute( SdtSDTEnvioCFEEstruturado aP0_SDTEntradaEnvioCFE ,
                           out SdtSDTEnvioCFE aP1_SDTEnvioCFE )
      {
         this.AV10SDTEntradaEnvioCFE = aP0_SDTEntradaEnvioCFE;
         this.AV22SDTEnvioCFE = new SdtSDTEnvioCFE(context) ;
         // initialize must run before executePrivate because it creates the work objects and
         // resets context.Gx_err. It does not touch the input or output fields set just above.
         initialize();
         executePrivate();
         // Runs after executePrivate has appended every converted CFE. The caller therefore
         // receives the complete envelope, with one output CFE for each input CFE, in the order
         // the loop added them.
         aP1_SDTEnvioCFE=this.AV22SDTEnvioCFE;
      }

      /// <summary>
      /// Wraps execute for callers that want the envelope as a return value. The out argument goes
      /// into the aP1_SDTEnvioCFE field, and the method then returns AV22SDTEnvioCFE, which execute
      /// has just filled.
      /// </summary>
      public SdtSDTEnvioCFE executeUdp( SdtSDTEnvioCFEEstruturado aP0_SDTEntradaEnvioCFE )
      {
         execute(aP0_SDTEntradaEnvioCFE, out aP1_SDTEnvioCFE);
         return AV22SDTEnvioCFE ;
      }

      /// <summary>
      /// Runs the conversion on a thread-pool thread, using a second instance so the work fields of
      /// this instance are not shared with the worker. The worker is built with the parameterless
      /// constructor, so it has its own context with IsMain set.
      /// </summary>
      public void executeSubmit( SdtSDTEnvioCFEEstruturado aP0_SDTEntradaEnvioCFE ,
                                 out SdtSDTEnvioCFE aP1_SDTEnvioCFE )
      {
         pcfe141 objpcfe141;
         objpcfe141 = new pcfe141();
         objpcfe141.AV10SDTEntradaEnvioCFE = aP0_SDTEntradaEnvioCFE;
         objpcfe141.AV22SDTEnvioCFE = new SdtSDTEnvioCFE(context) ;
         // Copies this instance's context settings into the worker's new context before initialize
         // and executePrivate run there.
         objpcfe141.context.SetSubmitInitialConfig(context);
         objpcfe141.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the culture of the
         // submitting thread. The worker instance is passed as the state object that
         // executePrivateCatch casts back.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpcfe141);
         aP1_SDTEnvioCFE=this.AV22SDTEnvioCFE;
      }

      /// <summary>
      /// Thread-pool callback. stateInfo must be a pcfe141 that has already been initialized,
      /// because executePrivate reads its fields directly.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcfe141)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is saved to the event log under the "Design" source and then rethrown,
            // so it still travels up the thread-pool thread after logging.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Converts the whole envelope in one pass. The outer loop handles one CFE at a time. For
      /// each CFE, the scalar groups are filled in a fixed order, then each nested collection is
      /// rebuilt by its own inner loop. Every output item is created fresh with new before it is
      /// filled, so no values leak from one item into the next.
      /// </summary>
      void executePrivate( )
      {
         // The header company code is the only header field converted. It goes from text to long
         // via NumberUtil.Val with "." as the decimal separator, so "125" becomes 125.
         AV22SDTEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo = (long)(NumberUtil.Val( AV10SDTEntradaEnvioCFE.gxTpr_Encabezado.gxTpr_Empcodigo, "."));
         AV37GXV1 = 1;
         // Collections here are 1-based, so the counter runs from 1 through Count inclusive. With
         // 3 input CFEs the loop reads items 1, 2 and 3 and then stops at 4. An empty collection
         // skips the loop and leaves the output with no CFEs.
         while ( AV37GXV1 <= AV10SDTEntradaEnvioCFE.gxTpr_Cfe.Count )
         {
            AV11SDTEntradaEnvioCFE_CFE = ((SdtSDTEnvioCFEEstruturado_CFEItem)AV10SDTEntradaEnvioCFE.gxTpr_Cfe.Item(AV37GXV1));
            // A brand-new output CFE is created for each input CFE, so fields that the guarded
            // conversions below skip keep the defaults of a fresh item.
            AV23SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
            // Guard pattern used throughout: a numeric field is converted only when its trimmed
            // text is non-empty. A blank or all-space value leaves the output field at its default
            // instead of assigning a converted empty string.
            if ( StringUtil.Len( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe)) > 0 )
            {
               // NumberUtil.Val yields a decimal, and an explicit decimal-to-short cast throws
               // OverflowException when the value is outside -32768..32767. Input such as "40000"
               // would therefore stop the conversion here, and the same holds for every other
               // short cast.
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe = (short)(NumberUtil.Val( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipocfe), "."));
            }
            // Text fields are trimmed on both sides, so " A " is stored as "A". A blank value is
            // stored as an empty string rather than being skipped.
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeserie);
            // Converted without a blank check, unlike the guarded fields. The cast to int
            // truncates any fraction and throws OverflowException when the value is outside int
            // range.
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro = (int)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenro, "."));
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpresora = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpresora);
            if ( StringUtil.Len( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimp);
            }
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpcantidad, "."));
            // GXt_dtime1 is one temporary shared by every date conversion in this method. It is
            // reset to DateTime.MinValue before each pcfe028 call and copied into its target field
            // right after that call.
            GXt_dtime1 = DateTime.MinValue;
            // pcfe028 receives the trimmed text and the constant 1, and its DateTime out value
            // becomes the emission date. The same call shape is repeated for the period start, the
            // period end, the due date, both barcode due dates and the reference dates.
            new GeneXus.Programs.pcfe028(context ).execute( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis), 1, out GXt_dtime1) ;
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchemis = GXt_dtime1;
            GXt_dtime1 = DateTime.MinValue;
            new GeneXus.Programs.pcfe028(context ).execute( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde), 1, out GXt_dtime1) ;
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiododesde = GXt_dtime1;
            GXt_dtime1 = DateTime.MinValue;
            new GeneXus.Programs.pcfe028(context ).execute( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta), 1, out GXt_dtime1) ;
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeperiodohasta = GXt_dtime1;
            if ( StringUtil.Len( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto)) > 0 )
            {
               // This amount field is stored as short, so any fraction is truncated, and values
               // above 32767 overflow as described for the document-type cast.
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfemntbruto, "."));
            }
            if ( StringUtil.Len( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefmapago)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefmapago = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefmapago, "."));
            }
            GXt_dtime1 = DateTime.MinValue;
            new GeneXus.Programs.pcfe028(context ).execute( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc), 1, out GXt_dtime1) ;
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfefchvenc = GXt_dtime1;
            if ( StringUtil.Len( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetipotraslado, "."));
            }
            // Cfeadendacol takes priority. When it holds anything besides trailing spaces, its
            // trimmed value becomes Cfeadenda, and the input's own Cfeadenda is used only when
            // Cfeadendacol is blank.
            if ( StringUtil.Len( StringUtil.RTrim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendacol)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendacol);
            }
            else
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadenda);
            }
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeadendaimagen);
            // These three decimals are converted with no blank check and no Trim. Whatever
            // NumberUtil.Val returns for their text is stored directly.
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeefectivo = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeefectivo, ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepesototal = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepesototal, ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecambio = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecambio, ".");
            if ( StringUtil.Len( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeacimaui)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeacimaui = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeacimaui);
            }
            // Converted to long rather than int, so reference numbers beyond int range fit. The
            // decimal-to-long cast still throws when the value exceeds long.
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia = (long)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfenumreferencia, "."));
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Caeapodo);
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpformato = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeimpformato, "."));
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompra = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompra);
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompraapodo = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeidcompraapodo);
            // This value is copied as is, without Trim or numeric conversion, so the input and
            // output properties must hold compatible types.
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa = AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpclaventa;
            if ( StringUtil.Len( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpmodventa, "."));
            }
            if ( StringUtil.Len( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeexpviatransporte, "."));
            }
            // Four IdDoc flags below share one rule. A blank input gives the value 1, and any
            // non-blank input is converted with NumberUtil.Val. For example, " " yields 1 while
            // "2" yields 2.
            if ( StringUtil.Len( StringUtil.RTrim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetpooperacion)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetpooperacion = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetpooperacion, "."));
            }
            else
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfetpooperacion = 1;
            }
            if ( StringUtil.Len( StringUtil.RTrim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeqrcode)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeqrcode = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeqrcode, "."));
            }
            else
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeqrcode = 1;
            }
            if ( StringUtil.Len( StringUtil.RTrim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfedatosavanzados)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfedatosavanzados = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfedatosavanzados, "."));
            }
            else
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfedatosavanzados = 1;
            }
            // Same default-to-1 rule as the three flags above, applied to Cferepimpresa.
            if ( StringUtil.Len( StringUtil.RTrim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cferepimpresa)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cferepimpresa = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cferepimpresa, "."));
            }
            else
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cferepimpresa = 1;
            }
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeinfadicional = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfeinfadicional);
            // The raw professional-secrecy value is passed to pcfe145 untrimmed. pcfe145's string
            // out result, not the input text, is what the output IdDoc receives.
            AV34OperacionSecretoProfesional = AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional;
            // GXt_char2 is reset before the call so the out temporary starts empty for every CFE.
            GXt_char2 = "";
            new GeneXus.Programs.pcfe145(context ).execute( AV34OperacionSecretoProfesional, out  GXt_char2) ;
            AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfesecretoprofesional = GXt_char2;
            // Only a value that converts to exactly 1 sets the flag. "1" and "1.0" both qualify,
            // while "0", "2" or a blank leave the output flag at its default.
            if ( NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepagocuentaterceros, ".") == Convert.ToDecimal( 1) )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfepagocuentaterceros = 1;
            }
            // Same exact-1 test as the flag above, applied to Cfecobranzapropia.
            if ( NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecobranzapropia, ".") == Convert.ToDecimal( 1) )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Iddoc.gxTpr_Cfecobranzapropia = 1;
            }
            // All Emisor fields are plain trimmed text copies, and none of them is converted or
            // defaulted.
            AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirznsoc = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emirznsoc);
            AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicomercial = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicomercial);
            AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emigiroemis = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emigiroemis);
            AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono);
            AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono2 = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emitelefono2);
            AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emicorreoemisor);
            AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emisucursal = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emisucursal);
            AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidomfiscal = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidomfiscal);
            AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiciudad = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiciudad);
            AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidepartamento = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emidepartamento);
            AV23SDTEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiinfadicional = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Emisor.gxTpr_Emiinfadicional);
            // The receptor document type is converted only when non-blank. The receptor fields
            // that follow are trimmed text, except the postal code at Rcpcp, which is converted to
            // int without a blank check.
            if ( StringUtil.Len( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocrecep, "."));
            }
            AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocdscrecep = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcptipodocdscrecep);
            AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcodpaisrecep);
            AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdocrecep);
            AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcprznsocrecep);
            AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirrecep);
            AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpciudadrecep);
            AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdeptorecep);
            AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcp = (int)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcp, "."));
            AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpcorreorecep);
            AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpinfadirecep = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpinfadirecep);
            AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirpaisrecep = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdirpaisrecep);
            AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdstentregarecep = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpdstentregarecep);
            // Same default-to-1 rule as the IdDoc flags, applied to Rcpemlarchivos.
            if ( StringUtil.Len( StringUtil.RTrim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos, "."));
            }
            else
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Receptor.gxTpr_Rcpemlarchivos = 1;
            }
            // Only the Mandante document type is converted, and only when non-blank. The remaining
            // Mandante fields are copied without Trim, unlike the Emisor and Receptor groups.
            if ( StringUtil.Len( StringUtil.RTrim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdoc, "."));
            }
            AV23SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdocdsc = AV11SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndtipdocdsc;
            AV23SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais = AV11SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndcodpais;
            AV23SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndnrodocumento = AV11SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndnrodocumento;
            AV23SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndrazsocial = AV11SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndrazsocial;
            AV23SDTEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndencriptar = AV11SDTEntradaEnvioCFE_CFE.gxTpr_Mandante.gxTpr_Mndencriptar;
            // PropietarioMercaderia follows the Mandante pattern. Its document type is converted
            // when non-blank, and the other fields are copied untrimmed.
            if ( StringUtil.Len( StringUtil.RTrim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocumento, "."));
            }
            AV23SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc = AV11SDTEntradaEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmtipdocdsc;
            AV23SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento = AV11SDTEntradaEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmnrodocumento;
            AV23SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial = AV11SDTEntradaEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmrznsocial;
            AV23SDTEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais = AV11SDTEntradaEnvioCFE_CFE.gxTpr_Propietariomercaderia.gxTpr_Prmcodpais;
            // Totales: the currency code is trimmed text. The IVA rates are cast to short, so a
            // rate such as "22.5" would become 22, and every other amount stays a decimal.
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpomoneda);
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Tottpocambio, ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnogrv, ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntexpoyasim, ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntimpuestoperc, ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaensusp, ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasamin, ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivatasabasica, ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntnetoivaotra, ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasamin = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasamin, "."));
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasabasica = (short)(NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totivatasabasica, "."));
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasamin = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasamin, ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasabasica = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivatasabasica, ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaotra = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntivaotra, ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotal = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotal, ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotretenido = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmnttotretenido, ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntcreditofiscal = NumberUtil.Val( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntcreditofiscal, ".");
            // Rebuilds the total-level retention list. Each input entry becomes a new output entry
            // holding a trimmed code and two decimal values. An empty input list leaves the output
            // list empty.
            AV38GXV2 = 1;
            while ( AV38GXV2 <= AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Count )
            {
               AV20SDTEntradaEnvioCFE_CFE_RetencPercepTot = ((SdtSDTEnvioCFEEstruturado_CFEItem_Totales_RetencPercepTotItem)AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Item(AV38GXV2));
               AV32SDTEnvioCFE_CFE_RetencPercepTot = new SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem(context);
               AV32SDTEnvioCFE_CFE_RetencPercepTot.gxTpr_Retperccodret = StringUtil.Trim( AV20SDTEntradaEnvioCFE_CFE_RetencPercepTot.gxTpr_Retperccodret);
               AV32SDTEnvioCFE_CFE_RetencPercepTot.gxTpr_Retpercvalretperc = NumberUtil.Val( AV20SDTEntradaEnvioCFE_CFE_RetencPercepTot.gxTpr_Retpercvalretperc, ".");
               AV32SDTEnvioCFE_CFE_RetencPercepTot.gxTpr_Retpercvalcreditofiscal = NumberUtil.Val( AV20SDTEntradaEnvioCFE_CFE_RetencPercepTot.gxTpr_Retpercvalcreditofiscal, ".");
               AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Retencperceptot.Add(AV32SDTEnvioCFE_CFE_RetencPercepTot, 0);
               AV38GXV2 = (int)(AV38GXV2+1);
            }
            // These two totals are trimmed before conversion, unlike the other Totales amounts
            // above.
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf = NumberUtil.Val( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmontonf), ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar = NumberUtil.Val( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Totales.gxTpr_Totmntpagar), ".");
            // CodBarras has two blocks, CodBarRedPagos and CodBarAbitab. Each block gets a trimmed
            // company code, an int customer number, a due date through pcfe028, a currency
            // converted only when non-blank, and its amounts. The conversions are unconditional,
            // so blank blocks still pass through NumberUtil.Val and pcfe028.
            AV23SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagcodempresa);
            AV23SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagnrocliente = (int)(NumberUtil.Val( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagnrocliente), "."));
            GXt_dtime1 = DateTime.MinValue;
            new GeneXus.Programs.pcfe028(context ).execute( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento), 1, out GXt_dtime1) ;
            AV23SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagfchvencimiento = GXt_dtime1;
            if ( StringUtil.Len( StringUtil.RTrim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda = (short)(NumberUtil.Val( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagmoneda), "."));
            }
            AV23SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimpminimo = NumberUtil.Val( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimpminimo), ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimptotal = NumberUtil.Val( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarredpagos.gxTpr_Codbarredpagimptotal), ".");
            AV23SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa = StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcodempresa);
            AV23SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente = (int)(NumberUtil.Val( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtnrocliente), "."));
            GXt_dtime1 = DateTime.MinValue;
            new GeneXus.Programs.pcfe028(context ).execute( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento), 1, out GXt_dtime1) ;
            AV23SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtfchvencimiento = GXt_dtime1;
            if ( StringUtil.Len( StringUtil.RTrim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda)) > 0 )
            {
               AV23SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda = (short)(NumberUtil.Val( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmoneda), "."));
            }
            AV23SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimporte = NumberUtil.Val( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtimporte), ".");
            // Cuota and mora are short casts of values that are already trimmed. Cuenta is an int
            // cast and so has a wider range.
            AV23SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuota = (short)(NumberUtil.Val( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuota), "."));
            AV23SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmora = (short)(NumberUtil.Val( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtmora), "."));
            AV23SDTEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuenta = (int)(NumberUtil.Val( StringUtil.Trim( AV11SDTEntradaEnvioCFE_CFE.gxTpr_Codbarras.gxTpr_Codbarabitab.gxTpr_Codbarabtcuenta), "."));
            // Detail loop: each input line becomes a new output line. Within it, the item codes,
            // subdiscounts, subsurcharges and retentions are rebuilt by their own 1-based loops
            // before the line is added to the CFE.
            AV39GXV3 = 1;
            while ( AV39GXV3 <= AV11SDTEntradaEnvioCFE_CFE.gxTpr_Detalle.Count )
            {
               AV13SDTEntradaEnvioCFE_CFE_Item = ((SdtSDTEnvioCFEEstruturado_CFEItem_Item)AV11SDTEntradaEnvioCFE_CFE.gxTpr_Detalle.Item(AV39GXV3));
               AV26SDTEnvioCFE_CFE_Item = new SdtSDTEnvioCFE_CFEItem_Item(context);
               AV40GXV4 = 1;
               // Each item code pairs a trimmed code type with a trimmed code value. Items with no
               // codes get an empty code list.
               while ( AV40GXV4 <= AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Coditem.Count )
               {
                  AV14SDTEntradaEnvioCFE_CFE_Item_CodItem = ((SdtSDTEnvioCFEEstruturado_CFEItem_Item_CodItemItem)AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Coditem.Item(AV40GXV4));
                  AV27SDTEnvioCFE_CFE_Item_CodItem = new SdtSDTEnvioCFE_CFEItem_Item_CodItemItem(context);
                  AV27SDTEnvioCFE_CFE_Item_CodItem.gxTpr_Itecoditpocod = StringUtil.Trim( AV14SDTEntradaEnvioCFE_CFE_Item_CodItem.gxTpr_Itecoditpocod);
                  AV27SDTEnvioCFE_CFE_Item_CodItem.gxTpr_Itecodicod = StringUtil.Trim( AV14SDTEntradaEnvioCFE_CFE_Item_CodItem.gxTpr_Itecodicod);
                  AV26SDTEnvioCFE_CFE_Item.gxTpr_Coditem.Add(AV27SDTEnvioCFE_CFE_Item_CodItem, 0);
                  AV40GXV4 = (int)(AV40GXV4+1);
               }
               AV26SDTEnvioCFE_CFE_Item.gxTpr_Iteindfact = (short)(NumberUtil.Val( StringUtil.Trim( AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Iteindfact), "."));
               // A blank agent-responsibility indicator becomes the text "0". Any non-blank value
               // is copied unchanged, without trimming leading spaces.
               if ( StringUtil.Len( StringUtil.RTrim( AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Iteindagenteresp)) > 0 )
               {
                  AV26SDTEnvioCFE_CFE_Item.gxTpr_Iteindagenteresp = AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Iteindagenteresp;
               }
               else
               {
                  AV26SDTEnvioCFE_CFE_Item.gxTpr_Iteindagenteresp = "0";
               }
               AV26SDTEnvioCFE_CFE_Item.gxTpr_Itenomitem = StringUtil.Trim( AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itenomitem);
               AV26SDTEnvioCFE_CFE_Item.gxTpr_Itedscitem = StringUtil.Trim( AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itedscitem);
               // The quantity is converted to a decimal here, and the same trimmed text is also
               // scanned below to count the decimal places written after the dot.
               AV26SDTEnvioCFE_CFE_Item.gxTpr_Itecantidad = NumberUtil.Val( StringUtil.Trim( AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itecantidad), ".");
               AV8PosPonto = 0;
               AV9QuantidadeStr = StringUtil.Trim( AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itecantidad);
               // StringSearch returns the 1-based position of the first "." or 0 when there is
               // none. For "12.345" it returns 3.
               AV8PosPonto = (short)(StringUtil.StringSearch( AV9QuantidadeStr, ".", 1));
               if ( ! ( 0 == AV8PosPonto ) )
               {
                  // Takes at most 3 characters after the dot. "12.345" gives "345" (3 decimals),
                  // "2.5" gives "5" (1 decimal) and "1.23456" gives "234", so the count is capped
                  // at 3. Without a dot, Iteqtddecimais keeps its default.
                  AV9QuantidadeStr = StringUtil.Substring( AV9QuantidadeStr, AV8PosPonto+1, 3);
                  AV26SDTEnvioCFE_CFE_Item.gxTpr_Iteqtddecimais = (short)(StringUtil.Len( StringUtil.Trim( AV9QuantidadeStr)));
               }
               AV26SDTEnvioCFE_CFE_Item.gxTpr_Iteunimed = StringUtil.Trim( AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Iteunimed);
               AV26SDTEnvioCFE_CFE_Item.gxTpr_Itepreciounitario = NumberUtil.Val( StringUtil.Trim( AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itepreciounitario), ".");
               AV26SDTEnvioCFE_CFE_Item.gxTpr_Itedescuentopct = NumberUtil.Val( StringUtil.Trim( AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itedescuentopct), ".");
               AV26SDTEnvioCFE_CFE_Item.gxTpr_Itedescuentomonto = NumberUtil.Val( StringUtil.Trim( AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itedescuentomonto), ".");
               // Each subdiscount becomes a short type and a decimal value. Its text is not
               // trimmed first, so the result depends on how NumberUtil.Val treats surrounding
               // spaces.
               AV41GXV5 = 1;
               while ( AV41GXV5 <= AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Subdescuento.Count )
               {
                  AV16SDTEntradaEnvioCFE_CFE_Item_SubDescuento = ((SdtSDTEnvioCFEEstruturado_CFEItem_Item_SubDescuentoItem)AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Subdescuento.Item(AV41GXV5));
                  AV29SDTEnvioCFE_CFE_Item_SubDescuento = new SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem(context);
                  AV29SDTEnvioCFE_CFE_Item_SubDescuento.gxTpr_Subdescdesctipo = (short)(NumberUtil.Val( AV16SDTEntradaEnvioCFE_CFE_Item_SubDescuento.gxTpr_Subdescdesctipo, "."));
                  AV29SDTEnvioCFE_CFE_Item_SubDescuento.gxTpr_Subdescdescval = NumberUtil.Val( AV16SDTEntradaEnvioCFE_CFE_Item_SubDescuento.gxTpr_Subdescdescval, ".");
                  AV26SDTEnvioCFE_CFE_Item.gxTpr_Subdescuento.Add(AV29SDTEnvioCFE_CFE_Item_SubDescuento, 0);
                  AV41GXV5 = (int)(AV41GXV5+1);
               }
               AV26SDTEnvioCFE_CFE_Item.gxTpr_Iterecargopct = NumberUtil.Val( AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Iterecargopct, ".");
               AV26SDTEnvioCFE_CFE_Item.gxTpr_Iterecargomnt = NumberUtil.Val( AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Iterecargomnt, ".");
               // Subsurcharges mirror the subdiscount loop: a short type and a decimal value for
               // each entry.
               AV42GXV6 = 1;
               while ( AV42GXV6 <= AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Subrecargo.Count )
               {
                  AV17SDTEntradaEnvioCFE_CFE_Item_SubRecargo = ((SdtSDTEnvioCFEEstruturado_CFEItem_Item_SubRecargoItem)AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Subrecargo.Item(AV42GXV6));
                  AV30SDTEnvioCFE_CFE_Item_SubRecargo = new SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem(context);
                  AV30SDTEnvioCFE_CFE_Item_SubRecargo.gxTpr_Subrecarecargotipo = (short)(NumberUtil.Val( AV17SDTEntradaEnvioCFE_CFE_Item_SubRecargo.gxTpr_Subrecarecargotipo, "."));
                  AV30SDTEnvioCFE_CFE_Item_SubRecargo.gxTpr_Subrecarecargoval = NumberUtil.Val( AV17SDTEntradaEnvioCFE_CFE_Item_SubRecargo.gxTpr_Subrecarecargoval, ".");
                  AV26SDTEnvioCFE_CFE_Item.gxTpr_Subrecargo.Add(AV30SDTEnvioCFE_CFE_Item_SubRecargo, 0);
                  AV42GXV6 = (int)(AV42GXV6+1);
               }
               // Per-line retentions: code and description are trimmed, and rate, taxable amount
               // and value become decimals.
               AV43GXV7 = 1;
               while ( AV43GXV7 <= AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Retencpercep.Count )
               {
                  AV15SDTEntradaEnvioCFE_CFE_Item_RetencPercep = ((SdtSDTEnvioCFEEstruturado_CFEItem_Item_RetencPercepItem)AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Retencpercep.Item(AV43GXV7));
                  AV28SDTEnvioCFE_CFE_Item_RetencPercep = new SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem(context);
                  AV28SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperccodret = StringUtil.Trim( AV15SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperccodret);
                  AV28SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercdscret = StringUtil.Trim( AV15SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercdscret);
                  AV28SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperctasa = NumberUtil.Val( AV15SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperctasa, ".");
                  AV28SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercmntsujetoaret = NumberUtil.Val( AV15SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercmntsujetoaret, ".");
                  AV28SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercvalretperc = NumberUtil.Val( AV15SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercvalretperc, ".");
                  // StringSearch returning 1 means the trimmed code starts with "2181". "2181" and
                  // "2181X" force the indicator to "C", while "12181" finds the text at position 2
                  // and falls to the else branch.
                  if ( StringUtil.StringSearch( StringUtil.Trim( AV15SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperccodret), "2181", 1) == 1 )
                  {
                     AV28SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperc = "C";
                  }
                  else
                  {
                     // For other codes, a non-blank indicator is copied unchanged. A blank one
                     // leaves the output at the fresh item's default.
                     if ( StringUtil.Len( StringUtil.RTrim( AV15SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperc)) > 0 )
                     {
                        AV28SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperc = AV15SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretperc;
                     }
                  }
                  AV28SDTEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercinfoadicional = AV15SDTEntradaEnvioCFE_CFE_Item_RetencPercep.gxTpr_Iteretpercinfoadicional;
                  AV26SDTEnvioCFE_CFE_Item.gxTpr_Retencpercep.Add(AV28SDTEnvioCFE_CFE_Item_RetencPercep, 0);
                  AV43GXV7 = (int)(AV43GXV7+1);
               }
               // The line amount is converted without Trim and stored as a decimal after all
               // nested lists of the line are built.
               AV26SDTEnvioCFE_CFE_Item.gxTpr_Itemontoitem = NumberUtil.Val( AV13SDTEntradaEnvioCFE_CFE_Item.gxTpr_Itemontoitem, ".");
               AV23SDTEnvioCFE_CFE.gxTpr_Detalle.Add(AV26SDTEnvioCFE_CFE_Item, 0);
               AV39GXV3 = (int)(AV39GXV3+1);
            }
            // Subtotal info: number and order become shorts, the gloss is trimmed and the subtotal
            // value becomes a decimal.
            AV44GXV8 = 1;
            while ( AV44GXV8 <= AV11SDTEntradaEnvioCFE_CFE.gxTpr_Subtotinfo.Count )
            {
               AV21SDTEntradaEnvioCFE_CFE_SubTotInfo = ((SdtSDTEnvioCFEEstruturado_CFEItem_STIItem)AV11SDTEntradaEnvioCFE_CFE.gxTpr_Subtotinfo.Item(AV44GXV8));
               AV33SDTEnvioCFE_CFE_SubTotInfo = new SdtSDTEnvioCFE_CFEItem_STIItem(context);
               AV33SDTEnvioCFE_CFE_SubTotInfo.gxTpr_Subtotnrosti = (short)(NumberUtil.Val( AV21SDTEntradaEnvioCFE_CFE_SubTotInfo.gxTpr_Subtotnrosti, "."));
               AV33SDTEnvioCFE_CFE_SubTotInfo.gxTpr_Subtotglosasti = StringUtil.Trim( AV21SDTEntradaEnvioCFE_CFE_SubTotInfo.gxTpr_Subtotglosasti);
               AV33SDTEnvioCFE_CFE_SubTotInfo.gxTpr_Subtotordensti = (short)(NumberUtil.Val( AV21SDTEntradaEnvioCFE_CFE_SubTotInfo.gxTpr_Subtotordensti, "."));
               AV33SDTEnvioCFE_CFE_SubTotInfo.gxTpr_Subtotvalsubtotsti = NumberUtil.Val( AV21SDTEntradaEnvioCFE_CFE_SubTotInfo.gxTpr_Subtotvalsubtotsti, ".");
               AV23SDTEnvioCFE_CFE.gxTpr_Subtotinfo.Add(AV33SDTEnvioCFE_CFE_SubTotInfo, 0);
               AV44GXV8 = (int)(AV44GXV8+1);
            }
            // Global discounts and surcharges: line number, type and code become shorts, the
            // movement type and gloss are trimmed text, the value is a decimal and the billing
            // indicator is a short.
            AV45GXV9 = 1;
            while ( AV45GXV9 <= AV11SDTEntradaEnvioCFE_CFE.gxTpr_Dscrcgglobal.Count )
            {
               AV12SDTEntradaEnvioCFE_CFE_DscRcgGlobal = ((SdtSDTEnvioCFEEstruturado_CFEItem_DRGItem)AV11SDTEntradaEnvioCFE_CFE.gxTpr_Dscrcgglobal.Item(AV45GXV9));
               AV25SDTEnvioCFE_CFE_DscRcgGlobal = new SdtSDTEnvioCFE_CFEItem_DRGItem(context);
               AV25SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgnrolindr = (short)(NumberUtil.Val( AV12SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgnrolindr, "."));
               AV25SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgtpomovdr = StringUtil.Trim( AV12SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgtpomovdr);
               AV25SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgtpodr = (short)(NumberUtil.Val( AV12SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgtpodr, "."));
               AV25SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgcoddr = (short)(NumberUtil.Val( AV12SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgcoddr, "."));
               AV25SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgglosadr = StringUtil.Trim( AV12SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgglosadr);
               AV25SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgvalordr = NumberUtil.Val( AV12SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgvalordr, ".");
               AV25SDTEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgindfactdr = (short)(NumberUtil.Val( AV12SDTEntradaEnvioCFE_CFE_DscRcgGlobal.gxTpr_Dscrcgindfactdr, "."));
               AV23SDTEnvioCFE_CFE.gxTpr_Dscrcgglobal.Add(AV25SDTEnvioCFE_CFE_DscRcgGlobal, 0);
               AV45GXV9 = (int)(AV45GXV9+1);
            }
            // Payment methods: line number, code and order become shorts, the gloss is trimmed and
            // the amount is a decimal.
            AV46GXV10 = 1;
            while ( AV46GXV10 <= AV11SDTEntradaEnvioCFE_CFE.gxTpr_Mediospago.Count )
            {
               AV18SDTEntradaEnvioCFE_CFE_MediosPago = ((SdtSDTEnvioCFEEstruturado_CFEItem_MediosPagoItem)AV11SDTEntradaEnvioCFE_CFE.gxTpr_Mediospago.Item(AV46GXV10));
               AV24SDTEnvioCFE_CFE_CFE_MediosPago = new SdtSDTEnvioCFE_CFEItem_MediosPagoItem(context);
               AV24SDTEnvioCFE_CFE_CFE_MediosPago.gxTpr_Medpagnrolinmp = (short)(NumberUtil.Val( AV18SDTEntradaEnvioCFE_CFE_MediosPago.gxTpr_Medpagnrolinmp, "."));
               AV24SDTEnvioCFE_CFE_CFE_MediosPago.gxTpr_Medpagcodmp = (short)(NumberUtil.Val( AV18SDTEntradaEnvioCFE_CFE_MediosPago.gxTpr_Medpagcodmp, "."));
               AV24SDTEnvioCFE_CFE_CFE_MediosPago.gxTpr_Medpagglosamp = StringUtil.Trim( AV18SDTEntradaEnvioCFE_CFE_MediosPago.gxTpr_Medpagglosamp);
               AV24SDTEnvioCFE_CFE_CFE_MediosPago.gxTpr_Medpagordenmp = (short)(NumberUtil.Val( AV18SDTEntradaEnvioCFE_CFE_MediosPago.gxTpr_Medpagordenmp, "."));
               AV24SDTEnvioCFE_CFE_CFE_MediosPago.gxTpr_Medpagvalorpago = NumberUtil.Val( AV18SDTEntradaEnvioCFE_CFE_MediosPago.gxTpr_Medpagvalorpago, ".");
               AV23SDTEnvioCFE_CFE.gxTpr_Mediospago.Add(AV24SDTEnvioCFE_CFE_CFE_MediosPago, 0);
               AV46GXV10 = (int)(AV46GXV10+1);
            }
            // References: line number, global indicator and document type become shorts, the
            // series and reason are trimmed, and the referenced number becomes an int.
            AV47GXV11 = 1;
            while ( AV47GXV11 <= AV11SDTEntradaEnvioCFE_CFE.gxTpr_Referencia.Count )
            {
               AV19SDTEntradaEnvioCFE_CFE_Referencia = ((SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem)AV11SDTEntradaEnvioCFE_CFE.gxTpr_Referencia.Item(AV47GXV11));
               AV31SDTEnvioCFE_CFE_Referencia = new SdtSDTEnvioCFE_CFEItem_ReferenciaItem(context);
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refnrolinref = (short)(NumberUtil.Val( AV19SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Refnrolinref, "."));
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refindglobal = (short)(NumberUtil.Val( AV19SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Refindglobal, "."));
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Reftpodocref = (short)(NumberUtil.Val( AV19SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Reftpodocref, "."));
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refserie = StringUtil.Trim( AV19SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Refserie);
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refnrocferef = (int)(NumberUtil.Val( AV19SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Refnrocferef, "."));
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Refrazonref = StringUtil.Trim( AV19SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Refrazonref);
               GXt_dtime1 = DateTime.MinValue;
               // Unlike the other date conversions, the reference date text is passed to pcfe028
               // without Trim.
               new GeneXus.Programs.pcfe028(context ).execute( AV19SDTEntradaEnvioCFE_CFE_Referencia.gxTpr_Reffechacferef, 1, out GXt_dtime1) ;
               AV31SDTEnvioCFE_CFE_Referencia.gxTpr_Reffechacferef = GXt_dtime1;
               AV23SDTEnvioCFE_CFE.gxTpr_Referencia.Add(AV31SDTEnvioCFE_CFE_Referencia, 0);
               AV47GXV11 = (int)(AV47GXV11+1);
            }
            // The CFE is added to the output envelope only after every group and nested list has
            // been filled. An exception anywhere above, such as a cast overflow, therefore stops
            // before this CFE and all later ones are added.
            AV22SDTEnvioCFE.gxTpr_Cfe.Add(AV23SDTEnvioCFE_CFE, 0);
            AV37GXV1 = (int)(AV37GXV1+1);
         }
         // cleanup runs inside executePrivate, so it also runs on the thread-pool worker started
         // by executeSubmit.
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain). It then calls
      /// exitApplication on every run.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates fresh instances for all work fields and empties the string temporaries. It also
      /// resets context.Gx_err to 0, so an error code left from an earlier run is not seen by this
      /// one.
      /// </summary>
      public override void initialize( )
      {
         AV11SDTEntradaEnvioCFE_CFE = new SdtSDTEnvioCFEEstruturado_CFEItem(context);
         AV23SDTEnvioCFE_CFE = new SdtSDTEnvioCFE_CFEItem(context);
         AV34OperacionSecretoProfesional = "";
         GXt_char2 = "";
         AV20SDTEntradaEnvioCFE_CFE_RetencPercepTot = new SdtSDTEnvioCFEEstruturado_CFEItem_Totales_RetencPercepTotItem(context);
         AV32SDTEnvioCFE_CFE_RetencPercepTot = new SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem(context);
         AV13SDTEntradaEnvioCFE_CFE_Item = new SdtSDTEnvioCFEEstruturado_CFEItem_Item(context);
         AV26SDTEnvioCFE_CFE_Item = new SdtSDTEnvioCFE_CFEItem_Item(context);
         AV14SDTEntradaEnvioCFE_CFE_Item_CodItem = new SdtSDTEnvioCFEEstruturado_CFEItem_Item_CodItemItem(context);
         AV27SDTEnvioCFE_CFE_Item_CodItem = new SdtSDTEnvioCFE_CFEItem_Item_CodItemItem(context);
         AV9QuantidadeStr = "";
         AV16SDTEntradaEnvioCFE_CFE_Item_SubDescuento = new SdtSDTEnvioCFEEstruturado_CFEItem_Item_SubDescuentoItem(context);
         AV29SDTEnvioCFE_CFE_Item_SubDescuento = new SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem(context);
         AV17SDTEntradaEnvioCFE_CFE_Item_SubRecargo = new SdtSDTEnvioCFEEstruturado_CFEItem_Item_SubRecargoItem(context);
         AV30SDTEnvioCFE_CFE_Item_SubRecargo = new SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem(context);
         AV15SDTEntradaEnvioCFE_CFE_Item_RetencPercep = new SdtSDTEnvioCFEEstruturado_CFEItem_Item_RetencPercepItem(context);
         AV28SDTEnvioCFE_CFE_Item_RetencPercep = new SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem(context);
         AV21SDTEntradaEnvioCFE_CFE_SubTotInfo = new SdtSDTEnvioCFEEstruturado_CFEItem_STIItem(context);
         AV33SDTEnvioCFE_CFE_SubTotInfo = new SdtSDTEnvioCFE_CFEItem_STIItem(context);
         AV12SDTEntradaEnvioCFE_CFE_DscRcgGlobal = new SdtSDTEnvioCFEEstruturado_CFEItem_DRGItem(context);
         AV25SDTEnvioCFE_CFE_DscRcgGlobal = new SdtSDTEnvioCFE_CFEItem_DRGItem(context);
         AV18SDTEntradaEnvioCFE_CFE_MediosPago = new SdtSDTEnvioCFEEstruturado_CFEItem_MediosPagoItem(context);
         AV24SDTEnvioCFE_CFE_CFE_MediosPago = new SdtSDTEnvioCFE_CFEItem_MediosPagoItem(context);
         AV19SDTEntradaEnvioCFE_CFE_Referencia = new SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem(context);
         AV31SDTEnvioCFE_CFE_Referencia = new SdtSDTEnvioCFE_CFEItem_ReferenciaItem(context);
         // Same starting value the date temporary receives before each pcfe028 call in
         // executePrivate.
         GXt_dtime1 = (DateTime)(DateTime.MinValue);
         context.Gx_err = 0;
      }

      /// <summary>
      /// 1-based position of the first "." in the current detail line's quantity text, or 0 when it
      /// has none.
      /// </summary>
      private short AV8PosPonto ;
      /// <summary>
      /// Loop counters for the 1-based walks: GXV1 over CFEs, GXV2 over total-level retentions and
      /// GXV3 over detail lines. GXV4 to GXV7 cover item codes, subdiscounts, subsurcharges and
      /// line retentions, and GXV8 to GXV11 cover subtotal info, global discounts and surcharges,
      /// payment methods and references.
      /// </summary>
      private int AV37GXV1 ;
      private int AV38GXV2 ;
      private int AV39GXV3 ;
      private int AV40GXV4 ;
      private int AV41GXV5 ;
      private int AV42GXV6 ;
      private int AV43GXV7 ;
      private int AV44GXV8 ;
      private int AV45GXV9 ;
      private int AV46GXV10 ;
      private int AV47GXV11 ;
      /// <summary>
      /// Receives pcfe145's string out value before it is stored in the output IdDoc.
      /// </summary>
      private string GXt_char2 ;
      /// <summary>
      /// Shared out temporary for every pcfe028 date conversion.
      /// </summary>
      private DateTime GXt_dtime1 ;
      private string AV34OperacionSecretoProfesional ;
      /// <summary>
      /// Trimmed quantity text, then cut down to the at most 3 characters that follow the dot.
      /// </summary>
      private string AV9QuantidadeStr ;
      /// <summary>
      /// Receives the out argument when executeUdp calls execute. Callers get their result from
      /// AV22SDTEnvioCFE instead.
      /// </summary>
      private SdtSDTEnvioCFE aP1_SDTEnvioCFE ;
      /// <summary>
      /// Input envelope, held by reference. Its header company code and CFE list are only read,
      /// never written.
      /// </summary>
      private SdtSDTEnvioCFEEstruturado AV10SDTEntradaEnvioCFE ;
      private SdtSDTEnvioCFEEstruturado_CFEItem AV11SDTEntradaEnvioCFE_CFE ;
      private SdtSDTEnvioCFEEstruturado_CFEItem_Totales_RetencPercepTotItem AV20SDTEntradaEnvioCFE_CFE_RetencPercepTot ;
      private SdtSDTEnvioCFEEstruturado_CFEItem_Item AV13SDTEntradaEnvioCFE_CFE_Item ;
      private SdtSDTEnvioCFEEstruturado_CFEItem_Item_CodItemItem AV14SDTEntradaEnvioCFE_CFE_Item_CodItem ;
      private SdtSDTEnvioCFEEstruturado_CFEItem_Item_SubDescuentoItem AV16SDTEntradaEnvioCFE_CFE_Item_SubDescuento ;
      private SdtSDTEnvioCFEEstruturado_CFEItem_Item_SubRecargoItem AV17SDTEntradaEnvioCFE_CFE_Item_SubRecargo ;
      private SdtSDTEnvioCFEEstruturado_CFEItem_Item_RetencPercepItem AV15SDTEntradaEnvioCFE_CFE_Item_RetencPercep ;
      private SdtSDTEnvioCFEEstruturado_CFEItem_STIItem AV21SDTEntradaEnvioCFE_CFE_SubTotInfo ;
      private SdtSDTEnvioCFEEstruturado_CFEItem_DRGItem AV12SDTEntradaEnvioCFE_CFE_DscRcgGlobal ;
      private SdtSDTEnvioCFEEstruturado_CFEItem_MediosPagoItem AV18SDTEntradaEnvioCFE_CFE_MediosPago ;
      private SdtSDTEnvioCFEEstruturado_CFEItem_ReferenciaItem AV19SDTEntradaEnvioCFE_CFE_Referencia ;
      /// <summary>
      /// Output envelope, created new by each entry point before initialize runs. executePrivate
      /// only appends CFEs to it.
      /// </summary>
      private SdtSDTEnvioCFE AV22SDTEnvioCFE ;
      /// <summary>
      /// Output CFE under construction. It is replaced by a new item at the start of every
      /// outer-loop pass.
      /// </summary>
      private SdtSDTEnvioCFE_CFEItem AV23SDTEnvioCFE_CFE ;
      private SdtSDTEnvioCFE_CFEItem_Totales_RetencPercepTotItem AV32SDTEnvioCFE_CFE_RetencPercepTot ;
      private SdtSDTEnvioCFE_CFEItem_Item AV26SDTEnvioCFE_CFE_Item ;
      private SdtSDTEnvioCFE_CFEItem_Item_CodItemItem AV27SDTEnvioCFE_CFE_Item_CodItem ;
      private SdtSDTEnvioCFE_CFEItem_Item_SubDescuentoItem AV29SDTEnvioCFE_CFE_Item_SubDescuento ;
      private SdtSDTEnvioCFE_CFEItem_Item_SubRecargoItem AV30SDTEnvioCFE_CFE_Item_SubRecargo ;
      private SdtSDTEnvioCFE_CFEItem_Item_RetencPercepItem AV28SDTEnvioCFE_CFE_Item_RetencPercep ;
      private SdtSDTEnvioCFE_CFEItem_STIItem AV33SDTEnvioCFE_CFE_SubTotInfo ;
      private SdtSDTEnvioCFE_CFEItem_DRGItem AV25SDTEnvioCFE_CFE_DscRcgGlobal ;
      private SdtSDTEnvioCFE_CFEItem_MediosPagoItem AV24SDTEnvioCFE_CFE_CFE_MediosPago ;
      private SdtSDTEnvioCFE_CFEItem_ReferenciaItem AV31SDTEnvioCFE_CFE_Referencia ;
   }

}
